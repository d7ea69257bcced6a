/*
 * Builds a soft-key panel of three mutually exclusive buttons bound to the "Input Aref" enum
 * parameter, whose values are the 100 MHz reference, the 1600 MHz reference, or off. The
 * constructor creates the buttons through InitializeComponent and binds them. It then enables them
 * from the maximum frequency of the "FrequencyRange" license, falling back to the platform
 * database's "FreqMax" for OX or EXA families. License changes are marshalled onto the panel's UI
 * thread and re-run the same rules.
 */
using System;

using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Agilent.SA.LogicalLicenseInterfaces;
using Agilent.SA.LicenseHandlerInterfaces;
using System.Windows.Forms;
using System.Collections;

namespace Agilent.SA.Application
{
    public class AmptdRefPanelInfo : SoftPanelInfo
    {
        protected IOneOfNSelectionSoftKeyInfo m_button1;
        protected IOneOfNSelectionSoftKeyInfo m_button2;
        protected IOneOfNSelectionSoftKeyInfo m_buttonOff;

        ILicenseHandler m_licenseHandler = null;

        public AmptdRefPanelInfo(IDataDictionary dic)
            : base(dic)
        {
            this.InitializeComponent();

            // This must follow InitializeComponent, because the button fields are null until the
            // factory creates them there.
            OneOfNInfoList buttonList = new OneOfNInfoList(new IOneOfNSelectionInfo[] { m_button1, m_button2, m_buttonOff });
            buttonList.BindParameter = (this._dataDictionary["Input Aref"] as Keysight.SA.Data.IEnumParameter);
            this.OneOfNInfoListCollection.Add(buttonList);

            // Set the button data now that we've bound the buttons to the parameter
            m_button1.ButtonData = Agilent.SA.Types.RFCalibrator.r_100MHz;
            m_button2.ButtonData = Agilent.SA.Types.RFCalibrator.r_1600MHz;
            m_buttonOff.ButtonData = Agilent.SA.Types.RFCalibrator.off;

            // subscribe to frequency range licence event
            // buttons enable/disable based on the licensed frequency range
            ISystemApplication systemApplication = InstrumentServiceProvider.GetService<ISystemApplication>();
            Keysight.SA.InstConfInterfaces.ProductFamilyEnum family = systemApplication.ProductFamily;
            m_licenseHandler = LicenseHandlerHelper.GetLicenseHandler();
            ILogicalLicenseInfo freqRangeLi = m_licenseHandler.GetLicenseInfo("FrequencyRange");
            // If the license info is missing, or its property is not a double property, this
            // yields null and the fallback below runs.
            ILogicalLicenseProperty<double> freqMaxProp = freqRangeLi?.Property as ILogicalLicenseProperty<double>;
            if (freqMaxProp != null)
                {
                double frequency = freqMaxProp.Value;
                ControlButtons(frequency);              
                }
            else
                {
                if (systemApplication != null && (family == Keysight.SA.InstConfInterfaces.ProductFamilyEnum.OX || family == Keysight.SA.InstConfInterfaces.ProductFamilyEnum.EXA))
                    {
                    ISystemDataService systemDataService = InstrumentServiceProvider.GetService<ISystemDataService>();
                    Hashtable swPidData = systemDataService.DataDictionary.SafeGet<Hashtable>("PlatformDatabase");
                    double freqMax = (double)swPidData["FreqMax"];
                    ControlButtons(freqMax);
                    }
                else 
                    {
                    // With no frequency source, only Off stays selectable.
                    m_button1.Enabled = false;
                    m_button2.Enabled = false;
                    m_buttonOff.Enabled = true;
                    }
                }

            // Subscribing after the initial state is set lets each later license change re-apply
            // the rules through OnChangedFrequencyRange.
            m_licenseHandler.Subscribe("FrequencyRange", OnChangedFrequencyRange);

        }

