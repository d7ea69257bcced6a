/*
 * Declares public Windows Forms labels for a second numeric results panel on MetricsDisplayBase,
 * with rows that the names give as offsets, DEVM, power, bit error and guard interval readings.
 * The constructor calls InitializeComponent, which creates the Label objects so that callers can
 * assign them through the public fields as soon as the object exists. The class itself writes no
 * text into them.
 */
namespace Agilent.SA.Graph
{
    using System.Windows.Forms;

    /// <summary>
    /// Like the other results panel, this class derives from MetricsDisplayBase. The base
    /// constructor completes before the labels here are created, so any base code that runs during
    /// construction finds these fields still null.
    /// </summary>
    public class BlueTBaseNumericResultsEDR : MetricsDisplayBase
    {
        /// <summary>
        /// Names use label_ for captions, min_, max_ and avg_ for a measurement's three readings,
        /// fail_Min_ and fail_Max_ for its limit markers, and value_ for single readings. The
        /// caption is spelled GuardIntvl while its reading labels are spelled GaurdIntvl, so a
        /// search for one spelling misses the other.
        /// </summary>
        public System.Windows.Forms.Label label_PwrDPSK;
        public System.Windows.Forms.Label label_Avg;
        public System.Windows.Forms.Label label_Max;
        public System.Windows.Forms.Label label_OffsetO;
        public System.Windows.Forms.Label max_OffsetI;
        public System.Windows.Forms.Label label_DEVMpeak;
        public System.Windows.Forms.Label label_PwrGFSK;
        public System.Windows.Forms.Label label_OffsetI;
        public System.Windows.Forms.Label label_BER;
        public System.Windows.Forms.Label label_DEVM99;
        public System.Windows.Forms.Label Max_Peak_Index;
        public System.Windows.Forms.Label label_OffsetIplusO;
        public System.Windows.Forms.Label label_DEVMrms;
        public System.Windows.Forms.Label label_BitError;
        public System.Windows.Forms.Label label_GuardIntvl;
        public System.Windows.Forms.Label label_PacketType;
        public System.Windows.Forms.Label label_PacketLength;
        public System.Windows.Forms.Label label_Payload;
        public System.Windows.Forms.Label min_OffsetI;
        public System.Windows.Forms.Label avg_OffsetI;
        public System.Windows.Forms.Label label_PwrRel;
        public System.Windows.Forms.Label fail_Min_OffsetI;
        public System.Windows.Forms.Label fail_Max_OffsetI;
        public System.Windows.Forms.Label fail_Max_OffsetO;
        public System.Windows.Forms.Label fail_Min_OffsetO;
        public System.Windows.Forms.Label avg_OffsetO;
        public System.Windows.Forms.Label min_OffsetO;
        public System.Windows.Forms.Label max_OffsetO;
        public System.Windows.Forms.Label fail_Max_OffsetIplusO;
        public System.Windows.Forms.Label fail_Min_OffsetIplusO;
        public System.Windows.Forms.Label avg_OffsetIplusO;
        public System.Windows.Forms.Label min_OffsetIplusO;
        public System.Windows.Forms.Label max_OffsetIplusO;
        public System.Windows.Forms.Label fail_Max_DEVMrms;
        public System.Windows.Forms.Label avg_DEVMrms;
        public System.Windows.Forms.Label min_DEVMrms;
        public System.Windows.Forms.Label max_DEVMrms;
        public System.Windows.Forms.Label fail_Max_DEVMpeak;
        public System.Windows.Forms.Label avg_DEVMpeak;
        public System.Windows.Forms.Label min_DEVMpeak;
        public System.Windows.Forms.Label max_DEVMpeak;
        public System.Windows.Forms.Label avg_PwrGFSK;
        public System.Windows.Forms.Label min_PwrGFSK;
        public System.Windows.Forms.Label max_PwrGFSK;
        public System.Windows.Forms.Label avg_PwrDPSK;
        public System.Windows.Forms.Label min_PwrDPSK;
        public System.Windows.Forms.Label max_PwrDPSK;
        public System.Windows.Forms.Label fail_Max_PwrRel;
        public System.Windows.Forms.Label fail_Min_PwrRel;
        public System.Windows.Forms.Label avg_PwrRel;
        public System.Windows.Forms.Label min_PwrRel;
        public System.Windows.Forms.Label max_PwrRel;
        public System.Windows.Forms.Label avg_BER;
        public System.Windows.Forms.Label min_BER;
        public System.Windows.Forms.Label max_BER;
        public System.Windows.Forms.Label avg_BitError;
        public System.Windows.Forms.Label min_BitError;
        public System.Windows.Forms.Label max_BitError;
        public System.Windows.Forms.Label avg_GaurdIntvl;
        public System.Windows.Forms.Label min_GaurdIntvl;
        public System.Windows.Forms.Label max_GaurdIntvl;
        /// <summary>
        /// DEVM99 has one value label and one fail label rather than a row of minimum, maximum and
        /// average. The DEVM rate entry below it likewise has just one caption and one value label.
        /// </summary>
        public System.Windows.Forms.Label value_DEVM99;
        public System.Windows.Forms.Label fail_DEVM99;
        public System.Windows.Forms.Label value_PacketType;
        public System.Windows.Forms.Label value_PacketLength;
        public System.Windows.Forms.Label value_Payload;
        public System.Windows.Forms.Label label_OffsetI2;
        public System.Windows.Forms.Label label_OffsetO2;
        public System.Windows.Forms.Label label_OffsetIplusO2;
        public System.Windows.Forms.Label label_OffsetIplusO3;
        public System.Windows.Forms.Label label_DEVM99Rate;
        public System.Windows.Forms.Label value_DEVMRate;
        public System.Windows.Forms.Label label_Min;

