/*
 * Bit-flag subchannel groups 0 to 5, one bit each; combine with |, e.g. groups 0 and 2 give 1|4 =
 * 5.
 */
using System;

namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    [FlagsAttribute]
    public enum WiMaxVsaOFDMASubchannelGroup
    {
        vsaOFDMASubchannelGroup0 = (1 << 0),
        vsaOFDMASubchannelGroup1 = (1 << 1),
        vsaOFDMASubchannelGroup2 = (1 << 2),
        vsaOFDMASubchannelGroup3 = (1 << 3),
        vsaOFDMASubchannelGroup4 = (1 << 4),
        vsaOFDMASubchannelGroup5 = (1 << 5)
    }
}
