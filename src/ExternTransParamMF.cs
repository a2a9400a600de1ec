/*
 * Fills a byte-packed route record holding the MFRoute header, a library name and a path, in
 * declared field order with no padding.
 */
using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 2058 и маршрута другого типа на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct ExternTransParamMF
    {
        public MFRoute GeneralInfo;
        public FormatText dllname;
        public LargeText path;

        public ExternTransParamMF(uint type, uint remcall, string dllname, string path)
        {
            char[] text;
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            // dllname is sized with FORMAT, the same limit used for record formats in the other
            // route records, because its field is FormatText.
            RemoteManager.FillStringValue(out text, dllname, TPConstants.FORMAT);
            this.dllname = text;
            RemoteManager.FillStringValue(out text, path, TPConstants.LARGE);
            this.path = text;
        }
    }
}
