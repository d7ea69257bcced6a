/*
 * Standard choice; Def equals vsaDigDemodWMANStd80216d, value 1, not zero.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaDigDemodWMANStd
    {
        vsaDigDemodWMANStd80216a,
        vsaDigDemodWMANStd80216d,
        vsaDigDemodWMANStdDef = vsaDigDemodWMANStd80216d
    }
}
