using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;

using Keysight.SA.Data;

using Agilent.SA.AppCommon;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Types;
using Agilent.SA.Utils;

using Keysight.Ccl.Api;


namespace Agilent.SA.Application
{
	/// <summary>
	/// An object used to define properties and events to be used at soft key creation.
	/// This stores the information rather than acting as the actual soft key object.
	/// </summary>
	[Serializable]
    public class SoftKeyInfo : ISoftKeyInfo, IOneOfNSelectionInfo, IBranchInfo, IDisposable
    {
        #region Fields

        /// <summary>
        /// Sentinel position meaning no fixed slot; the Position setter does not push this value to
        /// a created key.
        /// </summary>
        public const int PositionAuto = -1;

		/// <summary>Holds all the properties to be set</summary>
		protected Hashtable _properties;

		/// <summary>Maintains the style of the button (i.e. white, blue, green, yellow)</summary>
		protected Enum _buttonStyle;

		/// <summary> Maintain the softkey type (i.e. Rotary, Branch, Active Function)</summary>
		protected Type _softkeyType = typeof(Agilent.SA.AppCommon.SoftKey);

        /// <summary>
        /// Maintains the position (i.e. location 1 - 12) of the soft key on the softkey bar
        /// </summary>
        private int _position = PositionAuto;

		/// <summary> Maintain the softkey Interface type </summary>
		protected Type _interfaceType = typeof(Agilent.SA.Application.ISoftKeyInfo);

        // help context
        private int _HelpContext = -1;

        // enabled
        private bool _Enabled = true;

        // visible
        private bool _Visible = true;

        // the created soft key
        private SoftKey _softkey;

        // value for soft key user-enabled state
        private bool _UserEnabled = false;

        // value for soft key name
        private String _Name = null;

        // display Key Image
        private Image _KeyImage = null;

		private SoftPanelActivationInfo _BranchContext = null;

        private object _ButtonData = null; // data for button owner use

        // key state
        private SoftKeyStates _KeyState;

        // button state setting
        private bool _SelectedKeyState = false;

        /// <summary> diable mesg string shared by soft key object and it's info object </summary>
        private string _disabledMessage = "";

        /// <summary> diable mesg ScpiStatusNumber shared by soft key object and it's info object </summary>
        private ScpiStatusNumber _statusNumber;

        private List<string> _rotaryTexts;

        private string _dataText;

		/// <summary> Stored the 3 possible lines of label text</summary>
		protected string _LabelText1 = null;
		protected string _LabelText2 = null;
		protected string _LabelText3 = null;

        /// <summary> Label Supplemental text at bottom Also used in MsgBox</summary>
        protected string _SupplementalText = null;
        /// <summary> Label Supplemental text at bottom(second line)</summary>
        protected string _SupplementalText2 = null;

        /// <summary> Readback text </summary>
		protected string _Readback1 = null;
		/// <summary> Readback text second line</summary>
		protected string _Readback2 = null;

		/// <summary> Message Box Caption </summary>
		protected string _msgBoxCaption = null;
		/// <summary> Message Box Message</summary>
		protected string _msgBoxMessage = null;
		/// <summary> Message Box Button styles </summary>
		protected MessageBoxButtons _msgBoxBtns = MessageBoxButtons.OK;
		/// <summary> Message Box Message type </summary>
		protected MessageBoxIcon _msgBoxIcon = MessageBoxIcon.None;
		/// <summary> Message Box to Show Checkbox?</summary>
		protected bool _msgBoxCheckBox = false;
		protected IBooleanParameter _msgBoxCheckBoxShow=null;
		/// <summary> Separators used to split multiline text into lines</summary>
        public static readonly string[] LabelLineSeparators = new string[] { 
                                                 Environment.NewLine,
                                                 "\\r\\n", // two character sequence used in MOT files
                                                 "\\n\\r", // two character sequence used in MOT files
                                                 "\\n",
                                                 "\r\n",
                                                 "\n\r",
                                                 "\n" }; 


		///<summary>Gets or sets a parameter object that causes the SoftKey to be displayed in the Selected state when the parameter object is true.</summary>
		protected IParameter _SelectedDataParameter;
		///<summary>Gets or sets a parameter object that causes the SoftKey to be displayed in the Selected state when the parameter object is true.</summary>
		protected IEnumParameter _SelectedEnumParameter;
		///<summary>Gets or sets a parameter object that causes the SoftKey to be displayed in the Selected state when the parameter object is true.</summary>
		protected IBooleanParameter _SelectedBooleanParameter;
		#endregion

