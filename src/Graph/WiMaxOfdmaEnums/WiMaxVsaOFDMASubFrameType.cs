/*
 * Subframe direction: Down is 0, and Up is 1.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaOFDMASubFrameType
    {
        Down = 0,
        Up = 1
    }
}
