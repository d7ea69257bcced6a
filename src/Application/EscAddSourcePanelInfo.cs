using System.Resources;
using Agilent.SA.AppCommon;
using Agilent.SA.Application.Controls;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Class use to provide the Esc add source panel info.
    /// </summary>
    public class EscAddSourcePanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// Create the USB soft branch key info of the source panel.
        /// </summary>
        private IBranchSoftKeyInfo m_usbBtn;

        /// <summary>
        /// Create the GPIB soft branch key info of the source panel.
        /// </summary>
        private IBranchSoftKeyInfo m_gpibBtn;

        /// <summary>
        /// Create the LAN soft branch key info of the source panel.
        /// </summary>
        private IBranchSoftKeyInfo m_lanBtn;

        /// <summary>
        /// Create the measurement View container to pass to the lan panel.
        /// </summary>
        private MeasurementViewContainer m_measView;

        /// <summary>
        /// Initializes a new Esc add source panel info.
        /// </summary>
        /// <param name="data">the data dictionary</param>
        /// <param name="args">the arguments</param>
        public EscAddSourcePanelInfo(IDataDictionary data, object[] args) : base(data, args)
        {
            // The first argument must be the measurement view; only the LAN branch uses it.
            m_measView = (MeasurementViewContainer)args[0];
            ResourceManager res = new ResourceManager(typeof(EscAddSourcePanelInfo));

            InitializePage(res);

            Name = "EscAddSourcePanelInfo";
            Title = res.GetString("Title");
            HelpContext = 40024;
        }

        /// <summary>
        /// Initializes the Esc add source panel.
        /// </summary>
        /// <param name="res">resource manager object</param>
        private void InitializePage(ResourceManager res)
        {
            m_usbBtn = SoftKeyInfoFactory.CreateInstance(m_usbBtn);
            // The USB and GPIB panels take only the data dictionary, so their activation info
            // passes no arguments.
            m_usbBtn.BranchContext = new SoftPanelActivationInfo(typeof(EscUSBPanelInfo));
            m_usbBtn.ButtonStyle = BranchStyle.OneLabel;
            m_usbBtn.LabelText1 = res.GetString("usbBtnLabelText1");
            m_usbBtn.HelpContext = 40025;

            m_gpibBtn = SoftKeyInfoFactory.CreateInstance(m_gpibBtn);
            m_gpibBtn.BranchContext = new SoftPanelActivationInfo(typeof(EscGpibPanelInfo));
            m_gpibBtn.ButtonStyle = BranchStyle.OneLabel;
            m_gpibBtn.LabelText1 = res.GetString("gpibBtnLabelText1");
            m_gpibBtn.HelpContext = 40027;

            m_lanBtn = SoftKeyInfoFactory.CreateInstance(m_lanBtn);
            // The LAN panel casts its first argument to the measurement view, so that argument
            // must be passed on here.
            m_lanBtn.BranchContext = new SoftPanelActivationInfo(typeof(EscLanPanelInfo), new object[] { m_measView });
            m_lanBtn.ButtonStyle = BranchStyle.OneLabel;
            m_lanBtn.LabelText1 = res.GetString("lanBtnLabelText1");
            m_lanBtn.HelpContext = 40032;

            //Add the m_usbBtn into the soft key of add source panel
            Add(m_usbBtn);

            //Add the m_gpibBtn into the soft key of add source panel
            Add(m_gpibBtn);

            //Add the m_lanBtn into the soft key of add source panel
            Add(m_lanBtn);
        }

    }
}
