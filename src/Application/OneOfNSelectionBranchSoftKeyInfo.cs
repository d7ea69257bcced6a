/*
 * Branch softkey info that differs from BranchSoftKeyInfo only in selecting the one-of-N selection
 * branch button and interface.
 */
using Agilent.SA.AppCommon;

namespace Agilent.SA.Application
{
    public class OneOfNSelectionBranchSoftKeyInfo : BranchSoftKeyInfo, IOneOfNSelectionBranchSoftKeyInfo
    {
        public OneOfNSelectionBranchSoftKeyInfo()
        {
            _softkeyType = typeof(OneOfNSelectionBranchButton);
            _interfaceType = typeof(IOneOfNSelectionBranchSoftKeyInfo);
        }
    }
}
