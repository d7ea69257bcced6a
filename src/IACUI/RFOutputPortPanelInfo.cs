/*
 * Builds the RF Output Port panel. It has six one-of-N keys, and each carries an RfOutputPort
 * value in ButtonData. The keys are grouped into one OneOfNInfoList, which is bound to the "RF
 * Output Port" enum parameter, and picking a key returns to the previous panel. Initialize decides
 * once, from platform database flags, which keys are visible and how the first two RFIO keys are
 * labeled. After that, the GPS key's visibility follows the "Multiport Adapter Used" parameter.
 * ConnectEvents subscribes to that parameter's change event and applies its current value at once,
 * and DisconnectEvents removes the subscription.
 */
using System;
using System.Collections;

using Agilent.Cdf.Api.Hardware.FrontPanel;
using Agilent.SA.Application;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using Agilent.SA.Msg;
using Agilent.SA.Types;
using Agilent.SA.Utils;

namespace Agilent.SA.IACUI
{
	#region RFOutputPortPanelInfo class

	/// <summary>
	/// The SoftPanelInfo for:
	///		Configure/Trigger/RF Output Port
	/// </summary>
	internal class RFOutputPortPanelInfo : SoftPanelInfo
	{
		IOneOfNSelectionSoftKeyInfo _outputRFOut;

		IOneOfNSelectionSoftKeyInfo _outputRFIOone;

		IOneOfNSelectionSoftKeyInfo _outputRFIOtwo;

		/// <summary>
		/// This is the only key whose visibility changes after Initialize, through
		/// On_MPAdapterUsedValueChanged.
		/// </summary>
		IOneOfNSelectionSoftKeyInfo _outputGPS;

		IOneOfNSelectionSoftKeyInfo _outputRFIOthree;

		IOneOfNSelectionSoftKeyInfo _outputRFIOfour;

		/// <summary>
		/// Taken from this panel's data dictionary. ConnectEvents and DisconnectEvents skip the
		/// subscription when it is null.
		/// </summary>
		private IBooleanParameter m_mpAdapterUsed;

		#region Constructor
		public RFOutputPortPanelInfo(IDataDictionary data) : base(data)
		{
			Initialize();
		}
		#endregion

