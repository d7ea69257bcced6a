/*
 * Uplink zone kinds numbered 0 to 2, with Unknown as 99.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum UplinkZoneType
    {
        PUSC = 0,
        OPUSC = 1,
        AMC = 2,
        Unknown = 99
    }
}
