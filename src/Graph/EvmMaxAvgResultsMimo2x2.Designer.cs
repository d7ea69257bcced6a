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
    public class EvmMaxAvgResultsMimo2x2 : MetricsDisplayBase
    {
        private Label[] resultNames;
        private Label[] iqPolarStrm;
        private Label[] iqPolarChan;
        private Label[] maxAvg;
        private Label[,] resultLabel;

        public String[] IqPolarResultName = {
            "RMS EVM (dB)"
            , "Peak EVM (dB)"
            , "Pilot EVM (dB)"
            , "Data EVM (dB)"
            , "RMS CPE (%)"
            , "Degree CPE (°)"
            , ""
            , "Avg Burst Pwr (dBm)"
            , "Peak Burst Pwr (dBm)"
        };

        public int LABEL_LENGTH = 140;
        public int LABEL_MARGIN = 3;
        public int LABEL_HEIGHT = 25;
        public float FONT_SIZE = 11.0f;


        public Label[] ResultNames
        {
            get { return this.resultNames; }
        }

        public Label[] IqPolarStrm
        {
            get { return iqPolarStrm; }
        }

        public Label[] IqPolarChan
        {
            get { return iqPolarChan; }
        }

        public Label[] MaxAvg
        {
            get { return this.maxAvg; }
        }

        public Label this[int dispItemIndex, int channelIndex, bool isMax]
        {
            get { return resultLabel[dispItemIndex, channelIndex * 2 + (isMax?0:1)]; }
        }


        public EvmMaxAvgResultsMimo2x2()
        {
            InitializeComponent();
            DrawResults();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            iqPolarStrm = new Label[2];
            for (int i = 0; i < 2; i++)
            {
                iqPolarStrm[i] = new Label();
                iqPolarStrm[i].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                iqPolarStrm[i].ForeColor = Color.LightGreen;
                iqPolarStrm[i].Location = new System.Drawing.Point(LABEL_MARGIN + (int)(LABEL_LENGTH*1.2) + (int)(LABEL_LENGTH*0.6) + LABEL_MARGIN*4 + (int)(LABEL_LENGTH*0.8)*2*i, LABEL_MARGIN);
                iqPolarStrm[i].Size = new System.Drawing.Size((int)(LABEL_LENGTH*1.2), LABEL_HEIGHT);
                iqPolarStrm[i].Text = "Stream " + (i + 1).ToString();
                this.Controls.Add(iqPolarStrm[i]);
            }

            maxAvg = new Label[4];
            for (int i = 0; i < 4; i++)
            {
                maxAvg[i] = new Label();
                maxAvg[i].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                maxAvg[i].ForeColor = Color.LightBlue;
                maxAvg[i].Location = new System.Drawing.Point(LABEL_MARGIN + (int)(LABEL_LENGTH*1.2) + (int)(LABEL_LENGTH*0.6) + LABEL_MARGIN*4 + (int)(LABEL_LENGTH*0.8)*i, LABEL_MARGIN + (LABEL_HEIGHT+LABEL_MARGIN));
                maxAvg[i].Size = new System.Drawing.Size((int)(LABEL_LENGTH*0.75), LABEL_HEIGHT);
                maxAvg[i].Text = ((i % 2) == 0) ? "Max" : "Avg";
                this.Controls.Add(maxAvg[i]);
            }

            iqPolarChan = new Label[2];
            for (int i = 0; i < 2; i++)
            {
                iqPolarChan[i] = new Label();
                iqPolarChan[i].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                iqPolarChan[i].ForeColor = Color.LightGreen;
                iqPolarChan[i].Location = new System.Drawing.Point(LABEL_MARGIN + (int)(LABEL_LENGTH*1.2) + (int)(LABEL_LENGTH*0.6) + LABEL_MARGIN*4 + (int)(LABEL_LENGTH*0.8)*2*i, LABEL_MARGIN + (LABEL_HEIGHT+LABEL_MARGIN)*8);
                iqPolarChan[i].Size = new System.Drawing.Size((int)(LABEL_LENGTH*1.2), LABEL_HEIGHT);
                iqPolarChan[i].Text = "Channel " + (i + 1).ToString();
                this.Controls.Add(iqPolarChan[i]);
            }

            resultNames = new Label[IqPolarResultName.Length];
            for (int i = 0; i < IqPolarResultName.Length; i++)
            {
                resultNames[i] = new Label();
                resultNames[i].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                resultNames[i].ForeColor = Color.LightBlue;
                resultNames[i].Location = new System.Drawing.Point(LABEL_MARGIN, LABEL_MARGIN + (LABEL_HEIGHT+LABEL_MARGIN)*2 + (LABEL_HEIGHT+LABEL_MARGIN)*i);
                resultNames[i].Size = new System.Drawing.Size((int) (LABEL_LENGTH*1.85), LABEL_HEIGHT);
                resultNames[i].Text = IqPolarResultName[i];
                this.Controls.Add(resultNames[i]);
            }

            resultLabel = new Label[IqPolarResultName.Length-1, 4];
            for(int j=0; j<6; j++)
            {
                for (int k = 0; k < 4; k++)
                {
                    resultLabel[j, k] = new Label();
                    resultLabel[j, k].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    resultLabel[j, k].ForeColor = Color.White;
                    resultLabel[j, k].Location = new System.Drawing.Point(LABEL_MARGIN + (int)(LABEL_LENGTH*1.2) + (int)(LABEL_LENGTH*0.6) + LABEL_MARGIN*4 + (int)(LABEL_LENGTH*0.8)*k, LABEL_MARGIN + (LABEL_HEIGHT+LABEL_MARGIN)*2 + (LABEL_HEIGHT+LABEL_MARGIN)*j);
                    resultLabel[j, k].Size = new System.Drawing.Size((int)(LABEL_LENGTH*0.75), LABEL_HEIGHT);
                    this.Controls.Add(resultLabel[j, k]);
                }
            }

            for(int j=6; j<8; j++)
            {
                for (int k = 0; k < 4; k++)
                {
                    resultLabel[j, k] = new Label();
                    resultLabel[j, k].Font = new System.Drawing.Font("Arial", FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    resultLabel[j, k].ForeColor = Color.White;
                    resultLabel[j, k].Location = new System.Drawing.Point(LABEL_MARGIN + (int)(LABEL_LENGTH*1.2) + (int)(LABEL_LENGTH*0.6) + LABEL_MARGIN*4 + (int)(LABEL_LENGTH*0.8)*k, LABEL_MARGIN + (LABEL_HEIGHT+LABEL_MARGIN)*8 + (LABEL_HEIGHT+LABEL_MARGIN)*(j-5));
                    resultLabel[j, k].Size = new System.Drawing.Size((int)(LABEL_LENGTH*0.75), LABEL_HEIGHT);
                    this.Controls.Add(resultLabel[j, k]);
                }
            }
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.CausesValidation = false;
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "EvmMaxAvgResultsMimo2x2";
            this.Size = new System.Drawing.Size(840, 522);
            this.ResumeLayout(false);
        }

        public void DrawResults()
        {
            for (int i = 0; i < 2; i++)
            {
                iqPolarStrm[i].ForeColor = Color.LightGreen;
                iqPolarChan[i].ForeColor = Color.LightGreen;
            }
            for (int i = 0; i < 4; i++)
            {
                maxAvg[i].ForeColor = Color.LightBlue;
            }
            for (int i = 0; i < IqPolarResultName.Length; i++)
            {
                resultNames[i].ForeColor = Color.LightBlue;
            }
        }
    }
}
