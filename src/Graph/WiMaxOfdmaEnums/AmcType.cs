/*
 * AMC types numbered 0 to 3, with 99 marking Unknown.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum AmcType
    {
        Type2_3 = 0,
        Type1_6 = 1,
        Type4_2 = 2,
        Type3_2 = 3,
        Unknown = 99
    };
}
