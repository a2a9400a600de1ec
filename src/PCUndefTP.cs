using System.Collections.Generic;

namespace TransportParam_2_0
{
    /// <summary>
    /// Неопределенный тип обмена. Содержит атрибуты, которые есть в любой конфигурации.
    /// </summary>
    [TransportParam_2_0.RouteType(0)]
    public class PCUndefTP
    {
        private string name;
        /// <summary>
        /// Имя маршрута
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string description;
        /// <summary>
        /// Описание 
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string path;
        /// <summary>
        /// Путь, по которому маршрут будет работать (папка на диске, имя хоста FTP, очередь MQS, ресурс на ФС)
        /// </summary>
        public string Path
        {
            get { return path; }
            set { path = value; }
        }

        private int remcall;
        /// <summary>
        /// Зарезервировано. Значение = 1
        /// </summary>
        public int RemCall
        {
            get { return remcall; }
            set { remcall = value; }
        }

        /// <summary>
        /// Never initialised in this class, so it stays null until a caller assigns a dictionary.
        /// Check for null before adding custom parameters, which are written out like ordinary
        /// ones.
        /// </summary>
        private Dictionary<string, object> undeclaredParams;
        /// <summary>
        /// Нераспознанные модулем разбора конфигурации параметры, прочитанные из файла конфигурации. Словарь содержит пары "имя_параметра", [его_значение]. При записи конфигурации используется как обычные параметры. Допустимо добавлять в этот словарь свои параметры. 
        /// </summary>
        public Dictionary<string, object> UndeclaredParams
        {
            get { return undeclaredParams; }
            set { undeclaredParams = value; }
        }

        /// <summary>
        /// Name-only constructor. Path and UndeclaredParams stay null, and RemCall gets the
        /// reserved value 1.
        /// </summary>
        public PCUndefTP(string name)
        {
            this.Name = name;
            this.Description = "Чтение/запись файла";
            this.RemCall = 1;
        }

        /// <summary>
        /// rc is stored as given, with no check that it equals the reserved value 1.
        /// </summary>
        public PCUndefTP(string name, string path, int rc)
        {
            this.Name = name;
            this.Description = "Чтение/запись файла";
            this.Path = path;
            this.RemCall = rc;
        }
    }
}
