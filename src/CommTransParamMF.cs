/*
 * Fills a byte-packed type 1 route record. The constructor sets the MFRoute header, then the path,
 * record format, record and block lengths and extra parameters. With sequential layout and Pack =
 * 1, field order alone fixes each offset, so reordering fields changes the record.
 */
using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    /// <summary>
    /// Запись маршрута типа 1 (обмен данными через Personal Communications) на ЦВК
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct CommTransParamMF
    {
        public MFRoute GeneralInfo;
        public LargeText subpath;
        public FormatText recfm;
        public ushort lrecl;
        public ushort blksize;
        public AddParamsText addparams;

        public CommTransParamMF(uint type, uint remcall, string recfm, ushort lrecl, ushort blksize, string addparams, string path)
        {
            char[] text;
            GeneralInfo.TrType = (uint)RemoteManager.GetInteger((int)type);
            GeneralInfo.RemCll = (uint)RemoteManager.GetInteger((int)remcall);
            // Each string takes the size constant that matches its field type, here LARGE for the
            // LargeText path.
            RemoteManager.FillStringValue(out text, path, TPConstants.LARGE);
            this.subpath = text;
            RemoteManager.FillStringValue(out text, recfm, TPConstants.FORMAT);
            this.recfm = text;
            this.lrecl = RemoteManager.GetTables(lrecl);
            this.blksize = RemoteManager.GetTables(blksize);
            RemoteManager.FillStringValue(out text, addparams, TPConstants.ADDPARAMS);
            this.addparams = text;
        }
    }
}
