using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Application;
using Agilent.SA.SystemInternal;
using Keysight.SA.Data;
using Agilent.SA.Types.Internal;

namespace Agilent.SA.AppCommon
{
    public class OneOfNBranchButton : SoftKey
    {
        private System.ComponentModel.Container components;
        private OneOfNBranchStyle _buttonStyle = OneOfNBranchStyle.OneLabelOneReadback;

        private string _readback1;
        private string _readback2;

        public OneOfNBranchButton()
        {
            InitializeComponent();
        }

        [Description("Select the button style for text settings.")]
        [DefaultValue(OneOfNBranchStyle.OneLabelOneReadback)]

        public OneOfNBranchStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set
            {
                UIAction(
                    () =>
                        {
                            _buttonStyle = value;
                            Invalidate();
                        });
            }
        }

        [DefaultValue("Readback1")]
        [Localizable(true)]
        public string Readback1
        {
            get { return _readback1; }
            set
            {
                _readback1 = value;
                // Readback setters write the field directly and only the repaint goes through
                // DoInvalidate; the enum and data paths instead write both fields inside UIAction.
                DoInvalidate();
            }
        }


        [DefaultValue("Readback2")]
        [Localizable(true)]
        public string Readback2
        {
            get { return _readback2; }
            set
            {
                _readback2 = value;
                DoInvalidate();
            }
        }

        private SoftPanel _branchContext;

        /// <summary>
        /// Gets or sets the the context to navigate the user to when the corresponding soft key is pressed.
        /// </summary>
        /// <value>The assigned softpanel is used as the context to branch to, if this value is null no action is taken.</value>
        [Description("The assigned softpanel is used as the context to branch to, if this value is null no action is taken")]
        [DefaultValue(null)]
        [Browsable(false)]
        public SoftPanel BranchContext
        {
            // Reading this property raises BranchButtonActive on every access, not only once, so
            // any code that merely inspects the context also fires the event.
            get
            {
                // This event is to ensure that this branch context key is visible in case other OneOfNButtons need to be configured,
                // it is not visible only in the case when it is inactivebranch context
                // This will be fired always from the BranchContext property
                if (BranchButtonActive != null)
                    BranchButtonActive(this, null);

                return _branchContext;
            }
            set
            {
                _branchContext = value;
                // Activation info is rebuilt from the panel on every set, including when the panel
                // is null.
                BranchContextInfo = new SoftPanelActivationInfo(_branchContext);
            }
        }

        /// <summary>
        /// Occurs when [branch button active].
        /// This event is raised only when the branch softkey property is accessed one time
        /// This is used when the branch soft key needs to be made visible in other trigger scenarios
        /// </summary>
        public event EventHandler BranchButtonActive;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawArrow(e.Graphics);
            DrawLables(e);
        }

        protected virtual void DrawLables(PaintEventArgs e)
        {
            // The branch flag is set before drawing so DrawTexts lays out the texts in branch
            // form.
            IsBranchStyle = true;
            DrawTexts(e.Graphics);
        }

        /// <summary>
        /// Chooses the text layout from the branch style; each case pairs a KeyStyle with an array
        /// whose length matches that layout, two texts for OneLabelOneRegular and three for the
        /// others.
        /// </summary>
        protected override void ConfigDrawTexts()
        {
            IsBranchStyle = true;

            // A style outside these four cases leaves Style and KeyTexts as they were.
            switch (_buttonStyle)
            {
                case OneOfNBranchStyle.OneLabelOneReadback:
                    {
                        Style = KeyStyle.OneLabelOneRegular;
                        KeyTexts = new[] { LabelText1, Readback1 };
                        break;
                    }
                case OneOfNBranchStyle.TwoLabelOneReadback:
                    {
                        Style = KeyStyle.TwoLabelsOneRegular;
                        KeyTexts = new[] { LabelText1, LabelText2, Readback1 };
                        break;
                    }
                case OneOfNBranchStyle.OneLabelOneReadbackOneSupplemental:
                    {
                        Style = KeyStyle.OneLabelTwoRegulars;
                        KeyTexts = new[] { LabelText1, SupplementalText, Readback1 };
                        break;
                    }
                case OneOfNBranchStyle.OneLabelTwoReadback:
                    {
                        Style = KeyStyle.OneLabelTwoRegulars;
                        KeyTexts = new[] { LabelText1, Readback1, Readback2 };
                        break;
                    }
            }
        }

        public override IParameter SelectedDataParameter
        {
            get { return base.SelectedDataParameter; }
            set
            {
                base.SelectedDataParameter = value;
                // Data and int parameters give a single formatted value, so only the first
                // readback is replaced and Readback2 is left untouched.
                if (value != null)
                    // Data and int parameters
                    UpdateReadback(SelectedDataParameter.FormattedValue);
            }
        }

        protected override void OnDataParamFormattedValueChanged(object sender, EventArgs e)
        {
            base.OnDataParamFormattedValueChanged(sender, e);
            if (SelectedDataParameter != null)
                UpdateReadback(SelectedDataParameter.FormattedValue);
        }

        protected override void OnEnumParamValueChanged(object sender, EventArgs e)
        {
            base.OnEnumParamValueChanged(sender, e);

            // Get Readback Partition from the state chart tracker which handles modes in
            //  all combinations.
            if (SelectedEnumParameter != null)
            {
                string readback1, readback2;
                // Enum parameters can supply two readback lines; both are fetched off the UI
                // thread and then written together so a paint never sees one new and one old
                // value.
                SoftKeyInfo.GetReadback(SelectedEnumParameter, out readback1, out readback2);
                UIAction( () =>
                                                                 {
                                                                     _readback1 = readback1;
                                                                     _readback2 = readback2;
                                                                     Invalidate();
                }
                        );
            }
        }

        private void UpdateReadback(string val)
        {
            UIAction( () =>
                                             {
                                                 // These shouldn't be partitioned out to the GetReadback method. GetReadback is for internal use only
                                                 _readback1 = val;
                                                 Invalidate();
            }
            );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
