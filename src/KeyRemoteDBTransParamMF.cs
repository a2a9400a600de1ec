using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 2097 (обмен данными с хранилищем ключевой информации через DB2) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct KeyRemoteDBTransParamMF
    {
        public MFRoute GeneralInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] dllName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] schemaName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] subsysName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] remoteSubsysName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.PLAN)]
        public char[] planName;

        public KeyRemoteDBTransParamMF(uint remcall, string dllname, string schemaname, string subsysname, string remotesubsysname, string planname)
        {
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger(0x831);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out this.dllName, dllname, TPConstants.FORMAT);
            RemoteManager.FillStringValue(out this.schemaName, schemaname, TPConstants.FORMAT);
            RemoteManager.FillStringValue(out this.subsysName, subsysname, TPConstants.FORMAT);
            RemoteManager.FillStringValue(out this.remoteSubsysName, remotesubsysname, TPConstants.FORMAT);
            RemoteManager.FillStringValue(out this.planName, planname, TPConstants.PLAN);
        }
    }
}
