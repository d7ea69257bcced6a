/*
 * Header status codes implicitly numbered 0 to 5, from None to OK; reordering shifts values.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaDigDemodFOFDMHdrStat
    {
        vsaDigDemodFOFDMHdrStatNone,
        vsaDigDemodFOFDMHdrStatUnk,
        vsaDigDemodFOFDMHdrStatNotFound,
        vsaDigDemodFOFDMHdrStatErrBits,
        vsaDigDemodFOFDMHdrStatErrCRC,
        vsaDigDemodFOFDMHdrStatOK
    }
}
