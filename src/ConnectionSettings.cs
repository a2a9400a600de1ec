using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// Параметры подключения к ЦВК по маршруту подключения. Дескрипторы путей передаются в Basic.dll по ссылке, поэтому это поля.
    /// </summary>
    class ConnectionSettings
    {
        /// <summary>
        /// Путь маршрута подключения (":имя")
        /// </summary>
        public IntPtr refPath;
        /// <summary>
        /// Подпуть - таблица маршрутов (DD:TBROUTER)
        /// </summary>
        public IntPtr refSubpath;
        /// <summary>
        /// Путь второго уровня для чтения списка маршрутов
        /// </summary>
        public IntPtr refRespath;
        /// <summary>
        /// Блок, в который SetStreamOptimization пишет номер соединения
        /// </summary>
        public IntPtr RemoteConnect;
        public bool HasConnection;
        /// <summary>
        /// Имя маршрута подключения
        /// </summary>
        public string ConnectionRoute;

        public ConnectionSettings(string routeName)
        {
            this.ConnectionRoute = routeName;
            this.HasConnection = false;
        }
    }
}
