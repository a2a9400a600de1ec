using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// Реализует маршрут типа "Вычисление/проверка подписи документа по алгоритмам ГОСТ"
    /// </summary>
    [TransportParam_2_0.RouteType(2054)]
    class PCSignTP : PCUndefTP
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

        private int _keyUnitType;
        /// <summary>
        /// Режим работы библиотеки адаптера.
        /// </summary>
        public int KeyUnitType
        {
            get { return this._keyUnitType; }
            set { this._keyUnitType = value; }
        }

        /// <summary>
        /// Private members, written only by the full constructor and not readable from outside this
        /// class.
        /// </summary>
        private int _blksize;
        private int Blksize
        {
            get { return this._blksize; }
            set { this._blksize = value; }
        }
        
        private string _additionalParams;
        private String AdditionalParams
        {
            get { return this._additionalParams; }
            set { this._additionalParams = value; }
        }

        /// <summary>
        /// Private and never assigned in the constructors shown, so it stays null.
        /// </summary>
        private string _subPath;
        private String SubPath
        {
            get { return this._subPath; }
            set { this._subPath = value; }
        }

        /// <summary>
        /// A bit mask. Combine flags with bitwise OR rather than addition, so that setting a flag
        /// twice does not carry into another bit.
        /// </summary>
        private int options;
        /// <summary>
        /// Режимы работы прикладного модуля подписи. Если параметр установлен, то: 
        /// битовый флаг #PKCS7PAR_OPT_REVERSE_BYTES - опция реверса вычисляемого хэша, 
        /// битовый флаг #PKCS7PAR_OPT_CALC_HASH_ONLY - опция использования одного алгоритма хэширования, 
        /// битовый флаг #PKCS7PAR_OPT_NO_OBERTON - опция работы БЕЗ использования Электронной Идентификационной Карты, 
        /// битовый флаг #PKCS7PAR_OPT_GET_CURR_KEYS - опция экспорта только текущего состояния ключевой базы, 
        /// битовый флаг #PKCS7PAR_OPT_MAKE_SIGN_ON_RESULT - опция формирования подписи при создании открытого ключа. 
        /// Все битовые флаги могут комбинироваться с помощью операции побитового "ИЛИ" (|).
        /// </summary>
        public int Options
        {
            get { return options; }
            set { options = value; }
        }

        private string archiveIn;
        /// <summary>
        /// Путь для вставки в файл вычисленной подписи
        /// </summary>
        public String ArchiveIn
        {
            get { return archiveIn; }
            set { archiveIn = value; }
        }

        private string archiveOut;
        /// <summary>
        /// Путь для проверки полученной подписи
        /// </summary>
        public String ArchiveOut
        {
            get { return archiveOut; }
            set { archiveOut = value; }
        }

        private string trash;
        /// <summary>
        /// Путь, по которому будет сохраняться документ, проверенный на подлинность. Рекомендуется задавать пустым либо использовать аналогичный к 4-му и 5-му маршруту механизм архивации
        /// </summary>
        public String Trash
        {
            get { return trash; }
            set { trash = value; }
        }

        /// <summary>
        /// Реализует маршрут типа "Вычисление/проверка подписи документа по алгоритмам ГОСТ"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public PCSignTP(string name) : base(name)
        {
            // The name-only constructor leaves DllName empty, not null, and marks all four paths
            // with the ":Отключено" value.
            this.Description = "Вычисление/проверка подписи документов";
            this.DllName = "";
            this.ArchiveIn = ":Отключено";
            this.ArchiveOut = ":Отключено";
            this.Trash = ":Отключено";
            this.Path = ":Отключено";
            // 15 is binary 1111, so the four lowest bits of the mask are set by default.
            this.Options = 15;
            // The default adapter mode is 4. Blksize and AdditionalParams keep 0 and null on this
            // path.
            this.KeyUnitType = 4;
        }

        /// <summary>
        /// Реализует маршрут типа "Вычисление/проверка подписи документа по алгоритмам ГОСТ"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="dll">Имя библиотеки, в которой реализован маршрут</param>
        /// <param name="keyUT">Режим работы библиотеки адаптера.</param>
        /// <param name="blk">Зарезервировано. Значение = 60</param>
        /// <param name="addparams">Зарезервировано. Значение пустая строка</param>
        /// <param name="opt">Режимы работы прикладного модуля подписи.</param>
        /// <param name="archin">Путь для вставки в файл вычисленной подписи</param>
        /// <param name="archout">Путь для проверки полученной подписи</param>
        /// <param name="trash">Путь, по которому будет сохраняться документ, проверенный на подлинность.</param>
        public PCSignTP(string name, string path, int rc, string dll, int keyUT, short blk, string addparams, int opt, string archin, string archout, string trash) : base(name, path, rc)
        {
            this.Description = "Вычисление/проверка подписи документов";
            this.DllName = dll;
            this.KeyUnitType = keyUT;
            this.Blksize = blk;
            this.AdditionalParams = addparams;
            this.Options = opt;
            this.ArchiveIn = archin;
            this.ArchiveOut = archout;
            this.Trash = trash;
        }
    }
}
