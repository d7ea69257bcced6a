/*
 * Builds a soft panel with two rotary keys that choose port 3 or port 4 as the half-duplex RF
 * input and output. The constructor looks up the two enum parameters before it calls Initialize,
 * so each key can be bound to its parameter when it is created. Both keys are enabled and shown
 * only when the platform database reports half-duplex RF I/O.
 */
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application;
using Agilent.Cdf.Api.Hardware.FrontPanel;
using System.Collections;
using Keysight.SA.Data;
using Agilent.SA.AppCommon;
using Agilent.SA.Types;
using Agilent.SAPhysics.Interfaces13;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Utils;

namespace Agilent.SA.IACUI
{
	class HalfDuplexCfgPanelInfo : SoftPanelInfo
	{
		/// <summary>
		/// Found with an "as" cast, so this is null if the service entry is missing or is not an
		/// IEnumParameter.
		/// </summary>
		IEnumParameter m_rfHalfDuplexInputPort;
		IEnumParameter m_rfHalfDuplexOutputPort;
		IRotarySoftKeyInfo m_rfHalDuplInputPortBtn;
		IRotarySoftKeyInfo m_rfHalDuplOutputPortBtn;

		public HalfDuplexCfgPanelInfo(IDataDictionary data)
			: base(data)
		{
			ISystemDataService sas = InstrumentServiceProvider.GetService<ISystemDataService>();
			// These lookups must come before Initialize, which binds the keys to these fields.
			m_rfHalfDuplexInputPort = sas["RF Half Duplex Input Port"] as IEnumParameter;
			m_rfHalfDuplexOutputPort = sas["RF Half Duplex Output Port"] as IEnumParameter;
			Initialize();
		}

		void Initialize() 
		{
			// Labels
			Title = "Half Duplex Config";
			Name = typeof(HalfDuplexCfgPanelInfo).Name;
			HelpContext = 44316;

			ISystemDataService sas = InstrumentServiceProvider.GetService<ISystemDataService>();
			Hashtable htPlatformDatabase = sas.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");
			// Read once at construction. Nothing in this class re-evaluates it later, so the keys
			// keep this visibility.
			bool showHd = IoUtils.HalfDuplexRFIOAvailable(htPlatformDatabase);

			m_rfHalDuplInputPortBtn = SoftKeyInfoFactory.CreateInstance(m_rfHalDuplInputPortBtn);
			m_rfHalDuplInputPortBtn.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
			m_rfHalDuplInputPortBtn.SetMultilineLabels(SoftpanelResources.RfInputPort);
			// Both keys offer the same two choices. Only the parameter they are bound to differs.
			m_rfHalDuplInputPortBtn.AddElement(EnumDisplayNames.RfHalfDuplex3, RfHalfDuplexPort.Port3);
			m_rfHalDuplInputPortBtn.AddElement(EnumDisplayNames.RfHalfDuplex4, RfHalfDuplexPort.Port4);
			m_rfHalDuplInputPortBtn.SelectedEnumParameter = m_rfHalfDuplexInputPort;
			// Input sits at position 0 and output at position 1.
			m_rfHalDuplInputPortBtn.Position = 0;
			m_rfHalDuplInputPortBtn.Enabled = showHd;
			m_rfHalDuplInputPortBtn.Visible = showHd;
			m_rfHalDuplInputPortBtn.HelpContext = 44317;
			Add(m_rfHalDuplInputPortBtn);

			m_rfHalDuplOutputPortBtn = SoftKeyInfoFactory.CreateInstance(m_rfHalDuplOutputPortBtn);
			m_rfHalDuplOutputPortBtn.ButtonStyle = Agilent.SA.AppCommon.RotaryStyle.OneLabelBinary;
			m_rfHalDuplOutputPortBtn.SetMultilineLabels(SoftpanelResources.RfOutputPort);
			m_rfHalDuplOutputPortBtn.AddElement(EnumDisplayNames.RfHalfDuplex3, RfHalfDuplexPort.Port3);
			m_rfHalDuplOutputPortBtn.AddElement(EnumDisplayNames.RfHalfDuplex4, RfHalfDuplexPort.Port4);
			m_rfHalDuplOutputPortBtn.SelectedEnumParameter = m_rfHalfDuplexOutputPort;
			m_rfHalDuplOutputPortBtn.Position = 1;
			m_rfHalDuplOutputPortBtn.Enabled = showHd;
			m_rfHalDuplOutputPortBtn.Visible = showHd;
			m_rfHalDuplOutputPortBtn.HelpContext = 44318;
			Add(m_rfHalDuplOutputPortBtn);
		}
	}
}
