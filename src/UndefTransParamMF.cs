/*
 * Builds the fixed-layout record shared by routes of types 0 and 3: the header's type and
 * remote-call numbers, then one path text sized by LARGE, packed in field order with no padding.
 */
using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типов 0 и 3 на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct UndefTransParamMF
    {
        public MFRoute GeneralInfo;
        public LargeText path;

        public UndefTransParamMF(uint type, uint remcall, string path)
        {
            char[] text;
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out text, path, TPConstants.LARGE);
            this.path = text;
        }
    }
}
