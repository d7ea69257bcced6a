/*
 * Base for probe setup panels that carry attenuation, offset, coupling, calibrate and
 * clear-calibration keys; subclasses supply the parameters, title, help id, calibration panel type
 * and clear action. The constructor calls the subclass's InitializeParameters before
 * InitializeComponent builds the keys, since building reads the offset-supported and
 * coupling-supported values. ConnectEvents binds the attenuation and offset keys, subscribes to
 * coupling, probe model, support flags and calibration time, then refreshes everything through
 * UpdateButtons; OnActiveContext repeats that refresh. Parameter handlers queue the matching
 * Update method through ControlsHelper.SafeBeginInvoke on ParentControl.
 */
using Agilent.SA.AppCommon;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;
using System;
using System.Windows.Forms;

namespace Agilent.SA.Application
{
	/// <summary>
	/// This class is used to create an instance of the IQ Probe Setup SoftPanelInfo object.
	/// </summary>
	public abstract class IQProbeSetupPanelInfo : SoftPanelInfo
	{
        #region member data
		/// <summary>
		/// Keys created in InitializeComponent and refreshed by the Update methods.
		/// </summary>
		protected IActiveFunctionSoftKeyInfo m_attenButton;
		protected IActiveFunctionSoftKeyInfo  m_offsetButton;
		protected IOneOfNMenuSoftKeyInfo m_couplingButton;
		protected IImmediateActionSoftKeyInfo m_calProbeButton;
		protected IImmediateActionSoftKeyInfo m_clearCalButton;

		// parameters for controls to display, odify, or affect
		protected IStringParameter m_probeModelParameter;
		protected IDoubleParameter m_attenRatioParameter;
		protected IRelativeAmplitudeParameter m_attenDbParameter;
		protected IAmplitudeParameter m_offsetParameter;
		protected IBooleanParameter m_offsetSupportedParameter;
		protected IEnumParameter m_couplingParameter;
		protected IBooleanParameter m_couplingSupportedParameter;
		/// <summary>
		/// Calibration time held as a double: 0 means no calibration, and any other value is turned
		/// into a DateTime by IoUtils.ConvertCalTime.
		/// </summary>
		protected IDoubleParameter m_calDateTimeParameter;

		// Constant text
		protected string m_calLastText;
		/// <summary>
		/// Both texts are read from SoftpanelResources in InitializeComponent, and
		/// UpdateCalDateTime combines them into the Calibrate key's supplemental lines.
		/// </summary>
		protected string m_calNoCalText;
		#endregion

		/// <summary>
		/// Runs from the base constructor, so an override executes before the subclass's
		/// constructor body. It must leave m_offsetSupportedParameter and
		/// m_couplingSupportedParameter set, because InitializeComponent reads their Value
		/// directly.
		/// </summary>
		protected abstract void InitializeParameters();
		protected abstract string GetTitleText();
		protected abstract int GetPanelHelpId();
		protected abstract Type GetProbeCalSetupPanelType();
		/// <summary>
		/// Called by OnClearCalibration_Click only after it has seen a nonzero calibration time and
		/// found the service.
		/// </summary>
		protected abstract void InvokeClearProbeCalibration(IIQCalibrationService calService);

		/// <summary>
		/// This constructor automatically adds all the buttons to the panel.
		/// </summary>
		/// <param name="dic">Data dictionary for the IFApplication.</param>
		public IQProbeSetupPanelInfo(IDataDictionary dic) : base(dic)
		{
			InitializeParameters();
			InitializeComponent();
		}

