/*
 * Builds the record of a type 2 route for ЦВК from the values edited on the PC. Whole-number
 * fields go through RemoteManager.GetInteger, and the code tables go through GetTables. Strings
 * are sized by FillStringValue and stored through the MFText conversions. The one-byte fields are
 * copied unchanged. The transport type arrives as raw bytes and is read as an Int32 before
 * conversion.
 */
using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 2 (обмен данными через MQ Series) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct MQTransParamMF
    {
        /// <summary>
        /// Sequential with Pack = 1, so the declared order and sizes of these fields are the exact
        /// byte layout of the record.
        /// </summary>
        public MFRoute GeneralInfo;
        public LargeText SubPath;
        public byte Version;
        public byte MQS_Type;
        public QueueText QMName;
        public QueueText PQName;
        public QueueText GQName;
        public FormatText Format;
        public ushort LocalCodeTable;
        public ushort RemoteCodeTable;
        public uint WaitInterval;
        public int TransportType;
        public ConnText ConnName;
        public ChannelText Channel;

        public MQTransParamMF(uint type, uint remcall, byte version, byte mqstype, string qmname, string pqname, string gqname, string format, ushort localtable, ushort remotetable, uint wait, byte[] transporttype, string conn, string channel, string path)
        {
            char[] text;
            // The route type arrives as a parameter here, unlike the 2064 and 2097 records, which
            // set a fixed code.
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out text, path, TPConstants.LARGE);
            this.SubPath = text;
            // Single bytes are stored as given; they have no byte order to convert.
            this.Version = version;
            this.MQS_Type = mqstype;
            RemoteManager.FillStringValue(out text, qmname, TPConstants.PUTGETQUEUE);
            this.QMName = text;
            RemoteManager.FillStringValue(out text, pqname, TPConstants.PUTGETQUEUE);
            this.PQName = text;
            RemoteManager.FillStringValue(out text, gqname, TPConstants.PUTGETQUEUE);
            this.GQName = text;
            RemoteManager.FillStringValue(out text, format, TPConstants.FORMAT);
            this.Format = text;
            // Both code tables are 16-bit values and go through GetTables instead of GetInteger.
            this.LocalCodeTable = RemoteManager.GetTables(localtable);
            this.RemoteCodeTable = RemoteManager.GetTables(remotetable);
            this.WaitInterval = (uint)RemoteManager.GetInteger((int)wait);
            // GetMFRoute gives back the bytes of the reversed value, so the four bytes are kept in their order
            this.TransportType = RemoteManager.GetInteger(System.BitConverter.ToInt32(transporttype, 0));
            RemoteManager.FillStringValue(out text, conn, TPConstants.CONN);
            this.ConnName = text;
            RemoteManager.FillStringValue(out text, channel, TPConstants.CHANNEL);
            this.Channel = text;
        }
    }
}
