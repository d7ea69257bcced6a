/*
 * Downlink STC modes numbered 0 to 4, with None being 0.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum DownlinkStcType
    {
        None = 0,
        Antenna2 = 1,   
        Antenna3 = 2,   
        Antenna4 = 3,   
        FDHC2 = 4       
    };
}
