/*
 * Provides branch keys that open another soft panel and can show the value of a bound enum or data
 * parameter. BranchButtonBase maps ButtonStyle to a KeyStyle and a set of key texts. A parameter
 * change flows through InvalidateParameter, which caches the value, and then through UpdateText,
 * which writes that value into the supplemental or indirect line chosen by the style. BranchButton
 * is the sealed form that also draws the branch arrow.
 */
using System;
using Keysight.SA.Data;
using System.ComponentModel;
using Agilent.SA.Application;
using System.Windows.Forms;

namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// Summary description for BranchButton.
    /// </summary>
    public sealed class BranchButton : BranchButtonBase
    {
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && null != components)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private System.ComponentModel.Container components;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The arrow is drawn after the base paint, so it sits on top of the key texts.
            DrawArrow(e.Graphics);
        }
    }


    /// <summary>
    /// Shared base for the branch keys. It holds the branch target and maps a bound parameter value
    /// onto the key's text lines.
    /// </summary>
    public class BranchButtonBase : SoftKey
    {
        #region Branch

        public event EventHandler BranchButtonActive;

        private SoftPanel _branchContext;

        /// <summary>
        /// The assigned softpanel is used as the context to branch to, if this value is null no action is taken
        /// </summary>
        [Description("The assigned softpanel is used as the context to branch to, if this value is null no action is taken")]
        [DefaultValue(null)]
        [Browsable(false)]
        public SoftPanel BranchContext
        {
            get
            {
                // Listeners are told of each read, so reading BranchContext is not free of side
                // effects.
                if (null != BranchButtonActive)
                {
                    BranchButtonActive(this, null);
                }
                return _branchContext;
            }
            set
            {
                _branchContext = value;
                // BranchContextInfo is rebuilt from the new panel each time the context is set,
                // even when the panel is null.
                BranchContextInfo = new SoftPanelActivationInfo(value);
            }
        }
        #endregion

        #region Label Setting

        private BranchStyle _buttonStyle;
        /// <summary>
        /// Select the button style for text settings.
        /// </summary>
        [Description("Select the button style for text settings.")]
        [DefaultValue(BranchStyle.OneLabel)]
        public BranchStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set
            {
                UIAction(delegate()
                        {
                            _buttonStyle = value;
                            Invalidate();
                        }
                    );
            }
        }

        private string _indirectText;
        [DefaultValue("IndirectText")]
        [Localizable(true)]
        public string IndirectText
        {
            get { return _indirectText; }
            set
            {
                UIAction(delegate()
                        {
                            _indirectText = value;
                            Invalidate();
                        }
                    );
            }
        }
        #endregion Label Setting

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            DrawTexts(e.Graphics);
        }

        protected override void ConfigDrawTexts()
        {
            // Every branch style is drawn as a branch key, whichever label layout is chosen below.
            IsBranchStyle = true;

            switch (_buttonStyle)
            {
                case BranchStyle.OneLabel:
                    Style = KeyStyle.OneLabel;
                    KeyTexts = new string[] { LabelText1 };
                    break;
                case BranchStyle.TwoLabels:
                    Style = KeyStyle.TwoLabels;
                    KeyTexts = new string[] { LabelText1, LabelText2 };
                    break;
                case BranchStyle.ThreeLabels:
                    Style = KeyStyle.ThreeLabels;
                    KeyTexts = new string[] { LabelText1, LabelText2, LabelText3 };
                    break;
                // Supplemental styles show SupplementalText in the regular line. UpdateText fills
                // that line from the bound parameter.
                case BranchStyle.OneLabelOneSupplemental:
                    Style = KeyStyle.OneLabelOneRegular;
                    KeyTexts = new string[] { LabelText1, SupplementalText };
                    break;
                case BranchStyle.OneLabelTwoSupplemental:
                    Style = KeyStyle.OneLabelTwoRegulars;
                    KeyTexts = new string[] { LabelText1, SupplementalText, SupplementalText2 };
                    break;
                case BranchStyle.TwoLabelsOneSupplemental:
                    Style = KeyStyle.TwoLabelsOneRegular;
                    KeyTexts = new string[] { LabelText1, LabelText2, SupplementalText };
                    break;
                // The indirect styles reuse the regular-line layouts and change only the text
                // source. For example, TwoLabelsOneIndirectPB gives TwoLabelsOneRegular with
                // LabelText1, LabelText2 and IndirectText.
                case BranchStyle.OneLabelOneIndirectPB:
                    Style = KeyStyle.OneLabelOneRegular;
                    KeyTexts = new string[] { LabelText1, IndirectText };
                    break;
                case BranchStyle.TwoLabelsOneIndirectPB:
                    Style = KeyStyle.TwoLabelsOneRegular;
                    KeyTexts = new string[] { LabelText1, LabelText2, IndirectText };
                    break;
            }
        }

        public override IEnumParameter SelectedEnumParameter
        {
            get
            {
                return base.SelectedEnumParameter;
            }
            set
            {
                base.SelectedEnumParameter = value;
                if (null != value)
                {
                    // Running the change handler right after binding shows the current value
                    // before the parameter raises any event of its own.
                    OnEnumParamValueChanged(value, EventArgs.Empty);
                }
            }
        }

        protected override void OnEnumParamValueChanged(object sender, EventArgs e)
        {
            // The formatted value is cached, not the raw one, so the supplemental or indirect line
            // shows display text.
            object val = SelectedEnumParameter.FormattedValue;
            bool enabled = (bool)SelectedEnumParameter.Enabled;
            InvalidateParameter(val, enabled);
            base.OnEnumParamValueChanged(sender, e);
        }

        private void InvalidateParameter(object val, bool enabled)
        {
            UIAction(delegate()
                        {
                            // When both parameters are bound, the enum parameter takes priority
                            // and the data parameter's value is not cached.
                            if (null != SelectedEnumParameter)
                            {
                                EnumValue = val;
                                EnumEnabled = enabled;
                            }
                            else if (null != SelectedDataParameter)
                            {
                                // The as-cast sets DataText to null when the formatted value is
                                // not a string.
                                DataText = val as string;
                                DataEnabled = enabled;
                            }
                            UpdateText();
                        }
                    );
        }

        public override IParameter SelectedDataParameter
        {
            get
            {
                return base.SelectedDataParameter;
            }
            set
            {
                base.SelectedDataParameter = value;
                // Binding or unbinding a data parameter refreshes the text lines at once from
                // whatever value is already cached.
                UIAction(delegate() { UpdateText(); });
            }
        }

        protected override void OnDataParamFormattedValueChanged(object sender, EventArgs e)
        {
            object val = SelectedDataParameter.FormattedValue;
            bool enabled = (bool)SelectedDataParameter.Enabled;
            InvalidateParameter(val, enabled);
            base.OnDataParamFormattedValueChanged(sender, e);
        }

        /// <summary>
        /// Copies the cached value into the line that the current style displays. For example, with
        /// OneLabelOneIndirectPB and an enum value, IndirectText becomes EnumValue.ToString().
        /// OneLabel, TwoLabels and ThreeLabels take no value and only repaint.
        /// </summary>
        protected virtual void UpdateText()
        {
            if (null != SelectedEnumParameter)
            {
                switch (_buttonStyle)
                {
                    case BranchStyle.OneLabelOneSupplemental:
                    case BranchStyle.OneLabelTwoSupplemental:
                    case BranchStyle.TwoLabelsOneSupplemental:
                        // All three supplemental styles write the same SupplementalText, so
                        // OneLabelTwoSupplemental never fills SupplementalText2 from the
                        // parameter.
                        SupplementalText = EnumValue.ToString();
                        break;
                    case BranchStyle.OneLabelOneIndirectPB:
                    case BranchStyle.TwoLabelsOneIndirectPB:
                        IndirectText = EnumValue.ToString();
                        break;
                }
            }
            else if (null != SelectedDataParameter)
            {
                switch (_buttonStyle)
                {
                    case BranchStyle.OneLabelOneSupplemental:
                    case BranchStyle.OneLabelTwoSupplemental:
                    case BranchStyle.TwoLabelsOneSupplemental:
                        SupplementalText = DataText;
                        break;
                    case BranchStyle.OneLabelOneIndirectPB:
                    case BranchStyle.TwoLabelsOneIndirectPB:
                        IndirectText = DataText;
                        break;
                }
            }
            // The key is repainted even when no text changed, for example with no parameter bound.
            Invalidate();
        }
    }
}
