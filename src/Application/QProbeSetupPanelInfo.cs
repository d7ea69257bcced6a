/*
 * Binds the "Q" variants of every probe parameter for the Q-channel probe setup panel, and
 * supplies the Q-specific title, help id, guided calibration panel type and clear-calibration
 * call. These are overrides of IQProbeSetupPanelInfo, which it shares with the I-channel panel.
 */
using Agilent.SA.Application.BbiqGuidedCal;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using System;

namespace Agilent.SA.Application
{
    public class QProbeSetupPanelInfo : IQProbeSetupPanelInfo
    {
        public QProbeSetupPanelInfo(IDataDictionary dic) : base(dic)
        { }

        protected override void InitializeParameters()
        {
            // Each lookup uses "as", so a parameter found under this key with another interface
            // type leaves its field null rather than raising an exception.
            m_probeModelParameter = _dataDictionary["BBIQ Probe Model Q"] as IStringParameter;
            m_attenRatioParameter = _dataDictionary["BBIQ Probe Atten Ratio Q"] as IDoubleParameter;
            m_attenDbParameter = _dataDictionary["BBIQ Probe Atten dB Q"] as IRelativeAmplitudeParameter;
            m_offsetParameter = _dataDictionary["BBIQ Probe Offset Q"] as IAmplitudeParameter;
            m_offsetSupportedParameter = _dataDictionary["BBIQ Probe Offset Q Supported"] as IBooleanParameter;
            m_couplingParameter = _dataDictionary["BBIQ Probe Coupling Q"] as IEnumParameter;
            m_couplingSupportedParameter = _dataDictionary["BBIQ Probe Coupling Q Supported"] as IBooleanParameter;
            m_calDateTimeParameter = _dataDictionary["BBIQ CalTime Probe Q"] as IDoubleParameter;
        }

        protected override string GetTitleText()
        {
            // m_probeModelParameter is dereferenced, so it must already have been bound by
            // InitializeParameters; the title is "Q: " plus the shortened model.
            return "Q: " + IQChanSetupPanelInfo.GetShortProbeModel(m_probeModelParameter.Value);
        }

        protected override int GetPanelHelpId()
        {
            return 29907;
        }

        protected override Type GetProbeCalSetupPanelType()
        {
            return typeof(GuidedProbeQCalibration);
        }

        protected override void InvokeClearProbeCalibration(IIQCalibrationService calService)
        {
            calService.DoQPortProbeClearCal();
        }
    }
}
