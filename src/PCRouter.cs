using System;

namespace TransportParam_2_0
{
    /// <summary>
    /// A queue-routing parameter set that does not derive from PCUndefTP, so it has no Name, Path
    /// or UndeclaredParams.
    /// </summary>
    internal class PCRouter
    {
      
        /// <summary>
        /// Имя канала MQSC ?
        /// </summary>
        public string ChannelName { get; set; }

        /// <summary>
        /// Список серверов, на которых запущен сервер очереди
        /// </summary>
        public string ConnectionName { get; set; }

        /// <summary>
        /// Имя входной очереди для маршрута.
        /// </summary>
        public string InputQueue { get; set; }

        /// <summary>
        /// Тип обмена. 0 = обмен данными, 1 = передача сообщений.
        /// </summary>
        public int MQSType { get; set; }

        /// <summary>
        /// Тип моста подключения.
        /// </summary>
        public byte[] MQTransportType { get; set; }

        /// <summary>
        /// Оптимизированный маршрут.
        /// </summary>
        public String OptimizedRoute { get; set; }

        /// <summary>
        /// Имя выходной очереди для маршрута.
        /// </summary>
        public String OutputQueue { get; set; }

        /// <summary>
        /// Имя менеджера очереди.
        /// </summary>
        public String QueueManager { get; set; }

        /// <summary>
        /// интервал ожидания.
        /// </summary>
        public int? WaitInterval { get; set; }

        /// <summary>
        /// Кол-во попыток доставить сообщение при неуспешной записи.
        /// </summary>
        public int? ShortRetryCount { get; set; }

        /// <summary>
        /// Интервал между попытками доставить сообщение при неуспешной записи.
        /// </summary>
        public int? ShortRetryInterval { get; set; }

        /// <summary>Кол-во попыток доставить сообщение при неуспешной записи более 1 дня.
        /// </summary>
        public int? LongRetryCount { get; set; }

        /// <summary>
        /// Интервал между попытками доставить сообщение при неуспешной записи более 1 дня.
        /// </summary>
        public int? LongRetryInterval { get; set; }




        /// <summary>
        /// The only constructor, so every value must be supplied. Passing null for a nullable
        /// parameter leaves that setting unset. tt is stored by reference.
        /// </summary>
        public PCRouter(string channel, string conn, string input, int mqst, byte[] tt, string opt, string output, string manager, int? wi,  int? sret,  int? si,  int? lret,  int? li) 
        {
            this.ChannelName = channel;
            this.ConnectionName = conn;
            this.InputQueue = input;
            this.MQSType = mqst;
            this.MQTransportType = tt;
            this.OptimizedRoute = opt;
            this.OutputQueue = output;
            this.QueueManager = manager;
            this.WaitInterval = wi;
            this.ShortRetryCount = sret;
            this.ShortRetryInterval= si;
            // Assignment order does not matter, because each parameter maps to its own property
            // with no derived values.
            this.LongRetryInterval = li;
            this.LongRetryCount = lret;
        }
    }
}
