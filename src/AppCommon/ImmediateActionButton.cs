/*
 * A soft key whose body is painted by the base SoftKey and whose texts are chosen by ButtonStyle.
 * It shows one to three labels, optionally followed by one or two supplemental texts placed in the
 * regular-text slots of the KeyStyle. Changing ButtonStyle stores the value and requests a
 * repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.AppCommon;

namespace Agilent.SA.AppCommon
{
    public class ImmediateActionButton : SoftKey
    {
        /// <summary>
        /// Never assigned in this class, so Dispose skips it while it is null.
        /// </summary>
        private System.ComponentModel.Container components;
        private ImmediateActionStyle _buttonStyle = ImmediateActionStyle.OneLabel;

        [Description("Select the button style for text settings.")]
        [DefaultValue(ImmediateActionStyle.OneLabel)]
        public ImmediateActionStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set
            {
                // Stores the style and invalidates inside UIAction, the same way GreenButton does.
                UIAction(new System.Action(() =>
                {
                    _buttonStyle = value;
                    this.Invalidate();
                }));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();

            base.Dispose(disposing);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base paints the key body first, and the texts are drawn afterwards so they
            // appear on top.
            base.OnPaint(e);
            DrawTexts(e.Graphics);
        }

        /// <summary>
        /// Unlike GreenButton, this override does not call the base ConfigDrawTexts. Each case
        /// pairs a KeyStyle with a KeyTexts array of the same length, labels first and supplemental
        /// texts after. For example, TwoLabelsOneSupplemental gives { LabelText1, LabelText2,
        /// SupplementalText }.
        /// </summary>
        protected override void ConfigDrawTexts()
        {
            switch (_buttonStyle)
            {
                case ImmediateActionStyle.OneLabel:
                    Style = KeyStyle.OneLabel;
                    KeyTexts = new string[] { LabelText1 };
                    break;
                case ImmediateActionStyle.TwoLabels:
                    Style = KeyStyle.TwoLabels;
                    KeyTexts = new string[] { LabelText1, LabelText2 };
                    break;
                case ImmediateActionStyle.ThreeLabels:
                    Style = KeyStyle.ThreeLabels;
                    KeyTexts = new string[] { LabelText1, LabelText2, LabelText3 };
                    break;
                case ImmediateActionStyle.OneLabelOneSupplemental:
                    Style = KeyStyle.OneLabelOneRegular;
                    KeyTexts = new string[] { LabelText1, SupplementalText };
                    break;
                case ImmediateActionStyle.OneLabelTwoSupplemental:
                    Style = KeyStyle.OneLabelTwoRegulars;
                    KeyTexts = new string[] { LabelText1, SupplementalText, SupplementalText2 };
                    break;
                case ImmediateActionStyle.TwoLabelsOneSupplemental:
                    Style = KeyStyle.TwoLabelsOneRegular;
                    KeyTexts = new string[] { LabelText1, LabelText2, SupplementalText };
                    break;
            }
        }
    }
}
