/*
 * Builds a soft-key panel for choosing the multiport adapter input, with one key for OFF and one
 * for each of RFIO 0 through RFIO 7, tied to the "Multiport Adapter Input Port" enum parameter
 * held by the system data service. The constructor looks up that service and the adapter ready
 * flag, then Initialize creates the nine one-of-N keys, adds them to the panel and groups them in
 * a OneOfNInfoList bound to the parameter. While the panel's events are connected, the ready flag
 * is watched, and when it reads false the panel steps back to the previous panel on the parent
 * control's thread.
 */
#pragma warning disable 1591, 1658
namespace Agilent.SA.IACUI
{
using System;
using Agilent.SA.AppCommon;
using Agilent.SA.AppCommon.SoftKeys;
using Agilent.SA.Application;
using Agilent.SA.Application.DataBridge;
using Agilent.SA.Application.DataBridge.Extensions;
using Agilent.SA.Application.DataBridge.UI;
using Agilent.SA.Utils;
using Agilent.SA.Drawing;
using Agilent.SA.InstInterfaces;
using Agilent.SA.PluginInterfaces;
using Agilent.SA.Resources;
using Agilent.SA.Factories;
using Agilent.SA.Types;
using Agilent.SA.Utiities;
using Agilent.SA.Utilities;
using Keysight.SA.Data;
using BlockMemoryManager;
using System.Windows.Forms;
using Keysight.Ccl.Api.UI.Scpi;
using InstConfInterfaces;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.SysInfo;
using Agilent.SA.Security;
using Keysight.SA.IO;
using SCAUI = Agilent.SA.AppCommon.SoftKeys.UIFunction;
using CommonResources = Agilent.SA.Resources.SA.Common;
using SpecAnComponents =  Agilent.SA.Resources.SA.InstI;
using Agilent.SA.Graph.DrawEngine;
using EnumParameter=Keysight.SA.Data.EnumParameter;

internal class MPAdapterInputPortPanelInfo : Agilent.SA.Application.SoftPanelInfo
{
	/// <summary>
	/// System data service, fetched once in the constructor and used as a lookup of parameters by
	/// name; Initialize reads the input port parameter through it, so it must be set before
	/// Initialize runs.
	/// </summary>
	Agilent.SA.InstInterfaces.ISystemDataService isd;

	/// <summary>
	/// Adapter ready flag; the as cast leaves it null when the entry is absent or is not an
	/// IBooleanParameter, and ConnectEvents and DisconnectEvents then attach nothing.
	/// </summary>
	private Keysight.SA.Data.IBooleanParameter m_MPAdapterReady;

	/// <summary>
	/// One field per choice, kept so Initialize can first add each key to the panel and then hand
	/// all nine to the OneOfNInfoList.
	/// </summary>
	Agilent.SA.Application.IOneOfNSelectionSoftKeyInfo _mpAdapterRFIOoff;

	Agilent.SA.Application.IOneOfNSelectionSoftKeyInfo _mpAdapterRFIOzero;

	Agilent.SA.Application.IOneOfNSelectionSoftKeyInfo _mpAdapterRFIOone;

	Agilent.SA.Application.IOneOfNSelectionSoftKeyInfo _mpAdapterRFIOtwo;

	Agilent.SA.Application.IOneOfNSelectionSoftKeyInfo _mpAdapterRFIOthree;

	Agilent.SA.Application.IOneOfNSelectionSoftKeyInfo _mpAdapterRFIOfour;

	Agilent.SA.Application.IOneOfNSelectionSoftKeyInfo _mpAdapterRFIOfive;

	Agilent.SA.Application.IOneOfNSelectionSoftKeyInfo _mpAdapterRFIOsix;

	Agilent.SA.Application.IOneOfNSelectionSoftKeyInfo _mpAdapterRFIOseven;

	public MPAdapterInputPortPanelInfo(Agilent.SA.InstInterfaces.IDataDictionary data) : base(data)
	{
		// The service is looked up before the ready flag and before Initialize, because both read
		// parameters through isd.
		isd = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.ISystemDataService>();
		m_MPAdapterReady = isd["Multiport Adapter Ready"] as Keysight.SA.Data.IBooleanParameter;
		// Runs after base(data), so the base panel is set up before keys are added to it.
		Initialize();
	}

	// This is the overall initialize function
	private void Initialize()
	{
		Title = "MPA Input Port";
		Name = typeof(RFOutputPortPanelInfo).Name;
		HelpContext = 44226;
#pragma warning disable 612, 618
		#region MPAdapterRFIOoff
		// The field passed in is still null here, since nothing assigns it before this line; the
		// returned key is stored back into it.
		_mpAdapterRFIOoff = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOoff);
		_mpAdapterRFIOoff.HelpContext = 44227;
		_mpAdapterRFIOoff.Enabled = true;
		_mpAdapterRFIOoff.UserEnabled = false;
		_mpAdapterRFIOoff.Name = "_mpAdapterRFIOoff";
		_mpAdapterRFIOoff.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		_mpAdapterRFIOoff.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
		_mpAdapterRFIOoff.LabelText1 = "OFF";
		// ButtonData carries the MultiportAdapterInputPort value this key stands for; across the
		// nine keys these are Off and RFIO0 through RFIO7, one each.
		_mpAdapterRFIOoff.ButtonData = Agilent.SA.Types.MultiportAdapterInputPort.Off;
		// Every key in this panel uses ReturnToPrevious as its branch context.
		_mpAdapterRFIOoff.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
		// Keys are added in the order OFF, RFIO 0, RFIO 1, and so on to RFIO 7, which is also the
		// order they are listed in below.
		this.Add(_mpAdapterRFIOoff);
		#endregion

