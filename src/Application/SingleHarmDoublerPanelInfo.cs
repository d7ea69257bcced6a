/*
 * Defines the panel for a single-harmonic external mixer used with a doubler. After the base
 * constructor builds all thirteen band keys, this class points ten of them at their doubler
 * selections. It hides the A, U and E keys and adds all thirteen keys to the panel in
 * K-to-Extended order.
 */
using System.Resources;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Types;

namespace Agilent.SA.Application
{
        /// <summary>
        /// a Panel for a custom external mixer with harmonic 2
        /// </summary>
    // ReSharper disable InconsistentNaming
    public class SingleHarmDoublerPanelInfo : BaseMixerPresetPanelInfo
        {
        public SingleHarmDoublerPanelInfo(IDataDictionary dic) : base(dic)
		{
            System.Resources.ResourceManager resources = new ResourceManager(typeof (SingleHarmDoublerPanelInfo));
            InitializePanel(resources);
        }

        private void InitializePanel(ResourceManager res)
        {
            //hide useless buttons
            m_Kband.ButtonData = ExtMixSelection.BandK_Doubler;
            // The A key stays on its base BandA selection but is no longer visible. It is still
            // added below, so the other keys keep their place in the add order.
            m_Aband.Visible = false;
            m_Qband.ButtonData = ExtMixSelection.BandQ_Doubler;
            m_Uband.Visible = false;
            m_Vband.ButtonData = ExtMixSelection.BandV_Doubler;
            m_Eband.Visible = false;
            m_Wband.ButtonData = ExtMixSelection.BandW_Doubler;

            m_Fband.ButtonData = ExtMixSelection.BandF_Doubler;
            m_Dband.ButtonData = ExtMixSelection.BandD_Doubler;
            m_Gband.ButtonData = ExtMixSelection.BandG_Doubler;
            m_Yband.ButtonData = ExtMixSelection.BandY_Doubler;
            m_Jband.ButtonData = ExtMixSelection.BandJ_Doubler;
            // Only A, U and E keep a non-doubler ButtonData, and all three are hidden.
            m_Extband.ButtonData = ExtMixSelection.BandExt_Doubler;
            
            Name = "SingleHarmDoublerPanelInfo";
            Title = SoftpanelResources.SinglewdblrTitle;
            HelpContext = 44207;

            //Add button in the right order
            Add(m_Kband);
            // Hidden keys are still part of the base selection list bound to "ExtMixBand", and
            // their Enabled flag still follows the mixer-ready state.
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
