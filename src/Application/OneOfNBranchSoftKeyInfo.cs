/*
 * Describes a one-of-N branch softkey whose button shows labels, readbacks and an optional
 * supplemental line, with ButtonStyle choosing the layout. Style changes re-apply properties only
 * when the value actually differs. The Set*Style overrides switch between related
 * OneOfNBranchStyle layouts as the counts of labels, supplementals and readbacks change.
 */
using Agilent.SA.AppCommon;

namespace Agilent.SA.Application
{
    public class OneOfNBranchSoftKeyInfo : SoftKeyInfo, IOneOfNBranchSoftKeyInfo
    {
        public OneOfNBranchSoftKeyInfo()
        {
            _softkeyType = typeof(OneOfNBranchButton);
            _interfaceType = typeof(IOneOfNBranchSoftKeyInfo);
        }

        protected OneOfNBranchStyle _ButtonStyle;
        public OneOfNBranchStyle ButtonStyle
        {
            get
            {
                return _ButtonStyle;
            }

            set
            {
                if (_ButtonStyle != value)
                {
                    _ButtonStyle = value;
                    ApplyProperties();
                }
            }
        }

		protected override void DoApplyProperties()
        {
			OneOfNBranchButton button = SoftKey as OneOfNBranchButton;
            if (button != null)
            {
                button.ButtonStyle = ButtonStyle;
                button.LabelText1 = LabelText1;
                button.LabelText2 = LabelText2;
				button.SupplementalText = SupplementalText;
				button.Readback1 = Readback1;
                button.Readback2 = Readback2;
            }

			base.DoApplyProperties();
        }
		
		/// <summary>
		/// Only the two label-plus-one-readback styles are adjusted; any other style is left as is.
		/// A count above 1 selects two labels; anything else selects one.
		/// </summary>
		protected override void SetLabelStyle(int labelCount)
		{
			OneOfNBranchStyle style = ButtonStyle;
			if (style == OneOfNBranchStyle.OneLabelOneReadback || style == OneOfNBranchStyle.TwoLabelOneReadback)
			{
				if (labelCount > 1)
					ButtonStyle = OneOfNBranchStyle.TwoLabelOneReadback;
				else
					ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
			}
		}
		
		/// <summary>
		/// The count is not consulted. From OneLabelOneReadback, or from the supplemental style
		/// itself, any call yields OneLabelOneReadbackOneSupplemental.
		/// </summary>
		protected override void SetSupplementalStyle(int supplementalCount)
		{
			if ((ButtonStyle == OneOfNBranchStyle.OneLabelOneReadback) ||
				(ButtonStyle == OneOfNBranchStyle.OneLabelOneReadbackOneSupplemental))
			{
					ButtonStyle = OneOfNBranchStyle.OneLabelOneReadbackOneSupplemental;
			}
		}
		
		/// <summary>
		/// Switches between one and two readbacks only when the current style is already one of
		/// those two one-label readback styles.
		/// </summary>
		protected override void SetReadbackStyle(int readbackCount)
		{
			if ((ButtonStyle == OneOfNBranchStyle.OneLabelOneReadback) ||
				(ButtonStyle == OneOfNBranchStyle.OneLabelTwoReadback))
			{
				if (readbackCount > 1)
					ButtonStyle = OneOfNBranchStyle.OneLabelTwoReadback;
				else
					ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
			}
		}
    }


}
