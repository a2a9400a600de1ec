using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 1 (обмен данными через Personal Communications) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct CommTransParamMF
    {
        public MFRoute GeneralInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.LARGE)]
        public char[] subpath;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] recfm;
        public ushort lrecl;
        public ushort blksize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.ADDPARAMS)]
        public char[] addparams;

        public CommTransParamMF(uint type, uint remcall, string recfm, ushort lrecl, ushort blksize, string addparams, string path)
        {
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out this.subpath, path, TPConstants.LARGE);
            RemoteManager.FillStringValue(out this.recfm, recfm, TPConstants.FORMAT);
            this.lrecl = (ushort)((lrecl >> 8) | (lrecl << 8));
            this.blksize = (ushort)((blksize >> 8) | (blksize << 8));
            RemoteManager.FillStringValue(out this.addparams, addparams, TPConstants.ADDPARAMS);
        }
    }
}
