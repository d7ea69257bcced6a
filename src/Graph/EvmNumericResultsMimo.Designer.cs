using System;
using System.Windows.Forms;
using System.Drawing;
using Agilent.SA.Dsp;
using Agilent.SA.Dsp.Demod;
using Agilent.SA.Dsp.Interfaces.Framework;
using Agilent.SA.Dsp.Interfaces.Standard;
using Agilent.SA.Dsp.WirelessNetwork;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.Measurement;
using Agilent.SA.Measurement.Configuration;
using Agilent.SA.Measurement.ViewData;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.MessageCatalog;

namespace Agilent.SA.Graph
{
    public class EvmNumericResultsMimo : MetricsDisplayBase
    {
        private Label[] resultNames;
        private Label[] segment;
        private Label[] row1StrmChan;
        private Label[] row5Chan;
        private Label[,] resultLabel;

        private int _chanCount;
        private bool _isChanResult;
        private bool _isPage2;
        private bool _is2x2Two80;
        private bool _isSisoTwo80;
        private bool _is4x4Two80;


        public String[] StreamColLabel = {
            ""  //stream num
            , "RMS EVM (dB)"
            , "Peak EVM (dB)"
            , "Pilot EVM (dB)"
            , "Data EVM (dB)"
            , ""     // blank
            , "Freq Err (Hz)"
            , "Avg Pwr (dBm)"
            , "Peak Pwr (dBm)"
        };

        public String[] ChanColLabel = {
            ""  //stream num
            , "RMS EVM (dB)"
            , "Peak EVM (dB)"
            , "Pilot EVM (dB)"
            , "Data EVM (dB)"
            , ""     // blank
            , "Freq Err (Hz)"
            , "Avg Pwr (dBm)"
            , "Peak Pwr (dBm)"
        };

        public String[] SegmentLabel = {
            "Segment 1"
            , "Segment 2"
        };

        public String[] StreamLabel = {
            "Strm 1"
            , "Strm 2"
            , "Strm 3"
            , "Strm 4"
        };

        public String[] Stream5to8Label = {
            "Strm 5"
            , "Strm 6"
            , "Strm 7"
            , "Strm 8"
        };

        public String[] ChanLabel = {
            "Chan 1"
            , "Chan 2"
            , "Chan 3"
            , "Chan 4"
        };

        public String[] Chan5to8Label = {
            "Chan 5"
            , "Chan 6"
            , "Chan 7"
            , "Chan 8"
        };

        public String[] Stream2x2Two80Label = {
            "Strm 1"
            , "Strm 2"
            , "Strm 1"
            , "Strm 2"
        };

        public String[] Chan2x2Two80Label = {
            "Chan 1"
            , "Chan 2"
            , "Chan 1"
            , "Chan 2"
        };

        public int LABEL_LENGTH = 90;
        public int LABEL_MARGIN = 3;
        public int LABEL_HEIGHT = 25;
        public float FONT_SIZE = 11.0f;
        public int CHAN_MAX = 4;


        public Label[] ResultNames
        {
            get { return this.resultNames; }
        }

        public Label[] Segment
        {
            get { return this.segment; }
        }

        public Label[] Row1StrmChan
        {
            get { return this.row1StrmChan; }
        }

        public Label[] Row5Chan
        {
            get { return this.row5Chan; }
        }

               
        public Label this[int dispItemIndex, int chanIndex]
        {
            get { return resultLabel[dispItemIndex, chanIndex]; }
        }

