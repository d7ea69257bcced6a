using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
	/// <summary>
	/// This class is used to create an instance of the Q Setup
	/// </summary>
	public class QChanSetupPanelInfo : IQChanSetupPanelInfo
	{

		/// <summary>
		/// QChanSetupPanelInfo ctor
		/// </summary>
		/// <param name="dic">Data Dictionary</param>
		public QChanSetupPanelInfo(IDataDictionary dic) : base(dic)
		{
		}

		/// <summary>
		/// The Q Setup Panel may be used to set whether Q will be set to the same value as I
		/// </summary>
		protected override bool ShowQSameAsI
		{
			get
			{
				return true;
			}
		}
	    /// <summary>
		/// Set up unique parameters for this panel
		/// </summary>
    	protected override void InitalizeSetupParameters()
    	{
			m_inputConfigParameter = this._dataDictionary["BBIQ InputConfig Q"] as Keysight.SA.Data.IEnumParameter;
			m_inputImpedanceParameter = this._dataDictionary["BBIQ InputImpedance Q"] as Keysight.SA.Data.IEnumParameter;
			m_inputSkewParameter      = this._dataDictionary["BBIQ InputSkew Q"] as Keysight.SA.Data.ITimeParameter;
			m_inputZSetByProbe = this._dataDictionary["BBIQ InputImp Set By Probe Q"] as Keysight.SA.Data.IBooleanParameter;
			m_inputConfigSetByProbe = this._dataDictionary["BBIQ InputConfig Q Set By Probe"] as Keysight.SA.Data.IBooleanParameter;
			m_probeModelParameter = this._dataDictionary["BBIQ Probe Model Q"] as Keysight.SA.Data.IStringParameter;
    	}
		
		/// <summary>
		/// Set Title for Q Setup
		/// </summary>
		/// <returns>Q Setup</returns>
		protected override string GetPanelTitleResourceString()
		{
			// The Q title reuses the QSetup resource, the same text as the Q Setup branch key on
			// the IQ panel.
			return SoftpanelResources.QSetup;
		}

		/// <summary>
		/// Set Probe Label for Q Setup
		/// </summary>
		/// <returns>Q Probe</returns>
		protected override string GetProbeLabelResourceString()
		{
			return SoftpanelResources.QProbe;
		}
		
		/// <summary>
		/// Set Probe Panel for Q Setup
		/// </summary>
		/// <returns> type of QProbeSetupPanelInfo</returns>
		protected override System.Type GetProbeSetupPanelType()
		{
			// Opens the Q-specific probe panel so that Q probe settings and calibration are kept
			// apart from I.
			return typeof(QProbeSetupPanelInfo);
		}
		
		/// <summary>
		/// Set Help Id for Q Setup
		/// </summary>
		/// <returns> HelpId</returns>
		protected override int GetPanelHelpId()
		{
			// 29902 matches the help context of the Q Setup branch key on the IQ panel, so both
			// show the same help.
			return 29902;
		}
		
		/// <summary>
		/// Set Help Id for Q Differential
		/// </summary>
		/// <returns>Help Id</returns>
		protected override int GetDifferentialHelpId()
		{
			// Q ids jump from 29902 to 29904; each id must match its help topic, so they are not
			// consecutive.
			return 29904;
		}
		
		/// <summary>
		/// Set Help Id for Q InputZ
		/// </summary>
		/// <returns>Help Id</returns>
		protected override int GetInputZHelpId()
		{
			return 29905;
		}
		
		/// <summary>
		/// Set Help Id for Q Skew
		/// </summary>
		/// <returns>Help Id</returns>
		protected override int GetSkewHelpId()
		{
			return 29906;
		}
		
		/// <summary>
		/// Set Help Id for Q Probe
		/// </summary>
		/// <returns>Help Id</returns>
		protected override int GetProbeHelpId()
		{
			return 29907;
		}
	}
}
