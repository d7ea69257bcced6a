/*
 * Channel-estimation modes implicitly numbered 0 to 4; None is -1, so default zero means All, not
 * None.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaDigDemodWMANPmblChanEst
    {
        vsaDigDemodWMANPmblChanEstAll,
        vsaDigDemodWMANPmblChanEstEven,
        vsaDigDemodWMANPmblChanEstAAS,
        vsaDigDemodWMANPmblChanEstSub,
        vsaDigDemodWMANPmblChanEst80216a2x128,
        vsaDigDemodWMANPmblChanEstNone = -1
    }
}