        #region code from InitializeComponent
		/// <summary>
		/// Initial offset and coupling visibility come from their support flags, and the coupling
		/// menu gets one selection key per BbiqProbeCoupling value. AddBlankKey fills the gap
		/// between coupling at Position 2 and calibrate at Position 4. Name is taken from the
		/// runtime type, so each subclass gets its own panel name.
		/// </summary>
		protected void InitializeComponent()
		{


            m_calLastText = SoftpanelResources.Last;
			m_calNoCalText = SoftpanelResources.NoCal;

			m_attenButton = SoftKeyInfoFactory.CreateInstance(m_attenButton);
			m_attenButton.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
			m_attenButton.Enabled = true;
			m_attenButton.HelpContext = 29908;
			m_attenButton.LabelText1 = SoftpanelResources.Attenuation;
			m_attenButton.Name = "m_attenButton";
			m_attenButton.Position = 0;
			m_attenButton.UserEnabled = false;
			m_attenButton.Visible = true;

			m_offsetButton = SoftKeyInfoFactory.CreateInstance(m_offsetButton);
			m_offsetButton.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
			m_offsetButton.Enabled = m_offsetSupportedParameter.Value;
			m_offsetButton.HelpContext = 29909;
			m_offsetButton.LabelText1 = SoftpanelResources.Offset;
			m_offsetButton.Name = "m_offsetButton";
			m_offsetButton.Position = 1;
			m_offsetButton.UserEnabled = false;
			m_offsetButton.Visible = m_offsetSupportedParameter.Value;

			m_couplingButton = SoftKeyInfoFactory.CreateInstance(m_couplingButton);
			m_couplingButton.ButtonStyle = OneOfNBranchStyle.OneLabelOneReadback;
			m_couplingButton.Enabled = m_couplingSupportedParameter.Value;
			m_couplingButton.HelpContext = 29910;
            m_couplingButton.KeyState = SoftKeyStates.Normal;
			m_couplingButton.LabelText1 = SoftpanelResources.Coupling;
			m_couplingButton.Name = "m_couplingButton";
			m_couplingButton.Position = 2;
			m_couplingButton.UserEnabled = false;
			m_couplingButton.Visible = m_couplingSupportedParameter.Value;

			IEnumParameter couplingParameter = m_couplingParameter;
			foreach (BbiqProbeCoupling value in System.Enum.GetValues(typeof(BbiqProbeCoupling)))
			{
				m_couplingButton.Add((ISoftKeyInfo)CreateProbeCouplingSelectionButton(value));
			}
			m_couplingButton.Param = couplingParameter;

			m_calProbeButton = SoftKeyInfoFactory.CreateInstance(m_calProbeButton);
			m_calProbeButton.ButtonStyle = ImmediateActionStyle.OneLabelTwoSupplemental;
			m_calProbeButton.Click = new EventHandler(OnCalibrate_Click);
			m_calProbeButton.Enabled = true;
			m_calProbeButton.HelpContext = 29914;
			m_calProbeButton.LabelText1 = SoftpanelResources.Calibrate;
			m_calProbeButton.Name = "m_calProbeButton";
			m_calProbeButton.Position = 4;
			m_calProbeButton.UserEnabled = false;
			m_calProbeButton.Visible = true;

			m_clearCalButton = SoftKeyInfoFactory.CreateInstance(m_clearCalButton);
			m_clearCalButton.ButtonStyle = ImmediateActionStyle.TwoLabels;
			m_clearCalButton.Click = new EventHandler(OnClearCalibration_Click);
			m_clearCalButton.Enabled = true;
			m_clearCalButton.HelpContext = 29915;
			m_clearCalButton.LabelText1 = SoftpanelResources.Clear;
			m_clearCalButton.LabelText2 = SoftpanelResources.Calibration;
			m_clearCalButton.Name = "m_clearCalButton";
			m_clearCalButton.Position = 5;
			m_clearCalButton.UserEnabled = false;
			m_clearCalButton.Visible = true;

	
			Add(m_attenButton);
			Add(m_offsetButton);
			Add(m_couplingButton);
			AddBlankKey();
			Add(m_calProbeButton);
			Add(m_clearCalButton);

			this.Name = this.GetType().Name;
			this.Title = this.GetTitleText();
			this.HelpContext = this.GetPanelHelpId();

			ActiveContext = new EventHandler(OnActiveContext);
		}
		#endregion

        /// <summary>
        /// Each coupling choice gets the same name and help context -1; the enum value stored in
        /// ButtonData tells the choices apart, and the label comes from GetSoftkeyLabel with the
        /// enum name.
        /// </summary>
        protected IOneOfNSelectionSoftKeyInfo CreateProbeCouplingSelectionButton(BbiqProbeCoupling couplingValue)
		{
			IOneOfNSelectionSoftKeyInfo couplingButton = null;
			couplingButton = SoftKeyInfoFactory.CreateInstance(couplingButton);
			couplingButton.ButtonData = couplingValue;
			couplingButton.Enabled = true;
			couplingButton.HelpContext = -1;
			couplingButton.Name = "couplingButton";
			couplingButton.Visible = true;
			couplingButton.UserEnabled = true;
			couplingButton.SetMultilineLabels(couplingValue.GetSoftkeyLabel(couplingValue.ToString()));

			return couplingButton;
		}

