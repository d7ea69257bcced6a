/*
 * Builds a one-key panel whose key edits the ExternalMixerUserIFFreq frequency parameter, and
 * makes that key the panel's active function; the Mixer Path panel's Aux Equipment key branches
 * here.
 */
using System.Windows.Forms;
using System.Diagnostics;
using System.Resources;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared;
using System.ComponentModel.Design.Serialization;
using Agilent.SA.Types;
using Agilent.SA.AppCommon;
using Keysight.SA.Data;
using Agilent.SA.Utils;
using Agilent.SA.Application.ResourceCatalog;
using System.Xaml;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Panel for User IF Freq
    /// </summary>
    public class UserIFFreqPanelInfo : SoftPanelInfo
    {
        #region privates
        private IActiveFunctionSoftKeyInfo m_UserIFFreq;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dic"></param>
        public UserIFFreqPanelInfo(IDataDictionary dic)
            : base(dic)
        {
            // Setup the soft keys
            m_UserIFFreq = SoftKeyInfoFactory.CreateInstance(m_UserIFFreq);
            m_UserIFFreq.LabelText1 = SoftpanelResources.UserIFFreq;
            // The same parameter the Aux Equipment key shows as its supplemental text.
            m_UserIFFreq.SelectedDataParameter = _dataDictionary.SafeGet<IFrequencyParameter>("ExternalMixerUserIFFreq");
            m_UserIFFreq.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
            m_UserIFFreq.Enabled = true;
            m_UserIFFreq.KeyState = SoftKeyStates.Normal;
            m_UserIFFreq.Name = "m_UserIFFreq";
            m_UserIFFreq.Visible = true;
            m_UserIFFreq.UserEnabled = true;
            m_UserIFFreq.HelpContext = 44342;

            // Registered as ActiveFunction, not just added as a listed key.
            ActiveFunction = m_UserIFFreq;

            Add(m_UserIFFreq);

            this.Name = typeof (UserIFFreqPanelInfo).Name;
            this.HelpContext = 44342; // parent hasn't set this yet. Set in case using UI Debug.
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Adds nothing to the base behaviour; no panel-specific events are attached.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
        }

        #endregion

    }

}