        #region Properties


		#region Resources

		/// <summary> Set properties on the generating instance object</summary>
		/// <param name="header">Name of the resource item to look for</param>
		/// <param name="res">Resource manager to use</param>
		public virtual void SetPropertiesFromResource(string header, ResourceManager res)
		{
			_LabelText1 = res.GetString(header + "LabelText1");
			_LabelText2 = res.GetString(header + "LabelText2");
			_LabelText3 = res.GetString(header + "LabelText3");
			// Resource positions are 1-based and stored 0-based, so "1" becomes 0; a missing entry
			// converts to 0 and yields -1, which equals PositionAuto. A non-numeric entry throws
			// FormatException.
			_position = System.Convert.ToInt32(res.GetString(header + "Position"))-1;
			// A missing HelpContext entry converts to 0, not to the -1 default.
			_HelpContext = System.Convert.ToInt32(res.GetString(header + "HelpContext"));

			_msgBoxCaption = res.GetString(header + "MsgBoxCaption");
			_msgBoxMessage = res.GetString(header + "MsgBoxMessage");

			//supplementals
			_SupplementalText = res.GetString(header + "SupplementalText");
			_SupplementalText2 = res.GetString(header + "SupplementalText2");
		}
		#endregion

		public virtual void SetMultilineLabels(string multilineText)
		{
            if (string.IsNullOrEmpty(multilineText))
            {
                return;
            }

            // Separators are tried in array order at each position, so the two-character literal
            // sequences from MOT files match before the single "\\n". For example "A\\r\\nB" gives
            // {"A","B"}. None removes nothing, so "A\n\nB" gives three lines, one of them empty.
            string[] lines = multilineText.Split(LabelLineSeparators, StringSplitOptions.None);
			int labelCount = 1;
			// Split always returns at least one element for a non-empty string, so this branch
			// does not run after the empty check above.
			if (lines == null || lines.Length == 0)
			{
				LabelText1 = multilineText;
			}
			if (lines != null)
			{
                if (lines.Length != 0)
                {
                    labelCount = lines.Length;
                }
				if (lines.Length == 1)
                {
                    LabelText1 = lines[0];
				}
				else if (lines.Length == 2)
                {
                    LabelText1 = lines[0];
                    LabelText2 = lines[1];
				}
				else if (lines.Length == 3)
                {
                    LabelText1 = lines[0];
                    LabelText2 = lines[1];
                    LabelText3 = lines[2];
                }
			}

			SetLabelStyle(labelCount);
		}

		/// <summary>
		/// Hook for derived types; receives the line count, at least 1.
		/// </summary>
		protected virtual void SetLabelStyle(int labelCount)
		{
		}

		public virtual void SetMultilineSupplemental(string multilineText)
		{
            if (string.IsNullOrEmpty(multilineText))
            { 
                return; 
            }

            // Only the first two lines are kept; three or more lines assign nothing but still
            // report their count to SetSupplementalStyle.
            string[] lines = multilineText.Split(LabelLineSeparators, StringSplitOptions.None);
			int labelCount = 1;
			if (lines == null || lines.Length == 0)
			{
				SupplementalText = multilineText;
			}
			if (lines != null)
			{
                if (lines.Length != 0)
                {
                    labelCount = lines.Length;
                }
				if (lines.Length == 1)
                {
                    SupplementalText = lines[0];
				}
				else if (lines.Length == 2)
                {
                    SupplementalText = lines[0];
                    SupplementalText2 = lines[1];
                }
			}

			SetSupplementalStyle(labelCount);
		}

		protected virtual void SetSupplementalStyle(int supplementalCount)
		{
		}

