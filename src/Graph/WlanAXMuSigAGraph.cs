/*
 * Shows decoded MU SIG-A and L-SIG header fields as a fixed grid of text labels on a black 850 by
 * 366 panel. The constructor runs InitializeComponent, which creates each label, gives it a pixel
 * position and placeholder text, and adds it to Controls; no code in this class changes a label
 * after that. Outside code gets the labels through the read-only properties and writes their Text
 * itself, so formatting and units are the caller's job. Each field is a bold caption label with a
 * regular-weight value label to its right.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Graph
{
	public class WlanAXMuSigAGraph : MetricsDisplayBase 
	{

		#region Private Member Variables

		#endregion

		#region Contructors & Destructors

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Caption and value labels for the MU SIG-A section, paired by name; InitializeComponent
		/// assigns every one, so they are null only until the constructor returns.
		/// </summary>
		private Label m_Bandwidth_Label;
		private Label m_Bandwidth_Value;
		private Label m_STBC_Value;
		private Label m_STBC_Label;
		private Label m_SigBMCS_Value;
		private Label m_SigBMCS_Label;
		private Label m_HELTFSymbols_Value;
		private Label m_HELTFSymbols_Label;
		private Label m_Doppler_Value;
		private Label m_Doppler_Label;
		private Label m_CRC_Value;
		private Label m_CRC_Label;
		private Label m_Tail_label;
		private Label m_Tail_Value;
		/// <summary>
		/// Section heading at the top left, in 14.25 point bold above the first row of fields.
		/// </summary>
		private Label m_SigInfo_Label;
		private Label m_UlDl_label;
		private Label m_UlDl_Value;
		private Label m_SigBDCM_Value;
		private Label m_SigBDCM_label;
		private Label m_BssColor_Value;
		private Label m_BssColor_label;
		private Label m_SpatialReuse_Value;
		private Label m_SpatialReuse_label;
		private Label m_GILTFSize_Value;
		private Label m_GILTFSize_label;
		private Label m_TxopDuration_Value;
		private Label m_TxopDuration_label;
		private Label m_NumOfSigBSymbols_Value;
		private Label m_NumOfSigBSymbols_label;
		private Label m_PEDisambiguity_Value;
		private Label m_PEDisambiguity_label;
		private Label m_SigBCompression_Value;
		private Label m_SigBCompression_label;
		private Label m_LDPCExtraSymbols_Value;
		private Label m_LDPCExtraSymbols_label;
		private Label m_PreFECPaddingFactor_Value;
		private Label m_PreFECPaddingFactor_label;
		/// <summary>
		/// Fixed unit text placed just right of the rate value; no property exposes it, so callers
		/// cannot change the unit when they change the rate text.
		/// </summary>
		private Label m_DataRateUnit_Label;
		/// <summary>
		/// L-SIG values use the _Display suffix and their captions the _Label suffix; all sit in
		/// one row at y 270 under the heading at y 238, and unlike the SIG-A values they are drawn
		/// in bold.
		/// </summary>
		private Label m_LSigTail_Display;
		private Label m_LSigTail_Label;
		private Label m_LParity_Display;
		private Label m_LParity_Label;
		private Label m_LDataLen_Display;
		private Label m_LDataLen_Label;
		private Label m_LSigReserved_Display;
		private Label m_LSigReserved_Label;
		private Label m_LDataRate_Display;
		private Label m_LDataRate_Label;
		/// <summary>
		/// Second section heading; with the five L-SIG captions and the unit label it is one of
		/// seven fields that no property exposes.
		/// </summary>
		private Label m_OfdmLSigInfo_Label;
		/// <summary>
		/// The PE duration placeholder "0 us" carries its unit, as does the TXOP value, so text set
		/// on these labels replaces the unit as well.
		/// </summary>
		private Label m_PEDuration_Label;
		private Label m_PEDuration_Value;
		/// <summary>
		/// Each accessor hands out the Label itself, so callers can set Text, visibility or colours
		/// directly; the class does not track or check what they write.
		/// </summary>
		public System.Windows.Forms.Label Bandwidth_Label {
			get {
				return m_Bandwidth_Label;
			}
		}
		public System.Windows.Forms.Label Bandwidth_Value {
			get {
				return m_Bandwidth_Value;
			}
		}
		public System.Windows.Forms.Label STBC_Value {
			get {
				return m_STBC_Value;
			}
		}
		public System.Windows.Forms.Label STBC_Label {
			get {
				return m_STBC_Label;
			}
		}
		public System.Windows.Forms.Label SigBMCS_Value {
			get {
				return m_SigBMCS_Value;
			}
		}
		public System.Windows.Forms.Label SigBMCS_Label {
			get {
				return m_SigBMCS_Label;
			}
		}
		public System.Windows.Forms.Label HELTFSymbols_Value {
			get {
				return m_HELTFSymbols_Value;
			}
		}
		public System.Windows.Forms.Label HELTFSymbols_Label {
			get {
				return m_HELTFSymbols_Label;
			}
		}
		public System.Windows.Forms.Label Doppler_Value {
			get {
				return m_Doppler_Value;
			}
		}
		public System.Windows.Forms.Label Doppler_Label {
			get {
				return m_Doppler_Label;
			}
		}
		public System.Windows.Forms.Label CRC_Value {
			get {
				return m_CRC_Value;
			}
		}
		public System.Windows.Forms.Label CRC_Label {
			get {
				return m_CRC_Label;
			}
		}
		public System.Windows.Forms.Label Tail_label {
			get {
				return m_Tail_label;
			}
		}
		public System.Windows.Forms.Label Tail_Value {
			get {
				return m_Tail_Value;
			}
		}
		public System.Windows.Forms.Label SigInfo_Label {
			get {
				return m_SigInfo_Label;
			}
		}
		public System.Windows.Forms.Label UlDl_label {
			get {
				return m_UlDl_label;
			}
		}
		public System.Windows.Forms.Label UlDl_Value {
			get {
				return m_UlDl_Value;
			}
		}
		public System.Windows.Forms.Label SigBDCM_Value {
			get {
				return m_SigBDCM_Value;
			}
		}
		public System.Windows.Forms.Label SigBDCM_label {
			get {
				return m_SigBDCM_label;
			}
		}
		public System.Windows.Forms.Label BssColor_Value {
			get {
				return m_BssColor_Value;
			}
		}
		public System.Windows.Forms.Label BssColor_label {
			get {
				return m_BssColor_label;
			}
		}
		public System.Windows.Forms.Label SpatialReuse_Value {
			get {
				return m_SpatialReuse_Value;
			}
		}
		public System.Windows.Forms.Label SpatialReuse_label {
			get {
				return m_SpatialReuse_label;
			}
		}
		public System.Windows.Forms.Label GILTFSize_Value {
			get {
				return m_GILTFSize_Value;
			}
		}
		public System.Windows.Forms.Label GILTFSize_label {
			get {
				return m_GILTFSize_label;
			}
		}
		public System.Windows.Forms.Label TxopDuration_Value {
			get {
				return m_TxopDuration_Value;
			}
		}
		public System.Windows.Forms.Label TxopDuration_label {
			get {
				return m_TxopDuration_label;
			}
		}
		public System.Windows.Forms.Label NumOfSigBSymbols_Value {
			get {
				return m_NumOfSigBSymbols_Value;
			}
		}
		public System.Windows.Forms.Label NumOfSigBSymbols_label {
			get {
				return m_NumOfSigBSymbols_label;
			}
		}
		public System.Windows.Forms.Label PEDisambiguity_Value {
			get {
				return m_PEDisambiguity_Value;
			}
		}
		public System.Windows.Forms.Label PEDisambiguity_label {
			get {
				return m_PEDisambiguity_label;
			}
		}
		public System.Windows.Forms.Label SigBCompression_Value {
			get {
				return m_SigBCompression_Value;
			}
		}
		public System.Windows.Forms.Label SigBCompression_label {
			get {
				return m_SigBCompression_label;
			}
		}
		public System.Windows.Forms.Label LDPCExtraSymbols_Value {
			get {
				return m_LDPCExtraSymbols_Value;
			}
		}
		public System.Windows.Forms.Label LDPCExtraSymbols_label {
			get {
				return m_LDPCExtraSymbols_label;
			}
		}
		public System.Windows.Forms.Label PreFECPaddingFactor_Value {
			get {
				return m_PreFECPaddingFactor_Value;
			}
		}
		public System.Windows.Forms.Label PreFECPaddingFactor_label {
			get {
				return m_PreFECPaddingFactor_label;
			}
		}
		/// <summary>
		/// Only the value labels of the L-SIG row are exposed; their captions, the unit label and
		/// the heading keep the text set by InitializeComponent.
		/// </summary>
		public System.Windows.Forms.Label LSigTail_Display {
			get {
				return m_LSigTail_Display;
			}
		}
		public System.Windows.Forms.Label LParity_Display {
			get {
				return m_LParity_Display;
			}
		}
		public System.Windows.Forms.Label LDataLen_Display {
			get {
				return m_LDataLen_Display;
			}
		}
		public System.Windows.Forms.Label LSigReserved_Display {
			get {
				return m_LSigReserved_Display;
			}
		}
		public System.Windows.Forms.Label LDataRate_Display {
			get {
				return m_LDataRate_Display;
			}
		}
		public System.Windows.Forms.Label PEDuration_Value {
			get {
				return m_PEDuration_Value;
			}
		}
		/// <summary>
		/// The property name ends in lowercase "label" while its field ends in "_Label"; the getter
		/// still returns m_PEDuration_Label.
		/// </summary>
		public System.Windows.Forms.Label PEDuration_label {
			get {
				return m_PEDuration_Label;
			}
		}

		/// <summary>
		/// The labels must exist before any accessor is used, so InitializeComponent runs first
		/// here.
		/// </summary>
		public WlanAXMuSigAGraph ()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

		#region Event Handlers

		#endregion

		#region Public Functions
		#endregion

		#region Private Functions

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit Dispose; a call with disposing false
			// skips this branch.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// base.Dispose runs on both paths; as a Control it also disposes the labels held in
			// Controls.
			base.Dispose( disposing );
		}

		#region Designer Functions

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			m_STBC_Value = new Label();
			m_STBC_Label = new Label();
			m_CRC_Value = new Label();
			m_CRC_Label = new Label();
			m_HELTFSymbols_Value = new Label();
			m_HELTFSymbols_Label = new Label();
			m_Bandwidth_Value = new Label();
			m_Bandwidth_Label = new Label();
			m_Tail_label = new Label();
			m_Tail_Value = new Label();
			m_SigBMCS_Value = new Label();
			m_SigBMCS_Label = new Label();
			m_Doppler_Value = new Label();
			m_Doppler_Label = new Label();
			m_SigInfo_Label = new Label();
			m_UlDl_label = new Label();
			m_UlDl_Value = new Label();
			m_SigBDCM_Value = new Label();
			m_SigBDCM_label = new Label();
			m_BssColor_Value = new Label();
			m_BssColor_label = new Label();
			m_SpatialReuse_Value = new Label();
			m_SpatialReuse_label = new Label();
			m_GILTFSize_Value = new Label();
			m_GILTFSize_label = new Label();
			m_TxopDuration_Value = new Label();
			m_TxopDuration_label = new Label();
			m_NumOfSigBSymbols_Value = new Label();
			m_NumOfSigBSymbols_label = new Label();
			m_PEDisambiguity_Value = new Label();
			m_PEDisambiguity_label = new Label();
			m_SigBCompression_Value = new Label();
			m_SigBCompression_label = new Label();
			m_LDPCExtraSymbols_Value = new Label();
			m_LDPCExtraSymbols_label = new Label();
			m_PreFECPaddingFactor_Value = new Label();
			m_PreFECPaddingFactor_label = new Label();
			m_DataRateUnit_Label = new Label();
			m_LSigTail_Display = new Label();
			m_LSigTail_Label = new Label();
			m_LParity_Display = new Label();
			m_LParity_Label = new Label();
			m_LDataLen_Display = new Label();
			m_LDataLen_Label = new Label();
			m_LSigReserved_Display = new Label();
			m_LSigReserved_Label = new Label();
			m_LDataRate_Display = new Label();
			m_LDataRate_Label = new Label();
			m_OfdmLSigInfo_Label = new Label();
			m_PEDuration_Label = new Label();
			m_PEDuration_Value = new Label();
			SuspendLayout();
			// 
			// m_STBC_Value
			// 
			m_STBC_Value.BackColor = Color.Transparent;
			m_STBC_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_STBC_Value.ForeColor = Color.White;
			m_STBC_Value.Location = new Point(289, 155);
			m_STBC_Value.Name = "m_STBC_Value";
			m_STBC_Value.Size = new Size(41, 32);
			m_STBC_Value.TabIndex = 20;
			m_STBC_Value.Text = "0\r\n";
			// 
			// m_STBC_Label
			// 
			m_STBC_Label.BackColor = Color.Transparent;
			m_STBC_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_STBC_Label.ForeColor = Color.White;
			m_STBC_Label.Location = new Point(226, 156);
			m_STBC_Label.Name = "m_STBC_Label";
			m_STBC_Label.Size = new Size(104, 32);
			m_STBC_Label.TabIndex = 19;
			m_STBC_Label.Text = "STBC:";
			// 
			// m_CRC_Value
			// 
			m_CRC_Value.BackColor = Color.Transparent;
			m_CRC_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_CRC_Value.ForeColor = Color.White;
			m_CRC_Value.Location = new Point(303, 195);
			m_CRC_Value.Name = "m_CRC_Value";
			m_CRC_Value.Size = new Size(45, 32);
			m_CRC_Value.TabIndex = 40;
			m_CRC_Value.Text = "0x0";
			// 
			// m_CRC_Label
			// 
			m_CRC_Label.BackColor = Color.Transparent;
			m_CRC_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_CRC_Label.ForeColor = Color.White;
			m_CRC_Label.Location = new Point(225, 195);
			m_CRC_Label.Name = "m_CRC_Label";
			m_CRC_Label.Size = new Size(92, 32);
			m_CRC_Label.TabIndex = 39;
			m_CRC_Label.Text = "CRC:";
			// 
			// m_HELTFSymbols_Value
			// 
			m_HELTFSymbols_Value.BackColor = Color.Transparent;
			m_HELTFSymbols_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_HELTFSymbols_Value.ForeColor = Color.White;
			m_HELTFSymbols_Value.Location = new Point(779, 121);
			m_HELTFSymbols_Value.Name = "m_HELTFSymbols_Value";
			m_HELTFSymbols_Value.Size = new Size(86, 32);
			m_HELTFSymbols_Value.TabIndex = 38;
			m_HELTFSymbols_Value.Text = "0";
			// 
			// m_HELTFSymbols_Label
			// 
			m_HELTFSymbols_Label.BackColor = Color.Transparent;
			m_HELTFSymbols_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_HELTFSymbols_Label.ForeColor = Color.White;
			m_HELTFSymbols_Label.Location = new Point(530, 121);
			m_HELTFSymbols_Label.Name = "m_HELTFSymbols_Label";
			m_HELTFSymbols_Label.Size = new Size(244, 32);
			m_HELTFSymbols_Label.TabIndex = 37;
			m_HELTFSymbols_Label.Text = "Number of HE-LTF Symbols:";
			// 
			// m_Bandwidth_Value
			// 
			m_Bandwidth_Value.BackColor = Color.Transparent;
			m_Bandwidth_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_Bandwidth_Value.ForeColor = Color.White;
			m_Bandwidth_Value.Location = new Point(645, 43);
			m_Bandwidth_Value.Name = "m_Bandwidth_Value";
			m_Bandwidth_Value.Size = new Size(42, 32);
			m_Bandwidth_Value.TabIndex = 36;
			m_Bandwidth_Value.Text = "0";
			// 
			// m_Bandwidth_Label
			// 
			m_Bandwidth_Label.BackColor = Color.Transparent;
			m_Bandwidth_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_Bandwidth_Label.ForeColor = Color.White;
			m_Bandwidth_Label.Location = new Point(529, 43);
			m_Bandwidth_Label.Name = "m_Bandwidth_Label";
			m_Bandwidth_Label.Size = new Size(108, 32);
			m_Bandwidth_Label.TabIndex = 35;
			m_Bandwidth_Label.Text = "Bandwidth:";
			// 
			// m_Tail_label
			// 
			m_Tail_label.BackColor = Color.Transparent;
			m_Tail_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_Tail_label.ForeColor = Color.White;
			m_Tail_label.Location = new Point(358, 195);
			m_Tail_label.Name = "m_Tail_label";
			m_Tail_label.Size = new Size(92, 32);
			m_Tail_label.TabIndex = 53;
			m_Tail_label.Text = "Tail:";
			// 
			// m_Tail_Value
			// 
			m_Tail_Value.BackColor = Color.Transparent;
			m_Tail_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_Tail_Value.ForeColor = Color.White;
			m_Tail_Value.Location = new Point(441, 195);
			m_Tail_Value.Name = "m_Tail_Value";
			m_Tail_Value.Size = new Size(71, 32);
			m_Tail_Value.TabIndex = 54;
			m_Tail_Value.Text = "0x0";
			// 
			// m_SigBMCS_Value
			// 
			m_SigBMCS_Value.BackColor = Color.Transparent;
			m_SigBMCS_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_SigBMCS_Value.ForeColor = Color.White;
			m_SigBMCS_Value.Location = new Point(219, 44);
			m_SigBMCS_Value.Name = "m_SigBMCS_Value";
			m_SigBMCS_Value.Size = new Size(47, 32);
			m_SigBMCS_Value.TabIndex = 56;
			m_SigBMCS_Value.Text = "0";
			// 
			// m_SigBMCS_Label
			// 
			m_SigBMCS_Label.AccessibleDescription = "Not";
			m_SigBMCS_Label.BackColor = Color.Transparent;
			m_SigBMCS_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_SigBMCS_Label.ForeColor = Color.White;
			m_SigBMCS_Label.Location = new Point(120, 44);
			m_SigBMCS_Label.Name = "m_SigBMCS_Label";
			m_SigBMCS_Label.Size = new Size(100, 32);
			m_SigBMCS_Label.TabIndex = 55;
			m_SigBMCS_Label.Text = "SIGB MCS:";
			// 
			// m_Doppler_Value
			// 
			m_Doppler_Value.BackColor = Color.Transparent;
			m_Doppler_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_Doppler_Value.ForeColor = Color.White;
			m_Doppler_Value.Location = new Point(248, 122);
			m_Doppler_Value.Name = "m_Doppler_Value";
			m_Doppler_Value.Size = new Size(53, 32);
			m_Doppler_Value.TabIndex = 79;
			m_Doppler_Value.Text = "0";
			// 
			// m_Doppler_Label
			// 
			m_Doppler_Label.AccessibleDescription = "Not";
			m_Doppler_Label.BackColor = Color.Transparent;
			m_Doppler_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_Doppler_Label.ForeColor = Color.White;
			m_Doppler_Label.Location = new Point(161, 121);
			m_Doppler_Label.Name = "m_Doppler_Label";
			m_Doppler_Label.Size = new Size(82, 32);
			m_Doppler_Label.TabIndex = 78;
			m_Doppler_Label.Text = "Doppler:";
			// 
			// m_SigInfo_Label
			// 
			m_SigInfo_Label.BackColor = Color.Transparent;
			m_SigInfo_Label.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_SigInfo_Label.ForeColor = Color.White;
			m_SigInfo_Label.Location = new Point(12, 12);
			m_SigInfo_Label.Name = "m_SigInfo_Label";
			m_SigInfo_Label.Size = new Size(307, 32);
			m_SigInfo_Label.TabIndex = 14;
			m_SigInfo_Label.Text = "MU SIG-A Fields";
			// 
			// m_UlDl_label
			// 
			m_UlDl_label.BackColor = Color.Transparent;
			m_UlDl_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_UlDl_label.ForeColor = Color.White;
			m_UlDl_label.Location = new Point(12, 44);
			m_UlDl_label.Name = "m_UlDl_label";
			m_UlDl_label.Size = new Size(81, 32);
			m_UlDl_label.TabIndex = 81;
			m_UlDl_label.Text = "UL/DL:";
			// 
			// m_UlDl_Value
			// 
			m_UlDl_Value.BackColor = Color.Transparent;
			m_UlDl_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_UlDl_Value.ForeColor = Color.White;
			m_UlDl_Value.Location = new Point(80, 44);
			m_UlDl_Value.Name = "m_UlDl_Value";
			m_UlDl_Value.Size = new Size(32, 32);
			m_UlDl_Value.TabIndex = 82;
			m_UlDl_Value.Text = "DL";
			// 
			// m_SigBDCM_Value
			// 
			m_SigBDCM_Value.BackColor = Color.Transparent;
			m_SigBDCM_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_SigBDCM_Value.ForeColor = Color.White;
			m_SigBDCM_Value.Location = new Point(354, 43);
			m_SigBDCM_Value.Name = "m_SigBDCM_Value";
			m_SigBDCM_Value.Size = new Size(31, 32);
			m_SigBDCM_Value.TabIndex = 84;
			m_SigBDCM_Value.Text = "0";
			// 
			// m_SigBDCM_label
			// 
			m_SigBDCM_label.AccessibleDescription = "Not";
			m_SigBDCM_label.BackColor = Color.Transparent;
			m_SigBDCM_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_SigBDCM_label.ForeColor = Color.White;
			m_SigBDCM_label.Location = new Point(247, 43);
			m_SigBDCM_label.Name = "m_SigBDCM_label";
			m_SigBDCM_label.Size = new Size(106, 32);
			m_SigBDCM_label.TabIndex = 83;
			m_SigBDCM_label.Text = "SIGB DCM:";
			// 
			// m_BssColor_Value
			// 
			m_BssColor_Value.BackColor = Color.Transparent;
			m_BssColor_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_BssColor_Value.ForeColor = Color.White;
			m_BssColor_Value.Location = new Point(495, 43);
			m_BssColor_Value.Name = "m_BssColor_Value";
			m_BssColor_Value.Size = new Size(37, 32);
			m_BssColor_Value.TabIndex = 86;
			m_BssColor_Value.Text = "0";
			// 
			// m_BssColor_label
			// 
			m_BssColor_label.AccessibleDescription = "Not";
			m_BssColor_label.BackColor = Color.Transparent;
			m_BssColor_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_BssColor_label.ForeColor = Color.White;
			m_BssColor_label.Location = new Point(391, 43);
			m_BssColor_label.Name = "m_BssColor_label";
			m_BssColor_label.Size = new Size(98, 32);
			m_BssColor_label.TabIndex = 85;
			m_BssColor_label.Text = "BSS Color:";
			// 
			// m_SpatialReuse_Value
			// 
			m_SpatialReuse_Value.BackColor = Color.Transparent;
			m_SpatialReuse_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_SpatialReuse_Value.ForeColor = Color.White;
			m_SpatialReuse_Value.Location = new Point(134, 80);
			m_SpatialReuse_Value.Name = "m_SpatialReuse_Value";
			m_SpatialReuse_Value.Size = new Size(48, 32);
			m_SpatialReuse_Value.TabIndex = 88;
			m_SpatialReuse_Value.Text = "n/a";
			// 
			// m_SpatialReuse_label
			// 
			m_SpatialReuse_label.AccessibleDescription = "Not";
			m_SpatialReuse_label.BackColor = Color.Transparent;
			m_SpatialReuse_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_SpatialReuse_label.ForeColor = Color.White;
			m_SpatialReuse_label.Location = new Point(12, 80);
			m_SpatialReuse_label.Name = "m_SpatialReuse_label";
			m_SpatialReuse_label.Size = new Size(122, 32);
			m_SpatialReuse_label.TabIndex = 87;
			m_SpatialReuse_label.Text = "Spatial Reuse:";
			// 
			// m_GILTFSize_Value
			// 
			m_GILTFSize_Value.BackColor = Color.Transparent;
			m_GILTFSize_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_GILTFSize_Value.ForeColor = Color.White;
			m_GILTFSize_Value.Location = new Point(134, 121);
			m_GILTFSize_Value.Name = "m_GILTFSize_Value";
			m_GILTFSize_Value.Size = new Size(30, 32);
			m_GILTFSize_Value.TabIndex = 90;
			m_GILTFSize_Value.Text = "0";
			// 
			// m_GILTFSize_label
			// 
			m_GILTFSize_label.AccessibleDescription = "Not";
			m_GILTFSize_label.BackColor = Color.Transparent;
			m_GILTFSize_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_GILTFSize_label.ForeColor = Color.White;
			m_GILTFSize_label.Location = new Point(12, 121);
			m_GILTFSize_label.Name = "m_GILTFSize_label";
			m_GILTFSize_label.Size = new Size(122, 32);
			m_GILTFSize_label.TabIndex = 89;
			m_GILTFSize_label.Text = "GI+LTF Size:";
			// 
			// m_TxopDuration_Value
			// 
			m_TxopDuration_Value.BackColor = Color.Transparent;
			m_TxopDuration_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_TxopDuration_Value.ForeColor = Color.White;
			m_TxopDuration_Value.Location = new Point(431, 121);
			m_TxopDuration_Value.Name = "m_TxopDuration_Value";
			m_TxopDuration_Value.Size = new Size(67, 32);
			m_TxopDuration_Value.TabIndex = 92;
			m_TxopDuration_Value.Text = "0 us";
			// 
			// m_TxopDuration_label
			// 
			m_TxopDuration_label.AccessibleDescription = "Not";
			m_TxopDuration_label.BackColor = Color.Transparent;
			m_TxopDuration_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_TxopDuration_label.ForeColor = Color.White;
			m_TxopDuration_label.Location = new Point(283, 121);
			m_TxopDuration_label.Name = "m_TxopDuration_label";
			m_TxopDuration_label.Size = new Size(142, 32);
			m_TxopDuration_label.TabIndex = 91;
			m_TxopDuration_label.Text = "TXOP Duration:";
			// 
			// m_NumOfSigBSymbols_Value
			// 
			m_NumOfSigBSymbols_Value.BackColor = Color.Transparent;
			m_NumOfSigBSymbols_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_NumOfSigBSymbols_Value.ForeColor = Color.White;
			m_NumOfSigBSymbols_Value.Location = new Point(559, 80);
			m_NumOfSigBSymbols_Value.Name = "m_NumOfSigBSymbols_Value";
			m_NumOfSigBSymbols_Value.Size = new Size(48, 32);
			m_NumOfSigBSymbols_Value.TabIndex = 96;
			m_NumOfSigBSymbols_Value.Text = "0";
			// 
			// m_NumOfSigBSymbols_label
			// 
			m_NumOfSigBSymbols_label.AccessibleDescription = "Not";
			m_NumOfSigBSymbols_label.BackColor = Color.Transparent;
			m_NumOfSigBSymbols_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_NumOfSigBSymbols_label.ForeColor = Color.White;
			m_NumOfSigBSymbols_label.Location = new Point(174, 80);
			m_NumOfSigBSymbols_label.Name = "m_NumOfSigBSymbols_label";
			m_NumOfSigBSymbols_label.Size = new Size(366, 32);
			m_NumOfSigBSymbols_label.TabIndex = 95;
			m_NumOfSigBSymbols_label.Text = "Num of SIGB Symbols Or MU-MIMO Users:";
			// 
			// m_PEDisambiguity_Value
			// 
			m_PEDisambiguity_Value.BackColor = Color.Transparent;
			m_PEDisambiguity_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_PEDisambiguity_Value.ForeColor = Color.White;
			m_PEDisambiguity_Value.Location = new Point(164, 195);
			m_PEDisambiguity_Value.Name = "m_PEDisambiguity_Value";
			m_PEDisambiguity_Value.Size = new Size(54, 32);
			m_PEDisambiguity_Value.TabIndex = 100;
			m_PEDisambiguity_Value.Text = "0";
			// 
			// m_PEDisambiguity_label
			// 
			m_PEDisambiguity_label.BackColor = Color.Transparent;
			m_PEDisambiguity_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_PEDisambiguity_label.ForeColor = Color.White;
			m_PEDisambiguity_label.Location = new Point(16, 193);
			m_PEDisambiguity_label.Name = "m_PEDisambiguity_label";
			m_PEDisambiguity_label.Size = new Size(150, 32);
			m_PEDisambiguity_label.TabIndex = 99;
			m_PEDisambiguity_label.Text = "PE Disambiguity:";
			// 
			// m_SigBCompression_Value
			// 
			m_SigBCompression_Value.BackColor = Color.Transparent;
			m_SigBCompression_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_SigBCompression_Value.ForeColor = Color.White;
			m_SigBCompression_Value.Location = new Point(779, 80);
			m_SigBCompression_Value.Name = "m_SigBCompression_Value";
			m_SigBCompression_Value.Size = new Size(31, 32);
			m_SigBCompression_Value.TabIndex = 102;
			m_SigBCompression_Value.Text = "0";
			// 
			// m_SigBCompression_label
			// 
			m_SigBCompression_label.AccessibleDescription = "Not";
			m_SigBCompression_label.BackColor = Color.Transparent;
			m_SigBCompression_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_SigBCompression_label.ForeColor = Color.White;
			m_SigBCompression_label.Location = new Point(601, 80);
			m_SigBCompression_label.Name = "m_SigBCompression_label";
			m_SigBCompression_label.Size = new Size(161, 32);
			m_SigBCompression_label.TabIndex = 101;
			m_SigBCompression_label.Text = "SIGB Compression:";
			// 
			// m_LDPCExtraSymbols_Value
			// 
			m_LDPCExtraSymbols_Value.BackColor = Color.Transparent;
			m_LDPCExtraSymbols_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_LDPCExtraSymbols_Value.ForeColor = Color.White;
			m_LDPCExtraSymbols_Value.Location = new Point(200, 156);
			m_LDPCExtraSymbols_Value.Name = "m_LDPCExtraSymbols_Value";
			m_LDPCExtraSymbols_Value.Size = new Size(20, 32);
			m_LDPCExtraSymbols_Value.TabIndex = 104;
			m_LDPCExtraSymbols_Value.Text = "0";
			// 
			// m_LDPCExtraSymbols_label
			// 
			m_LDPCExtraSymbols_label.BackColor = Color.Transparent;
			m_LDPCExtraSymbols_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_LDPCExtraSymbols_label.ForeColor = Color.White;
			m_LDPCExtraSymbols_label.Location = new Point(12, 156);
			m_LDPCExtraSymbols_label.Name = "m_LDPCExtraSymbols_label";
			m_LDPCExtraSymbols_label.Size = new Size(182, 32);
			m_LDPCExtraSymbols_label.TabIndex = 103;
			m_LDPCExtraSymbols_label.Text = "LDPC Extra Symbols:";
			// 
			// m_PreFECPaddingFactor_Value
			// 
			m_PreFECPaddingFactor_Value.BackColor = Color.Transparent;
			m_PreFECPaddingFactor_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_PreFECPaddingFactor_Value.ForeColor = Color.White;
			m_PreFECPaddingFactor_Value.Location = new Point(541, 157);
			m_PreFECPaddingFactor_Value.Name = "m_PreFECPaddingFactor_Value";
			m_PreFECPaddingFactor_Value.Size = new Size(20, 32);
			m_PreFECPaddingFactor_Value.TabIndex = 106;
			m_PreFECPaddingFactor_Value.Text = "0";
			// 
			// m_PreFECPaddingFactor_label
			// 
			m_PreFECPaddingFactor_label.BackColor = Color.Transparent;
			m_PreFECPaddingFactor_label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_PreFECPaddingFactor_label.ForeColor = Color.White;
			m_PreFECPaddingFactor_label.Location = new Point(332, 155);
			m_PreFECPaddingFactor_label.Name = "m_PreFECPaddingFactor_label";
			m_PreFECPaddingFactor_label.Size = new Size(208, 32);
			m_PreFECPaddingFactor_label.TabIndex = 105;
			m_PreFECPaddingFactor_label.Text = "Pre-FEC Padding Factor:";
			// 
			// m_DataRateUnit_Label
			// 
			m_DataRateUnit_Label.BackColor = Color.Transparent;
			m_DataRateUnit_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_DataRateUnit_Label.ForeColor = Color.White;
			m_DataRateUnit_Label.Location = new Point(100, 270);
			m_DataRateUnit_Label.Name = "m_DataRateUnit_Label";
			m_DataRateUnit_Label.Size = new Size(68, 32);
			m_DataRateUnit_Label.TabIndex = 118;
			m_DataRateUnit_Label.Text = "MBits/s";
			// 
			// m_LSigTail_Display
			// 
			m_LSigTail_Display.BackColor = Color.Transparent;
			m_LSigTail_Display.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_LSigTail_Display.ForeColor = Color.White;
			m_LSigTail_Display.Location = new Point(708, 270);
			m_LSigTail_Display.Name = "m_LSigTail_Display";
			m_LSigTail_Display.Size = new Size(115, 32);
			m_LSigTail_Display.TabIndex = 117;
			m_LSigTail_Display.Text = "0x0";
			// 
			// m_LSigTail_Label
			// 
			m_LSigTail_Label.AccessibleDescription = "Not";
			m_LSigTail_Label.BackColor = Color.Transparent;
			m_LSigTail_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_LSigTail_Label.ForeColor = Color.White;
			m_LSigTail_Label.Location = new Point(649, 270);
			m_LSigTail_Label.Name = "m_LSigTail_Label";
			m_LSigTail_Label.Size = new Size(53, 32);
			m_LSigTail_Label.TabIndex = 116;
			m_LSigTail_Label.Text = "Tail:";
			// 
			// m_LParity_Display
			// 
			m_LParity_Display.BackColor = Color.Transparent;
			m_LParity_Display.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_LParity_Display.ForeColor = Color.White;
			m_LParity_Display.Location = new Point(581, 270);
			m_LParity_Display.Name = "m_LParity_Display";
			m_LParity_Display.Size = new Size(56, 32);
			m_LParity_Display.TabIndex = 115;
			m_LParity_Display.Text = "1";
			// 
			// m_LParity_Label
			// 
			m_LParity_Label.BackColor = Color.Transparent;
			m_LParity_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_LParity_Label.ForeColor = Color.White;
			m_LParity_Label.Location = new Point(492, 270);
			m_LParity_Label.Name = "m_LParity_Label";
			m_LParity_Label.Size = new Size(112, 32);
			m_LParity_Label.TabIndex = 114;
			m_LParity_Label.Text = "Parity:";
			// 
			// m_LDataLen_Display
			// 
			m_LDataLen_Display.BackColor = Color.Transparent;
			m_LDataLen_Display.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_LDataLen_Display.ForeColor = Color.White;
			m_LDataLen_Display.Location = new Point(417, 270);
			m_LDataLen_Display.Name = "m_LDataLen_Display";
			m_LDataLen_Display.Size = new Size(71, 32);
			m_LDataLen_Display.TabIndex = 113;
			m_LDataLen_Display.Text = "255";
			// 
			// m_LDataLen_Label
			// 
			m_LDataLen_Label.BackColor = Color.Transparent;
			m_LDataLen_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_LDataLen_Label.ForeColor = Color.White;
			m_LDataLen_Label.Location = new Point(328, 270);
			m_LDataLen_Label.Name = "m_LDataLen_Label";
			m_LDataLen_Label.Size = new Size(59, 32);
			m_LDataLen_Label.TabIndex = 112;
			m_LDataLen_Label.Text = "Len:";
			// 
			// m_LSigReserved_Display
			// 
			m_LSigReserved_Display.BackColor = Color.Transparent;
			m_LSigReserved_Display.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_LSigReserved_Display.ForeColor = Color.White;
			m_LSigReserved_Display.Location = new Point(271, 270);
			m_LSigReserved_Display.Name = "m_LSigReserved_Display";
			m_LSigReserved_Display.Size = new Size(85, 32);
			m_LSigReserved_Display.TabIndex = 111;
			m_LSigReserved_Display.Text = "0";
			// 
			// m_LSigReserved_Label
			// 
			m_LSigReserved_Label.BackColor = Color.Transparent;
			m_LSigReserved_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_LSigReserved_Label.ForeColor = Color.White;
			m_LSigReserved_Label.Location = new Point(174, 270);
			m_LSigReserved_Label.Name = "m_LSigReserved_Label";
			m_LSigReserved_Label.Size = new Size(98, 32);
			m_LSigReserved_Label.TabIndex = 110;
			m_LSigReserved_Label.Text = "Reserved:";
			// 
			// m_LDataRate_Display
			// 
			m_LDataRate_Display.BackColor = Color.Transparent;
			m_LDataRate_Display.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_LDataRate_Display.ForeColor = Color.White;
			m_LDataRate_Display.Location = new Point(62, 270);
			m_LDataRate_Display.Name = "m_LDataRate_Display";
			m_LDataRate_Display.Size = new Size(54, 32);
			m_LDataRate_Display.TabIndex = 109;
			m_LDataRate_Display.Text = "-999";
			// 
			// m_LDataRate_Label
			// 
			m_LDataRate_Label.BackColor = Color.Transparent;
			m_LDataRate_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_LDataRate_Label.ForeColor = Color.White;
			m_LDataRate_Label.Location = new Point(12, 270);
			m_LDataRate_Label.Name = "m_LDataRate_Label";
			m_LDataRate_Label.Size = new Size(63, 32);
			m_LDataRate_Label.TabIndex = 108;
			m_LDataRate_Label.Text = "Rate:";
			// 
			// m_OfdmLSigInfo_Label
			// 
			m_OfdmLSigInfo_Label.BackColor = Color.Transparent;
			m_OfdmLSigInfo_Label.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_OfdmLSigInfo_Label.ForeColor = Color.White;
			m_OfdmLSigInfo_Label.Location = new Point(12, 238);
			m_OfdmLSigInfo_Label.Name = "m_OfdmLSigInfo_Label";
			m_OfdmLSigInfo_Label.Size = new Size(207, 32);
			m_OfdmLSigInfo_Label.TabIndex = 107;
			m_OfdmLSigInfo_Label.Text = "OFDM L-Sig Info";
			// 
			// m_PEDuration_Label
			// 
			m_PEDuration_Label.BackColor = Color.Transparent;
			m_PEDuration_Label.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
			m_PEDuration_Label.ForeColor = Color.White;
			m_PEDuration_Label.Location = new Point(497, 195);
			m_PEDuration_Label.Name = "m_PEDuration_Label";
			m_PEDuration_Label.Size = new Size(150, 32);
			m_PEDuration_Label.TabIndex = 119;
			m_PEDuration_Label.Text = "PE Duration:";
			// 
			// m_PEDuration_Value
			// 
			m_PEDuration_Value.BackColor = Color.Transparent;
			m_PEDuration_Value.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
			m_PEDuration_Value.ForeColor = Color.White;
			m_PEDuration_Value.Location = new Point(620, 193);
			m_PEDuration_Value.Name = "m_PEDuration_Value";
			m_PEDuration_Value.Size = new Size(92, 32);
			m_PEDuration_Value.TabIndex = 120;
			m_PEDuration_Value.Text = "0 us";
			// 
			// WlanAXMuSigAGraph
			// 
			BackColor = Color.Black;
			Controls.Add(m_PEDuration_Value);
			Controls.Add(m_PEDuration_Label);
			Controls.Add(m_DataRateUnit_Label);
			Controls.Add(m_LSigTail_Display);
			Controls.Add(m_LSigTail_Label);
			Controls.Add(m_LParity_Display);
			Controls.Add(m_LParity_Label);
			Controls.Add(m_LDataLen_Display);
			Controls.Add(m_LDataLen_Label);
			Controls.Add(m_LSigReserved_Display);
			Controls.Add(m_LSigReserved_Label);
			Controls.Add(m_LDataRate_Display);
			Controls.Add(m_LDataRate_Label);
			Controls.Add(m_OfdmLSigInfo_Label);
			Controls.Add(m_PreFECPaddingFactor_Value);
			Controls.Add(m_PreFECPaddingFactor_label);
			Controls.Add(m_LDPCExtraSymbols_Value);
			Controls.Add(m_LDPCExtraSymbols_label);
			Controls.Add(m_SigBCompression_Value);
			Controls.Add(m_SigBCompression_label);
			Controls.Add(m_PEDisambiguity_Value);
			Controls.Add(m_PEDisambiguity_label);
			Controls.Add(m_NumOfSigBSymbols_Value);
			Controls.Add(m_NumOfSigBSymbols_label);
			Controls.Add(m_TxopDuration_Value);
			Controls.Add(m_TxopDuration_label);
			Controls.Add(m_GILTFSize_Value);
			Controls.Add(m_GILTFSize_label);
			Controls.Add(m_SpatialReuse_Value);
			Controls.Add(m_SpatialReuse_label);
			Controls.Add(m_BssColor_Value);
			Controls.Add(m_BssColor_label);
			Controls.Add(m_SigBDCM_Value);
			Controls.Add(m_SigBDCM_label);
			Controls.Add(m_UlDl_Value);
			Controls.Add(m_UlDl_label);
			Controls.Add(m_Doppler_Value);
			Controls.Add(m_Doppler_Label);
			Controls.Add(m_SigBMCS_Value);
			Controls.Add(m_SigBMCS_Label);
			Controls.Add(m_Tail_Value);
			Controls.Add(m_Tail_label);
			Controls.Add(m_CRC_Value);
			Controls.Add(m_CRC_Label);
			Controls.Add(m_HELTFSymbols_Value);
			Controls.Add(m_HELTFSymbols_Label);
			Controls.Add(m_Bandwidth_Value);
			Controls.Add(m_Bandwidth_Label);
			Controls.Add(m_STBC_Value);
			Controls.Add(m_STBC_Label);
			Controls.Add(m_SigInfo_Label);
			DirtyMarkerFont = new Font("Arial", 30F);
			Name = "WlanAXMuSigAGraph";
			Size = new Size(850, 366);
			ResumeLayout(false);
		}
		#endregion
		#endregion
	}
}
