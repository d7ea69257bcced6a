/*
 * Lays out a fixed table of labels for maximum and average metrics: two segment headers, four
 * stream or channel headers, eight Max/Avg headers, fifteen row names and a 15-by-8 grid of value
 * cells. InitializeComponent creates every label once. DrawResults then relabels and recolours
 * that same set for the chosen layout, hiding unused headers by painting them black and blanking
 * unused text. The constructor runs both in that order, and DrawResults can be called again later
 * to switch layouts. Callers fill values through the indexer and reach the headers through the
 * properties.
 */
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
    public class EvmMaxAvgResultsMimo : MetricsDisplayBase
    {
        private Label[] resultNames;
        private Label[] segment;
        private Label[] strmChan;
        private Label[] maxAvg;
        private Label[,] resultLabel;

        public Label[] ResultNames{get{return resultNames;}}
        public Label[] Segment {get{return segment;}}
        public Label[] StrmChan {get{return strmChan;}}
        public Label[] MaxAvg {get{return maxAvg;}}
        /// <summary>
        /// Each stream or channel owns two adjacent value columns, Max first and then Avg, so the
        /// column is channelIndex*2 plus 0 or 1. For example, channel 2 Avg maps to column 5.
        /// dispItemIndex selects the row, from 0 to 14.
        /// </summary>
        public Label this[int dispItemIndex, int channelIndex, bool isMax]{ get{ return resultLabel[dispItemIndex,channelIndex*2+(isMax?0:1)];}	}        
        /// <summary>
        /// Row names for stream mode; its six entries fill rows 0 to 5, and DrawResults blanks the
        /// remaining rows.
        /// </summary>
        public string [] StreamColLabel = new string[]{"RMS EVM (dB)", "Peak EVM (dB)","Pilot EVM (dB)","Data EVM (dB)","RMS CPE (%)","Degree CPE (°)"};
        /// <summary>
        /// Row names for channel mode; its length of 15 fixes the row count of resultNames and
        /// resultLabel.
        /// </summary>
        public string [] ChanColLabel = new string[]{"RMS EVM (dB)", "Peak EVM (dB)", "Pilot EVM (dB)", "Data EVM (dB)","Freq Err (Hz)","Freq Err (ppm)","Symb Clk Err (ppm)","IQ Gain Imb (dB)","IQ Offset (dB)","IQ Quad Err (°)","IQ Timing Skew (ps)","Cross Pwr (dB)", "Sync Corr", "Avg Burst Pwr (dBm)", "Peak Burst Pwr (dBm)"};
        /// <summary>
        /// Header texts for the two-segment layouts: columns 0-1 belong to segment 1 and columns
        /// 2-3 to segment 2, so numbering restarts at 1 in each pair.
        /// </summary>
        public string [] Stream2x2Two80Label = new string[]{"Stream 1","Stream 2","Stream 1","Stream 2"};
        public string [] Chan2x2Two80Label = new string[]{"Channel 1","Channel 2","Channel 1","Channel 2"};
        private int _chanCount;
        private bool _isChanResult;
        private bool _is2x2Two80;
        private bool _isSiso80;
        private bool _is4x4Two80;
        private bool _isWin2;


        /// <summary>
        /// Base sizes read by InitializeComponent; changing them after construction does not move
        /// or resize labels that already exist.
        /// </summary>
        public int LABEL_LENGTH = 90;
        public int LABEL_MARGIN = 1;
        public int LABEL_HEIGHT = 18;
        public float FONT_SIZE = 10.0F;
        /// <summary>
        /// CHAN_MAX gives four header columns and eight value columns. MaxDisplayStreamNum is the
        /// amount DrawResults subtracts from a larger channel count.
        /// </summary>
        public int CHAN_MAX = 4;
        private int MaxDisplayStreamNum = 4;

        public EvmMaxAvgResultsMimo(int chanCount, bool isChanResult = false, bool is2x2Two80 = false, bool isSisoTwo80 = false, bool isWin2 = false, bool is4x4Two80 = false)
        {
            _chanCount = chanCount;
            _isChanResult = isChanResult;
            _is2x2Two80 = is2x2Two80;
            _isSiso80 = isSisoTwo80;
            _is4x4Two80 = is4x4Two80;
            _isWin2 = isWin2;
            InitializeComponent();
            DrawResults(_chanCount, _isChanResult, _is2x2Two80, _isSiso80, _isWin2, _is4x4Two80);
        }

        /// <summary>
        /// With the default sizes every column starts at x = 1 + 108 + 54 + 4 = 167. Value and
        /// Max/Avg columns are 90 wide, stream headers step by 180 (two value columns) and segment
        /// headers by 360 (four). Header rows sit at y = 1, 20 and 39, and result row i sits at 58
        /// + 19*i.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.segment = new System.Windows.Forms.Label[2];
            for (int segIndex = 0; segIndex < 2; segIndex++)
            {
                segment[segIndex] = new System.Windows.Forms.Label();
                segment[segIndex].Font = new System.Drawing.Font("Arial", FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                segment[segIndex].ForeColor = System.Drawing.Color.LightGreen;
                segment[segIndex].Location = new System.Drawing.Point(LABEL_MARGIN + (int)(LABEL_LENGTH * 1.2) + (int)(LABEL_LENGTH * 0.6) + LABEL_MARGIN * 4 + LABEL_LENGTH * 4 * segIndex, LABEL_MARGIN);
                segment[segIndex].Size = new System.Drawing.Size((int)(LABEL_LENGTH * 1.2), LABEL_HEIGHT);
                segment[segIndex].Text = "Segment " + (segIndex + 1).ToString();
                this.Controls.Add(this.segment[segIndex]);
            }

            this.strmChan = new System.Windows.Forms.Label[CHAN_MAX];
            for (int i = 0; i < CHAN_MAX; i++)
            {
                strmChan[i] = new System.Windows.Forms.Label();
                strmChan[i].Font = new System.Drawing.Font("Arial", FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                strmChan[i].ForeColor = System.Drawing.Color.LightGreen;
                strmChan[i].Location = new System.Drawing.Point(LABEL_MARGIN + (int)(LABEL_LENGTH * 1.2) + (int)(LABEL_LENGTH * 0.6) + LABEL_MARGIN * 4 + LABEL_LENGTH * 2 * i, LABEL_MARGIN + (LABEL_HEIGHT + LABEL_MARGIN));
                strmChan[i].Size = new System.Drawing.Size((int)(LABEL_LENGTH * 1.2), LABEL_HEIGHT);
                strmChan[i].Text = "Stream " + (i + 1).ToString();
                this.Controls.Add(this.strmChan[i]);
            }

            this.maxAvg = new System.Windows.Forms.Label[CHAN_MAX * 2];
            for (int i = 0; i < CHAN_MAX * 2; i++)
            {
                maxAvg[i] = new System.Windows.Forms.Label();
                maxAvg[i].Font = new System.Drawing.Font("Arial", FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                maxAvg[i].ForeColor = System.Drawing.Color.LightBlue;
                maxAvg[i].Location = new System.Drawing.Point(LABEL_MARGIN + (int)(LABEL_LENGTH * 1.2) + (int)(LABEL_LENGTH * 0.6) + LABEL_MARGIN * 4 + LABEL_LENGTH * i, LABEL_MARGIN + (LABEL_HEIGHT + LABEL_MARGIN) * 2);
                maxAvg[i].Size = new System.Drawing.Size(LABEL_LENGTH, LABEL_HEIGHT);
                maxAvg[i].Text = i % 2 == 0 ? "Max" : "Avg";
                this.Controls.Add(this.maxAvg[i]);
            }

            this.resultNames = new System.Windows.Forms.Label[ChanColLabel.Length];
            for (int i = 0; i < ChanColLabel.Length; i++)
            {
                resultNames[i] = new System.Windows.Forms.Label();
                resultNames[i].Font = new System.Drawing.Font("Arial", FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                resultNames[i].ForeColor = System.Drawing.Color.Blue;
                resultNames[i].Location = new System.Drawing.Point(LABEL_MARGIN, LABEL_MARGIN + (LABEL_HEIGHT + LABEL_MARGIN) * 3 + (LABEL_HEIGHT + LABEL_MARGIN) * i);
                resultNames[i].Size = new System.Drawing.Size((int)(LABEL_LENGTH * 1.85), LABEL_HEIGHT);
                resultNames[i].Text = ChanColLabel[i];
                this.Controls.Add(resultNames[i]);
            }

            this.resultLabel = new System.Windows.Forms.Label[ChanColLabel.Length, CHAN_MAX * 2];
            for (int i = 0; i < ChanColLabel.Length; i++)
            {
                for (int j = 0; j < CHAN_MAX * 2; j++)
                {
                    resultLabel[i, j] = new System.Windows.Forms.Label();
                    resultLabel[i, j].Font = new System.Drawing.Font("Arial", FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    resultLabel[i, j].ForeColor = System.Drawing.Color.White;
                    resultLabel[i, j].Location = new System.Drawing.Point(LABEL_MARGIN + (int)(LABEL_LENGTH * 1.2) + (int)(LABEL_LENGTH * 0.6) + LABEL_MARGIN * 4 + LABEL_LENGTH * j, LABEL_MARGIN + (LABEL_HEIGHT + LABEL_MARGIN) * 3 + (LABEL_HEIGHT + LABEL_MARGIN) * i);
                    resultLabel[i, j].Size = new System.Drawing.Size(LABEL_LENGTH, LABEL_HEIGHT);
                    this.Controls.Add(resultLabel[i, j]);
                }
            }

            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.CausesValidation = false;
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "EvmMaxAvgResultsMimo";
            this.Size = new System.Drawing.Size(840, 522);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Copies every argument into its field, then picks one layout. The flags are tested in the
        /// order 2x2Two80, SisoTwo80, 4x4Two80, so an earlier true flag wins. Only texts and
        /// colours change; no label is added or removed. Value cells are cleared only in the last
        /// branch, so any text not reset here stays from an earlier call.
        /// </summary>
        public void DrawResults(int chanCount, bool isChanResult, bool is2x2Two80, bool isSisoTwo80, bool isWin2, bool is4x4Two80)
        {
            if (this._chanCount != chanCount)
            {
                this._chanCount = chanCount;
            }
            if (this._isChanResult != isChanResult)
            {
                this._isChanResult = isChanResult;
            }
            if (this._is2x2Two80 != is2x2Two80)
            {
                this._is2x2Two80 = is2x2Two80;
            }
            if (this._isSiso80 != isSisoTwo80)
            {
                this._isSiso80 = isSisoTwo80;
            }
            if (this._is4x4Two80 != is4x4Two80)
            {
                this._is4x4Two80 = is4x4Two80;
            }
            if (this._isWin2 != isWin2)
            {
                this._isWin2 = isWin2;
            }
            // Folds a count above four into the second bank: 8 becomes 4 and 6 becomes 2. Only the
            // default branch reads _chanCount, and it indexes maxAvg and strmChan by it, so the
            // folded count must not exceed CHAN_MAX.
            if (this._chanCount > MaxDisplayStreamNum)
            {
                this._chanCount = this._chanCount - MaxDisplayStreamNum;
            }

            // Both segments are shown, each with two header columns, and all eight Max/Avg headers
            // stay lit.
            if (is2x2Two80)
            {
                for (int i = 0; i < 2; i++)
                {
                    this.segment[i].Text = "Segment " + (i + 1).ToString();
                    this.segment[i].ForeColor = Color.LightGreen;
                }
                for (int i = 0; i < 4; i++)
                {
                    this.maxAvg[i * 2].ForeColor = Color.LightBlue;
                    this.maxAvg[i * 2 + 1].ForeColor = Color.LightBlue;
                }
                // Stream mode: only the six stream metrics get row names, and rows 6 to 14 are
                // blanked.
                if (!isChanResult)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        this.strmChan[i].Text = Stream2x2Two80Label[i];
                        this.strmChan[i].ForeColor = Color.LightGreen;
                    }
                    for (int i = 0; i < StreamColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = StreamColLabel[i];
                        this.resultNames[i].ForeColor = Color.LightBlue;
                    }
                    for (int i = StreamColLabel.Length; i < ChanColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = "";
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        this.strmChan[i].Text = Chan2x2Two80Label[i];
                        this.strmChan[i].ForeColor = Color.LightGreen;
                    }
                    for (int i = 0; i < ChanColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = ChanColLabel[i];
                        this.resultNames[i].ForeColor = Color.LightBlue;
                    }
                }
            }
            else if (isSisoTwo80)
            {
                // One stream per segment, so only header columns 0 and 2 are used.
                for (int i = 0; i < 2; i++)
                {
                    this.segment[i].Text = "Segment " + (i + 1).ToString();
                    this.segment[i].ForeColor = Color.LightGreen;
                }
                // With i = 0 and 2 this lights value columns 0,1 and 4,5, the first pair of each
                // segment. The next loop blackens columns 2,3 and 6,7.
                for (int i = 0; i < 4; i = i + 2)
                {
                    this.maxAvg[i * 2].ForeColor = Color.LightBlue;
                    this.maxAvg[i * 2 + 1].ForeColor = Color.LightBlue;
                }
                for (int i = 1; i < 4; i = i + 2)
                {
                    this.maxAvg[i * 2].ForeColor = Color.Black;
                    this.maxAvg[i * 2 + 1].ForeColor = Color.Black;
                }
                if (!isChanResult)
                {
                    for (int i = 0; i < 4; i = i + 2)
                    {
                        this.strmChan[i].Text = Stream2x2Two80Label[i];
                        this.strmChan[i].ForeColor = Color.LightGreen;
                    }
                    // Headers 1 and 3 are blanked, so both segments read Stream 1.
                    for (int i = 1; i < CHAN_MAX; i = i + 2)
                    {
                        this.strmChan[i].Text = "";
                    }
                    for (int i = 0; i < StreamColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = StreamColLabel[i];
                        this.resultNames[i].ForeColor = Color.LightBlue;
                    }
                    for (int i = StreamColLabel.Length; i < ChanColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = "";
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i = i + 2)
                    {
                        this.strmChan[i].Text = Chan2x2Two80Label[i];
                        this.strmChan[i].ForeColor = Color.LightGreen;
                    }
                    for (int i = 1; i < CHAN_MAX; i = i + 2)
                    {
                        this.strmChan[i].Text = "";
                    }
                    for (int i = 0; i < ChanColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = ChanColLabel[i];
                        this.resultNames[i].ForeColor = Color.LightBlue;
                    }
                }
            }
            else if (is4x4Two80)
            {
                // Only the first segment header is shown, and its number follows _isWin2: Segment
                // 2 when it is set.
                if (!this._isWin2)
                {
                    this.segment[0].Text = "Segment 1";
                }
                else
                {
                    this.segment[0].Text = "Segment 2";
                }
                this.segment[0].ForeColor = Color.LightGreen;
                // The second segment header is blackened, since all four columns belong to the one
                // segment.
                this.segment[1].ForeColor = Color.Black;
                for (int i = 0; i < 4; i++)
                {
                    this.maxAvg[i * 2].ForeColor = Color.LightBlue;
                    this.maxAvg[i * 2 + 1].ForeColor = Color.LightBlue;
                }
                if (!isChanResult)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        strmChan[i].Text = "Stream " + (i + 1).ToString();
                        strmChan[i].ForeColor = Color.LightGreen;
                    }
                    for (int i = 0; i < StreamColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = StreamColLabel[i];
                        this.resultNames[i].ForeColor = Color.LightBlue;
                    }
                    for (int i = StreamColLabel.Length; i < ChanColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = "";
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i++) 
                    {
						strmChan[i].Text = "Channel " + (i + 1).ToString(); 
						strmChan[i].ForeColor = Color.LightGreen;
					}
                    for (int i = 0; i < ChanColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = ChanColLabel[i];
                        this.resultNames[i].ForeColor = Color.LightBlue;
                    }
                }
            }
            else
            {
                // Default layout with no segment headers. _chanCount header pairs are lit and the
                // rest are blackened; for example, a count of 3 lights columns 0-5 and blackens
                // 6-7.
                for (int i = 0; i < 2; i++)
                {
                    this.segment[i].ForeColor = Color.Black;
                }
                for (int i = 0; i < this._chanCount; i++)
                {
                    this.maxAvg[i * 2].ForeColor = Color.LightBlue;
                    this.maxAvg[i * 2 + 1].ForeColor = Color.LightBlue;
                }
                for (int i = this._chanCount; i < CHAN_MAX; i++)
                {
                    this.maxAvg[i * 2].ForeColor = Color.Black;
                    this.maxAvg[i * 2 + 1].ForeColor = Color.Black;
                }
                int displayStreamBase = 0;
                if (this._isWin2)
                {
                    displayStreamBase = 4; // To show to stream 5-8 for Win2 channel 1
                }
                if (!isChanResult)
                {
                    for (int i = 0; i < this._chanCount; i++)
                    {
                        // For example, i = 1 with _isWin2 gives j = 6, so the header reads Stream
                        // 6.
                        int j = i + 1 + displayStreamBase;
                        strmChan[i].Text = "Stream " + j.ToString();
                        strmChan[i].ForeColor = Color.LightGreen;
                    }
                    for (int i = this._chanCount; i < CHAN_MAX; i++)
                    {
                        strmChan[i].Text = "";
                    }
                    for (int i = 0; i < StreamColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = StreamColLabel[i];
                        this.resultNames[i].ForeColor = Color.LightBlue;
                    }
                    for (int i = StreamColLabel.Length; i < ChanColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = "";
                    }
                    // Clears the value cells under the blanked rows in every column. The next loop
                    // clears every row of the unused columns, so text left by an earlier call does
                    // not show.
                    for (int i = StreamColLabel.Length; i < ChanColLabel.Length; i++)
                    {
                        for (int j = 0; j < CHAN_MAX; j++)
                        {
                            resultLabel[i, j * 2].Text = "";
                            resultLabel[i, j * 2 + 1].Text = "";
                        }
                    }
                    for (int i = 0; i < ChanColLabel.Length; i++)
                    {
                        for (int j = this._chanCount; j < CHAN_MAX; j++)
                        {
                            resultLabel[i, j * 2].Text = "";
                            resultLabel[i, j * 2 + 1].Text = "";
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < this._chanCount; i++)
                    {
                        int j = i + 1 + displayStreamBase;
                        strmChan[i].Text = "Channel " + j.ToString();
                        strmChan[i].ForeColor = Color.LightGreen;
                    }
                    for (int i = this._chanCount; i < CHAN_MAX; i++)
                    {
                        strmChan[i].Text = "";
                    }
                    for (int i = 0; i < ChanColLabel.Length; i++)
                    {
                        this.resultNames[i].Text = ChanColLabel[i];
                        this.resultNames[i].ForeColor = Color.LightBlue;
                    }
                    // Unlike stream mode, rows 6 to 14 keep their values here because channel mode
                    // names all fifteen rows.
                    for (int i = 0; i < ChanColLabel.Length; i++)
                    {
                        for (int j = this._chanCount; j < CHAN_MAX; j++)
                        {
                            resultLabel[i, j * 2].Text = "";
                            resultLabel[i, j * 2 + 1].Text = "";
                        }
                    }
                }
            }
        }
    }
}
