using System;
using System.Collections.Generic;

using Keysight.SA.Data;
using Agilent.SA.AppCommon;
using Agilent.SA.Utils;

namespace Agilent.SA.Application
{
    /// <summary>
    /// This is the class that facilitates branching softkey operation.
    /// </summary>
    public class RotarySoftKeyInfo : SoftKeyInfo, Agilent.SA.Application.IRotarySoftKeyInfo, Agilent.SA.Application.IAlertRotarySoftkeyInfo
    {
        /// <summary>
        /// Display labels, kept parallel to _rotaryObjects: entry i of one always belongs with
        /// entry i of the other, so every add and every update must touch both lists at the same
        /// index.
        /// </summary>
        private List<string> _rotaryTexts;

        /// <summary>
        /// Values handed back when a choice is selected; compared with Equals in UpdateElementText,
        /// so duplicate values leave only the first text reachable.
        /// </summary>
        private List<object> _rotaryObjects;

        private RotaryStyle _ButtonStyle;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="requested_interface">used by child interfaces, should always be typeof(IRotarySoftKeyInfo) when called by panels</param>
        public RotarySoftKeyInfo(System.Type requested_interface)
        {
            // Any type other than IRotarySoftKeyInfo, not just the alert interface, produces an
            // AlertRotaryButton.
            _interfaceType = requested_interface;

            if (_interfaceType == typeof(IRotarySoftKeyInfo))
            {
                _softkeyType = typeof(RotaryButton);
            }
            else
            {
                _softkeyType = typeof(AlertRotaryButton);
            }

            _rotaryTexts = new List<string>();
            _rotaryObjects = new List<object>();
            OwnerClick = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RotarySoftKeyInfo() :
            this(typeof(IRotarySoftKeyInfo))
        { }

        #region Properties
        /// <summary>
        /// Rotary Button Style
        /// </summary>
        public RotaryStyle ButtonStyle
        {
            get
            {
                return _ButtonStyle;
            }
            set
            {
                _ButtonStyle = value;
                // Pushes the new style to an existing key at once; the style decides whether one
                // or two label lines are drawn.
                ApplyProperties();
            }
        }

        /// <summary>
        /// Boolean Parameter object used for constructing a check box if one doesn't already exist in the collection.
        /// </summary>
        protected IBooleanParameter _CheckBoxBoolParameter = null;
        /// <summary>
        /// Boolean Parameter object used for constructing a check box if one doesn't already exist in the collection.
        /// </summary>
        public virtual IBooleanParameter CheckBoxBoolParameter
        {
            get
            {
                return _CheckBoxBoolParameter;
            }
            set
            {
                // Reapplying only on a real change avoids rebuilding the key's element list when
                // the same parameter is assigned again.
                if (_CheckBoxBoolParameter != value)
                {
                    _CheckBoxBoolParameter = value;
                    ApplyProperties();
                }
            }
        }

        /// <summary>
        /// Flag for Rotary Button to tell FSK event listener the owner is the only event receiver
        /// </summary>
        public virtual Boolean OwnerClick { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Applies the label information from the soft key info structure to the soft key.  
        /// This override is used when the soft keys are auto-generated, but a new target
        /// object requires the re-application of label properties
        /// </summary>
        protected override void DoApplyProperties()
        {
            RotaryButton rb = SoftKey as RotaryButton;
            if (rb != null)
            {
                rb.ButtonStyle = ButtonStyle;
                rb.LabelText1 = LabelText1;
                rb.LabelText2 = LabelText2;
                rb.SupplementalText = SupplementalText;
                rb.OwnerClick = OwnerClick;
                // The key's elements are cleared and refilled from the lists so repeated applies
                // do not duplicate entries.
                rb.ClearElement();

                // Bounded by _rotaryObjects; the parallel-list rule keeps _rotaryTexts at the same
                // length.
                for(int i=0; i<_rotaryObjects.Count; i++)
                {
                    rb.AddElement(_rotaryTexts[i], _rotaryObjects[i]);
                }
            }

            // Not an else branch: an AlertRotaryButton can also pass the RotaryButton test above,
            // and then gets both the rotary setup and the message box settings.
            AlertRotaryButton arb = SoftKey as AlertRotaryButton;
            if (arb != null)
            {
                arb.MsgBoxButtons = MsgBoxButtons;
                arb.MsgBoxCaption = MsgBoxCaption;
                arb.MsgBoxIcon = MsgBoxIcon;
                arb.MsgBoxMessage = MsgBoxMessage;
                arb.MsgBoxCheckBox = MsgBoxCheckBox;
                arb.MsgBoxCheckBoxChecked = MsgBoxCheckBoxChecked;
            }

            // The base call runs last, after the rotary and alert settings are already on the key.
            base.DoApplyProperties();
        }

        /// <summary>
        /// Method to add an element to the RotarySoftKeyInfo object
        /// </summary>
        public virtual void AddElement(System.Enum[] elements)
        {   
            foreach (System.Enum val in elements)
            {
                // Falls back to the enum member's name when no GUI abbreviation is found.
                string enumStr = EnumUtils.GetGuiAbbreviation(val, val.ToString());
                _rotaryTexts.Add(enumStr);
                _rotaryObjects.Add(val);   
            }
        }

        /// <summary>
        /// Method to add an element to the RotarySoftKeyInfo object
        /// </summary>
        public virtual void AddElement(String label, object element)
        {
            _rotaryTexts.Add(label);
            _rotaryObjects.Add(element);
        }

        /// <summary>
        /// Method to add an element to the RotarySoftKeyInfo object
        /// </summary>
        public virtual void AddElement(Keysight.SA.Data.IBooleanParameter param)
        {
            if (param == null)
                return;

            // A boolean parameter always becomes two entries with fixed text: "true" maps to true
            // and "false" maps to false. The parameter itself is only checked for null.
            AddElement("true", "false");
        }

        /// <summary>
        /// Method to add an element to the RotarySoftKeyInfo object
        /// </summary>
        public virtual void AddElement(Keysight.SA.Data.IEnumParameter param)
        {
            if (param == null)
                return;

            EnumMemberInfoHashtable elements = param.Members;
            EnumMemberInfo[] enumMeberInfo = elements.GetEnumMemberInfo();
            // A parameter with no member info adds nothing, leaving the key with an empty element
            // list.
            if (enumMeberInfo == null)
                return;

            for (int ii = 0; ii < enumMeberInfo.Length; ii++)
            {
                _rotaryTexts.Add(enumMeberInfo[ii].DisplayName);
                _rotaryObjects.Add(enumMeberInfo[ii].EnumValue);          
            }
        }

        /// <summary>
        /// Method to add an element to the RotarySoftKeyInfo object
        /// </summary>
        public virtual void AddElement(String trueText, String falseText)
        {
            // True is added before false, so true is element 0 and false is element 1.
            AddElement(trueText, true);
            AddElement(falseText, false);
        }

        /// <summary>
        /// Update the element text of the rotary softkeyinfo
        /// </summary>
        public virtual void UpdateElementText(string label, object element)
        {
            //update rotary list
            for (int i = 0; i < _rotaryObjects.Count; i++)
            {
                // Only the first matching element is relabeled. A null entry in _rotaryObjects
                // would throw here.
                if (_rotaryObjects[i].Equals(element))
                {
                    _rotaryTexts[i] = label;
                    break;
                }           
            }

            //check if this softkey is a boolean
            RotaryButton rb = SoftKey as RotaryButton;
            if (rb != null)
            {
                // Keeps an already-created key in step with the stored labels; before the key
                // exists, only the lists change.
                rb.UpdateElementText(label, element);
            }       
        }

        /// <summary>
        /// This method creates the links between the parameter interfaces
        /// and the soft keys created for the panel.
        /// </summary>
        public override SoftKey CreateSoftKey()
        {
            // Elements come from the selected parameters only when none were added explicitly, so
            // explicit AddElement calls take priority.
            if ((_rotaryObjects.Count == 0))
            {
                if (SelectedEnumParameter != null | SelectedBooleanParameter != null)
                {
                    // When both parameters are set, the boolean entries come before the enum
                    // members.
                    if (SelectedBooleanParameter != null) { AddElement(SelectedBooleanParameter); }
                    if (SelectedEnumParameter != null) { AddElement(SelectedEnumParameter); }
                }
            }
            return base.CreateSoftKey();
        }
        #endregion
        #region MultiLine Labels
        public override void SetMultilineLabels(string multilineText)
        {
            // Null or empty text leaves both the style and the labels unchanged.
            if (string.IsNullOrEmpty(multilineText)) return;
            //if we have a multi-line string, make sure the ButtonStyle is configured to handle it
            bool hasMultilines = false;
            foreach (var str in LabelLineSeparators)
            {
                if (multilineText.Contains(str))
                {
                    hasMultilines = true;
                    break;
                }
            }
            // One-label styles are widened to their two-label versions so a multi-line label can
            // be shown; other styles are left as they are.
            if (hasMultilines)
            {
                switch (ButtonStyle)
                {
                    case RotaryStyle.OneLabelBinary:
                        ButtonStyle = RotaryStyle.TwoLabelBinary;
                        break;
                    case RotaryStyle.OneLabelRotary:
                        ButtonStyle = RotaryStyle.TwoLabelRotary;
                        break;
                }
            }

            base.SetMultilineLabels(multilineText);
        }


        protected override void SetLabelStyle(int labelCount)
        {
            // Only the label count changes; binary stays binary and rotary stays rotary. Any other
            // style is left alone.
            switch (ButtonStyle)
            {
                case RotaryStyle.OneLabelBinary:
                case RotaryStyle.TwoLabelBinary:
                    if (labelCount == 1)
                    {
                        ButtonStyle = RotaryStyle.OneLabelBinary;
                    }
                    else
                    {
                        ButtonStyle = RotaryStyle.TwoLabelBinary;
                    }
                    break;
                case RotaryStyle.OneLabelRotary:
                case RotaryStyle.TwoLabelRotary:
                    if (labelCount == 1)
                    {
                        ButtonStyle = RotaryStyle.OneLabelRotary;
                    }
                    else
                    {
                        ButtonStyle = RotaryStyle.TwoLabelRotary;
                    }
                    break;
            }
        }
        #endregion
    }
}
