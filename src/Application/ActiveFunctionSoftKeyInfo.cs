/*
 * Holds the settings of an active-function soft key and copies them onto an
 * AppCommon.ActiveFunctionButton. Each property setter stores its value and then calls
 * ApplyProperties. DoApplyProperties pushes the style, labels, supplemental texts and binary texts
 * onto the button when SoftKey is one, then defers to the base. The ApplySelectedParameters,
 * ApplyEnabled and ApplyVisible overrides point the parent panel's active function at
 * SelectedDataParameter while the key is selected, enabled and visible, and clear it when a
 * selected key becomes disabled or hidden. SetLabelStyle switches between the one-label and
 * two-label data styles to match the label count.
 */
using System.Windows.Forms;

using Agilent.SA.AppCommon;
using Agilent.SA.Dsp;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    /// <summary>
    /// The class encapsulating all properties of a ActiveFunctionButton
    /// that can be manipulated directly or through XML generation.
    /// See the IActiveFuctionSoftKeyInfo interface.
    /// </summary>
    public class ActiveFunctionSoftKeyInfo : SoftKeyInfo, Agilent.SA.Application.IActiveFunctionSoftKeyInfo
    {
        ActiveFunctionStyle _ButtonStyle;
        string _BinaryLeftText;
        string _BinaryRightText;
        bool   _BinaryToggle;
        /// <summary>
        /// _BinaryVisible and _Annotation start as true; the other fields start at their type
        /// defaults (null, false, or the enum's zero value).
        /// </summary>
        bool   _BinaryVisible = true;
        bool   _Annotation = true; 

        /// <summary>
        /// Constructor
        /// </summary>
        public ActiveFunctionSoftKeyInfo() : base()
        {
            // Both type fields are inherited, and the base constructor runs first, so these
            // assignments replace whatever the base set and tie this info to ActiveFunctionButton
            // and its interface.
            _softkeyType    = typeof(AppCommon.ActiveFunctionButton);
            _interfaceType  = typeof(Agilent.SA.Application.IActiveFunctionSoftKeyInfo);
    
        }

        public ActiveFunctionStyle ButtonStyle
        {
            get {return _ButtonStyle;}
            set 
            {
                _ButtonStyle = value; 
                // Every setter in this class stores the field before calling ApplyProperties, so
                // the new value is already in place when DoApplyProperties copies it to the
                // button.
                ApplyProperties();
            }
        }

        public string BinaryLeftText
        {
            get {return _BinaryLeftText;}
            set 
            {
                _BinaryLeftText = value;
                ApplyProperties();
            }
        }

        public string BinaryRightText
        {
            get {return _BinaryRightText;}
            set 
            {
                _BinaryRightText = value;
                ApplyProperties();
            }
        }

        public bool BinaryToggle
        {
            get {return(_BinaryToggle);}
            set
            {
                _BinaryToggle = value;
                ApplyProperties();
            }
        }

        public bool BinaryVisible
        {
            get {return(_BinaryVisible);}
            set 
            {
                _BinaryVisible = value;
                ApplyProperties();
            }
        }

        /// <summary>
        /// determines if the active function is annotated,
        /// when applied to the panel 
        /// </summary>
        public bool Annotation
        {
            get { return (_Annotation); }
            set
            {
                _Annotation = value;
                ApplyProperties(); 
            }
        }
        protected override void DoApplyProperties()
        {
            // The 'as' cast gives null when there is no key yet or it is another button type; then
            // nothing is copied here, but the base override still runs.
            ActiveFunctionButton key = SoftKey as AppCommon.ActiveFunctionButton;
            if (key != null)
            {
                key.ButtonStyle = ButtonStyle;
                key.LabelText1 = LabelText1;
                key.LabelText2 = LabelText2;
                key.SupplementalText = SupplementalText;
                key.SupplementalText2 = SupplementalText2;
                key.BinaryLeftText = BinaryLeftText;
                key.BinaryRightText = BinaryRightText;

                // The stored BinaryToggle is written only when neither SelectedEnumParameter nor
                // SelectedBooleanParameter is set; with either one set, this method leaves the
                // button's toggle untouched.
                if(SelectedEnumParameter == null && SelectedBooleanParameter == null)
                    key.BinaryToggle = BinaryToggle;

                key.BinaryDataVisible = BinaryVisible;
            }
            base.DoApplyProperties();
        }

        /// <summary>
        /// Applies the SelectedDataParameter only if this soft key is 
        /// selected 
        /// </summary>
        protected override void ApplySelectedParameters()
        {
            // The base work runs first. Then, only for a key that exists and is enabled, visible
            // and selected, the parent's active function is pointed at SelectedDataParameter; a
            // parent that is not a SoftPanel is ignored.
            base.ApplySelectedParameters();

            if (SoftKey != null
                    && Enabled
                    && Visible
                    && KeyState == Agilent.SA.AppCommon.SoftKeyStates.Selected)
            {
                Agilent.SA.AppCommon.SoftPanel sp 
                    = SoftKey.Parent as Agilent.SA.AppCommon.SoftPanel;

                if (sp != null)
                {
                    sp.ActiveFunction.SelectedObject = SelectedDataParameter;
                }

            }

        }

        protected override void ApplyEnabled()
        {
            // Apply the base
            base.ApplyEnabled();

            if (this.SoftKey != null 
                    && this.Visible 
                    && this.KeyState == Agilent.SA.AppCommon.SoftKeyStates.Selected)
            {
                Agilent.SA.AppCommon.SoftPanel sp 
                    = this.SoftKey.Parent as Agilent.SA.AppCommon.SoftPanel;

                if (sp != null)
                {
                    // Here Enabled chooses the value: an enabled key binds SelectedDataParameter,
                    // and a disabled one sets null, so a selected but disabled key leaves nothing
                    // bound to the active function.
                    if (this.Enabled == true)
                        sp.ActiveFunction.SelectedObject = this.SelectedDataParameter;
                    else
                        sp.ActiveFunction.SelectedObject = null;
                }
            }
        }

        protected override void ApplyVisible()
        {
            // Apply the base
            base.ApplyVisible();

            if (this.SoftKey != null 
                    && this.Enabled 
                    && this.KeyState == Agilent.SA.AppCommon.SoftKeyStates.Selected)
            {
                // Same pattern as ApplyEnabled with the roles swapped: Enabled is part of the
                // guard and Visible chooses between the parameter and null. The parent is matched
                // as a CommonSoftPanel here.
                Agilent.SA.AppCommon.CommonSoftPanel sp 
                    = this.SoftKey.Parent as Agilent.SA.AppCommon.CommonSoftPanel;

                if (sp != null)
                {
                    if (this.Visible == true)
                        sp.ActiveFunction.SelectedObject = this.SelectedDataParameter;
                    else
                        sp.ActiveFunction.SelectedObject = null;
                }
            }
        }

        /// <summary>
        /// Switch between the one and two label styles.
        /// </summary>
        protected override void SetLabelStyle(int labelCount)
        {
            switch (this.ButtonStyle)
            {
                case ActiveFunctionStyle.OneLabelOneData:
                case ActiveFunctionStyle.TwoLabelsOneData:
                    // Only these two styles are adjusted, and any other style is left as it is.
                    // For example, a OneLabelOneData key given labelCount 2 becomes
                    // TwoLabelsOneData, while a count of 0 or 1 maps back to OneLabelOneData.
                    // Assigning through the property also calls ApplyProperties.
                    if (labelCount > 1)
                        this.ButtonStyle = ActiveFunctionStyle.TwoLabelsOneData;
                    else
                        this.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
                    break;
            }
        }
    }
}