		/// <summary>
		/// Override of the ConnectEvents method.  This method will be called
		/// prior to making the SoftPanel visible.
		/// </summary>
		protected override void ConnectEvents()
		{
			base.ConnectEvents();

			// Now bind the parameters
			if (m_attenRatioParameter != null && m_attenButton != null)
			{
				// Data parameters are bound here on every connect; DisconnectEvents leaves these
				// bindings in place.
				m_attenButton.SelectedDataParameter = m_attenRatioParameter;
			}

			if (m_offsetParameter != null && m_offsetButton != null)
			{
				m_offsetButton.SelectedDataParameter = m_offsetParameter;
			}

			if (m_couplingParameter != null)
			{
				m_couplingParameter.AfterValueChanged += new EventHandler(OnCouplingParameter_ValueChanged);

				if (m_couplingButton != null)
				{
					// Param is set again on each connect, after having been set once at build
					// time.
					m_couplingButton.Param = m_couplingParameter;
				}
			}

			if (m_probeModelParameter != null)
			{
				m_probeModelParameter.AfterValueChanged += new EventHandler(OnProbeModelParameter_ValueChanged);
			}

			if (m_offsetSupportedParameter != null)
			{
				m_offsetSupportedParameter.AfterValueChanged += new EventHandler(OnOffsetSupportedParameter_ValueChanged);
			}

			if (m_couplingSupportedParameter != null)
			{
				m_couplingSupportedParameter.AfterValueChanged += new EventHandler(OnCouplingSupportedParameter_ValueChanged);
			}


			if (m_calDateTimeParameter != null)
			{
				m_calDateTimeParameter.AfterValueChanged += new EventHandler(OnCalDateTimeParameter_ValueChanged);
			}

			// Refreshes every key so that values changed while the panel was disconnected are
			// shown.
			UpdateButtons();
		}

		/// <summary>
		/// Override of the DisconnectEvents method.  This method will be
		/// called just after login out the panel.
		/// </summary>
		protected override void DisconnectEvents()
		{
			base.DisconnectEvents();

			if (m_couplingParameter != null)
			{
				// This -= with a new delegate for the same method removes the earlier handler,
				// because delegates compare by target and method.
				m_couplingParameter.AfterValueChanged -= new EventHandler(OnCouplingParameter_ValueChanged);
			}

			if (m_probeModelParameter != null)
			{
				m_probeModelParameter.AfterValueChanged -= new EventHandler(OnProbeModelParameter_ValueChanged);
			}

			if (m_offsetSupportedParameter != null)
			{
				m_offsetSupportedParameter.AfterValueChanged -= new EventHandler(OnOffsetSupportedParameter_ValueChanged);
			}

			if (m_couplingSupportedParameter != null)
			{
				m_couplingSupportedParameter.AfterValueChanged -= new EventHandler(OnCouplingSupportedParameter_ValueChanged);
			}

			if (m_calDateTimeParameter != null)
			{
				m_calDateTimeParameter.AfterValueChanged -= new EventHandler(OnCalDateTimeParameter_ValueChanged);
			}
		}

		private void OnActiveContext(object sender, EventArgs e)
		{
			UpdateButtons();
		}


		private void OnProbeModelParameter_ValueChanged(object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this.ParentControl, new MethodInvoker(delegate 
																					{
																						// The title is rebuilt from GetTitleText on each
																						// probe model change.
																						this.Title = this.GetTitleText();
																					}));
		}

