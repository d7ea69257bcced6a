/*
 * Builds a grid of WinForms labels for per-channel, per-stream values: one cell for each channel
 * and stream pair, with placeholder text. It also adds channel row headers, stream column headers
 * and two segment headers. The constructor picks cell and font sizes from the channel count, and
 * InitializeComponent then places every label using them. Callers write into cells through the
 * indexer and reach the headers through the three properties.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.Graph;
using Agilent.SA.Graph.DisplayElements;
using Agilent.SA.Graph.DrawEngine;

namespace Agilent.SA.Graph
{
	public class ChanMatrixResultDisplayRemote : MetricsDisplayBase
	{
		private Label[,] _chanXStreamX;
		private Label[] _segmentXLabel;
		private Label[] _chanXLabel;
		private Label[] _streamXLabel;
		private System.ComponentModel.IContainer components;

		private int _streamCount;
		private int _channelCount;
		public int LENGTH = 90;
		public int MARGIN = 5;
		public int HEIGHT = 30;
        public int LABEL_LENGTH = 90;
        public int LABEL_MARGIN = 5;
        public int LABEL_HEIGHT = 30;
        public static float FONT_SIZE = 10.0F;
        private bool _isWin2;

		public ChanMatrixResultDisplayRemote(int streamCount, int channelCount, bool isWin2=false)
		{
			_streamCount = streamCount;
			_channelCount = channelCount;
            _isWin2 = isWin2;
            // FONT_SIZE is static and shared by all instances. Two or fewer channels give 180x60
            // cells at 15 pt; more channels give 108x36 cells at 11 pt (90*1.2 and 30*1.2,
            // truncated). These values must be set before InitializeComponent, which reads them.
            if (channelCount <= 2)
            {
                LABEL_LENGTH = LENGTH * 2;
                LABEL_HEIGHT = HEIGHT * 2;
                FONT_SIZE = 15.0F;
            }
            else
            {
                LABEL_LENGTH = (int)(LENGTH * 1.2);
                LABEL_HEIGHT = (int)(HEIGHT * 1.2);
                FONT_SIZE = 11.0F;
            }
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.SuspendLayout();

			_chanXStreamX = new Label[_channelCount,_streamCount];
			for (int chanIndex=0; chanIndex < _channelCount; chanIndex++)
			{
				for (int streamIndex=0; streamIndex < _streamCount; streamIndex++)
				{
					_chanXStreamX[chanIndex,streamIndex] = new Label();
                    _chanXStreamX[chanIndex, streamIndex].Font = new System.Drawing.Font("Arial", FONT_SIZE, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
					_chanXStreamX[chanIndex,streamIndex].ForeColor = System.Drawing.Color.White;
                    _chanXStreamX[chanIndex, streamIndex].Location = new System.Drawing.Point(LABEL_MARGIN * 2 + LABEL_LENGTH + (LABEL_LENGTH + LABEL_MARGIN) * streamIndex, LABEL_MARGIN * 2 + (LABEL_HEIGHT + LABEL_MARGIN) * (2 + chanIndex));
					_chanXStreamX[chanIndex,streamIndex].Name = "_chan" + chanIndex.ToString() + "Stream" + streamIndex.ToString();
                    _chanXStreamX[chanIndex, streamIndex].Size = new System.Drawing.Size(LABEL_LENGTH, LABEL_HEIGHT);
					_chanXStreamX[chanIndex,streamIndex].Text = "---+j---";
					this.Controls.Add(_chanXStreamX[chanIndex,streamIndex]);
				}
			}

			_chanXLabel = new Label[_channelCount];
			for (int chanIndex=0; chanIndex < _channelCount; chanIndex++)
			{
				_chanXLabel[chanIndex] = new Label();
                _chanXLabel[chanIndex].Font = new System.Drawing.Font("Arial", FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				_chanXLabel[chanIndex].ForeColor   = System.Drawing.Color.LightGreen;
                _chanXLabel[chanIndex].Location = new System.Drawing.Point(LABEL_MARGIN, LABEL_MARGIN * 2 + (LABEL_HEIGHT + LABEL_MARGIN) * (chanIndex + 2));
				_chanXLabel[chanIndex].Name = "_chan" + chanIndex.ToString() + "Label" ;
                _chanXLabel[chanIndex].Size = new System.Drawing.Size(LABEL_LENGTH, LABEL_HEIGHT);
				_chanXLabel[chanIndex].Text = "Channel " + (chanIndex + 1).ToString();
				this.Controls.Add(_chanXLabel[chanIndex]);
			}


			_segmentXLabel = new Label[2];
			for (int segIndex=0; segIndex < 2; segIndex++)
			{
				_segmentXLabel[segIndex] = new Label();
                _segmentXLabel[segIndex].Font = new System.Drawing.Font("Arial", FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				_segmentXLabel[segIndex].ForeColor   = System.Drawing.Color.LightGreen;
                _segmentXLabel[segIndex].Location = new System.Drawing.Point(LABEL_MARGIN * 2 + LABEL_LENGTH + (LABEL_MARGIN + LABEL_LENGTH) * segIndex*2, LABEL_MARGIN);
                _segmentXLabel[segIndex].Name = "_segment" + segIndex.ToString() + "Label";
                _segmentXLabel[segIndex].Size = new System.Drawing.Size(LABEL_LENGTH, LABEL_HEIGHT);
                _segmentXLabel[segIndex].Text = "Segment " + ((segIndex % 2)+1).ToString();
				this.Controls.Add(_segmentXLabel[segIndex]);
			}

			_streamXLabel = new Label[_streamCount];
			for (int streamIndex=0; streamIndex < _streamCount; streamIndex++)
			{
				_streamXLabel[streamIndex] = new Label();
                _streamXLabel[streamIndex].Font = new System.Drawing.Font("Arial", FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				_streamXLabel[streamIndex].ForeColor = System.Drawing.Color.LightGreen; 
                _streamXLabel[streamIndex].Location = new System.Drawing.Point(LABEL_MARGIN * 2 + LABEL_LENGTH + (LABEL_MARGIN + LABEL_LENGTH) * streamIndex, LABEL_HEIGHT + LABEL_MARGIN);
				_streamXLabel[streamIndex].Name = "_stream" + streamIndex.ToString() + "Label" ;
                _streamXLabel[streamIndex].Size = new System.Drawing.Size(LABEL_LENGTH, LABEL_HEIGHT);
				_streamXLabel[streamIndex].Text = "Stream " + (streamIndex + 1).ToString();
				this.Controls.Add(_streamXLabel[streamIndex]);
			}
            this.BackColor = this.MetricsBackColor;
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "ChanMatrixResultDisplayRemote";
            this.Size = new System.Drawing.Size(904, 184);
			this.ResumeLayout(false);
		}

        public Label this[int channelIndex, int streamIndex]{ 
			get{ 
				return _chanXStreamX[channelIndex,streamIndex];
			}
		}

        public Label[] SegmentXLabel
        {
            get
            {
                return this._segmentXLabel;
            }
        }

        public Label[] StreamXLabel
        {
            get
            {
                return this._streamXLabel;
            }
        }

        public Label[] ChannelXLabel
        {
            get
            {
                return this._chanXLabel;
            }
        }
    }
}
