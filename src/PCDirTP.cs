namespace TransportParam_2_0
{
    /// <summary>
    /// Чтение/запись файлов в каталог (диск)
    /// </summary>
    [TransportParam_2_0.RouteType(4)]
    class PCDirTP : PCUndefTP
    {
        /// <summary>
        /// A non-nullable int, so this route always carries a wait value. The name-only constructor
        /// sets it to 0.
        /// </summary>
        private int waitinterval;
        /// <summary>
        /// Время ожидания информационного сообщения об успешном приеме
        /// </summary>
        public int WaitInterval
        {
            get { return waitinterval; }
            set { waitinterval = value; }
        }

        /// <summary>
        /// Чтение/запись файлов в каталог (диск)
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public PCDirTP(string name) : base(name)
        {
            this.WaitInterval = 0;
            this.Description = "Чтение/запись файлов в каталог";
        }

        /// <summary>
        /// Чтение/запись файлов в каталог (диск)
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь - имя каталога</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="wait">Время ожидания информационного сообщения об успешном приеме</param>
        public PCDirTP(string name, string path, int rc, int wait) : base(name, path, rc)
        {
            // Description overrides the base default; Path and RemCall come from the base
            // constructor.
            this.Description = "Чтение/запись файлов в каталог";
            this.WaitInterval = wait;
        }
    }
}