        public EvmNumericResultsMimo(int chanCount, bool isChanResult, bool is2x2Two80 = false, bool isSisoTwo80 = false, bool is4x4Two80 = false, bool isPage2 = false)
        {
            _chanCount = chanCount;
            _isChanResult = isChanResult;
            _is2x2Two80 = is2x2Two80;
            _isSisoTwo80 = isSisoTwo80;
            _is4x4Two80 = is4x4Two80;
            _isPage2 = isPage2;
            InitializeComponent();
            DrawResults(_chanCount, _isChanResult, _is2x2Two80, _isSisoTwo80, _is4x4Two80, _isPage2);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();


            //
            // Segment label
            //
            segment = new Label[2];
            for (int i = 0; i < 2; i++)
            {
                segment[i] = new Label();
                segment[i].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                segment[i].ForeColor = Color.LightGreen;
                segment[i].Location = new System.Drawing.Point((LABEL_MARGIN + LABEL_LENGTH-15) * i * 2 + LABEL_LENGTH + 40, LABEL_MARGIN);
                segment[i].Size = new System.Drawing.Size(LABEL_LENGTH, LABEL_HEIGHT);
                this.Controls.Add(segment[i]);
            }
            //
            // Stream 1 ~ 4 Label
            //
            row1StrmChan = new Label[CHAN_MAX];
            for (int j = 0; j < CHAN_MAX; j++)
            {
                row1StrmChan[j] = new Label();
                row1StrmChan[j].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                row1StrmChan[j].ForeColor = Color.LightGreen;
                row1StrmChan[j].Location = new System.Drawing.Point((LABEL_MARGIN + LABEL_LENGTH-15) * j + LABEL_LENGTH + 40, LABEL_MARGIN + LABEL_HEIGHT + 2);
                row1StrmChan[j].Size = new System.Drawing.Size((LABEL_LENGTH - 15), LABEL_HEIGHT);
                this.Controls.Add(row1StrmChan[j]);
            }

            row5Chan = new Label[CHAN_MAX];

            for (int l = 0; l < CHAN_MAX; l++)
            {
                row5Chan[l] = new Label();
                row5Chan[l].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                row5Chan[l].ForeColor = Color.LightGreen;
                row5Chan[l].Location = new System.Drawing.Point((LABEL_MARGIN + LABEL_LENGTH-15) * l + LABEL_LENGTH + 40, (LABEL_HEIGHT + LABEL_MARGIN) * 5 + 30);
                row5Chan[l].Size = new System.Drawing.Size((LABEL_LENGTH - 15), LABEL_HEIGHT);
                this.Controls.Add(row5Chan[l]);
            }
            
            //
            // Column
            //
            resultNames = new Label[StreamColLabel.Length];
            for (int i = 0; i < StreamColLabel.Length; i++)
            {

                resultNames[i] = new Label();
                resultNames[i].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                resultNames[i].ForeColor = Color.LightBlue;
                resultNames[i].Location = new System.Drawing.Point(LABEL_MARGIN, (LABEL_HEIGHT + LABEL_MARGIN) * i + LABEL_HEIGHT + LABEL_MARGIN + 2);
                resultNames[i].Size = new System.Drawing.Size(LABEL_LENGTH + 30, LABEL_HEIGHT);
                this.Controls.Add(resultNames[i]);

            }


            int START_ROW;
            resultLabel = new Label[StreamColLabel.Length - 2, CHAN_MAX];
            for (int j = 0; j < 4; j++)     //row 1 ~ 4 --> 0 ~ 3       (5, 9 empty)
            {
                START_ROW = LABEL_HEIGHT + LABEL_MARGIN + 2;
                for (int k = 0; k < CHAN_MAX; k++)
                {
                    resultLabel[j, k] = new Label();
                    resultLabel[j, k].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    resultLabel[j, k].ForeColor = Color.White;
                    resultLabel[j, k].Location = new System.Drawing.Point((LABEL_MARGIN + LABEL_LENGTH - 15) * k + LABEL_LENGTH + 40, (LABEL_HEIGHT + LABEL_MARGIN) * j + START_ROW + 25);
                    resultLabel[j, k].Size = new System.Drawing.Size((LABEL_LENGTH - 15), LABEL_HEIGHT);
                    resultLabel[j, k].Text = "---";
                    this.Controls.Add(resultLabel[j, k]);
                }
            }



            for (int j = 4; j < (StreamColLabel.Length - 2); j++)
            {
                START_ROW = LABEL_HEIGHT + LABEL_MARGIN + 2;
                for (int k = 0; k < CHAN_MAX; k++)
                {
                    resultLabel[j, k] = new Label();
                    resultLabel[j, k].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    resultLabel[j, k].ForeColor = Color.White;
                    resultLabel[j, k].Location = new System.Drawing.Point((LABEL_MARGIN + LABEL_LENGTH - 15) * k + LABEL_LENGTH + 40, (LABEL_HEIGHT + LABEL_MARGIN) * j + START_ROW + 25 + 31);
                    resultLabel[j, k].Size = new System.Drawing.Size((LABEL_LENGTH - 15), LABEL_HEIGHT);
                    resultLabel[j, k].Text = "---";
                    resultLabel[j, k].ForeColor = Color.White;
                    this.Controls.Add(resultLabel[j, k]);
                }
            }

            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.CausesValidation = false;
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "ChannelSummaryResultsMimo";

            this.Size = new System.Drawing.Size(450, 330);
            this.ResumeLayout(false);
        }

       
        public void DrawResults(int channelCount, bool isChannelResult, bool is2x2Two80, bool isSisoTwo80, bool is4x4Two80, bool isPage2)
        {
            if (_chanCount != channelCount)
            {
                _chanCount = channelCount;
            }
            if (_isChanResult != isChannelResult)
            {
                _isChanResult = isChannelResult;
            }
            if (_is2x2Two80 != is2x2Two80)
            {
                _is2x2Two80 = is2x2Two80;
            }
            if (_isSisoTwo80 != isSisoTwo80)
            {
                _isSisoTwo80 = isSisoTwo80;
            }
            if (_is4x4Two80 != is4x4Two80)
            {
                _is4x4Two80 = is4x4Two80;
            }
            if (_isPage2 != isPage2)
            {
                _isPage2 = isPage2;
            }

            if(is2x2Two80)
            {
                //segment labels
                for (int i = 0; i < 2; i++)
                {
                    segment[i].Text = SegmentLabel[i];
                    segment[i].ForeColor = Color.LightGreen;

                }

                if ((!isChannelResult))
                {
                    for (int i = 0; i < CHAN_MAX; i++)
                    {
                        row1StrmChan[i].Text = Stream2x2Two80Label[i];
                        row1StrmChan[i].ForeColor = Color.LightGreen;
                        row5Chan[i].Text = "";
                         
                    }
 
                    for (int i = 0; i < 5; i++)
                    {
                        resultNames[i].Text = StreamColLabel[i];
                        resultNames[i].ForeColor = Color.LightBlue;
                    }
                    for (int i = 5; i < StreamColLabel.Length; i++)
                    {
                        resultNames[i].Text = "";
                    }

            
                    for (int j = 4; j < 7; j++)
                    {
                        for (int k = 0; k < CHAN_MAX; k++)
                        {
                            resultLabel[j, k].Text = "";
                        }
                    }
                }
                else
                {
  
                    for (int i = 0; i < CHAN_MAX; i++)
                    {
                        row1StrmChan[i].Text = Chan2x2Two80Label[i];
                        row1StrmChan[i].ForeColor = Color.LightGreen;
                        row5Chan[i].Text = "";
                    }
                    //Chan EVM Label
                    for (int i = 0; i < ChanColLabel.Length; i++)
                    {
                        resultNames[i].Text = ChanColLabel[i];
                        resultNames[i].ForeColor = Color.LightBlue;
                    }

                }
            }
            else if(_isSisoTwo80)
            {
                //segment labels
                for (int i = 0; i < 2; i++)
                {
                    segment[i].Text = SegmentLabel[i];
                    segment[i].ForeColor = Color.LightGreen;
                }

                if ((!isChannelResult))
                {
                    for (int i = 0; i < CHAN_MAX; i+=2)
                    {
                        row1StrmChan[i].Text = Stream2x2Two80Label[i];
                        row1StrmChan[i].ForeColor = Color.LightGreen;
                        row5Chan[i].Text = "";
                        row1StrmChan[i+1].Text = "" ;
                        row5Chan[i+1].Text = "";
                    }
                    //Stream EVM Label
                    for (int i = 0; i < 5; i++)
                    {
                        resultNames[i].Text = StreamColLabel[i];
                        resultNames[i].ForeColor = Color.LightBlue;
                    }
                    for (int i = 5; i < StreamColLabel.Length; i++)
                    {
                        resultNames[i].Text = "";
                    }

                    for (int j = 4; j < 7; j++)
                    {
                        for (int k = 0; k < CHAN_MAX; k++)
                        {
                            resultLabel[j, k].Text = "";
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < CHAN_MAX ; i+=2)
                    {
                        row1StrmChan[i].Text = Chan2x2Two80Label[i];
                        row1StrmChan[i].ForeColor = Color.LightGreen;
                        row5Chan[i].Text = "";
                        row1StrmChan[i + 1].Text = "";
                    }
                    //Chan EVM Label
                    for (int i = 0; i < ChanColLabel.Length; i++)
                    {
                        resultNames[i].Text = ChanColLabel[i];
                        resultNames[i].ForeColor = Color.LightBlue;
                    }
                }
            }
            else if(is4x4Two80)
            {
                //segment labels
                if (!_isPage2)
                {
                    segment[0].Text = "Segment 1"; ;
                    segment[0].ForeColor = Color.LightGreen;
                    segment[1].Text = "";
                    segment[1].ForeColor = Color.Black;
                }
                else
                {
                    // display 2nd segment results in upper row
                    segment[0].Text = "Segment 2";
                    segment[0].ForeColor = Color.LightGreen;
                    segment[1].Text = "";
                    segment[1].ForeColor = Color.Black;
                }
                

                if ((!isChannelResult))
                {
                    for (int i = 0; i < 4; i++)
                    {
                        row1StrmChan[i].Text = StreamLabel[i];
                        row1StrmChan[i].ForeColor = Color.LightGreen;
                        row5Chan[i].Text = "";
                    }
                    //Stream EVM Label
                    for (int i = 1; i < 5; i++)
                    {
                        resultNames[i].Text = StreamColLabel[i];
                        resultNames[i].ForeColor = Color.LightBlue;
                    }
                    for (int i = 5; i < StreamColLabel.Length; i++)
                    {
                        resultNames[i].Text = "";
                    }


                    for (int j = 0; j < CHAN_MAX; j++)
                    {
                        for (int i = 4; i < 7; i++)
                        {
                            resultLabel[i, j].Text = "";
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        row1StrmChan[i].Text = ChanLabel[i];
                        row1StrmChan[i].ForeColor = Color.LightGreen;
                        row5Chan[i].Text = "";
                    }
                    //Chan EVM Label
                    for (int i = 1; i < ChanColLabel.Length; i++)
                    {
                        resultNames[i].Text = ChanColLabel[i];
                        resultNames[i].ForeColor = Color.LightBlue;
                    }

                }
            }
            else
            {
                // clear segment Label
                for (int i = 0; i < 2; i++)
                {
                    segment[i].Text = "";
                }

                if (_chanCount < 8)
                {
                    if ((!_isChanResult))
                    {
                        for (int i = 0; i < _chanCount; i++)    //i: column
                        {
                            row1StrmChan[i].Text = StreamLabel[i];
                            row1StrmChan[i].ForeColor = Color.LightGreen;
                        }
                        for (int i = _chanCount; i < CHAN_MAX; i++)    //i: column
                        {
                                row1StrmChan[i].Text = "";
                        }

                        if (_chanCount == 3)
                        {
                            for (int i = 0; i < _chanCount; i++)
                            {
                                row5Chan[i].Text = ChanLabel[i];
                                row5Chan[i].ForeColor = Color.LightGreen;
                            }
                            row5Chan[3].Text = "";

                            for (int i = 0; i < StreamColLabel.Length; i++)
                            {
                                resultNames[i].Text = StreamColLabel[i];
                                resultNames[i].ForeColor = Color.LightBlue;
                            }
                            for (int j = 0; j < StreamColLabel.Length - 2; j++)
                            {
                                resultLabel[j, 3].Text = "";
                            }
                        
                        }
                        else
                        {
                            for (int i = 0; i < CHAN_MAX; i++)
                            {
                                row5Chan[i].Text = "";
                            }

                            for (int i = 0; i < 5; i++)
                            {
                                resultNames[i].Text = StreamColLabel[i];
                                resultNames[i].ForeColor = Color.LightBlue;
                            }
                            for (int i = 5; i < StreamColLabel.Length; i++)
                            {
                                resultNames[i].Text = "";
                            }


                            for (int i = 0; i < CHAN_MAX; i++)
                            {
                                for (int j = 4; j < 7; j++)
                                {
                                    resultLabel[j, i].Text = "";
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < _chanCount; i++)
                        {
                            row1StrmChan[i].Text = ChanLabel[i];
                            row1StrmChan[i].ForeColor = Color.LightGreen;
                        }
                        for (int i = _chanCount; i < CHAN_MAX; i++)
                        {
                            row1StrmChan[i].Text = "";
                        }

                        for (int i = 0; i < CHAN_MAX; i++)
                        {
                            row5Chan[i].Text = "";
                        }
                        //Chan EVM Label
                        for (int i = 0; i < ChanColLabel.Length; i++)
                        {
                            resultNames[i].Text = ChanColLabel[i];
                            resultNames[i].ForeColor = Color.LightBlue;
                        }

                        for (int i = _chanCount; i < CHAN_MAX; i++)
                        {
                            for (int j = 0; j < ChanColLabel.Length - 2; j++)
                            {
                                resultLabel[j, i].Text = "";
                            }
                        }

                    }
                }
                else
                {
                    if ((!isChannelResult))
                    {
                        if (!_isPage2)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                row1StrmChan[i].Text = StreamLabel[i];
                                row1StrmChan[i].ForeColor = Color.LightGreen;
                                row5Chan[i].Text = "";
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                row1StrmChan[i].Text = Stream5to8Label[i];
                                row1StrmChan[i].ForeColor = Color.LightGreen;
                                row5Chan[i].Text = "";
                            }
                        }
                        //Stream EVM Label
                        for (int i = 1; i < 5; i++)
                        {
                            resultNames[i].Text = StreamColLabel[i];
                            resultNames[i].ForeColor = Color.LightGreen;
                        }
                        for (int i = 5; i < StreamColLabel.Length; i++)
                        {
                            resultNames[i].Text = "";
                        }

                        for (int i = 0; i < CHAN_MAX; i++)
                        {
                            for (int j = 4; j < 7; j++)
                            {
                                resultLabel[j, i].Text = "";
                            }
                        }
                    }
                    else
                    {
                        if (!_isPage2)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                row1StrmChan[i].Text = ChanLabel[i];
                                row1StrmChan[i].ForeColor = Color.LightGreen;
                                row5Chan[i].Text = "";
                            }
                        }
                        else
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                row1StrmChan[i].Text = Chan5to8Label[i];
                                row1StrmChan[i].ForeColor = Color.LightGreen;
                                row5Chan[i].Text = "";
                            }
                        }

                        //Chan EVM Label
                        for (int i = 1; i < ChanColLabel.Length; i++)
                        {
                            resultNames[i].Text = ChanColLabel[i];
                            resultNames[i].ForeColor = Color.LightBlue;
                        }
                    }
                }
            }
        }
    }

}
