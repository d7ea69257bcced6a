using Agilent.SA.InstInterfaces;


using Agilent.SA.Utils;

using Keysight.SA.Data;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Soft key panel that selects the analog output mode.
    /// </summary>
    internal class AnalogOutPanelInfo : SoftPanelInfo 
    {
        #region Private data
        private IAutoSoftKeyInfo m_auto;
        private IOneOfNSelectionSoftKeyInfo m_off;
        private IOneOfNSelectionSoftKeyInfo m_screenVideo;
        private IOneOfNSelectionSoftKeyInfo m_logVideo;
        private IOneOfNSelectionSoftKeyInfo m_linearVideo;
        private IOneOfNSelectionSoftKeyInfo m_demodAudio;

        /// <summary>
        /// Analog out support table
        /// </summary>
        private MeasEnumSupportTable<Agilent.SA.Types.AnalogOutMode> m_measSupportTable = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="dict">Data dictionary for a measurement</param>
        public AnalogOutPanelInfo(IDataDictionary dict)
            : base(dict)
        {
            InitializeComponent();

            var systemData = InstrumentServiceProvider.GetService<ISystemDataService>();

            // Auto is driven by its own boolean parameter; it is not part of the one-of-N list
            // below.
            m_auto.SelectedBooleanParameter = systemData["Analog Out Auto"] as IBooleanParameter;

            OneOfNInfoList oneOfNList = new OneOfNInfoList(
                new IOneOfNSelectionInfo[] { m_off, m_screenVideo, m_logVideo, m_linearVideo, m_demodAudio });
            // Selection is bound to the system-wide "Analog Out" parameter, while key support
            // comes from the measurement's dictionary in ConnectEvents.
            oneOfNList.BindParameter = systemData["Analog Out"] as IEnumParameter;
            OneOfNInfoListCollection.Add(oneOfNList);

            // ButtonData tells the bound list which AnalogOutMode value each key represents.
            m_off.ButtonData = Agilent.SA.Types.AnalogOutMode.Off;
            m_screenVideo.ButtonData = Agilent.SA.Types.AnalogOutMode.ScreenVideoOut;
            m_logVideo.ButtonData = Agilent.SA.Types.AnalogOutMode.LogVideoOut;
            m_linearVideo.ButtonData = Agilent.SA.Types.AnalogOutMode.LinearVideoOut;
            m_demodAudio.ButtonData = Agilent.SA.Types.AnalogOutMode.DemodAudioOut;
        }
        #endregion

        #region Events connections

        /// <summary>
        /// This method creates the links between the parameter interfaces
        /// and the soft keys created for the panel.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            // Graying of soft keys
            m_measSupportTable = _dataDictionary["AnalogOutSupported"]
                as MeasEnumSupportTable<Agilent.SA.Types.AnalogOutMode>;
            if (m_measSupportTable != null)
            {
                MeasEnumSupportEntry entry;

                entry = m_measSupportTable[Agilent.SA.Types.AnalogOutMode.Off];
                entry.SupportChanged += new System.EventHandler(this.OnOffSupportChanged);
                // Each handler is called once right after subscribing, so the keys match the
                // current support before any change event fires.
                this.OnOffSupportChanged( entry, System.EventArgs.Empty);

                entry = m_measSupportTable[Agilent.SA.Types.AnalogOutMode.ScreenVideoOut];
                entry.SupportChanged += new System.EventHandler(this.OnScreenVideoSupportChanged);
                this.OnScreenVideoSupportChanged( entry, System.EventArgs.Empty);

                entry = m_measSupportTable[Agilent.SA.Types.AnalogOutMode.LogVideoOut];
                entry.SupportChanged += new System.EventHandler(this.OnLogVideoSupportChanged);
                this.OnLogVideoSupportChanged( entry, System.EventArgs.Empty);

                entry = m_measSupportTable[Agilent.SA.Types.AnalogOutMode.LinearVideoOut];
                entry.SupportChanged += new System.EventHandler(this.OnLinearVideoSupportChanged);
                this.OnLinearVideoSupportChanged( entry, System.EventArgs.Empty);

                entry = m_measSupportTable[Agilent.SA.Types.AnalogOutMode.DemodAudioOut];
                entry.SupportChanged += new System.EventHandler(this.OnDemodAudioSupportChanged);
                this.OnDemodAudioSupportChanged( entry, System.EventArgs.Empty);
            }
        }//end of ConnectEvents

        /// <summary>
        /// This method removes the links between the parameter interfaces
        /// and the soft keys created for the panel.
        /// </summary>
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();

            // Graying of soft keys
            if (m_measSupportTable != null)
            {
                // Unsubscribes from the same entries hooked in ConnectEvents, so a reconnect does
                // not subscribe twice.
                m_measSupportTable[Agilent.SA.Types.AnalogOutMode.Off].
                    SupportChanged -= this.OnOffSupportChanged;

                m_measSupportTable[Agilent.SA.Types.AnalogOutMode.ScreenVideoOut].
                    SupportChanged -= this.OnScreenVideoSupportChanged;

                m_measSupportTable[Agilent.SA.Types.AnalogOutMode.LogVideoOut].
                    SupportChanged -= this.OnLogVideoSupportChanged;

                m_measSupportTable[Agilent.SA.Types.AnalogOutMode.LinearVideoOut].
                    SupportChanged -= this.OnLinearVideoSupportChanged;

                m_measSupportTable[Agilent.SA.Types.AnalogOutMode.DemodAudioOut].
                    SupportChanged -= this.OnDemodAudioSupportChanged;
            }

            // Release the reference
            m_measSupportTable = null;
        }//end of DisconnectEvents

        #endregion

        #region Initialize softkeys
        /// <summary>
        /// This method initializes the soft keys.
        /// </summary>
        private void InitializeComponent()
        {
            // Set up the panel, using localized text from resource file
            HelpContext = 3143;
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(IOPanelInfo));

            // Set up the Auto key
            m_auto = SoftKeyInfoFactory.CreateInstance(m_auto);
            resources.ApplyResources(m_auto, "IO.AnalogOut.Auto");
            m_auto.Name = "m_auto";
            m_auto.Position = 0;
            m_auto.Click = new System.EventHandler(OnAnalogOutFinishClick);
            m_auto.HelpContext = 29995;
            // add the automatic key to the panel
            Add(m_auto);

            // Set up the Off key
            m_off = SoftKeyInfoFactory.CreateInstance(m_off);
            resources.ApplyResources(m_off, "IO.AnalogOut.Off");
            m_off.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            m_off.Name = "m_off";
            m_off.Position = 1;
            m_off.Click = new System.EventHandler(this.OnAnalogOutFinishClick);
            m_off.HelpContext = 3144;
            m_off.UserEnabled = true;
            // add the Off key to the panel
            Add(m_off);

            // Set up the Screen Video key
            m_screenVideo = SoftKeyInfoFactory.CreateInstance(m_screenVideo);
            m_screenVideo.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            resources.ApplyResources(m_screenVideo, "IO.AnalogOut.ScreenVideo");
            m_screenVideo.Name = "m_screenVideo";
            m_screenVideo.Position = 2;
            m_screenVideo.Click = new System.EventHandler(this.OnAnalogOutFinishClick);
            m_screenVideo.HelpContext = 3145;
            m_screenVideo.UserEnabled = true;
            // add the Screen Video key to the panel
            Add(m_screenVideo);


            // Set up the Log Video key       
            m_logVideo = SoftKeyInfoFactory.CreateInstance(m_logVideo);
            m_logVideo.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabelTwoSupplemental;
            resources.ApplyResources(m_logVideo, "IO.AnalogOut.LogVideo");
            m_logVideo.Name = "m_logVideo";
            m_logVideo.Position = 3;
            m_logVideo.Click = new System.EventHandler(this.OnAnalogOutFinishClick);
            m_logVideo.HelpContext = 3146;
            m_logVideo.UserEnabled = true;
            // add the Log Video key to the panel
            Add(m_logVideo);


            // Set up the Lin Video key
            m_linearVideo = SoftKeyInfoFactory.CreateInstance(m_linearVideo);
            m_linearVideo.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabelTwoSupplemental;
            resources.ApplyResources(m_linearVideo, "IO.AnalogOut.LinearVideo");
            m_linearVideo.Name = "m_linearVideo";
            m_linearVideo.Position = 4;
            m_linearVideo.Click = new System.EventHandler(this.OnAnalogOutFinishClick);
            m_linearVideo.HelpContext = 3147;
            m_linearVideo.UserEnabled = true;
            // add the Lin Video key to the panel
            Add(m_linearVideo);


            // Set up the Demod Audio key
            m_demodAudio = SoftKeyInfoFactory.CreateInstance(m_demodAudio);
            m_demodAudio.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            resources.ApplyResources(m_demodAudio, "IO.AnalogOut.DemodAudio");
            m_demodAudio.Name = "m_demodAudio";
            m_demodAudio.Position = 5;
            m_demodAudio.Click = new System.EventHandler(this.OnAnalogOutFinishClick);
            m_demodAudio.HelpContext = 3148;
            m_demodAudio.Enabled = IoUtils.DemodAudioIsAvailable;
            m_demodAudio.Visible = m_demodAudio.Enabled;
            m_demodAudio.UserEnabled = true;
            // add the Demod Audio key to the panel
            Add(m_demodAudio);

            this.Title = resources.GetString("IO.AnalogOut.Title");
        } // end of InitializeComponent()

        #endregion

	    #region Event handlers
	    /// <summary>
        /// Handles the click event of the keys of the Analog Out panel.
        /// This handler will return user back to the output config panel
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void OnAnalogOutFinishClick(object sender, System.EventArgs e)
        {
            (ParentControl as Agilent.SA.AppCommon.SoftPanelContainer).SetContext(
                new Application.SoftPanelActivationInfo(
                typeof(OutputConfigPanelInfo)));
        }//end of OnAnalogOutFinishClick

        /// <summary>
        /// User has changed off key support for the selected Analog out mode.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void OnOffSupportChanged( object sender, System.EventArgs e)
        {
            // The sender must be the MeasEnumSupportEntry, as both ConnectEvents and the entry's
            // event supply it.
            MeasEnumSupportEntry entry = (MeasEnumSupportEntry)sender;
            // Off depends on measurement support alone; every other mode is also gated by a
            // hardware availability flag in IoUtils.
            m_off.Enabled = entry.Enabled;
            m_off.Visible = entry.Visible;
        }//end of OnOffSupportChanged

        /// <summary>
        /// User has changed screen video support for the selected Analog out mode.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void OnScreenVideoSupportChanged(object sender, System.EventArgs e)
        {
            MeasEnumSupportEntry entry = (MeasEnumSupportEntry)sender;
            // A key is shown or enabled only when the hardware offers the output and the
            // measurement supports the mode.
            m_screenVideo.Enabled = IoUtils.AnalogOutIsAvailable && entry.Enabled;
            m_screenVideo.Visible = IoUtils.AnalogOutIsAvailable && entry.Visible;
        }//end of OnScreenVideoSupportChanged

        /// <summary>
        /// User has changed log video support for the selected Analog out mode.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void OnLogVideoSupportChanged(object sender, System.EventArgs e)
        {
            MeasEnumSupportEntry entry = (MeasEnumSupportEntry)sender;
            m_logVideo.Enabled = IoUtils.LogVideoIsAvailable && entry.Enabled;
            m_logVideo.Visible = IoUtils.LogVideoIsAvailable && entry.Visible;
        }//end of OnLogVideoSupportChanged

        /// <summary>
        /// User has changed linear video support for the selected Analog out mode.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void OnLinearVideoSupportChanged(object sender, System.EventArgs e)
        {
            MeasEnumSupportEntry entry = (MeasEnumSupportEntry)sender;
            m_linearVideo.Enabled = IoUtils.LinVideoIsAvailable && entry.Enabled;
            m_linearVideo.Visible = IoUtils.LinVideoIsAvailable && entry.Visible;
        }//end of OnLinearVideoSupportChanged

        /// <summary>
        /// User has changed demod audio support for the selected Analog out mode.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event argument</param>
        private void OnDemodAudioSupportChanged(object sender, System.EventArgs e)
        {
            MeasEnumSupportEntry entry = (MeasEnumSupportEntry)sender;
            m_demodAudio.Enabled = IoUtils.DemodAudioIsAvailable && entry.Enabled;
            m_demodAudio.Visible = IoUtils.DemodAudioIsAvailable && entry.Visible;
        }//end of OnDemodAudioSupportChanged
	    #endregion
	}//end of class AnalogOutPanelInfo
}
