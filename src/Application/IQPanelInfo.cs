using Agilent.SA.AppCommon;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Application.ResourceCatalog.files.Common;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.Ccl.Api;
using Keysight.SA.Data;
using System;
using System.Windows.Forms;

namespace Agilent.SA.Application
{
	/// <summary>
	/// This class is used to create an instance of the IQ Panel
	/// </summary>
	public class IQPanelInfo : SoftPanelInfo
	{


        #region const

		public const string OhmSymbol          = "Ω";
		public const string OhmSymbolWithSpace = " Ω";

		public const string FiftyOhm = "50 Ω";
		public const string OneMegaOhm = "1 MΩ";
        #endregion

		#region member data

		/// <summary>
		/// Path menu: one selection per BbiqSignalInput value, where the independent-IQ choice is
		/// supplied by _pathIndIQButton instead of a plain entry.
		/// </summary>
		private IOneOfNMenuSoftKeyInfo _path = null;

		private IBranchSoftKeyInfo _iSetup = null;
		private IBranchSoftKeyInfo _qSetup = null;
		private IActiveFunctionSoftKeyInfo _refImpedance = null;

		/// <summary>
		/// Held only inside the _path menu and never added to the panel itself; it starts hidden
		/// and disabled until ChangeIndIQEnabled ties both states to BBIQ IndIQEnabled.
		/// </summary>
		private IOneOfNSelectionSoftKeyInfo _pathIndIQButton = null;
		private IImmediateActionSoftKeyInfo _cableCalButton = null;

		private IEnumParameter _pathParameter = null;
		private IBooleanParameter _indIQEnabledParameter = null;
		private INumericParameter _refImpedanceParameter = null;
		private IOnOffParameter _qSameAsIParameter = null;
		#endregion

		private delegate void InputPathDelegate();

		/// <summary>
		/// This constructor automatically adds all the buttons to the panel.
		/// </summary>

		/// <param name="dic">Data dictionary for the IFApplication.</param>
		public IQPanelInfo(IDataDictionary dic) : base(dic)
		{
			// Parameters must be fetched first, because InitializePanel assigns
			// _refImpedanceParameter to the impedance key, and that binding would stay null
			// otherwise.
			InitializeParameters();
			InitializePanel();
		}

		/// <summary>
		/// Override of the ConnectEvents method.  This method will be called
		/// prior to making the SoftPanel visible.
		/// </summary>
		protected override void ConnectEvents()
		{
			base.ConnectEvents();			
			if (_dataDictionary != null) 
			{				
				if (_pathParameter != null) 
				{
					_pathParameter.AfterValueChanged += new EventHandler(OnInputPathChanged);
				}
				
				if (_qSetup != null)
				{
					_qSameAsIParameter.AfterValueChanged += new EventHandler(OnQSameAsIChanged);
				}
				// Runs once on every connect, so the Q Setup key shows the current Q-same-as-I
				// state without waiting for the parameter to change.
				OnQSameAsIChanged(this, EventArgs.Empty);

				if (_indIQEnabledParameter != null)
				{
					_indIQEnabledParameter.AfterValueChanged += new EventHandler(OnIndIQEnabledChanged);
					// Applies the current IndIQEnabled value at once; the handler ignores both
					// arguments, so the null EventArgs has no effect.
					OnIndIQEnabledChanged(_indIQEnabledParameter, null);
				}
			}
		}

		/// <summary>
		/// Override of the DisconnectEvents method.  This method will be
		/// called just prior to login out the panel.
		/// </summary>
		protected override void DisconnectEvents()
		{
			base.DisconnectEvents();

			if (_dataDictionary != null)
			{
				if (_pathParameter != null)
				{
					// A new delegate built from the same instance method compares equal to the one
					// added in ConnectEvents, so this -= removes that subscription.
					_pathParameter.AfterValueChanged -= new EventHandler(OnInputPathChanged);
				}

				if (_qSetup != null)
				{
					_qSameAsIParameter.AfterValueChanged -= new EventHandler(OnQSameAsIChanged);
				}
				if (_indIQEnabledParameter != null)
				{
					_indIQEnabledParameter.AfterValueChanged -= new EventHandler(OnIndIQEnabledChanged);
				}
			}
		}


		/// <summary>
		/// Each lookup uses an as-cast, so a missing key or a parameter of a different type leaves
		/// the field null instead of throwing.
		/// </summary>
		private void InitializeParameters()
		{
			if (_dataDictionary != null)
			{
				_pathParameter = _dataDictionary["BBIQ SignalInput"] as IEnumParameter;
				_refImpedanceParameter = _dataDictionary["BBIQ RefImpedance"] as INumericParameter;
				_qSameAsIParameter = _dataDictionary["BBIQ I/O Setup QSameAsI"] as IOnOffParameter;
				_indIQEnabledParameter = _dataDictionary["BBIQ IndIQEnabled"] as IBooleanParameter;
			
			}
		}

