using System;
using System.ComponentModel;
using System.Collections.Generic;
using Keysight.SA.Data;
using System.Windows.Forms;

namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// Summary description for BinaryRotaryFunctionButton.
    /// </summary>
    public class BinaryRotaryButton : SoftKey
    {
        private System.ComponentModel.Container components;

        private BinaryRotaryFunctionStyle _buttonStyle;
        [Description("Select the button style for text settings.")]
        [DefaultValue(BinaryRotaryFunctionStyle.OneLabelBinary)]
        public BinaryRotaryFunctionStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set
            {
                _buttonStyle = value;
                DoInvalidate();
            }
        }

        #region Labels
        private void SetRotaryText(int index, string text)
        {
            // Only one entry is appended, so an index more than one past the end still throws; for
            // example, setting index 2 on an empty list adds one entry and then fails on index 2.
            if (RotaryTexts.Count <= index)
                RotaryTexts.Add(text);
            RotaryTexts[index] = text;
            DoInvalidate();
        }

        private bool IsBinaryButton
        {
            // Only the three binary styles count as binary; every rotary style, including the
            // N-way one, does not.
            get { return BinaryRotaryFunctionStyle.OneLabelBinary == ButtonStyle || BinaryRotaryFunctionStyle.OneLabelOneSupplementalBinary == ButtonStyle || BinaryRotaryFunctionStyle.TwoLabelBinary == ButtonStyle; }
        }

        [DefaultValue("AAAA")]
        [Localizable(true)]
        public string BinaryLeftText
        {
            get { return RotaryText1; }
            // Binary-side texts are written only in a binary style, and the rotary texts only in a
            // non-binary one, so which setters take effect depends on ButtonStyle being assigned
            // first.
            set { if (IsBinaryButton) SetRotaryText(0, value); }
        }
        [DefaultValue("AAAA")]
        [Localizable(true)]
        public string BinaryRightText
        {
            get { return RotaryText2; }
            set { if (IsBinaryButton) SetRotaryText(1, value); }
        }
        [DefaultValue("AA")]
        [Localizable(true)]
        public string RotaryText1
        {
            // Getters return null instead of throwing when the list is shorter than the requested
            // position.
            get { if (RotaryTexts.Count > 0) return RotaryTexts[0]; return null; }
            set { if (!IsBinaryButton) SetRotaryText(0, value); }
        }
        [DefaultValue("AA")]
        [Localizable(true)]
        public string RotaryText2
        {
            get { if (RotaryTexts.Count > 1) return RotaryTexts[1]; return null; }
            set { if (!IsBinaryButton) SetRotaryText(1, value); }
        }
        [DefaultValue("AA")]
        [Localizable(true)]
        public string RotaryText3
        {
            get { if (RotaryTexts.Count > 2) return RotaryTexts[2]; return null; }
            set { if (!IsBinaryButton) SetRotaryText(2, value); }
        }
        [DefaultValue("AA")]
        [Localizable(true)]
        public string RotaryText4
        {
            get { if (RotaryTexts.Count > 3) return RotaryTexts[3]; return null; }
            set { if (!IsBinaryButton) SetRotaryText(3, value); }
        }
        /// <summary>
        /// The List of items that are displayed in the button.  Should be filled in either the constructor or the start event.
        /// </summary>
        /// <remarks>This property should NOT be call for Binary Button styles</remarks>
        public List<string> RotaryNElements
        {
            get
            {
                // Note: this property will not serialize in designers. It has to 
                //       be created in the constructor
                return this.RotaryTexts;
            }
            set
            {
                if (!IsBinaryButton)
                {
                    // The list passed in is used as is, so later changes the caller makes to that
                    // list show on the button.
                    this.RotaryTexts = value;
                    DoInvalidate();
                }
            }
        }
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public BinaryRotaryButton()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            RotarySelected = 0;
        }

        /// <summary>
        /// Set the toggle state of the button outside of a click.
        /// </summary>
        /// <remarks>
        /// The toggleVal may go in either direction.  Note if the toggle value is not part of the control it will not do anything.
        /// </remarks>
        public void SetBinaryToggle(BinaryToggle toggleVal)
        {
            // Yes selects the left text at index 0; any other value selects index 1.
            RotarySelected = (BinaryToggle.Yes == toggleVal) ? 0 : 1;
            DoInvalidate();
        }
        /// <summary>
        /// Set the toggle state of the button outside of a click.
        /// </summary>
        /// <remarks>
        /// The toggleVal may go in either direction.  Note if the toggle value is not part of the control it will not do anything.
        /// </remarks>
        public void SetRotary3Toggle(Rotary3Toggle toggleVal)
        {
            switch (toggleVal)
            {
                case Rotary3Toggle.Right: RotarySelected = 2; break;
                case Rotary3Toggle.Center: RotarySelected = 1; break;
                // Any value that is not Right or Center falls to index 0, the left position.
                case Rotary3Toggle.Left: default: RotarySelected = 0; break;
            }
            DoInvalidate();
        }
        /// <summary>
        /// Set the toggle state of the button outside of a click.
        /// </summary>
        /// <remarks>
        /// The toggleVal may go in either direction.  Note if the toggle value is not part of the control it will not do anything.
        /// </remarks>
        public void SetRotary4Toggle(Rotary4Toggle toggleVal)
        {
            switch (toggleVal)
            {
                case Rotary4Toggle.Right: RotarySelected = 3; break;
                case Rotary4Toggle.CenterRight: RotarySelected = 2; break;
                case Rotary4Toggle.CenterLeft: RotarySelected = 1; break;
                case Rotary4Toggle.Left: default: RotarySelected = 0; break;
            }
            DoInvalidate();
        }
        /// <summary>
        /// Set the toggle state of the button outside of a click.
        /// </summary>
        /// <remarks>
        /// The toggleVal may go in either direction.  Note if the toggle value is not part of the control it will not do anything.
        /// </remarks>
        public void SetRotaryNToggle(int toggleVal)
        {
            // The toggle value is 1-based: 1 selects index 0. A value equal to the current
            // position returns at once without a repaint.
            if (toggleVal == (RotarySelected + 1))
                return;
            int maxNumofToggles = RotaryTexts.Count;
            // Values outside 1 to the text count leave the selection unchanged but still repaint;
            // for example, 0 or 5 on a list of four texts does nothing.
            if (1 <= toggleVal && toggleVal <= maxNumofToggles)
            {
                RotarySelected = toggleVal - 1;
            }
            DoInvalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && null != components)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #region onClick
        /// <summary>
        /// The event triggered when the user has clicked the button.
        /// </summary>
        /// <remarks>
        /// The button will either toggle the current state or increment along its set of toggle states.
        /// </remarks>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // While help mode is on, a click only reaches the base handling and never changes the
            // bound setting.
            if (AppHelpProvider.State) return;
            if (DisplayEnabled)
            {
                switch (_buttonStyle)
                {
                    case BinaryRotaryFunctionStyle.OneLabelBinary:
                    case BinaryRotaryFunctionStyle.OneLabelNRotary:
                    case BinaryRotaryFunctionStyle.TwoLabelBinary:
                    case BinaryRotaryFunctionStyle.OneLabelOneSupplementalBinary:
                        // An enum binding takes priority over a boolean one; the boolean is
                        // flipped only when there is no enum parameter.
                        if (null != SelectedEnumParameter)
                        {
                            SelectedEnumParameter.StepUp();
                        }
                        else if (null != SelectedBooleanParameter)
                        {
                            SelectedBooleanParameter.Value = !SelectedBooleanParameter.Value;
                        }
                        break;
                    // The three- and four-position styles step only an enum parameter; a boolean
                    // binding is ignored for them.
                    case BinaryRotaryFunctionStyle.OneLabel3Rotary:
                    case BinaryRotaryFunctionStyle.TwoLabel3Rotary:
                    case BinaryRotaryFunctionStyle.OneLabelOneSupplemental3Rotary:
                        if (null != SelectedEnumParameter)
                        {
                            SelectedEnumParameter.StepUp();
                        }
                        break;
                    case BinaryRotaryFunctionStyle.OneLabel4Rotary:
                    case BinaryRotaryFunctionStyle.TwoLabel4Rotary:
                    case BinaryRotaryFunctionStyle.OneLabelOneSupplemental4Rotary:
                        if (null != SelectedEnumParameter)
                        {
                            SelectedEnumParameter.StepUp();
                        }
                        break;
                }
            
            }
        }
        #endregion

        private void ToggleButtonState(object val, bool enabled)
        {
            UIAction(delegate()
                    {
                        // The cached enum value and enabled state are stored before the switch,
                        // because ToggleValue compares members against EnumValue.
                        if (null != SelectedEnumParameter)
                        {
                            EnumValue = val;
                            EnumEnabled = enabled;
                        }
                        switch (_buttonStyle)
                        {
                            case BinaryRotaryFunctionStyle.OneLabelBinary:
                            case BinaryRotaryFunctionStyle.TwoLabelBinary:
                            case BinaryRotaryFunctionStyle.OneLabelOneSupplementalBinary:
                                if (null != SelectedEnumParameter)
                                {
                                    // With an enum bound, the binary styles take the highlighted
                                    // side from the member order of the cached value.
                                    RotarySelected = ToggleValue(RotarySelected + 1, false) - 1;
                                }
                                else if (null != SelectedBooleanParameter)
                                {
                                    // With a boolean bound, true shows index 0 and false shows
                                    // index 1, read directly from the value.
                                    RotarySelected = ((bool)val) ? 0 : 1;
                                }
                                break;
                            case BinaryRotaryFunctionStyle.OneLabelNRotary:
                                if (null != SelectedEnumParameter)
                                {
                                    // ToggleValue works in the 1-based members' order, so the
                                    // index is raised by one going in and lowered by one coming
                                    // out.
                                    RotarySelected = ToggleValue(RotarySelected + 1, false) - 1;
                                }
                                break;
                            case BinaryRotaryFunctionStyle.OneLabel3Rotary:
                            case BinaryRotaryFunctionStyle.TwoLabel3Rotary:
                            case BinaryRotaryFunctionStyle.OneLabelOneSupplemental3Rotary:
                                RotarySelected = ToggleValue(RotarySelected + 1, false) - 1;
                                break;
                            case BinaryRotaryFunctionStyle.OneLabel4Rotary:
                            case BinaryRotaryFunctionStyle.TwoLabel4Rotary:
                            case BinaryRotaryFunctionStyle.OneLabelOneSupplemental4Rotary:
                                RotarySelected = ToggleValue(RotarySelected + 1, false) - 1;
                                break;
                        }
                    }
                );
        }

        /// <summary>
        /// Returns the Order of the member that equals EnumValue, plus one unless firstTime is set;
        /// if no member matches, the entry passed in is returned unchanged. For example, a member
        /// with Order 2 gives 3, and the caller turns that into index 2.
        /// </summary>
        private int ToggleValue(int toggleEntry, bool firstTime)
        {
            if (null != SelectedEnumParameter)
            {
                Keysight.SA.Data.EnumMemberInfo[] members = SelectedEnumParameter.Members.GetEnumMemberInfo();
                for (int i = 0; i < members.Length; i++)
                {
                    if (0 == members[i].EnumValue.CompareTo(EnumValue))
                    {
                        toggleEntry = members[i].Order;
                        if (firstTime)
                            break;
                        else
                        {
                            toggleEntry++;
                            break;
                        }
                    }
                }
            }
            return toggleEntry;
        }


        protected override void ConfigDrawTexts()
        {
            switch (_buttonStyle)
            {
                case BinaryRotaryFunctionStyle.OneLabelBinary:
                case BinaryRotaryFunctionStyle.OneLabel3Rotary:
                case BinaryRotaryFunctionStyle.OneLabel4Rotary:
                case BinaryRotaryFunctionStyle.OneLabelNRotary:
                    Style = KeyStyle.OneLabelRotary;
                    // The rotary entries are drawn from RotaryTexts, so only the fixed labels go
                    // into KeyTexts.
                    KeyTexts = new string[] { LabelText1 };
                    break;
                case BinaryRotaryFunctionStyle.TwoLabelBinary:
                case BinaryRotaryFunctionStyle.TwoLabel3Rotary:
                case BinaryRotaryFunctionStyle.TwoLabel4Rotary:
                    Style = KeyStyle.TwoLabelsRotary;
                    KeyTexts = new string[] { LabelText1, LabelText2 };
                    break;
                case BinaryRotaryFunctionStyle.OneLabelOneSupplementalBinary:
                case BinaryRotaryFunctionStyle.OneLabelOneSupplemental3Rotary:
                case BinaryRotaryFunctionStyle.OneLabelOneSupplemental4Rotary:
                    Style = KeyStyle.OneLabelOneRegularRotary;
                    KeyTexts = new string[] { LabelText1, SupplementalText };
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            DrawTexts(e.Graphics);
        }

        #region ParameterBindings

        /// <summary>
        /// Binds the button to an enumerated parameter.
        /// </summary>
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
                    // The currently cached value is replayed so the display updates as soon as the
                    // parameter is bound.
                    ToggleButtonState(EnumValue, EnumEnabled);
                }
            }
        }

        /// <summary>
        /// Binds the button to a binary parameter.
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
                    ToggleButtonState(BoolValue, BoolEnabled);
                }
            }
        }

        /// <summary>
        /// The event that indicates the value in the enumeration parameter has changed.  Marks the button for redrawing.
        /// </summary>
        /// <param name="sender">The object triggering the event.</param>
        /// <param name="e">The event arguments.</param>
        protected override void OnEnumParamValueChanged(object sender, EventArgs e)
        {
            // The cache is refreshed from the bound parameter before the toggle runs, because the
            // toggle compares against EnumValue.
            EnumValue = SelectedEnumParameter.Value;
            EnumEnabled = SelectedEnumParameter.Enabled;
            ToggleButtonState(SelectedEnumParameter.Value, SelectedEnumParameter.Enabled);
            base.OnEnumParamValueChanged(sender, e);
        }

        /// <summary>
        /// The event that indicates the value in the binary parameter has changed.  Marks the button for redrawing.
        /// </summary>
        /// <param name="sender">The object triggering the event.</param>
        /// <param name="e">The event arguments.</param>
        protected override void OnBoolParamValueChanged(object sender, EventArgs e)
        {
            ToggleButtonState(SelectedBooleanParameter.Value, SelectedBooleanParameter.Enabled);

            base.OnBoolParamValueChanged(sender, e);
        }
        #endregion
    }
}
