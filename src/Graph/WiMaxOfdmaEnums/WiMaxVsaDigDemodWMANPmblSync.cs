/*
 * Preamble sync choice: the single mode is 0, and None is -1.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaDigDemodWMANPmblSync
    {
        vsaDigDemodWMANPmblSync4x64,
        vsaDigDemodWMANPmblSyncNone = -1
    }
}