		private void InitializePanel()
		{
			//Independent IQ selection button
			_pathIndIQButton = SoftKeyInfoFactory.CreateInstance(_pathIndIQButton);
			_pathIndIQButton.ButtonData = BbiqSignalInput.IndIQ;
			_pathIndIQButton.ButtonStyle = ImmediateActionStyle.TwoLabels;
			// The key starts disabled and hidden; ChangeIndIQEnabled later sets both from the
			// IndIQEnabled parameter.
			_pathIndIQButton.Enabled = false;
			_pathIndIQButton.HelpContext = 29896;
			_pathIndIQButton.SetMultilineLabels(SoftpanelResources.IndependentIAndQ);
			_pathIndIQButton.Name = "_pathIndIQButton";
			_pathIndIQButton.Visible = false;

			_pathIndIQButton.UserEnabled = true;
			// While the key is disabled, DisabledClick is wired to OnIndIQDisabledClick, which
			// posts the not-available advisory; SetDisabledMessage attaches the same text under
			// the settings-conflict status.
			_pathIndIQButton.DisabledClick += OnIndIQDisabledClick;
			_pathIndIQButton.SetDisabledMessage(ScpiStatusNumber.SettingsConflict, ApplicationResourceHelper.GetMessage(CommonResources.NotAvailable));
		

			// BBIQ Path of active
			_path = SoftKeyInfoFactory.CreateInstance(_path);
			_path.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
			_path.SetMultilineLabels(SoftpanelResources.IQPath);
			_path.HelpContext = 29892;
			_path.Enabled = true;
			_path.KeyState = SoftKeyStates.Normal;	
			_path.Name = "_path";
			_path.UserEnabled = false;
			_path.Visible = true;

			// Using the parameter we can get the list of supported items,
			// which we can use to set up the menu.
			IEnumParameter pathParameter = this._dataDictionary["BBIQ SignalInput"] as IEnumParameter;
			
			// The menu follows the order in which Enum.GetValues returns BbiqSignalInput values,
			// which is ascending underlying value; IndIQ takes the prebuilt button so that it
			// keeps its own enabled and visible state.
			foreach(BbiqSignalInput value in System.Enum.GetValues(typeof(BbiqSignalInput)))
			{
				if (value == BbiqSignalInput.IndIQ)
				{
					_path.Add(_pathIndIQButton);
				}
				else
				{
					int helpId;
					switch (value)
					{
						case BbiqSignalInput.IChan:
							helpId = 29893;
							break;
						case BbiqSignalInput.QChan:
							helpId = 29894;
							break;
						case BbiqSignalInput.Differential:
							helpId = 29895;
							break;
						// Any value other than the three named channels gets help id -1.
						default:
							helpId = -1;
							break;
					}

					// The label comes from GetSoftkeyLabel, called with the enum name as its
					// argument.
					_path.Add(value, value.GetSoftkeyLabel(value.ToString()), helpId);
				}
			}
			// Param is set after every child has been added, which binds the menu selection to
			// BBIQ SignalInput.
			_path.Param = pathParameter;


			// I Setup Branch Button
			_iSetup = SoftKeyInfoFactory.CreateInstance(_iSetup);
			_iSetup.ButtonStyle = BranchStyle.OneLabel;
			_iSetup.SetMultilineLabels(SoftpanelResources.ISetup);
			_iSetup.HelpContext = 29897;
			_iSetup.Enabled = true;
			_iSetup.KeyState = SoftKeyStates.Normal;
			_iSetup.Name = "_iSetup";
			_iSetup.UserEnabled = false;
			_iSetup.BranchContext = new SoftPanelActivationInfo(typeof(IChanSetupPanelInfo));
			
			// Q Setup Branch Button
			_qSetup = SoftKeyInfoFactory.CreateInstance(_qSetup);
			_qSetup.ButtonStyle = BranchStyle.OneLabel;
			_qSetup.SetMultilineLabels(SoftpanelResources.QSetup);
			_qSetup.HelpContext = 29902;
			_qSetup.Enabled = true;
			_qSetup.KeyState = SoftKeyStates.Normal;
			_qSetup.Name = "_qSetup";
			_qSetup.UserEnabled = false;
			_qSetup.BranchContext = new SoftPanelActivationInfo(typeof(QChanSetupPanelInfo));

			// Setup Ref Impedance button.

			_refImpedance = SoftKeyInfoFactory.CreateInstance(_refImpedance);
			_refImpedance.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
			_refImpedance.SetMultilineLabels(SoftpanelResources.RefImpedance);
			_refImpedance.HelpContext = 29916;
			_refImpedance.Enabled = true;
			_refImpedance.KeyState = SoftKeyStates.Normal;
			_refImpedance.Name = "_refImpedance";
			_refImpedance.UserEnabled = false;
			_refImpedance.Visible = true;
			_refImpedance.SelectedDataParameter = _refImpedanceParameter;

			_cableCalButton = SoftKeyInfoFactory.CreateInstance(_cableCalButton);
			_cableCalButton.ButtonStyle = ImmediateActionStyle.TwoLabels;
			_cableCalButton.Click = new EventHandler(OnCalibrate_Click);
			_cableCalButton.Enabled = true;
			_cableCalButton.HelpContext = 30032;
			_cableCalButton.SetMultilineLabels(SoftpanelResources.CableCalibrate);
			_cableCalButton.Name = "_cableCalButton";		
			_cableCalButton.UserEnabled = false;
			_cableCalButton.Visible = true;
			
			Name = "IQPanelInfo";
			Title = SoftpanelResources.IQ;
			HelpContext = 29891;

			Add(_path);
			Add(_iSetup);
			Add(_qSetup);
			Add(_refImpedance);
			Add(_cableCalButton);
		}

