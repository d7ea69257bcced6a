using System.Resources;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Types;

namespace Agilent.SA.Application
{
        /// <summary>
        /// a Panel for a multiple harmonic mixer
        /// </summary>
    // ReSharper disable InconsistentNaming
    public class MultiHarmPanelInfo : BaseMixerPresetPanelInfo
        {
        /// <summary>
        /// Only three bands have a multi-harmonic preset, so this panel shows three keys.
        /// </summary>
        public MultiHarmPanelInfo(IDataDictionary dic) : base(dic)
		{
            System.Resources.ResourceManager resources = new ResourceManager(typeof (MultiHarmPanelInfo));
            InitializePanel(resources);
        }

        private void InitializePanel(ResourceManager res)
        {
            //setup buttons for multi harm
            m_Aband.ButtonData = ExtMixSelection.BandA_MHarm;
            // Odd positions 1, 3 and 5 leave gaps between these keys rather than packing them
            // together.
            m_Aband.Position = 1;
            m_Uband.ButtonData = ExtMixSelection.BandU_MHarm;
            m_Uband.Position = 3;
            m_Eband.ButtonData = ExtMixSelection.BandE_MHarm;
            m_Eband.Position = 5;

            Name = "MultiHarmPanelInfo";
            Title = SoftpanelResources.MultiHarmTitle;
            HelpContext = 44208;
            //Add button in the right order
            Add(m_Aband);
            Add(m_Uband);
            Add(m_Eband);
        }
    }
    // ReSharper enable InconsistentNaming
}
