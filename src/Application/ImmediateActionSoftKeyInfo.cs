/*
 * Describes an immediate-action softkey and pushes its settings onto whichever button control it
 * is bound to. The constructor picks the button class from the requested interface. Property
 * setters store a value and call ApplyProperties, and DoApplyProperties copies the stored values
 * onto SoftKey according to its concrete button type. For the auto variant, BindEvents ties the
 * key to SelectedBooleanParameter, so parameter changes update the highlight and clicks turn auto
 * on; UnbindEvents undoes that. SetLabelStyle and SetSupplementalStyle move ButtonStyle between
 * ImmediateActionStyle layouts as the label and supplemental counts change.
 */
using System;

using Agilent.SA.AppCommon;

using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Info class for immediate action SoftKeys.
    /// </summary>
    public class ImmediateActionSoftKeyInfo : SoftKeyInfo, IImmediateActionSoftKeyInfo, IAlertImmediateActionSoftKeyInfo, IAutoSoftKeyInfo, IImmediateActionWithImageSoftKeyInfo
    {
		#region Properties
		/// <summary>
		/// Auto state as last set through the Auto property; it drives the highlight and the
		/// AutoButton's own Auto flag.
		/// </summary>
		protected bool _Auto;
        /// <summary>
        /// Image handed to an ImmediateActionButtonWithImage in DoApplyProperties; other button
        /// types ignore it.
        /// </summary>
        protected System.Drawing.Bitmap _IconImage;

        /// <summary>
        /// The four checks compare against distinct interfaces, so at most one assigns
        /// _softkeyType; any other interface leaves it as the base class left it. The style always
        /// starts as OneLabel.
        /// </summary>
        public ImmediateActionSoftKeyInfo(Type requested_interface)
        {
            _interfaceType = requested_interface;
            _buttonStyle = ImmediateActionStyle.OneLabel;

            if (_interfaceType == typeof(IImmediateActionSoftKeyInfo))
            {
                _softkeyType = typeof(ImmediateActionButton);
            }
			
			if (_interfaceType == typeof(IAlertImmediateActionSoftKeyInfo))
            {
                _softkeyType = typeof(AlertImmediateActionButton);
            }

            if (_interfaceType == typeof(IAutoSoftKeyInfo))
            {
                _softkeyType = typeof(AutoButton);
            }

            if(_interfaceType == typeof(IImmediateActionWithImageSoftKeyInfo))
            {
                _softkeyType = typeof(ImmediateActionButtonWithImage);
            }
        }
		
		#region ImmediateActionSoftKeyInfoFACTORY
        /// <summary>
        /// Parameterless form for the plain immediate-action interface; subclass constructors that
        /// don't chain explicitly also run through here first.
        /// </summary>
        public ImmediateActionSoftKeyInfo()
            : this(typeof(IImmediateActionSoftKeyInfo))
        {
            
        }
		#endregion
		
        /// <summary>
        /// Gets or sets the style of the immediate action softkey's softkey buttons.
        /// </summary>
        /// <value>The style of the immediate action softkey's buttons.</value>
        public ImmediateActionStyle ButtonStyle 
        {
            get
            {
                // _buttonStyle is kept by the base class, hence the cast back to
                // ImmediateActionStyle.
                return (ImmediateActionStyle)_buttonStyle;
            }

            set
            {
                
                // There is no equality check, so every assignment, including those from
                // SetLabelStyle and SetSupplementalStyle, re-applies properties to the button.
                _buttonStyle = value;
                ApplyProperties();
            }
        }

        public virtual System.Drawing.Bitmap IconImage 
        {
            get { return _IconImage; }
            set 
            { 
                 _IconImage = value;
                 ApplyProperties();
            }
        }

        /// <summary>
        /// Keeps three things in step: the info's selected state, its KeyState (Highlit when auto,
        /// Normal otherwise) and, when the bound control is an AutoButton, that button's Auto flag.
        /// </summary>
        public virtual bool Auto
        {
            get
            {
                return _Auto;
            }

            set
            {
                _Auto = value;
                SelectedKeyState = _Auto;
                KeyState = _Auto ? SoftKeyStates.Highlit : SoftKeyStates.Normal;
                if (SoftKey != null)      //for business objects (e.g. softpanel) SoftKey will be null, so this is just to catch that 
                {
                    // Other button types are left alone; only the info's own state changes for
                    // them.
                    AutoButton b = SoftKey as AutoButton;
                    if (b != null)
                    {
                        b.Auto = _Auto;
                    }
                }                

            }

        }
        #endregion

        /// <summary>
        /// Each cast is tested on its own, so a button that is several of these types receives
        /// every matching group of fields. The base call runs last to apply the shared properties.
        /// </summary>
        protected override void DoApplyProperties()
        {
            ImmediateActionButton button = SoftKey as ImmediateActionButton;
            if (button != null)
            {
                button.ButtonStyle = ButtonStyle;
                button.LabelText1 = LabelText1;
                button.LabelText2 = LabelText2;
                button.LabelText3 = LabelText3;
                button.SupplementalText = SupplementalText;
                button.SupplementalText2 = SupplementalText2;
            }
			
			AlertImmediateActionButton alertImmediateActionButton = SoftKey as AlertImmediateActionButton;
			if (alertImmediateActionButton != null)
            {
                alertImmediateActionButton.MsgBoxButtons = MsgBoxButtons;
                alertImmediateActionButton.MsgBoxCaption = MsgBoxCaption;
                alertImmediateActionButton.MsgBoxIcon = MsgBoxIcon;
                alertImmediateActionButton.MsgBoxMessage = MsgBoxMessage;
                alertImmediateActionButton.MsgBoxCheckBox = MsgBoxCheckBox;
                alertImmediateActionButton.MsgBoxCheckBoxChecked = MsgBoxCheckBoxChecked;
            }

            ImmediateActionButtonWithImage  button_with_image = SoftKey as ImmediateActionButtonWithImage;
            if (button_with_image != null)
            {
                button_with_image.IconImage = IconImage;
            }

            base.DoApplyProperties();
        }

		#region Action Management
		/// <summary>
		/// Wiring happens only for the auto interface when both a control and a boolean parameter
		/// exist. Auto is then seeded from the parameter, so the highlight is right before the
		/// first change event.
		/// </summary>
		public override void BindEvents()
		{
            base.BindEvents();

            IBooleanParameter param = SelectedBooleanParameter;
            if (SoftKey != null && _interfaceType == typeof(IAutoSoftKeyInfo) && param != null)
			{
				param.AfterValueChanged += OnAutoChanged;
				SoftKey.Click += OnAutoClicked;
                Auto = param.Value;
			}
		}
		
		/// <summary>
		/// Uses the same three conditions as BindEvents, so it removes the handlers BindEvents
		/// added before the base class unbinds its own.
		/// </summary>
		public override void UnbindEvents()
		{
            IBooleanParameter param = SelectedBooleanParameter;
            if (SoftKey != null && _interfaceType == typeof(IAutoSoftKeyInfo) && param != null)
			{
				param.AfterValueChanged -= OnAutoChanged;
				SoftKey.Click -= OnAutoClicked;
			}

            base.UnbindEvents();
		}

		/// <summary>
		/// Parameter-to-key direction: any change to the boolean parameter, whether from a click or
		/// elsewhere, re-derives Auto and with it the highlight.
		/// </summary>
		private void OnAutoChanged(object sender, EventArgs ea)
		{
            IBooleanParameter param = SelectedBooleanParameter;
            if (param != null && _interfaceType == typeof(IAutoSoftKeyInfo))
			{
                Auto = param.Value;
			}
		}

		/// <summary>
		/// Key-to-parameter direction: a click only ever sets the parameter to true. The resulting
		/// AfterValueChanged event then updates Auto through OnAutoChanged.
		/// </summary>
		private void OnAutoClicked(object sender, EventArgs ea)
		{
            IBooleanParameter param = SelectedBooleanParameter;
            if (param != null && _interfaceType == typeof(IAutoSoftKeyInfo))
            {
                param.Value = true;
            }
		}
		#endregion

		/// <summary>
		/// Moves to a layout with the requested label count and keeps a supplemental line where the
		/// current style has one. For example, OneLabelOneSupplemental becomes
		/// TwoLabelsOneSupplemental for labelCount 2, and also for labelCount 3. Styles not listed
		/// in a case, and counts other than 1 to 3, are left unchanged.
		/// </summary>
		protected override void SetLabelStyle(int labelCount)
		{
			if (labelCount == 1)
			{
				switch (ButtonStyle)
				{
					case ImmediateActionStyle.TwoLabels:
					case ImmediateActionStyle.ThreeLabels:
						ButtonStyle = ImmediateActionStyle.OneLabel;
						break;
					case ImmediateActionStyle.TwoLabelsOneSupplemental:
						ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
						break;
				}
			}
			if (labelCount == 2)
			{
				switch (ButtonStyle)
				{
					case ImmediateActionStyle.OneLabel:
						ButtonStyle = ImmediateActionStyle.TwoLabels;
						break;
					case ImmediateActionStyle.OneLabelOneSupplemental:
					case ImmediateActionStyle.OneLabelTwoSupplemental:
						ButtonStyle = ImmediateActionStyle.TwoLabelsOneSupplemental;
						break;
				}
			}
			if (labelCount == 3)
			{
				switch (ButtonStyle)
				{
					case ImmediateActionStyle.OneLabel:
					case ImmediateActionStyle.TwoLabels:
						ButtonStyle = ImmediateActionStyle.ThreeLabels;
						break;
					case ImmediateActionStyle.OneLabelOneSupplemental:
					case ImmediateActionStyle.OneLabelTwoSupplemental:
						ButtonStyle = ImmediateActionStyle.TwoLabelsOneSupplemental;
						break;
				}
			}

		}
		
		/// <summary>
		/// With a count of 1, any one-label style becomes OneLabelOneSupplemental, so
		/// OneLabelTwoSupplemental drops a line; TwoLabels gains one and ThreeLabels stays as it
		/// is. With a count of 2, only one-label styles switch to OneLabelTwoSupplemental, and two-
		/// and three-label styles keep their layout. Other counts change nothing.
		/// </summary>
		protected override void SetSupplementalStyle(int supplementalCount)
		{
			if (supplementalCount == 1)
			{
				switch (ButtonStyle)
				{
					case ImmediateActionStyle.OneLabel:
					case ImmediateActionStyle.OneLabelOneSupplemental:
					case ImmediateActionStyle.OneLabelTwoSupplemental:
						ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
						break;
					case ImmediateActionStyle.TwoLabels:
						ButtonStyle = ImmediateActionStyle.TwoLabelsOneSupplemental;
						break;
					case ImmediateActionStyle.ThreeLabels:
						break;
				}
			}
			if (supplementalCount == 2)
			{
				switch (ButtonStyle)
				{
					case ImmediateActionStyle.OneLabel:
					case ImmediateActionStyle.OneLabelOneSupplemental:
					case ImmediateActionStyle.OneLabelTwoSupplemental:
						ButtonStyle = ImmediateActionStyle.OneLabelTwoSupplemental;
						break;
					case ImmediateActionStyle.TwoLabelsOneSupplemental:
						break;
				}
			}
		}
	}
}
