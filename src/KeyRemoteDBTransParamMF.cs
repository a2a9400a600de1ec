/*
 * Builds the record of a type 2097 route for ЦVK. It is the 2064 record with one more
 * FORMAT-length field, the remote subsystem name, placed between the subsystem and plan names.
 * Numbers pass through RemoteManager.GetInteger, and strings pass through FillStringValue into
 * MFText fields.
 */
using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 2097 (обмен данными с хранилищем ключевой информации через DB2) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct KeyRemoteDBTransParamMF
    {
        /// <summary>
        /// The order of the fields is the byte layout, because the struct is sequential with Pack =
        /// 1, so remoteSubsysName moves planName further along the record.
        /// </summary>
        public MFRoute GeneralInfo;
        public FormatText dllName;
        public FormatText schemaName;
        public FormatText subsysName;
        public FormatText remoteSubsysName;
        public PlanText planName;

        public KeyRemoteDBTransParamMF(uint remcall, string dllname, string schemaname, string subsysname, string remotesubsysname, string planname)
        {
            char[] text;
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger(0x831);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out text, dllname, TPConstants.FORMAT);
            this.dllName = text;
            RemoteManager.FillStringValue(out text, schemaname, TPConstants.FORMAT);
            this.schemaName = text;
            RemoteManager.FillStringValue(out text, subsysname, TPConstants.FORMAT);
            this.subsysName = text;
            // The remote subsystem name is filled like the other names, at FORMAT length.
            RemoteManager.FillStringValue(out text, remotesubsysname, TPConstants.FORMAT);
            this.remoteSubsysName = text;
            RemoteManager.FillStringValue(out text, planname, TPConstants.PLAN);
            this.planName = text;
        }
    }
}
