/*
 * Pre-demod region scope: Frame, Zone or MeasInterval, implicitly 0 to 2.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaOFDMAPreDemodRegion
    {
        Frame,
        Zone,
        MeasInterval
    }
}
