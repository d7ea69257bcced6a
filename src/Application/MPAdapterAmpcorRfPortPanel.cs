/*
 * Builds a soft-key menu of eight RF I/O ports, RFIO 0 to RFIO 7, for the adapter entry named by a
 * separate 1-based integer parameter. The constructor looks up every parameter by name from the
 * data dictionary and turns that integer into a zero-based index. InitialiseComponent then reads
 * each port's device setting at that index and builds one branch key per port, choosing its label
 * style, supplemental text and help entry from that setting. The eight keys form one one-of-N
 * group, bound to the port-selection element at the same index, with each key carrying its port
 * value as ButtonData. While the panel's events are connected, a change of the adapter-ready flag
 * to false steps the enclosing container back to its previous panel.
 */
using System;
using System.Resources;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.FrameworkPresentationCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.UI;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// selects ampcor rfport
    /// </summary>
    class MPAdapterAmpcorRfPortPanel : SoftPanelInfo
    {
        /// <summary>
        /// Port-selection values, one element per adapter entry. Only the element at
        /// ampCorSelectedPortParameterIndex is used, as the parameter the key group is bound to.
        /// </summary>
        private IEnumParameterArray ampCorrectionPortParameterArray;
        /// <summary>
        /// Device setting per adapter entry for RFIO 0, read at the selected index to choose how
        /// the RFIO 0 key is drawn. The next seven arrays do the same for RFIO 1 to RFIO 7 in
        /// order, so the field numbered N serves port N-1.
        /// </summary>
        private IEnumParameterArray ampCorPort1DeviceParameterArray;
        private IEnumParameterArray ampCorPort2DeviceParameterArray;
        private IEnumParameterArray ampCorPort3DeviceParameterArray;
        private IEnumParameterArray ampCorPort4DeviceParameterArray;
        private IEnumParameterArray ampCorPort5DeviceParameterArray;
        private IEnumParameterArray ampCorPort6DeviceParameterArray;
        private IEnumParameterArray ampCorPort7DeviceParameterArray;
        private IEnumParameterArray ampCorPort8DeviceParameterArray;
        /// <summary>
        /// 1-based integer naming which adapter entry this panel edits. It is read once in the
        /// constructor and nothing here listens for changes, so the keys of a panel already built
        /// keep the entry that was current at construction.
        /// </summary>
        private IIntParameter ampCorSelectedPortParameter;
        /// <summary>
        /// Watched only between ConnectEvents and DisconnectEvents. When it turns false the panel
        /// backs out to the previous one.
        /// </summary>
        private IBooleanParameter adapterReady;
        /// <summary>
        /// Zero-based form of the selected entry. The constructor and InitialiseComponent share it
        /// to index every parameter array, so it has to be set before either of them reads an
        /// array.
        /// </summary>
        private int ampCorSelectedPortParameterIndex;
        /// <summary>
        /// Branch key for RFIO 0, created in InitialiseComponent only when that port's device value
        /// matches one of the three tested cases. The following seven fields hold the keys for RFIO
        /// 1 to RFIO 7 the same way.
        /// </summary>
        private IOneOfNSelectionBranchSoftKeyInfo ampCorPort1SoftKeyinfo;
        private IOneOfNSelectionBranchSoftKeyInfo ampCorPort2SoftKeyinfo;
        private IOneOfNSelectionBranchSoftKeyInfo ampCorPort3SoftKeyinfo;
        private IOneOfNSelectionBranchSoftKeyInfo ampCorPort4SoftKeyinfo;
        private IOneOfNSelectionBranchSoftKeyInfo ampCorPort5SoftKeyinfo;
        private IOneOfNSelectionBranchSoftKeyInfo ampCorPort6SoftKeyinfo;
        private IOneOfNSelectionBranchSoftKeyInfo ampCorPort7SoftKeyinfo;
        private IOneOfNSelectionBranchSoftKeyInfo ampCorPort8SoftKeyinfo;
       
        /// <summary>
        /// Runs in a fixed order. The lookups come first, then the index, then the keys, then the
        /// group and the ButtonData values. InitialiseComponent reads the index, and the group and
        /// ButtonData steps use the key fields that InitialiseComponent fills, so moving any step
        /// earlier would leave it reading unset state.
        /// </summary>
        public MPAdapterAmpcorRfPortPanel(IDataDictionary dict) : base(dict)
        {
            // Every lookup uses a fixed dictionary key with SafeGet. The eight device arrays
            // follow the RFIO0 to RFIO7 naming, shifted by one from the field numbering.
            ampCorrectionPortParameterArray = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRfPort");
            ampCorPort1DeviceParameterArray = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO0Device");
            ampCorPort2DeviceParameterArray = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO1Device");
            ampCorPort3DeviceParameterArray = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO2Device");
            ampCorPort4DeviceParameterArray = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO3Device");
            ampCorPort5DeviceParameterArray = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO4Device");
            ampCorPort6DeviceParameterArray = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO5Device");
            ampCorPort7DeviceParameterArray = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO6Device");
            ampCorPort8DeviceParameterArray = dict.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO7Device");
            ampCorSelectedPortParameter = dict.SafeGet<IIntParameter>("MPAdapterAmpcorSelected");
            adapterReady = dict.SafeGet<IBooleanParameter>("Multiport Adapter Ready");
            

            // Converts the 1-based selection into an array index. For example, a Value of 3 gives
            // index 2, so the port-selection array and all eight device arrays are read at their
            // third element.
            ampCorSelectedPortParameterIndex = ampCorSelectedPortParameter.Value - 1;
            // Creates and adds the branch keys and sets the title and help entry. The group built
            // next holds whatever key objects this call stored in the eight fields.
            InitialiseComponent();

            // Puts all eight keys into one one-of-N group in port order, RFIO 0 first, so they act
            // as a single selection among the ports.
            OneOfNInfoList rfPortGroup = new OneOfNInfoList(ampCorPort1SoftKeyinfo, ampCorPort2SoftKeyinfo, ampCorPort3SoftKeyinfo,  ampCorPort4SoftKeyinfo, ampCorPort5SoftKeyinfo, ampCorPort6SoftKeyinfo, ampCorPort7SoftKeyinfo , ampCorPort8SoftKeyinfo);
            // Binds the group to the port-selection element of the chosen entry. With a selection
            // Value of 3, this is element 2 of the MPAdapterAmpcorRfPort array, the same index
            // used for the device arrays.
            rfPortGroup.BindParameter = ampCorrectionPortParameterArray[ampCorSelectedPortParameterIndex];

            // Registers the group in the panel's one-of-N collection so it takes part in the
            // panel's selection handling.
            OneOfNInfoListCollection.Add(rfPortGroup);

            // Gives each key the MPAdapterRfCorrectionPort value that matches its label, from
            // RFIO0 on the RFIO 0 key to RFIO7 on the RFIO 7 key. The group uses these values to
            // match its bound parameter to a key. The values are set on the key objects that
            // InitialiseComponent has already created and added.
            ampCorPort1SoftKeyinfo.ButtonData = MPAdapterRfCorrectionPort.RFIO0;
            ampCorPort2SoftKeyinfo.ButtonData = MPAdapterRfCorrectionPort.RFIO1;
            ampCorPort3SoftKeyinfo.ButtonData = MPAdapterRfCorrectionPort.RFIO2;
            ampCorPort4SoftKeyinfo.ButtonData = MPAdapterRfCorrectionPort.RFIO3;
            ampCorPort5SoftKeyinfo.ButtonData = MPAdapterRfCorrectionPort.RFIO4;
            ampCorPort6SoftKeyinfo.ButtonData = MPAdapterRfCorrectionPort.RFIO5;
            ampCorPort7SoftKeyinfo.ButtonData = MPAdapterRfCorrectionPort.RFIO6;
            ampCorPort8SoftKeyinfo.ButtonData = MPAdapterRfCorrectionPort.RFIO7;
        }
        
        /// <summary>
        /// Builds one branch key per port from that port's device setting at the selected index.
        /// Every port runs the same three-way test. A source-only setting gets one supplemental
        /// line, while an analyzer-only or combined setting gets two, and each case has its own
        /// help entry. A value outside these three adds no key for that port. In all cases, the key
        /// branches to that port's own device panel.
        /// </summary>
        void InitialiseComponent()
        {   // Set the title
            this.Title = "MPA RF Port";
            // Set the help anchor
            this.HelpContext = 44260;

            // Add the branches
            //First RF port

            if (ampCorPort1DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourcePath)
            {
                // Source-only case. The single supplemental line "Correct Source" fits the
                // one-supplemental style.
                ampCorPort1SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort1SoftKeyinfo);
                ampCorPort1SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                ampCorPort1SoftKeyinfo.LabelText1 = "RFIO 0";
                // Position 0 is the first slot of the first page, and RFIO 1 to RFIO 5 take slots
                // 1 to 5 after it.
                ampCorPort1SoftKeyinfo.Position = 0;
                ampCorPort1SoftKeyinfo.SupplementalText = "Correct Source";
                // Branching opens the RFIO 0 device panel. All three cases use the same target, so
                // only the key's text, style and help entry vary with the device setting.
                ampCorPort1SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO0DevicePanel));
                ampCorPort1SoftKeyinfo.HelpContext = 44262;
                // The key is added inside each case, so a port appears in the menu only when its
                // device value matched one of the tests.
                Add(ampCorPort1SoftKeyinfo);
            }
            else if (ampCorPort1DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.AnalyzerPath)
            {
                // Analyzer-only case. The text is split over two supplemental lines, "Correct"
                // then "Analyzer", which needs the two-supplemental style.
                ampCorPort1SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort1SoftKeyinfo);
                ampCorPort1SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort1SoftKeyinfo.LabelText1 = "RFIO 0";
                ampCorPort1SoftKeyinfo.Position = 0;
                ampCorPort1SoftKeyinfo.SupplementalText = "Correct";
                ampCorPort1SoftKeyinfo.SupplementalText2 = "Analyzer";
                ampCorPort1SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO0DevicePanel));
                ampCorPort1SoftKeyinfo.HelpContext = 44263;
                Add(ampCorPort1SoftKeyinfo);
            }
            else if (ampCorPort1DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourceAndAnalyzerPath)
            {
                // Combined source-and-analyzer case, also on two supplemental lines, "Correct
                // Source" then "and Analyzer".
                ampCorPort1SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort1SoftKeyinfo);
                ampCorPort1SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort1SoftKeyinfo.LabelText1 = "RFIO 0";
                ampCorPort1SoftKeyinfo.Position = 0;
                ampCorPort1SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort1SoftKeyinfo.SupplementalText2 = "and Analyzer";
                ampCorPort1SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO0DevicePanel));
                ampCorPort1SoftKeyinfo.HelpContext = 44261;
                Add(ampCorPort1SoftKeyinfo);
            }

            //second RF port

            if (ampCorPort2DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourcePath)
            {
                // RFIO 1 repeats the RFIO 0 pattern with Position 1 and the RFIO 1 device panel.
                // Only the help entries differ from the RFIO 0 block.
                ampCorPort2SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort2SoftKeyinfo);
                ampCorPort2SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                ampCorPort2SoftKeyinfo.LabelText1 = "RFIO 1";
                ampCorPort2SoftKeyinfo.Position = 1;
                ampCorPort2SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort2SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO1DevicePanel));
                ampCorPort2SoftKeyinfo.HelpContext = 44266;
                Add(ampCorPort2SoftKeyinfo);
            }
            else if (ampCorPort2DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.AnalyzerPath)
            {
                // Analyzer-only RFIO 1 uses the same two-line text as RFIO 0, so edits to the
                // wording have to be repeated in every port block.
                ampCorPort2SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort2SoftKeyinfo);
                ampCorPort2SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort2SoftKeyinfo.LabelText1 = "RFIO 1";
                ampCorPort2SoftKeyinfo.Position = 1;
                ampCorPort2SoftKeyinfo.SupplementalText = "Correct";
                ampCorPort2SoftKeyinfo.SupplementalText2 = "Analyzer";
                ampCorPort2SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO1DevicePanel));
                ampCorPort2SoftKeyinfo.HelpContext = 44267;
                Add(ampCorPort2SoftKeyinfo);
            }
            else if (ampCorPort2DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourceAndAnalyzerPath)
            {
                ampCorPort2SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort2SoftKeyinfo);
                ampCorPort2SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort2SoftKeyinfo.LabelText1 = "RFIO 1";
                ampCorPort2SoftKeyinfo.Position = 1;
                ampCorPort2SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort2SoftKeyinfo.SupplementalText2 = "and Analyzer";
                ampCorPort2SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO1DevicePanel));
                ampCorPort2SoftKeyinfo.HelpContext = 44265;
                Add(ampCorPort2SoftKeyinfo);
            }

            //third rfport

            if (ampCorPort3DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourcePath)
            {
                // RFIO 2 takes slot 2 on the first page and branches to the RFIO 2 device panel,
                // with the same three text variants.
                ampCorPort3SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort3SoftKeyinfo);
                ampCorPort3SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                ampCorPort3SoftKeyinfo.LabelText1 = "RFIO 2";
                ampCorPort3SoftKeyinfo.Position = 2;
                ampCorPort3SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort3SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO2DevicePanel));
                ampCorPort3SoftKeyinfo.HelpContext = 44270;
                Add(ampCorPort3SoftKeyinfo);
            }
            else if (ampCorPort3DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.AnalyzerPath)
            {
                ampCorPort3SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort3SoftKeyinfo);
                ampCorPort3SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort3SoftKeyinfo.LabelText1 = "RFIO 2";
                ampCorPort3SoftKeyinfo.Position = 2;
                ampCorPort3SoftKeyinfo.SupplementalText = "Correct";
                ampCorPort3SoftKeyinfo.SupplementalText2 = "Analyzer";
                ampCorPort3SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO2DevicePanel));
                ampCorPort3SoftKeyinfo.HelpContext = 44271;
                Add(ampCorPort3SoftKeyinfo);
            }
            else if (ampCorPort3DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourceAndAnalyzerPath)
            {
                ampCorPort3SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort3SoftKeyinfo);
                ampCorPort3SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort3SoftKeyinfo.LabelText1 = "RFIO 2";
                ampCorPort3SoftKeyinfo.Position = 2;
                ampCorPort3SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort3SoftKeyinfo.SupplementalText2 = "and Analyzer";
                ampCorPort3SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO2DevicePanel));
                ampCorPort3SoftKeyinfo.HelpContext = 44269;
                Add(ampCorPort3SoftKeyinfo);
            }

            //fourth rfport

            if (ampCorPort4DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourcePath)
            {
                // RFIO 3 takes slot 3 on the first page, with the same three cases.
                ampCorPort4SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort4SoftKeyinfo);
                ampCorPort4SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                ampCorPort4SoftKeyinfo.LabelText1 = "RFIO 3";
                ampCorPort4SoftKeyinfo.Position = 3;
                ampCorPort4SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort4SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO3DevicePanel));
                ampCorPort4SoftKeyinfo.HelpContext = 44274;
                Add(ampCorPort4SoftKeyinfo);
            }
            else if (ampCorPort4DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.AnalyzerPath)
            {
                ampCorPort4SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort4SoftKeyinfo);
                ampCorPort4SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort4SoftKeyinfo.LabelText1 = "RFIO 3";
                ampCorPort4SoftKeyinfo.Position = 3;
                ampCorPort4SoftKeyinfo.SupplementalText = "Correct";
                ampCorPort4SoftKeyinfo.SupplementalText2 = "Analyzer";
                ampCorPort4SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO3DevicePanel));
                ampCorPort4SoftKeyinfo.HelpContext = 44275;
                Add(ampCorPort4SoftKeyinfo);
            }
            else if (ampCorPort4DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourceAndAnalyzerPath)
            {
                ampCorPort4SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort4SoftKeyinfo);
                ampCorPort4SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort4SoftKeyinfo.LabelText1 = "RFIO 3";
                ampCorPort4SoftKeyinfo.Position = 3;
                ampCorPort4SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort4SoftKeyinfo.SupplementalText2 = "and Analyzer";
                ampCorPort4SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO3DevicePanel));
                ampCorPort4SoftKeyinfo.HelpContext = 44273;
                Add(ampCorPort4SoftKeyinfo);
            }

            //fifth rfport

            if (ampCorPort5DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourcePath)
            {
                // RFIO 4 takes slot 4 on the first page.
                ampCorPort5SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort5SoftKeyinfo);
                ampCorPort5SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                ampCorPort5SoftKeyinfo.LabelText1 = "RFIO 4";
                ampCorPort5SoftKeyinfo.Position = 4;
                ampCorPort5SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort5SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO4DevicePanel));
                ampCorPort5SoftKeyinfo.HelpContext = 44278;
                Add(ampCorPort5SoftKeyinfo);
            }
            else if (ampCorPort5DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.AnalyzerPath)
            {
                ampCorPort5SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort5SoftKeyinfo);
                ampCorPort5SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort5SoftKeyinfo.LabelText1 = "RFIO 4";
                ampCorPort5SoftKeyinfo.Position = 4;
                ampCorPort5SoftKeyinfo.SupplementalText = "Correct";
                ampCorPort5SoftKeyinfo.SupplementalText2 = "Analyzer";
                ampCorPort5SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO4DevicePanel));
                ampCorPort5SoftKeyinfo.HelpContext = 44279;
                Add(ampCorPort5SoftKeyinfo);
            }
            else if (ampCorPort5DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourceAndAnalyzerPath)
            {
                ampCorPort5SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort5SoftKeyinfo);
                ampCorPort5SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort5SoftKeyinfo.LabelText1 = "RFIO 4";
                ampCorPort5SoftKeyinfo.Position = 4;
                ampCorPort5SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort5SoftKeyinfo.SupplementalText2 = "and Analyzer";
                ampCorPort5SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO4DevicePanel));
                ampCorPort5SoftKeyinfo.HelpContext = 44277;
                Add(ampCorPort5SoftKeyinfo);
            }

            //sixth rfport

            if (ampCorPort6DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourcePath)
            {
                // RFIO 5 takes slot 5, the last slot used on the first page before the page break.
                ampCorPort6SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort6SoftKeyinfo);
                ampCorPort6SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                ampCorPort6SoftKeyinfo.LabelText1 = "RFIO 5";
                ampCorPort6SoftKeyinfo.Position = 5;
                ampCorPort6SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort6SoftKeyinfo.BranchContext= new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO5DevicePanel));
                ampCorPort6SoftKeyinfo.HelpContext = 44282;
                Add(ampCorPort6SoftKeyinfo);
            }
            else if (ampCorPort6DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.AnalyzerPath)
            {
                ampCorPort6SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort6SoftKeyinfo);
                ampCorPort6SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort6SoftKeyinfo.LabelText1 = "RFIO 5";
                ampCorPort6SoftKeyinfo.Position = 5;
                ampCorPort6SoftKeyinfo.SupplementalText = "Correct";
                ampCorPort6SoftKeyinfo.SupplementalText2 = "Analyzer";
                ampCorPort6SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO5DevicePanel));
                ampCorPort6SoftKeyinfo.HelpContext = 44283;
                Add(ampCorPort6SoftKeyinfo);
            }
            else if (ampCorPort6DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourceAndAnalyzerPath)
            {
                ampCorPort6SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort6SoftKeyinfo);
                ampCorPort6SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort6SoftKeyinfo.LabelText1 = "RFIO 5";
                ampCorPort6SoftKeyinfo.Position = 5;
                ampCorPort6SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort6SoftKeyinfo.SupplementalText2 = "and Analyzer";
                ampCorPort6SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO5DevicePanel));
                ampCorPort6SoftKeyinfo.HelpContext = 44281;
                Add(ampCorPort6SoftKeyinfo);
            }

            // Starts a second page of keys. The RFIO 6 and RFIO 7 blocks below use Positions 0 and
            // 1, which place them in the first two slots of this new page, while the six earlier
            // keys fill slots 0 to 5 of the page before it.
            AddPageBreak();

            //seventh rfport

            if (ampCorPort7DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourcePath)
            {
                ampCorPort7SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort7SoftKeyinfo);
                ampCorPort7SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                ampCorPort7SoftKeyinfo.LabelText1 = "RFIO 6";
                // Position 0 here is the first slot of the second page, not the slot already used
                // by RFIO 0.
                ampCorPort7SoftKeyinfo.Position = 0;
                ampCorPort7SoftKeyinfo.SupplementalText = "Correct Source";
                // Branches to the RFIO 6 device panel, the same target in all three RFIO 6 cases.
                ampCorPort7SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO6DevicePanel));
                ampCorPort7SoftKeyinfo.HelpContext = 44286;
                Add(ampCorPort7SoftKeyinfo);
            }
            else if (ampCorPort7DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.AnalyzerPath)
            {
                ampCorPort7SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort7SoftKeyinfo);
                ampCorPort7SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort7SoftKeyinfo.LabelText1 = "RFIO 6";
                ampCorPort7SoftKeyinfo.Position = 0;
                ampCorPort7SoftKeyinfo.SupplementalText = "Correct";
                ampCorPort7SoftKeyinfo.SupplementalText2 = "Analyzer";
                ampCorPort7SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO6DevicePanel));
                ampCorPort7SoftKeyinfo.HelpContext = 44287;
                Add(ampCorPort7SoftKeyinfo);
            }
            else if (ampCorPort7DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourceAndAnalyzerPath)
            {
                ampCorPort7SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort7SoftKeyinfo);
                ampCorPort7SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort7SoftKeyinfo.LabelText1 = "RFIO 6";
                ampCorPort7SoftKeyinfo.Position = 0;
                ampCorPort7SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort7SoftKeyinfo.SupplementalText2 = "and Analyzer";
                ampCorPort7SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO6DevicePanel));
                ampCorPort7SoftKeyinfo.HelpContext = 44285;
                Add(ampCorPort7SoftKeyinfo);
            }

            //eighth rf port

            if (ampCorPort8DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourcePath)
            {
                ampCorPort8SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort8SoftKeyinfo);
                ampCorPort8SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
                ampCorPort8SoftKeyinfo.LabelText1 = "RFIO 7";
                // Position 1 is the second slot of the second page, after RFIO 6.
                ampCorPort8SoftKeyinfo.Position = 1;
                ampCorPort8SoftKeyinfo.SupplementalText = "Correct Source";
                // Branches to the RFIO 7 device panel, the same target in all three RFIO 7 cases.
                ampCorPort8SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO7DevicePanel));
                ampCorPort8SoftKeyinfo.HelpContext = 44290;
                Add(ampCorPort8SoftKeyinfo);
            }
            else if (ampCorPort8DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.AnalyzerPath)
            {
                ampCorPort8SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort8SoftKeyinfo);
                ampCorPort8SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort8SoftKeyinfo.LabelText1 = "RFIO 7";
                ampCorPort8SoftKeyinfo.Position = 1;
                ampCorPort8SoftKeyinfo.SupplementalText = "Correct";
                ampCorPort8SoftKeyinfo.SupplementalText2 = "Analyzer";
                ampCorPort8SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO7DevicePanel));
                ampCorPort8SoftKeyinfo.HelpContext = 44291;
                Add(ampCorPort8SoftKeyinfo);
            }
            else if (ampCorPort8DeviceParameterArray[ampCorSelectedPortParameterIndex].Enum == (int)RfCorrectionRFIODevice.SourceAndAnalyzerPath)
            {
                ampCorPort8SoftKeyinfo = SoftKeyInfoFactory.CreateInstance(ampCorPort8SoftKeyinfo);
                ampCorPort8SoftKeyinfo.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
                ampCorPort8SoftKeyinfo.LabelText1 = "RFIO 7";
                ampCorPort8SoftKeyinfo.Position = 1;
                ampCorPort8SoftKeyinfo.SupplementalText = "Correct Source";
                ampCorPort8SoftKeyinfo.SupplementalText2 = "and Analyzer";
                ampCorPort8SoftKeyinfo.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpCorRFIO7DevicePanel));
                ampCorPort8SoftKeyinfo.HelpContext = 44289;
                Add(ampCorPort8SoftKeyinfo);
            }
        }
        
        /// <summary>
        /// Adds the ready-flag subscription on top of the base panel's own event wiring. It is
        /// paired with DisconnectEvents, which removes the same handler method, so the handler is
        /// attached only while the panel's events are connected.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            // Subscribes to the flag's after-change event, so the handler sees the value already
            // updated.
            adapterReady.AfterValueChanged += OnMPAdapterReadyValueChanged;
        }
        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();
            // Removing the handler stops a disconnected panel from reacting to later changes of
            // the flag.
            adapterReady.AfterValueChanged -= OnMPAdapterReadyValueChanged;
        }
        /// <summary>
        /// May run on whichever thread raises the change. The work is therefore queued to the
        /// parent control through SafeBeginInvoke, and the handler returns without waiting for it.
        /// </summary>
        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(ParentControl, new MethodInvoker(delegate
            {
                // The flag is read again when the queued call runs, not when the event fired. If
                // the value is back to true by then, no navigation happens. A change to true never
                // moves the panel.
                if (!adapterReady.Value)
                {
                    // The cast gives null when the parent is not a SoftPanelContainer, and in that
                    // case the panel stays where it is.
                    SoftPanelContainer softKeyPanelContainer = ParentControl as SoftPanelContainer;

                    if (softKeyPanelContainer != null)
                    {
                        // Steps the container back to the panel shown before this one, so this
                        // port menu is left once the adapter is no longer ready.
                        softKeyPanelContainer.Previous();
                    }
                }
            }));
        }    
    }
}
