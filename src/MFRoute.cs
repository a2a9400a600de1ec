/*
 * Two uint fields, kept in declared order and packed to eight bytes with no padding.
 */
using System.Runtime.InteropServices;

namespace TransportParam_2_0
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct MFRoute
    {
        public uint TrType;
        public uint RemCll;
    }
}
