/*
 * Builds the fixed-layout record for a type 16 route from the header's type and remote-call
 * numbers, a DLL name sized by FORMAT and a path sized by LARGE.
 */
using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 16 (сохранение в архив) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct SaveTransParamMF
    {
        /// <summary>
        /// With sequential layout and Pack = 1, the fields sit byte after byte in their declared
        /// order with no padding, so reordering them changes the record.
        /// </summary>
        public MFRoute GeneralInfo;
        public FormatText dllname;
        public LargeText path;

        public SaveTransParamMF(uint type, uint remcall, string dllname, string path)
        {
            char[] text;
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out text, dllname, TPConstants.FORMAT);
            this.dllname = text;
            RemoteManager.FillStringValue(out text, path, TPConstants.LARGE);
            this.path = text;
        }
    }
}
