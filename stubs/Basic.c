/*
 * Stand-in for Basic.dll, the link to the mainframe that keeps the remote route table.
 * Built as libBasic.so beside TransportParam.exe, where Mono finds it for "Basic.dll".
 * The route table is kept as files in the folder named by the environment variable BASIC_STORE:
 * one subfolder per DD name, one file per member holding the record as it was sent.
 * Text stays in the PC's code page, so the recode tables leave every byte as it is.
 */
#include <ctype.h>
#include <dirent.h>
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

#define BASIC_E_NOSTORE  ((int)0xE8030010) /* BASIC_STORE is not set or is not a folder */
#define BASIC_E_PATH     ((int)0xE8030020) /* a path of the wrong form */
#define BASIC_E_CONN     ((int)0xE8030030) /* no such open connection */
#define BASIC_E_IO       ((int)0xE8030040) /* the store could not be read or written */
#define BASIC_E_NOTFOUND ((int)0xE8030050) /* no such member */
#define BASIC_E_TABLE    ((int)0xE8030060) /* unknown code page */
#define RECEIVE_LIST     0x80000000u

#define MAX_CONN 16
static int connections[MAX_CONN];
static int last_connection;

static const char *store(void)
{
    struct stat st;
    const char *dir = getenv("BASIC_STORE");
    if (dir == NULL || stat(dir, &st) != 0 || !S_ISDIR(st.st_mode))
        return NULL;
    return dir;
}

/* A name of 1 to 8 letters and digits, not starting with a digit; its length, or -1. */
static int name_length(const char *s)
{
    int n = 0;
    if (!isalpha((unsigned char)s[0]))
        return -1;
    while (isalnum((unsigned char)s[n]) && n <= 8)
        n++;
    return n <= 8 ? n : -1;
}

/* "DD:<name>" or "DD:<name>(<member>)" into dd and member (empty for a dataset); 0 or BASIC_E_PATH. */
static int parse(const char *path, char *dd, char *member)
{
    int n, m, i;
    if (path == NULL || strncmp(path, "DD:", 3) != 0 || (n = name_length(path + 3)) < 0)
        return BASIC_E_PATH;
    memcpy(dd, path + 3, n);
    dd[n] = 0;
    member[0] = 0;
    path += 3 + n;
    if (*path == 0)
        return 0;
    if (*path != '(' || (m = name_length(path + 1)) < 0 || strcmp(path + 1 + m, ")") != 0)
        return BASIC_E_PATH;
    for (i = 0; i < m; i++)
        member[i] = (char)toupper((unsigned char)path[1 + i]);
    member[m] = 0;
    return 0;
}

int SetStreamOptimization(char **path, int *conn)
{
    int i;
    if (store() == NULL)
        return BASIC_E_NOSTORE;
    if (path == NULL || *path == NULL || (*path)[0] != ':' || (*path)[1] == 0)
        return BASIC_E_PATH;
    for (i = 0; i < MAX_CONN; i++)
        if (connections[i] == 0) {
            connections[i] = ++last_connection;
            *conn = connections[i];
            return 0;
        }
    return BASIC_E_CONN;
}

int CancelStreamOptimization(char *path, unsigned int conn, int flag)
{
    int i;
    for (i = 0; i < MAX_CONN; i++)
        if (conn != 0 && connections[i] == (int)conn) {
            connections[i] = 0;
            return 0;
        }
    return BASIC_E_CONN;
}

int Get_SubPath(char *path, char **subpath, unsigned int flag)
{
    char dd[16], member[16];
    if (subpath == NULL || *subpath == NULL || (*subpath)[0] == 0)
        return BASIC_E_PATH;
    if (parse(*subpath, dd, member) != 0 || member[0] != 0)
        return BASIC_E_PATH;
    return 0;
}

/* The handle is "<dd>" for a dataset or "<dd>/<member>" for a member. */
int Set_SubPath(char *path, char *subpath, char **respath, unsigned int flag)
{
    char dd[16], member[16];
    int status = parse(subpath, dd, member);
    if (status != 0)
        return status;
    *respath = malloc(strlen(dd) + strlen(member) + 2);
    sprintf(*respath, member[0] ? "%s/%s" : "%s", dd, member);
    return 0;
}

