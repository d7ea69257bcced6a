/*
 * Builds the soft panel that picks the RF port for the amplitude-correction set currently
 * selected. The constructor reads per-set parameter arrays from the data dictionary and takes the
 * element for the selected set. It then builds the keys and binds their one-of-N group to that
 * set's port parameter. Each RFIO key opens a device panel for that set's device parameter, and
 * ConnectEvents keeps each key's supplemental text in step with the device value. When the
 * selected set changes, every per-set element is indexed again and the subscriptions move to the
 * new elements.
 */
using System;
using System.Collections;
using Agilent.SA.AppCommon;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.MessageCatalog;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;


namespace Agilent.SA.Application
{
	internal class AmpcorRfPortPanel : SoftPanelInfo
	{
		// Data fields
		private IEnumParameterArray<RfCorrectionPort> m_rfPort;
		/// <summary>
		/// Each array holds one element per correction set. The HD and FD arrays are read only when
		/// the platform has high-power RFIO, and the RFIO1 and RFIO2 arrays only when it does not.
		/// </summary>
		private IEnumParameterArray<RfCorrectionRFIODevice> m_rfio1Device, m_rfio2Device, m_rfio3Device, m_rfio4Device, m_rfioHDDevice, m_rfioFDDevice;
		private IIntParameter m_selectedCset;
		/// <summary>
		/// The elements for the current set. The constructor fills either the 1/2 pair or the HD/FD
		/// pair and leaves the other pair null. Later code tests for null to tell which mode is
		/// active and which subscriptions exist.
		/// </summary>
		private IEnumParameter<RfCorrectionRFIODevice> m_rfioDevice1, m_rfioDevice2, m_rfioDevice3, m_rfioDevice4, m_rfioDeviceHD, m_rfioDeviceFD;

		/// <summary>
		/// Zero-based index into every per-set array. It is the selected set minus one, so set 3
		/// gives index 2.
		/// </summary>
		int m_index;

		// UI
		IOneOfNSelectionSoftKeyInfo m_RfInBtn;
		IOneOfNSelectionSoftKeyInfo m_RfOutBtn;
		IOneOfNSelectionBranchSoftKeyInfo m_RFIO1Btn;
		IOneOfNSelectionBranchSoftKeyInfo m_RFIO2Btn;
		IOneOfNSelectionBranchSoftKeyInfo m_RFIO3Btn;
		IOneOfNSelectionBranchSoftKeyInfo m_RFIO4Btn;
		IOneOfNSelectionSoftKeyInfo m_GPSOutBtn;

		#region Constructor

