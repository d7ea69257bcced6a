using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
	/// <summary>
	/// This class is used to create an instance of the I Setup
	/// </summary>
	public class IChanSetupPanelInfo : IQChanSetupPanelInfo
	{
		/// <summary>
		/// Constructor for I Setup
		/// </summary>
		/// <param name="dic">Data Dictionary</param>
		public IChanSetupPanelInfo(IDataDictionary dic) : base(dic)
		{
		}

		/// <summary>
		/// Set up unique parameters for this panel
		/// </summary>
		protected override void InitalizeSetupParameters()
		{
			// Each key names the I-channel copy of a shared setting; a key that is missing or of
			// another type leaves the field null through the "as" cast.
			m_inputConfigParameter = this._dataDictionary["BBIQ InputConfig I"] as IEnumParameter;
			m_inputImpedanceParameter = this._dataDictionary["BBIQ InputImpedance I"] as IEnumParameter;
			m_inputSkewParameter = this._dataDictionary["BBIQ InputSkew I"] as ITimeParameter;
			m_inputZSetByProbe = this._dataDictionary["BBIQ InputImp Set By Probe I"] as IBooleanParameter;
			m_inputConfigSetByProbe = this._dataDictionary["BBIQ InputConfig I Set By Probe"] as IBooleanParameter;
			m_probeModelParameter = this._dataDictionary["BBIQ Probe Model I"] as IStringParameter;
		}

		/// <summary>
		/// Set the title to I Setup
		/// </summary>
		/// <returns>I Setup</returns>
		protected override string GetPanelTitleResourceString()
		{
			// Title resource for this panel; the Q panel uses its own resource, so the two menus
			// show different titles.
			return SoftpanelResources.ISetupPanelTitle;
		}

		/// <summary>
		/// Set the Probe button title to I Probe
		/// </summary>
		/// <returns>I Probe</returns>
		protected override string GetProbeLabelResourceString()
		{
			return SoftpanelResources.IProbe;
		}

		/// <summary>
		/// Switch to I Probe Setup panel
		/// </summary>
		/// <returns> I Probe Setup</returns>
		protected override System.Type GetProbeSetupPanelType()
		{
			return typeof(IProbeSetupPanelInfo);
		}

		/// <summary>
		/// Set the Help Id for I Setup
		/// </summary>
		/// <returns> HelpId for I Setup</returns>
		protected override int GetPanelHelpId()
		{
			return 29897;
		}
		
		/// <summary>
		/// Set the Differential Help Id for I Setup
		/// </summary>
		/// <returns>Help Id</returns>
		protected override int GetDifferentialHelpId()
		{
			return 29898;
		}

		/// <summary>
		/// Set the inputZ Help Id for I Setup
		/// </summary>
		/// <returns>Help Id</returns>
		protected override int GetInputZHelpId()
		{
			return 29899;
		}

		/// <summary>
		/// Set the Skew Help Id
		/// </summary>
		/// <returns>Help Id</returns>
		protected override int GetSkewHelpId()
		{
			return 29900;
		}

		/// <summary>
		/// Set the Probe Help Id 
		/// </summary>
		/// <returns>Help Id</returns>
		protected override int GetProbeHelpId()
		{
			return 29901;
		}
	}
}