		private void OnInputPathChanged(Object sender, EventArgs e)
		{
			// Defers the readback change through SafeBeginInvoke on ParentControl instead of
			// editing the key inside the parameter event.
			ControlsHelper.SafeBeginInvoke(this.ParentControl, new MethodInvoker(ChangeInputPathReadbackText));
		}

		private void ChangeInputPathReadbackText()
		{
			// Update readback.  
			string readback = _path.Readback1;
			// With no path parameter, the existing readback is written back unchanged.
			if (_pathParameter != null)
			{
				readback = _pathParameter.FormattedValue;
			}
			_path.Readback1 = readback;
		}

		private void OnQSameAsIChanged(Object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this.ParentControl, new MethodInvoker(ChangeQSetupReadback));
		}

		private void ChangeQSetupReadback()
		{
			// When Q-same-as-I is On, the key switches to a style with a supplemental line that
			// shows the bracketed Q-same-as-I text. Any other value, or a missing parameter,
			// restores the single-label style and blanks the supplemental.
			if (_qSameAsIParameter != null && _qSameAsIParameter.Value == OnOffValue.On)
			{
				_qSetup.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
				_qSetup.SetMultilineSupplemental(SoftpanelResources.QSameasIWIthBrackets);
			}
			else
			{
				_qSetup.ButtonStyle = BranchStyle.OneLabel;
				_qSetup.SetMultilineSupplemental("");
			}
		}


		private void OnIndIQEnabledChanged(object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this.ParentControl, new MethodInvoker(ChangeIndIQEnabled));
		}

		private void ChangeIndIQEnabled()
		{
			if (_indIQEnabledParameter == null)
				return;

			if (_pathIndIQButton == null)
				return;

			// Enabled and Visible both follow the flag: true shows a usable independent-IQ choice
			// and false hides it.
			_pathIndIQButton.Enabled = _indIQEnabledParameter.Value;
			_pathIndIQButton.Visible = _indIQEnabledParameter.Value;
		}

		private void OnIndIQDisabledClick(object sender, EventArgs e)
		{
			// The message service is looked up on each disabled click.
			IMessageService messageService =
				InstrumentServiceProvider.GetService<IMessageService>();
			messageService.PostAdvisoryMsg(ApplicationResourceHelper.GetMessage(CommonResources.NotAvailable));
		}

		private void OnCalibrate_Click(object sender, EventArgs e)
		{
			// Get the IQ calibration service
			IIQCalibrationService iqCalibrationService =
				InstrumentServiceProvider.GetService<IIQCalibrationService>();

			// The calibration service is fetched only to check that it exists; without it the
			// click does nothing.
			if (iqCalibrationService == null)
			{
				// No calibration service - do nothing
				return;
			}

			SoftPanel panel = this.SoftPanel; 

			if(panel != null)
			{
				// Navigation works only when the panel's parent is a SoftPanelContainer; otherwise
				// the click is ignored.
				SoftPanelContainer container = panel.ParentControl as SoftPanelContainer;
				if (container != null)
				{
					// SetContext receives the guided cable calibration panel type, with true as
					// its second argument.
					SoftPanelActivationInfo testType = new SoftPanelActivationInfo(typeof(BbiqGuidedCal.GuidedCableCalibration));

					container.SetContext(testType, true);
				}
			}
		}
	}
}
