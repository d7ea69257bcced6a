/*
 * Obsolete branch variant: the base constructor runs first, then both types are overwritten to
 * select the fanout button.
 */
using System;
using Agilent.SA.AppCommon;

namespace Agilent.SA.Application
{
    [Obsolete]
    internal class OneOfNFanoutSoftKeyInfo : OneOfNBranchSoftKeyInfo, IOneOfNFanoutSoftKeyInfo
    {
        public OneOfNFanoutSoftKeyInfo()
        {
            _softkeyType = typeof(OneOfNFanoutButton);
            _interfaceType = typeof(IOneOfNFanoutSoftKeyInfo);
        }
    }
}