		#region MPAdapterRFIOzero
		_mpAdapterRFIOzero = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOzero);
		_mpAdapterRFIOzero.HelpContext = 44228;
		_mpAdapterRFIOzero.Enabled = true;
		_mpAdapterRFIOzero.UserEnabled = false;
		_mpAdapterRFIOzero.Name = "_mpAdapterRFIOzero";
		_mpAdapterRFIOzero.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		_mpAdapterRFIOzero.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
		_mpAdapterRFIOzero.LabelText1 = "RFIO 0";
		_mpAdapterRFIOzero.ButtonData = Agilent.SA.Types.MultiportAdapterInputPort.RFIO0;
		_mpAdapterRFIOzero.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
		this.Add(_mpAdapterRFIOzero);
		#endregion

		#region MPAdapterRFIOone
		_mpAdapterRFIOone = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOone);
		_mpAdapterRFIOone.HelpContext = 44229;
		_mpAdapterRFIOone.Enabled = true;
		_mpAdapterRFIOone.UserEnabled = false;
		_mpAdapterRFIOone.Name = "_mpAdapterRFIOone";
		_mpAdapterRFIOone.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		_mpAdapterRFIOone.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
		_mpAdapterRFIOone.LabelText1 = "RFIO 1";
		_mpAdapterRFIOone.ButtonData = Agilent.SA.Types.MultiportAdapterInputPort.RFIO1;
		_mpAdapterRFIOone.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
		this.Add(_mpAdapterRFIOone);
		#endregion

		#region MPAdapterRFIOtwo
		_mpAdapterRFIOtwo = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOtwo);
		_mpAdapterRFIOtwo.HelpContext = 44230;
		_mpAdapterRFIOtwo.Enabled = true;
		_mpAdapterRFIOtwo.UserEnabled = false;
		_mpAdapterRFIOtwo.Name = "_mpAdapterRFIOtwo";
		_mpAdapterRFIOtwo.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		_mpAdapterRFIOtwo.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
		_mpAdapterRFIOtwo.LabelText1 = "RFIO 2";
		_mpAdapterRFIOtwo.ButtonData = Agilent.SA.Types.MultiportAdapterInputPort.RFIO2;
		_mpAdapterRFIOtwo.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
		this.Add(_mpAdapterRFIOtwo);
		#endregion

		#region MPAdapterRFIOthree
		_mpAdapterRFIOthree = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOthree);
		_mpAdapterRFIOthree.HelpContext = 44231;
		_mpAdapterRFIOthree.Enabled = true;
		_mpAdapterRFIOthree.UserEnabled = false;
		_mpAdapterRFIOthree.Name = "_mpAdapterRFIOthree";
		_mpAdapterRFIOthree.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		_mpAdapterRFIOthree.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
		_mpAdapterRFIOthree.LabelText1 = "RFIO 3";
		_mpAdapterRFIOthree.ButtonData = Agilent.SA.Types.MultiportAdapterInputPort.RFIO3;
		_mpAdapterRFIOthree.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
		this.Add(_mpAdapterRFIOthree);
		#endregion

		#region MPAdapterRFIOfour
		_mpAdapterRFIOfour = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOfour);
		_mpAdapterRFIOfour.HelpContext = 44232;
		_mpAdapterRFIOfour.Enabled = true;
		_mpAdapterRFIOfour.UserEnabled = false;
		_mpAdapterRFIOfour.Name = "_mpAdapterRFIOfour";
		_mpAdapterRFIOfour.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		_mpAdapterRFIOfour.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
		_mpAdapterRFIOfour.LabelText1 = "RFIO 4";
		_mpAdapterRFIOfour.ButtonData = Agilent.SA.Types.MultiportAdapterInputPort.RFIO4;
		_mpAdapterRFIOfour.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
		this.Add(_mpAdapterRFIOfour);
		#endregion

		#region MPAdapterRFIOfive
		_mpAdapterRFIOfive = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOfive);
		_mpAdapterRFIOfive.HelpContext = 44233;
		_mpAdapterRFIOfive.Enabled = true;
		_mpAdapterRFIOfive.UserEnabled = false;
		_mpAdapterRFIOfive.Name = "_mpAdapterRFIOfive";
		_mpAdapterRFIOfive.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		_mpAdapterRFIOfive.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
		_mpAdapterRFIOfive.LabelText1 = "RFIO 5";
		_mpAdapterRFIOfive.ButtonData = Agilent.SA.Types.MultiportAdapterInputPort.RFIO5;
		_mpAdapterRFIOfive.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
		this.Add(_mpAdapterRFIOfive);
		#endregion

		#region MPAdapterRFIOsix
		_mpAdapterRFIOsix = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOsix);
		_mpAdapterRFIOsix.HelpContext = 44234;
		_mpAdapterRFIOsix.Enabled = true;
		_mpAdapterRFIOsix.UserEnabled = false;
		_mpAdapterRFIOsix.Name = "_mpAdapterRFIOsix";
		_mpAdapterRFIOsix.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		_mpAdapterRFIOsix.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
		_mpAdapterRFIOsix.LabelText1 = "RFIO 6";
		_mpAdapterRFIOsix.ButtonData = Agilent.SA.Types.MultiportAdapterInputPort.RFIO6;
		_mpAdapterRFIOsix.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
		this.Add(_mpAdapterRFIOsix);
		#endregion

		#region MPAdapterRFIOseven
		_mpAdapterRFIOseven = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOseven);
		_mpAdapterRFIOseven.HelpContext = 44235;
		_mpAdapterRFIOseven.Enabled = true;
		_mpAdapterRFIOseven.UserEnabled = false;
		_mpAdapterRFIOseven.Name = "_mpAdapterRFIOseven";
		_mpAdapterRFIOseven.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
		_mpAdapterRFIOseven.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
		_mpAdapterRFIOseven.LabelText1 = "RFIO 7";
		_mpAdapterRFIOseven.ButtonData = Agilent.SA.Types.MultiportAdapterInputPort.RFIO7;
		_mpAdapterRFIOseven.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
		this.Add(_mpAdapterRFIOseven);
		#endregion

		#region EnumParameterTable
		// Groups the nine keys as one set of mutually exclusive choices, in the same order in
		// which they were added to the panel.
		Agilent.SA.Application.OneOfNInfoList mpAdapterInputPortParamInfo = new Agilent.SA.Application.OneOfNInfoList(
			_mpAdapterRFIOoff, 
			_mpAdapterRFIOzero, 
			_mpAdapterRFIOone, 
			_mpAdapterRFIOtwo, 
			_mpAdapterRFIOthree, 
			_mpAdapterRFIOfour, 
			_mpAdapterRFIOfive, 
			_mpAdapterRFIOsix, 
			_mpAdapterRFIOseven
		);
		// The as cast yields null if the entry is missing or is not an IEnumParameter, and that
		// null is then what gets bound.
		Keysight.SA.Data.IEnumParameter mpAdapterInputPortParameter = isd["Multiport Adapter Input Port"] as Keysight.SA.Data.IEnumParameter;
		mpAdapterInputPortParamInfo.BindParameter = mpAdapterInputPortParameter;
		// Registering the list with the panel's collection is what attaches the group and its
		// parameter binding to this panel.
		OneOfNInfoListCollection.Add(mpAdapterInputPortParamInfo);
		#endregion
