using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Source / analyzer choice of one RFIO port (1..4, HD or FD) for the selected correction set;
    /// the generalised form of AmpCorRFIO1DevicePanel and AmpCorRFIO2DevicePanel.
    /// </summary>
    internal class AmpCorRFIODevicePanel : SoftPanelInfo
    {
        private IOneOfNSelectionSoftKeyInfo m_sourceBtn;
        private IOneOfNSelectionSoftKeyInfo m_analyzerBtn;
        private IOneOfNSelectionSoftKeyInfo m_bothBtn;

        /// <summary>
        /// args: the device parameter of the selected set, the port label (1..4, "HD" or "FD"),
        /// then the help contexts of the panel, the source, the analyzer and the both key.
        /// </summary>
        public AmpCorRFIODevicePanel(IDataDictionary dict, object[] args) : base(dict, args)
        {
            Title = string.Format(SoftpanelResources.RFIO, args[1]) + " Setup";
            HelpContext = (int)args[2];

            m_sourceBtn = AddDeviceKey(m_sourceBtn, "Correct Source", null, (int)args[3]);
            m_analyzerBtn = AddDeviceKey(m_analyzerBtn, "Correct", "Analyzer", (int)args[4]);
            m_bothBtn = AddDeviceKey(m_bothBtn, "Correct Source", "and Analyzer", (int)args[5]);

            OneOfNInfoList infoList = new OneOfNInfoList(new IOneOfNSelectionInfo[] { m_sourceBtn, m_analyzerBtn, m_bothBtn });
            infoList.BindParameter = (IParameter)args[0];
            OneOfNInfoListCollection.Add(infoList);
            m_sourceBtn.ButtonData = RfCorrectionRFIODevice.Source;
            m_analyzerBtn.ButtonData = RfCorrectionRFIODevice.Analyzer;
            m_bothBtn.ButtonData = RfCorrectionRFIODevice.Both;
        }

        /// <summary>
        /// Adds one choice; a choice returns to the previous menu once it is picked.
        /// </summary>
        private IOneOfNSelectionSoftKeyInfo AddDeviceKey(IOneOfNSelectionSoftKeyInfo key, string label1, string label2, int help)
        {
            key = SoftKeyInfoFactory.CreateInstance(key);
            ((IImmediateActionSoftKeyInfo)key).ButtonStyle = label2 == null ? AppCommon.ImmediateActionStyle.OneLabel : AppCommon.ImmediateActionStyle.TwoLabels;
            key.LabelText1 = label1;
            key.LabelText2 = label2;
            key.BranchContext = SoftPanelInfo.ReturnToPrevious;
            key.HelpContext = help;
            Add(key);
            return key;
        }
    }
}
