namespace Agilent.SA.AppCommon
{
    using Keysight.SA.Data;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;

    public class RotaryButton : SoftKey
    {
        private RotaryStyle _buttonStyle;
        /// <summary>
        /// Parallel to RotaryTexts: index i in this list is the value shown by label i. Every add
        /// or clear must touch both lists together, or the highlight lookup will pair the wrong
        /// label with a value.
        /// </summary>
        private System.Collections.Generic.List<object> _rotaryObjects;
        private object _selectedEntry;
        private Container components = null;

        public RotaryButton()
        {
            InitializeComponent();
            _rotaryObjects = new List<object>();
        }

        public bool OwnerClick { get; set; }

        #region Properties

        [DefaultValue(RotaryStyle.OneLabelBinary)]
        public RotaryStyle ButtonStyle
        {
            get
            {
                return _buttonStyle;
            }

            set
            {
                // The change is marshalled through UIAction so the field write and the repaint are
                // done by the UI path even when the caller is on another thread.
                UIAction(new Action(() =>
                {
                    _buttonStyle = value;
                    this.Invalidate();
                }));
            }
        }
        #endregion Properties

        #region public methods

        /// <summary>
        /// Add each element's label and its corresponding object. Construct the list of
        /// objects to pass up and the text for the rotary labels.
        /// </summary>
        /// <param name="label">
        /// The label that corresponds to the specified element.
        /// </param>
        /// <param name="element">
        /// The object being represented by the specified label.
        /// </param>
        public void AddElement(string label, object element)
        {
            // The label and the object are appended as a pair so that both lists keep the same
            // length and indexing.
            RotaryTexts.Add(label);
            _rotaryObjects.Add(element);
        }

        /// <summary>
        /// Add an element for each member of the enum parameter
        /// </summary>
        public void AddElement(IEnumParameter param)
        {
            if (param == null)
            {
                return;
            }

            // Loop through the enum members, taking each enum member's display name and adding a
            // corresponding element to the rotary button using a generic object.
            EnumMemberInfoHashtable enumMemberInfoHashTable = param.Members;
            EnumMemberInfo[] memberArray = enumMemberInfoHashTable.GetEnumMemberInfo();

            if (memberArray == null)
            {
                return;
            }

            for (int i = 0; i < memberArray.Length; i++)
            {
                this.RotaryTexts.Add(memberArray[i].DisplayName);
                _rotaryObjects.Add(memberArray[i].EnumValue);
            }

            // Now that we have added all the params so they properly map up,
            // set the selected EnumParameter so the label is displayed correctly.
            this.SelectedEnumParameter = param;
        }

        public void AddElement(string trueText, string falseText, IBooleanParameter bp)
        {
            if (bp == null)
            {
                return;
            }

            AddElement(trueText, true);
            AddElement(falseText, false);

            // As with the enum overload, this comes after both elements exist so the first paint
            // finds the true/false pair.
            this.SelectedBooleanParameter = bp;
        }

        public void AddElement(StringCollection rotarytext, ArrayList numbers, INumericParameter ip)
        {
            // Mismatched lengths would leave labels without values, so nothing is added at all. A
            // null rotarytext or numbers throws here rather than returning.
            if (ip == null || rotarytext.Count != numbers.Count)
            {
                return;
            }

            // Loop through the string collection, taking each rotary display name and adding a
            // corresponding element to the rotary button using a generic object.
            for (int i = 0; i < numbers.Count; i++)
            {
                this.AddElement(rotarytext[i], numbers[i]);
            }

            // Now that we have added all the params so they properly map up,
            // set the selected dataparameter so the label is displayed correctly.
            this.SelectedDataParameter = ip;
        }

        /// <summary>
        /// Only the lists are emptied. The bound parameters and the captured value stay, so a later
        /// paint may keep the old highlight index.
        /// </summary>
        public void ClearElement()
        {
            RotaryTexts.Clear();
            _rotaryObjects.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawTexts(e.Graphics);
        }
        #endregion

        #region Member methods

