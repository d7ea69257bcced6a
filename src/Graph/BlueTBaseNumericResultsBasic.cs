/*
 * Holds public Windows Forms labels for a numeric results panel built on MetricsDisplayBase, set
 * out by name as rows of minimum, maximum and average readings with failure markers. The
 * constructor runs InitializeComponent, which creates the Label objects so that other code can
 * read or assign the public fields once construction returns. Nothing in this class fills in text
 * or values. Whatever populates the labels works through the public fields from outside.
 */
namespace Agilent.SA.Graph
{
    using System.Windows.Forms;

    /// <summary>
    /// Derives from MetricsDisplayBase. The base type's constructor therefore completes before
    /// InitializeComponent here runs, and any members the base supplies are available to callers
    /// alongside these labels.
    /// </summary>
    public class BlueTBaseNumericResultsBasic : MetricsDisplayBase
    {
        /// <summary>
        /// The field names follow one pattern. The prefix label_ marks captions, max_, min_ and
        /// avg_ mark the three readings of a measurement, fail_Min_ and fail_Max_ mark its limit
        /// markers, and value_ marks single readings such as packet type, length and payload.
        /// </summary>
        public System.Windows.Forms.Label label_DF2vsLimit;
        public System.Windows.Forms.Label label_Avg;
        public System.Windows.Forms.Label label_Max;
        public System.Windows.Forms.Label max_PwrAvg;
        public System.Windows.Forms.Label label_DF1Max;
        public System.Windows.Forms.Label label_PwrGFSK;
        public System.Windows.Forms.Label label_DF2DF1Ratio;
        public System.Windows.Forms.Label Max_Peak_Index;
        public System.Windows.Forms.Label label_DF2Avg;
        public System.Windows.Forms.Label label_DriftRate;
        public System.Windows.Forms.Label label_CFTolerance;
        public System.Windows.Forms.Label label_PacketType;
        public System.Windows.Forms.Label label_PacketLength;
        public System.Windows.Forms.Label label_Payload;
        public System.Windows.Forms.Label min_PwrAvg;
        public System.Windows.Forms.Label avg_PwrAvg;
        public System.Windows.Forms.Label label_DF2vsLimit2;
        public System.Windows.Forms.Label fail_Min_PwrAvg;
        public System.Windows.Forms.Label fail_Max_PwrAvg;
        public System.Windows.Forms.Label fail_Max_PwrPeak;
        public System.Windows.Forms.Label avg_PwrPeak;
        public System.Windows.Forms.Label min_PwrPeak;
        public System.Windows.Forms.Label max_PwrPeak;
        public System.Windows.Forms.Label fail_Max_DF1Avg;
        public System.Windows.Forms.Label fail_Min_DF1Avg;
        public System.Windows.Forms.Label avg_DF1Avg;
        public System.Windows.Forms.Label min_DF1Avg;
        public System.Windows.Forms.Label max_DF1Avg;
        public System.Windows.Forms.Label avg_DF2Avg;
        public System.Windows.Forms.Label min_DF2Avg;
        public System.Windows.Forms.Label max_DF2Avg;
        public System.Windows.Forms.Label avg_DF1Max;
        public System.Windows.Forms.Label min_DF1Max;
        public System.Windows.Forms.Label fail_Min_DF2Max;
        public System.Windows.Forms.Label max_DF1Max;
        public System.Windows.Forms.Label avg_DF2Max;
        public System.Windows.Forms.Label min_DF2Max;
        public System.Windows.Forms.Label max_DF2Max;
        public System.Windows.Forms.Label avg_DF2vsLimit;
        public System.Windows.Forms.Label min_DF2vsLimit;
        public System.Windows.Forms.Label max_DF2vsLimit;
        public System.Windows.Forms.Label fail_Min_DF2DF1Ratio;
        public System.Windows.Forms.Label avg_DF2DF1Ratio;
        public System.Windows.Forms.Label min_DF2DF1Ratio;
        public System.Windows.Forms.Label max_DF2DF1Ratio;
        public System.Windows.Forms.Label avg_FreqDrift;
        public System.Windows.Forms.Label min_FreqDrift;
        public System.Windows.Forms.Label max_FreqDrift;
        public System.Windows.Forms.Label avg_DriftRate;
        public System.Windows.Forms.Label min_DriftRate;
        public System.Windows.Forms.Label max_DriftRate;
        public System.Windows.Forms.Label avg_CFTolerance;
        public System.Windows.Forms.Label min_CFTolerance;
        public System.Windows.Forms.Label max_CFTolerance;
        public System.Windows.Forms.Label value_PacketType;
        public System.Windows.Forms.Label value_PacketLength;
        public System.Windows.Forms.Label value_Payload;
        public System.Windows.Forms.Label label_PwrAvg2;
        public System.Windows.Forms.Label label_PwrAvg;
        public System.Windows.Forms.Label label_PwrPeak2;
        public System.Windows.Forms.Label label_PwrPeak;
        public System.Windows.Forms.Label label_DF1Avg;
        public System.Windows.Forms.Label label_FreqDrift;
        public System.Windows.Forms.Label fail_Max_FreqDrift;
        public System.Windows.Forms.Label fail_Min_FreqDrift;
        public System.Windows.Forms.Label fail_Max_DriftRate;
        public System.Windows.Forms.Label fail_Min_DriftRate;
        public System.Windows.Forms.Label fail_Max_CFTolerance;
        public System.Windows.Forms.Label fail_Min_CFTolerance;
        public System.Windows.Forms.Label label_Min;

