/*
 * Builds a fixed-layout, white-on-black panel of caption and value labels for three groups of
 * header fields: VHT-SigA, VHT-SigB and L-Sig. The constructor runs InitializeComponent, which
 * creates every label and sets its font, position, size and placeholder text while layout is
 * suspended. The panel only writes these design-time placeholders. Other code reads each value
 * label through a read-only property and sets its Text. Dispose releases the components container
 * before handing off to the base control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.SA.UI;
using Agilent.SA.Vsa;
using Agilent.SA.Plugin;
using Agilent.SA.DataTypes;
using Agilent.Cdf.CS;
using Agilent.SA.Analyzer;
using Agilent.SA.Services;
using Agilent.SA.ApplicationFramework;
using Agilent.TMFramework.InstrumentIO;
using Agilent.TMFramework.InstrumentLab;
using Agilent.TMFramework.InstrConfigInterfaces;
using Agilent.TMFramework.Data;
using Agilent.SA.Licensing;
using Agilent.TMFramework.DataCaptureModel.Implementation;
using Agilent.SA.MiscArea;
using Agilent.TMFramework.InstConfigModel;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Inherits from MetricsDisplayBase, which supplies the DirtyMarkerFont that
	/// InitializeComponent sets.
	/// </summary>
	public class WlanVHTLsigGraph : MetricsDisplayBase
	{
		/// <summary>
		/// InitializeComponent never assigns this, so the null check in Dispose skips it. The
		/// labels are disposed as child controls of the panel instead.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Heading for the SigA group at the top left, one font step larger than the field labels.
		/// </summary>
		private System.Windows.Forms.Label m_OFDMVHTASigInfo_Label;

		private System.Windows.Forms.Label m_BW_Display;

		private System.Windows.Forms.Label m_BW_Label;

		private System.Windows.Forms.Label m_Reserved_Display;

		private System.Windows.Forms.Label m_Reserved_Label;

		private System.Windows.Forms.Label m_STBC_Display;

		private System.Windows.Forms.Label m_STBC_Label;

		private System.Windows.Forms.Label m_GroupID_Display;

		private System.Windows.Forms.Label m_GroupID_Label;

		private System.Windows.Forms.Label m_Nsts_Display;

		private System.Windows.Forms.Label m_Nsts_Label;

		private System.Windows.Forms.Label m_ShortGI_Display;

		private System.Windows.Forms.Label m_ShortGI_Label;

		private System.Windows.Forms.Label m_Coding_Display;

		private System.Windows.Forms.Label m_Coding_Label;

		private System.Windows.Forms.Label m_Reserved2_Display;

		private System.Windows.Forms.Label m_Reserved2_Label;

		private System.Windows.Forms.Label m_TXOP_Display;

		private System.Windows.Forms.Label m_TXOP_Label;

		private System.Windows.Forms.Label m_CRC_Display;

		private System.Windows.Forms.Label m_CRC_Label;

		/// <summary>
		/// The value field's spelling differs from its caption field m_Reserved3_Label and matches
		/// its property and Name, so a search for one will not find the other.
		/// </summary>
		private System.Windows.Forms.Label m_Reserverd3_Display;

		private System.Windows.Forms.Label m_Reserved3_Label;

		private System.Windows.Forms.Label m_Beamformed_Display;

		private System.Windows.Forms.Label m_Beamformed_Label;

		/// <summary>
		/// Caption for the SigA Tail value; note the lowercase "label" suffix, unlike the other
		/// captions.
		/// </summary>
		private System.Windows.Forms.Label m_Tail_label;

		private System.Windows.Forms.Label m_Tail_Display;

		private System.Windows.Forms.Label m_MCS_Display;

		private System.Windows.Forms.Label m_MCS_Label;

		/// <summary>
		/// Fixed unit text placed after the L-Sig rate value; no property exposes it.
		/// </summary>
		private System.Windows.Forms.Label m_DataRateUnit_Label;

		private System.Windows.Forms.Label m_LSigTail_Display;

		private System.Windows.Forms.Label m_LSigTail_Label;

		private System.Windows.Forms.Label m_LParity_Display;

		private System.Windows.Forms.Label m_LParity_Label;

		private System.Windows.Forms.Label m_LDataLen_Display;

		private System.Windows.Forms.Label m_LDataLen_Label;

		private System.Windows.Forms.Label m_LSigReserved_Display;

		private System.Windows.Forms.Label m_LSigReserved_Label;

		/// <summary>
		/// Starts as "-999" until other code writes a real rate through LDataRate_Display.
		/// </summary>
		private System.Windows.Forms.Label m_LDataRate_Display;

		private System.Windows.Forms.Label m_LDataRate_Label;

		/// <summary>
		/// L-Sig heading; unlike the two VHT headings, it has no public property.
		/// </summary>
		private System.Windows.Forms.Label m_OfdmLSigInfo_Label;

		private System.Windows.Forms.Label m_SigBTail_Display;

		private System.Windows.Forms.Label m_SigBTail_Label;

		private System.Windows.Forms.Label m_SigBReserved_Display;

		private System.Windows.Forms.Label m_SigBReserved_Label;

		private System.Windows.Forms.Label m_SigBLen_Display;

		private System.Windows.Forms.Label m_SigBLen_Label;

		private System.Windows.Forms.Label m_OFDMVHTBSigInfo_Label;

		private System.Windows.Forms.Label m_SigBMCS_Label;

		/// <summary>
		/// Starts as "N/A" until other code writes through SigBMCS_Display.
		/// </summary>
		private System.Windows.Forms.Label m_SigBMCS_Display;

		/// <summary>
		/// Each property returns the live Label, so callers change the shown value by setting Text
		/// directly on the UI thread.
		/// </summary>
		public Label BW_Display
		{
			get
			{
				return m_BW_Display;
			}
		}

		public Label Reserved_Display
		{
			get
			{
				return m_Reserved_Display;
			}
		}

		public Label STBC_Display
		{
			get
			{
				return m_STBC_Display;
			}
		}

		public Label GroupID_Display
		{
			get
			{
				return m_GroupID_Display;
			}
		}

		public Label Nsts_Display
		{
			get
			{
				return m_Nsts_Display;
			}
		}

		public Label MCS_Display
		{
			get
			{
				return m_MCS_Display;
			}
		}

		public Label ShortGI_Display
		{
			get
			{
				return m_ShortGI_Display;
			}
		}

		public Label Coding_Display
		{
			get
			{
				return m_Coding_Display;
			}
		}

		public Label Reserved2_Display
		{
			get
			{
				return m_Reserved2_Display;
			}
		}

		public Label TXOP_Display
		{
			get
			{
				return m_TXOP_Display;
			}
		}

		public Label CRC_Display
		{
			get
			{
				return m_CRC_Display;
			}
		}

		public Label Reserverd3_Display
		{
			get
			{
				return m_Reserverd3_Display;
			}
		}

		public Label Beamformed_Display
		{
			get
			{
				return m_Beamformed_Display;
			}
		}

		public Label Tail_Display
		{
			get
			{
				return m_Tail_Display;
			}
		}

		public Label LSigTail_Display
		{
			get
			{
				return m_LSigTail_Display;
			}
		}

		public Label LParity_Display
		{
			get
			{
				return m_LParity_Display;
			}
		}

		public Label LDataLen_Display
		{
			get
			{
				return m_LDataLen_Display;
			}
		}

		public Label LSigReserved_Display
		{
			get
			{
				return m_LSigReserved_Display;
			}
		}

		public Label LDataRate_Display
		{
			get
			{
				return m_LDataRate_Display;
			}
		}

		public Label SigBLen_Display
		{
			get
			{
				return m_SigBLen_Display;
			}
		}

		public Label SigBMCS_Display
		{
			get
			{
				return m_SigBMCS_Display;
			}
		}

		public Label SigBReserved_Display
		{
			get
			{
				return m_SigBReserved_Display;
			}
		}

		public Label SigBTail_Display
		{
			get
			{
				return m_SigBTail_Display;
			}
		}

		/// <summary>
		/// Headings are exposed so callers can change the section caption text.
		/// </summary>
		public Label OFDMVHTASigInfo_Label
		{
			get
			{
				return m_OFDMVHTASigInfo_Label;
			}
		}

		public Label OFDMVHTBSigInfo_Label
		{
			get
			{
				return m_OFDMVHTBSigInfo_Label;
			}
		}

		public WlanVHTLsigGraph()
		{
			// Must run before any property is read, because the label fields are null until
			// InitializeComponent creates them.
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				// Only disposes when called from Dispose() and not from a finalizer, following the
				// standard disposing pattern.
				components.Dispose();
			}
			// Lets the base control dispose its child labels and its own resources.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out rows at y=42, 76 and 108 for SigA, y=189 for SigB and y=276 for L-Sig on an 850
		/// by 366 panel. Each value sits just right of its caption; for example, the first Reserved
		/// caption spans x=154 to 248 and its value starts at x=267. Order of Controls.Add sets the
		/// z-order.
		/// </summary>
		private void InitializeComponent()
		{
			m_OFDMVHTASigInfo_Label = new System.Windows.Forms.Label();
			m_BW_Label = new System.Windows.Forms.Label();
			m_BW_Display = new System.Windows.Forms.Label();
			m_Reserved_Display = new System.Windows.Forms.Label();
			m_Reserved_Label = new System.Windows.Forms.Label();
			m_STBC_Display = new System.Windows.Forms.Label();
			m_STBC_Label = new System.Windows.Forms.Label();
			m_GroupID_Display = new System.Windows.Forms.Label();
			m_GroupID_Label = new System.Windows.Forms.Label();
			m_Nsts_Display = new System.Windows.Forms.Label();
			m_Nsts_Label = new System.Windows.Forms.Label();
			m_ShortGI_Display = new System.Windows.Forms.Label();
			m_ShortGI_Label = new System.Windows.Forms.Label();
			m_Coding_Display = new System.Windows.Forms.Label();
			m_Coding_Label = new System.Windows.Forms.Label();
			m_Reserved2_Display = new System.Windows.Forms.Label();
			m_Reserved2_Label = new System.Windows.Forms.Label();
			m_TXOP_Display = new System.Windows.Forms.Label();
			m_TXOP_Label = new System.Windows.Forms.Label();
			m_CRC_Display = new System.Windows.Forms.Label();
			m_CRC_Label = new System.Windows.Forms.Label();
			m_Reserverd3_Display = new System.Windows.Forms.Label();
			m_Reserved3_Label = new System.Windows.Forms.Label();
			m_Beamformed_Display = new System.Windows.Forms.Label();
			m_Beamformed_Label = new System.Windows.Forms.Label();
			m_Tail_label = new System.Windows.Forms.Label();
			m_Tail_Display = new System.Windows.Forms.Label();
			m_MCS_Display = new System.Windows.Forms.Label();
			m_MCS_Label = new System.Windows.Forms.Label();
			m_DataRateUnit_Label = new System.Windows.Forms.Label();
			m_LSigTail_Display = new System.Windows.Forms.Label();
			m_LSigTail_Label = new System.Windows.Forms.Label();
			m_LParity_Display = new System.Windows.Forms.Label();
			m_LParity_Label = new System.Windows.Forms.Label();
			m_LDataLen_Display = new System.Windows.Forms.Label();
			m_LDataLen_Label = new System.Windows.Forms.Label();
			m_LSigReserved_Display = new System.Windows.Forms.Label();
			m_LSigReserved_Label = new System.Windows.Forms.Label();
			m_LDataRate_Display = new System.Windows.Forms.Label();
			m_LDataRate_Label = new System.Windows.Forms.Label();
			m_OfdmLSigInfo_Label = new System.Windows.Forms.Label();
			m_SigBTail_Display = new System.Windows.Forms.Label();
			m_SigBTail_Label = new System.Windows.Forms.Label();
			m_SigBReserved_Display = new System.Windows.Forms.Label();
			m_SigBReserved_Label = new System.Windows.Forms.Label();
			m_SigBLen_Display = new System.Windows.Forms.Label();
			m_SigBLen_Label = new System.Windows.Forms.Label();
			m_OFDMVHTBSigInfo_Label = new System.Windows.Forms.Label();
			m_SigBMCS_Label = new System.Windows.Forms.Label();
			m_SigBMCS_Display = new System.Windows.Forms.Label();
			SuspendLayout();
			m_OFDMVHTASigInfo_Label.BackColor = System.Drawing.Color.Transparent;
			m_OFDMVHTASigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_OFDMVHTASigInfo_Label.ForeColor = System.Drawing.Color.White;
			m_OFDMVHTASigInfo_Label.Location = new System.Drawing.Point(16, 10);
			m_OFDMVHTASigInfo_Label.Name = "m_OFDMVHTASigInfo_Label";
			m_OFDMVHTASigInfo_Label.Size = new System.Drawing.Size(307, 32);
			m_OFDMVHTASigInfo_Label.TabIndex = 14;
			m_OFDMVHTASigInfo_Label.Text = "OFDM VHT-SigA Info";
			m_BW_Label.BackColor = System.Drawing.Color.Transparent;
			m_BW_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_BW_Label.ForeColor = System.Drawing.Color.White;
			m_BW_Label.Location = new System.Drawing.Point(16, 42);
			m_BW_Label.Name = "m_BW_Label";
			m_BW_Label.Size = new System.Drawing.Size(63, 32);
			m_BW_Label.TabIndex = 15;
			m_BW_Label.Text = "BW:";
			m_BW_Display.BackColor = System.Drawing.Color.Transparent;
			m_BW_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_BW_Display.ForeColor = System.Drawing.Color.White;
			m_BW_Display.Location = new System.Drawing.Point(67, 42);
			m_BW_Display.Name = "m_BW_Display";
			m_BW_Display.Size = new System.Drawing.Size(91, 32);
			m_BW_Display.TabIndex = 16;
			m_BW_Display.Text = "20MHz";
			m_Reserved_Display.BackColor = System.Drawing.Color.Transparent;
			m_Reserved_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Reserved_Display.ForeColor = System.Drawing.Color.White;
			m_Reserved_Display.Location = new System.Drawing.Point(267, 42);
			m_Reserved_Display.Name = "m_Reserved_Display";
			m_Reserved_Display.Size = new System.Drawing.Size(85, 32);
			m_Reserved_Display.TabIndex = 18;
			m_Reserved_Display.Text = "1";
			m_Reserved_Label.BackColor = System.Drawing.Color.Transparent;
			m_Reserved_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Reserved_Label.ForeColor = System.Drawing.Color.White;
			m_Reserved_Label.Location = new System.Drawing.Point(154, 42);
			m_Reserved_Label.Name = "m_Reserved_Label";
			m_Reserved_Label.Size = new System.Drawing.Size(94, 32);
			m_Reserved_Label.TabIndex = 17;
			m_Reserved_Label.Text = "Reserved:";
			m_STBC_Display.BackColor = System.Drawing.Color.Transparent;
			m_STBC_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_STBC_Display.ForeColor = System.Drawing.Color.White;
			m_STBC_Display.Location = new System.Drawing.Point(422, 42);
			m_STBC_Display.Name = "m_STBC_Display";
			m_STBC_Display.Size = new System.Drawing.Size(71, 32);
			m_STBC_Display.TabIndex = 20;
			m_STBC_Display.Text = "No";
			m_STBC_Label.BackColor = System.Drawing.Color.Transparent;
			m_STBC_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_STBC_Label.ForeColor = System.Drawing.Color.White;
			m_STBC_Label.Location = new System.Drawing.Point(333, 42);
			m_STBC_Label.Name = "m_STBC_Label";
			m_STBC_Label.Size = new System.Drawing.Size(76, 32);
			m_STBC_Label.TabIndex = 19;
			m_STBC_Label.Text = "STBC:";
			m_GroupID_Display.BackColor = System.Drawing.Color.Transparent;
			m_GroupID_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_GroupID_Display.ForeColor = System.Drawing.Color.White;
			m_GroupID_Display.Location = new System.Drawing.Point(585, 39);
			m_GroupID_Display.Name = "m_GroupID_Display";
			m_GroupID_Display.Size = new System.Drawing.Size(47, 32);
			m_GroupID_Display.TabIndex = 22;
			m_GroupID_Display.Text = "0";
			m_GroupID_Label.BackColor = System.Drawing.Color.Transparent;
			m_GroupID_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_GroupID_Label.ForeColor = System.Drawing.Color.White;
			m_GroupID_Label.Location = new System.Drawing.Point(495, 42);
			m_GroupID_Label.Name = "m_GroupID_Label";
			m_GroupID_Label.Size = new System.Drawing.Size(84, 32);
			m_GroupID_Label.TabIndex = 21;
			m_GroupID_Label.Text = "Group ID:";
			m_Nsts_Display.BackColor = System.Drawing.Color.Transparent;
			m_Nsts_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Nsts_Display.ForeColor = System.Drawing.Color.White;
			m_Nsts_Display.Location = new System.Drawing.Point(737, 42);
			m_Nsts_Display.Name = "m_Nsts_Display";
			m_Nsts_Display.Size = new System.Drawing.Size(91, 32);
			m_Nsts_Display.TabIndex = 24;
			m_Nsts_Display.Text = "0";
			m_Nsts_Label.AccessibleDescription = "Not";
			m_Nsts_Label.BackColor = System.Drawing.Color.Transparent;
			m_Nsts_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Nsts_Label.ForeColor = System.Drawing.Color.White;
			m_Nsts_Label.Location = new System.Drawing.Point(656, 42);
			m_Nsts_Label.Name = "m_Nsts_Label";
			m_Nsts_Label.Size = new System.Drawing.Size(75, 32);
			m_Nsts_Label.TabIndex = 23;
			m_Nsts_Label.Text = "Nsts:";
			m_ShortGI_Display.BackColor = System.Drawing.Color.Transparent;
			m_ShortGI_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_ShortGI_Display.ForeColor = System.Drawing.Color.White;
			m_ShortGI_Display.Location = new System.Drawing.Point(586, 76);
			m_ShortGI_Display.Name = "m_ShortGI_Display";
			m_ShortGI_Display.Size = new System.Drawing.Size(40, 32);
			m_ShortGI_Display.TabIndex = 32;
			m_ShortGI_Display.Text = "0";
			m_ShortGI_Label.BackColor = System.Drawing.Color.Transparent;
			m_ShortGI_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_ShortGI_Label.ForeColor = System.Drawing.Color.White;
			m_ShortGI_Label.Location = new System.Drawing.Point(497, 76);
			m_ShortGI_Label.Name = "m_ShortGI_Label";
			m_ShortGI_Label.Size = new System.Drawing.Size(84, 32);
			m_ShortGI_Label.TabIndex = 31;
			m_ShortGI_Label.Text = "Short GI:";
			m_Coding_Display.BackColor = System.Drawing.Color.Transparent;
			m_Coding_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Coding_Display.ForeColor = System.Drawing.Color.White;
			m_Coding_Display.Location = new System.Drawing.Point(738, 76);
			m_Coding_Display.Name = "m_Coding_Display";
			m_Coding_Display.Size = new System.Drawing.Size(87, 32);
			m_Coding_Display.TabIndex = 30;
			m_Coding_Display.Text = "0";
			m_Coding_Label.BackColor = System.Drawing.Color.Transparent;
			m_Coding_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Coding_Label.ForeColor = System.Drawing.Color.White;
			m_Coding_Label.Location = new System.Drawing.Point(654, 76);
			m_Coding_Label.Name = "m_Coding_Label";
			m_Coding_Label.Size = new System.Drawing.Size(92, 32);
			m_Coding_Label.TabIndex = 29;
			m_Coding_Label.Text = "Coding:";
			m_Reserved2_Display.BackColor = System.Drawing.Color.Transparent;
			m_Reserved2_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Reserved2_Display.ForeColor = System.Drawing.Color.White;
			m_Reserved2_Display.Location = new System.Drawing.Point(432, 76);
			m_Reserved2_Display.Name = "m_Reserved2_Display";
			m_Reserved2_Display.Size = new System.Drawing.Size(85, 32);
			m_Reserved2_Display.TabIndex = 28;
			m_Reserved2_Display.Text = "1";
			m_Reserved2_Label.BackColor = System.Drawing.Color.Transparent;
			m_Reserved2_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Reserved2_Label.ForeColor = System.Drawing.Color.White;
			m_Reserved2_Label.Location = new System.Drawing.Point(333, 76);
			m_Reserved2_Label.Name = "m_Reserved2_Label";
			m_Reserved2_Label.Size = new System.Drawing.Size(93, 32);
			m_Reserved2_Label.TabIndex = 27;
			m_Reserved2_Label.Text = "Reserved:";
			m_TXOP_Display.BackColor = System.Drawing.Color.Transparent;
			m_TXOP_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_TXOP_Display.ForeColor = System.Drawing.Color.White;
			m_TXOP_Display.Location = new System.Drawing.Point(267, 76);
			m_TXOP_Display.Name = "m_TXOP_Display";
			m_TXOP_Display.Size = new System.Drawing.Size(39, 32);
			m_TXOP_Display.TabIndex = 26;
			m_TXOP_Display.Text = "N";
			m_TXOP_Label.BackColor = System.Drawing.Color.Transparent;
			m_TXOP_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_TXOP_Label.ForeColor = System.Drawing.Color.White;
			m_TXOP_Label.Location = new System.Drawing.Point(17, 76);
			m_TXOP_Label.Name = "m_TXOP_Label";
			m_TXOP_Label.Size = new System.Drawing.Size(229, 32);
			m_TXOP_Label.TabIndex = 25;
			m_TXOP_Label.Text = "TXOP_PS_NOT_ALLOWED:";
			m_CRC_Display.BackColor = System.Drawing.Color.Transparent;
			m_CRC_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_CRC_Display.ForeColor = System.Drawing.Color.White;
			m_CRC_Display.Location = new System.Drawing.Point(585, 108);
			m_CRC_Display.Name = "m_CRC_Display";
			m_CRC_Display.Size = new System.Drawing.Size(71, 32);
			m_CRC_Display.TabIndex = 40;
			m_CRC_Display.Text = "0x0";
			m_CRC_Label.BackColor = System.Drawing.Color.Transparent;
			m_CRC_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_CRC_Label.ForeColor = System.Drawing.Color.White;
			m_CRC_Label.Location = new System.Drawing.Point(496, 108);
			m_CRC_Label.Name = "m_CRC_Label";
			m_CRC_Label.Size = new System.Drawing.Size(92, 32);
			m_CRC_Label.TabIndex = 39;
			m_CRC_Label.Text = "CRC:";
			m_Reserverd3_Display.BackColor = System.Drawing.Color.Transparent;
			m_Reserverd3_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Reserverd3_Display.ForeColor = System.Drawing.Color.White;
			m_Reserverd3_Display.Location = new System.Drawing.Point(432, 108);
			m_Reserverd3_Display.Name = "m_Reserverd3_Display";
			m_Reserverd3_Display.Size = new System.Drawing.Size(85, 32);
			m_Reserverd3_Display.TabIndex = 38;
			m_Reserverd3_Display.Text = "1";
			m_Reserved3_Label.BackColor = System.Drawing.Color.Transparent;
			m_Reserved3_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Reserved3_Label.ForeColor = System.Drawing.Color.White;
			m_Reserved3_Label.Location = new System.Drawing.Point(333, 108);
			m_Reserved3_Label.Name = "m_Reserved3_Label";
			m_Reserved3_Label.Size = new System.Drawing.Size(93, 32);
			m_Reserved3_Label.TabIndex = 37;
			m_Reserved3_Label.Text = "Reserved:";
			m_Beamformed_Display.BackColor = System.Drawing.Color.Transparent;
			m_Beamformed_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Beamformed_Display.ForeColor = System.Drawing.Color.White;
			m_Beamformed_Display.Location = new System.Drawing.Point(267, 108);
			m_Beamformed_Display.Name = "m_Beamformed_Display";
			m_Beamformed_Display.Size = new System.Drawing.Size(54, 32);
			m_Beamformed_Display.TabIndex = 36;
			m_Beamformed_Display.Text = "N";
			m_Beamformed_Label.BackColor = System.Drawing.Color.Transparent;
			m_Beamformed_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Beamformed_Label.ForeColor = System.Drawing.Color.White;
			m_Beamformed_Label.Location = new System.Drawing.Point(154, 107);
			m_Beamformed_Label.Name = "m_Beamformed_Label";
			m_Beamformed_Label.Size = new System.Drawing.Size(116, 32);
			m_Beamformed_Label.TabIndex = 35;
			m_Beamformed_Label.Text = "Beamformed:";
			m_Tail_label.BackColor = System.Drawing.Color.Transparent;
			m_Tail_label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Tail_label.ForeColor = System.Drawing.Color.White;
			m_Tail_label.Location = new System.Drawing.Point(653, 108);
			m_Tail_label.Name = "m_Tail_label";
			m_Tail_label.Size = new System.Drawing.Size(92, 32);
			m_Tail_label.TabIndex = 53;
			m_Tail_label.Text = "Tail:";
			m_Tail_Display.BackColor = System.Drawing.Color.Transparent;
			m_Tail_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_Tail_Display.ForeColor = System.Drawing.Color.White;
			m_Tail_Display.Location = new System.Drawing.Point(733, 108);
			m_Tail_Display.Name = "m_Tail_Display";
			m_Tail_Display.Size = new System.Drawing.Size(71, 32);
			m_Tail_Display.TabIndex = 54;
			m_Tail_Display.Text = "0x0";
			m_MCS_Display.BackColor = System.Drawing.Color.Transparent;
			m_MCS_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_MCS_Display.ForeColor = System.Drawing.Color.White;
			m_MCS_Display.Location = new System.Drawing.Point(67, 108);
			m_MCS_Display.Name = "m_MCS_Display";
			m_MCS_Display.Size = new System.Drawing.Size(76, 32);
			m_MCS_Display.TabIndex = 56;
			m_MCS_Display.Text = "0";
			m_MCS_Label.AccessibleDescription = "Not";
			m_MCS_Label.BackColor = System.Drawing.Color.Transparent;
			m_MCS_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_MCS_Label.ForeColor = System.Drawing.Color.White;
			m_MCS_Label.Location = new System.Drawing.Point(16, 107);
			m_MCS_Label.Name = "m_MCS_Label";
			m_MCS_Label.Size = new System.Drawing.Size(75, 32);
			m_MCS_Label.TabIndex = 55;
			m_MCS_Label.Text = "MCS:";
			m_DataRateUnit_Label.BackColor = System.Drawing.Color.Transparent;
			m_DataRateUnit_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_DataRateUnit_Label.ForeColor = System.Drawing.Color.White;
			m_DataRateUnit_Label.Location = new System.Drawing.Point(105, 276);
			m_DataRateUnit_Label.Name = "m_DataRateUnit_Label";
			m_DataRateUnit_Label.Size = new System.Drawing.Size(68, 32);
			m_DataRateUnit_Label.TabIndex = 68;
			m_DataRateUnit_Label.Text = "MBits/s";
			m_LSigTail_Display.BackColor = System.Drawing.Color.Transparent;
			m_LSigTail_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_LSigTail_Display.ForeColor = System.Drawing.Color.White;
			m_LSigTail_Display.Location = new System.Drawing.Point(713, 276);
			m_LSigTail_Display.Name = "m_LSigTail_Display";
			m_LSigTail_Display.Size = new System.Drawing.Size(115, 32);
			m_LSigTail_Display.TabIndex = 67;
			m_LSigTail_Display.Text = "0x0";
			m_LSigTail_Label.AccessibleDescription = "Not";
			m_LSigTail_Label.BackColor = System.Drawing.Color.Transparent;
			m_LSigTail_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_LSigTail_Label.ForeColor = System.Drawing.Color.White;
			m_LSigTail_Label.Location = new System.Drawing.Point(654, 276);
			m_LSigTail_Label.Name = "m_LSigTail_Label";
			m_LSigTail_Label.Size = new System.Drawing.Size(53, 32);
			m_LSigTail_Label.TabIndex = 66;
			m_LSigTail_Label.Text = "Tail:";
			m_LParity_Display.BackColor = System.Drawing.Color.Transparent;
			m_LParity_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_LParity_Display.ForeColor = System.Drawing.Color.White;
			m_LParity_Display.Location = new System.Drawing.Point(586, 276);
			m_LParity_Display.Name = "m_LParity_Display";
			m_LParity_Display.Size = new System.Drawing.Size(56, 32);
			m_LParity_Display.TabIndex = 65;
			m_LParity_Display.Text = "1";
			m_LParity_Label.BackColor = System.Drawing.Color.Transparent;
			m_LParity_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_LParity_Label.ForeColor = System.Drawing.Color.White;
			m_LParity_Label.Location = new System.Drawing.Point(497, 276);
			m_LParity_Label.Name = "m_LParity_Label";
			m_LParity_Label.Size = new System.Drawing.Size(112, 32);
			m_LParity_Label.TabIndex = 64;
			m_LParity_Label.Text = "Parity:";
			m_LDataLen_Display.BackColor = System.Drawing.Color.Transparent;
			m_LDataLen_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_LDataLen_Display.ForeColor = System.Drawing.Color.White;
			m_LDataLen_Display.Location = new System.Drawing.Point(422, 276);
			m_LDataLen_Display.Name = "m_LDataLen_Display";
			m_LDataLen_Display.Size = new System.Drawing.Size(71, 32);
			m_LDataLen_Display.TabIndex = 63;
			m_LDataLen_Display.Text = "255";
			m_LDataLen_Label.BackColor = System.Drawing.Color.Transparent;
			m_LDataLen_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_LDataLen_Label.ForeColor = System.Drawing.Color.White;
			m_LDataLen_Label.Location = new System.Drawing.Point(333, 276);
			m_LDataLen_Label.Name = "m_LDataLen_Label";
			m_LDataLen_Label.Size = new System.Drawing.Size(59, 32);
			m_LDataLen_Label.TabIndex = 62;
			m_LDataLen_Label.Text = "Len:";
			m_LSigReserved_Display.BackColor = System.Drawing.Color.Transparent;
			m_LSigReserved_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_LSigReserved_Display.ForeColor = System.Drawing.Color.White;
			m_LSigReserved_Display.Location = new System.Drawing.Point(276, 276);
			m_LSigReserved_Display.Name = "m_LSigReserved_Display";
			m_LSigReserved_Display.Size = new System.Drawing.Size(85, 32);
			m_LSigReserved_Display.TabIndex = 61;
			m_LSigReserved_Display.Text = "0";
			m_LSigReserved_Label.BackColor = System.Drawing.Color.Transparent;
			m_LSigReserved_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_LSigReserved_Label.ForeColor = System.Drawing.Color.White;
			m_LSigReserved_Label.Location = new System.Drawing.Point(179, 276);
			m_LSigReserved_Label.Name = "m_LSigReserved_Label";
			m_LSigReserved_Label.Size = new System.Drawing.Size(98, 32);
			m_LSigReserved_Label.TabIndex = 60;
			m_LSigReserved_Label.Text = "Reserved:";
			m_LDataRate_Display.BackColor = System.Drawing.Color.Transparent;
			m_LDataRate_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_LDataRate_Display.ForeColor = System.Drawing.Color.White;
			m_LDataRate_Display.Location = new System.Drawing.Point(67, 276);
			m_LDataRate_Display.Name = "m_LDataRate_Display";
			m_LDataRate_Display.Size = new System.Drawing.Size(54, 32);
			m_LDataRate_Display.TabIndex = 59;
			m_LDataRate_Display.Text = "-999";
			m_LDataRate_Label.BackColor = System.Drawing.Color.Transparent;
			m_LDataRate_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_LDataRate_Label.ForeColor = System.Drawing.Color.White;
			m_LDataRate_Label.Location = new System.Drawing.Point(17, 276);
			m_LDataRate_Label.Name = "m_LDataRate_Label";
			m_LDataRate_Label.Size = new System.Drawing.Size(63, 32);
			m_LDataRate_Label.TabIndex = 58;
			m_LDataRate_Label.Text = "Rate:";
			m_OfdmLSigInfo_Label.BackColor = System.Drawing.Color.Transparent;
			m_OfdmLSigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_OfdmLSigInfo_Label.ForeColor = System.Drawing.Color.White;
			m_OfdmLSigInfo_Label.Location = new System.Drawing.Point(17, 244);
			m_OfdmLSigInfo_Label.Name = "m_OfdmLSigInfo_Label";
			m_OfdmLSigInfo_Label.Size = new System.Drawing.Size(207, 32);
			m_OfdmLSigInfo_Label.TabIndex = 57;
			m_OfdmLSigInfo_Label.Text = "OFDM L-Sig Info";
			m_SigBTail_Display.BackColor = System.Drawing.Color.Transparent;
			m_SigBTail_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_SigBTail_Display.ForeColor = System.Drawing.Color.White;
			m_SigBTail_Display.Location = new System.Drawing.Point(585, 189);
			m_SigBTail_Display.Name = "m_SigBTail_Display";
			m_SigBTail_Display.Size = new System.Drawing.Size(115, 32);
			m_SigBTail_Display.TabIndex = 79;
			m_SigBTail_Display.Text = "0x0";
			m_SigBTail_Label.AccessibleDescription = "Not";
			m_SigBTail_Label.BackColor = System.Drawing.Color.Transparent;
			m_SigBTail_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_SigBTail_Label.ForeColor = System.Drawing.Color.White;
			m_SigBTail_Label.Location = new System.Drawing.Point(509, 189);
			m_SigBTail_Label.Name = "m_SigBTail_Label";
			m_SigBTail_Label.Size = new System.Drawing.Size(53, 32);
			m_SigBTail_Label.TabIndex = 78;
			m_SigBTail_Label.Text = "Tail:";
			m_SigBReserved_Display.BackColor = System.Drawing.Color.Transparent;
			m_SigBReserved_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_SigBReserved_Display.ForeColor = System.Drawing.Color.White;
			m_SigBReserved_Display.Location = new System.Drawing.Point(432, 189);
			m_SigBReserved_Display.Name = "m_SigBReserved_Display";
			m_SigBReserved_Display.Size = new System.Drawing.Size(71, 32);
			m_SigBReserved_Display.TabIndex = 75;
			m_SigBReserved_Display.Text = "255";
			m_SigBReserved_Label.BackColor = System.Drawing.Color.Transparent;
			m_SigBReserved_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_SigBReserved_Label.ForeColor = System.Drawing.Color.White;
			m_SigBReserved_Label.Location = new System.Drawing.Point(333, 189);
			m_SigBReserved_Label.Name = "m_SigBReserved_Label";
			m_SigBReserved_Label.Size = new System.Drawing.Size(97, 32);
			m_SigBReserved_Label.TabIndex = 74;
			m_SigBReserved_Label.Text = "Reserved:";
			m_SigBLen_Display.BackColor = System.Drawing.Color.Transparent;
			m_SigBLen_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_SigBLen_Display.ForeColor = System.Drawing.Color.White;
			m_SigBLen_Display.Location = new System.Drawing.Point(116, 189);
			m_SigBLen_Display.Name = "m_SigBLen_Display";
			m_SigBLen_Display.Size = new System.Drawing.Size(85, 32);
			m_SigBLen_Display.TabIndex = 71;
			m_SigBLen_Display.Text = "-999";
			m_SigBLen_Label.BackColor = System.Drawing.Color.Transparent;
			m_SigBLen_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_SigBLen_Label.ForeColor = System.Drawing.Color.White;
			m_SigBLen_Label.Location = new System.Drawing.Point(20, 189);
			m_SigBLen_Label.Name = "m_SigBLen_Label";
			m_SigBLen_Label.Size = new System.Drawing.Size(71, 32);
			m_SigBLen_Label.TabIndex = 70;
			m_SigBLen_Label.Text = "Length:";
			m_OFDMVHTBSigInfo_Label.BackColor = System.Drawing.Color.Transparent;
			m_OFDMVHTBSigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_OFDMVHTBSigInfo_Label.ForeColor = System.Drawing.Color.White;
			m_OFDMVHTBSigInfo_Label.Location = new System.Drawing.Point(16, 157);
			m_OFDMVHTBSigInfo_Label.Name = "m_OFDMVHTBSigInfo_Label";
			m_OFDMVHTBSigInfo_Label.Size = new System.Drawing.Size(307, 32);
			m_OFDMVHTBSigInfo_Label.TabIndex = 69;
			m_OFDMVHTBSigInfo_Label.Text = "OFDM VHT-SigB Info";
			m_SigBMCS_Label.AccessibleDescription = "Not";
			m_SigBMCS_Label.BackColor = System.Drawing.Color.Transparent;
			m_SigBMCS_Label.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_SigBMCS_Label.ForeColor = System.Drawing.Color.White;
			m_SigBMCS_Label.Location = new System.Drawing.Point(195, 189);
			m_SigBMCS_Label.Name = "m_SigBMCS_Label";
			m_SigBMCS_Label.Size = new System.Drawing.Size(75, 32);
			m_SigBMCS_Label.TabIndex = 80;
			m_SigBMCS_Label.Text = "MCS:";
			m_SigBMCS_Display.BackColor = System.Drawing.Color.Transparent;
			m_SigBMCS_Display.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			m_SigBMCS_Display.ForeColor = System.Drawing.Color.White;
			m_SigBMCS_Display.Location = new System.Drawing.Point(267, 189);
			m_SigBMCS_Display.Name = "m_SigBMCS_Display";
			m_SigBMCS_Display.Size = new System.Drawing.Size(60, 32);
			m_SigBMCS_Display.TabIndex = 81;
			m_SigBMCS_Display.Text = "N/A";
			BackColor = System.Drawing.Color.Black;
			base.Controls.Add(m_SigBMCS_Display);
			base.Controls.Add(m_SigBMCS_Label);
			base.Controls.Add(m_SigBTail_Display);
			base.Controls.Add(m_SigBTail_Label);
			base.Controls.Add(m_SigBReserved_Display);
			base.Controls.Add(m_SigBReserved_Label);
			base.Controls.Add(m_SigBLen_Display);
			base.Controls.Add(m_SigBLen_Label);
			base.Controls.Add(m_OFDMVHTBSigInfo_Label);
			base.Controls.Add(m_DataRateUnit_Label);
			base.Controls.Add(m_LSigTail_Display);
			base.Controls.Add(m_LSigTail_Label);
			base.Controls.Add(m_LParity_Display);
			base.Controls.Add(m_LParity_Label);
			base.Controls.Add(m_LDataLen_Display);
			base.Controls.Add(m_LDataLen_Label);
			base.Controls.Add(m_LSigReserved_Display);
			base.Controls.Add(m_LSigReserved_Label);
			base.Controls.Add(m_LDataRate_Display);
			base.Controls.Add(m_LDataRate_Label);
			base.Controls.Add(m_OfdmLSigInfo_Label);
			base.Controls.Add(m_MCS_Display);
			base.Controls.Add(m_MCS_Label);
			base.Controls.Add(m_Tail_Display);
			base.Controls.Add(m_Tail_label);
			base.Controls.Add(m_CRC_Display);
			base.Controls.Add(m_CRC_Label);
			base.Controls.Add(m_Reserverd3_Display);
			base.Controls.Add(m_Reserved3_Label);
			base.Controls.Add(m_Beamformed_Display);
			base.Controls.Add(m_Beamformed_Label);
			base.Controls.Add(m_ShortGI_Display);
			base.Controls.Add(m_ShortGI_Label);
			base.Controls.Add(m_Coding_Display);
			base.Controls.Add(m_Coding_Label);
			base.Controls.Add(m_Reserved2_Display);
			base.Controls.Add(m_Reserved2_Label);
			base.Controls.Add(m_TXOP_Display);
			base.Controls.Add(m_TXOP_Label);
			base.Controls.Add(m_Nsts_Display);
			base.Controls.Add(m_Nsts_Label);
			base.Controls.Add(m_GroupID_Display);
			base.Controls.Add(m_GroupID_Label);
			base.Controls.Add(m_STBC_Display);
			base.Controls.Add(m_STBC_Label);
			base.Controls.Add(m_Reserved_Display);
			base.Controls.Add(m_Reserved_Label);
			base.Controls.Add(m_BW_Display);
			base.Controls.Add(m_BW_Label);
			base.Controls.Add(m_OFDMVHTASigInfo_Label);
			base.DirtyMarkerFont = new System.Drawing.Font("Arial", 30f);
			base.Name = "WlanVHTLsigGraph";
			base.Size = new System.Drawing.Size(850, 366);
			ResumeLayout(false);
		}
	}
}
