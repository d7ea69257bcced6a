/*
 * Draws a branch-style key with a label, a readback line and a two-entry rotary that marks Auto or
 * Manual. A bound boolean parameter drives Auto, and with it the highlighted rotary entry. A bound
 * enum parameter drives the readback through the display name of its current member. Reading
 * BranchContext raises BranchButtonActive first. Writing BranchContext also rebuilds
 * BranchContextInfo. ConfigDrawTexts turns the stored state into the style, key texts and rotary
 * selection used by OnPaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Application;
using Agilent.SA.Application.ResourceCatalog;
using Keysight.SA.Data;

namespace Agilent.SA.AppCommon
{
    public class AutoOneOfNButton : SoftKey
    {
        private System.ComponentModel.Container components;
        private SoftPanel _branchContext;

        public AutoOneOfNButton()
        {
            InitializeComponent();
            // The two rotary captions must be set before the first draw, because ConfigDrawTexts
            // copies them into RotaryTexts only once.
            AutoString = SoftpanelResources.Auto;
            ManualString = SoftpanelResources.Man;
        }

        #region Label Setting

        [DefaultValue("LabelText")]
        [Localizable(true)]
        public string LabelText
        {
            // LabelText is another name for the base LabelText1, so both show the same first line.
            get { return LabelText1; }
            set { LabelText1 = value; }
        }

        private string _readback1;

        [DefaultValue("Readback")]
        [Localizable(true)]
        public string Readback
        {
            get { return _readback1; }
            set
            {
                // The readback is stored and the repaint requested inside UIAction, so a value
                // change and its redraw happen as one step.
                UIAction(delegate()
                {
                    _readback1 = value;
                    Invalidate();
                }
                    );
            }
        }

        #endregion Label Setting

        #region Controls

        private bool _auto = true;

        [DefaultValue(true)]
        public bool Auto
        {
            get { return _auto; }
            set
            {
                UIAction(delegate()
                    {
                        _auto = value;
                        Invalidate();
                    }
                    );
            }
        }

        [Browsable(false)]
        public string AutoString { get; set; }

        [Browsable(false)]
        public string ManualString { get; set; }

        #endregion

        #region Branch

        public event EventHandler BranchButtonActive;

        [Description("The assigned softpanel is used as the context to branch to, if this value is null no action is taken")]
        [DefaultValue(null)]
        [Browsable(false)]
        public SoftPanel BranchContext
        {
            get
            {
                // Each read of BranchContext, including one made only to branch, notifies
                // listeners before the panel is returned.
                if (null != BranchButtonActive)
                {
                    BranchButtonActive(this, null);
                }
                return _branchContext;
            }
            set
            {
                _branchContext = value;
                // BranchContextInfo is rebuilt even when value is null, so clearing the context
                // also replaces the activation info.
                BranchContextInfo = new SoftPanelActivationInfo(value);
            }
        }

        #endregion

        protected override void ConfigDrawTexts()
        {
            // The key is always drawn in branch style. OnPaint adds the arrow after the base
            // paint.
            IsBranchStyle = true;
            Style = KeyStyle.OneLabelOneRegularRotary;
            KeyTexts = new string[] { LabelText1, _readback1 };
            // RotaryTexts is filled only while it is empty, so AutoString or ManualString set
            // after the first draw does not change the captions.
            if (RotaryTexts.Count == 0)
                RotaryTexts = new System.Collections.Generic.List<string>(new string[] { AutoString, ManualString });
            // Index 0 is the Auto caption and index 1 is Manual. For example, Auto false
            // highlights the ManualString entry.
            RotarySelected = _auto ? 0 : 1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            DrawArrow(e.Graphics);
            DrawTexts(e.Graphics);
        }

        #region ParameterBindings

        /// <summary>
        /// This parameter is contained within the class but not in the display.  This parameter should not contain a footnote.
        /// </summary>
        [Browsable(false)]
        public override IBooleanParameter SelectedBooleanParameter
        {
            get
            {
                return base.SelectedBooleanParameter;
            }
            set
            {
                base.SelectedBooleanParameter = value;
                if (value != null)
                {
                    // Binding a parameter copies its current value into Auto at once, so the key
                    // is correct before any change event fires.
                    Auto = SelectedBooleanParameter.Value;
                }
            }
        }

        /// <summary>
        /// The event that indicates the ready back value has changed.  Marks the button for redrawing.
        /// </summary>
        /// <param name="sender">The object triggering the event.</param>
        /// <param name="e">The event arguments.</param>
        protected override void OnBoolParamValueChanged(object sender, EventArgs e)
        {
            base.OnBoolParamValueChanged(sender, e);

            IBooleanParameter boolParam = sender as IBooleanParameter;
            if (null != boolParam)
            {
                // The sender is cast back to IBooleanParameter; any other sender leaves Auto
                // unchanged.
                Auto = boolParam.Value;
            }
        }

        [Browsable(false)]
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
                    // The readback shows the display name of the member that matches the current
                    // value, not the raw enum value.
                    Keysight.SA.Data.EnumMemberInfo enumPropertyInfo = SelectedEnumParameter.GetEnumMemberInfo(SelectedEnumParameter.Value);
                    Readback = enumPropertyInfo.DisplayName;
                }
            }
        }

        protected override void OnEnumParamValueChanged(object sender, EventArgs e)
        {
            base.OnEnumParamValueChanged(sender, e);

            IEnumParameter enumParam = sender as IEnumParameter;
            if (null != enumParam)
            {
                // The member info is looked up from the sender, using the value of
                // SelectedEnumParameter.
                Keysight.SA.Data.EnumMemberInfo enumPropertyInfo = enumParam.GetEnumMemberInfo(SelectedEnumParameter.Value);
                Readback = enumPropertyInfo.DisplayName;
            }
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
