/*
 * Builds the fixed-layout record of a type 2064 route for ЦВК. The constructor passes the type
 * code and the remote call number through RemoteManager.GetInteger, and turns each string into a
 * text field sized by TPConstants through FillStringValue and the implicit conversions in MFText.
 */
using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 2064 (обмен данными с хранилищем ключевой информации) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct KeyDBTransParamMF
    {
        /// <summary>
        /// The fields are laid out in declaration order with no padding, so their order sets the
        /// byte offsets of the record.
        /// </summary>
        public MFRoute GeneralInfo;
        public FormatText dllName;
        public FormatText schemaName;
        public FormatText subsysName;
        public PlanText planName;

        public KeyDBTransParamMF(uint remcall, string dllname, string schemaname, string subsysname, string planname)
        {
            char[] text;
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger(0x810);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out text, dllname, TPConstants.FORMAT);
            this.dllName = text;
            RemoteManager.FillStringValue(out text, schemaname, TPConstants.FORMAT);
            this.schemaName = text;
            RemoteManager.FillStringValue(out text, subsysname, TPConstants.FORMAT);
            this.subsysName = text;
            // Only the plan name uses the PLAN length; the three names above use FORMAT.
            RemoteManager.FillStringValue(out text, planname, TPConstants.PLAN);
            this.planName = text;
        }
    }
}
