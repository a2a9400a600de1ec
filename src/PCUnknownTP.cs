using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// Реализация маршрута типа "Другой маршрут"
    /// </summary>
    [TransportParam_2_0.RouteType()]
    class PCUnknownTP : PCUndefTP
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

        private int transfertype;
        /// <summary>
        /// Тип обмена. Каста PCLAFTypes
        /// </summary>
        public int TransferType
        {
            get { return transfertype; }
            set { transfertype = value; }
        }

        private string schema;
        /// <summary>
        /// Схема
        /// </summary>
        public String Schema
        {
            get { return schema; }
            set { schema = value; }
        }

        /// <summary>
        /// Реализация маршрута типа "Другой маршрут"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public PCUnknownTP(string name, int transfertype) : base(name)
        {
            this.Description = "Другой маршрут";
            this.TransferType = transfertype;
        }

        /// <summary>
        /// Реализация маршрута типа "Другой маршрут"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="dll">Имя библиотеки, в которой реализован маршрут</param>
        /// <param name="tt">Тип обмена. Каста PCLAFTypes</param>
        public PCUnknownTP(string name, string path, int rc, string dll, int tt) : base(name, path, rc)
        {
            this.Description = "Другой маршрут";
            this.DllName = dll;
            this.TransferType = tt;
        }
    }
}
