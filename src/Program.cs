/*
 * Serves as the program's entry point. It stops if another process with the same name is already
 * running. Otherwise it checks write rights on the registry and opens the main form in edit or
 * view-only mode, or reports an error, writing each outcome to the log. Its public static fields
 * start empty or zero and are exposed as shared values for other code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace TransportParam_2_0
{

    static class Program
    {
        public static int RouteListPosition = 0;
        public static bool UseMF = false;

        public static bool log = true;
        /// <summary>
        /// Because SetLastError is true, Marshal.GetLastWin32Error can read the native error code
        /// right after a call.
        /// </summary>
        [DllImport ("MsgMgr.dll", SetLastError=true)]
        public static extern int WriteLog(byte TypeID, uint Code, IntPtr ref_mes, byte Count);

        /// <summary>
        /// Уровни сообщений журнала, числа из LogMessageTypes
        /// </summary>
        public static class LogLevels
        {
            /// <summary>
            /// These are exposed as int constants so the enum's numeric values can be used where a
            /// constant integer is required.
            /// </summary>
            public const int Warning = (int)SlotExtractor.LogMessageTypes.Warning;
            public const int Error = (int)SlotExtractor.LogMessageTypes.Error;
        }

        public static List<object> PCRouteCollection = new List<object>();
        public static List<object> MFRouteCollection = new List<object>();
        /// <summary>
        /// Stays null until Launch builds it, just before any form is created.
        /// </summary>
        public static RegistryManager rM;

        public static RemoteManager RemM = new RemoteManager();

        public static string RouteName = "";
        public static int RouteType = 0;

        public static object buffer;

        [STAThread]
        static void Main()
        {
            // Проверка на уже запущенную копию
            Process[] ps = Process.GetProcessesByName("TransportParam");

            // The result includes the current process, so a count above one means another copy is
            // running. Matching is by process name only.
            if (ps.Length > 1)
            {
                MessageBox.Show("TransportParam уже запущена!");
                return;
            }
            else
            {
                // Иначе - Запускаем
                Application.EnableVisualStyles();

                Launch();
            }
        }

        /// <summary>
        /// Запуск TransportParam'а
        /// </summary>
        private static void Launch()
        {
            // Any exception that reaches this block is reported to the user and logged, and is not
            // rethrown, so Main then ends normally.
            try
            {
                bool IsRights = RegistryManager.GetRegistryRights();

                // Если есть права, то нормальный запуск
                if (IsRights)
                {
                    rM = new RegistryManager(IsRights);
                    // The true argument selects the editable mode; the view-only path passes
                    // false.
                    Form1 F = new Form1(true);

                    ApplicationLogRecord.SendLog(ApplicationLogRecord.INFO, 0x28520000, "TransportParam запущена в обычном режиме");

                    Application.Run(F);
                }
                else
                {
                    // Если нету, то предлагаем запуск без изменений
                    rM = new RegistryManager(IsRights);
                    // Both keys must be readable even for view mode; if either is null the program
                    // reports the registry as unavailable.
                    if (rM.VELVERORoot != null && rM.Router != null)
                    {
                        MessageBoxButtons btn = MessageBoxButtons.YesNo;
                        DialogResult r = MessageBox.Show("Нет прав на изменение ветви HKEY_LOCAL_MACHINE\\SOFTWARE\\VELVERO\\Router. Запустить в режиме просмотра?",
                            "Запуск в режиме просмотра", btn, MessageBoxIcon.Warning);

                        if (r == DialogResult.Yes)
                        {
                            Form1 F = new Form1(false);
                            ApplicationLogRecord.SendLog(ApplicationLogRecord.INFO, 0x28520000, "TransportParam запущена в режиме просмотра");
                            Application.Run(F);
                        }
                        else
                        {
                            // No message loop has started on this path, so Main simply returns
                            // afterwards.
                            Application.Exit();
                        }
                    }
                    else
                    {
                        ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR, 0xE8520001, "Недоступен реестр", "Невозможно открыть или создать раздел реестра HKLM\\SOFTWARE\\VELVERO\\Router. Проверьте наличие данного раздела и права на него");
                        ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR, 0xE8520001, "Сеанс работы TransportParam аварийно завершен из-за недоступности реестра");
                        Application.Exit();
                    }
                }

            }
            catch (Exception)
            {
                ApplicationLogRecord.ShowErrorMessage(ApplicationLogRecord.ERROR, 0xE8520002, "Ошибка запуска", "Обнаружена ошибка при работе с программой. Возможно, на данном компьютере не установлено необходимое ПО");
                ApplicationLogRecord.SendLog(ApplicationLogRecord.ERROR, 0xE8520002, "Сеанс работы TransportParam завершен в связи с критическими ошибками. Возможная причина - отсутствие необходимого ПО");
            }
        }

    }
}
