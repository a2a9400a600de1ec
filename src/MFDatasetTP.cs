using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// Реализует маршрут типа "Чтение/запись наборов данных"
    /// </summary>
    [TransportParam_2_0.RouteType(5)]
    class MFDatasetTP : PCUndefTP
    {
        private string recfm;
        /// <summary>
        /// Формат каждой записи. Рекомендуемое значение ":V"
        /// </summary>
        public String Recfm
        {
            get { return recfm; }
            set { recfm = value; }
        }

        /// <summary>
        /// Int fields already start at 0, so only Alcunit is set explicitly in the name-only
        /// constructor.
        /// </summary>
        private int lrecl;
        /// <summary>
        /// Размер записи. Рекомендуемое значение 0
        /// </summary>
        public int Lrecl
        {
            get { return lrecl; }
            set { lrecl = value; }
        }

        private int blksize;
        /// <summary>
        /// Размер блока. Рекомендуемое значение 0
        /// </summary>
        public int Blksize
        {
            get { return blksize; }
            set { blksize = value; }
        }

        private string volser;
        /// <summary>
        /// Номер томов с данными. Рекомендуемое значение пустая строка
        /// </summary>
        public String Volser
        {
            get { return volser; }
            set { volser = value; }
        }

        private int alcunit;
        /// <summary>
        /// Единица измерения первичного/вторичного выделения памяти. Рекомендуемое значение 0
        /// </summary>
        public int Alcunit
        {
            get { return alcunit; }
            set { alcunit = value; }
        }

        private int primaryUnitCount;
        /// <summary>
        /// Количество единиц памяти на первичное выделение
        /// </summary>
        public int PrimaryUnitCount
        {
            get { return primaryUnitCount; }
            set { primaryUnitCount = value; }
        }

        private int secondaryUnitCount;
        /// <summary>
        /// Количество единиц памяти на вторичное выделение
        /// </summary>
        public int SecondaryUnitCount
        {
            get { return secondaryUnitCount; }
            set { secondaryUnitCount = value; }
        }

        private string additionalParams;
        /// <summary>
        /// Дополнительные параметры в строковом виде
        /// </summary>
        public String AdditionalParams
        {
            get { return additionalParams; }
            set { additionalParams = value; }
        }

        private string datasetName;
        /// <summary>
        /// Имя набора данных
        /// </summary>
        public String DatasetName
        {
            get { return datasetName; }
            set { datasetName = value; }
        }

        /// <summary>
        /// Реализует маршрут типа "Чтение/запись наборов данных"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public MFDatasetTP(string name) : base(name)
        {
            // Recfm, Volser, AdditionalParams and DatasetName stay null here, not the recommended
            // ":V" or empty string.
            this.Description = "Чтение/запись наборов данных";
            this.Alcunit = 0;
        }

        /// <summary>
        /// Реализует маршрут типа "Чтение/запись наборов данных"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="recfm">Формат каждой записи. Рекомендуемое значение ":V"</param>
        /// <param name="lrecl">Размер записи. Рекомендуемое значение 0</param>
        /// <param name="blksize">Размер блока. Рекомендуемое значение 0</param>
        /// <param name="volser">Номер томов с данными. Рекомендуемое значение пустая строка</param>
        /// <param name="alcunit">Единица измерения первичного/вторичного выделения памяти. Рекомендуемое значение 0</param>
        /// <param name="puc">Количество единиц памяти на первичное выделение</param>
        /// <param name="suc">Количество единиц памяти на вторичное выделение</param>
        /// <param name="addparams">Дополнительные параметры в строковом виде</param>
        /// <param name="dname">Имя набора данных</param>
        public MFDatasetTP(string name, string path, int rc, string recfm, int lrecl, int blksize, string volser, byte alcunit, int puc, int suc, string addparams, string dname) : base(name, path, rc)
        {
            this.Description = "Чтение/запись наборов данных";
            this.Recfm = recfm;
            this.Lrecl = lrecl;
            this.Blksize = blksize;
            this.Volser = volser;
            this.Alcunit = alcunit;
            // The primary and secondary counts are not checked against zero or negative values.
            this.PrimaryUnitCount = puc;
            this.SecondaryUnitCount = suc;
            this.AdditionalParams = addparams;
            this.DatasetName = dname;
        }
    }
}
