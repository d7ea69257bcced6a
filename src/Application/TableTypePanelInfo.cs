/*
 * Builds the Table Type submenu opened from the Edit Table panel. It offers Single, Harmonic and
 * Doubler keys as one one-of-N group bound to the HarmonicTableType parameter. Each key branches
 * back to the previous panel, so one press sets the type and returns. When shown, the panel turns
 * edit mode on, so the harmonic table stays editable throughout the visit to this submenu.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using Agilent.SA.AppCommon;
using Agilent.SA.Types;

namespace Agilent.SA.Application
{
	/// <summary>
	/// SpecAn Table Type View
	///		for the Edit Table panel
    ///		Selects the harmonic table type
	/// </summary>
	public class TableTypePanelInfo : SoftPanelInfo
	{
		/// <summary>
		/// Uses the same ExtMixSetupPanelInfo resources as the Edit Table panel, so the key labels
		/// match that panel's Table Type readback text.
		/// </summary>
		private ResourceManager m_ResourceManager;
        private IBooleanParameter m_EditHarmonicTable;

		#region OneOfN Soft Keys
        private IOneOfNSelectionSoftKeyInfo m_Single;
		private IOneOfNSelectionSoftKeyInfo m_Harmonic;
		private IOneOfNSelectionSoftKeyInfo m_Doubler;
        #endregion

		/// <summary>
		/// The constructor
		/// </summary>
        /// <param name="dic"></param>
        public TableTypePanelInfo(IDataDictionary dic) : base(dic)
		{
            m_ResourceManager = new ResourceManager(typeof(ExtMixSetupPanelInfo));
            m_EditHarmonicTable = _dataDictionary.SafeGet<IBooleanParameter>("EditHarmonicTable");
            InitializePanel();

            // Set up one of N list
            OneOfNInfoList of2 = new OneOfNInfoList(m_Single, m_Harmonic, m_Doubler);
            var hTableType = _dataDictionary.SafeGet<IEnumParameter>("HarmonicTableType");
            if (hTableType != null)
            {
                of2.BindParameter = hTableType;
            }
            this.OneOfNInfoListCollection.Add(of2);
		}

        /// <summary>
		/// Init Soft Keys etc.
		/// </summary>
		void InitializePanel()
		{
            m_Single = SoftKeyInfoFactory.CreateInstance(m_Single);
            // ReturnToPrevious takes the user back to the panel that opened this one, normally
            // Edit Table, which then reconnects and refreshes its readback.
            m_Single.BranchContext = ReturnToPrevious;
            // Each key's ButtonData holds the table type it selects through the bound group.
            m_Single.ButtonData = HarmonicTableType.Single;
            m_Single.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_Single.Enabled = true;
            m_Single.HelpContext = -1;
            m_Single.KeyState = SoftKeyStates.Normal;
            m_Single.LabelText1 = m_ResourceManager.GetString("Single_Row");
            m_Single.Name = "m_Single";
            m_Single.UserEnabled = true;
            m_Single.Visible = true;

            m_Harmonic = SoftKeyInfoFactory.CreateInstance(m_Harmonic);
            m_Harmonic.BranchContext = ReturnToPrevious;
            m_Harmonic.ButtonData = HarmonicTableType.Harmonic;
            // Harmonic and Doubler use two label lines, adding the "Switching" string under the
            // type name, as the Edit Table readback does.
            m_Harmonic.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_Harmonic.Enabled = true;
            m_Harmonic.HelpContext = -1;
            m_Harmonic.KeyState = SoftKeyStates.Normal;
            m_Harmonic.LabelText1 = m_ResourceManager.GetString("Harmonic");
            m_Harmonic.LabelText2 = m_ResourceManager.GetString("Switching");
            m_Harmonic.Name = "m_Harmonic";
            m_Harmonic.UserEnabled = true;
            m_Harmonic.Visible = true;

            m_Doubler = SoftKeyInfoFactory.CreateInstance(m_Doubler);
            m_Doubler.BranchContext = ReturnToPrevious;
            m_Doubler.ButtonData = HarmonicTableType.Doubler;
            m_Doubler.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_Doubler.Enabled = true;
            m_Doubler.HelpContext = -1;
            m_Doubler.KeyState = SoftKeyStates.Normal;
            m_Doubler.LabelText1 = m_ResourceManager.GetString("Doubler");
            m_Doubler.LabelText2 = m_ResourceManager.GetString("Switching");
            m_Doubler.Name = "m_Doubler";
            m_Doubler.UserEnabled = true;
            m_Doubler.Visible = true;

            Add(m_Single);
			Add(m_Harmonic);
            Add(m_Doubler);

            Name = typeof(TableTypePanelInfo).Name;
			Title = m_ResourceManager.GetString("TableType");
			HelpContext = -1;
		}

		/// <summary>
		/// Set m_EditHarmonicTable parameter value when panel is shown.
		/// </summary>
		protected override void ConnectEvents()
		{
			base.ConnectEvents ();
            // Sets edit mode again when this panel is shown, so the harmonic table stays in edit
            // mode while the user is choosing a type.
            m_EditHarmonicTable.Value = true;
        }
	}

}