		/// <summary>
		/// Lines already set stay as they are when the new text has fewer lines; "X" after "A\nB"
		/// leaves Readback2 as "B".
		/// </summary>
		public void SetMultilineReadback(string multilineText)
		{
			// NOTE: It is important that there be no newlines if setting readback1 and readback2 individually elsewhere

			if (string.IsNullOrEmpty(multilineText))
            {
                return;
            }

            // As with supplemental text, three or more lines set neither readback but still report
            // the count.
            string[] lines = multilineText.Split(LabelLineSeparators, StringSplitOptions.None);
			int readbackCount = 1;
			if (lines == null || lines.Length == 0)
			{
				Readback1 = multilineText;
			}
			if (lines != null)
			{
                if (lines.Length != 0)
                {
                    readbackCount = lines.Length;
                }
				if (lines.Length == 1)
                {
                    Readback1 = lines[0];
				}
				else if (lines.Length == 2)
                {
                    Readback1 = lines[0];
                    Readback2 = lines[1];
                }
			}

			SetReadbackStyle(readbackCount);
		}

		protected virtual void SetReadbackStyle(int readbackCount)
		{
		}

		/// <summary>
		/// Event handler that runs when the disabled item is clicked.
		/// </summary>
		public virtual EventHandler DisabledClick { get; set; }


        /// <summary>
        /// Event handler that runs when the item has been invoked.
        /// </summary>
        public virtual EventHandler Click { get; set; }


		/// <summary> Paint handler bound to the soft key</summary>
		public virtual PaintEventHandler Paint { get; set; }

        /// <summary>
        /// Property to get/set the command string to activate
		/// when the soft key is clicked to goto a new branch.
        /// </summary>
		public virtual SoftPanelActivationInfo BranchContext
        {
            get { return _BranchContext; }
            set 
			{ 
				// Reference comparison; assigning an equal but distinct object still reapplies all
				// properties.
				if( _BranchContext != value )
				{
					_BranchContext = value; 
					ApplyProperties();
				}
			}
        }

		/// <summary>Menu information for a one-of-N selection</summary>
		public virtual OneOfNMenuInfo OneOfNMenuInfo { get; set; }

		/// <summary>Whether the one-of-N menu is expanded automatically</summary>
		public virtual bool AutoExpandOneOfNMenu { get; set; }

        /// <summary>
        /// Property to get/set data attached to a button
        /// </summary>
        public virtual object ButtonData  
        {
            get { return _ButtonData; }
            set 
            { 
                if(_ButtonData != value)  
                { 
                    _ButtonData = value; 
                    ApplyProperties(); 
                }
            }
        }

        /// <summary>
        /// Property to get/set whether this entry appears on
        /// all pages from this default transition.
        /// </summary>
       public virtual bool InAllPages { get; set; }



        /// <summary>
        /// Property to get/set the SoftKey Type 
        /// </summary>
		public virtual Type SoftkeyType 
        {
            get { return _softkeyType; }
            set 
            { 
                if (_softkeyType != value) 
                {
                    _softkeyType = value; 
                    ApplyProperties(); 
                }
            }
        }



        /// <summary>
        /// property to get/set State
        /// </summary>
		public virtual SoftKeyStates KeyState
        {
            get 
            { 
                // Once the key exists its own state wins, because the key can change state by
                // itself.
                if (_softkey != null)  return _softkey.KeyState;
				else  return _KeyState;
                
            }
            set 
            { 
                // The stored value is kept even without a key, so DoApplyProperties can apply it
                // later.
                if (_KeyState != value) 
				{ 
					_KeyState = value;
				}
				if (_softkey != null)
				{
					// Compared on the calling thread, while the assignment runs later on the key's
					// UI thread.
					if (_softkey.KeyState != _KeyState)
					{
						Action del = () => _softkey.KeyState = _KeyState;
						ApplyProperty(del);
					}
				}
			}
        }

        /// <summary>
        /// delayed instantiation to avoid creator problems
        /// </summary>
        public virtual List<string> RotaryTexts
        {
            get
            {
                // Created on first read, so the getter never returns null unless null is assigned
                // through the setter.
                if (_rotaryTexts == null)
                {
                    _rotaryTexts = new List<string>();
                }

                return _rotaryTexts;
            }
            set
            {
                _rotaryTexts = value;
            }
        }

        /// <summary>
        /// property to instantiate button style
        /// </summary>
		public virtual Enum ButtonStyle
        {
            get { return _buttonStyle; }
            set
            {
                if (_buttonStyle != value)
                {
                    _buttonStyle = value;
                    ApplyProperties();
                }
            }
        }

        /// <summary>
        /// property to get/set help context
        /// </summary>
		public virtual int HelpContext 
		{ 
			get  { return _HelpContext; }
			set 
			{ 
				if( _HelpContext != value )
				{  
					_HelpContext = value;  
					ApplyProperties(); 
				}
			}
		}