int BasicDelBuf(char *p)
{
    free(p);
    return 0;
}

static char *file_of(const char *handle)
{
    const char *dir = store();
    char *file;
    if (dir == NULL)
        return NULL;
    file = malloc(strlen(dir) + strlen(handle) + 2);
    sprintf(file, "%s/%s", dir, handle);
    return file;
}

static int compare_names(const void *a, const void *b)
{
    return strcmp(*(char *const *)a, *(char *const *)b);
}

/* The member names of a dataset, each ended by a zero byte, in order. */
static int receive_list(const char *folder, unsigned char **buffer)
{
    DIR *d = opendir(folder);
    struct dirent *e;
    char **names = NULL;
    int count = 0, size = 0, i;
    unsigned char *out;

    if (d != NULL) {
        while ((e = readdir(d)) != NULL) {
            if (e->d_name[0] == '.')
                continue;
            names = realloc(names, (count + 1) * sizeof(char *));
            names[count++] = strdup(e->d_name);
            size += strlen(e->d_name) + 1;
        }
        closedir(d);
    }
    qsort(names, count, sizeof(char *), compare_names);
    out = calloc(1, size + 1);
    for (i = 0, size = 0; i < count; i++) {
        strcpy((char *)out + size, names[i]);
        size += strlen(names[i]) + 1;
        free(names[i]);
    }
    free(names);
    *buffer = out;
    return size;
}

int Receive(char *respath, unsigned char **buffer, unsigned int flag)
{
    char *file = file_of(respath);
    FILE *f;
    long length;
    int status;

    if (file == NULL)
        return BASIC_E_NOSTORE;
    if (flag & RECEIVE_LIST) {
        status = strchr(respath, '/') ? BASIC_E_PATH : receive_list(file, buffer);
        free(file);
        return status;
    }
    f = fopen(file, "rb");
    free(file);
    if (f == NULL) {
        *buffer = calloc(1, 1);
        return errno == ENOENT ? 0 : BASIC_E_IO;
    }
    fseek(f, 0, SEEK_END);
    length = ftell(f);
    fseek(f, 0, SEEK_SET);
    *buffer = calloc(1, length + 1);
    status = fread(*buffer, 1, length, f) == (size_t)length ? (int)length : BASIC_E_IO;
    fclose(f);
    return status;
}

int Send(char *path, unsigned char *message, unsigned int length, unsigned int flag)
{
    char *file = file_of(path), *slash;
    FILE *f;
    int status = 0;

    if (file == NULL)
        return BASIC_E_NOSTORE;
    if ((slash = strrchr(file, '/')) == NULL || strchr(path, '/') == NULL) {
        free(file);
        return BASIC_E_PATH;
    }
    if (message == NULL && length == 0) {
        status = unlink(file) == 0 ? 0 : BASIC_E_NOTFOUND;
        free(file);
        return status;
    }
    *slash = 0;
    mkdir(file, 0777);
    *slash = '/';
    f = fopen(file, "wb");
    free(file);
    if (f == NULL)
        return BASIC_E_IO;
    if (fwrite(message, 1, length, f) != length)
        status = BASIC_E_IO;
    fclose(f);
    return status;
}

int Get_RecodeTable(signed char *table, int source, int dest)
{
    int i;
    if ((source != 1251 && source != 1025) || (dest != 1251 && dest != 1025))
        return BASIC_E_TABLE;
    for (i = 0; i < 255; i++)
        table[i] = (signed char)i;
    return 0;
}

/* Recodes the zero-ended bytes at ptr through the table (its 255 entries cover bytes 0 to 254).
   A null ptr (a text that was never set) is nothing to recode. */
int PathConvert(unsigned char *ptr, signed char *table)
{
    for (; ptr != NULL && *ptr != 0; ptr++)
        if (*ptr < 255)
            *ptr = (unsigned char)table[*ptr];
    return 0;
}
