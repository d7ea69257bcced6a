/*
 * Equalizer training choices, implicitly numbered 0 to 2 in declaration order.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaDigDemodFOFDMEqTraining
    {
        ChanEst,
        ChanEstData,
        ChanEstPilots
    }
}