		/// <summary>
		/// Capability enabled property
		/// </summary>
		public virtual bool Enabled
		{
			get 
            { 
                return _Enabled; 
            }
			set 
			{ 
				_Enabled = value; 
				// While IsUserEnabled is false, Enabled is only stored and is not pushed to the
				// key.
				if((_softkey != null) && (_softkey.Enabled != value) && IsUserEnabled)
				{
					Action del = this.ApplyEnabled;

					ApplyProperty(del);
				}
			}
		}

		protected virtual void ApplyEnabled()
		{
			_softkey.Enabled = this.Enabled;
		}

        /// <summary>
        /// Capability visible property
        /// </summary>
		public virtual bool Visible
		{
			get 
            { 
                return _Visible; 
            }
			set 
			{ 
				_Visible = value;
				if((_softkey != null) && (_softkey.Visible != _Visible))
				{
					Action del = this.ApplyVisible;
					
					ApplyProperty(del);
				}			 
			}

		}

		protected virtual void ApplyVisible()
		{
			if (_softkey != null)
			{
				_softkey.Visible = this.Visible;	
			}
		}

        /// <summary>
        /// Capability UserEnabled property
        /// </summary>
		public virtual bool UserEnabled 
		{
			get  { return _UserEnabled; }
			set 
			{ 
				if( _UserEnabled != value)  
				{ 
					_UserEnabled = value;  
					ApplyProperties(); 
				}
			}
		}


		/// <summary> property to get/set name </summary>
		public virtual string Name 
		{ 
			get { return _Name; }
			set
			{ 
				if( _Name != value )
				{ 
					_Name = value; 
					ApplyProperties(); 
				}
			}
		}

		/// <summary> Image displayed on the key</summary>
		public virtual Image KeyImage
		{
			get {return _KeyImage; }
			set
			{
				if( _KeyImage != value)  
				{ 
					_KeyImage = value;  
					ApplyProperties(); 
				}
			}
		}

		/// <summary> Regular (Hardkey) Softkey position. Labeled: 1-12</summary>
		public virtual int Position 
		{ 
			get  { return _position; }
			set 
			{
				_position = value;
				// PositionAuto is not pushed here, but DoApplyProperties casts it to
				// SoftKeyPosition anyway.
				if((_softkey != null) && (Position != PositionAuto))
				{
					// Created or not, we still store the position on this info object
					Action del = () => this._softkey.Position = (SoftKeyPosition) Position;	
					ApplyProperty(del);
				}
			}
		}

		public string DataText
		{
			get
			{
				// Reads the key's text, not _dataText, so this returns null before CreateSoftKey
				// even when a value was set.
				if (_softkey != null)
				{
					return _softkey.DataText;
				}

				return null;
			}
			set
			{
				_dataText = value;
				if (_softkey != null)
				{
					Action del = () =>
					             {
										 // Checked again inside the delegate because the key can
										 // be disposed before the queued call runs.
										 if (_softkey != null)
										 {
											 this._softkey.DataText = _dataText;
										 }
					             };
					ApplyProperty(del);
				}
			}
		}

		/// <summary> Selected state of the created soft key</summary>
		public virtual bool SelectedKeyState
		{
			get  
			{
				// Returns the key's state; the stored _SelectedKeyState is only pushed to the key by the setter and is not
				// applied at creation.
				return _softkey != null?
                    _softkey.SelectedKeyState    :   false;
			}
			set 
			{
				_SelectedKeyState = value;
				if((_softkey != null) && (_softkey.SelectedKeyState != value))
				{
					Action del = () => this._softkey.SelectedKeyState = _SelectedKeyState;
					ApplyProperty(del);
				}					
			}
		}

		public virtual Hashtable Properties
		{
			get  { return _properties; }
		}

		/// <summary> get the reference of the created soft key </summary>
		public virtual SoftKey SoftKey
		{
			get { 
				return _softkey; 
			}
		}

		#endregion

		#region Other defs

		public virtual void SetOptionalProperty(string name, object value)
		{
			// Created on first use; Properties stays null until an optional property is set.
			if(_properties == null)
				_properties = new Hashtable();

			// The name must match a public instance property or event of the key type, or it is
			// ignored. An event value must be a Delegate.
			_properties[name] = value;
		}

