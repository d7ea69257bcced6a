/*
 * Wrap kind; Sub aliases Subch (both 0), Sym is 1, Unknown 99.
 */
namespace Agilent.SA.Graph.WiMaxOfdmaEnums
{
    public enum WrapType        
    {
        Subch = 0,
        Sub = Subch,
        Sym   = 1,
        Unknown = 99
    };
}