		void Initialize()
		{
			Title = SoftpanelResources.RfOutputPort;
			Name = typeof(RFOutputPortPanelInfo).Name;
			// Add some information to the parameters.
			HelpContext = 30013;  // Overview RF Output Port

			// Get RFIO availability
			ISystemDataService sas = InstrumentServiceProvider.GetService<ISystemDataService>();
			Hashtable htPlatformDb = sas.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");

			// These entries are unboxed directly. A missing key makes the Hashtable indexer return
			// null, and the cast then throws, so each entry must be present and hold a bool.
			bool showRfioItems = (bool)htPlatformDb["RFIOAvailable"];
			// This flag swaps the key set. When it is true, RF Out is hidden and RFIO 3 and RFIO 4
			// are shown. When it is false, the reverse holds.
			bool showFourRFIOPorts = IoUtils.FourFullDuplexRFIOAvailable(htPlatformDb);

			// Check GPS RFIO switch availability
            bool extMpaGpsRfIoSwitchAvailable = false;
			// When true, the two RFIO keys below change meaning. For example, the first key then
			// gets "HD" in its label, the value Rfio1Half, help context 0, and visibility from
			// isRfio1Half. When false, it gets "1", Rfio1, help context 30015, and visibility from
			// showRfioItems.
			bool highPowRfio = (bool)htPlatformDb["HighPowerRFIOAvailable"];
			bool isRfio1Half = (bool)htPlatformDb["RFIOHDAvailable"];
			// Taken from the "RFIOFDAvailable" entry. It decides whether the second RFIO key is
			// visible when highPowRfio is true.
			bool isRfio2Half = (bool)htPlatformDb["RFIOFDAvailable"];

			m_mpAdapterUsed = _dataDictionary.SafeGet<IBooleanParameter>("Multiport Adapter Used");
			
			// RFOut="0"
			// RFIOone="1"
			// RFIOtwo="2"
			// GPS="3"
			// RFIOthree="4"
			// RFIOfour="5"
			// RF HD="6"
			// RF FD="7"

			#region _outputRFOut

			//
			// _outputRFOut
			//
			_outputRFOut = SoftKeyInfoFactory.CreateInstance(_outputRFOut);
			_outputRFOut.HelpContext = 30014;  // HelpContext :: RF Output Port :: RF Out
			_outputRFOut.Enabled = true;
			_outputRFOut.UserEnabled = false; // i.e., this key is GRAYED at start
			_outputRFOut.Name = "_outputRFOut";
			_outputRFOut.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
			_outputRFOut.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			_outputRFOut.LabelText1 = SoftpanelResources.RFOutput; // RF Out
			_outputRFOut.ButtonData = RfOutputPort.Rf;
			_outputRFOut.BranchContext = SoftPanelInfo.ReturnToPrevious; // Branch
			_outputRFOut.Visible = !showFourRFIOPorts;
			Add(_outputRFOut);

			#endregion _outputRFOut

			#region _outputRFIOone

			//
			// _outputRFIOone
			//
			_outputRFIOone = SoftKeyInfoFactory.CreateInstance(_outputRFIOone);
			_outputRFIOone.HelpContext = highPowRfio ? 0 : 30015;  // HD vs Old RFIO 
			_outputRFIOone.Enabled = true;
			_outputRFIOone.UserEnabled = false; // i.e., this key is GRAYED at start
			_outputRFIOone.Name = "_outputRFIOone";
			_outputRFIOone.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
			_outputRFIOone.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			// RFIO is a format string. Its placeholder gets "HD" or "1" here, "FD" or "2" for the
			// next key, and 3 or 4 for the last two keys.
			_outputRFIOone.LabelText1 = String.Format(SoftpanelResources.RFIO, highPowRfio ? "HD" : "1");   // RFIO HD vs 1
			_outputRFIOone.ButtonData = highPowRfio ? RfOutputPort.Rfio1Half : RfOutputPort.Rfio1;
			_outputRFIOone.Visible = highPowRfio ? isRfio1Half : showRfioItems;
			_outputRFIOone.BranchContext = SoftPanelInfo.ReturnToPrevious; // Branch
			Add(_outputRFIOone);

			#endregion _outputRFIOone

			#region _outputRFIOtwo

			//
			// _outputRFIOtwo
			//
			_outputRFIOtwo = SoftKeyInfoFactory.CreateInstance(_outputRFIOtwo);
			_outputRFIOtwo.HelpContext = highPowRfio ? 0 : 30016;  // FD vs. Old RFIO
			_outputRFIOtwo.Enabled = true;
			_outputRFIOtwo.UserEnabled = false; // i.e., this key is GRAYED at start
			_outputRFIOtwo.Name = "_outputRFIOtwo";
			_outputRFIOtwo.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
			_outputRFIOtwo.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			_outputRFIOtwo.LabelText1 = String.Format(SoftpanelResources.RFIO, highPowRfio ? "FD" : "2");  // RFIO FD vs 2
			_outputRFIOtwo.ButtonData = highPowRfio ? RfOutputPort.Rfio2Full : RfOutputPort.Rfio2;
			_outputRFIOtwo.Visible = highPowRfio ? isRfio2Half : showRfioItems;
			_outputRFIOtwo.BranchContext = SoftPanelInfo.ReturnToPrevious; // Branch
			Add(_outputRFIOtwo);

			#endregion _outputRFIOtwo

			#region _outputGPS

			// GPS key becomes visible depending whether Multiport Adapter being used

			//
			// _outputGPS
			//
			_outputGPS = SoftKeyInfoFactory.CreateInstance(_outputGPS);
			_outputGPS.HelpContext = -1;  // No help specified.
			_outputGPS.Enabled = true;
			_outputGPS.UserEnabled = false; // i.e., this key is GRAYED at start
			_outputGPS.Name = "_outputGPS";
			_outputGPS.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
			_outputGPS.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			_outputGPS.LabelText1 = SoftpanelResources.GnssOutput;  // GPS
			var systemApplication = InstrumentServiceProvider.GetService<ISystemApplication>();
			// The null check lets the default GNSS label stand if the service is unavailable. Only
			// this one model gets the GPS label.
			if (systemApplication != null && systemApplication.Model == "E6607C") {
				_outputGPS.LabelText1 = SoftpanelResources.GpsOutput; //  "GPS Out" 
			}
            _outputGPS.ButtonData = RfOutputPort.Gps;

            // This entry is optional and is checked with ContainsKey first. When it is absent, the
            // switch counts as unavailable.
            if (htPlatformDb.ContainsKey("ExtMpaGpsRfioSwitchAvailable")) {
                extMpaGpsRfIoSwitchAvailable = (bool)htPlatformDb["ExtMpaGpsRfioSwitchAvailable"];
            }

			// An embedded MPA always shows GPS. Otherwise, all three conditions are needed: the
			// switch flag, the license, and a true "Multiport Adapter Used" value. For example, if
			// the switch is present and licensed but the adapter is not used, the key is hidden.
			if (IoUtils.IsEmbeddedMpa) {
				_outputGPS.Visible = true;
			} else {
				if (extMpaGpsRfIoSwitchAvailable && IoUtils.MPAdapterIsLicensed) {
					if (m_mpAdapterUsed.Value) {
						_outputGPS.Visible = true;
					} else {
						_outputGPS.Visible = false;
					}
				} else {
					_outputGPS.Visible = false;
				}
			}

			_outputGPS.BranchContext = SoftPanelInfo.ReturnToPrevious; // Branch
			Add(_outputGPS);

			#endregion _outputGPS

			#region _outputRFIOthree

			//
			// _outputRFIOthree
			//
			_outputRFIOthree = SoftKeyInfoFactory.CreateInstance(_outputRFIOthree);
			_outputRFIOthree.HelpContext = -1;  // No help specified.
			_outputRFIOthree.Enabled = true;
			_outputRFIOthree.UserEnabled = false; // i.e., this key is GRAYED at start
			_outputRFIOthree.Name = "_outputRFIOthree";
			_outputRFIOthree.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
			_outputRFIOthree.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			_outputRFIOthree.LabelText1 = String.Format(SoftpanelResources.RFIO, 3); //  "RFIO 3"
			_outputRFIOthree.ButtonData = RfOutputPort.Rfio3;
			_outputRFIOthree.Visible = showFourRFIOPorts;
			_outputRFIOthree.BranchContext = SoftPanelInfo.ReturnToPrevious; // Branch
			Add(_outputRFIOthree);

			#endregion _outputRFIOthree

			#region _outputRFIOfour

			//
			// _outputRFIOfour
			//
			_outputRFIOfour = SoftKeyInfoFactory.CreateInstance(_outputRFIOfour);
			_outputRFIOfour.HelpContext = -1;  // No help specified.
			_outputRFIOfour.Enabled = true;
			_outputRFIOfour.UserEnabled = false; // i.e., this key is GRAYED at start
			_outputRFIOfour.Name = "_outputRFIOfour";
			_outputRFIOfour.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
			_outputRFIOfour.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			_outputRFIOfour.LabelText1 = String.Format(SoftpanelResources.RFIO, 4); //  "RFIO 4"
			_outputRFIOfour.ButtonData = RfOutputPort.Rfio4;
			_outputRFIOfour.Visible = showFourRFIOPorts;
			_outputRFIOfour.BranchContext = SoftPanelInfo.ReturnToPrevious; // Branch
			Add(_outputRFIOfour);

			#endregion _outputRFIOfour


			// Create the Binding List.
			var oofCollection = new OneOfNInfoList(_outputRFOut, _outputRFIOone, _outputRFIOtwo, _outputGPS, _outputRFIOthree, _outputRFIOfour);

			// Bind the Parameter.
			var param = sas["RF Output Port"] as IEnumParameter;
			oofCollection.BindParameter = param;

			// Add the Binding List to the Binding collection.
			OneOfNInfoListCollection.Add(oofCollection);
		}

