using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// Реализует маршрут типа "Обмен данными с хранилищем ключевой информации"
    /// </summary>
    [TransportParam_2_0.RouteType(2064)]
    class MFKeyDBP : PCUndefTP   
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

        private string schema;
        /// <summary>
        /// Имя схемы
        /// </summary>
        public String SchemaName
        {
            get { return schema; }
            set { schema = value; }
        }

        private string subsys;
        /// <summary>
        /// Имя подсистемы
        /// </summary>
        public String SubsysName
        {
            get { return subsys; }
            set { subsys = value; }
        }

        private string planname;
        /// <summary>
        /// Имя плана выполнения запроса для SQL-запросов
        /// </summary>
        public String PlanName
        {
            get { return planname; }
            set { planname = value; }
        }

        /// <summary>
        /// Реализует маршрут типа "Обмен данными с хранилищем ключевой информации"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public MFKeyDBP(string name) : base(name)
        {
            this.Description = "Обмен данными с хранилищем ключевой информации";
        }

        /// <summary>
        /// Реализует маршрут типа "Обмен данными с хранилищем ключевой информации"
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="dll">Имя библиотеки, в которой реализован маршрут</param>
        /// <param name="schema">Имя схемы</param>
        /// <param name="subsys">Имя подсистемы</param>
        /// <param name="plan">Имя плана выполнения запроса для SQL-запросов</param>
        public MFKeyDBP(string name, string path, int rc, string dll, string schema, string subsys, string plan) : base(name, path, rc)
        {
            this.Description = "Обмен данными с хранилищем ключевой информации";
            this.DllName = dll;
            this.SchemaName = schema;
            this.SubsysName = subsys;
            this.PlanName = plan;
        }
    }
}
