/*
 * Builds the fixed-layout record for a type 2054 route: header numbers, a DLL name, a key unit
 * type, four texts for sub-path, input archive, output archive and trash, then an options number,
 * packed in field order with no padding. Each text is filled by FillStringValue with the FORMAT
 * size and assigned through FormatText's conversion from char[]. The header numbers and Options go
 * through GetInteger.
 */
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
        public FormatText DllName;
        public ushort KeyUnitType;
        public FormatText SubPath;
        public FormatText ArchiveIn;
        public FormatText ArchiveOut;
        public FormatText Trash;
        public int Options;

        public SignTransParamMF(uint type, uint remcall, string dllname, int keyunittype, string path, string archivein, string archiveout, string trash, int options)
        {
            char[] text;
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out text, dllname, TPConstants.FORMAT);
            this.DllName = text;
            // 16-bit big-endian: GetMFRoute takes the high byte of the value read
            this.KeyUnitType = (ushort)(keyunittype << 8);
            RemoteManager.FillStringValue(out text, path, TPConstants.FORMAT);
            this.SubPath = text;
            RemoteManager.FillStringValue(out text, archivein, TPConstants.FORMAT);
            this.ArchiveIn = text;
            RemoteManager.FillStringValue(out text, archiveout, TPConstants.FORMAT);
            this.ArchiveOut = text;
            RemoteManager.FillStringValue(out text, trash, TPConstants.FORMAT);
            this.Trash = text;
            // Options uses the same GetInteger conversion as the header numbers, not the shift
            // used for KeyUnitType.
            this.Options = RemoteManager.GetInteger(options);
        }
    }
}
