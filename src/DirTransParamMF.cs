using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 4 (чтение/запись файлов в каталог) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct DirTransParamMF
    {
        public MFRoute GeneralInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.LARGE)]
        public char[] SubPath;
        public uint WaitInterval;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = TPConstants.LARGE)]
        public char[] Path;

        public DirTransParamMF(uint type, uint remcall, uint wait, string subpath, string path)
        {
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out this.SubPath, subpath, TPConstants.LARGE);
            this.WaitInterval = (uint)RemoteManager.GetInteger((int)wait);
            RemoteManager.FillStringValue(out this.Path, path, TPConstants.LARGE);
        }
    }
}