        /// <summary>
        /// The labels are built at once so that the public fields hold objects before any caller
        /// reaches them.
        /// </summary>
        public BlueTBaseNumericResultsEDR()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each line only constructs a new Label and assigns it to its field. The order of these
        /// lines carries no meaning because none depends on another, so a field can be added or
        /// moved freely as long as it gets its own new call here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_PwrDPSK = new System.Windows.Forms.Label();
            this.label_Avg = new System.Windows.Forms.Label();
            this.label_Max = new System.Windows.Forms.Label();
            this.label_OffsetO = new System.Windows.Forms.Label();
            this.max_OffsetI = new System.Windows.Forms.Label();
            this.label_DEVMpeak = new System.Windows.Forms.Label();
            this.label_PwrGFSK = new System.Windows.Forms.Label();
            this.label_OffsetI = new System.Windows.Forms.Label();
            this.label_BER = new System.Windows.Forms.Label();
            this.label_DEVM99 = new System.Windows.Forms.Label();
            this.label_OffsetIplusO = new System.Windows.Forms.Label();
            this.label_DEVMrms = new System.Windows.Forms.Label();
            this.label_BitError = new System.Windows.Forms.Label();
            this.label_Min = new System.Windows.Forms.Label();
            this.label_GuardIntvl = new System.Windows.Forms.Label();
            this.label_PacketType = new System.Windows.Forms.Label();
            this.label_PacketLength = new System.Windows.Forms.Label();
            this.label_Payload = new System.Windows.Forms.Label();
            this.min_OffsetI = new System.Windows.Forms.Label();
            this.avg_OffsetI = new System.Windows.Forms.Label();
            this.label_PwrRel = new System.Windows.Forms.Label();
            this.fail_Min_OffsetI = new System.Windows.Forms.Label();
            this.fail_Max_OffsetI = new System.Windows.Forms.Label();
            this.fail_Max_OffsetO = new System.Windows.Forms.Label();
            this.fail_Min_OffsetO = new System.Windows.Forms.Label();
            this.avg_OffsetO = new System.Windows.Forms.Label();
            this.min_OffsetO = new System.Windows.Forms.Label();
            this.max_OffsetO = new System.Windows.Forms.Label();
            this.fail_Max_OffsetIplusO = new System.Windows.Forms.Label();
            this.fail_Min_OffsetIplusO = new System.Windows.Forms.Label();
            this.avg_OffsetIplusO = new System.Windows.Forms.Label();
            this.min_OffsetIplusO = new System.Windows.Forms.Label();
            this.max_OffsetIplusO = new System.Windows.Forms.Label();
            this.fail_Max_DEVMrms = new System.Windows.Forms.Label();
            this.avg_DEVMrms = new System.Windows.Forms.Label();
            this.min_DEVMrms = new System.Windows.Forms.Label();
            this.max_DEVMrms = new System.Windows.Forms.Label();
            this.fail_Max_DEVMpeak = new System.Windows.Forms.Label();
            this.avg_DEVMpeak = new System.Windows.Forms.Label();
            this.min_DEVMpeak = new System.Windows.Forms.Label();
            this.max_DEVMpeak = new System.Windows.Forms.Label();
            this.avg_PwrGFSK = new System.Windows.Forms.Label();
            this.min_PwrGFSK = new System.Windows.Forms.Label();
            this.max_PwrGFSK = new System.Windows.Forms.Label();
            this.avg_PwrDPSK = new System.Windows.Forms.Label();
            this.min_PwrDPSK = new System.Windows.Forms.Label();
            this.max_PwrDPSK = new System.Windows.Forms.Label();
            this.fail_Max_PwrRel = new System.Windows.Forms.Label();
            this.fail_Min_PwrRel = new System.Windows.Forms.Label();
            this.avg_PwrRel = new System.Windows.Forms.Label();
            this.min_PwrRel = new System.Windows.Forms.Label();
            this.max_PwrRel = new System.Windows.Forms.Label();
            this.avg_BER = new System.Windows.Forms.Label();
            this.min_BER = new System.Windows.Forms.Label();
            this.max_BER = new System.Windows.Forms.Label();
            this.avg_BitError = new System.Windows.Forms.Label();
            this.min_BitError = new System.Windows.Forms.Label();
            this.max_BitError = new System.Windows.Forms.Label();
            this.avg_GaurdIntvl = new System.Windows.Forms.Label();
            this.min_GaurdIntvl = new System.Windows.Forms.Label();
            this.max_GaurdIntvl = new System.Windows.Forms.Label();
            this.value_DEVM99 = new System.Windows.Forms.Label();
            this.fail_DEVM99 = new System.Windows.Forms.Label();
            this.value_PacketType = new System.Windows.Forms.Label();
            this.value_PacketLength = new System.Windows.Forms.Label();
            this.value_Payload = new System.Windows.Forms.Label();
            this.label_OffsetI2 = new System.Windows.Forms.Label();
            this.label_OffsetO2 = new System.Windows.Forms.Label();
            this.label_OffsetIplusO2 = new System.Windows.Forms.Label();
            this.label_OffsetIplusO3 = new System.Windows.Forms.Label();
            this.label_DEVM99Rate = new System.Windows.Forms.Label();
            this.value_DEVMRate = new System.Windows.Forms.Label();
            this.SuspendLayout();
        }
    }
}
