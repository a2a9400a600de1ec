using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// Реализация маршрута типа "Сохранение в архив"
    /// </summary>
    [TransportParam_2_0.RouteType(16)]
    class PCExternTP : PCUndefTP
    {
        private string dllname;
        /// <summary>
        /// Имя dll с маршрутом
        /// </summary>
        public String DllName
        {
            get { return dllname; }
            set { dllname = value; }
        }

        /// <summary>
        /// Реализация маршрута типа "Сохранение в архив"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public PCExternTP(string name) : base(name)
        {
            // DllName stays null here, because no library name is defaulted for this route.
            this.Description = "Сохранение в архив";
        }

        /// <summary>
        /// Реализация маршрута типа "Сохранение в архив"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="dll">Имя dll с реализацией маршрута</param>
        public PCExternTP(string name, string path, int rc, string dll) : base(name, path, rc)
        {
            this.Description = "Сохранение в архив";
            this.DllName = dll;
            // Assigns the same value the base constructor already stored in Path.
            this.Path = path;
        }
    }
}
