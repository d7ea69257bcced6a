/*
 * Builds the soft-key panel for RF output and test-set settings, with four branch keys: RF output
 * port, multiport adapter, half-duplex config and direct test mode. The constructor first resolves
 * the system data service, then creates the keys, then looks up the system parameters those keys
 * depend on. The output-port and adapter keys get a branch target only if their parameters exist.
 * While the panel's events are connected, changes to the output-port parameter rewrite that key's
 * supplemental text. Changes to the adapter-ready flag show or hide the adapter key. Half-duplex
 * and direct-test-mode visibility is fixed once at construction.
 */
using System;
using Keysight.SA.Data;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Application
{
	internal class RFOutputPortTestSetConfigPanelInfo : SoftPanelInfo
	{
		IBooleanParameter m_MPAdapterPreamp;
		IEnumParameter m_MPAdapterInputPort;
		IIntParameter m_MPAdapterOutputPort;

		private Keysight.SA.Data.IEnumParameter m_RfOutputPort;
		private Keysight.SA.Data.IBooleanParameter m_MPAdapterReady;
		/// <summary>
		/// Resolved first in the constructor, because InitializeComponent reads the platform
		/// database through it and InitializeParameters reads every parameter through it.
		/// </summary>
		Agilent.SA.InstInterfaces.ISystemDataService isd;

		protected IBranchSoftKeyInfo m_rfOutputPortBtn;
		protected IBranchSoftKeyInfo m_mpAdapterBtn;
		protected IBranchSoftKeyInfo m_halfDuplexCfgBtn;
		protected IBranchSoftKeyInfo m_dtmBtn;

		public RFOutputPortTestSetConfigPanelInfo(Agilent.SA.InstInterfaces.IDataDictionary dd, object[] args)
			: base(dd, args)
		{
			isd = InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.ISystemDataService>();

			// The order matters: InitializeParameters assigns branch contexts to keys that
			// InitializeComponent creates.
			InitializeComponent();
			InitializeParameters(args);
		}

		private void InitializeComponent()
		{
			HelpContext = 30017;
			Title = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.OutputAndTestSet;
			this.Name = "RfOutputTestSetConfigSetup";

			System.Collections.Hashtable platformDatabase = isd.DataDictionary.SafeGet<System.Collections.Hashtable>("PlatformDatabase");
			bool halfDuplexSupport = Utils.IoUtils.HalfDuplexRFIOAvailable(platformDatabase);
			#region Create SoftkeyInfos
			m_rfOutputPortBtn = SoftKeyInfoFactory.CreateInstance(m_rfOutputPortBtn);
			m_rfOutputPortBtn.HelpContext = 30013;
			m_rfOutputPortBtn.Name = "_rfOutputPortKey";
			m_rfOutputPortBtn.ButtonStyle = AppCommon.BranchStyle.OneLabelOneSupplemental;
			m_rfOutputPortBtn.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.RfOutputPort);
			this.Add(m_rfOutputPortBtn);

			m_mpAdapterBtn = SoftKeyInfoFactory.CreateInstance(m_mpAdapterBtn);
			m_mpAdapterBtn.HelpContext = 44224;
			m_mpAdapterBtn.Name = "_mpAdapterKey";
			m_mpAdapterBtn.ButtonStyle = AppCommon.BranchStyle.TwoLabels;
			m_mpAdapterBtn.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.MultiportAdapeter);
			m_mpAdapterBtn.UserEnabled = true;
			m_mpAdapterBtn.Visible = true;
			this.Add(m_mpAdapterBtn);

			m_halfDuplexCfgBtn = SoftKeyInfoFactory.CreateInstance(m_halfDuplexCfgBtn);
			m_halfDuplexCfgBtn.HelpContext = 44316;
			m_halfDuplexCfgBtn.Name = "_mhalfDuplexCfg";
			m_halfDuplexCfgBtn.Position = 2;
			m_halfDuplexCfgBtn.ButtonStyle = AppCommon.BranchStyle.TwoLabels;
			m_halfDuplexCfgBtn.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.HalfDuplexConfig);
			m_halfDuplexCfgBtn.Visible = halfDuplexSupport;
			m_halfDuplexCfgBtn.BranchContext = new SoftPanelActivationInfo(typeof(Agilent.SA.IACUI.HalfDuplexCfgPanelInfo));
			this.Add(m_halfDuplexCfgBtn);

			m_dtmBtn = SoftKeyInfoFactory.CreateInstance(m_dtmBtn);
			m_dtmBtn.HelpContext = -1;
			m_dtmBtn.Name = "_dtmKey";
			m_dtmBtn.ButtonStyle = AppCommon.BranchStyle.TwoLabels;
			m_dtmBtn.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.DirectTestMode);
			m_dtmBtn.UserEnabled = true;
			m_dtmBtn.Visible = Utils.IoUtils.DirectTestModeIsLicensed();
			m_dtmBtn.BranchContext = new SoftPanelActivationInfo(typeof(Agilent.SA.IACUI.DirectTestModePanelInfo));
			this.Add(m_dtmBtn);

			#endregion
		}

		private void InitializeParameters(object[] args)
		{
			m_RfOutputPort = isd["RF Output Port"] as Keysight.SA.Data.IEnumParameter;
			m_MPAdapterReady = isd["Multiport Adapter Ready"] as Keysight.SA.Data.IBooleanParameter;
            // Without the output-port parameter the key is still added but has no branch target.
            if (m_RfOutputPort != null)
            {
                m_rfOutputPortBtn.BranchContext = new SoftPanelActivationInfo(typeof(Agilent.SA.IACUI.RFOutputPortPanelInfo));
            }

            m_MPAdapterInputPort = isd["Multiport Adapter Input Port"] as IEnumParameter;
			m_MPAdapterPreamp = isd["Multiport Adapter Preamp"] as IBooleanParameter;
			m_MPAdapterOutputPort = isd["Multiport Adapter Output Port"] as IIntParameter;
            // The adapter key branches only when all three adapter parameters resolved; the
            // constructor arguments are forwarded unchanged to the adapter panel.
            if (m_MPAdapterInputPort != null && m_MPAdapterPreamp != null && m_MPAdapterOutputPort != null)
            {
                m_mpAdapterBtn.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterPanelInfo), args);
            }
		}

		protected override void ConnectEvents()
		{
			base.ConnectEvents();

			if (m_RfOutputPort != null)
			{
				m_RfOutputPort.AfterValueChanged += new EventHandler(OnRfOutputPortValueChanged);
				// Called once right away so the supplemental text shows the current port instead
				// of waiting for the next change.
				OnRfOutputPortValueChanged(this, EventArgs.Empty);
			}

			if (m_MPAdapterReady != null)
			{
				m_MPAdapterReady.AfterValueChanged += new EventHandler(On_MPAdapterReadyValueChanged);
				// This first call overrides the Visible = true set at construction, so the adapter
				// key shows only while the ready flag is true.
				On_MPAdapterReadyValueChanged(this, EventArgs.Empty);
			}

		}

		protected override void DisconnectEvents()
		{
			base.DisconnectEvents();

			if (m_RfOutputPort != null)
			{
				// A new delegate with the same target and method compares equal, so this removes
				// the handler that ConnectEvents added.
				m_RfOutputPort.AfterValueChanged -= new EventHandler(OnRfOutputPortValueChanged);
			}
			if (m_MPAdapterReady != null)
			{
				m_MPAdapterReady.AfterValueChanged -= new EventHandler(On_MPAdapterReadyValueChanged);
			}
		}

		private void On_MPAdapterReadyValueChanged(object sender, EventArgs e)
		{
			if (m_MPAdapterReady.Value)
			{
				m_mpAdapterBtn.Visible = true;
			}
			else
			{
				m_mpAdapterBtn.Visible = false;
			}
		}

		private void OnRfOutputPortValueChanged(object sender, EventArgs e)
		{
			// The text update is posted through the parent control rather than run inline, so it
			// runs on that control's thread.
			Utils.ControlsHelper.SafeBeginInvoke(this.ParentControl, delegate
			{
				if ((Types.RfOutputPort)m_RfOutputPort.Value == Types.RfOutputPort.Auto)
				{
					m_rfOutputPortBtn.SupplementalText = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.RFOutput;
				}
				else if ((Types.RfOutputPort)m_RfOutputPort.Value == Types.RfOutputPort.RfIo1)
				{
					// Numbered ports share one format resource; for RfIo1 the argument 1 fills the
					// placeholder, and ports 2 to 4 pass 2 to 4.
					m_rfOutputPortBtn.SupplementalText = string.Format(SoftpanelResources.RFIO, 1);
				}
				else if ((Types.RfOutputPort)m_RfOutputPort.Value == Types.RfOutputPort.RfIo2)
				{
					m_rfOutputPortBtn.SupplementalText = string.Format(SoftpanelResources.RFIO, 2);
				}
                else if ((Types.RfOutputPort)m_RfOutputPort.Value == Types.RfOutputPort.RfIo3)
                {
                    m_rfOutputPortBtn.SupplementalText = string.Format(SoftpanelResources.RFIO, 3);
                }
                else if ((Types.RfOutputPort)m_RfOutputPort.Value == Types.RfOutputPort.RfIo4)
                {
                    m_rfOutputPortBtn.SupplementalText = string.Format(SoftpanelResources.RFIO, 4);
                }
				else if ((Types.RfOutputPort)m_RfOutputPort.Value == Types.RfOutputPort.Gnss)
				{
					m_rfOutputPortBtn.SupplementalText = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.GnssOutput;

					InstInterfaces.ISystemApplication application = InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.ISystemApplication>();
					// For the Gnss port, one specific model string replaces the GNSS text with the
					// GPS text; if the application service is missing, the GNSS text stays.
					if ((application != null ) && (application.Model  == "E6607C"))
					{
					m_rfOutputPortBtn.SupplementalText = Agilent.SA.Application.ResourceCatalog.SoftpanelResources.GpsOutput;
					}
				}
				else if ((Types.RfOutputPort)m_RfOutputPort.Value == Types.RfOutputPort.HalfDuplex)
				{
					// Half and full duplex reuse the numbered-port format, with "HD" or "FD" in
					// place of the number.
					m_rfOutputPortBtn.SupplementalText = string.Format(SoftpanelResources.RFIO, "HD");
				}
				else if ((Types.RfOutputPort)m_RfOutputPort.Value == Types.RfOutputPort.FullDuplex)
				{
					m_rfOutputPortBtn.SupplementalText = string.Format(SoftpanelResources.RFIO, "FD");
				}
				else
				{
					// Any other value leaves the previous supplemental text in place and only
					// raises a debug assertion.
					Utils.AssertUtil.DebugAssert("Unknown RfOutput Port");
				}
			});
		}
	}
}
