using System.Resources;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Types;

namespace Agilent.SA.Application
{
        /// <summary>
        /// a Panel for a custom external mixer with harmonic 1
        /// </summary>
    // ReSharper disable InconsistentNaming
    public class SingleHarmPanelInfo : BaseMixerPresetPanelInfo
        {
        /// <summary>
        /// Keeps the generic band values from the base class; this panel only chooses and orders
        /// the keys.
        /// </summary>
        public SingleHarmPanelInfo(IDataDictionary dic) : base(dic)
		{
            System.Resources.ResourceManager resources = new ResourceManager(typeof (SingleHarmPanelInfo));
            InitializePanel(resources);
        }

        private void InitializePanel(ResourceManager res)
        {
            Name = "SingleHarmPanelInfo";
            Title = SoftpanelResources.SingleHarmTitle;
            HelpContext = 44206;
            //Add button in the right order
            Add(m_Kband);
            Add(m_Aband);
            Add(m_Qband);
            Add(m_Uband);
            Add(m_Vband);
            Add(m_Eband);
            Add(m_Wband);
            Add(m_Fband);
            Add(m_Dband);
            Add(m_Gband);
            Add(m_Yband);
            Add(m_Jband);
            Add(m_Extband);
        }
    }
    // ReSharper enable InconsistentNaming
}
