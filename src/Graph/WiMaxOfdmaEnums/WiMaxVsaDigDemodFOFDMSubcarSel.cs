/*
 * Subcarrier selection; Def aliases All (both 0), so a switch cannot case both.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaDigDemodFOFDMSubcarSel
    {
        vsaDigDemodFOFDMSubcarSelAll,
        vsaDigDemodFOFDMSubcarSelOne,
        vsaDigDemodFOFDMSubcarSelPilots,
        vsaDigDemodFOFDMSubcarSelDef = vsaDigDemodFOFDMSubcarSelAll
    }
}