        protected override void ConfigDrawTexts()
        {
            // While no value has been captured yet, the highlight is left as it is and only the
            // labels and style are rebuilt.
            if (_selectedEntry != null)
            {
                // Special case for the yes/no overload, which stores true at index 0 and false at
                // index 1. The null check on the first object tells this layout apart from a list
                // whose first object is a real value. Here the boolean value alone picks the
                // highlighted label: true selects 0 and false selects 1.
                if (RotaryTexts.Count == 2 && this.SelectedBooleanParameter != null && this._rotaryObjects[0] == null)
                {
                    this.RotarySelected = ((bool)_selectedEntry) ? 0 : 1;
                }
                else
                {
                    // The loop does not stop at the first match, so if two objects compare equal
                    // the last matching index wins. If nothing matches, RotarySelected keeps its
                    // previous value.
                    for (int i = 0; i < RotaryTexts.Count; i++)
                    {
                        if (_selectedEntry.Equals(_rotaryObjects[i]))
                        {
                            RotarySelected = i;
                        }
                    }
                }
            }

            switch (_buttonStyle)
            {
                case RotaryStyle.OneLabelBinary:
                    KeyTexts = new string[] { LabelText1 };
                    Style = SoftKey.KeyStyle.OneLabelRotary;
                    break;

                case RotaryStyle.TwoLabelBinary:
                    KeyTexts = new string[] { LabelText1, LabelText2 };
                    Style = SoftKey.KeyStyle.TwoLabelsRotary;
                    break;

                case RotaryStyle.OneLabelOneSupplementalBinary:
                    KeyTexts = new string[] { LabelText1, SupplementalText };
                    Style = SoftKey.KeyStyle.OneLabelOneRegularRotary;
                    break;

                case RotaryStyle.OneLabelRotary:
                    KeyTexts = new string[] { LabelText1 };
                    Style = SoftKey.KeyStyle.OneLabelRotary;
                    break;

                case RotaryStyle.TwoLabelRotary:
                    KeyTexts = new string[] { LabelText1, LabelText2 };
                    Style = SoftKey.KeyStyle.TwoLabelsRotary;
                    break;

                case RotaryStyle.OneLabelOneSupplementalRotary:
                    KeyTexts = new string[] { LabelText1, SupplementalText };
                    Style = SoftKey.KeyStyle.OneLabelOneRegularRotary;
                    break;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // The base class has already handled the click. In help mode the parameter must not be
            // stepped, so the method returns early.
            if (AppHelpProvider.State)
            {
                // If we are in help, return here so the parent class
                // (SoftKey) base click event will be processed.
                return;
            }

            // When OwnerClick is set, the owner handles the press itself and the parameter is not
            // stepped here.
            if (OwnerClick)
            {
                return;
            }

            ToggleRotary();
        }

        public void ToggleRotary()
        {
            if (!DisplayEnabled)
            {
                return;
            }

            // The binary styles can also toggle a boolean parameter. The rotary styles only step
            // enum or numeric parameters, so a bool bound to a rotary style does nothing when
            // pressed.
            switch (_buttonStyle)
            {
                case RotaryStyle.OneLabelBinary:
                case RotaryStyle.TwoLabelBinary:
                case RotaryStyle.OneLabelOneSupplementalBinary:

                    // If several parameters are bound, only the first non-null one in the order
                    // enum, boolean, data is changed.
                    if (SelectedEnumParameter != null)
                    {
                        // Each click changes the selection to the next member in succession
                        SelectedEnumParameter.StepUp();
                    }
                    else if (SelectedBooleanParameter != null)
                    {
                        SelectedBooleanParameter.Value = !SelectedBooleanParameter.Value;
                    }
                    else if (SelectedDataParameter != null)
                    {
                        SelectedDataParameter.StepUp();
                    }
                    break;

                case RotaryStyle.OneLabelRotary:
                case RotaryStyle.TwoLabelRotary:
                case RotaryStyle.OneLabelOneSupplementalRotary:
                    if (SelectedEnumParameter != null)
                    {
                        SelectedEnumParameter.StepUp();
                    }
                    else if (SelectedDataParameter != null)
                    {
                        SelectedDataParameter.StepUp();
                    }
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        #endregion Member methods

        #region Properties

        /// <summary>
        /// SelectedBooleanParameter - property for an IBooleanParameter that can be associated with
        /// the SoftKey.
        /// </summary>
        public override IBooleanParameter SelectedBooleanParameter
        {
            get
            {
                return base.SelectedBooleanParameter;
            }
            set
            {
                base.SelectedBooleanParameter = value;
                // The current value is captured at binding time, so the highlight is right before
                // any value-changed event arrives.
                _selectedEntry = BoolValue;
                DoInvalidate();
            }
        }

        /// <summary>
        /// SelectedEnumParameter - property for an IEnumParameter that can be associated with
        /// the SoftKey.
        /// </summary>
        public override IEnumParameter SelectedEnumParameter
        {
            get
            {
                return base.SelectedEnumParameter;
            }
            set
            {
                base.SelectedEnumParameter = value;
                _selectedEntry = EnumValue;
                DoInvalidate();
            }
        }
        #endregion Properties

        #region Event Handlers

        protected override void OnEnumParamValueChanged(object sender, EventArgs e)
        {
            base.OnEnumParamValueChanged(sender, e);
            IEnumParameter param = sender as IEnumParameter;

            if (param != null)
            {
                // The value is cached for ConfigDrawTexts, which maps it back to a label index on
                // the next paint.
                _selectedEntry = param.Value;
                DoInvalidate();
            }
        }

        protected override void OnBoolParamValueChanged(object sender, EventArgs e)
        {
            base.OnBoolParamValueChanged(sender, e);
            IBooleanParameter param = sender as IBooleanParameter;

            if (param == null)
            {
                return;
            }

            _selectedEntry = param.Value;
            DoInvalidate();
        }

        protected override void OnDataParamFormattedValueChanged(object sender, EventArgs e)
        {
            base.OnDataParamFormattedValueChanged(sender, e);
            IParameter param = sender as IParameter;

            if (param != null)
            {
                // For numeric parameters the value is refreshed on formatted-value changes. It
                // must Equals one of the objects supplied in the numbers list for a label to light
                // up.
                _selectedEntry = param.Value;
                DoInvalidate();
            }
        }
        #endregion Event Handlers

        #region Helper Methods

        public void UpdateElementText(string label, object element)
        {
            for (int i = 0; i < _rotaryObjects.Count; i++)
            {
                // The comparison uses the stored object's Equals, so a null entry in the list
                // throws here. Only the first match is renamed.
                if (_rotaryObjects[i].Equals(element))
                {
                    RotaryTexts[i] = label;
                    this.Invalidate();
                    return; // got it done, exit
                }
            }
        }
        #endregion Helper Methods
    }
}
