/*
 * Uplink sync source: RangeChan 0 or Pilot 1; Unknown is 99.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaOFDMAUplinkSyncType
    {
        RangeChan = 0,
        Pilot = 1,
        Unknown = 99
    }
}
