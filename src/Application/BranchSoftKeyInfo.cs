/// <summary>
/// This file has all the soft keys that navigate to (or create) a new panel.
/// </summary>
using System;
using System.Windows.Forms;

using Agilent.SA.AppCommon;
using Agilent.SA.Dsp;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    /// <summary>
    /// The class encapsulating all properties of a BranchButton
    /// that can be manipulated directly or through XML generation.
    /// See the IBranchSoftKeyInfo interface.
    /// </summary>
    public class BranchSoftKeyInfo : SoftKeyInfo, Agilent.SA.Application.IBranchSoftKeyInfo, IAlertBranchSoftkeyInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BranchSoftKeyInfo(Type requested_interface) : base()
        {
            // The interface type is stored as given. Only exactly IBranchSoftKeyInfo selects a
            // plain BranchButton; every other type passed in, including IAlertBranchSoftkeyInfo,
            // selects AlertBranchButton.
            _interfaceType    = requested_interface;
            if (_interfaceType == typeof(Agilent.SA.Application.IBranchSoftKeyInfo))
            {
                this._softkeyType = typeof(AppCommon.BranchButton);
            }
            else
            {
                this._softkeyType = typeof(AppCommon.AlertBranchButton);
            }
        }

        /// <summary>
        /// Chaining with IBranchSoftKeyInfo makes the parameterless form always produce a plain
        /// BranchButton.
        /// </summary>
        public BranchSoftKeyInfo() : this(typeof(Agilent.SA.Application.IBranchSoftKeyInfo))
        {
        }

        private string _IndirectText;

        protected AppCommon.BranchStyle _ButtonStyle;

        protected Keysight.SA.Data.IBooleanParameter _CheckBoxBoolParameter;

        public AppCommon.BranchStyle ButtonStyle
        {
            get {return _ButtonStyle;}
            set 
            {
                _ButtonStyle = value;
                ApplyProperties();
            }
        }

        public virtual string IndirectText
        {
            get {return _IndirectText;}
            set
            {
                _IndirectText = value;
                ApplyProperties();
            }
        }

        public virtual Keysight.SA.Data.IBooleanParameter CheckBoxBoolParameter
        {
            get { return _CheckBoxBoolParameter; }
            set
            {
                // On interface types, != compares references. ApplyProperties therefore runs only
                // when a different parameter object, or null, is assigned; assigning the same
                // object again does nothing.
                if (_CheckBoxBoolParameter != value)
                {
                    _CheckBoxBoolParameter = value;
                    ApplyProperties();
                }
            }
        }

        protected override void DoApplyProperties()
        {
            // BranchButtonBase covers both the plain and the alert button, so the style, indirect
            // text, labels and supplemental texts are copied for either one.
            BranchButtonBase key = SoftKey as AppCommon.BranchButtonBase;
            if (key != null)
            {
                key.ButtonStyle         = ButtonStyle;
                key.IndirectText        = IndirectText;
                key.LabelText1          = LabelText1;
                key.LabelText2          = LabelText2;
                key.LabelText3          = LabelText3;
                key.SupplementalText    = SupplementalText;
                key.SupplementalText2   = SupplementalText2;
            }

            // This second cast is independent of the first, so an AlertBranchButton receives both
            // the common fields and the message-box settings, while a plain BranchButton gets only
            // the common ones.
            AppCommon.AlertBranchButton alert = SoftKey as AppCommon.AlertBranchButton;
            if (alert != null)
            {
                alert.MsgBoxButtons         = this.MsgBoxButtons;
                alert.MsgBoxCaption         = this.MsgBoxCaption;
                alert.MsgBoxIcon            = this.MsgBoxIcon;
                alert.MsgBoxMessage         = this.MsgBoxMessage;
                alert.MsgBoxCheckBox        = this.MsgBoxCheckBox;
                alert.MsgBoxCheckBoxChecked = this.MsgBoxCheckBoxChecked;
            }
            base.DoApplyProperties();
        }

        // Match the button style to the number of labels that appear.
        protected override void SetLabelStyle(int labelCount)
        {
            // With one label, each two- or three-label variant collapses to its one-label form.
            // For example, TwoLabelsOneSupplemental becomes OneLabelOneSupplemental and
            // ThreeLabels becomes OneLabel; styles not listed stay as they are. Each assignment
            // goes through the property and so calls ApplyProperties.
            if (1 == labelCount)
            {
                switch (this.ButtonStyle)
                {
                    case BranchStyle.OneLabel:
                    case BranchStyle.TwoLabels:
                    case BranchStyle.ThreeLabels:
                        this.ButtonStyle = BranchStyle.OneLabel;
                        break;
                    case BranchStyle.TwoLabelsOneIndirectPB:
                        this.ButtonStyle = BranchStyle.OneLabelOneIndirectPB;
                        break;
                    case BranchStyle.TwoLabelsOneSupplemental:
                        this.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                        break;
                }
            }

            // With two labels, only one-label styles are promoted. ThreeLabels is not reduced
            // here, so a ThreeLabels key given two labels keeps ThreeLabels.
            if (2 == labelCount)
            {
                switch (this.ButtonStyle)
                {
                    case BranchStyle.OneLabel:
                        this.ButtonStyle = BranchStyle.TwoLabels;
                        break;
                    case BranchStyle.OneLabelOneIndirectPB:
                        this.ButtonStyle = BranchStyle.TwoLabelsOneIndirectPB;
                        break;
                    case BranchStyle.OneLabelOneSupplemental:
                        this.ButtonStyle = BranchStyle.TwoLabelsOneSupplemental;
                        break;
                }
            }
            else if (3 == labelCount)
            {
                // With three labels, only OneLabel and TwoLabels become ThreeLabels; the indirect
                // and supplemental styles have no three-label form here and are kept. Any other
                // count, such as 0 or 4, changes nothing.
                BranchStyle buttonStyle = this.ButtonStyle;
                if (buttonStyle == BranchStyle.OneLabel || buttonStyle == BranchStyle.TwoLabels)
                    this.ButtonStyle = BranchStyle.ThreeLabels;
            }
        }
    }
}
