using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// Реализует маршрут типа "Шифрование данных алгоритмами Windows"
    /// </summary>
    [TransportParam_2_0.RouteType(2055)]
    class PCWinEncryptTP : PCUndefTP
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
        /// A bit mask; read bits with AND, for example (Options &amp; 0x04) != 0.
        /// </summary>
        private int options;
        /// <summary>
        /// Параметры шифрования. Побитовый флаг 0x01 - использовать 2001 алгоритм вместо 1994, 0x04 - входной файл записывать рядом с оригиналом
        /// </summary>
        public int Options
        {
            get { return options; }
            set { options = value; }
        }

        /// <summary>
        /// Конструктор класса маршрута типа "Шифрование данных алгоритмами Windows"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public PCWinEncryptTP(string name) : base(name)
        {
            this.Description = "Шифрование данных алгоритмами Windows";
            // 5 is 0x01 | 0x04, so by default the 2001 algorithm is used and the file is written
            // next to the original.
            this.Options = 5;
            this.DllName = "WinCrypt.dll";
        }

        /// <summary>
        /// Конструктор класса маршрута типа "Шифрование данных алгоритмами Windows"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="dll">Имя библиотеки, в которой реализован маршрут</param>
        /// <param name="opt">Параметры шифрования</param>
        public PCWinEncryptTP(string name, string path, int rc, string dll, int opt) : base(name, path, rc)
        {
            this.Description = "Шифрование данных алгоритмами Windows";
            this.DllName = dll;
            this.Options = opt;
        }
    }
}
