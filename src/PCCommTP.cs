using System;

using System.Windows;

using System.Windows.Forms;

namespace TransportParam_2_0
{
    /// <summary>
    /// Обмен данными через Микросу
    /// </summary>
    [TransportParam_2_0.RouteType(1)]
    class PCCommTP : PCUndefTP
    {
        private string _recfm;
        /// <summary>
        /// HPCONST_V или TED
        /// </summary>
        public string recfm
        {
            get { return this._recfm; }
            set { this._recfm = value; }
        }
       
        /// <summary>
        /// The type is nullable, but the name-only constructor sets 0 rather than leaving it null.
        /// </summary>
        private int? _lrecl;
        /// <summary>
        /// Максимальная длина записи
        /// </summary>
        public int? lrecl
        {
            get { return this._lrecl; }
            set { this._lrecl = value; }
        }

        private int? blksize;
        /// <summary>
        /// Размер блока данных
        /// </summary>
        public int? Blksize
        {
            get { return blksize; }
            set { blksize = value; }
        }

        private string additionalParams;
        /// <summary>
        /// Дополнительные параметры в виде строки
        /// </summary>
        public String AdditionalParams
        {
            get { return additionalParams; }
            set { additionalParams = value; }
        }

        /// <summary>
        /// Обмен данными через Микросу
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public PCCommTP(string name) : base(name)
        {
            // Defaults are lrecl 0 and Blksize 0; recfm and AdditionalParams stay null.
            this.lrecl = 0;
            this.Blksize = 0;
            // This runs after the base constructor, so it replaces the base default Description.
            this.Description = "Обмен данными через Personal Communications";
            this.RemCall = 1;
        }

        /// <summary>
        /// Обмен данными через Микросу
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь. Для этого маршрута - последовательность/дата-группа</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="recfm">HPCONST_V или TED</param>
        /// <param name="lrecl">Максимальный размер записи</param>
        /// <param name="blk">Длина блока данных</param>
        /// <param name="addparams">Дополнительные параметры, строкой к примеру "1234567890*1234567890*1234567890*"</param>
        public PCCommTP(string name, string path, int rc, string recfm, ushort lrecl, ushort blk, string addparams) : base(name, path, rc)
        {
            this.Description = "Обмен данными через Personal Communications";
            this.recfm = recfm;
            this.lrecl = lrecl;
            this.Blksize = blk;
            this.AdditionalParams = addparams;
        }
    }
}
