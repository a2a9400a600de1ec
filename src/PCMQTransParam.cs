using System;
using System.Text;

namespace TransportParam_2_0
{
    /// <summary>
    /// Класс, описывающий обмен данными с помощью MQSeries
    /// </summary>
    [TransportParam_2_0.RouteType(2)]
    public class PCMQTransParam : PCUndefTP 
    {
        private int mqstype;
        /// <summary>
        /// Определяет тип обмена. 0 = передача данных, 1 = прием данных
        /// </summary>
        public int MQSType
        {
            get { return this.mqstype; }
            set { this.mqstype = value; }
        }

        private String queuemanager;
        /// <summary>
        /// Имя менеджера очереди
        /// </summary>
        public String QueueManager
        {
            get { return queuemanager; }
            set { queuemanager = value; }
        }

        private String putqueue;
        /// <summary>
        /// Имя выходной (в которую отправляются данные) очереди
        /// </summary>
        public String PutQueue
        {
            get { return putqueue; }
            set { putqueue = value; }
        }

        private String getqueue;
        /// <summary>
        /// Имя входной (из которой читаются данные) очереди 
        /// </summary>
        public String GetQueue
        {
            get { return getqueue; }
            set { getqueue = value; }
        }

        private String format;
        /// <summary>
        /// Формат сообщения MQSeries
        /// </summary>
        public String Format
        {
            get { return format; }
            set { format = value; }
        }

        private int? localcodetable;
        /// <summary>
        /// Номер локальной кодовой таблицы
        /// </summary>
        public int? LocalCodeTable
        {
            get { return localcodetable; }
            set { localcodetable = value; }
        }

        private int? remotecodetable;
        /// <summary>
        /// Номер удаленной кодовой таблицы
        /// </summary>
        public int? RemoteCodeTable
        {
            get { return remotecodetable; }
            set { remotecodetable = value; }
        }

        private int? waitinterval;
        /// <summary>
        /// Интервал ожидания
        /// </summary>
        public int? WaitInterval
        {
            get { return this.waitinterval; }
            set { this.waitinterval = value; }
        }

        /// <summary>
        /// Held as a raw byte array; the setter stores the caller's array reference, not a copy.
        /// </summary>
        private byte[] mqTransportType;
        /// <summary>
        /// Тип мост подключения
        /// </summary>
        public byte[] MQTransportType
        {
            get { return this.mqTransportType; }
            set { this.mqTransportType = value; }
        }

        private string connectionName;
        /// <summary>
        /// Список серверов, на которых запущен сервер очереди
        /// </summary>
        public string ConnectionName
        {
            get { return this.connectionName; }
            set { this.connectionName = value; }
        }

        private string channelName;
        /// <summary>
        /// Имя канал.
        /// </summary>
        public string ChannelName
        {
            get { return this.channelName; }
            set { this.channelName = value; }
        }

        /// <summary>
        /// Класс, описывающий обмен данными с помощью MQSeries
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        public PCMQTransParam(string name) : base(name)
        {
            // The base constructor has already set Description and RemCall; here only the
            // Description is replaced.
            this.Description = "Обмен данными через MQSeries";
            this.WaitInterval = 0;
            // Both code tables default to 1251, so no conversion happens unless one of them is
            // changed.
            this.LocalCodeTable = 1251;
            this.RemoteCodeTable = 1251;
            this.MQSType = 0;
            // BitConverter.GetBytes(0) produces a four-byte array from int 0, in the platform's
            // byte order.
            this.MQTransportType = BitConverter.GetBytes(0);
        }

        /// <summary>
        /// Класс, описывающий обмен данными с помощью MQSeries
        /// </summary>
        /// <param name="name">Имя маршрута</param>
        /// <param name="path">Путь. Выходная очередь для передачи и входная для приема</param>
        /// <param name="rc">Зарезервировано. Значение = 1</param>
        /// <param name="mqst">Тип обмена. 0 = передача данных, 1 = прием данных</param>
        /// <param name="qmname">Имя менеджера очереди</param>
        /// <param name="pqname">Имя выходной (в которую отправляются данные) очереди</param>
        /// <param name="gqname">Имя входной (из которой читаются данные) очереди</param>
        /// <param name="f">Формат сообщения MQSeries</param>
        /// <param name="loc">Номер локальной кодовой таблицы</param>
        /// <param name="rem">Номер удаленной кодовой таблицы</param>
        /// <param name="wait">Интервал ожидания</param>
        /// <param name="tt">Тип мост подключения</param>
        /// <param name="channel">Имя канал</param>
        /// <param name="conn">Список серверов, на которых запущен сервер очереди</param>
        public PCMQTransParam(string name, string path, int rc, byte mqst, string qmname, string pqname, string gqname, string f, ushort loc, ushort rem, int? wait, byte[] tt, string conn, string channel) : base(name, path, rc)
        {
            // Repeated here because the base constructor writes its own generic Description.
            this.Description = "Обмен данными через MQSeries";
            this.MQSType = mqst;
            this.QueueManager = qmname;
            this.PutQueue = pqname;
            this.GetQueue = gqname;
            this.Format = f;
            this.LocalCodeTable = loc;
            this.RemoteCodeTable = rem;
            this.WaitInterval = wait;
            this.MQTransportType = tt;
            this.ConnectionName = conn;
            this.ChannelName = channel;
        }
    }
}
