using System;
using System.Resources;
using System.Threading;
using Agilent.SA.Application.Controls;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Class use to provide the lan panel info.
    /// </summary>
    public class EscLanPanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// Create the ScanLANDevices soft key info of the lan panel.
        /// </summary>
        private IImmediateActionSoftKeyInfo m_scanLanDevicesBtn;
        /// <summary>
        /// Create the lanAddress soft key soft info of the lan panel.
        /// </summary>
        private IBranchSoftKeyInfo m_lanAddressBtn;

        /// <summary>
        /// Create the run connection expert soft key info of the lan panel.
        /// </summary>
        private IImmediateActionSoftKeyInfo m_runConnectionExpertBtn;
        /// <summary>
        /// Create the measurement View container to store the value of the lan panel.
        /// </summary>
        private MeasurementViewContainer m_measView;

        /// <summary>
        /// the verify source in progress
        /// </summary>
        private IBooleanParameter m_verifySourceInProgress;

        /// <summary>
        /// Initializes a new lan panel.
        /// </summary>
        /// <param name="data">the data dictionary</param>
        /// <param name="args">the arguments</param>
        public EscLanPanelInfo(IDataDictionary data, object[] args) : base(data, args)
        {
            // The first argument must be the measurement view; it is passed on to the LAN address
            // panel.
            m_measView = (MeasurementViewContainer)args[0];
            m_verifySourceInProgress = _dataDictionary.SafeGet<IBooleanParameter>("SourceVerifyInProgress");
            ResourceManager res = new ResourceManager(typeof(EscLanPanelInfo));

            InitializePage(res);

            Name = "EscLanPanelInfo";
            Title = res.GetString("Title");
            HelpContext = 40032;
        }

        /// <summary>
        /// Initializes the Esc LAN panel.
        /// </summary>
        /// <param name="res">resource manager object</param>
        private void InitializePage(ResourceManager res)
        {
            m_scanLanDevicesBtn = SoftKeyInfoFactory.CreateInstance(m_scanLanDevicesBtn);
            m_scanLanDevicesBtn.ButtonStyle = ImmediateActionStyle.ThreeLabels;
            m_scanLanDevicesBtn.LabelText1 = res.GetString("ScanLANDevicesLabelText1");
            m_scanLanDevicesBtn.LabelText2 = res.GetString("ScanLANDevicesLabelText2");
            m_scanLanDevicesBtn.LabelText3 = res.GetString("ScanLANDevicesLabelText3");
            m_scanLanDevicesBtn.HelpContext = 40037;
            m_scanLanDevicesBtn.Click = new EventHandler(ScanLanDevicesBtn_Click);

            m_lanAddressBtn = SoftKeyInfoFactory.CreateInstance(m_lanAddressBtn);
            // The branch passes the same measurement view down, so the LAN address panel gets the
            // same argument layout this panel got.
            m_lanAddressBtn.BranchContext = new SoftPanelActivationInfo(typeof(EscLanAddressPanelInfo), new object[] { m_measView });
            m_lanAddressBtn.ButtonStyle = BranchStyle.TwoLabels;
            m_lanAddressBtn.LabelText1 = res.GetString("lanAddressLabelText1");
            m_lanAddressBtn.LabelText2 = res.GetString("lanAddressLabelText2");
            m_lanAddressBtn.HelpContext = 40033;
            
            m_runConnectionExpertBtn = SoftKeyInfoFactory.CreateInstance(m_runConnectionExpertBtn);
            m_runConnectionExpertBtn.ButtonStyle = ImmediateActionStyle.ThreeLabels;
            m_runConnectionExpertBtn.LabelText1 = res.GetString("RunConnectionExpertLabelText1");
            m_runConnectionExpertBtn.LabelText2 = res.GetString("RunConnectionExpertLabelText2");
            m_runConnectionExpertBtn.LabelText3 = res.GetString("RunConnectionExpertLabelText3");
            m_runConnectionExpertBtn.HelpContext = 40036;
            m_runConnectionExpertBtn.Click = new EventHandler(RunConnectionExpertBtn_Click);
            // The connection tool key is hidden unless the license allows launching external
            // programs.
            m_runConnectionExpertBtn.Visible = LicenseUtil.IsLaunchingProgramsAllowed;
            
            //Add the m_lanAddressBtn into the soft key of lan panel
            Add(m_lanAddressBtn);
            
            //Add the m_runConnectionExpertBtn into the soft key of lan panel
            Add(m_runConnectionExpertBtn);
            
            //Add the m_scanLanDevicesBtn into the soft key of lan panel
            Add(m_scanLanDevicesBtn);
        }

        /// <summary>
        /// The click event of the Scan LAN device button.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">event argument</param>
        private void ScanLanDevicesBtn_Click(object sender, EventArgs e)
        {
            // The key is shown selected before the busy check, so a press during a scan still
            // lights the key.
            ImmediateActionButton btn = m_scanLanDevicesBtn.SoftKey as ImmediateActionButton;
            if (btn != null) btn.KeyState = SoftKeyStates.Selected;
            // A scan started from any bus panel blocks this one, since they share the same
            // in-progress flag.
            if (m_verifySourceInProgress.Value) return;
            m_verifySourceInProgress.Value = true;
            // LAN scanning can take long, so it runs off the UI thread and clears the busy flag
            // when done.
            ThreadPool.QueueUserWorkItem(ScanLanDevice);
        }

        /// <summary>
        /// Scan LAN device on a thread pool work thread.
        /// </summary>
        /// <param name="arg">the event arguments</param>
        private void ScanLanDevice(Object arg)
        {
            //Scan the external device on LAN platform and add the devices into database.
            EscUtils.ScanSources(String.Empty, ExternalSourceInterface.Lan, true);
            //Update the source list
            EscUtils.UpdateSourceListParameters(false);
            //Set the m_verifySourceInProgress parameter is faslse
            m_verifySourceInProgress.Value = false;

            //Change the scan lan device button state is normal
            ImmediateActionButton btn = m_scanLanDevicesBtn.SoftKey as ImmediateActionButton;
            // The key returns to normal only after the scan and list update have finished.
            if (btn != null) btn.KeyState = SoftKeyStates.Normal;

            // Incrementing the shared counter tells listeners that the source list was rebuilt; it
            // is done after the flag is cleared.
            IIntParameter sourceListUpdate = _dataDictionary.SafeGet<IIntParameter>("SourceListUpdate");
            // There is no wrap at the maximum here, unlike the USB panel.
            sourceListUpdate.Value++;
        }

        /// <summary>
        /// The click event of the Run Connection Expert button.
        /// </summary>
        /// <param name="sender">the event sender</param>
        /// <param name="e">the event argument</param>
        private void RunConnectionExpertBtn_Click(object sender, EventArgs e)
        {
            // This runs only from a key that is visible when launching programs is licensed.
            ConnectionExpertUtil.RunConnectionExpert();
        }
    }
}
