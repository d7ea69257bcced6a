/*
 * Specializes the guided probe calibration for the Q channel: main port Q, complementary port
 * Q_bar, a Q-probe calibrator, and the Q-channel input, support and model parameters. Probe type
 * queries ask BbiqCalUtils about the main Q probe, and the button help contexts follow the
 * calibrator's current port.
 */
using Agilent.SA.Application.ResourceCatalog;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.MessageCatalog;
using Agilent.SA.Common.Shared.Softpanel;
using Agilent.SA.Utils;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using Agilent.SA.Instrument.Shared.Utils;

namespace Agilent.SA.Application.BbiqGuidedCal
{
  public class GuidedProbeQCalibration : GuidedProbeCalibration
  {
    public GuidedProbeQCalibration(IDataDictionary dic)
      : base(dic)
    {
      // Created after the base constructor has already read MainPort and ComplementaryPort, which
      // is why those overrides return constants.
      _bbiqCalibrator = new BbiqQProbeCalibrator();
    }

    protected override CalPort MainPort
    {
      get
      {
        return CalPort.Q;
      }
    }

    protected override CalPort ComplementaryPort
    {
      get
      {
        return CalPort.Q_bar;
      }
    }

    protected override void InitializeProbeConfigParameters(ISystemDataService isd)
    {
      _inputConfig = isd["BBIQ InputConfig Q"] as IEnumParameter;
      _offsetSupported = isd["BBIQ Probe Offset Q Supported"] as IBooleanParameter;
      _couplingSupported = isd["BBIQ Probe Coupling Q Supported"] as IBooleanParameter;
      // The base checks the main model to choose between the active-probe diagrams.
      _probeModel_Main = isd["BBIQ Probe Model Q"] as IStringParameter;
      _probeModel_Complementary = isd["BBIQ Probe Model QBar"] as IStringParameter;
    }

    protected override void SetHelpContexts()
    {
      switch (_bbiqCalibrator.CurrentPort)
      {
        case CalPort.Isolation:
          _backButton.HelpContext = -1;
          _nextButton.HelpContext = 29922;
          _exitCalButton.HelpContext = 29923;
          _showAdapterButton.HelpContext = -1;
          break;
        case CalPort.Q:
          _backButton.HelpContext = 29945;
          _nextButton.HelpContext = 29946;
          _exitCalButton.HelpContext = 29947;
          _showAdapterButton.HelpContext = 29944;
          break;
        case CalPort.Q_bar:
          _backButton.HelpContext = 29949;
          _nextButton.HelpContext = 29950;
          _exitCalButton.HelpContext = 29951;
          _showAdapterButton.HelpContext = 29948;
          break;
        default:
          _backButton.HelpContext = -1;
          _nextButton.HelpContext = -1;
          _exitCalButton.HelpContext = -1;
          _showAdapterButton.HelpContext = -1;
          break;
      }

      // Panel help follows the next button, and the OK button follows the show-adapter button, so
      // for Isolation the OK button gets -1.
      HelpContext = _nextButton.HelpContext;
      _okButton.HelpContext = _showAdapterButton.HelpContext;
    }

    protected override bool IsActiveProbe()
    {
      // Both probe queries ask about the main Q probe, so the Q_bar steps follow the Q probe's
      // type.
      return BbiqCalUtils.IsActiveProbe(BbiqProbeCalType.Main_Q_Probe);
    }

    protected override bool IsDifferentialProbe()
    {
      return BbiqCalUtils.IsDifferentialProbe(BbiqProbeCalType.Main_Q_Probe);
    }
  }

}