        /// <summary>
        /// Get the softkey to be used.  Note that your softkey must have a public
        /// no-args constructor.  MUST be called after setting SoftkeyType.
        /// </summary>
        public virtual SoftKey CreateSoftKey()
		{
			// get the softkey type...

			_softkey = Activator.CreateInstance(this.SoftkeyType) as SoftKey;
		
			// apply custom on-creation properties
			ApplyProperties();
			
			return _softkey;
		}

		private void ApplyProperty(Action del)
		{
            if (_softkey != null)
            {
                // Every push goes through the control's UI thread asynchronously, so callers must
                // not expect the key to change before this returns.
                ControlsHelper.SafeBeginInvoke(_softkey,
                    new MethodInvoker(() =>
                        {
                            del();
                        })
                );
            }
		}

        /// <summary> Apply the properties.  Used by manual calls. </summary>
        public virtual void ApplyProperties()
		{
			if (_softkey == null)
			{
				return;
			}

			// Queues a full reapply; several setters in a row each queue their own pass.
			ControlsHelper.SafeBeginInvoke(_softkey, new MethodInvoker(DoApplyProperties));
		}

		/// <summary>Apply the selected parameters to the soft key.</summary>
		protected virtual void ApplySelectedParameters()
		{
			if (_softkey != null)
			{
				if (this._SelectedBooleanParameter != null)
				{
					_softkey.SelectedBooleanParameter = this._SelectedBooleanParameter;
				}
				if (this._SelectedEnumParameter != null)
				{
					_softkey.SelectedEnumParameter = this._SelectedEnumParameter;
				}
				if (this._SelectedDataParameter != null)
				{
					_softkey.SelectedDataParameter = this._SelectedDataParameter;
				}
			}
		}

		/// <summary>
		/// returns true if it is appropriate to apply the userenabled property to the softkey.
		/// false if this is a right-side softkey and we don't want to alter it's userenabled value
		/// (that's the job of the SoftKeys object)
		/// </summary>
        private bool IsUserEnabled
		{
			get
			{
				// Keys driven by a selection parameter keep their enabled and state values unless
				// UserEnabled is set.
				return this._UserEnabled || (this._SelectedBooleanParameter == null && this._SelectedEnumParameter == null && this._SelectedDataParameter == null);
			}
		}

		/// <summary>Apply the properties.  Used by manual calls.  Called via Invoke.</summary>
		protected virtual void DoApplyProperties()
		{
			if (_softkey == null)
			{
				return;
			}

			// apply general properties
			_softkey.HelpContext = this.HelpContext;
			_softkey.Visible = Visible;

			_softkey.Name = Name;
			_softkey.KeyImage = KeyImage;

			_softkey.ButtonData = this.ButtonData;
			// PositionAuto (-1) is cast and applied here too.
			_softkey.Position = (SoftKeyPosition)Position;
			_softkey.UserEnabled = this.UserEnabled;

			_softkey.BranchContextInfo = this.BranchContext;

		    // An empty list is not pushed, so the key keeps its earlier rotary texts.
		    if (this.RotaryTexts != null && this.RotaryTexts.Count > 0)
		    {
		        _softkey.RotaryTexts = this.RotaryTexts;
		    }

		    _softkey.SetDisabledMessage(_statusNumber, _disabledMessage);

			ApplySelectedParameters();


			// Runs after ApplySelectedParameters so the selection parameters are in place before
			// state is applied.
			if (IsUserEnabled)
			{
				_softkey.Enabled = Enabled;
				_softkey.KeyState = _KeyState;
			}

			// apply custom properties
			if (Properties != null)
			{
				// Reflects over SoftkeyType, not the created object's runtime type; SetValue
				// throws if the stored value does not fit the property type.
				PropertyInfo[] props = SoftkeyType.GetProperties(BindingFlags.Instance | BindingFlags.Public);
				foreach (PropertyInfo info in props)
				{
					if (Properties.Contains(info.Name))
					{
						info.SetValue(_softkey, Properties[info.Name], null);
					}
				}
			}
		}

