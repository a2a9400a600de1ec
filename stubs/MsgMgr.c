/*
 * Stand-in for MsgMgr.dll, the message manager that TransportParam hands its log records to.
 * Built as libMsgMgr.so beside TransportParam.exe, where Mono finds it for "MsgMgr.dll".
 * WriteLog appends one line per record: level, code in hex and the text, to the file named by
 * the environment variable MSGMGR_LOG, else to stderr.
 */
#include <stdio.h>
#include <stdlib.h>

/* messages: an array of count pointers to zero-ended strings */
int WriteLog(unsigned char type, unsigned int code, const char **messages, unsigned char count)
{
    const char *path = getenv("MSGMGR_LOG");
    FILE *out = path ? fopen(path, "a") : stderr;
    unsigned char i;

    if (out == NULL)
        return -1;
    fprintf(out, "%u %08X", type, code);
    for (i = 0; i < count; i++)
        fprintf(out, " %s", messages[i] ? messages[i] : "");
    fputc('\n', out);
    if (out != stderr)
        fclose(out);
    return 0;
}