		/// <summary>
		/// ConnectEvents
		/// </summary>
		protected override void ConnectEvents()
		{
			base.ConnectEvents();
			if (m_mpAdapterUsed != null) {
				// Calling the handler once right after subscribing makes GPS visibility match the
				// parameter's current value, not just later changes.
				m_mpAdapterUsed.AfterValueChanged += new EventHandler(this.On_MPAdapterUsedValueChanged);
				On_MPAdapterUsedValueChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// DisconnectEvents
		/// </summary>
		protected override void DisconnectEvents()
		{
			base.DisconnectEvents();
			if (m_mpAdapterUsed != null) {
				// A new delegate for the same method and target compares equal, so this removes
				// the handler added in ConnectEvents.
				m_mpAdapterUsed.AfterValueChanged -= new EventHandler(this.On_MPAdapterUsedValueChanged);
			}
		}

		/// <summary>
		/// Sets GPS visibility from the parameter value alone. The embedded-MPA, switch and license
		/// conditions checked in Initialize are not reapplied here. From ConnectEvents on, this
		/// value decides visibility.
		/// </summary>
		private void On_MPAdapterUsedValueChanged(object sender, EventArgs e)
		{
			if (m_mpAdapterUsed.Value) {
				_outputGPS.Visible = true;
			} else {
				_outputGPS.Visible = false;
			}
		}
	}
	#endregion RFOutputPortPanelInfo class
}
