/*
 * Shows DVB-T2 L1 signalling values in fixed labels and a per-PLP configuration table in a
 * FlickerFreeListView. Callers pass an array of DVBT2PLPConfigTableMember rows to
 * SetPLPTableValue. That method posts the work to the control's thread through
 * ControlsHelper.SafeBeginInvoke and then rewrites, adds or removes list rows until the table
 * matches the array. The constructor seeds one placeholder row, and the update code relies on that
 * row existing. The private text setters also post their work and repaint only when the shown
 * value changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Agilent.SA.Utils;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// One row of the PLP table, with every field held as display text. The property order differs
	/// from the column order: SetPLPTableValue puts PLPGroupID in column 1 and PLPName in column 2.
	/// </summary>
	public struct DVBT2PLPConfigTableMember
	{
		private string m_PLPID;
		private string m_PLPName;
		private string m_FECBlock;
		private string m_FECType;
		private string m_PLPGroupID;
		private string m_ModType;
		private string m_Rotation;
		private string m_CodeRate;

		public string PLPID
		{
			get { return m_PLPID; }
			set { m_PLPID = value; }
		}

		public string PLPName
		{
			get { return m_PLPName; }
			set { m_PLPName = value; }
		}

		public string FECBlock
		{
			get { return m_FECBlock; }
			set { m_FECBlock = value; }
		}

		public string FECType
		{
			get { return m_FECType; }
			set { m_FECType = value; }
		}
		public string PLPGroupID
		{
			get { return m_PLPGroupID; }
			set { m_PLPGroupID = value; }
		}
		public string ModType
		{
			get { return m_ModType; }
			set { m_ModType = value; }
		}
		public string Rotation
		{
			get { return m_Rotation; }
			set { m_Rotation = value; }
		}
		public string CodeRate
		{
			get { return m_CodeRate; }
			set { m_CodeRate = value; }
		}
	}

	/// <summary>
	/// DVBT2PLPLocation displays the L1 signalling parameters and the PLP configuration table.
	/// </summary>
	public class DVBT2PLPLocation : Graph.MetricsDisplayBase
	{
		private Label m_FFTSize_Label;
		private	Label m_CarrierMode_Label;
		private Label m_GI_Label;
		private Label m_Pilot_Label;
		public System.Windows.Forms.Label FFTSize;
		public System.Windows.Forms.Label GI;
		public System.Windows.Forms.Label PilotPattern;
		private Label m_L1Mod_Label;
		public System.Windows.Forms.Label PAPR;
		public System.Windows.Forms.Label Mod_Post;
		private FlickerFreeListView m_PLPTable;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private	ColumnHeader columnHeader6;
		private Label m_FECTyppe_Lbl;
		private Label m_CR_Lbl;
		private Label m_PLPModType_Lbl;
		private Label m_FECBlock_Lbl;
		private Label m_PLP_Lbl;
		private Label m_PLP_Label;
		/// <summary>
		/// Number of subitems written per row, matching the eight column headers. Both the
		/// placeholder loops and the copy loop use it.
		/// </summary>
		private const int m_NumOfColumns = 8;
		/// <summary>
		/// Each delegate type here is paired with a field that the constructor binds to one of the
		/// three setter methods below.
		/// </summary>
		private delegate void SetSimpleTextDisplayValue_Delegate(SimpleTextDisplay t, string s);
		private SetSimpleTextDisplayValue_Delegate m_SetSimpleTextDisplayValue_Delegate;
		private delegate void SetTextDisplayValue_Delegate(TextDisplay t, double d, bool valid);
		private SetTextDisplayValue_Delegate m_SetTextDisplayValue_Delegate;
		private delegate void SetLCHTableValue_Delegate(DVBT2PLPConfigTableMember[] tableRows);
		private SetLCHTableValue_Delegate m_SetLCHTableValue_Delegate;
		public System.Windows.Forms.Panel m_Border;
		private System.Windows.Forms.Label m_PAPR_label;
		public System.Windows.Forms.Label CarrierMode;
		private System.Windows.Forms.Label m_PLPID_Lbl;
		private System.Windows.Forms.Label m_PLPGroupID_Lbl;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.Label m_PLPRotation_Lbl;

		/// <summary>
		/// Constructor
		/// </summary>
		public DVBT2PLPLocation()
		{
			// This call is required by the Windows.Forms Designer.

			InitializeComponent();

			// add any initialization after the InitializeComponent call
			BackColor = MetricsBackColor;
			// Painting happens only in WM_PAINT and into an off-screen buffer, so the whole
			// control redraws in one pass.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			// Seeds one row of "---" placeholders. SetPLPTableValue writes into Items[0] without
			// adding it when it receives an empty array, so this row must exist beforehand.
			ListViewItem temp = new ListViewItem();
			for (int i=0; i <m_NumOfColumns; i++)
			{
				temp.SubItems.Add("---");
			}
			// Without this, the per-subitem ForeColor that SetPLPTableValue sets would be ignored
			// in favour of the item's own style.
			temp.UseItemStyleForSubItems = false;
			m_PLPTable.Items.Add(temp);

			m_SetSimpleTextDisplayValue_Delegate = new SetSimpleTextDisplayValue_Delegate(SetSimpleTextDisplayValue);
			m_SetTextDisplayValue_Delegate = new SetTextDisplayValue_Delegate(SetTextDisplayValue);
			m_SetLCHTableValue_Delegate = new SetLCHTableValue_Delegate(SetPLPTableValue);

		}

		#region Optional component code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			m_PLP_Label = new System.Windows.Forms.Label();
			m_FFTSize_Label = new System.Windows.Forms.Label();
			m_CarrierMode_Label = new System.Windows.Forms.Label();
			m_GI_Label = new System.Windows.Forms.Label();
			m_Pilot_Label = new System.Windows.Forms.Label();
			FFTSize = new System.Windows.Forms.Label();
			GI = new System.Windows.Forms.Label();
			PilotPattern = new System.Windows.Forms.Label();
			m_L1Mod_Label = new System.Windows.Forms.Label();
			PAPR = new System.Windows.Forms.Label();
			Mod_Post = new System.Windows.Forms.Label();
			m_PLPTable = new Agilent.SA.Graph.FlickerFreeListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.m_FECTyppe_Lbl = new System.Windows.Forms.Label();
			this.m_CR_Lbl = new System.Windows.Forms.Label();
			this.m_PLPModType_Lbl = new System.Windows.Forms.Label();
			this.m_FECBlock_Lbl = new System.Windows.Forms.Label();
			this.m_PLP_Lbl = new System.Windows.Forms.Label();
			this.m_Border = new System.Windows.Forms.Panel();
			this.m_PAPR_label = new System.Windows.Forms.Label();
			this.CarrierMode = new System.Windows.Forms.Label();
			this.m_PLPID_Lbl = new System.Windows.Forms.Label();
			this.m_PLPGroupID_Lbl = new System.Windows.Forms.Label();
			this.m_PLPRotation_Lbl = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// m_PLP_Label
			// 
			this.m_PLP_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_PLP_Label.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.m_PLP_Label.ForeColor = System.Drawing.Color.White;
			this.m_PLP_Label.Location = new System.Drawing.Point(3, 5);
			this.m_PLP_Label.Name = "m_PLP_Label";
			this.m_PLP_Label.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.m_PLP_Label.Size = new System.Drawing.Size(195, 23);
			this.m_PLP_Label.TabIndex = 3;
			this.m_PLP_Label.Text = "L1 Signalling:";
			// 
			// m_FFTSize_Label
			// 
			this.m_FFTSize_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_FFTSize_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_FFTSize_Label.ForeColor = System.Drawing.Color.White;
			this.m_FFTSize_Label.Location = new System.Drawing.Point(2, 30);
			this.m_FFTSize_Label.Name = "m_FFTSize_Label";
			this.m_FFTSize_Label.Size = new System.Drawing.Size(100, 18);
			this.m_FFTSize_Label.TabIndex = 6;
			this.m_FFTSize_Label.Text = "FFT Size:";
			this.m_FFTSize_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_CarrierMode_Label
			// 
			this.m_CarrierMode_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_CarrierMode_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_CarrierMode_Label.ForeColor = System.Drawing.Color.White;
			this.m_CarrierMode_Label.Location = new System.Drawing.Point(191, 30);
			this.m_CarrierMode_Label.Name = "m_CarrierMode_Label";
			this.m_CarrierMode_Label.Size = new System.Drawing.Size(110, 18);
			this.m_CarrierMode_Label.TabIndex = 7;
			this.m_CarrierMode_Label.Text = "Carrier Mode:";
			this.m_CarrierMode_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_GI_Label
			// 
			this.m_GI_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_GI_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_GI_Label.ForeColor = System.Drawing.Color.White;
			this.m_GI_Label.Location = new System.Drawing.Point(2, 50);
			this.m_GI_Label.Name = "m_GI_Label";
			this.m_GI_Label.Size = new System.Drawing.Size(100, 18);
			this.m_GI_Label.TabIndex = 8;
			this.m_GI_Label.Text = "GI:";
			this.m_GI_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_Pilot_Label
			// 
			this.m_Pilot_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_Pilot_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_Pilot_Label.ForeColor = System.Drawing.Color.White;
			this.m_Pilot_Label.Location = new System.Drawing.Point(2, 70);
			this.m_Pilot_Label.Name = "m_Pilot_Label";
			this.m_Pilot_Label.Size = new System.Drawing.Size(100, 18);
			this.m_Pilot_Label.TabIndex = 9;
			this.m_Pilot_Label.Text = "Pilot Pattern:";
			this.m_Pilot_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FFTSize
			// 
			this.FFTSize.BackColor = System.Drawing.Color.Transparent;
			this.FFTSize.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FFTSize.ForeColor = System.Drawing.Color.White;
			this.FFTSize.Location = new System.Drawing.Point(108, 30);
			this.FFTSize.Name = "FFTSize";
			this.FFTSize.Size = new System.Drawing.Size(60, 18);
			this.FFTSize.TabIndex = 10;
			this.FFTSize.Text = "---";
			this.FFTSize.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// GI
			// 
			this.GI.BackColor = System.Drawing.Color.Transparent;
			this.GI.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.GI.ForeColor = System.Drawing.Color.White;
			this.GI.Location = new System.Drawing.Point(108, 50);
			this.GI.Name = "GI";
			this.GI.Size = new System.Drawing.Size(60, 18);
			this.GI.TabIndex = 12;
			this.GI.Text = "---";
			this.GI.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// PilotPattern
			// 
			this.PilotPattern.BackColor = System.Drawing.Color.Transparent;
			this.PilotPattern.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PilotPattern.ForeColor = System.Drawing.Color.White;
			this.PilotPattern.Location = new System.Drawing.Point(108, 73);
			this.PilotPattern.Name = "PilotPattern";
			this.PilotPattern.Size = new System.Drawing.Size(60, 18);
			this.PilotPattern.TabIndex = 13;
			this.PilotPattern.Text = "---";
			this.PilotPattern.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// m_L1Mod_Label
			// 
			this.m_L1Mod_Label.BackColor = System.Drawing.Color.Transparent;
			this.m_L1Mod_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_L1Mod_Label.ForeColor = System.Drawing.Color.White;
			this.m_L1Mod_Label.Location = new System.Drawing.Point(191, 70);
			this.m_L1Mod_Label.Name = "m_L1Mod_Label";
			this.m_L1Mod_Label.Size = new System.Drawing.Size(110, 18);
			this.m_L1Mod_Label.TabIndex = 14;
			this.m_L1Mod_Label.Text = "L1-post Mod:";
			this.m_L1Mod_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PAPR
			// 
			this.PAPR.BackColor = System.Drawing.Color.Transparent;
			this.PAPR.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PAPR.ForeColor = System.Drawing.Color.White;
			this.PAPR.Location = new System.Drawing.Point(276, 50);
			this.PAPR.Name = "PAPR";
			this.PAPR.Size = new System.Drawing.Size(140, 18);
			this.PAPR.TabIndex = 15;
			this.PAPR.Text = "         ---";
			this.PAPR.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// Mod_Post
			// 
			this.Mod_Post.BackColor = System.Drawing.Color.Transparent;
			this.Mod_Post.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Mod_Post.ForeColor = System.Drawing.Color.White;
			this.Mod_Post.Location = new System.Drawing.Point(311, 70);
			this.Mod_Post.Name = "Mod_Post";
			this.Mod_Post.Size = new System.Drawing.Size(106, 18);
			this.Mod_Post.TabIndex = 16;
			this.Mod_Post.Text = "---";
			this.Mod_Post.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// m_PLPTable
			// 
			this.m_PLPTable.AutoArrange = false;
			this.m_PLPTable.BackColor = System.Drawing.Color.Black;
			this.m_PLPTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
			this.m_PLPTable.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_PLPTable.ForeColor = System.Drawing.Color.White;
			this.m_PLPTable.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.m_PLPTable.LabelWrap = false;
			this.m_PLPTable.Location = new System.Drawing.Point(3, 155);
			this.m_PLPTable.Name = "m_PLPTable";
			this.m_PLPTable.Size = new System.Drawing.Size(430, 190);
			this.m_PLPTable.TabIndex = 17;
			this.m_PLPTable.UseCompatibleStateImageBehavior = false;
			this.m_PLPTable.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "PLP ID";
			this.columnHeader1.Width = 35;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Group ID";
			this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader2.Width = 35;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "PLP Name";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader3.Width = 75;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "FEC Type";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader4.Width = 55;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "FEC block";
			this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader5.Width = 55;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Modulation";
			this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader6.Width = 72;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Rotation";
			this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader7.Width = 40;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Code Rate";
			this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader8.Width = 40;
			// 
			// m_FECTyppe_Lbl
			// 
			this.m_FECTyppe_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_FECTyppe_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_FECTyppe_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_FECTyppe_Lbl.Location = new System.Drawing.Point(157, 110);
			this.m_FECTyppe_Lbl.Name = "m_FECTyppe_Lbl";
			this.m_FECTyppe_Lbl.Size = new System.Drawing.Size(45, 37);
			this.m_FECTyppe_Lbl.TabIndex = 27;
			this.m_FECTyppe_Lbl.Text = "FEC Type";
			this.m_FECTyppe_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_CR_Lbl
			// 
			this.m_CR_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_CR_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_CR_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_CR_Lbl.Location = new System.Drawing.Point(382, 110);
			this.m_CR_Lbl.Name = "m_CR_Lbl";
			this.m_CR_Lbl.Size = new System.Drawing.Size(35, 37);
			this.m_CR_Lbl.TabIndex = 25;
			this.m_CR_Lbl.Text = "CR";
			this.m_CR_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_PLPModType_Lbl
			// 
			this.m_PLPModType_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_PLPModType_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_PLPModType_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_PLPModType_Lbl.Location = new System.Drawing.Point(274, 110);
			this.m_PLPModType_Lbl.Name = "m_PLPModType_Lbl";
			this.m_PLPModType_Lbl.Size = new System.Drawing.Size(40, 37);
			this.m_PLPModType_Lbl.TabIndex = 23;
			this.m_PLPModType_Lbl.Text = "Mod";
			this.m_PLPModType_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_FECBlock_Lbl
			// 
			this.m_FECBlock_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_FECBlock_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_FECBlock_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_FECBlock_Lbl.Location = new System.Drawing.Point(205, 110);
			this.m_FECBlock_Lbl.Name = "m_FECBlock_Lbl";
			this.m_FECBlock_Lbl.Size = new System.Drawing.Size(55, 37);
			this.m_FECBlock_Lbl.TabIndex = 22;
			this.m_FECBlock_Lbl.Text = "FEC Block";
			this.m_FECBlock_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_PLP_Lbl
			// 
			this.m_PLP_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_PLP_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_PLP_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_PLP_Lbl.Location = new System.Drawing.Point(91, 110);
			this.m_PLP_Lbl.Name = "m_PLP_Lbl";
			this.m_PLP_Lbl.Size = new System.Drawing.Size(45, 37);
			this.m_PLP_Lbl.TabIndex = 21;
			this.m_PLP_Lbl.Text = "Type";
			this.m_PLP_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_Border
			// 
			this.m_Border.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.m_Border.Location = new System.Drawing.Point(-5, 100);
			this.m_Border.Name = "m_Border";
			this.m_Border.Size = new System.Drawing.Size(450, 1);
			this.m_Border.TabIndex = 159;
			// 
			// m_PAPR_label
			// 
			this.m_PAPR_label.BackColor = System.Drawing.Color.Transparent;
			this.m_PAPR_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_PAPR_label.ForeColor = System.Drawing.Color.White;
			this.m_PAPR_label.Location = new System.Drawing.Point(191, 50);
			this.m_PAPR_label.Name = "m_PAPR_label";
			this.m_PAPR_label.Size = new System.Drawing.Size(66, 18);
			this.m_PAPR_label.TabIndex = 160;
			this.m_PAPR_label.Text = "PAPR:";
			this.m_PAPR_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CarrierMode
			// 
			this.CarrierMode.BackColor = System.Drawing.Color.Transparent;
			this.CarrierMode.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CarrierMode.ForeColor = System.Drawing.Color.White;
			this.CarrierMode.Location = new System.Drawing.Point(311, 30);
			this.CarrierMode.Name = "CarrierMode";
			this.CarrierMode.Size = new System.Drawing.Size(106, 18);
			this.CarrierMode.TabIndex = 161;
			this.CarrierMode.Text = "---";
			this.CarrierMode.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// m_PLPID_Lbl
			// 
			this.m_PLPID_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_PLPID_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_PLPID_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_PLPID_Lbl.Location = new System.Drawing.Point(-2, 110);
			this.m_PLPID_Lbl.Name = "m_PLPID_Lbl";
			this.m_PLPID_Lbl.Size = new System.Drawing.Size(40, 37);
			this.m_PLPID_Lbl.TabIndex = 168;
			this.m_PLPID_Lbl.Text = "PLP ID";
			this.m_PLPID_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_PLPGroupID_Lbl
			// 
			this.m_PLPGroupID_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_PLPGroupID_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_PLPGroupID_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_PLPGroupID_Lbl.Location = new System.Drawing.Point(34, 110);
			this.m_PLPGroupID_Lbl.Name = "m_PLPGroupID_Lbl";
			this.m_PLPGroupID_Lbl.Size = new System.Drawing.Size(52, 37);
			this.m_PLPGroupID_Lbl.TabIndex = 169;
			this.m_PLPGroupID_Lbl.Text = "Group ID";
			this.m_PLPGroupID_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_PLPRotation_Lbl
			// 
			this.m_PLPRotation_Lbl.BackColor = System.Drawing.Color.Transparent;
			this.m_PLPRotation_Lbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.m_PLPRotation_Lbl.ForeColor = System.Drawing.Color.White;
			this.m_PLPRotation_Lbl.Location = new System.Drawing.Point(316, 110);
			this.m_PLPRotation_Lbl.Name = "m_PLPRotation_Lbl";
			this.m_PLPRotation_Lbl.Size = new System.Drawing.Size(67, 37);
			this.m_PLPRotation_Lbl.TabIndex = 24;
			this.m_PLPRotation_Lbl.Text = "Rotation";
			this.m_PLPRotation_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DVBT2PLPLocation
			// 
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.Controls.Add(this.m_PLPGroupID_Lbl);
			this.Controls.Add(this.m_PLPID_Lbl);
			this.Controls.Add(this.CarrierMode);
			this.Controls.Add(this.m_PAPR_label);
			this.Controls.Add(this.m_Border);
			this.Controls.Add(this.m_FECTyppe_Lbl);
			this.Controls.Add(this.m_CR_Lbl);
			this.Controls.Add(this.m_PLPRotation_Lbl);
			this.Controls.Add(this.m_PLPModType_Lbl);
			this.Controls.Add(this.m_FECBlock_Lbl);
			this.Controls.Add(this.m_PLP_Lbl);
			this.Controls.Add(this.m_PLPTable);
			this.Controls.Add(this.Mod_Post);
			this.Controls.Add(this.PAPR);
			this.Controls.Add(this.m_L1Mod_Label);
			this.Controls.Add(this.PilotPattern);
			this.Controls.Add(this.GI);
			this.Controls.Add(this.FFTSize);
			this.Controls.Add(this.m_Pilot_Label);
			this.Controls.Add(this.m_GI_Label);
			this.Controls.Add(this.m_CarrierMode_Label);
			this.Controls.Add(this.m_FFTSize_Label);
			this.Controls.Add(this.m_PLP_Label);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "DVBT2PLPLocation";
			this.Size = new System.Drawing.Size(435, 374);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);
		}

		/// <summary>
		/// Keeps the table's width and stretches its height to end 5 pixels above the client
		/// bottom. For example, a client height of 374 with the table top at 155 gives a height of
		/// 214.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			
			int width = m_PLPTable.Width;
			int height = this.ClientSize.Height-m_PLPTable.Top-5;
			m_PLPTable.Size = new System.Drawing.Size(width, height);
		}

		/// <summary>
		/// Runs on the control's thread and repaints only when the new text differs from the
		/// current Name.
		/// </summary>
		private void SetSimpleTextDisplayValue(SimpleTextDisplay t, string s)
		{

			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
				{
					if (s != t.Name)
					{
						t.Name = s;
						this.Invalidate( false );
					}
				}));
		}

		private void SetTextDisplayValue(
			TextDisplay t,
			double d, bool valid)
		{

			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
				{
					// UseExternalFormat is true while the value is shown as invalid, so this
					// detects either a change in validity or a new value. If valid is true and
					// UseExternalFormat is false, the first test is false and only a change in d
					// triggers a repaint.
					if (valid != !t.UseExternalFormat || d != t.Value)
					{
						if (valid)
						{
							t.UseExternalFormat = false;
							t.Value = d;
						}
						else
						{
							t.UseExternalFormat = true;
							t.FormatedString = "---";
						}
						this.Invalidate( false );
					}
				}));
		}

		/// <summary>
		/// Runs on the control's thread and copies each array entry into the row at the same index,
		/// reusing existing rows.
		/// </summary>
		public void SetPLPTableValue(DVBT2PLPConfigTableMember[] tableRows) 
		{
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
				{
					int rowCount = 0;
					for(int i=0; i<tableRows.Length; i++)
					{				
						// Rows are filled in order, so this adds at most one row per entry, up to
						// index rowCount.
						if(m_PLPTable.Items.Count <= rowCount)
						{
							for(int ii=m_PLPTable.Items.Count; ii <= rowCount; ii++)
							{
								ListViewItem temp = new ListViewItem();
								for (int j=0; j <m_NumOfColumns; j++)
								{
									temp.SubItems.Add("---");
								}
								temp.UseItemStyleForSubItems = false;
								m_PLPTable.Items.Add(temp);
							}
						}
						
						// Resets every cell's colour, because reused rows keep whatever ForeColor
						// they had before.
						for(int ii=0; ii<m_NumOfColumns; ii++)
						{
							m_PLPTable.Items[rowCount].SubItems[ii].ForeColor = MetricsTextColor;
						}

						m_PLPTable.Items[rowCount].SubItems[0].Text = tableRows[i].PLPID;
						m_PLPTable.Items[rowCount].SubItems[1].Text = tableRows[i].PLPGroupID;
						m_PLPTable.Items[rowCount].SubItems[2].Text = tableRows[i].PLPName;
						m_PLPTable.Items[rowCount].SubItems[3].Text = tableRows[i].FECType;
						m_PLPTable.Items[rowCount].SubItems[4].Text = tableRows[i].FECBlock;
						m_PLPTable.Items[rowCount].SubItems[5].Text = tableRows[i].ModType;
						m_PLPTable.Items[rowCount].SubItems[6].Text = tableRows[i].Rotation;
						m_PLPTable.Items[rowCount].SubItems[7].Text = tableRows[i].CodeRate;
						this.m_PLPTable.UpdateItem(rowCount);
					
						rowCount++;
					}

					// An empty array leaves the first row in place but blanks it to "---", so the
					// table always shows at least one row.
					if(rowCount == 0)
					{
						for(int ii=0; ii<m_NumOfColumns; ii++)
						{
							m_PLPTable.Items[rowCount].SubItems[ii].ForeColor = MetricsTextColor;
							m_PLPTable.Items[rowCount].SubItems[ii].Text = "---";
						}
						rowCount++;
					}

					// Removes surplus rows from the end. For example, with 5 rows shown and 3
					// entries given, 2 rows are removed.
					for(int j=m_PLPTable.Items.Count - rowCount; j > 0; j--)
					{
						m_PLPTable.Items.RemoveAt(m_PLPTable.Items.Count-1);
					}

				}));
		}

		/// <summary>
		/// The PLP configuration table.
		/// </summary>
		public FlickerFreeListView PLPTable
		{
			// Returns the live list view, so changes made through it affect the same rows that
			// SetPLPTableValue rewrites.
			get { return m_PLPTable; }
		}
	
	}
}
