using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 2064 (обмен данными с хранилищем ключевой информации) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct KeyDBTransParamMF
    {
        public MFRoute GeneralInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] dllName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] schemaName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] subsysName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.PLAN)]
        public char[] planName;

        public KeyDBTransParamMF(uint remcall, string dllname, string schemaname, string subsysname, string planname)
        {
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger(0x810);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out this.dllName, dllname, TPConstants.FORMAT);
            RemoteManager.FillStringValue(out this.schemaName, schemaname, TPConstants.FORMAT);
            RemoteManager.FillStringValue(out this.subsysName, subsysname, TPConstants.FORMAT);
            RemoteManager.FillStringValue(out this.planName, planname, TPConstants.PLAN);
        }
    }
}
