/*
 * Builds a soft-key panel with eight two-state rotary keys, RFIO 0 through RFIO 7, each with On
 * and Off elements and bound to its own "Multiport Adapter Output Port RFIOn" enum parameter. The
 * constructor fetches the system data service, the eight port parameters and the adapter ready
 * flag, and only then calls Initialize, which reads those fields when it builds the keys. While
 * the panel's events are connected, the ready flag is watched, and a false value sends the panel
 * back to the previous panel on the parent control's thread.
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

internal class MPAdapterOutputPortPanelInfo : Agilent.SA.Application.SoftPanelInfo
{
	/// <summary>
	/// One enum parameter per output port, in the same order as the keys; each is null if its
	/// lookup fails or the entry is not an IEnumParameter, and that value is passed on unchanged as
	/// the key's SelectedEnumParameter.
	/// </summary>
	private Keysight.SA.Data.IEnumParameter m_MPAdapterOutputRFIO0;
	private Keysight.SA.Data.IEnumParameter m_MPAdapterOutputRFIO1;
	private Keysight.SA.Data.IEnumParameter m_MPAdapterOutputRFIO2;
	private Keysight.SA.Data.IEnumParameter m_MPAdapterOutputRFIO3;
	private Keysight.SA.Data.IEnumParameter m_MPAdapterOutputRFIO4;
	private Keysight.SA.Data.IEnumParameter m_MPAdapterOutputRFIO5;
	private Keysight.SA.Data.IEnumParameter m_MPAdapterOutputRFIO6;
	private Keysight.SA.Data.IEnumParameter m_MPAdapterOutputRFIO7;
	/// <summary>
	/// Adapter ready flag, null when missing or of another type; the event methods below attach
	/// nothing in that case.
	/// </summary>
	private Keysight.SA.Data.IBooleanParameter m_MPAdapterReady;

	/// <summary>
	/// System data service, used only in the constructor to look up parameters by name.
	/// </summary>
	Agilent.SA.InstInterfaces.ISystemDataService isd;

	/// <summary>
	/// Rotary key fields, kept so each can be created, set up and added in its own block of
	/// Initialize.
	/// </summary>
	Agilent.SA.Application.IRotarySoftKeyInfo _mpAdapterRFIOzero;

	Agilent.SA.Application.IRotarySoftKeyInfo _mpAdapterRFIOone;

	Agilent.SA.Application.IRotarySoftKeyInfo _mpAdapterRFIOtwo;

	Agilent.SA.Application.IRotarySoftKeyInfo _mpAdapterRFIOthree;

	Agilent.SA.Application.IRotarySoftKeyInfo _mpAdapterRFIOfour;

	Agilent.SA.Application.IRotarySoftKeyInfo _mpAdapterRFIOfive;

	Agilent.SA.Application.IRotarySoftKeyInfo _mpAdapterRFIOsix;

	Agilent.SA.Application.IRotarySoftKeyInfo _mpAdapterRFIOseven;

	public MPAdapterOutputPortPanelInfo(Agilent.SA.InstInterfaces.IDataDictionary data) : base(data)
	{
		// All parameter lookups happen here, before Initialize, because Initialize assigns these
		// fields to the keys and would otherwise pass nulls.
		isd = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.ISystemDataService>();
		m_MPAdapterOutputRFIO0 = isd["Multiport Adapter Output Port RFIO0"] as Keysight.SA.Data.IEnumParameter;
		m_MPAdapterOutputRFIO1 = isd["Multiport Adapter Output Port RFIO1"] as Keysight.SA.Data.IEnumParameter;
		m_MPAdapterOutputRFIO2 = isd["Multiport Adapter Output Port RFIO2"] as Keysight.SA.Data.IEnumParameter;
		m_MPAdapterOutputRFIO3 = isd["Multiport Adapter Output Port RFIO3"] as Keysight.SA.Data.IEnumParameter;
		m_MPAdapterOutputRFIO4 = isd["Multiport Adapter Output Port RFIO4"] as Keysight.SA.Data.IEnumParameter;
		m_MPAdapterOutputRFIO5 = isd["Multiport Adapter Output Port RFIO5"] as Keysight.SA.Data.IEnumParameter;
		m_MPAdapterOutputRFIO6 = isd["Multiport Adapter Output Port RFIO6"] as Keysight.SA.Data.IEnumParameter;
		m_MPAdapterOutputRFIO7 = isd["Multiport Adapter Output Port RFIO7"] as Keysight.SA.Data.IEnumParameter;
		m_MPAdapterReady = isd["Multiport Adapter Ready"] as Keysight.SA.Data.IBooleanParameter;
		// Runs after base(data) and after every parameter field is filled.
		Initialize();
	}

	// This is the overall initialize function
	private void Initialize()
	{
		Title = "MPA Output Port";
		Name = typeof(RFOutputPortPanelInfo).Name;
		HelpContext = 44236;
#pragma warning disable 612, 618
		#region MPAdapterRFIOzero
		// The field passed in is still null here; the key that is returned is stored back into the
		// same field.
		_mpAdapterRFIOzero = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOzero);
		_mpAdapterRFIOzero.HelpContext = 44237;
		_mpAdapterRFIOzero.Name = "_mpAdapterRFIOzero";
		// The binary style matches the two elements added just below.
		_mpAdapterRFIOzero.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
		_mpAdapterRFIOzero.LabelText1 = "RFIO 0";
		_mpAdapterRFIOzero.UserEnabled = false;
		// Each key adds On first and then Off, mapping the label text to an OnOffValue.
		_mpAdapterRFIOzero.AddElement("On", Keysight.SA.Data.OnOffValue.On);
		_mpAdapterRFIOzero.AddElement("Off", Keysight.SA.Data.OnOffValue.Off);
		// Ties this key to its own port parameter, so RFIO 0 reads and sets
		// m_MPAdapterOutputRFIO0, RFIO 1 uses m_MPAdapterOutputRFIO1, and so on.
		_mpAdapterRFIOzero.SelectedEnumParameter = m_MPAdapterOutputRFIO0;
		// ButtonData carries the MultiportAdapterOutputPort value for this key, RFIO0 through
		// RFIO7 across the eight keys.
		_mpAdapterRFIOzero.ButtonData = Agilent.SA.Types.MultiportAdapterOutputPort.RFIO0;
		// Keys are added in port order from RFIO 0 to RFIO 7.
		this.Add(_mpAdapterRFIOzero);
		#endregion

		#region MPAdapterRFIOone
		_mpAdapterRFIOone = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOone);
		_mpAdapterRFIOone.HelpContext = 44238;
		_mpAdapterRFIOone.Name = "_mpAdapterRFIOone";
		_mpAdapterRFIOone.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
		_mpAdapterRFIOone.LabelText1 = "RFIO 1";
		_mpAdapterRFIOone.UserEnabled = false;
		_mpAdapterRFIOone.AddElement("On", Keysight.SA.Data.OnOffValue.On);
		_mpAdapterRFIOone.AddElement("Off", Keysight.SA.Data.OnOffValue.Off);
		_mpAdapterRFIOone.SelectedEnumParameter = m_MPAdapterOutputRFIO1;
		_mpAdapterRFIOone.ButtonData = Agilent.SA.Types.MultiportAdapterOutputPort.RFIO1;
		this.Add(_mpAdapterRFIOone);
		#endregion

		#region MPAdapterRFIOtwo
		_mpAdapterRFIOtwo = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOtwo);
		_mpAdapterRFIOtwo.HelpContext = 44239;
		_mpAdapterRFIOtwo.Name = "_mpAdapterRFIOone";
		_mpAdapterRFIOtwo.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
		_mpAdapterRFIOtwo.LabelText1 = "RFIO 2";
		_mpAdapterRFIOtwo.UserEnabled = false;
		_mpAdapterRFIOtwo.AddElement("On", Keysight.SA.Data.OnOffValue.On);
		_mpAdapterRFIOtwo.AddElement("Off", Keysight.SA.Data.OnOffValue.Off);
		_mpAdapterRFIOtwo.SelectedEnumParameter = m_MPAdapterOutputRFIO2;
		_mpAdapterRFIOtwo.ButtonData = Agilent.SA.Types.MultiportAdapterOutputPort.RFIO2;
		this.Add(_mpAdapterRFIOtwo);
		#endregion

		#region MPAdapterRFIOthree
		_mpAdapterRFIOthree = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOthree);
		_mpAdapterRFIOthree.HelpContext = 44240;
		_mpAdapterRFIOthree.Name = "_mpAdapterRFIOthree";
		_mpAdapterRFIOthree.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
		_mpAdapterRFIOthree.LabelText1 = "RFIO 3";
		_mpAdapterRFIOthree.UserEnabled = false;
		_mpAdapterRFIOthree.AddElement("On", Keysight.SA.Data.OnOffValue.On);
		_mpAdapterRFIOthree.AddElement("Off", Keysight.SA.Data.OnOffValue.Off);
		_mpAdapterRFIOthree.SelectedEnumParameter = m_MPAdapterOutputRFIO3;
		_mpAdapterRFIOthree.ButtonData = Agilent.SA.Types.MultiportAdapterOutputPort.RFIO3;
		this.Add(_mpAdapterRFIOthree);
		#endregion

		#region MPAdapterRFIOfour
		_mpAdapterRFIOfour = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOfour);
		_mpAdapterRFIOfour.HelpContext = 44241;
		_mpAdapterRFIOfour.Name = "_mpAdapterRFIOfour";
		_mpAdapterRFIOfour.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
		_mpAdapterRFIOfour.LabelText1 = "RFIO 4";
		_mpAdapterRFIOfour.UserEnabled = false;
		_mpAdapterRFIOfour.AddElement("On", Keysight.SA.Data.OnOffValue.On);
		_mpAdapterRFIOfour.AddElement("Off", Keysight.SA.Data.OnOffValue.Off);
		_mpAdapterRFIOfour.SelectedEnumParameter = m_MPAdapterOutputRFIO4;
		_mpAdapterRFIOfour.ButtonData = Agilent.SA.Types.MultiportAdapterOutputPort.RFIO4;
		this.Add(_mpAdapterRFIOfour);
		#endregion

		#region MPAdapterRFIOfive
		_mpAdapterRFIOfive = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOfive);
		_mpAdapterRFIOfive.HelpContext = 44242;
		_mpAdapterRFIOfive.Name = "_mpAdapterRFIOfive";
		_mpAdapterRFIOfive.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
		_mpAdapterRFIOfive.LabelText1 = "RFIO 5";
		_mpAdapterRFIOfive.UserEnabled = false;
		_mpAdapterRFIOfive.AddElement("On", Keysight.SA.Data.OnOffValue.On);
		_mpAdapterRFIOfive.AddElement("Off", Keysight.SA.Data.OnOffValue.Off);
		_mpAdapterRFIOfive.SelectedEnumParameter = m_MPAdapterOutputRFIO5;
		_mpAdapterRFIOfive.ButtonData = Agilent.SA.Types.MultiportAdapterOutputPort.RFIO5;
		this.Add(_mpAdapterRFIOfive);
		#endregion

		#region MPAdapterRFIOsix
		_mpAdapterRFIOsix = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOsix);
		_mpAdapterRFIOsix.HelpContext = 44243;
		_mpAdapterRFIOsix.Name = "_mpAdapterRFIOsix";
		_mpAdapterRFIOsix.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
		_mpAdapterRFIOsix.LabelText1 = "RFIO 6";
		_mpAdapterRFIOsix.UserEnabled = false;
		_mpAdapterRFIOsix.AddElement("On", Keysight.SA.Data.OnOffValue.On);
		_mpAdapterRFIOsix.AddElement("Off", Keysight.SA.Data.OnOffValue.Off);
		_mpAdapterRFIOsix.SelectedEnumParameter = m_MPAdapterOutputRFIO6;
		_mpAdapterRFIOsix.ButtonData = Agilent.SA.Types.MultiportAdapterOutputPort.RFIO6;
		this.Add(_mpAdapterRFIOsix);
		#endregion

		#region MPAdapterRFIOseven
		_mpAdapterRFIOseven = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(_mpAdapterRFIOseven);
		_mpAdapterRFIOseven.HelpContext = 44244;
		_mpAdapterRFIOseven.Name = "_mpAdapterRFIOseven";
		_mpAdapterRFIOseven.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
		_mpAdapterRFIOseven.LabelText1 = "RFIO 7";
		_mpAdapterRFIOseven.UserEnabled = false;
		_mpAdapterRFIOseven.AddElement("On", Keysight.SA.Data.OnOffValue.On);
		_mpAdapterRFIOseven.AddElement("Off", Keysight.SA.Data.OnOffValue.Off);
		// The last key is bound to m_MPAdapterOutputRFIO7, which completes the one-to-one pairing
		// of keys and port parameters.
		_mpAdapterRFIOseven.SelectedEnumParameter = m_MPAdapterOutputRFIO7;
		_mpAdapterRFIOseven.ButtonData = Agilent.SA.Types.MultiportAdapterOutputPort.RFIO7;
		this.Add(_mpAdapterRFIOseven);
		#endregion
#pragma warning restore 612, 618
	}

	/// <summary>
	/// Subscribes to the ready flag and then runs the handler once, so a panel shown while the
	/// adapter is already not ready steps back right away.
	/// </summary>
	protected override void ConnectEvents()
	{
		base.ConnectEvents();
		if (m_MPAdapterReady != null)
		{
#pragma warning disable 612, 618
			m_MPAdapterReady.AfterValueChanged += OnMPAdapterReadyValueChanged;
#pragma warning restore 612, 618
			OnMPAdapterReadyValueChanged(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Unsubscribes under the same null check used in ConnectEvents, so the ready flag keeps no
	/// handler pointing at a disconnected panel.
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
	/// Runs its check on the parent control's thread through SafeBeginInvoke, so Value is read when
	/// the posted code runs, which may be later than the event itself.
	/// </summary>
	private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
	{
		Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(ParentControl, () => 
			{
				// The field is known to be non-null here, because the handler is only attached or
				// called when m_MPAdapterReady is not null.
				if (!m_MPAdapterReady.Value)
				{
					Agilent.SA.AppCommon.SoftPanelContainer container = ParentControl as Agilent.SA.AppCommon.SoftPanelContainer;
					// A parent that is not a SoftPanelContainer makes the cast yield null, and the
					// panel then stays where it is.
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