#pragma warning restore 612, 618
	}

	/// <summary>
	/// Subscribes to the ready flag and then runs the handler once, so a panel connected while the
	/// adapter is already not ready steps back at once instead of waiting for the next change.
	/// </summary>
	protected override void ConnectEvents()
	{
		base.ConnectEvents();
		if (m_MPAdapterReady != null)
		{
#pragma warning disable 612, 618
			m_MPAdapterReady.AfterValueChanged += OnMPAdapterReadyValueChanged;
#pragma warning restore 612, 618
			// Passing this and EventArgs.Empty is harmless, because the handler uses neither
			// argument.
			OnMPAdapterReadyValueChanged(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Removes the handler so the ready flag no longer calls into this panel after it is
	/// disconnected; the null check mirrors the one in ConnectEvents.
	/// </summary>
	protected override void DisconnectEvents()
	{
		base.DisconnectEvents();
		if (m_MPAdapterReady != null)
		{
#pragma warning disable 612, 618
			m_MPAdapterReady.AfterValueChanged -= OnMPAdapterReadyValueChanged;
#pragma warning restore 612, 618
		}
	}

	/// <summary>
	/// Posts its work to the parent control's thread instead of running inline, so Value is read
	/// when the posted code runs, not when the event fired. For example, if the flag changes to
	/// false, the queued code reads false and asks the container to go back one panel.
	/// </summary>
	private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
	{
		Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(ParentControl, () => 
			{
				// m_MPAdapterReady is non-null here, because the handler is only attached or
				// called from inside the null checks above.
				if (!m_MPAdapterReady.Value)
				{
					Agilent.SA.AppCommon.SoftPanelContainer container = ParentControl as Agilent.SA.AppCommon.SoftPanelContainer;
					// If the parent control is not a SoftPanelContainer, the as cast gives null
					// and nothing happens.
					if (container != null)
					{
						container.Previous();
					}
				}
			});
	}

}
}
#pragma warning restore 1591