		public AmpcorRfPortPanel(IDataDictionary dict) : base(dict)
		{
			// Get data items
			m_rfPort = dict.SafeGet<IEnumParameterArray<RfCorrectionPort>>("AmpcorRfPort");
			m_rfio1Device = dict.SafeGet<IEnumParameterArray<RfCorrectionRFIODevice>>("AmpcorRFIO1Device");
			m_rfio2Device = dict.SafeGet<IEnumParameterArray<RfCorrectionRFIODevice>>("AmpcorRFIO2Device");
			m_rfio3Device = dict.SafeGet<IEnumParameterArray<RfCorrectionRFIODevice>>("AmpcorRFIO3Device");
			m_rfio4Device = dict.SafeGet<IEnumParameterArray<RfCorrectionRFIODevice>>("AmpcorRFIO4Device");
			m_rfioHDDevice = dict.SafeGet<IEnumParameterArray<RfCorrectionRFIODevice>>("AmpcorRFIOHDDevice");
			m_rfioFDDevice = dict.SafeGet<IEnumParameterArray<RfCorrectionRFIODevice>>("AmpcorRFIOFDDevice");

			m_selectedCset = dict.SafeGet<IIntParameter>("AmpcorSelected");

			Hashtable platformData = _dataDictionary.SafeGet<Hashtable>("PlatformDatabase");

			// The value is unboxed with no key check, so the platform database must contain this
			// key. A missing key yields null, and the cast then throws.
			bool hpRFIOAvailable = (bool) platformData["HighPowerRFIOAvailable"];

			// The selected set value must be at least 1 and no greater than the array lengths, or
			// every indexer below is out of range.
			m_index = m_selectedCset.Value - 1;

			if (!hpRFIOAvailable)
			{
				m_rfioDevice1 = m_rfio1Device[m_index];
				m_rfioDevice2 = m_rfio2Device[m_index];
				m_rfioDeviceHD = null;
				m_rfioDeviceFD = null;
			}
			else
			{
				m_rfioDevice1 = null;
				m_rfioDevice2 = null;
				m_rfioDeviceHD = m_rfioHDDevice[m_index];
				m_rfioDeviceFD = m_rfioFDDevice[m_index];
			}

			// RFIO3 and RFIO4 elements are taken in both modes, whether or not their keys end up
			// visible.
			m_rfioDevice3 = m_rfio3Device[m_index];
			m_rfioDevice4 = m_rfio4Device[m_index];

			// Must run before the list below is built, since it is what assigns the key instances
			// that the list captures.
			InitialiseComponent();

			OneOfNInfoList infoBtns = new OneOfNInfoList(new IOneOfNSelectionInfo[] 
				{m_RfInBtn, m_RfOutBtn, m_RFIO1Btn, m_RFIO2Btn, m_GPSOutBtn, m_RFIO3Btn, m_RFIO4Btn});
			// The selection binds to the port of the selected correction set only, so this panel
			// edits one set at a time; OnSelectedCsetChanged moves it to a set selected later.
			infoBtns.BindParameter = m_rfPort[m_index];
			OneOfNInfoListCollection.Add(infoBtns);
			AddEventInfo(m_selectedCset, OnSelectedCsetChanged, AfterValueChanged, false);

			m_RfInBtn.ButtonData = RfCorrectionPort.In;
			m_RfOutBtn.ButtonData = RfCorrectionPort.Out;
			// On high-power hardware the first two RFIO keys select the HD and FD ports instead of
			// RFIO1 and RFIO2, which matches the device parameters chosen above.
			m_RFIO1Btn.ButtonData = hpRFIOAvailable ? RfCorrectionPort.RFIOHD : RfCorrectionPort.RFIO1;
			m_RFIO2Btn.ButtonData = hpRFIOAvailable ? RfCorrectionPort.RFIOFD : RfCorrectionPort.RFIO2;
			m_GPSOutBtn.ButtonData = RfCorrectionPort.Gps;

			m_RFIO3Btn.ButtonData = RfCorrectionPort.Rfio3;
			m_RFIO4Btn.ButtonData = RfCorrectionPort.Rfio4;
		}
		#endregion

		#region Construct UI Panel