		private void OnOffsetSupportedParameter_ValueChanged(object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this.ParentControl, new MethodInvoker(this.UpdateOffsetVisibility));
		}

		private void OnCouplingParameter_ValueChanged(Object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this.ParentControl, new MethodInvoker(this.UpdateCouplingReadback));
		}

		private void OnCouplingSupportedParameter_ValueChanged(object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this.ParentControl, new MethodInvoker(this.UpdateCouplingVisibility));
		}

		private void OnCalDateTimeParameter_ValueChanged(Object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(this.ParentControl, new MethodInvoker(UpdateCalDateTime));
		}

		private void OnCalibrate_Click(Object sender, EventArgs e)
		{
			// Get the IQ calibration service
			IIQCalibrationService iqCalibrationService =
				InstrumentServiceProvider.GetService<IIQCalibrationService>();

			if (iqCalibrationService == null)
			{
				// No calibration service - do nothing
				return;
			}

			SoftPanel panel = this.SoftPanel;

			if (panel != null)
			{
				SoftPanelContainer container = panel.ParentControl as SoftPanelContainer;
				if (container != null)
				{
					// The target panel type comes from the subclass; the service is checked only
					// for presence.
					SoftPanelActivationInfo spInfo = new SoftPanelActivationInfo(GetProbeCalSetupPanelType());

					container.SetContext(spInfo, true);
				}
			}

		}

		private void OnClearCalibration_Click(Object sender, EventArgs e)
		{
			// If there is no data, bail
			if (m_calDateTimeParameter.Value == 0)
			{
				// A zero calibration time means there is nothing to clear, so the service is never
				// looked up.
				return;
			}

			IIQCalibrationService iqCalibrationService =
				InstrumentServiceProvider.GetService<IIQCalibrationService>();

			// A missing service also ends the click without calling the subclass.
			if (iqCalibrationService == null)
			{
				// Nothing to do - no service
				return;
			}

			// This is dependent on whether it is for the I, Q, or regular probe
			InvokeClearProbeCalibration(iqCalibrationService);
		}

		/// <summary>
		/// Update the buttons based on the current data settings.
		/// </summary>
		private void UpdateButtons() 
		{
			// UpdateCouplingVisibility calls UpdateCouplingReadback again when coupling is
			// supported, so one refresh can set the readback twice.
			UpdateCouplingReadback();
			UpdateOffsetVisibility();
			UpdateCouplingVisibility();
			UpdateCalDateTime();
		}

		private void UpdateCouplingReadback() 
		{
			if (m_couplingParameter == null || m_couplingButton == null) 
			{
				return;
			}

			String readback = m_couplingButton.Readback1;

			if (m_couplingParameter != null)
			{
				// The parameter's Value is cast to BbiqProbeCoupling and shown by its GUI short
				// name.
				readback = ((BbiqProbeCoupling)m_couplingParameter.Value).GetGuiShortName();
			}
			m_couplingButton.Readback1 = readback;
		}

		private void UpdateCouplingVisibility() 
		{
			if (m_couplingSupportedParameter == null || m_couplingButton == null) 
			{
				return;
			}

			// Support drives both visibility and enablement; the readback is refreshed only when
			// the key is usable.
			bool isSupported = m_couplingSupportedParameter.Value;
			m_couplingButton.Visible = isSupported;
			m_couplingButton.Enabled = isSupported;

			if (isSupported) 
			{
				UpdateCouplingReadback();
			}
		}

		private void UpdateOffsetVisibility() 
		{
			if (m_offsetSupportedParameter == null || m_offsetButton == null) 
			{
				return;
			}

			m_offsetButton.Visible = m_offsetSupportedParameter.Value;
			m_offsetButton.Enabled = m_offsetSupportedParameter.Value;
		}

		/// <summary>
		/// Update the display of the Cal and Last Date time button
		/// </summary>
		private void UpdateCalDateTime() 
		{
			if (m_calDateTimeParameter == null || m_calProbeButton == null) 
			{
				return;
			}
			
			// Example: a value of 0 puts the NoCal text on the first line and leaves the second
			// blank. A nonzero value puts the Last text, a space and the short date on the first
			// line, and the long time on the second.
			if (m_calDateTimeParameter.Value == 0) 
			{
				m_calProbeButton.SupplementalText = m_calNoCalText;
				m_calProbeButton.SupplementalText2 = "";
					
			} 
			else 
			{ 
				DateTime calTime = IoUtils.ConvertCalTime(m_calDateTimeParameter.Value);
				m_calProbeButton.SupplementalText = m_calLastText + " " + calTime.ToShortDateString();
				m_calProbeButton.SupplementalText2 = calTime.ToLongTimeString();
			}
		}
	}
}
