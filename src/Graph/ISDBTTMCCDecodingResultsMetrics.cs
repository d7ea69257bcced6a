/*
 * Builds a fixed-layout WinForms panel of TMCC decoding results. It is a table whose rows cover
 * partial reception and the modulation scheme, code rate, interleaving length and segs of layers
 * A, B and C. Its columns are Current, Next and Current Settings, followed by four
 * system-descriptor rows. The constructor runs InitializeComponent, which creates, styles,
 * positions and adds every label and divider. Every value label starts as "---".
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Agilent.SA.Application;
using Agilent.SA.Physics.FP;
using Agilent.SA.Common;
using Agilent.SA.MessageCatalog;
using Agilent.SA.Physics;
using Access13 = Agilent.SA.Physics.Interfaces13.Access13;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Physics.Interfaces13;
using Agilent.SA.Types;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Derives from MetricsDisplayBase, which supplies the DirtyMarkerFont property set during
    /// initialization.
    /// </summary>
    public class ISDBTTMCCDecodingResultsMetrics : MetricsDisplayBase
    {
        #region Control Variables

        /// <summary>
        /// Controls are public fields, so other code can write their Text directly.
        /// </summary>
        public Label Title_label;
        public Label NITitle_label;
        public Label PR_label;
        public Label LA_label;
        public Label LACodeRate_label;
        public Label LAInterleavingLen_label;
        public Label LASegs_label;
        public Label LAModFormat_label;
        public Label LBSegs_label;
        public Label LBInterleavingLen_label;
        public Label LBCodeRate_label;
        public Label LBModFormat_label;
        public Label LB_label;
        public Label LCSegs_label;
        public Label LCInterleavingLen_label;
        public Label LCCodeRate_label;
        public Label LCModFormat_label;
        public Label LC_label;
        /// <summary>
        /// Value cells share one naming scheme: _Curr labels sit at x=330 and _Next labels at
        /// x=500. Each layer has four rows 30 px apart, for example layer A at y=125, 155, 185 and
        /// 215.
        /// </summary>
        public Label PR_Curr;
        public Label PR_Next;
        public Label LAModScheme_Curr;
        public Label LAModScheme_Next;
        public Label LACodeRate_Curr;
        public Label LACodeRate_Next;
        public Label LAInterleavingLen_Curr;
        public Label LAInterleavingLen_Next;
        public Label LASegs_Curr;
        public Label LASegs_Next;
        public Label LBModScheme_Curr;
        public Label LBModScheme_Next;
        public Label LBCodeRate_Curr;
        public Label LBCodeRate_Next;
        public Label LBInterleavingLen_Curr;
        public Label LBInterleavingLen_Next;
        public Label LBSegs_Curr;
        public Label LBSegs_Next;
        public Label LCModScheme_Curr;
        public Label LCModScheme_Next;
        public Label LCCodeRate_Curr;
        public Label LCCodeRate_Next;
        public Label LCInterleavingLen_Curr;
        public Label LCInterleavingLen_Next;
        public Label LCSegs_Curr;
        public Label LCSegs_Next;
        public Label CSTitle_label;
        /// <summary>
        /// The Current Settings column sits at x=670. Its Code Rate and Interleaving Length labels
        /// start hidden, so only partial reception, modulation scheme and segs show there at first.
        /// </summary>
        public Label LCInterleavingLen_CurrSet;
        public Label LCCodeRate_CurrSet;
        public Label LCModScheme_CurrSet;
        public Label LBSegs_CurrSet;
        public Label LBInterleavingLen_CurrSet;
        public Label LBCodeRate_CurrSet;
        public Label LBModScheme_CurrSet;
        public Label LASegs_CurrSet;
        public Label LAInterleavingLen_CurrSet;
        public Label LACodeRate_CurrSet;
        public Label LAModScheme_CurrSet;
        public Label PR_CurrSet;
        public Label LCSegs_CurrSet;
        /// <summary>
        /// The border panels are 2 px high and 860 px wide, drawn as horizontal lines at y=115,
        /// 245, 375 and 505 between the sections.
        /// </summary>
        public Panel m_Border;
        public Panel m_Border1;
        public Panel m_Border2;
        public Panel m_Border3;
        public Label SD_label;
        public Label label1;
        public Label SC_label;
        public Label PC_label;
        public Label Indicator_TransParaSwitch;
        public Label SysID;
        public Label Startup_Control;
        public Label Phase_Correction;
        public Label CITitle_label;

        #endregion

        #region Constructor
        /// <summary>
        /// The constructor of ISDBTTMCCDecodingResultsMetrics.
        /// </summary>
        public ISDBTTMCCDecodingResultsMetrics()
            : base()
        {
            // Every control field stays null until this call runs.
            InitializeComponent();
        }
        #endregion

        #region Designed part

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) wrap the setup, so layout is not recomputed as
        /// each control is added. The 860×650 size matches the width of the divider panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.Title_label = new System.Windows.Forms.Label();
            this.CITitle_label = new System.Windows.Forms.Label();
            this.NITitle_label = new System.Windows.Forms.Label();
            this.PR_label = new System.Windows.Forms.Label();
            this.LA_label = new System.Windows.Forms.Label();
            this.LACodeRate_label = new System.Windows.Forms.Label();
            this.LAInterleavingLen_label = new System.Windows.Forms.Label();
            this.LASegs_label = new System.Windows.Forms.Label();
            this.LAModFormat_label = new System.Windows.Forms.Label();
            this.LBSegs_label = new System.Windows.Forms.Label();
            this.LBInterleavingLen_label = new System.Windows.Forms.Label();
            this.LBCodeRate_label = new System.Windows.Forms.Label();
            this.LBModFormat_label = new System.Windows.Forms.Label();
            this.LB_label = new System.Windows.Forms.Label();
            this.LCSegs_label = new System.Windows.Forms.Label();
            this.LCInterleavingLen_label = new System.Windows.Forms.Label();
            this.LCCodeRate_label = new System.Windows.Forms.Label();
            this.LCModFormat_label = new System.Windows.Forms.Label();
            this.LC_label = new System.Windows.Forms.Label();
            this.PR_Curr = new System.Windows.Forms.Label();
            this.PR_Next = new System.Windows.Forms.Label();
            this.LAModScheme_Curr = new System.Windows.Forms.Label();
            this.LAModScheme_Next = new System.Windows.Forms.Label();
            this.LACodeRate_Curr = new System.Windows.Forms.Label();
            this.LACodeRate_Next = new System.Windows.Forms.Label();
            this.LAInterleavingLen_Curr = new System.Windows.Forms.Label();
            this.LAInterleavingLen_Next = new System.Windows.Forms.Label();
            this.LASegs_Curr = new System.Windows.Forms.Label();
            this.LASegs_Next = new System.Windows.Forms.Label();
            this.LBModScheme_Curr = new System.Windows.Forms.Label();
            this.LBModScheme_Next = new System.Windows.Forms.Label();
            this.LBCodeRate_Curr = new System.Windows.Forms.Label();
            this.LBCodeRate_Next = new System.Windows.Forms.Label();
            this.LBInterleavingLen_Curr = new System.Windows.Forms.Label();
            this.LBInterleavingLen_Next = new System.Windows.Forms.Label();
            this.LBSegs_Curr = new System.Windows.Forms.Label();
            this.LBSegs_Next = new System.Windows.Forms.Label();
            this.LCModScheme_Curr = new System.Windows.Forms.Label();
            this.LCModScheme_Next = new System.Windows.Forms.Label();
            this.LCCodeRate_Curr = new System.Windows.Forms.Label();
            this.LCCodeRate_Next = new System.Windows.Forms.Label();
            this.LCInterleavingLen_Curr = new System.Windows.Forms.Label();
            this.LCInterleavingLen_Next = new System.Windows.Forms.Label();
            this.LCSegs_Curr = new System.Windows.Forms.Label();
            this.LCSegs_Next = new System.Windows.Forms.Label();
            this.CSTitle_label = new System.Windows.Forms.Label();
            this.LCInterleavingLen_CurrSet = new System.Windows.Forms.Label();
            this.LCCodeRate_CurrSet = new System.Windows.Forms.Label();
            this.LCModScheme_CurrSet = new System.Windows.Forms.Label();
            this.LBSegs_CurrSet = new System.Windows.Forms.Label();
            this.LBInterleavingLen_CurrSet = new System.Windows.Forms.Label();
            this.LBCodeRate_CurrSet = new System.Windows.Forms.Label();
            this.LBModScheme_CurrSet = new System.Windows.Forms.Label();
            this.LASegs_CurrSet = new System.Windows.Forms.Label();
            this.LAInterleavingLen_CurrSet = new System.Windows.Forms.Label();
            this.LACodeRate_CurrSet = new System.Windows.Forms.Label();
            this.LAModScheme_CurrSet = new System.Windows.Forms.Label();
            this.PR_CurrSet = new System.Windows.Forms.Label();
            this.LCSegs_CurrSet = new System.Windows.Forms.Label();
            this.m_Border = new System.Windows.Forms.Panel();
            this.m_Border1 = new System.Windows.Forms.Panel();
            this.m_Border2 = new System.Windows.Forms.Panel();
            this.m_Border3 = new System.Windows.Forms.Panel();
            this.SD_label = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SC_label = new System.Windows.Forms.Label();
            this.PC_label = new System.Windows.Forms.Label();
            this.Indicator_TransParaSwitch = new System.Windows.Forms.Label();
            this.SysID = new System.Windows.Forms.Label();
            this.Startup_Control = new System.Windows.Forms.Label();
            this.Phase_Correction = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Title_label
            // 
            this.Title_label.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title_label.ForeColor = System.Drawing.Color.Aqua;
            this.Title_label.Location = new System.Drawing.Point(275, 13);
            this.Title_label.Name = "Title_label";
            this.Title_label.Size = new System.Drawing.Size(300, 30);
            this.Title_label.TabIndex = 1;
            this.Title_label.Text = "TMCC Decoding Results";
            this.Title_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CITitle_label
            // 
            this.CITitle_label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CITitle_label.ForeColor = System.Drawing.Color.White;
            this.CITitle_label.Location = new System.Drawing.Point(340, 50);
            this.CITitle_label.Name = "CITitle_label";
            this.CITitle_label.Size = new System.Drawing.Size(130, 25);
            this.CITitle_label.TabIndex = 2;
            this.CITitle_label.Text = "Current";
            this.CITitle_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NITitle_label
            // 
            this.NITitle_label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NITitle_label.ForeColor = System.Drawing.Color.White;
            this.NITitle_label.Location = new System.Drawing.Point(510, 50);
            this.NITitle_label.Name = "NITitle_label";
            this.NITitle_label.Size = new System.Drawing.Size(130, 25);
            this.NITitle_label.TabIndex = 3;
            this.NITitle_label.Text = "Next";
            this.NITitle_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PR_label
            // 
            this.PR_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PR_label.ForeColor = System.Drawing.Color.White;
            this.PR_label.Location = new System.Drawing.Point(103, 85);
            this.PR_label.Name = "PR_label";
            this.PR_label.Size = new System.Drawing.Size(208, 25);
            this.PR_label.TabIndex = 4;
            this.PR_label.Text = "Partial Reception";
            this.PR_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LA_label
            // 
            this.LA_label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LA_label.ForeColor = System.Drawing.Color.White;
            this.LA_label.Location = new System.Drawing.Point(25, 120);
            this.LA_label.Name = "LA_label";
            this.LA_label.Size = new System.Drawing.Size(90, 25);
            this.LA_label.TabIndex = 5;
            this.LA_label.Text = "Layer A:";
            this.LA_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LACodeRate_label
            // 
            this.LACodeRate_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LACodeRate_label.ForeColor = System.Drawing.Color.White;
            this.LACodeRate_label.Location = new System.Drawing.Point(135, 155);
            this.LACodeRate_label.Name = "LACodeRate_label";
            this.LACodeRate_label.Size = new System.Drawing.Size(180, 25);
            this.LACodeRate_label.TabIndex = 7;
            this.LACodeRate_label.Text = "Code Rate";
            this.LACodeRate_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LAInterleavingLen_label
            // 
            this.LAInterleavingLen_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAInterleavingLen_label.ForeColor = System.Drawing.Color.White;
            this.LAInterleavingLen_label.Location = new System.Drawing.Point(135, 185);
            this.LAInterleavingLen_label.Name = "LAInterleavingLen_label";
            this.LAInterleavingLen_label.Size = new System.Drawing.Size(180, 25);
            this.LAInterleavingLen_label.TabIndex = 8;
            this.LAInterleavingLen_label.Text = "Interleaving Length";
            this.LAInterleavingLen_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LASegs_label
            // 
            this.LASegs_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LASegs_label.ForeColor = System.Drawing.Color.White;
            this.LASegs_label.Location = new System.Drawing.Point(135, 215);
            this.LASegs_label.Name = "LASegs_label";
            this.LASegs_label.Size = new System.Drawing.Size(180, 25);
            this.LASegs_label.TabIndex = 9;
            this.LASegs_label.Text = "Segs";
            this.LASegs_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LAModFormat_label
            // 
            this.LAModFormat_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAModFormat_label.ForeColor = System.Drawing.Color.White;
            this.LAModFormat_label.Location = new System.Drawing.Point(135, 125);
            this.LAModFormat_label.Name = "LAModFormat_label";
            this.LAModFormat_label.Size = new System.Drawing.Size(180, 25);
            this.LAModFormat_label.TabIndex = 6;
            this.LAModFormat_label.Text = "Modulation Scheme";
            this.LAModFormat_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBSegs_label
            // 
            this.LBSegs_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBSegs_label.ForeColor = System.Drawing.Color.White;
            this.LBSegs_label.Location = new System.Drawing.Point(135, 345);
            this.LBSegs_label.Name = "LBSegs_label";
            this.LBSegs_label.Size = new System.Drawing.Size(180, 25);
            this.LBSegs_label.TabIndex = 14;
            this.LBSegs_label.Text = "Segs";
            this.LBSegs_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBInterleavingLen_label
            // 
            this.LBInterleavingLen_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBInterleavingLen_label.ForeColor = System.Drawing.Color.White;
            this.LBInterleavingLen_label.Location = new System.Drawing.Point(135, 315);
            this.LBInterleavingLen_label.Name = "LBInterleavingLen_label";
            this.LBInterleavingLen_label.Size = new System.Drawing.Size(180, 25);
            this.LBInterleavingLen_label.TabIndex = 13;
            this.LBInterleavingLen_label.Text = "Interleaving Length";
            this.LBInterleavingLen_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBCodeRate_label
            // 
            this.LBCodeRate_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBCodeRate_label.ForeColor = System.Drawing.Color.White;
            this.LBCodeRate_label.Location = new System.Drawing.Point(135, 285);
            this.LBCodeRate_label.Name = "LBCodeRate_label";
            this.LBCodeRate_label.Size = new System.Drawing.Size(180, 25);
            this.LBCodeRate_label.TabIndex = 12;
            this.LBCodeRate_label.Text = "Code Rate";
            this.LBCodeRate_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBModFormat_label
            // 
            this.LBModFormat_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBModFormat_label.ForeColor = System.Drawing.Color.White;
            this.LBModFormat_label.Location = new System.Drawing.Point(135, 255);
            this.LBModFormat_label.Name = "LBModFormat_label";
            this.LBModFormat_label.Size = new System.Drawing.Size(180, 25);
            this.LBModFormat_label.TabIndex = 11;
            this.LBModFormat_label.Text = "Modulation Scheme";
            this.LBModFormat_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LB_label
            // 
            this.LB_label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_label.ForeColor = System.Drawing.Color.White;
            this.LB_label.Location = new System.Drawing.Point(25, 250);
            this.LB_label.Name = "LB_label";
            this.LB_label.Size = new System.Drawing.Size(90, 25);
            this.LB_label.TabIndex = 10;
            this.LB_label.Text = "Layer B:";
            this.LB_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LCSegs_label
            // 
            this.LCSegs_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCSegs_label.ForeColor = System.Drawing.Color.White;
            this.LCSegs_label.Location = new System.Drawing.Point(135, 475);
            this.LCSegs_label.Name = "LCSegs_label";
            this.LCSegs_label.Size = new System.Drawing.Size(180, 25);
            this.LCSegs_label.TabIndex = 19;
            this.LCSegs_label.Text = "Segs";
            this.LCSegs_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LCInterleavingLen_label
            // 
            this.LCInterleavingLen_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCInterleavingLen_label.ForeColor = System.Drawing.Color.White;
            this.LCInterleavingLen_label.Location = new System.Drawing.Point(135, 445);
            this.LCInterleavingLen_label.Name = "LCInterleavingLen_label";
            this.LCInterleavingLen_label.Size = new System.Drawing.Size(180, 25);
            this.LCInterleavingLen_label.TabIndex = 18;
            this.LCInterleavingLen_label.Text = "Interleaving Length";
            this.LCInterleavingLen_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LCCodeRate_label
            // 
            this.LCCodeRate_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCCodeRate_label.ForeColor = System.Drawing.Color.White;
            this.LCCodeRate_label.Location = new System.Drawing.Point(135, 415);
            this.LCCodeRate_label.Name = "LCCodeRate_label";
            this.LCCodeRate_label.Size = new System.Drawing.Size(180, 25);
            this.LCCodeRate_label.TabIndex = 17;
            this.LCCodeRate_label.Text = "Code Rate";
            this.LCCodeRate_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LCModFormat_label
            // 
            this.LCModFormat_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCModFormat_label.ForeColor = System.Drawing.Color.White;
            this.LCModFormat_label.Location = new System.Drawing.Point(135, 385);
            this.LCModFormat_label.Name = "LCModFormat_label";
            this.LCModFormat_label.Size = new System.Drawing.Size(180, 25);
            this.LCModFormat_label.TabIndex = 16;
            this.LCModFormat_label.Text = "Modulation Scheme";
            this.LCModFormat_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LC_label
            // 
            this.LC_label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LC_label.ForeColor = System.Drawing.Color.White;
            this.LC_label.Location = new System.Drawing.Point(25, 380);
            this.LC_label.Name = "LC_label";
            this.LC_label.Size = new System.Drawing.Size(90, 25);
            this.LC_label.TabIndex = 15;
            this.LC_label.Text = "Layer C:";
            this.LC_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PR_Curr
            // 
            this.PR_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PR_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PR_Curr.Location = new System.Drawing.Point(330, 85);
            this.PR_Curr.Name = "PR_Curr";
            this.PR_Curr.Size = new System.Drawing.Size(150, 25);
            this.PR_Curr.TabIndex = 29;
            this.PR_Curr.Text = "---";
            this.PR_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PR_Next
            // 
            this.PR_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PR_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PR_Next.Location = new System.Drawing.Point(500, 85);
            this.PR_Next.Name = "PR_Next";
            this.PR_Next.Size = new System.Drawing.Size(150, 25);
            this.PR_Next.TabIndex = 30;
            this.PR_Next.Text = "---";
            this.PR_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LAModScheme_Curr
            // 
            this.LAModScheme_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAModScheme_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LAModScheme_Curr.Location = new System.Drawing.Point(330, 125);
            this.LAModScheme_Curr.Name = "LAModScheme_Curr";
            this.LAModScheme_Curr.Size = new System.Drawing.Size(150, 25);
            this.LAModScheme_Curr.TabIndex = 31;
            this.LAModScheme_Curr.Text = "---";
            this.LAModScheme_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LAModScheme_Next
            // 
            this.LAModScheme_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAModScheme_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LAModScheme_Next.Location = new System.Drawing.Point(500, 125);
            this.LAModScheme_Next.Name = "LAModScheme_Next";
            this.LAModScheme_Next.Size = new System.Drawing.Size(150, 25);
            this.LAModScheme_Next.TabIndex = 32;
            this.LAModScheme_Next.Text = "---";
            this.LAModScheme_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LACodeRate_Curr
            // 
            this.LACodeRate_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LACodeRate_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LACodeRate_Curr.Location = new System.Drawing.Point(330, 155);
            this.LACodeRate_Curr.Name = "LACodeRate_Curr";
            this.LACodeRate_Curr.Size = new System.Drawing.Size(150, 25);
            this.LACodeRate_Curr.TabIndex = 33;
            this.LACodeRate_Curr.Text = "---";
            this.LACodeRate_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LACodeRate_Next
            // 
            this.LACodeRate_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LACodeRate_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LACodeRate_Next.Location = new System.Drawing.Point(500, 155);
            this.LACodeRate_Next.Name = "LACodeRate_Next";
            this.LACodeRate_Next.Size = new System.Drawing.Size(150, 25);
            this.LACodeRate_Next.TabIndex = 34;
            this.LACodeRate_Next.Text = "---";
            this.LACodeRate_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LAInterleavingLen_Curr
            // 
            this.LAInterleavingLen_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAInterleavingLen_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LAInterleavingLen_Curr.Location = new System.Drawing.Point(330, 185);
            this.LAInterleavingLen_Curr.Name = "LAInterleavingLen_Curr";
            this.LAInterleavingLen_Curr.Size = new System.Drawing.Size(150, 25);
            this.LAInterleavingLen_Curr.TabIndex = 35;
            this.LAInterleavingLen_Curr.Text = "---";
            this.LAInterleavingLen_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LAInterleavingLen_Next
            // 
            this.LAInterleavingLen_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAInterleavingLen_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LAInterleavingLen_Next.Location = new System.Drawing.Point(500, 185);
            this.LAInterleavingLen_Next.Name = "LAInterleavingLen_Next";
            this.LAInterleavingLen_Next.Size = new System.Drawing.Size(150, 25);
            this.LAInterleavingLen_Next.TabIndex = 36;
            this.LAInterleavingLen_Next.Text = "---";
            this.LAInterleavingLen_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LASegs_Curr
            // 
            this.LASegs_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LASegs_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LASegs_Curr.Location = new System.Drawing.Point(330, 215);
            this.LASegs_Curr.Name = "LASegs_Curr";
            this.LASegs_Curr.Size = new System.Drawing.Size(150, 25);
            this.LASegs_Curr.TabIndex = 37;
            this.LASegs_Curr.Text = "---";
            this.LASegs_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LASegs_Next
            // 
            this.LASegs_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LASegs_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LASegs_Next.Location = new System.Drawing.Point(500, 215);
            this.LASegs_Next.Name = "LASegs_Next";
            this.LASegs_Next.Size = new System.Drawing.Size(150, 25);
            this.LASegs_Next.TabIndex = 38;
            this.LASegs_Next.Text = "---";
            this.LASegs_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBModScheme_Curr
            // 
            this.LBModScheme_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBModScheme_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBModScheme_Curr.Location = new System.Drawing.Point(330, 255);
            this.LBModScheme_Curr.Name = "LBModScheme_Curr";
            this.LBModScheme_Curr.Size = new System.Drawing.Size(150, 25);
            this.LBModScheme_Curr.TabIndex = 39;
            this.LBModScheme_Curr.Text = "---";
            this.LBModScheme_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBModScheme_Next
            // 
            this.LBModScheme_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBModScheme_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBModScheme_Next.Location = new System.Drawing.Point(500, 255);
            this.LBModScheme_Next.Name = "LBModScheme_Next";
            this.LBModScheme_Next.Size = new System.Drawing.Size(150, 25);
            this.LBModScheme_Next.TabIndex = 40;
            this.LBModScheme_Next.Text = "---";
            this.LBModScheme_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBCodeRate_Curr
            // 
            this.LBCodeRate_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBCodeRate_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBCodeRate_Curr.Location = new System.Drawing.Point(330, 285);
            this.LBCodeRate_Curr.Name = "LBCodeRate_Curr";
            this.LBCodeRate_Curr.Size = new System.Drawing.Size(150, 25);
            this.LBCodeRate_Curr.TabIndex = 41;
            this.LBCodeRate_Curr.Text = "---";
            this.LBCodeRate_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBCodeRate_Next
            // 
            this.LBCodeRate_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBCodeRate_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBCodeRate_Next.Location = new System.Drawing.Point(500, 285);
            this.LBCodeRate_Next.Name = "LBCodeRate_Next";
            this.LBCodeRate_Next.Size = new System.Drawing.Size(150, 25);
            this.LBCodeRate_Next.TabIndex = 42;
            this.LBCodeRate_Next.Text = "---";
            this.LBCodeRate_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBInterleavingLen_Curr
            // 
            this.LBInterleavingLen_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBInterleavingLen_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBInterleavingLen_Curr.Location = new System.Drawing.Point(330, 315);
            this.LBInterleavingLen_Curr.Name = "LBInterleavingLen_Curr";
            this.LBInterleavingLen_Curr.Size = new System.Drawing.Size(150, 25);
            this.LBInterleavingLen_Curr.TabIndex = 43;
            this.LBInterleavingLen_Curr.Text = "---";
            this.LBInterleavingLen_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBInterleavingLen_Next
            // 
            this.LBInterleavingLen_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBInterleavingLen_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBInterleavingLen_Next.Location = new System.Drawing.Point(500, 315);
            this.LBInterleavingLen_Next.Name = "LBInterleavingLen_Next";
            this.LBInterleavingLen_Next.Size = new System.Drawing.Size(150, 25);
            this.LBInterleavingLen_Next.TabIndex = 44;
            this.LBInterleavingLen_Next.Text = "---";
            this.LBInterleavingLen_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBSegs_Curr
            // 
            this.LBSegs_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBSegs_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBSegs_Curr.Location = new System.Drawing.Point(330, 345);
            this.LBSegs_Curr.Name = "LBSegs_Curr";
            this.LBSegs_Curr.Size = new System.Drawing.Size(150, 25);
            this.LBSegs_Curr.TabIndex = 45;
            this.LBSegs_Curr.Text = "---";
            this.LBSegs_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBSegs_Next
            // 
            this.LBSegs_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBSegs_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBSegs_Next.Location = new System.Drawing.Point(500, 345);
            this.LBSegs_Next.Name = "LBSegs_Next";
            this.LBSegs_Next.Size = new System.Drawing.Size(150, 25);
            this.LBSegs_Next.TabIndex = 46;
            this.LBSegs_Next.Text = "---";
            this.LBSegs_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LCModScheme_Curr
            // 
            this.LCModScheme_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCModScheme_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCModScheme_Curr.Location = new System.Drawing.Point(330, 385);
            this.LCModScheme_Curr.Name = "LCModScheme_Curr";
            this.LCModScheme_Curr.Size = new System.Drawing.Size(150, 25);
            this.LCModScheme_Curr.TabIndex = 47;
            this.LCModScheme_Curr.Text = "---";
            this.LCModScheme_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LCModScheme_Next
            // 
            this.LCModScheme_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCModScheme_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCModScheme_Next.Location = new System.Drawing.Point(500, 385);
            this.LCModScheme_Next.Name = "LCModScheme_Next";
            this.LCModScheme_Next.Size = new System.Drawing.Size(150, 25);
            this.LCModScheme_Next.TabIndex = 48;
            this.LCModScheme_Next.Text = "---";
            this.LCModScheme_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LCCodeRate_Curr
            // 
            this.LCCodeRate_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCCodeRate_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCCodeRate_Curr.Location = new System.Drawing.Point(330, 415);
            this.LCCodeRate_Curr.Name = "LCCodeRate_Curr";
            this.LCCodeRate_Curr.Size = new System.Drawing.Size(150, 25);
            this.LCCodeRate_Curr.TabIndex = 49;
            this.LCCodeRate_Curr.Text = "---";
            this.LCCodeRate_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LCCodeRate_Next
            // 
            this.LCCodeRate_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCCodeRate_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCCodeRate_Next.Location = new System.Drawing.Point(500, 415);
            this.LCCodeRate_Next.Name = "LCCodeRate_Next";
            this.LCCodeRate_Next.Size = new System.Drawing.Size(150, 25);
            this.LCCodeRate_Next.TabIndex = 50;
            this.LCCodeRate_Next.Text = "---";
            this.LCCodeRate_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LCInterleavingLen_Curr
            // 
            this.LCInterleavingLen_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCInterleavingLen_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCInterleavingLen_Curr.Location = new System.Drawing.Point(330, 445);
            this.LCInterleavingLen_Curr.Name = "LCInterleavingLen_Curr";
            this.LCInterleavingLen_Curr.Size = new System.Drawing.Size(150, 25);
            this.LCInterleavingLen_Curr.TabIndex = 51;
            this.LCInterleavingLen_Curr.Text = "---";
            this.LCInterleavingLen_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LCInterleavingLen_Next
            // 
            this.LCInterleavingLen_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCInterleavingLen_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCInterleavingLen_Next.Location = new System.Drawing.Point(500, 445);
            this.LCInterleavingLen_Next.Name = "LCInterleavingLen_Next";
            this.LCInterleavingLen_Next.Size = new System.Drawing.Size(150, 25);
            this.LCInterleavingLen_Next.TabIndex = 52;
            this.LCInterleavingLen_Next.Text = "---";
            this.LCInterleavingLen_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LCSegs_Curr
            // 
            this.LCSegs_Curr.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCSegs_Curr.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCSegs_Curr.Location = new System.Drawing.Point(330, 475);
            this.LCSegs_Curr.Name = "LCSegs_Curr";
            this.LCSegs_Curr.Size = new System.Drawing.Size(150, 25);
            this.LCSegs_Curr.TabIndex = 53;
            this.LCSegs_Curr.Text = "---";
            this.LCSegs_Curr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LCSegs_Next
            // 
            this.LCSegs_Next.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCSegs_Next.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCSegs_Next.Location = new System.Drawing.Point(500, 475);
            this.LCSegs_Next.Name = "LCSegs_Next";
            this.LCSegs_Next.Size = new System.Drawing.Size(150, 25);
            this.LCSegs_Next.TabIndex = 54;
            this.LCSegs_Next.Text = "---";
            this.LCSegs_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CSTitle_label
            // 
            this.CSTitle_label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CSTitle_label.ForeColor = System.Drawing.Color.White;
            this.CSTitle_label.Location = new System.Drawing.Point(651, 50);
            this.CSTitle_label.Name = "CSTitle_label";
            this.CSTitle_label.Size = new System.Drawing.Size(177, 25);
            this.CSTitle_label.TabIndex = 55;
            this.CSTitle_label.Text = "Current Settings";
            this.CSTitle_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LCInterleavingLen_CurrSet
            // 
            this.LCInterleavingLen_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCInterleavingLen_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCInterleavingLen_CurrSet.Location = new System.Drawing.Point(670, 445);
            this.LCInterleavingLen_CurrSet.Name = "LCInterleavingLen_CurrSet";
            this.LCInterleavingLen_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LCInterleavingLen_CurrSet.TabIndex = 67;
            this.LCInterleavingLen_CurrSet.Text = "---";
            this.LCInterleavingLen_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCInterleavingLen_CurrSet.Visible = false;
            // 
            // LCCodeRate_CurrSet
            // 
            this.LCCodeRate_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCCodeRate_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCCodeRate_CurrSet.Location = new System.Drawing.Point(670, 415);
            this.LCCodeRate_CurrSet.Name = "LCCodeRate_CurrSet";
            this.LCCodeRate_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LCCodeRate_CurrSet.TabIndex = 66;
            this.LCCodeRate_CurrSet.Text = "---";
            this.LCCodeRate_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LCCodeRate_CurrSet.Visible = false;
            // 
            // LCModScheme_CurrSet
            // 
            this.LCModScheme_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCModScheme_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCModScheme_CurrSet.Location = new System.Drawing.Point(670, 385);
            this.LCModScheme_CurrSet.Name = "LCModScheme_CurrSet";
            this.LCModScheme_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LCModScheme_CurrSet.TabIndex = 65;
            this.LCModScheme_CurrSet.Text = "---";
            this.LCModScheme_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBSegs_CurrSet
            // 
            this.LBSegs_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBSegs_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBSegs_CurrSet.Location = new System.Drawing.Point(670, 345);
            this.LBSegs_CurrSet.Name = "LBSegs_CurrSet";
            this.LBSegs_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LBSegs_CurrSet.TabIndex = 64;
            this.LBSegs_CurrSet.Text = "---";
            this.LBSegs_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LBInterleavingLen_CurrSet
            // 
            this.LBInterleavingLen_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBInterleavingLen_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBInterleavingLen_CurrSet.Location = new System.Drawing.Point(670, 315);
            this.LBInterleavingLen_CurrSet.Name = "LBInterleavingLen_CurrSet";
            this.LBInterleavingLen_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LBInterleavingLen_CurrSet.TabIndex = 63;
            this.LBInterleavingLen_CurrSet.Text = "---";
            this.LBInterleavingLen_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBInterleavingLen_CurrSet.Visible = false;
            // 
            // LBCodeRate_CurrSet
            // 
            this.LBCodeRate_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBCodeRate_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBCodeRate_CurrSet.Location = new System.Drawing.Point(670, 285);
            this.LBCodeRate_CurrSet.Name = "LBCodeRate_CurrSet";
            this.LBCodeRate_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LBCodeRate_CurrSet.TabIndex = 62;
            this.LBCodeRate_CurrSet.Text = "---";
            this.LBCodeRate_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBCodeRate_CurrSet.Visible = false;
            // 
            // LBModScheme_CurrSet
            // 
            this.LBModScheme_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBModScheme_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LBModScheme_CurrSet.Location = new System.Drawing.Point(670, 255);
            this.LBModScheme_CurrSet.Name = "LBModScheme_CurrSet";
            this.LBModScheme_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LBModScheme_CurrSet.TabIndex = 61;
            this.LBModScheme_CurrSet.Text = "---";
            this.LBModScheme_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LASegs_CurrSet
            // 
            this.LASegs_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LASegs_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LASegs_CurrSet.Location = new System.Drawing.Point(670, 215);
            this.LASegs_CurrSet.Name = "LASegs_CurrSet";
            this.LASegs_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LASegs_CurrSet.TabIndex = 60;
            this.LASegs_CurrSet.Text = "---";
            this.LASegs_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LAInterleavingLen_CurrSet
            // 
            this.LAInterleavingLen_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAInterleavingLen_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LAInterleavingLen_CurrSet.Location = new System.Drawing.Point(670, 185);
            this.LAInterleavingLen_CurrSet.Name = "LAInterleavingLen_CurrSet";
            this.LAInterleavingLen_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LAInterleavingLen_CurrSet.TabIndex = 59;
            this.LAInterleavingLen_CurrSet.Text = "---";
            this.LAInterleavingLen_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LAInterleavingLen_CurrSet.Visible = false;
            // 
            // LACodeRate_CurrSet
            // 
            this.LACodeRate_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LACodeRate_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LACodeRate_CurrSet.Location = new System.Drawing.Point(670, 155);
            this.LACodeRate_CurrSet.Name = "LACodeRate_CurrSet";
            this.LACodeRate_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LACodeRate_CurrSet.TabIndex = 58;
            this.LACodeRate_CurrSet.Text = "---";
            this.LACodeRate_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LACodeRate_CurrSet.Visible = false;
            // 
            // LAModScheme_CurrSet
            // 
            this.LAModScheme_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAModScheme_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LAModScheme_CurrSet.Location = new System.Drawing.Point(670, 125);
            this.LAModScheme_CurrSet.Name = "LAModScheme_CurrSet";
            this.LAModScheme_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LAModScheme_CurrSet.TabIndex = 57;
            this.LAModScheme_CurrSet.Text = "---";
            this.LAModScheme_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PR_CurrSet
            // 
            this.PR_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PR_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PR_CurrSet.Location = new System.Drawing.Point(670, 85);
            this.PR_CurrSet.Name = "PR_CurrSet";
            this.PR_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.PR_CurrSet.TabIndex = 56;
            this.PR_CurrSet.Text = "---";
            this.PR_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LCSegs_CurrSet
            // 
            this.LCSegs_CurrSet.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LCSegs_CurrSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LCSegs_CurrSet.Location = new System.Drawing.Point(670, 475);
            this.LCSegs_CurrSet.Name = "LCSegs_CurrSet";
            this.LCSegs_CurrSet.Size = new System.Drawing.Size(150, 25);
            this.LCSegs_CurrSet.TabIndex = 68;
            this.LCSegs_CurrSet.Text = "---";
            this.LCSegs_CurrSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_Border
            // 
            this.m_Border.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_Border.Location = new System.Drawing.Point(0, 115);
            this.m_Border.Name = "m_Border";
            this.m_Border.Size = new System.Drawing.Size(860, 2);
            this.m_Border.TabIndex = 69;
            // 
            // m_Border1
            // 
            this.m_Border1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_Border1.Location = new System.Drawing.Point(0, 245);
            this.m_Border1.Name = "m_Border1";
            this.m_Border1.Size = new System.Drawing.Size(860, 2);
            this.m_Border1.TabIndex = 70;
            // 
            // m_Border2
            // 
            this.m_Border2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_Border2.Location = new System.Drawing.Point(0, 375);
            this.m_Border2.Name = "m_Border2";
            this.m_Border2.Size = new System.Drawing.Size(860, 2);
            this.m_Border2.TabIndex = 71;
            // 
            // m_Border3
            // 
            this.m_Border3.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.m_Border3.Location = new System.Drawing.Point(0, 505);
            this.m_Border3.Name = "m_Border3";
            this.m_Border3.Size = new System.Drawing.Size(860, 2);
            this.m_Border3.TabIndex = 72;
            // 
            // SD_label
            // 
            this.SD_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SD_label.ForeColor = System.Drawing.Color.White;
            this.SD_label.Location = new System.Drawing.Point(25, 510);
            this.SD_label.Name = "SD_label";
            this.SD_label.Size = new System.Drawing.Size(161, 25);
            this.SD_label.TabIndex = 73;
            this.SD_label.Text = "System Descriptor";
            this.SD_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(25, 540);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(414, 25);
            this.label1.TabIndex = 74;
            this.label1.Text = "Indicator of Transmission-parameter Switching";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SC_label
            // 
            this.SC_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SC_label.ForeColor = System.Drawing.Color.White;
            this.SC_label.Location = new System.Drawing.Point(25, 570);
            this.SC_label.Name = "SC_label";
            this.SC_label.Size = new System.Drawing.Size(161, 25);
            this.SC_label.TabIndex = 75;
            this.SC_label.Text = "Startup Control";
            this.SC_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PC_label
            // 
            this.PC_label.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PC_label.ForeColor = System.Drawing.Color.White;
            this.PC_label.Location = new System.Drawing.Point(25, 600);
            this.PC_label.Name = "PC_label";
            this.PC_label.Size = new System.Drawing.Size(161, 25);
            this.PC_label.TabIndex = 76;
            this.PC_label.Text = "Phase Correction";
            this.PC_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Indicator_TransParaSwitch
            // 
            this.Indicator_TransParaSwitch.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Indicator_TransParaSwitch.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Indicator_TransParaSwitch.Location = new System.Drawing.Point(445, 540);
            this.Indicator_TransParaSwitch.Name = "Indicator_TransParaSwitch";
            this.Indicator_TransParaSwitch.Size = new System.Drawing.Size(328, 25);
            this.Indicator_TransParaSwitch.TabIndex = 77;
            this.Indicator_TransParaSwitch.Text = "---";
            this.Indicator_TransParaSwitch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SysID
            // 
            this.SysID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SysID.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.SysID.Location = new System.Drawing.Point(445, 510);
            this.SysID.Name = "SysID";
            this.SysID.Size = new System.Drawing.Size(328, 25);
            this.SysID.TabIndex = 78;
            this.SysID.Text = "---";
            this.SysID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Startup_Control
            // 
            this.Startup_Control.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Startup_Control.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Startup_Control.Location = new System.Drawing.Point(445, 570);
            this.Startup_Control.Name = "Startup_Control";
            this.Startup_Control.Size = new System.Drawing.Size(328, 25);
            this.Startup_Control.TabIndex = 79;
            this.Startup_Control.Text = "---";
            this.Startup_Control.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Phase_Correction
            // 
            this.Phase_Correction.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Phase_Correction.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Phase_Correction.Location = new System.Drawing.Point(445, 600);
            this.Phase_Correction.Name = "Phase_Correction";
            this.Phase_Correction.Size = new System.Drawing.Size(328, 25);
            this.Phase_Correction.TabIndex = 80;
            this.Phase_Correction.Text = "---";
            this.Phase_Correction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ISDBTTMCCDecodingResultsMetrics
            // 
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.Controls.Add(this.Phase_Correction);
            this.Controls.Add(this.Startup_Control);
            this.Controls.Add(this.SysID);
            this.Controls.Add(this.Indicator_TransParaSwitch);
            this.Controls.Add(this.PC_label);
            this.Controls.Add(this.SC_label);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SD_label);
            this.Controls.Add(this.m_Border3);
            this.Controls.Add(this.m_Border2);
            this.Controls.Add(this.m_Border1);
            this.Controls.Add(this.m_Border);
            this.Controls.Add(this.LCSegs_CurrSet);
            this.Controls.Add(this.LCInterleavingLen_CurrSet);
            this.Controls.Add(this.LCCodeRate_CurrSet);
            this.Controls.Add(this.LCModScheme_CurrSet);
            this.Controls.Add(this.LBSegs_CurrSet);
            this.Controls.Add(this.LBInterleavingLen_CurrSet);
            this.Controls.Add(this.LBCodeRate_CurrSet);
            this.Controls.Add(this.LBModScheme_CurrSet);
            this.Controls.Add(this.LASegs_CurrSet);
            this.Controls.Add(this.LAInterleavingLen_CurrSet);
            this.Controls.Add(this.LACodeRate_CurrSet);
            this.Controls.Add(this.LAModScheme_CurrSet);
            this.Controls.Add(this.PR_CurrSet);
            this.Controls.Add(this.CSTitle_label);
            this.Controls.Add(this.LCSegs_Next);
            this.Controls.Add(this.LCSegs_Curr);
            this.Controls.Add(this.LCInterleavingLen_Next);
            this.Controls.Add(this.LCInterleavingLen_Curr);
            this.Controls.Add(this.LCCodeRate_Next);
            this.Controls.Add(this.LCCodeRate_Curr);
            this.Controls.Add(this.LCModScheme_Next);
            this.Controls.Add(this.LCModScheme_Curr);
            this.Controls.Add(this.LBSegs_Next);
            this.Controls.Add(this.LBSegs_Curr);
            this.Controls.Add(this.LBInterleavingLen_Next);
            this.Controls.Add(this.LBInterleavingLen_Curr);
            this.Controls.Add(this.LBCodeRate_Next);
            this.Controls.Add(this.LBCodeRate_Curr);
            this.Controls.Add(this.LBModScheme_Next);
            this.Controls.Add(this.LBModScheme_Curr);
            this.Controls.Add(this.LASegs_Next);
            this.Controls.Add(this.LASegs_Curr);
            this.Controls.Add(this.LAInterleavingLen_Next);
            this.Controls.Add(this.LAInterleavingLen_Curr);
            this.Controls.Add(this.LACodeRate_Next);
            this.Controls.Add(this.LACodeRate_Curr);
            this.Controls.Add(this.LAModScheme_Next);
            this.Controls.Add(this.LAModScheme_Curr);
            this.Controls.Add(this.PR_Next);
            this.Controls.Add(this.PR_Curr);
            this.Controls.Add(this.LCSegs_label);
            this.Controls.Add(this.LCInterleavingLen_label);
            this.Controls.Add(this.LCCodeRate_label);
            this.Controls.Add(this.LCModFormat_label);
            this.Controls.Add(this.LC_label);
            this.Controls.Add(this.LBSegs_label);
            this.Controls.Add(this.LBInterleavingLen_label);
            this.Controls.Add(this.LBCodeRate_label);
            this.Controls.Add(this.LBModFormat_label);
            this.Controls.Add(this.LB_label);
            this.Controls.Add(this.LASegs_label);
            this.Controls.Add(this.LAInterleavingLen_label);
            this.Controls.Add(this.LACodeRate_label);
            this.Controls.Add(this.LAModFormat_label);
            this.Controls.Add(this.LA_label);
            this.Controls.Add(this.PR_label);
            this.Controls.Add(this.NITitle_label);
            this.Controls.Add(this.CITitle_label);
            this.Controls.Add(this.Title_label);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "ISDBTTMCCDecodingResultsMetrics";
            this.Size = new System.Drawing.Size(860, 650);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
