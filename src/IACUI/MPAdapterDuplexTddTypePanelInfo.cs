/*
 * Shows the TDD type submenu opened from the duplex mode panel's TDD key. Its three keys form a
 * one-of-N group bound to the "Multiport Adapter Duplex Tdd Type" parameter, and each key returns
 * to the previous panel when chosen.
 */
using Agilent.SA.Application;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;
using Agilent.SA.IACUIControlLib.Model;

namespace Agilent.SA.IACUI
{
    class MPAdapterDuplexTddTypePanelInfo : SoftPanelInfo
    {
        private ISystemDataService isd;
        private IOneOfNSelectionSoftKeyInfo m_tddTriggeredBtn;
        private IOneOfNSelectionSoftKeyInfo m_tddTxBtn;
        private IOneOfNSelectionSoftKeyInfo m_tddRxBtn;

        public MPAdapterDuplexTddTypePanelInfo(IDataDictionary dict)
            : base(dict)
        {
            isd = InstrumentServiceProvider.GetService<ISystemDataService>();
            // The keys must exist before the OneOfNInfoList is built, because the list takes the
            // key instances themselves.
            InitialiseComponent();
            OneOfNInfoList selectOneOfN = new OneOfNInfoList(m_tddTriggeredBtn, m_tddTxBtn, m_tddRxBtn);
            // Without the system data service, the group is still added but has no bound
            // parameter.
            if (isd != null)
            {
                selectOneOfN.BindParameter = isd["Multiport Adapter Duplex Tdd Type"] as IEnumParameter;
            }
            this.OneOfNInfoListCollection.Add(selectOneOfN);

            // ButtonData is assigned after grouping, which works because the group holds the same
            // key objects.
            m_tddTriggeredBtn.ButtonData = MultiportAdapterDuplexTddType.Triggered;
            m_tddTxBtn.ButtonData = MultiportAdapterDuplexTddType.Tx;
            m_tddRxBtn.ButtonData = MultiportAdapterDuplexTddType.Rx;
        }

        /// <summary>
        /// Called from the constructor to set the title and help context and to create and add the
        /// three keys in display order.
        /// </summary>
        public void InitialiseComponent()
        {
            this.Title = "TDD Type";
            this.HelpContext = 44306;

            m_tddTriggeredBtn = SoftKeyInfoFactory.CreateInstance(this.m_tddTriggeredBtn);
            m_tddTriggeredBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_tddTriggeredBtn.LabelText1 = "TDD Triggered";
            m_tddTriggeredBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_tddTriggeredBtn.HelpContext = 44307;
            this.Add(m_tddTriggeredBtn);

            m_tddTxBtn = SoftKeyInfoFactory.CreateInstance(this.m_tddTxBtn);
            m_tddTxBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            // The Tx enum value is shown to the user as "TDD Downlink", and the Rx key below is
            // shown as "TDD Uplink".
            m_tddTxBtn.LabelText1 = "TDD Downlink";
            m_tddTxBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_tddTxBtn.HelpContext = 44308;
            this.Add(m_tddTxBtn);

            m_tddRxBtn = SoftKeyInfoFactory.CreateInstance(this.m_tddRxBtn);
            m_tddRxBtn.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_tddRxBtn.LabelText1 = "TDD Uplink";
            m_tddRxBtn.BranchContext = SoftPanelInfo.ReturnToPrevious;
            m_tddRxBtn.HelpContext = 44309;
            this.Add(m_tddRxBtn);
        }
    }
}