        /// <summary>
        /// The labels are created here rather than on first use because the fields are public, so a
        /// caller may touch them right after new returns.
        /// </summary>
        public BlueTBaseNumericResultsBasic()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each line only constructs a new Label and assigns it to its field. The order differs
        /// from the declaration order, which does no harm because no label refers to another.
        /// Calling this method a second time would replace the labels with fresh ones and drop the
        /// references to the earlier ones.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_DF2vsLimit = new System.Windows.Forms.Label();
            this.label_Avg = new System.Windows.Forms.Label();
            this.label_Max = new System.Windows.Forms.Label();
            this.max_PwrAvg = new System.Windows.Forms.Label();
            this.label_DF1Max = new System.Windows.Forms.Label();
            this.label_PwrGFSK = new System.Windows.Forms.Label();
            this.label_DF2DF1Ratio = new System.Windows.Forms.Label();
            this.label_DF2Avg = new System.Windows.Forms.Label();
            this.label_DriftRate = new System.Windows.Forms.Label();
            this.label_Min = new System.Windows.Forms.Label();
            this.label_CFTolerance = new System.Windows.Forms.Label();
            this.label_PacketType = new System.Windows.Forms.Label();
            this.label_PacketLength = new System.Windows.Forms.Label();
            this.label_Payload = new System.Windows.Forms.Label();
            this.min_PwrAvg = new System.Windows.Forms.Label();
            this.avg_PwrAvg = new System.Windows.Forms.Label();
            this.label_DF2vsLimit2 = new System.Windows.Forms.Label();
            this.fail_Min_PwrAvg = new System.Windows.Forms.Label();
            this.fail_Max_PwrAvg = new System.Windows.Forms.Label();
            this.fail_Max_PwrPeak = new System.Windows.Forms.Label();
            this.avg_PwrPeak = new System.Windows.Forms.Label();
            this.min_PwrPeak = new System.Windows.Forms.Label();
            this.max_PwrPeak = new System.Windows.Forms.Label();
            this.fail_Max_DF1Avg = new System.Windows.Forms.Label();
            this.fail_Min_DF1Avg = new System.Windows.Forms.Label();
            this.avg_DF1Avg = new System.Windows.Forms.Label();
            this.min_DF1Avg = new System.Windows.Forms.Label();
            this.max_DF1Avg = new System.Windows.Forms.Label();
            this.avg_DF2Avg = new System.Windows.Forms.Label();
            this.min_DF2Avg = new System.Windows.Forms.Label();
            this.max_DF2Avg = new System.Windows.Forms.Label();
            this.avg_DF1Max = new System.Windows.Forms.Label();
            this.min_DF1Max = new System.Windows.Forms.Label();
            this.fail_Min_DF2Max = new System.Windows.Forms.Label();
            this.max_DF1Max = new System.Windows.Forms.Label();
            this.avg_DF2Max = new System.Windows.Forms.Label();
            this.min_DF2Max = new System.Windows.Forms.Label();
            this.max_DF2Max = new System.Windows.Forms.Label();
            this.avg_DF2vsLimit = new System.Windows.Forms.Label();
            this.min_DF2vsLimit = new System.Windows.Forms.Label();
            this.max_DF2vsLimit = new System.Windows.Forms.Label();
            this.fail_Min_DF2DF1Ratio = new System.Windows.Forms.Label();
            this.avg_DF2DF1Ratio = new System.Windows.Forms.Label();
            this.min_DF2DF1Ratio = new System.Windows.Forms.Label();
            this.max_DF2DF1Ratio = new System.Windows.Forms.Label();
            this.avg_FreqDrift = new System.Windows.Forms.Label();
            this.min_FreqDrift = new System.Windows.Forms.Label();
            this.max_FreqDrift = new System.Windows.Forms.Label();
            this.avg_DriftRate = new System.Windows.Forms.Label();
            this.min_DriftRate = new System.Windows.Forms.Label();
            this.max_DriftRate = new System.Windows.Forms.Label();
            this.avg_CFTolerance = new System.Windows.Forms.Label();
            this.min_CFTolerance = new System.Windows.Forms.Label();
            this.max_CFTolerance = new System.Windows.Forms.Label();
            this.value_PacketType = new System.Windows.Forms.Label();
            this.value_PacketLength = new System.Windows.Forms.Label();
            this.value_Payload = new System.Windows.Forms.Label();
            this.label_PwrAvg2 = new System.Windows.Forms.Label();
            this.label_PwrAvg = new System.Windows.Forms.Label();
            this.label_PwrPeak2 = new System.Windows.Forms.Label();
            this.label_PwrPeak = new System.Windows.Forms.Label();
            this.label_DF1Avg = new System.Windows.Forms.Label();
            this.label_FreqDrift = new System.Windows.Forms.Label();
            this.fail_Max_FreqDrift = new System.Windows.Forms.Label();
            this.fail_Min_FreqDrift = new System.Windows.Forms.Label();
            this.fail_Max_DriftRate = new System.Windows.Forms.Label();
            this.fail_Min_DriftRate = new System.Windows.Forms.Label();
            this.fail_Max_CFTolerance = new System.Windows.Forms.Label();
            this.fail_Min_CFTolerance = new System.Windows.Forms.Label();
            this.SuspendLayout();
        }
    }
}
