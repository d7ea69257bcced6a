/*
 * Subframe info selectors implicitly numbered 0 to 4; All comes last, value 4, not first.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaDigDemodWMANSubframeInfo
    {
        vsaDigDemodWMANSubframeInfoPmbl,
        vsaDigDemodWMANSubframeInfoFCH,
        vsaDigDemodWMANSubframeInfoBurst,
        vsaDigDemodWMANSubframeInfoUnk,
        vsaDigDemodWMANSubframeInfoAll
    }
}