		/// <summary>
		/// For initializing the Panel items on this soft panel.
		/// </summary>
		private void InitialiseComponent()
		{
			Title = SoftpanelResources.RfPortTitle;
			HelpContext = 30001;

			ISystemDataService systemData = InstrumentServiceProvider.GetService<ISystemDataService>();
			Hashtable platformData = systemData.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");

			bool isExtMpaGpsRfioSwitchAvailable = false;
			// When true, the RF In and RF Out keys are hidden and the RFIO3 and RFIO4 keys are
			// shown instead.
			bool isFourFullDuplexRfioAvailable = IoUtils.FourFullDuplexRFIOAvailable(platformData);
			bool highPowerRFIOAvailable = (bool)platformData["HighPowerRFIOAvailable"];

			// RF In Btn
			m_RfInBtn = SoftKeyInfoFactory.CreateInstance(m_RfInBtn);
			((IImmediateActionSoftKeyInfo) m_RfInBtn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_RfInBtn.LabelText1 = SoftpanelResources.RFInput;
			m_RfInBtn.Position = 0;
			m_RfInBtn.Visible = !isFourFullDuplexRfioAvailable;
			m_RfInBtn.HelpContext = 30002;
			Add(m_RfInBtn);

			// RF Out Btn
			m_RfOutBtn = SoftKeyInfoFactory.CreateInstance(m_RfOutBtn);
			((IImmediateActionSoftKeyInfo) m_RfOutBtn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_RfOutBtn.LabelText1 = SoftpanelResources.RFOutput;
			m_RfOutBtn.Position = 1;
			m_RfOutBtn.Visible = !isFourFullDuplexRfioAvailable;
			m_RfOutBtn.HelpContext = 30003;
			Add(m_RfOutBtn);

			// RFIO1 (new RFIO branch)
			m_RFIO1Btn = SoftKeyInfoFactory.CreateInstance(m_RFIO1Btn);
			((IBranchSoftKeyInfo) m_RFIO1Btn).ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
			m_RFIO1Btn.LabelText1 = string.Format(SoftpanelResources.RFIO, 
				highPowerRFIOAvailable ? "HD" : "1");
			m_RFIO1Btn.Position = 2;
			m_RFIO1Btn.SetMultilineSupplemental(highPowerRFIOAvailable 
				? SoftpanelResources.CorrectSource 
				: SoftpanelResources.CorrectSourceAndAnalyzer);
			// The device panel receives the device parameter, the label suffix and four help
			// contexts. These are all zero in high-power mode. OnSelectedCsetChanged later
			// replaces element 0 when the set changes.
			object[] rfioContextArgsHD = highPowerRFIOAvailable ? new object[] { m_rfioDeviceHD, "HD", 0, 0, 0, 0 }
				: new object[] {m_rfioDevice1, 1, 30004, 30005, 30006, 30007};
			m_RFIO1Btn.BranchContext = new SoftPanelActivationInfo(typeof(AmpCorRFIODevicePanel), rfioContextArgsHD);
			// Zero in high-power mode, matching the zero help contexts passed to the device panel.
			m_RFIO1Btn.HelpContext = highPowerRFIOAvailable ? 0 : 30004;
			Add(m_RFIO1Btn);

			// RFIO2 (new RFIO branch)
			m_RFIO2Btn = SoftKeyInfoFactory.CreateInstance(m_RFIO2Btn);
			((IBranchSoftKeyInfo) m_RFIO2Btn).ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
			m_RFIO2Btn.LabelText1 = string.Format(SoftpanelResources.RFIO, 
				highPowerRFIOAvailable ? "FD" : "2");
			m_RFIO2Btn.Position = 3;
			m_RFIO2Btn.SetMultilineSupplemental(SoftpanelResources.CorrectSourceAndAnalyzer);
			object[] rfioContextArgsFD = highPowerRFIOAvailable ? new object[] { m_rfioDeviceFD, "FD", 0, 0, 0, 0 } 
				: new object[] {m_rfioDevice2, 2, 30008, 30009, 30010, 30011};
			m_RFIO2Btn.BranchContext = new SoftPanelActivationInfo(typeof(AmpCorRFIODevicePanel), rfioContextArgsFD);
			m_RFIO2Btn.HelpContext = highPowerRFIOAvailable ? 0 : 30008;
			Add(m_RFIO2Btn);

			// RFIO3 (new RFIO branch)
			m_RFIO3Btn = SoftKeyInfoFactory.CreateInstance(m_RFIO3Btn);
			((IBranchSoftKeyInfo) m_RFIO3Btn).ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
			// RFIO3 and RFIO4 get no mode-dependent label and no help contexts; only their device
			// parameter changes per set.
			m_RFIO3Btn.LabelText1 = string.Format(SoftpanelResources.RFIO, 3);
			m_RFIO3Btn.Position = 5;
			m_RFIO3Btn.Visible = isFourFullDuplexRfioAvailable;
			m_RFIO3Btn.SetMultilineSupplemental(SoftpanelResources.CorrectSourceAndAnalyzer);
			m_RFIO3Btn.BranchContext = new SoftPanelActivationInfo(typeof(AmpCorRFIODevicePanel),
				new object[] {m_rfioDevice3, 3, 0,0,0,0});
			m_RFIO3Btn.HelpContext = 0;
			Add(m_RFIO3Btn);

			// RFIO4 (new RFIO branch)
			m_RFIO4Btn = SoftKeyInfoFactory.CreateInstance(m_RFIO4Btn);
			((IBranchSoftKeyInfo)m_RFIO4Btn).ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
			m_RFIO4Btn.LabelText1 = string.Format(SoftpanelResources.RFIO, 4);
			m_RFIO4Btn.Position = 6;
			m_RFIO4Btn.Visible = isFourFullDuplexRfioAvailable;
			m_RFIO4Btn.SetMultilineSupplemental(SoftpanelResources.CorrectSourceAndAnalyzer);
			m_RFIO4Btn.BranchContext = new SoftPanelActivationInfo(typeof(AmpCorRFIODevicePanel),
				new object[] { m_rfioDevice4, 4, 0, 0, 0, 0 });
			m_RFIO4Btn.HelpContext = 0;
			Add(m_RFIO4Btn);


			// If not high power RFIO, RFIO 1&2 visibility depends on RFIO license
			if (highPowerRFIOAvailable)
			{
					// Each key's visibility comes from its own platform flag, so HD and FD can be
					// shown independently. Both keys must exist as keys in the database, or the
					// unboxing throws.
					m_RFIO1Btn.Visible = (bool)platformData["RFIOHDAvailable"];
					m_RFIO2Btn.Visible = (bool)platformData["RFIOFDAvailable"];
			}
			else
			{
				// In this mode a single license decides both keys together.
				bool isLicensedRfio = LicenseUtil.IsFeatureLicensed("RFIO");

				m_RFIO1Btn.Visible = isLicensedRfio;
				m_RFIO2Btn.Visible = isLicensedRfio;
			}

			m_RFIO3Btn.Visible = isFourFullDuplexRfioAvailable;
			m_RFIO4Btn.Visible = isFourFullDuplexRfioAvailable;

			// GPS to RFIO Switch
			m_GPSOutBtn = SoftKeyInfoFactory.CreateInstance(m_GPSOutBtn);
			((IImmediateActionSoftKeyInfo) m_GPSOutBtn).ButtonStyle = ImmediateActionStyle.OneLabel;
			m_GPSOutBtn.LabelText1 = SoftpanelResources.GnssOutput;
			var appSystem = InstrumentServiceProvider.GetService<ISystemApplication>();
			// Only this model shows the GPS label; every other model, and the case where no
			// application service is found, keeps the GNSS label.
			if (appSystem != null && appSystem.Model == "E6607C")
			{
				m_GPSOutBtn.LabelText1 = SoftpanelResources.GpsOutput;
			}
			m_GPSOutBtn.Position = 4;
			// The key is optional, and its absence counts as false, unlike the unchecked
			// high-power lookups above.
			if (platformData.ContainsKey("ExtMpaGpsRfioSwitchAvailable"))
			{
				isExtMpaGpsRfioSwitchAvailable = (bool)platformData["ExtMpaGpsRfioSwitchAvailable"];
			}
			// The key shows when the MPA is embedded or an external switch is reported.
			if (IoUtils.IsEmbeddedMpa || isExtMpaGpsRfioSwitchAvailable)
			{
				m_GPSOutBtn.Visible = true;
			}
			else
			{
				m_GPSOutBtn.Visible = false;
			}
			m_GPSOutBtn.HelpContext = -1;
			Add(m_GPSOutBtn);

		}
		#endregion

		#region Connect/Disconnect Events

		protected override void ConnectEvents()
		{
			base.ConnectEvents();

			// Each handler is called right after subscribing so the key shows the current device
			// value as soon as events are connected. Without this call the key would keep the
			// default text from InitialiseComponent until the value changed.
			if (m_rfioDevice1 != null)
			{
				m_rfioDevice1.ValueChanged += OnAmpCorrDevice1ValueChanged;
				OnAmpCorrDevice1ValueChanged(this, EventArgs.Empty);
			}

			if (m_rfioDevice2 != null)
			{
				m_rfioDevice2.ValueChanged += OnAmpCorrDevice2ValueChanged;
				OnAmpCorrDevice2ValueChanged(this, EventArgs.Empty);
			}

			if (m_rfioDevice3 != null)
			{
				m_rfioDevice3.ValueChanged += OnAmpCorrDevice3ValueChanged;
				OnAmpCorrDevice3ValueChanged(this, EventArgs.Empty);
			}

			if (m_rfioDevice4 != null)
			{
				m_rfioDevice4.ValueChanged += OnAmpCorrDevice4ValueChanged;
				OnAmpCorrDevice4ValueChanged(this, EventArgs.Empty);
			}

			if (m_rfioDeviceHD != null)
			{
				m_rfioDeviceHD.ValueChanged += OnAmpCorrDeviceHdValueChanged;
				OnAmpCorrDeviceHdValueChanged(this, EventArgs.Empty);
			}

			if (m_rfioDeviceFD != null)
			{
				m_rfioDeviceFD.ValueChanged += OnAmpCorrDeviceFdValueChanged;
				OnAmpCorrDeviceFdValueChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Unsubscribes from the same instances ConnectEvents used. It must run before those fields
		/// are reassigned, or the handlers would stay attached to the old set's parameters.
		/// </summary>
		protected override void DisconnectEvents()
		{
			base.DisconnectEvents();

			if (m_rfioDevice1 != null)
			{
				m_rfioDevice1.ValueChanged -= OnAmpCorrDevice1ValueChanged;
			}

			if (m_rfioDevice2 != null)
			{
				m_rfioDevice2.ValueChanged -= OnAmpCorrDevice2ValueChanged;
			}

			if (m_rfioDevice3 != null)
			{
				m_rfioDevice3.ValueChanged -= OnAmpCorrDevice3ValueChanged;
			}

			if (m_rfioDevice4 != null)
			{
				m_rfioDevice4.ValueChanged -= OnAmpCorrDevice4ValueChanged;
			}

			if (m_rfioDeviceHD != null)
			{
				m_rfioDeviceHD.ValueChanged -= OnAmpCorrDeviceHdValueChanged;
			}

			if (m_rfioDeviceFD != null)
			{
				m_rfioDeviceFD.ValueChanged -= OnAmpCorrDeviceFdValueChanged;
			}
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Moves the port choice, the RFIO keys' readouts and the device that each RFIO key's menu
		/// sets (the first argument of its menu) to the newly selected set, as the constructor
		/// chose them, and lays the keys out again; on the UI thread, while this panel is still the
		/// one shown.
		/// </summary>
		private void OnSelectedCsetChanged(object sender, EventArgs e)
		{
			ControlsHelper.SafeBeginInvoke(SoftPanel, () =>
			{
				if (SoftPanel.CurrentSoftPanelInfo != this)
					return;
				// Disconnecting first detaches the handlers from the old set's elements while the
				// fields still point at them.
				DisconnectEvents();
				m_index = m_selectedCset.Value - 1;
				OneOfNInfoListCollection[0].BindParameter = m_rfPort[m_index];
				// A non-null device 1 means the constructor chose non-high-power mode. Since
				// exactly one pair is ever filled, this test keeps the mode fixed across set
				// changes.
				if (m_rfioDevice1 != null)
				{
					m_rfioDevice1 = m_rfio1Device[m_index];
					m_rfioDevice2 = m_rfio2Device[m_index];
				}
				else
				{
					m_rfioDeviceHD = m_rfioHDDevice[m_index];
					m_rfioDeviceFD = m_rfioFDDevice[m_index];
				}
				m_rfioDevice3 = m_rfio3Device[m_index];
				m_rfioDevice4 = m_rfio4Device[m_index];
				// Whichever pair is in use supplies the device, so the key opens its panel on the
				// new set's parameter.
				m_RFIO1Btn.BranchContext.ConstructorArgs[0] = m_rfioDevice1 ?? m_rfioDeviceHD;
				m_RFIO2Btn.BranchContext.ConstructorArgs[0] = m_rfioDevice2 ?? m_rfioDeviceFD;
				m_RFIO3Btn.BranchContext.ConstructorArgs[0] = m_rfioDevice3;
				m_RFIO4Btn.BranchContext.ConstructorArgs[0] = m_rfioDevice4;
				// Reconnecting subscribes to the new elements and immediately refreshes each key's
				// supplemental text from the new values.
				ConnectEvents();
				Refresh();
			});
		}

		/// <summary>
		/// Sets the key's supplemental text from the device value. Any value other than the three
		/// listed leaves the text unchanged.
		/// </summary>
		private void OnAmpCorrDeviceValueChanged(IOneOfNSelectionBranchSoftKeyInfo btn,
			RfCorrectionRFIODevice value)
		{
			if (value == RfCorrectionRFIODevice.Analyzer)
			{
				btn.SetMultilineSupplemental(SoftpanelResources.CorrectAnalyzer);
			}
			else if (value == RfCorrectionRFIODevice.Source)
			{
				btn.SetMultilineSupplemental(SoftpanelResources.CorrectSource);
			}
			else if (value == RfCorrectionRFIODevice.Source_and_Analyzer)
			{
				btn.SetMultilineSupplemental(SoftpanelResources.CorrectSourceAndAnalyzer);
			}
		}

		private void OnAmpCorrDevice1ValueChanged(object sender, EventArgs e)
		{
			// Reads the field rather than the sender, so after a set change the handler reports
			// the newly indexed element.
			OnAmpCorrDeviceValueChanged(m_RFIO1Btn, m_rfioDevice1.Value);
		}

		private void OnAmpCorrDevice2ValueChanged(object sender, EventArgs e)
		{
			OnAmpCorrDeviceValueChanged(m_RFIO2Btn, m_rfioDevice2.Value);
		}

		private void OnAmpCorrDevice3ValueChanged(object sender, EventArgs e)
		{
			OnAmpCorrDeviceValueChanged(m_RFIO3Btn, m_rfioDevice3.Value);
		}

		private void OnAmpCorrDevice4ValueChanged(object sender, EventArgs e)
		{
			OnAmpCorrDeviceValueChanged(m_RFIO4Btn, m_rfioDevice4.Value);
		}

		private void OnAmpCorrDeviceHdValueChanged(object sender, EventArgs e)
		{
			// HD shares the first RFIO key with device 1, and FD shares the second key with device
			// 2, because only one pair is active at a time.
			OnAmpCorrDeviceValueChanged(m_RFIO1Btn, m_rfioDeviceHD.Value);
		}

		private void OnAmpCorrDeviceFdValueChanged(object sender, EventArgs e)
		{
			OnAmpCorrDeviceValueChanged(m_RFIO2Btn, m_rfioDeviceFD.Value);
		}
		#endregion
	}

}
