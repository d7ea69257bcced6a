/*
 * A fixed, hand-placed form shows decoded results for the ISDB-T AC data of segment 0 inside a
 * MetricsDisplayBase control. The constructor calls InitializeComponent, which builds a
 * four-column grid: bit-range names at x 20, bit values at x 125, field names at x 235 and
 * descriptions at x 407, with one row every 25 pixels. A 2-pixel panel at y 455 splits this grid
 * from four rows that hold the raw AC bits. The labels are public fields, so code outside this
 * class fills them in by setting their Text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Summary description for ISDBTACDecodingResultsMetrics.
	/// </summary>
	[DesignerCategory("")]
	public class ISDBTACDecodingResultsMetrics: MetricsDisplayBase
	{
		#region Constructor

		public ISDBTACDecodingResultsMetrics()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#endregion

		#region Initialize Component

		/// <summary>
		/// Creates every control first and then sets its properties. All of this runs between
		/// SuspendLayout and ResumeLayout(false), so no layout pass happens while controls are
		/// being added. Controls added earlier are drawn in front of controls added later.
		/// </summary>
		private void InitializeComponent()
		{
			this.Title_label = new System.Windows.Forms.Label();
			this.BitNumber_label = new System.Windows.Forms.Label();
			this.BitValue_label = new System.Windows.Forms.Label();
			this.Information_Label = new System.Windows.Forms.Label();
			this.Description_Label = new System.Windows.Forms.Label();
			this.b1to3_label = new System.Windows.Forms.Label();
			this.B1to3Value = new System.Windows.Forms.Label();
			this.b17to18_label = new System.Windows.Forms.Label();
			this.B17to18Value = new System.Windows.Forms.Label();
			this.b19to20label = new System.Windows.Forms.Label();
			this.B19to20Value = new System.Windows.Forms.Label();
			this.b21to23_label = new System.Windows.Forms.Label();
			this.B21to23Value = new System.Windows.Forms.Label();
			this.b24to54_label = new System.Windows.Forms.Label();
			this.b55_label = new System.Windows.Forms.Label();
			this.B55Value = new System.Windows.Forms.Label();
			this.b56_label = new System.Windows.Forms.Label();
			this.b57_label = new System.Windows.Forms.Label();
			this.B56Value = new System.Windows.Forms.Label();
			this.B57Value = new System.Windows.Forms.Label();
			this.b58to66_label = new System.Windows.Forms.Label();
			this.B58to66Value = new System.Windows.Forms.Label();
			this.b67_label = new System.Windows.Forms.Label();
			this.B67Value = new System.Windows.Forms.Label();
			this.b68to90_label = new System.Windows.Forms.Label();
			this.b91to100_label = new System.Windows.Forms.Label();
			this.b101to110_label = new System.Windows.Forms.Label();
			this.B91to100Value = new System.Windows.Forms.Label();
			this.B101to110Value = new System.Windows.Forms.Label();
			this.SignalType = new System.Windows.Forms.Label();
			this.StartStopFlag = new System.Windows.Forms.Label();
			this.UpdateFlag = new System.Windows.Forms.Label();
			this.Identification = new System.Windows.Forms.Label();
			this.CurrentTime = new System.Windows.Forms.Label();
			this.InfoType = new System.Windows.Forms.Label();
			this.EarthquakeInfoNum = new System.Windows.Forms.Label();
			this.EarthquakeInfoID = new System.Windows.Forms.Label();
			this.Position = new System.Windows.Forms.Label();
			this.OccurTime = new System.Windows.Forms.Label();
			this.EarthquakeDepth = new System.Windows.Forms.Label();
			this.AlarmIdentification = new System.Windows.Forms.Label();
			this.Alarm = new System.Windows.Forms.Label();
			this.SignalTypeVal = new System.Windows.Forms.Label();
			this.StartStopFlagVal = new System.Windows.Forms.Label();
			this.UpdateFlagVal = new System.Windows.Forms.Label();
			this.IdentificationVal = new System.Windows.Forms.Label();
			this.CurrTimeVal = new System.Windows.Forms.Label();
			this.InfoTypeVal = new System.Windows.Forms.Label();
			this.EarthquakeInfoNumVal = new System.Windows.Forms.Label();
			this.EarthquakeInfoIDVal = new System.Windows.Forms.Label();
			this.AlarmIdentificationVal = new System.Windows.Forms.Label();
			this.AlarmVal = new System.Windows.Forms.Label();
			this.PosVal = new System.Windows.Forms.Label();
			this.EarthquakeDepthVal = new System.Windows.Forms.Label();
			this.OccurTimeVal = new System.Windows.Forms.Label();
            this.m_Border = new System.Windows.Forms.Panel();
			this.ACBits_Label = new System.Windows.Forms.Label();
			this.b56tob111_label = new System.Windows.Forms.Label();
			this.b56tob111Info = new System.Windows.Forms.Label();
			this.DetailedInfoValue = new System.Windows.Forms.Label();
			this.AreaInfoVal = new System.Windows.Forms.Label();
			this.ACBits1to64 = new System.Windows.Forms.Label();
			this.b1to64_label = new System.Windows.Forms.Label();
			this.b65to128_label = new System.Windows.Forms.Label();
			this.b129to192_label = new System.Windows.Forms.Label();
			this.b193to203_label = new System.Windows.Forms.Label();
			this.ACBits65to128 = new System.Windows.Forms.Label();
			this.ACBits129to192 = new System.Windows.Forms.Label();
			this.ACBits193to203 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// Title_label
			// 
			this.Title_label.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Title_label.ForeColor = System.Drawing.Color.Aqua;
			this.Title_label.Location = new System.Drawing.Point(220, 20);
			this.Title_label.Name = "Title_label";
			this.Title_label.Size = new System.Drawing.Size(440, 30);
			this.Title_label.TabIndex = 2;
			this.Title_label.Text = "AC Decoding Results (Segment 0)";
			this.Title_label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// BitNumber_label
			// 
			this.BitNumber_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.BitNumber_label.ForeColor = System.Drawing.Color.White;
			this.BitNumber_label.Location = new System.Drawing.Point(20, 65);
			this.BitNumber_label.Name = "BitNumber_label";
			this.BitNumber_label.Size = new System.Drawing.Size(98, 23);
			this.BitNumber_label.TabIndex = 3;
			this.BitNumber_label.Text = "Bit number";
			this.BitNumber_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BitValue_label
			// 
			this.BitValue_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.BitValue_label.ForeColor = System.Drawing.Color.White;
			this.BitValue_label.Location = new System.Drawing.Point(125, 65);
			this.BitValue_label.Name = "BitValue_label";
			this.BitValue_label.Size = new System.Drawing.Size(98, 23);
			this.BitValue_label.TabIndex = 15;
			this.BitValue_label.Text = "Bit value";
			this.BitValue_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Information_Label
			// 
			this.Information_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.Information_Label.ForeColor = System.Drawing.Color.White;
			this.Information_Label.Location = new System.Drawing.Point(235, 65);
			this.Information_Label.Name = "Information_Label";
			this.Information_Label.Size = new System.Drawing.Size(98, 23);
			this.Information_Label.TabIndex = 62;
			this.Information_Label.Text = "Information";
			this.Information_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Description_Label
			// 
			this.Description_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.Description_Label.ForeColor = System.Drawing.Color.White;
			this.Description_Label.Location = new System.Drawing.Point(406, 65);
			this.Description_Label.Name = "Description_Label";
			this.Description_Label.Size = new System.Drawing.Size(141, 23);
			this.Description_Label.TabIndex = 63;
			this.Description_Label.Text = "AC Description";
			this.Description_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b1to3_label
			// 
			this.b1to3_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b1to3_label.ForeColor = System.Drawing.Color.White;
			this.b1to3_label.Location = new System.Drawing.Point(20, 95);
			this.b1to3_label.Name = "b1to3_label";
			this.b1to3_label.Size = new System.Drawing.Size(95, 23);
			this.b1to3_label.TabIndex = 64;
			this.b1to3_label.Text = "1 to 3";
			this.b1to3_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B1to3Value
			// 
			this.B1to3Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B1to3Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B1to3Value.Location = new System.Drawing.Point(125, 95);
			this.B1to3Value.Name = "B1to3Value";
			this.B1to3Value.Size = new System.Drawing.Size(100, 23);
			this.B1to3Value.TabIndex = 65;
			this.B1to3Value.Text = "---";
			this.B1to3Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b17to18_label
			// 
			this.b17to18_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b17to18_label.ForeColor = System.Drawing.Color.White;
			this.b17to18_label.Location = new System.Drawing.Point(20, 120);
			this.b17to18_label.Name = "b17to18_label";
			this.b17to18_label.Size = new System.Drawing.Size(95, 23);
			this.b17to18_label.TabIndex = 66;
			this.b17to18_label.Text = "17, 18";
			this.b17to18_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B17to18Value
			// 
			this.B17to18Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B17to18Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B17to18Value.Location = new System.Drawing.Point(125, 120);
			this.B17to18Value.Name = "B17to18Value";
			this.B17to18Value.Size = new System.Drawing.Size(100, 23);
			this.B17to18Value.TabIndex = 67;
			this.B17to18Value.Text = "---";
			this.B17to18Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b19to20label
			// 
			this.b19to20label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b19to20label.ForeColor = System.Drawing.Color.White;
			this.b19to20label.Location = new System.Drawing.Point(20, 145);
			this.b19to20label.Name = "b19to20label";
			this.b19to20label.Size = new System.Drawing.Size(95, 23);
			this.b19to20label.TabIndex = 68;
			this.b19to20label.Text = "19, 20";
			this.b19to20label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B19to20Value
			// 
			this.B19to20Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B19to20Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B19to20Value.Location = new System.Drawing.Point(125, 145);
			this.B19to20Value.Name = "B19to20Value";
			this.B19to20Value.Size = new System.Drawing.Size(100, 23);
			this.B19to20Value.TabIndex = 69;
			this.B19to20Value.Text = "---";
			this.B19to20Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b21to23_label
			// 
			this.b21to23_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b21to23_label.ForeColor = System.Drawing.Color.White;
			this.b21to23_label.Location = new System.Drawing.Point(20, 170);
			this.b21to23_label.Name = "b21to23_label";
			this.b21to23_label.Size = new System.Drawing.Size(95, 23);
			this.b21to23_label.TabIndex = 70;
			this.b21to23_label.Text = "21 to 23";
			this.b21to23_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B21to23Value
			// 
			this.B21to23Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B21to23Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B21to23Value.Location = new System.Drawing.Point(125, 170);
			this.B21to23Value.Name = "B21to23Value";
			this.B21to23Value.Size = new System.Drawing.Size(100, 23);
			this.B21to23Value.TabIndex = 71;
			this.B21to23Value.Text = "---";
			this.B21to23Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b24to54_label
			// 
			this.b24to54_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b24to54_label.ForeColor = System.Drawing.Color.White;
			this.b24to54_label.Location = new System.Drawing.Point(20, 195);
			this.b24to54_label.Name = "b24to54_label";
			this.b24to54_label.Size = new System.Drawing.Size(95, 23);
			this.b24to54_label.TabIndex = 72;
			this.b24to54_label.Text = "24 to 54";
			this.b24to54_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b55_label
			// 
			this.b55_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b55_label.ForeColor = System.Drawing.Color.White;
			this.b55_label.Location = new System.Drawing.Point(20, 220);
			this.b55_label.Name = "b55_label";
			this.b55_label.Size = new System.Drawing.Size(95, 23);
			this.b55_label.TabIndex = 73;
			this.b55_label.Text = "55";
			this.b55_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B55Value
			// 
			this.B55Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B55Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B55Value.Location = new System.Drawing.Point(125, 220);
			this.B55Value.Name = "B55Value";
			this.B55Value.Size = new System.Drawing.Size(100, 23);
			this.B55Value.TabIndex = 74;
			this.B55Value.Text = "---";
			this.B55Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b56_label
			// 
			this.b56_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b56_label.ForeColor = System.Drawing.Color.White;
			this.b56_label.Location = new System.Drawing.Point(20, 270);
			this.b56_label.Name = "b56_label";
			this.b56_label.Size = new System.Drawing.Size(95, 23);
			this.b56_label.TabIndex = 75;
			this.b56_label.Text = "56";
			this.b56_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b57_label
			// 
			this.b57_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b57_label.ForeColor = System.Drawing.Color.White;
			this.b57_label.Location = new System.Drawing.Point(20, 295);
			this.b57_label.Name = "b57_label";
			this.b57_label.Size = new System.Drawing.Size(95, 23);
			this.b57_label.TabIndex = 76;
			this.b57_label.Text = "57";
			this.b57_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B56Value
			// 
			this.B56Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B56Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B56Value.Location = new System.Drawing.Point(125, 270);
			this.B56Value.Name = "B56Value";
			this.B56Value.Size = new System.Drawing.Size(100, 23);
			this.B56Value.TabIndex = 77;
			this.B56Value.Text = "---";
			this.B56Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B57Value
			// 
			this.B57Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B57Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B57Value.Location = new System.Drawing.Point(125, 295);
			this.B57Value.Name = "B57Value";
			this.B57Value.Size = new System.Drawing.Size(100, 23);
			this.B57Value.TabIndex = 78;
			this.B57Value.Text = "---";
			this.B57Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b58to66_label
			// 
			this.b58to66_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b58to66_label.ForeColor = System.Drawing.Color.White;
			this.b58to66_label.Location = new System.Drawing.Point(20, 320);
			this.b58to66_label.Name = "b58to66_label";
			this.b58to66_label.Size = new System.Drawing.Size(95, 23);
			this.b58to66_label.TabIndex = 79;
			this.b58to66_label.Text = "58 to 66";
			this.b58to66_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B58to66Value
			// 
			this.B58to66Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B58to66Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B58to66Value.Location = new System.Drawing.Point(125, 320);
			this.B58to66Value.Name = "B58to66Value";
			this.B58to66Value.Size = new System.Drawing.Size(100, 23);
			this.B58to66Value.TabIndex = 80;
			this.B58to66Value.Text = "---";
			this.B58to66Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b67_label
			// 
			this.b67_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b67_label.ForeColor = System.Drawing.Color.White;
			this.b67_label.Location = new System.Drawing.Point(20, 345);
			this.b67_label.Name = "b67_label";
			this.b67_label.Size = new System.Drawing.Size(95, 23);
			this.b67_label.TabIndex = 81;
			this.b67_label.Text = "67";
			this.b67_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B67Value
			// 
			this.B67Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B67Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B67Value.Location = new System.Drawing.Point(125, 345);
			this.B67Value.Name = "B67Value";
			this.B67Value.Size = new System.Drawing.Size(100, 23);
			this.B67Value.TabIndex = 82;
			this.B67Value.Text = "---";
			this.B67Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b68to90_label
			// 
			this.b68to90_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b68to90_label.ForeColor = System.Drawing.Color.White;
			this.b68to90_label.Location = new System.Drawing.Point(20, 370);
			this.b68to90_label.Name = "b68to90_label";
			this.b68to90_label.Size = new System.Drawing.Size(95, 23);
			this.b68to90_label.TabIndex = 83;
			this.b68to90_label.Text = "68 to 90";
			this.b68to90_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b91to100_label
			// 
			this.b91to100_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b91to100_label.ForeColor = System.Drawing.Color.White;
			this.b91to100_label.Location = new System.Drawing.Point(20, 395);
			this.b91to100_label.Name = "b91to100_label";
			this.b91to100_label.Size = new System.Drawing.Size(95, 23);
			this.b91to100_label.TabIndex = 84;
			this.b91to100_label.Text = "91 to 100";
			this.b91to100_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b101to110_label
			// 
			this.b101to110_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b101to110_label.ForeColor = System.Drawing.Color.White;
			this.b101to110_label.Location = new System.Drawing.Point(20, 420);
			this.b101to110_label.Name = "b101to110_label";
			this.b101to110_label.Size = new System.Drawing.Size(95, 23);
			this.b101to110_label.TabIndex = 85;
			this.b101to110_label.Text = "101 to 110";
			this.b101to110_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B91to100Value
			// 
			this.B91to100Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B91to100Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B91to100Value.Location = new System.Drawing.Point(125, 395);
			this.B91to100Value.Name = "B91to100Value";
			this.B91to100Value.Size = new System.Drawing.Size(100, 23);
			this.B91to100Value.TabIndex = 86;
			this.B91to100Value.Text = "---";
			this.B91to100Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// B101to110Value
			// 
			this.B101to110Value.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.B101to110Value.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.B101to110Value.Location = new System.Drawing.Point(125, 420);
			this.B101to110Value.Name = "B101to110Value";
			this.B101to110Value.Size = new System.Drawing.Size(100, 23);
			this.B101to110Value.TabIndex = 87;
			this.B101to110Value.Text = "---";
			this.B101to110Value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SignalType
			// 
			this.SignalType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SignalType.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.SignalType.Location = new System.Drawing.Point(235, 95);
			this.SignalType.Name = "SignalType";
			this.SignalType.Size = new System.Drawing.Size(166, 23);
			this.SignalType.TabIndex = 88;
			this.SignalType.Text = "Signal Type";
			this.SignalType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// StartStopFlag
			// 
			this.StartStopFlag.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StartStopFlag.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.StartStopFlag.Location = new System.Drawing.Point(235, 120);
			this.StartStopFlag.Name = "StartStopFlag";
			this.StartStopFlag.Size = new System.Drawing.Size(166, 23);
			this.StartStopFlag.TabIndex = 89;
			this.StartStopFlag.Text = "Start/Stop Flag";
			this.StartStopFlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UpdateFlag
			// 
			this.UpdateFlag.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpdateFlag.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.UpdateFlag.Location = new System.Drawing.Point(235, 145);
			this.UpdateFlag.Name = "UpdateFlag";
			this.UpdateFlag.Size = new System.Drawing.Size(166, 23);
			this.UpdateFlag.TabIndex = 90;
			this.UpdateFlag.Text = "Update Flag";
			this.UpdateFlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Identification
			// 
			this.Identification.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Identification.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Identification.Location = new System.Drawing.Point(235, 170);
			this.Identification.Name = "Identification";
			this.Identification.Size = new System.Drawing.Size(166, 23);
			this.Identification.TabIndex = 91;
			this.Identification.Text = "Identification";
			this.Identification.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CurrentTime
			// 
			this.CurrentTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CurrentTime.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.CurrentTime.Location = new System.Drawing.Point(235, 195);
			this.CurrentTime.Name = "CurrentTime";
			this.CurrentTime.Size = new System.Drawing.Size(166, 23);
			this.CurrentTime.TabIndex = 92;
			this.CurrentTime.Text = "Current Time";
			this.CurrentTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// InfoType
			// 
			this.InfoType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InfoType.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.InfoType.Location = new System.Drawing.Point(235, 220);
			this.InfoType.Name = "InfoType";
			this.InfoType.Size = new System.Drawing.Size(166, 23);
			this.InfoType.TabIndex = 93;
			this.InfoType.Text = "Info Type";
			this.InfoType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EarthquakeInfoNum
			// 
			this.EarthquakeInfoNum.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EarthquakeInfoNum.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.EarthquakeInfoNum.Location = new System.Drawing.Point(235, 270);
			this.EarthquakeInfoNum.Name = "EarthquakeInfoNum";
			this.EarthquakeInfoNum.Size = new System.Drawing.Size(166, 23);
			this.EarthquakeInfoNum.TabIndex = 94;
			this.EarthquakeInfoNum.Text = "Earthquake Info Num";
			this.EarthquakeInfoNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EarthquakeInfoID
			// 
			this.EarthquakeInfoID.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EarthquakeInfoID.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.EarthquakeInfoID.Location = new System.Drawing.Point(235, 295);
			this.EarthquakeInfoID.Name = "EarthquakeInfoID";
			this.EarthquakeInfoID.Size = new System.Drawing.Size(166, 23);
			this.EarthquakeInfoID.TabIndex = 95;
			this.EarthquakeInfoID.Text = "Earthquake Info ID";
			this.EarthquakeInfoID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Position
			// 
			this.Position.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Position.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Position.Location = new System.Drawing.Point(235, 370);
			this.Position.Name = "Position";
			this.Position.Size = new System.Drawing.Size(166, 23);
			this.Position.TabIndex = 96;
			this.Position.Text = "Position";
			this.Position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OccurTime
			// 
			this.OccurTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OccurTime.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.OccurTime.Location = new System.Drawing.Point(235, 420);
			this.OccurTime.Name = "OccurTime";
			this.OccurTime.Size = new System.Drawing.Size(166, 23);
			this.OccurTime.TabIndex = 97;
			this.OccurTime.Text = "Occurrence Time";
			this.OccurTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EarthquakeDepth
			// 
			this.EarthquakeDepth.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EarthquakeDepth.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.EarthquakeDepth.Location = new System.Drawing.Point(235, 393);
			this.EarthquakeDepth.Name = "EarthquakeDepth";
			this.EarthquakeDepth.Size = new System.Drawing.Size(166, 23);
			this.EarthquakeDepth.TabIndex = 98;
			this.EarthquakeDepth.Text = "Earthquake Depth";
			this.EarthquakeDepth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AlarmIdentification
			// 
			this.AlarmIdentification.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AlarmIdentification.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.AlarmIdentification.Location = new System.Drawing.Point(235, 320);
			this.AlarmIdentification.Name = "AlarmIdentification";
			this.AlarmIdentification.Size = new System.Drawing.Size(166, 23);
			this.AlarmIdentification.TabIndex = 99;
			this.AlarmIdentification.Text = "Alarm Identification";
			this.AlarmIdentification.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Alarm
			// 
			this.Alarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Alarm.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Alarm.Location = new System.Drawing.Point(235, 345);
			this.Alarm.Name = "Alarm";
			this.Alarm.Size = new System.Drawing.Size(166, 23);
			this.Alarm.TabIndex = 100;
			this.Alarm.Text = "Alarm";
			this.Alarm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// SignalTypeVal
			// 
			this.SignalTypeVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SignalTypeVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.SignalTypeVal.Location = new System.Drawing.Point(407, 95);
			this.SignalTypeVal.Name = "SignalTypeVal";
			this.SignalTypeVal.Size = new System.Drawing.Size(475, 23);
			this.SignalTypeVal.TabIndex = 101;
			this.SignalTypeVal.Text = "---";
			this.SignalTypeVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// StartStopFlagVal
			// 
			this.StartStopFlagVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StartStopFlagVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.StartStopFlagVal.Location = new System.Drawing.Point(407, 120);
			this.StartStopFlagVal.Name = "StartStopFlagVal";
			this.StartStopFlagVal.Size = new System.Drawing.Size(475, 23);
			this.StartStopFlagVal.TabIndex = 102;
			this.StartStopFlagVal.Text = "---";
			this.StartStopFlagVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UpdateFlagVal
			// 
			this.UpdateFlagVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpdateFlagVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.UpdateFlagVal.Location = new System.Drawing.Point(407, 145);
			this.UpdateFlagVal.Name = "UpdateFlagVal";
			this.UpdateFlagVal.Size = new System.Drawing.Size(475, 23);
			this.UpdateFlagVal.TabIndex = 103;
            this.UpdateFlagVal.Text = "---"; 
			this.UpdateFlagVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// IdentificationVal
			// 
			this.IdentificationVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.IdentificationVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.IdentificationVal.Location = new System.Drawing.Point(407, 170);
			this.IdentificationVal.Name = "IdentificationVal";
			this.IdentificationVal.Size = new System.Drawing.Size(475, 23);
			this.IdentificationVal.TabIndex = 104;
			this.IdentificationVal.Text = "---";
			this.IdentificationVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CurrTimeVal
			// 
			this.CurrTimeVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CurrTimeVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.CurrTimeVal.Location = new System.Drawing.Point(407, 195);
			this.CurrTimeVal.Name = "CurrTimeVal";
			this.CurrTimeVal.Size = new System.Drawing.Size(475, 23);
			this.CurrTimeVal.TabIndex = 105;
			this.CurrTimeVal.Text = "---";
			this.CurrTimeVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// InfoTypeVal
			// 
			this.InfoTypeVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InfoTypeVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.InfoTypeVal.Location = new System.Drawing.Point(407, 220);
			this.InfoTypeVal.Name = "InfoTypeVal";
			this.InfoTypeVal.Size = new System.Drawing.Size(475, 23);
			this.InfoTypeVal.TabIndex = 106;
			this.InfoTypeVal.Text = "---";
			this.InfoTypeVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EarthquakeInfoNumVal
			// 
			this.EarthquakeInfoNumVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EarthquakeInfoNumVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.EarthquakeInfoNumVal.Location = new System.Drawing.Point(407, 270);
			this.EarthquakeInfoNumVal.Name = "EarthquakeInfoNumVal";
			this.EarthquakeInfoNumVal.Size = new System.Drawing.Size(410, 23);
			this.EarthquakeInfoNumVal.TabIndex = 107;
			this.EarthquakeInfoNumVal.Text = "---";
			this.EarthquakeInfoNumVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EarthquakeInfoIDVal
			// 
			this.EarthquakeInfoIDVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EarthquakeInfoIDVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.EarthquakeInfoIDVal.Location = new System.Drawing.Point(407, 295);
			this.EarthquakeInfoIDVal.Name = "EarthquakeInfoIDVal";
			this.EarthquakeInfoIDVal.Size = new System.Drawing.Size(410, 23);
			this.EarthquakeInfoIDVal.TabIndex = 108;
			this.EarthquakeInfoIDVal.Text = "---";
			this.EarthquakeInfoIDVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AlarmIdentificationVal
			// 
			this.AlarmIdentificationVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AlarmIdentificationVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.AlarmIdentificationVal.Location = new System.Drawing.Point(407, 320);
			this.AlarmIdentificationVal.Name = "AlarmIdentificationVal";
			this.AlarmIdentificationVal.Size = new System.Drawing.Size(410, 23);
			this.AlarmIdentificationVal.TabIndex = 109;
			this.AlarmIdentificationVal.Text = "---";
			this.AlarmIdentificationVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AlarmVal
			// 
			this.AlarmVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AlarmVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.AlarmVal.Location = new System.Drawing.Point(407, 345);
			this.AlarmVal.Name = "AlarmVal";
			this.AlarmVal.Size = new System.Drawing.Size(410, 23);
			this.AlarmVal.TabIndex = 110;
			this.AlarmVal.Text = "---";
			this.AlarmVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// PosVal
			// 
			this.PosVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PosVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.PosVal.Location = new System.Drawing.Point(407, 370);
			this.PosVal.Name = "PosVal";
			this.PosVal.Size = new System.Drawing.Size(410, 23);
			this.PosVal.TabIndex = 111;
			this.PosVal.Text = "---";
			this.PosVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EarthquakeDepthVal
			// 
			this.EarthquakeDepthVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.EarthquakeDepthVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.EarthquakeDepthVal.Location = new System.Drawing.Point(407, 395);
			this.EarthquakeDepthVal.Name = "EarthquakeDepthVal";
			this.EarthquakeDepthVal.Size = new System.Drawing.Size(410, 23);
			this.EarthquakeDepthVal.TabIndex = 112;
			this.EarthquakeDepthVal.Text = "---";
			this.EarthquakeDepthVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OccurTimeVal
			// 
			this.OccurTimeVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OccurTimeVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.OccurTimeVal.Location = new System.Drawing.Point(407, 420);
			this.OccurTimeVal.Name = "OccurTimeVal";
			this.OccurTimeVal.Size = new System.Drawing.Size(410, 23);
			this.OccurTimeVal.TabIndex = 113;
			this.OccurTimeVal.Text = "---";
			this.OccurTimeVal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_Border
			// 
			this.m_Border.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.m_Border.Location = new System.Drawing.Point(3, 455);
			this.m_Border.Name = "m_Border";
			this.m_Border.Size = new System.Drawing.Size(888, 2);
			this.m_Border.TabIndex = 114;
			// 
			// ACBits_Label
			// 
			this.ACBits_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.ACBits_Label.ForeColor = System.Drawing.Color.White;
			this.ACBits_Label.Location = new System.Drawing.Point(20, 465);
			this.ACBits_Label.Name = "ACBits_Label";
			this.ACBits_Label.Size = new System.Drawing.Size(275, 23);
			this.ACBits_Label.TabIndex = 115;
			this.ACBits_Label.Text = "AC Bits (Segment 0):";
			this.ACBits_Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b56tob111_label
			// 
			this.b56tob111_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.b56tob111_label.ForeColor = System.Drawing.Color.White;
			this.b56tob111_label.Location = new System.Drawing.Point(20, 245);
			this.b56tob111_label.Name = "b56tob111_label";
			this.b56tob111_label.Size = new System.Drawing.Size(95, 23);
			this.b56tob111_label.TabIndex = 117;
			this.b56tob111_label.Text = "56 to 111";
			this.b56tob111_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b56tob111Info
			// 
			this.b56tob111Info.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.b56tob111Info.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.b56tob111Info.Location = new System.Drawing.Point(235, 245);
			this.b56tob111Info.Name = "b56tob111Info";
			this.b56tob111Info.Size = new System.Drawing.Size(166, 23);
			this.b56tob111Info.TabIndex = 118;
			this.b56tob111Info.Text = "Area Info";
			this.b56tob111Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DetailedInfoValue
			// 
			this.DetailedInfoValue.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DetailedInfoValue.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.DetailedInfoValue.Location = new System.Drawing.Point(407, 245);
			this.DetailedInfoValue.Name = "DetailedInfoValue";
			this.DetailedInfoValue.Size = new System.Drawing.Size(410, 23);
			this.DetailedInfoValue.TabIndex = 119;
			this.DetailedInfoValue.Text = "---";
			this.DetailedInfoValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AreaInfoVal
			// 
			this.AreaInfoVal.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AreaInfoVal.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.AreaInfoVal.Location = new System.Drawing.Point(407, 245);
			this.AreaInfoVal.Name = "AreaInfoVal";
			this.AreaInfoVal.Size = new System.Drawing.Size(475, 198);
			this.AreaInfoVal.TabIndex = 120;
			this.AreaInfoVal.Text = "---";
			// 
			// ACBits1to64
			// 
			this.ACBits1to64.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ACBits1to64.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.ACBits1to64.Location = new System.Drawing.Point(140, 495);
			this.ACBits1to64.Name = "ACBits1to64";
			this.ACBits1to64.Size = new System.Drawing.Size(695, 23);
			this.ACBits1to64.TabIndex = 121;
			this.ACBits1to64.Text = "---";
			this.ACBits1to64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b1to64_label
			// 
			this.b1to64_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.b1to64_label.ForeColor = System.Drawing.Color.White;
			this.b1to64_label.Location = new System.Drawing.Point(20, 495);
			this.b1to64_label.Name = "b1to64_label";
			this.b1to64_label.Size = new System.Drawing.Size(110, 23);
			this.b1to64_label.TabIndex = 122;
			this.b1to64_label.Text = "B1 - B64";
			this.b1to64_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b65to128_label
			// 
			this.b65to128_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.b65to128_label.ForeColor = System.Drawing.Color.White;
			this.b65to128_label.Location = new System.Drawing.Point(20, 520);
			this.b65to128_label.Name = "b65to128_label";
			this.b65to128_label.Size = new System.Drawing.Size(110, 23);
			this.b65to128_label.TabIndex = 123;
			this.b65to128_label.Text = "B65 - B128";
			this.b65to128_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b129to192_label
			// 
			this.b129to192_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.b129to192_label.ForeColor = System.Drawing.Color.White;
			this.b129to192_label.Location = new System.Drawing.Point(20, 545);
			this.b129to192_label.Name = "b129to192_label";
			this.b129to192_label.Size = new System.Drawing.Size(110, 23);
			this.b129to192_label.TabIndex = 124;
			this.b129to192_label.Text = "B129 - B192";
			this.b129to192_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// b193to203_label
			// 
			this.b193to203_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.b193to203_label.ForeColor = System.Drawing.Color.White;
			this.b193to203_label.Location = new System.Drawing.Point(20, 570);
			this.b193to203_label.Name = "b193to203_label";
			this.b193to203_label.Size = new System.Drawing.Size(110, 23);
			this.b193to203_label.TabIndex = 125;
			this.b193to203_label.Text = "B193 - B203";
			this.b193to203_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ACBits65to128
			// 
			this.ACBits65to128.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ACBits65to128.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.ACBits65to128.Location = new System.Drawing.Point(140, 520);
			this.ACBits65to128.Name = "ACBits65to128";
			this.ACBits65to128.Size = new System.Drawing.Size(695, 23);
			this.ACBits65to128.TabIndex = 126;
			this.ACBits65to128.Text = "---";
			this.ACBits65to128.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ACBits129to192
			// 
			this.ACBits129to192.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ACBits129to192.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.ACBits129to192.Location = new System.Drawing.Point(140, 545);
			this.ACBits129to192.Name = "ACBits129to192";
			this.ACBits129to192.Size = new System.Drawing.Size(695, 23);
			this.ACBits129to192.TabIndex = 127;
			this.ACBits129to192.Text = "---";
			this.ACBits129to192.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ACBits193to203
			// 
			this.ACBits193to203.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ACBits193to203.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.ACBits193to203.Location = new System.Drawing.Point(140, 572);
			this.ACBits193to203.Name = "ACBits193to203";
			this.ACBits193to203.Size = new System.Drawing.Size(695, 23);
			this.ACBits193to203.TabIndex = 128;
			this.ACBits193to203.Text = "---";
			this.ACBits193to203.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ISDBTACDecodingResultsMetrics
			// 
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.Controls.Add(this.ACBits193to203);
			this.Controls.Add(this.ACBits129to192);
			this.Controls.Add(this.ACBits65to128);
			this.Controls.Add(this.b193to203_label);
			this.Controls.Add(this.b129to192_label);
			this.Controls.Add(this.b65to128_label);
			this.Controls.Add(this.b1to64_label);
			this.Controls.Add(this.ACBits1to64);
			this.Controls.Add(this.AreaInfoVal);
			this.Controls.Add(this.DetailedInfoValue);
			this.Controls.Add(this.b56tob111Info);
			this.Controls.Add(this.b56tob111_label);
			this.Controls.Add(this.ACBits_Label);
			this.Controls.Add(this.m_Border);
			this.Controls.Add(this.OccurTimeVal);
			this.Controls.Add(this.EarthquakeDepthVal);
			this.Controls.Add(this.PosVal);
			this.Controls.Add(this.AlarmVal);
			this.Controls.Add(this.AlarmIdentificationVal);
			this.Controls.Add(this.EarthquakeInfoIDVal);
			this.Controls.Add(this.EarthquakeInfoNumVal);
			this.Controls.Add(this.InfoTypeVal);
			this.Controls.Add(this.CurrTimeVal);
			this.Controls.Add(this.IdentificationVal);
			this.Controls.Add(this.UpdateFlagVal);
			this.Controls.Add(this.StartStopFlagVal);
			this.Controls.Add(this.SignalTypeVal);
			this.Controls.Add(this.Alarm);
			this.Controls.Add(this.AlarmIdentification);
			this.Controls.Add(this.EarthquakeDepth);
			this.Controls.Add(this.OccurTime);
			this.Controls.Add(this.Position);
			this.Controls.Add(this.EarthquakeInfoID);
			this.Controls.Add(this.EarthquakeInfoNum);
			this.Controls.Add(this.InfoType);
			this.Controls.Add(this.CurrentTime);
			this.Controls.Add(this.Identification);
			this.Controls.Add(this.UpdateFlag);
			this.Controls.Add(this.StartStopFlag);
			this.Controls.Add(this.SignalType);
			this.Controls.Add(this.B101to110Value);
			this.Controls.Add(this.B91to100Value);
			this.Controls.Add(this.b101to110_label);
			this.Controls.Add(this.b91to100_label);
			this.Controls.Add(this.b68to90_label);
			this.Controls.Add(this.B67Value);
			this.Controls.Add(this.b67_label);
			this.Controls.Add(this.B58to66Value);
			this.Controls.Add(this.b58to66_label);
			this.Controls.Add(this.B57Value);
			this.Controls.Add(this.B56Value);
			this.Controls.Add(this.b57_label);
			this.Controls.Add(this.b56_label);
			this.Controls.Add(this.B55Value);
			this.Controls.Add(this.b55_label);
			this.Controls.Add(this.b24to54_label);
			this.Controls.Add(this.B21to23Value);
			this.Controls.Add(this.b21to23_label);
			this.Controls.Add(this.B19to20Value);
			this.Controls.Add(this.b19to20label);
			this.Controls.Add(this.B17to18Value);
			this.Controls.Add(this.b17to18_label);
			this.Controls.Add(this.B1to3Value);
			this.Controls.Add(this.b1to3_label);
			this.Controls.Add(this.Description_Label);
			this.Controls.Add(this.Information_Label);
			this.Controls.Add(this.BitValue_label);
			this.Controls.Add(this.BitNumber_label);
			this.Controls.Add(this.Title_label);
			this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
			this.Name = "ISDBTACDecodingResultsMetrics";
			this.Size = new System.Drawing.Size(891, 650);
			this.ResumeLayout(false);

		}
		#endregion

		#region Data Members

		#region Controls

        /// <summary>
        /// Each value label starts as "---", so a field that has not been written yet still shows a
        /// placeholder.
        /// </summary>
        public System.Windows.Forms.Label BitNumber_label;
        public System.Windows.Forms.Label BitValue_label;
        public System.Windows.Forms.Label Information_Label;
        public System.Windows.Forms.Label Description_Label;
        public System.Windows.Forms.Label b1to3_label;
        public System.Windows.Forms.Label B1to3Value;
        public System.Windows.Forms.Label b17to18_label;
        public System.Windows.Forms.Label B17to18Value;
        public System.Windows.Forms.Label b19to20label;
        public System.Windows.Forms.Label B19to20Value;
        public System.Windows.Forms.Label b21to23_label;
        public System.Windows.Forms.Label B21to23Value;
        public System.Windows.Forms.Label b24to54_label;
        public System.Windows.Forms.Label b55_label;
        public System.Windows.Forms.Label B55Value;
        public System.Windows.Forms.Label b56_label;
        public System.Windows.Forms.Label b57_label;
        public System.Windows.Forms.Label B56Value;
        public System.Windows.Forms.Label B57Value;
        public System.Windows.Forms.Label b58to66_label;
        public System.Windows.Forms.Label B58to66Value;
        public System.Windows.Forms.Label b67_label;
        public System.Windows.Forms.Label B67Value;
        public System.Windows.Forms.Label B69to78Value;
        public System.Windows.Forms.Label b68to90_label;
        public System.Windows.Forms.Label b91to100_label;
        public System.Windows.Forms.Label b101to110_label;
        public System.Windows.Forms.Label B91to100Value;
        public System.Windows.Forms.Label B101to110Value;
        public System.Windows.Forms.Label SignalType;
        public System.Windows.Forms.Label StartStopFlag;
        public System.Windows.Forms.Label UpdateFlag;
        public System.Windows.Forms.Label Identification;
        public System.Windows.Forms.Label CurrentTime;
        public System.Windows.Forms.Label InfoType;
        public System.Windows.Forms.Label EarthquakeInfoNum;
        public System.Windows.Forms.Label EarthquakeInfoID;
        public System.Windows.Forms.Label Position;
        public System.Windows.Forms.Label OccurTime;
        public System.Windows.Forms.Label EarthquakeDepth;
        public System.Windows.Forms.Label AlarmIdentification;
        public System.Windows.Forms.Label Alarm;
        public System.Windows.Forms.Label SignalTypeVal;
        public System.Windows.Forms.Label StartStopFlagVal;
        public System.Windows.Forms.Label UpdateFlagVal;
        public System.Windows.Forms.Label IdentificationVal;
        public System.Windows.Forms.Label CurrTimeVal;
        public System.Windows.Forms.Label InfoTypeVal;
        public System.Windows.Forms.Label EarthquakeInfoNumVal;
        public System.Windows.Forms.Label EarthquakeInfoIDVal;
        public System.Windows.Forms.Label AlarmIdentificationVal;
        public System.Windows.Forms.Label AlarmVal;
        public System.Windows.Forms.Label PosVal;
        public System.Windows.Forms.Label EarthquakeDepthVal;
        public System.Windows.Forms.Label OccurTimeVal;
		public System.Windows.Forms.Panel m_Border;
        public System.Windows.Forms.Label ACBits_Label;
		public System.Windows.Forms.Label b56tob111_label;
		public System.Windows.Forms.Label b56tob111Info;
		/// <summary>
		/// DetailedInfoValue and AreaInfoVal share the point (407, 245). AreaInfoVal was added
		/// first, so it is drawn in front. It is 198 pixels tall and reaches y 443, so it covers
		/// the value rows from y 270 to 420.
		/// </summary>
		public System.Windows.Forms.Label DetailedInfoValue;
		public System.Windows.Forms.Label AreaInfoVal;
		/// <summary>
		/// The raw bits are split into rows of 64 bits each. The last row, B193 to B203, holds the
		/// remaining 11 bits: 3 × 64 + 11 = 203.
		/// </summary>
		public System.Windows.Forms.Label ACBits1to64;
		public System.Windows.Forms.Label b1to64_label;
		public System.Windows.Forms.Label b65to128_label;
		public System.Windows.Forms.Label b129to192_label;
		public System.Windows.Forms.Label b193to203_label;
		public System.Windows.Forms.Label ACBits65to128;
		public System.Windows.Forms.Label ACBits129to192;
		public System.Windows.Forms.Label ACBits193to203;
		public System.Windows.Forms.Label Title_label;
		#endregion
        #endregion
	}
}
