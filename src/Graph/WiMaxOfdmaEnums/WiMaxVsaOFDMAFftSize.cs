/*
 * FFT sizes stored as base-2 exponents, e.g. 2^11 = 2048; Unknown 99.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WiMaxVsaOFDMAFftSize
    {
        FftSize2048 = 11,
        FftSize1024 = 10,
        FftSize512 = 9,
        FftSize128 = 7,
        Unknown = 99
    }
}