        protected virtual void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AmptdRefPanelInfo));

            m_button1 = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(m_button1);
            m_button2 = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(m_button2);
            m_buttonOff = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(m_buttonOff);

            #region m_button1
            m_button1.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            m_button1.Enabled = true;
            m_button1.HelpContext = 3087;
            m_button1.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            m_button1.LabelText1 = resources.GetString("m_button1.LabelText1");
            m_button1.Name = "m_button1";
            m_button1.Position = 0;
            m_button1.SupplementalText = resources.GetString("m_button1.SupplementalText");
            m_button1.SupplementalText2 = resources.GetString("m_button1.SupplementalText2");
            m_button1.UserEnabled = false;
            m_button1.Visible = true;
            m_button1.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
            #endregion

            #region m_button2
            m_button2.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            m_button2.Enabled = true;
            m_button2.HelpContext = 3088;
            m_button2.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            m_button2.LabelText1 = resources.GetString("m_button2.LabelText1");
            m_button2.Name = "m_button2";
            m_button2.Position = 1;
            m_button2.SupplementalText = resources.GetString("m_button2.SupplementalText");
            m_button2.SupplementalText2 = resources.GetString("m_button2.SupplementalText2");
            m_button2.UserEnabled = false;
            m_button2.Visible = true;
            m_button2.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
            #endregion

            #region m_buttonOff
            m_buttonOff.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            m_buttonOff.Enabled = true;
            m_buttonOff.HelpContext = 3085;
            m_buttonOff.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            m_buttonOff.LabelText1 = resources.GetString("m_buttonOff.LabelText1");
            m_buttonOff.Name = "m_buttonOff";
            m_buttonOff.Position = 2;
            m_buttonOff.SupplementalText = resources.GetString("m_buttonOff.SupplementalText");
            m_buttonOff.SupplementalText2 = resources.GetString("m_buttonOff.SupplementalText2");
            m_buttonOff.UserEnabled = false;
            m_buttonOff.Visible = true;
            m_buttonOff.BranchContext = Agilent.SA.Application.SoftPanelInfo.ReturnToPrevious;
            #endregion
            Add(m_button1);
            Add(m_button2);
            Add(m_buttonOff);
            Name = "AmptdRefPanel";
            Title = resources.GetString("$this.Title");
            HelpContext = 3086;
        }

        /// <summary>
        /// All buttons are re-enabled first so that an earlier disable is undone. For example, a
        /// 3.6e9 maximum leaves button1 enabled, since it is at least 50e6, and disables and hides
        /// button2, since it is below 4.8e9.
        /// </summary>
        private void ControlButtons(double frequency)
        {
            m_button1.Enabled = true;
            m_button2.Enabled = true;
            m_buttonOff.Enabled = true;
            if (frequency < 50E6)
            {
                m_button1.Enabled = false;
            }
           
            Hashtable swPidData = _dataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            // Button2 also needs the platform to report the 4800 reference as available, whatever
            // the frequency.
            bool arefAvail = (bool)swPidData["ARef4800Avail"];
            if ((frequency < 4.8E9) || (!arefAvail))
            {
                m_button2.Enabled = false;
                m_button2.Visible = false;
            }
        }

        private void OnChangedFrequencyRange(object sender, EventArgs e)
        {
            LogicalLicenseChangedEventArgs le = e as LogicalLicenseChangedEventArgs;
            // Events that arrive while no SoftPanel exists are dropped; otherwise the update is
            // queued to the panel's thread.
            if (SoftPanel != null)
            {
                SoftPanel.SafeBeginInvoke(new System.Windows.Forms.MethodInvoker(() => { ChangeFrequencyRange(le); }));
            }
        }

       private void ChangeFrequencyRange(LogicalLicenseChangedEventArgs le)
        {
            // A license that is no longer active leaves only Off enabled, matching the
            // constructor's no-frequency case.
            if (!le.Info.State)
            {
                m_button1.Enabled = false;
                m_button2.Enabled = false;
                m_buttonOff.Enabled = true;
                return;
            }

            ILogicalLicenseProperty<double> freqMaxOpt = le.Info.Property as ILogicalLicenseProperty<double>;
            double frequency = freqMaxOpt.Value;
            ControlButtons(frequency);
        }
    }
}
