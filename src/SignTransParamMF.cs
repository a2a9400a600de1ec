using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 2054 (вычисление/проверка подписи документов) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct SignTransParamMF
    {
        public MFRoute GeneralInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] DllName;
        public ushort KeyUnitType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] SubPath;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] ArchiveIn;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] ArchiveOut;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] Trash;
        public int Options;

        public SignTransParamMF(uint type, uint remcall, string dllname, int keyunittype, string path, string archivein, string archiveout, string trash, int options)
        {
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out this.DllName, dllname, TPConstants.FORMAT);
            // 16-bit big-endian: GetMFRoute takes the high byte of the value read
            this.KeyUnitType = (ushort)(keyunittype << 8);
            RemoteManager.FillStringValue(out this.SubPath, path, TPConstants.FORMAT);
            RemoteManager.FillStringValue(out this.ArchiveIn, archivein, TPConstants.FORMAT);
            RemoteManager.FillStringValue(out this.ArchiveOut, archiveout, TPConstants.FORMAT);
            RemoteManager.FillStringValue(out this.Trash, trash, TPConstants.FORMAT);
            this.Options = RemoteManager.GetInteger(options);
        }
    }
}