		/// <summary>
		/// Connect slots to outbound signals such as Clicked, Switched, etc.
		/// This happens during the _softkey initialization phase after setup is complete.
		/// </summary>
		public virtual void BindEvents()
		{
			if (_softkey != null)
			{
				// Calling this twice adds each handler twice; UnbindEvents removes one copy per
				// call.
				_softkey.Click += this.Click;
				_softkey.DisabledClick += this.DisabledClick;
				_softkey.Paint += this.Paint;

				ApplySelectedParameters();

				if (Properties != null)
				{
					EventInfo[] events = _softkey.GetType().GetEvents(BindingFlags.Instance | BindingFlags.Public);
					foreach (EventInfo info in events)
					{
						if (Properties.Contains(info.Name))
						{
							// A value that is not a Delegate reaches AddEventHandler as null.
							info.AddEventHandler(_softkey, Properties[info.Name] as Delegate);
						}
					}
				}
			}
		}

		/// <summary>
		/// Disconnect slots that don't need to be connected between runs. This
		/// happens during the class construction phase so that in Close, nothing
		/// gets called anymore.
		/// </summary>
		public virtual void UnbindEvents()
		{
			if (_softkey != null)
			{
				_softkey.Click -= this.Click;
				_softkey.DisabledClick -= this.DisabledClick;
				_softkey.Paint -= this.Paint;

				// Clears every selection parameter on the key, whatever this object set.
				if (_softkey.SelectedBooleanParameter != null)
				{
					_softkey.SelectedBooleanParameter = null;
				}
				if (_softkey.SelectedDataParameter != null)
				{
					_softkey.SelectedDataParameter = null;
				}
				if (_softkey.SelectedEnumParameter != null)
				{
					_softkey.SelectedEnumParameter = null;
				}

				if (Properties != null)
				{

					EventInfo[] events = _softkey.GetType().GetEvents(BindingFlags.Instance | BindingFlags.Public);
					foreach (EventInfo info in events)
					{
						if (Properties.Contains(info.Name))
						{
							info.RemoveEventHandler(_softkey, Properties[info.Name] as Delegate);
						}
					}
				}
			}
		}

		#region Texts and message box
		/// <summary>First line of the label</summary>
		public virtual string LabelText1
		{
			get { return _LabelText1; }
			set { _LabelText1 = value; ApplyProperties(); }
		}

		/// <summary>Second line of the label</summary>
		public virtual string LabelText2
		{
			get { return _LabelText2; }
			set { _LabelText2 = value; ApplyProperties(); }
		}

		/// <summary>Third line of the label</summary>
		public virtual string LabelText3
		{
			get { return _LabelText3; }
			set { _LabelText3 = value; ApplyProperties(); }
		}

		/// <summary> first line of Supplemental</summary>
		public virtual string SupplementalText
		{
			get { return _SupplementalText; }
			set
			{
				if (_SupplementalText != value)
				{
					_SupplementalText = value;
				}
				if (_softkey != null)
				{
					if (_softkey.SupplementalText != _SupplementalText)
					{
						Action del = () => _softkey.SupplementalText = _SupplementalText;
						if (_softkey != null)
						{
							ApplyProperty(del);
						}
					}
				}
			}
		}

		/// <summary>second line of Supplemental</summary>
		public virtual string SupplementalText2
		{
			get { return _SupplementalText2; }
			set
			{
				if (_SupplementalText2 != value)
				{
					_SupplementalText2 = value;
				}
				if (_softkey != null)
				{
					if (_softkey.SupplementalText2 != _SupplementalText2)
					{
						Action del = () => _softkey.SupplementalText2 = _SupplementalText2;
						if (_softkey != null)
						{
							ApplyProperty(del);
						}
					}
				}
			}
		}

		/// <summary>First line of the readback</summary>
		public virtual string Readback1
		{
			get { return _Readback1; }
			set { _Readback1 = value; ApplyProperties(); }
		}

		/// <summary>Second line of the readback</summary>
		public virtual string Readback2
		{
			get { return _Readback2; }
			set { _Readback2 = value; ApplyProperties(); }
		}


		public static void GetReadback(IEnumParameter param,
			out string readback1, out string readback2)
		{
			// The parameter must also be an IDataObject whose Value is an Enum, or this cast
			// throws.
			EnumMemberInfo info = param.GetEnumMemberInfo((Enum)((Keysight.SA.Data.IDataObject)param).Value);

			string value = info.DisplayName;
			// Checked before newlines, so "A;B\nC" gives "A" and "B\nC". Text after a second ';'
			// is dropped.
			if (value.Contains(";"))
			{
				string[] split = value.Split(';');
				readback1 = split[0];
				readback2 = split[1];
			}
			else if (value.Contains(@"\n") || value.Contains(Environment.NewLine))
			{
				// Split on '\n' or '\r\n'
				string[] split = value.Split(new string[] { Environment.NewLine, @"\n" }, StringSplitOptions.None);
				readback1 = split[0];
				readback2 = split[1];
			}
			else
			{
				readback1 = value;
				readback2 = null;
			}
		}



