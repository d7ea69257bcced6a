/*
 * Defines the soft-key panel for the five external mixer bands of the 11970 series. The base
 * constructor first builds all thirteen band keys and binds them to the "ExtMixBand" enum. This
 * constructor then retargets the A, Q, U, V and W keys to their 11970 selections, places them in
 * slots 0 to 4, and adds only those five to the panel.
 */
using System.Resources;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Types;

namespace Agilent.SA.Application
{
    // ReSharper disable InconsistentNaming
        /// <summary>
        /// Presets list to 5 external mixer settings provided by 11970 series
        /// </summary>
    public class A11970PanelInfo : BaseMixerPresetPanelInfo
    {
		/// <summary>
		/// The base constructor runs first, so every key it sets up already exists when the
		/// assignments below overwrite its ButtonData and Position.
		/// </summary>
		public A11970PanelInfo(IDataDictionary dic) : base(dic)
		{
            System.Resources.ResourceManager resources = new ResourceManager(typeof (A11970PanelInfo));
            InitializePanel(resources);
        }

        private void InitializePanel(ResourceManager res)
        {
            //set buttons position
            m_Aband.ButtonData = ExtMixSelection.Band11970A;
            // Positions 0 to 4 follow the order of the Add calls below, with A in the first slot
            // and W in the last.
            m_Aband.Position = 0;
            m_Qband.ButtonData = ExtMixSelection.Band11970Q;
            m_Qband.Position = 1;
            m_Uband.ButtonData = ExtMixSelection.Band11970U;
            m_Uband.Position = 2;
            m_Vband.ButtonData = ExtMixSelection.Band11970V;
            m_Vband.Position = 3;
            m_Wband.ButtonData = ExtMixSelection.Band11970W;
            m_Wband.Position = 4;
            Name = "A11970PanelInfo";
            Title = SoftpanelResources.Keysight11970Title;
            // The other eight band keys are never added here. They remain in the base class's
            // bound selection list and still have their enabled state toggled there.
            HelpContext = 44205;

            Add(m_Aband);
            Add(m_Qband);
            Add(m_Uband);
            Add(m_Vband);
            Add(m_Wband);
        }
    }
    // ReSharper enable InconsistentNaming
}
