using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 2 (обмен данными через MQ Series) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct MQTransParamMF
    {
        public MFRoute GeneralInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.LARGE)]
        public char[] SubPath;
        public byte Version;
        public byte MQS_Type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.PUTGETQUEUE)]
        public char[] QMName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.PUTGETQUEUE)]
        public char[] PQName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.PUTGETQUEUE)]
        public char[] GQName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] Format;
        public ushort LocalCodeTable;
        public ushort RemoteCodeTable;
        public uint WaitInterval;
        public int TransportType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.CONN)]
        public char[] ConnName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.CHANNEL)]
        public char[] Channel;

        public MQTransParamMF(uint type, uint remcall, byte version, byte mqstype, string qmname, string pqname, string gqname, string format, ushort localtable, ushort remotetable, uint wait, byte[] transporttype, string conn, string channel, string path)
        {
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out this.SubPath, path, TPConstants.LARGE);
            this.Version = version;
            this.MQS_Type = mqstype;
            RemoteManager.FillStringValue(out this.QMName, qmname, TPConstants.PUTGETQUEUE);
            RemoteManager.FillStringValue(out this.PQName, pqname, TPConstants.PUTGETQUEUE);
            RemoteManager.FillStringValue(out this.GQName, gqname, TPConstants.PUTGETQUEUE);
            RemoteManager.FillStringValue(out this.Format, format, TPConstants.FORMAT);
            this.LocalCodeTable = (ushort)((localtable >> 8) | (localtable << 8));
            this.RemoteCodeTable = (ushort)((remotetable >> 8) | (remotetable << 8));
            this.WaitInterval = (uint)RemoteManager.GetInteger((int)wait);
            // GetMFRoute gives back the bytes of the reversed value, so the four bytes are kept in their order
            this.TransportType = RemoteManager.GetInteger(System.BitConverter.ToInt32(transporttype, 0));
            RemoteManager.FillStringValue(out this.ConnName, conn, TPConstants.CONN);
            RemoteManager.FillStringValue(out this.Channel, channel, TPConstants.CHANNEL);
        }
    }
}