		/// <summary>Message box caption</summary>
		public virtual string MsgBoxCaption
		{
			get { return _msgBoxCaption; }
			set { _msgBoxCaption = value; ApplyProperties(); }
		}

		/// <summary>Message box message</summary>
		public virtual string MsgBoxMessage
		{
			get { return _msgBoxMessage; }
			set { _msgBoxMessage = value; ApplyProperties(); }
		}

		/// <summary>Message box buttons</summary>
		public virtual MessageBoxButtons MsgBoxButtons
		{
			get { return _msgBoxBtns; }
			set { _msgBoxBtns = value; ApplyProperties(); }
		}

		/// <summary>Message box icon</summary>
		public virtual MessageBoxIcon MsgBoxIcon
		{
			get { return _msgBoxIcon; }
			set { _msgBoxIcon = value; ApplyProperties(); }
		}

		/// <summary>Whether the message box shows a checkbox</summary>
		public virtual bool MsgBoxCheckBox
		{
			get { return _msgBoxCheckBox; }
			set { _msgBoxCheckBox = value; ApplyProperties(); }
		}

		/// <summary>Parameter holding the message box checkbox state</summary>
		public virtual IBooleanParameter MsgBoxCheckBoxChecked
		{
			get { return _msgBoxCheckBoxShow; }
			set { _msgBoxCheckBoxShow = value; ApplyProperties(); }
		}

		/// <summary>Enum parameter that drives the Selected state</summary>
		public IEnumParameter SelectedEnumParameter
		{
			get { return _SelectedEnumParameter; }
			set
			{
				if (_SelectedEnumParameter != value)
				{
					_SelectedEnumParameter = value;
					ApplyProperties();
				}
			}
		}

		/// <summary>Boolean parameter that drives the Selected state</summary>
		public IBooleanParameter SelectedBooleanParameter
		{
			get { return _SelectedBooleanParameter; }
			set
			{
				if (_SelectedBooleanParameter != value)
				{
					_SelectedBooleanParameter = value;
					ApplyProperties();
				}
			}
		}

		/// <summary>Data parameter that drives the Selected state</summary>
		public virtual IParameter SelectedDataParameter
		{
			get { return _SelectedDataParameter; }
			set
			{
				if (_SelectedDataParameter != value)
				{
					_SelectedDataParameter = value;
					ApplyProperties();
				}
			}
		}

		#endregion

		/// <summary>Stores the message and status number shown when the key is disabled</summary>
		public void SetDisabledMessage(ScpiStatusNumber sn, string msg)
		{
			_disabledMessage = msg;
			_statusNumber = sn;
		}


        #endregion

		#region IDisposable


		private bool _disposed = false;
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Repeat calls do nothing; the key is unbound before it is disposed.
			if (!_disposed)
			{
				if (disposing) // cleanup managed resources
				{
					UnbindEvents();
					if (_softkey != null)
					{
						_softkey.Dispose();
						_softkey = null;
					}
				}
				_disposed = true;
			}
		}

		#endregion

		#region static
		/// <summary>Unique instance of a termination softkey</summary>
		public static readonly BlankKeyInfo BlankKeyInfo = new BlankKeyInfo();

		/// <summary>Unique instance of a terminating "next page" softkey</summary>
		public static readonly PageBreakInfo PageBreakInfo = new PageBreakInfo();

		/// <summary>Unique instance of a terminating separator entry</summary>
		public static readonly SeparatorInfo SeparatorInfo = new SeparatorInfo();

		#endregion

	}
	#region OneOfN support classes
	/// <summary>
	/// Fill the blank space with this Softkey type
	/// </summary>
	[Serializable]
	public class BlankKeyInfo {}


	/// <summary>
	/// Turns it into the "next page" softkey
	/// </summary>
	[Serializable]
	public class PageBreakInfo {}

	/// <summary>
	/// Turns it into a separator
	/// </summary>
	[Serializable]
	public class SeparatorInfo {}
	#endregion
}
