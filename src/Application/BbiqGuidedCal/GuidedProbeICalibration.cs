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
  public class GuidedProbeICalibration : GuidedProbeCalibration
  {
    public GuidedProbeICalibration(IDataDictionary dic)
      : base(dic)
    {
      // Created after the base constructor has already read MainPort and ComplementaryPort, which
      // is why those overrides return constants.
      _bbiqCalibrator = new BbiqIProbeCalibrator();
    }

    protected override CalPort MainPort
    {
      get
      {
        return CalPort.I;
      }
    }

    protected override CalPort ComplementaryPort
    {
      get
      {
        return CalPort.I_bar;
      }
    }

    protected override void InitializeProbeConfigParameters(ISystemDataService isd)
    {
      _inputConfig = isd["BBIQ InputConfig I"] as IEnumParameter;
      _offsetSupported = isd["BBIQ Probe Offset I Supported"] as IBooleanParameter;
      _couplingSupported = isd["BBIQ Probe Coupling I Supported"] as IBooleanParameter;
      // The base checks the main model to choose between the active-probe diagrams.
      _probeModel_Main = isd["BBIQ Probe Model I"] as IStringParameter;
      _probeModel_Complementary = isd["BBIQ Probe Model IBar"] as IStringParameter;
    }

    protected override void SetHelpContexts()
    {
      // Help IDs for the back, next, exit and show-adapter buttons depend on the current port.
      // Isolation uses the same IDs as the Q class. Any port not listed, including Q and Q_bar,
      // gets -1 for all four buttons.
      switch (_bbiqCalibrator.CurrentPort)
      {
        case CalPort.Isolation:
          _backButton.HelpContext = -1;
          _nextButton.HelpContext = 29922;
          _exitCalButton.HelpContext = 29923;
          _showAdapterButton.HelpContext = -1;
          break;
        case CalPort.I:
          _backButton.HelpContext = 29937;
          _nextButton.HelpContext = 29938;
          _exitCalButton.HelpContext = 29939;
          _showAdapterButton.HelpContext = 29936;
          break;
        case CalPort.I_bar:
          _backButton.HelpContext = 29941;
          _nextButton.HelpContext = 29942;
          _exitCalButton.HelpContext = 29943;
          _showAdapterButton.HelpContext = 29940;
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
      return BbiqCalUtils.IsActiveProbe(BbiqProbeCalType.Main_I_Probe);
    }

    protected override bool IsDifferentialProbe()
    {
      return BbiqCalUtils.IsDifferentialProbe(BbiqProbeCalType.Main_I_Probe);
    }
  }

}
