/*
 * Fills a byte-packed type 4 route record. The MFRoute header comes first, then the subpath, the
 * wait interval and the path, in declared field order with no padding.
 */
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
        public LargeText SubPath;
        public uint WaitInterval;
        public LargeText Path;

        public DirTransParamMF(uint type, uint remcall, uint wait, string subpath, string path)
        {
            char[] text;
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out text, subpath, TPConstants.LARGE);
            this.SubPath = text;
            // wait is cast to int for GetInteger and back to uint. Unless the code is built as
            // checked, values above int.MaxValue keep their bits through both casts.
            this.WaitInterval = (uint)RemoteManager.GetInteger((int)wait);
            RemoteManager.FillStringValue(out text, path, TPConstants.LARGE);
            this.Path = text;
        }
    }
}
