using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 5 (чтение/запись наборов данных) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct DatasetTransParamMF
    {
        public MFRoute GeneralInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.LARGE)]
        public char[] datasetName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.FORMAT)]
        public char[] recfm;
        public ushort lrecl;
        public ushort blksize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.VOLSER)]
        public char[] volser;
        public byte alcunit;
        public int primaryUnitCount;
        public int secondaryUnitCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.ADDPARAMS)]
        public char[] addparams;

        public DatasetTransParamMF(uint type, uint remcall, string recfm, ushort lrecl, ushort blksize, string volser, byte alcunit, int primary, int secondary, string addparams, string datasetname)
        {
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out this.datasetName, datasetname, TPConstants.LARGE);
            RemoteManager.FillStringValue(out this.recfm, recfm, TPConstants.FORMAT);
            this.lrecl = (ushort)((lrecl >> 8) | (lrecl << 8));
            this.blksize = (ushort)((blksize >> 8) | (blksize << 8));
            RemoteManager.FillStringValue(out this.volser, volser, TPConstants.VOLSER);
            this.alcunit = alcunit;
            this.primaryUnitCount = RemoteManager.GetInteger(primary);
            this.secondaryUnitCount = RemoteManager.GetInteger(secondary);
            RemoteManager.FillStringValue(out this.addparams, addparams, TPConstants.ADDPARAMS);
        }
    }
}
