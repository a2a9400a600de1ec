using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// Маршрут типа "Обработка административных уведомлений"
    /// </summary>
    [TransportParam_2_0.RouteType(2053)]
    class PCLogTP : PCUndefTP
    {
        private string dllname;
        /// <summary>
        /// Имя библиотеки, в которой реализован маршрут
        /// </summary>
        public String DllName
        {
            get { return dllname; }
            set { dllname = value; }
        }

        /// <summary>
        /// Stored as an int with no range check. Only 0 and 1 carry the documented meaning.
        /// </summary>
        private int logevents;
        /// <summary>
        /// Должны ли события выводиться в журнал событий операционной системы. 0 - нет, 1 - да.
        /// </summary>
        public int LogEvents
        {
            get { return logevents; }
            set { logevents = value; }
        }

        /// <summary>
        /// Same 0/1 convention as LogEvents. The value is not validated.
        /// </summary>
        private int showmessages;
        /// <summary>
        /// Должны ли события выводиться на экран. 0 - нет, 1 - да.
        /// </summary>
        public int ShowMessages
        {
            get { return showmessages; }
            set { showmessages = value; }
        }

        private string logname;
        /// <summary>
        /// Имя файла журнала событий. По умолчанию = "Application"
        /// </summary>
        public String LogName
        {
            get { return logname; }
            set { logname = value; }
        }

        /// <summary>
        /// The name-only constructor never sets this, so it stays 0, and all the sound paths stay
        /// null.
        /// </summary>
        private int playSound;
        /// <summary>
        /// Играть ли звуки, связанные с теми или иными событиями
        /// </summary>
        public int PlaySound
        {
            get { return playSound; }
            set { playSound = value; }
        }

        private string playErrorSound;
        /// <summary>
        /// Путь к звуковому файлу, соответствующему событию "Ошибка"
        /// </summary>
        public String ErrorSound
        {
            get { return playErrorSound; }
            set { playErrorSound = value; }
        }

        private string playStartSound;
        /// <summary>
        /// Путь к звуковому файлу, соответствующему событию "Старт"
        /// </summary>
        public String StartSound
        {
            get { return playStartSound; }
            set { playStartSound = value; }
        }

        private string playStopSound;
        /// <summary>
        /// Путь к звуковому файлу, соответствующему событию "Остановка"
        /// </summary>
        public String StopSound
        {
            get { return playStopSound; }
            set { playStopSound = value; }
        }

        private string playWarningSound;
        /// <summary>
        /// Путь к звуковому файлу, соответствующему событию "Предупреждение"
        /// </summary>
        public String WarningSound
        {
            get { return playWarningSound; }
            set { playWarningSound = value; }
        }

        private string playNotificationSound;
        /// <summary>
        /// Путь к звуковому файлу, соответствующему событию "Уведомление"
        /// </summary>
        public String NotificationSound
        {
            get { return playNotificationSound; }
            set { playNotificationSound = value; }
        }

        /// <summary>
        /// Маршрут типа "Обработка административных уведомлений"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public PCLogTP(string name) : base(name)
        {
            // Defaults: the notification library, no on-screen messages, logging on, and the
            // "Application" log.
            this.Description = "Обработка административных уведомлений";
            this.DllName = "KC_AdmNotify.dll";
            this.ShowMessages = 0;
            this.LogEvents = 1;
            this.LogName = "Application";
        }

        /// <summary>
        /// Маршрут типа "Обработка административных уведомлений"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="dll">Имя библиотеки, в которой реализован маршрут</param>
        public PCLogTP(string name, string path, int rc, string dll, int logevents, int showmes, string logname, int playsound, string error, string start, string stop, string warning, string notification) : base(name, path, rc)
        { 
            // Every value is taken as given, including null sound paths and out-of-range flag
            // values.
            this.Description = "Обработка административных уведомлений";
            this.DllName = dll;
            this.LogEvents = logevents;
            this.ShowMessages = showmes;
            this.LogName = logname;
            this.PlaySound = playsound;
            this.ErrorSound = error;
            this.StartSound = start;
            this.StopSound = stop;
            this.WarningSound = warning;
            this.NotificationSound = notification;
        }
    }
}
