using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// Реализует маршрут типа "Обмен данными с хранилищем ключевой информации через DB2"
    /// </summary>
    [TransportParam_2_0.RouteType(2097)]
    class MFRemoteDBP : PCUndefTP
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

        private string localSubsys;
        /// <summary>
        /// Имя подсистемы. Используется для доступа через хранимые процедуры на сервере
        /// </summary>
        public String LocalSubsysName
        {
            get { return localSubsys; }
            set { localSubsys = value; }
        }

        private string remoteSubsys;
        /// <summary>
        /// Имя удаленной подсистемы.
        /// </summary>
        public String RemoteSubsysName
        {
            get { return remoteSubsys; }
            set { remoteSubsys = value; }
        }

        private string planname;
        /// <summary>
        /// Имя плана. Используется для доступа через хранимые процедуры на сервере.
        /// </summary>
        public String PlanName
        {
            get { return planname; }
            set { planname = value; }
        }

        private string schema;
        /// <summary>
        /// Имя схемы
        /// </summary>
        public String SchemaName
        {
            get { return schema; }
            set { schema = value; }
        }

        /// <summary>
        /// Реализует маршрут типа "Обмен данными с хранилищем ключевой информации через DB2"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public MFRemoteDBP(string name) : base(name)
        {
            this.Description = "Обмен данными с хранилищем ключевой информации через DB2";
        }

        /// <summary>
        /// Реализует маршрут типа "Обмен данными с хранилищем ключевой информации через DB2"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="dll">Имя библиотеки, в которой реализован маршрут</param>
        /// <param name="schema">Имя схемы</param>
        /// <param name="localSubsys">Имя подсистемы. Используется для доступа через хранимые процедуры на сервере</param>
        /// <param name="remoteSubsys">Имя удаленной подсистемы.</param>
        /// <param name="plan">Имя плана. Используется для доступа через хранимые процедуры на сервере.</param>
        public MFRemoteDBP(string name, string path, int rc, string dll, string schema, string localSubsys, string remoteSubsys, string plan) : base(name, path, rc)
        {
            this.Description = "Обмен данными с хранилищем ключевой информации через DB2";
            this.DllName = dll;
            this.SchemaName = schema;
            this.LocalSubsysName = localSubsys;
            this.RemoteSubsysName = remoteSubsys;
            this.PlanName = plan;
        }
    }
}
