/*
 * OFDMA definition source, numbered 0 to 2, with Unknown as 99.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaOFDMADefinition
    {
        MapFile = 0,
        Manual = 1,
        Auto = 2,
        Unknown = 99
    }
}
