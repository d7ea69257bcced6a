using System;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Each overload ignores its argument and uses only its static type to choose the class to
	/// create, so a call must be made through the right interface type.
	/// </summary>
	public class SoftKeyInfoFactory
	{
        #region SoftKeyInfo
        /// <summary>Constructor for Softkeys, pass in a SoftKeyInfo type.</summary>
        public static ISoftKeyInfo CreateInstance(ISoftKeyInfo info)
        {
            // The argument can be null, because it is never read.
            SoftKeyInfo skInfo = new SoftKeyInfo();
            return skInfo;
        }
        #endregion

        #region ActiveFunctionInfo
        /// <summary>Constructor for Softkeys, pass in a IActiveFunctionSoftKeyInfo type.</summary>
        public static IActiveFunctionSoftKeyInfo CreateInstance(IActiveFunctionSoftKeyInfo info)
        {
            ActiveFunctionSoftKeyInfo skInfo = new ActiveFunctionSoftKeyInfo();
            return skInfo;
        }
        #endregion

        #region BranchSoftkeyInfo
        /// <summary>Constructor for Softkeys, pass in a BranchSoftkeyInfo type.</summary>
        public static IBranchSoftKeyInfo CreateInstance(IBranchSoftKeyInfo info)
        {
            BranchSoftKeyInfo skInfo = new BranchSoftKeyInfo();
            return skInfo;
        }


        /// <summary>Constructor for Softkeys, pass in a a IAlertBranchSoftkeyInfo type.</summary>
        public static IAlertBranchSoftkeyInfo CreateInstance(IAlertBranchSoftkeyInfo info)
        {
            // Alert variants share the base class and pass their interface type so the object can
            // tell the variants apart.
            BranchSoftKeyInfo skInfo = new BranchSoftKeyInfo(typeof(IAlertBranchSoftkeyInfo));
            return skInfo;
        }
        #endregion

        #region RotarySoftKeyInfo
        /// <summary>Constructor for Softkeys, pass in a RotarySoftKeyInfo type.</summary>
        public static IRotarySoftKeyInfo CreateInstance(IRotarySoftKeyInfo info)
        {
            RotarySoftKeyInfo skInfo = new RotarySoftKeyInfo();
            return skInfo;
        }

        /// <summary>Constructor for Softkeys, pass in a IAlertRotarySoftkeyInfo type.</summary>
        public static IAlertRotarySoftkeyInfo CreateInstance(IAlertRotarySoftkeyInfo info)
        {
            RotarySoftKeyInfo skInfo = new RotarySoftKeyInfo(typeof(IAlertRotarySoftkeyInfo));
            return skInfo;
        }
        #endregion

        #region GreenSoftKeyInfo
        /// <summary>Constructor for Softkeys, pass in a GreenSoftKeyInfo type.</summary>
        public static IGreenSoftKeyInfo CreateInstance(IGreenSoftKeyInfo info)
        {
            GreenSoftKeyInfo skInfo = new GreenSoftKeyInfo();
            return skInfo;
        }

        public static IAlertGreenSoftKeyInfo CreateInstance(IAlertGreenSoftKeyInfo info)
        {
            GreenSoftKeyInfo skInfo = new GreenSoftKeyInfo(typeof(IAlertGreenSoftKeyInfo));
            return skInfo;
        }
        #endregion

        #region OneOfN
        /// <summary>Constructor for Softkeys, pass in a OneOfNSelectionBranchSoftKeyInfo type.</summary>
        public static IOneOfNSelectionBranchSoftKeyInfo CreateInstance(IOneOfNSelectionBranchSoftKeyInfo info)
        {
            OneOfNSelectionBranchSoftKeyInfo skInfo = new OneOfNSelectionBranchSoftKeyInfo();
            return skInfo;
        }

        /// <summary>Constructor for Softkeys, pass in a OneOfNBranchSoftKeyInfo type.</summary>
        public static IOneOfNBranchSoftKeyInfo CreateInstance(IOneOfNBranchSoftKeyInfo info)
        {
            OneOfNBranchSoftKeyInfo skInfo = new OneOfNBranchSoftKeyInfo();
            return skInfo;
        }

        /// <summary>Constructor for Softkeys, pass in a OneOfNMenuSoftKeyInfo type.</summary>
        public static IOneOfNMenuSoftKeyInfo CreateInstance(IOneOfNMenuSoftKeyInfo info)
        {
            OneOfNMenuSoftKeyInfo skInfo = new OneOfNMenuSoftKeyInfo();
            return skInfo;
        }

        /// <summary>Constructor for Softkeys, pass in a OneOfNSelectionSoftKeyInfo type.</summary>
        public static IOneOfNSelectionSoftKeyInfo CreateInstance(IOneOfNSelectionSoftKeyInfo info)
        {
            OneOfNSelectionSoftKeyInfo skInfo = new OneOfNSelectionSoftKeyInfo();
            return skInfo;
        }

        /// <summary>Constructor for Softkeys, pass in a IAlertOneOfNSelectionSoftKeyInfo type.</summary>
        public static IAlertOneOfNSelectionSoftKeyInfo CreateInstance(IAlertOneOfNSelectionSoftKeyInfo info)
        {
            OneOfNSelectionSoftKeyInfo skInfo = new OneOfNSelectionSoftKeyInfo(typeof(IAlertOneOfNSelectionSoftKeyInfo));
            return skInfo;
        }
        #endregion

        #region MoreSoftKeyInfo
        /// <summary>Constructor for Softkeys, pass in a MoreSoftKeyInfo type.</summary>
        public static IMoreSoftKeyInfo CreateInstance(IMoreSoftKeyInfo info)
        {
            MoreSoftKeyInfo skInfo = new MoreSoftKeyInfo();
            return skInfo;
        }
        #endregion

        #region Immediate Action
        /// <summary>Constructor for Softkeys, pass in a ImmediateActionSoftKeyInfo type.</summary>
        public static IImmediateActionSoftKeyInfo CreateInstance(IImmediateActionSoftKeyInfo info)
        {
            // Unlike the Branch, Rotary and Green kinds, the plain immediate-action kind also
            // passes its own interface type.
            ImmediateActionSoftKeyInfo skInfo = new ImmediateActionSoftKeyInfo(typeof(IImmediateActionSoftKeyInfo));
            return skInfo;
        }

        public static IAlertImmediateActionSoftKeyInfo CreateInstance(IAlertImmediateActionSoftKeyInfo info)
        {
            ImmediateActionSoftKeyInfo skInfo = new ImmediateActionSoftKeyInfo(typeof(IAlertImmediateActionSoftKeyInfo));
            return skInfo;
        }

        /// <summary>
        /// The auto kind is built as an immediate-action object.
        /// </summary>
        public static IAutoSoftKeyInfo CreateInstance(IAutoSoftKeyInfo info)
        {
            ImmediateActionSoftKeyInfo skInfo = new ImmediateActionSoftKeyInfo(typeof(IAutoSoftKeyInfo));
            return skInfo;
        }
        #endregion

        #region ActiveOneOfNSelection
        /// <summary>Constructor for Softkeys, pass in a ActiveOneOfNSelectionSoftKeyInfo type.</summary>
        public static IActiveOneOfNSelectionSoftKeyInfo CreateInstance(IActiveOneOfNSelectionSoftKeyInfo info)
        {
            ActiveOneOfNSelectionSoftKeyInfo skInfo = new ActiveOneOfNSelectionSoftKeyInfo();
            return skInfo;
        }
        #endregion

        /// <summary>
        /// The image variant shares the immediate-action class and differs only by its interface
        /// type.
        /// </summary>
        public static IImmediateActionWithImageSoftKeyInfo CreateInstance(IImmediateActionWithImageSoftKeyInfo info)
        {
            ImmediateActionSoftKeyInfo skInfo = new ImmediateActionSoftKeyInfo(typeof(IImmediateActionWithImageSoftKeyInfo));
            return skInfo;
        }

        /// <summary>
        /// Constructor for Softkeys, pass in a AutoOneOfNSoftKeyInfo type.
        /// </summary>
        public static IAutoOneOfNSoftKeyInfo CreateInstance(IAutoOneOfNSoftKeyInfo info)
        {
            // Here the auto one-of-N kind gets its own class, unlike IAutoSoftKeyInfo.
            AutoOneOfNSoftKeyInfo skInfo = new AutoOneOfNSoftKeyInfo();
            return skInfo;
        }



        /// <summary>
        /// Generic form for callers that name the interface: T picks the overload above.
        /// </summary>
        public static T CreateInstance<T>(T info) where T : class, ISoftKeyInfo
        {
            return (T)typeof(SoftKeyInfoFactory).GetMethod("CreateInstance", new Type[] { typeof(T) }).Invoke(null, new object[] { null });
        }

        #region OneOfN Engineering
        /// <summary>
        /// Constructor for Softkeys, pass in a OneOfNFanoutSoftKeyInfo type.
        /// </summary>
        public static IOneOfNFanoutSoftKeyInfo CreateInstance(IOneOfNFanoutSoftKeyInfo info)
        {
            OneOfNFanoutSoftKeyInfo skInfo = new OneOfNFanoutSoftKeyInfo();
            return skInfo;
        }
        #endregion

    }
}
