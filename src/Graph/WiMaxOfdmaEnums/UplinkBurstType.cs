/*
 * Uplink burst kinds numbered 0 to 6; Unknown is 99, outside that run.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum UplinkBurstType              
    {
        Normal = 0,
        CDMA = 1,
        PAPR = 2,
        FFB = 3,
        SM = 4,
        STTD = 5,
        DL = 6,
        Unknown = 99
    }
}
