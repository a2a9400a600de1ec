using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SlotExtractor;

namespace SlotExtractor
{
    /// <summary>
    /// Типы сообщений журнала
    /// </summary>
    public enum LogMessageTypes
    {
        Information = 0,
        Error = 1,
        Warning = 2
    }
}

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись журнала приложения: передаёт сообщения менеджеру сообщений (MsgMgr.dll) и показывает их пользователю
    /// </summary>
    static class ApplicationLogRecord
    {
        public const int INFO = (int)LogMessageTypes.Information;
        public const int ERROR = (int)LogMessageTypes.Error;

        /// <summary>
        /// Передаёт запись в журнал через MsgMgr.dll, пока ведение журнала включено (Program.log)
        /// </summary>
        /// <param name="type">Уровень сообщения (LogMessageTypes)</param>
        /// <param name="code">Код сообщения</param>
        /// <param name="message">Текст сообщения</param>
        public static void SendLog(int type, uint code, string message)
        {
            if (!Program.log)
                return;
            // MsgMgr.dll takes an array of Count pointers to zero-ended strings.
            IntPtr text = Marshal.StringToHGlobalAnsi(message);
            IntPtr messages = Marshal.AllocHGlobal(IntPtr.Size);
            try
            {
                Marshal.WriteIntPtr(messages, text);
                Program.WriteLog((byte)type, code, messages, 1);
            }
            finally
            {
                Marshal.FreeHGlobal(messages);
                Marshal.FreeHGlobal(text);
            }
        }

        /// <summary>
        /// Показывает сообщение пользователю со значком, соответствующим уровню
        /// </summary>
        public static void ShowErrorMessage(int type, uint code, string caption, string text)
        {
            MessageBoxIcon icon;
            switch (type)
            {
                case (int)LogMessageTypes.Error:
                    icon = MessageBoxIcon.Error;
                    break;
                case (int)LogMessageTypes.Warning:
                    icon = MessageBoxIcon.Warning;
                    break;
                default:
                    icon = MessageBoxIcon.Information;
                    break;
            }
            MessageBox.Show(text, caption, MessageBoxButtons.OK, icon);
        }
    }
}
