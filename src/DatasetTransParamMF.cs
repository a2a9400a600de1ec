/*
 * Fills a byte-packed type 5 dataset route record. It holds the MFRoute header, dataset name,
 * record format, lengths, volume, allocation unit, primary and secondary counts, and extra
 * parameters. Fields sit back to back with no padding, so their declared order is the record
 * layout.
 */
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
        public LargeText datasetName;
        public FormatText recfm;
        public ushort lrecl;
        public ushort blksize;
        public VolserText volser;
        public byte alcunit;
        public int primaryUnitCount;
        public int secondaryUnitCount;
        public AddParamsText addparams;

        public DatasetTransParamMF(uint type, uint remcall, string recfm, ushort lrecl, ushort blksize, string volser, byte alcunit, int primary, int secondary, string addparams, string datasetname)
        {
            char[] text;
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            RemoteManager.FillStringValue(out text, datasetname, TPConstants.LARGE);
            this.datasetName = text;
            RemoteManager.FillStringValue(out text, recfm, TPConstants.FORMAT);
            this.recfm = text;
            this.lrecl = RemoteManager.GetTables(lrecl);
            this.blksize = RemoteManager.GetTables(blksize);
            RemoteManager.FillStringValue(out text, volser, TPConstants.VOLSER);
            this.volser = text;
            // alcunit is the one numeric value stored as passed; every other number goes through
            // GetInteger or GetTables first.
            this.alcunit = alcunit;
            // primary and secondary are already int, so they go to GetInteger directly, without
            // the uint casts the header fields need.
            this.primaryUnitCount = RemoteManager.GetInteger(primary);
            this.secondaryUnitCount = RemoteManager.GetInteger(secondary);
            RemoteManager.FillStringValue(out text, addparams, TPConstants.ADDPARAMS);
            this.addparams = text;
        }
    }
}
