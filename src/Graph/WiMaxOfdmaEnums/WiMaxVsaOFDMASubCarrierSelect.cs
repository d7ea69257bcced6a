/*
 * Subcarrier selection: All is 0, and Subset is 1.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaOFDMASubCarrierSelect
    {
        All,
        Subset
    }
}
