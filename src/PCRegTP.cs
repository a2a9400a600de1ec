using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// Чтение/запись в реестр Windows
    /// </summary>
    [TransportParam_2_0.RouteType(3)]
    class PCRegTP : PCUndefTP
    {
        private string nodeid;
        /// <summary>
        /// Ключ, в котором находится запись
        /// </summary>
        public String NodeID
        {
            get { return nodeid; }
            set { nodeid = value; }
        }

        /// <summary>
        /// Чтение/запись в реестр Windows
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public PCRegTP(string name) : base(name)
        {
            // Name and RemCall repeat what the base constructor already set. Path and NodeID
            // become empty strings instead of null.
            this.Name = name;
            this.Description = "Чтение/запись данных в реестр Windows";
            this.Path = "";
            this.RemCall = 1;
            this.NodeID = "";
        }

        /// <summary>
        /// Чтение/запись в реестр Windows
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь. Для маршрута через реестр - имя записи (значения)</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="nodeid">Ключ, в котором находится запись</param>
        public PCRegTP(string name, string path, int rc, string nodeid) : base(name, path, rc)
        {
            // Name, Path and RemCall overwrite the base assignments with the same arguments, so
            // the result does not change.
            this.Name = name;
            this.Description = "Чтение/запись данных в реестр Windows";
            this.Path = path;
            this.RemCall = rc;
            this.NodeID = nodeid;
        }
    }
}
