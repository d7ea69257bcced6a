/*
 * Burst allocation kind, with Rect as 0 and Wrap as 1.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum BurstAllocType
    {
        Rect = 0,   
        Wrap = 1,   
    }
}
