/*
 * Downlink zone kinds numbered 0 to 3, with Unknown as 99.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum DownlinkZoneType
    {
        PUSC = 0,
        AMC = 1,
        FUSC = 2,
        OFUSC = 3,
        Unknown = 99
    }
}
