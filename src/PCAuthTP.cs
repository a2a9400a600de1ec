using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// Реализация маршрута типа "Регистрация каналов в модуле аутентификации"
    /// </summary>
    [TransportParam_2_0.RouteType(2058)]
    class PCAuthTP : PCUndefTP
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
        /// Реализация маршрута типа "Регистрация каналов в модуле аутентификации"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public PCAuthTP(string name) : base(name)
        {
            this.Description = "Регистрация каналов в модуле аутентификации";
            // Program.UseMF is read only once, here. Changing it later does not alter routes that
            // already exist.
            if (Program.UseMF)
                this.DllName = "//REGAUTH";
            else
                this.DllName = "RegAuth.dll";
        }

        /// <summary>
        /// Реализация маршрута типа "Регистрация каналов в модуле аутентификации"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="dll">Имя библиотеки, в которой реализован маршрут</param>
        public PCAuthTP(string name, string path, int rc, string dll) : base(name, path, rc)
        {
            this.Description = "Регистрация каналов в модуле аутентификации";
            this.DllName = dll;
        }
    }
}
