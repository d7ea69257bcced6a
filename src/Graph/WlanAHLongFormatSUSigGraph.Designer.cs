namespace Agilent.SA.Graph
{
  public class WlanAHLongFormatSUSigGraph : MetricsDisplayBase
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label m_MUSU_Label;
    private System.Windows.Forms.Label m_MUSU_Display;
    private System.Windows.Forms.Label m_STBC_Display;
    private System.Windows.Forms.Label m_STBC_Label;
    private System.Windows.Forms.Label m_Reserved_Display;
    private System.Windows.Forms.Label m_Reserved_Label;
    private System.Windows.Forms.Label m_BW_Display;
    private System.Windows.Forms.Label m_BW_Label;
    private System.Windows.Forms.Label m_Nsts_Display;
    private System.Windows.Forms.Label m_Nsts_Label;
    private System.Windows.Forms.Label m_Paid_Display;
    private System.Windows.Forms.Label m_Paid_Label;
    private System.Windows.Forms.Label m_ShortGI_Display;
    private System.Windows.Forms.Label m_ShortGI_Label;
    private System.Windows.Forms.Label m_Coding_Display;
    private System.Windows.Forms.Label m_Coding_Label;
    private System.Windows.Forms.Label m_MCS_Display;
    private System.Windows.Forms.Label m_MCS_Label;
    private System.Windows.Forms.Label m_BeamChange_Display;
    private System.Windows.Forms.Label m_BeamChange_Label;
    private System.Windows.Forms.Label m_Aggregation_Display;
    private System.Windows.Forms.Label m_Aggregation_Label;
    private System.Windows.Forms.Label m_Len_Display;
    private System.Windows.Forms.Label m_Len_Label;
    private System.Windows.Forms.Label m_ACK_Display;
    private System.Windows.Forms.Label m_ACK_Label;
    private System.Windows.Forms.Label m_Reserved2_Display;
    private System.Windows.Forms.Label m_Reserved2_Label;
    private System.Windows.Forms.Label m_Doppler_Display;
    private System.Windows.Forms.Label m_Doppler_Label;
    private System.Windows.Forms.Label m_CRC_Display;
    private System.Windows.Forms.Label m_CRC_Label;
    private System.Windows.Forms.Label m_Tail_label;
    private System.Windows.Forms.Label m_Tail_Display;
    private System.Windows.Forms.Label m_SigInfo_Label;

    public System.Windows.Forms.Label MUSU_Display
    {
      get
      {
        return m_MUSU_Display;
      }
    }

    public System.Windows.Forms.Label STBC_Display
    {
      get
      {
        return m_STBC_Display;
      }
    }

    public System.Windows.Forms.Label Reserved_Display
    {
      get
      {
        return m_Reserved_Display;
      }
    }

    public System.Windows.Forms.Label BW_Display
    {
      get
      {
        return m_BW_Display;
      }
    }

    public System.Windows.Forms.Label Nsts_Display
    {
      get
      {
        return m_Nsts_Display;
      }
    }

    public System.Windows.Forms.Label PAID_Display
    {
      get
      {
        return m_Paid_Display;
      }
    }

    public System.Windows.Forms.Label ShortGI_Display
    {
      get
      {
        return m_ShortGI_Display;
      }
    }

    public System.Windows.Forms.Label Coding_Display
    {
      get
      {
        return m_Coding_Display;
      }
    }

    public System.Windows.Forms.Label MCS_Display
    {
      get
      {
        return m_MCS_Display;
      }
    }

    public System.Windows.Forms.Label BeamChange_Dispaly
    {
      get
      {
        return m_BeamChange_Display;
      }
    }

    public System.Windows.Forms.Label Aggregation_Display
    {
      get
      {
        return m_Aggregation_Display;
      }
    }

    public System.Windows.Forms.Label Length_Display
    {
      get
      {
        return m_Len_Display;
      }
    }

    public System.Windows.Forms.Label ACK_Display
    {
      get
      {
        return m_ACK_Display;
      }
    }

    public System.Windows.Forms.Label Reserved2_Display
    {
      get
      {
        return m_Reserved2_Display;
      }
    }

    public System.Windows.Forms.Label Doppler_Display
    {
      get
      {
        return m_Doppler_Display;
      }
    }

    public System.Windows.Forms.Label CRC_Display
    {
      get
      {
        return m_CRC_Display;
      }
    }

    public System.Windows.Forms.Label Tail_Display
    {
      get
      {
        return m_Tail_Display;
      }
    }

    /// <summary>
    /// constructor
    /// </summary>
    public WlanAHLongFormatSUSigGraph()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Dispose the resource to avoid resource leak
    /// </summary>
    /// <param name="disposing">dispose</param>
    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.m_SigInfo_Label = new System.Windows.Forms.Label();
      this.m_MUSU_Label = new System.Windows.Forms.Label();
      this.m_MUSU_Display = new System.Windows.Forms.Label();
      this.m_Reserved_Display = new System.Windows.Forms.Label();
      this.m_Reserved_Label = new System.Windows.Forms.Label();
      this.m_STBC_Display = new System.Windows.Forms.Label();
      this.m_STBC_Label = new System.Windows.Forms.Label();
      this.m_BW_Display = new System.Windows.Forms.Label();
      this.m_BW_Label = new System.Windows.Forms.Label();
      this.m_Nsts_Display = new System.Windows.Forms.Label();
      this.m_Nsts_Label = new System.Windows.Forms.Label();
      this.m_ShortGI_Display = new System.Windows.Forms.Label();
      this.m_ShortGI_Label = new System.Windows.Forms.Label();
      this.m_Coding_Display = new System.Windows.Forms.Label();
      this.m_Coding_Label = new System.Windows.Forms.Label();
      this.m_Reserved2_Display = new System.Windows.Forms.Label();
      this.m_Reserved2_Label = new System.Windows.Forms.Label();
      this.m_Paid_Display = new System.Windows.Forms.Label();
      this.m_Paid_Label = new System.Windows.Forms.Label();
      this.m_CRC_Display = new System.Windows.Forms.Label();
      this.m_CRC_Label = new System.Windows.Forms.Label();
      this.m_Aggregation_Display = new System.Windows.Forms.Label();
      this.m_Aggregation_Label = new System.Windows.Forms.Label();
      this.m_BeamChange_Display = new System.Windows.Forms.Label();
      this.m_BeamChange_Label = new System.Windows.Forms.Label();
      this.m_Tail_label = new System.Windows.Forms.Label();
      this.m_Tail_Display = new System.Windows.Forms.Label();
      this.m_MCS_Display = new System.Windows.Forms.Label();
      this.m_MCS_Label = new System.Windows.Forms.Label();
      this.m_Doppler_Display = new System.Windows.Forms.Label();
      this.m_Doppler_Label = new System.Windows.Forms.Label();
      this.m_ACK_Display = new System.Windows.Forms.Label();
      this.m_ACK_Label = new System.Windows.Forms.Label();
      this.m_Len_Display = new System.Windows.Forms.Label();
      this.m_Len_Label = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // m_SigInfo_Label
      // 
      this.m_SigInfo_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_SigInfo_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_SigInfo_Label.ForeColor = System.Drawing.Color.White;
      this.m_SigInfo_Label.Location = new System.Drawing.Point(16, 10);
      this.m_SigInfo_Label.Name = "m_SigInfo_Label";
      this.m_SigInfo_Label.Size = new System.Drawing.Size(307, 32);
      this.m_SigInfo_Label.TabIndex = 14;
      this.m_SigInfo_Label.Text = "Long Format SigA Info";
      // 
      // m_MUSU_Label
      // 
      this.m_MUSU_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_MUSU_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_MUSU_Label.ForeColor = System.Drawing.Color.White;
      this.m_MUSU_Label.Location = new System.Drawing.Point(16, 45);
      this.m_MUSU_Label.Name = "m_MUSU_Label";
      this.m_MUSU_Label.Size = new System.Drawing.Size(71, 32);
      this.m_MUSU_Label.TabIndex = 15;
      this.m_MUSU_Label.Text = "MU/SU:";
      // 
      // m_MUSU_Display
      // 
      this.m_MUSU_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_MUSU_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_MUSU_Display.ForeColor = System.Drawing.Color.White;
      this.m_MUSU_Display.Location = new System.Drawing.Point(94, 45);
      this.m_MUSU_Display.Name = "m_MUSU_Display";
      this.m_MUSU_Display.Size = new System.Drawing.Size(54, 29);
      this.m_MUSU_Display.TabIndex = 16;
      this.m_MUSU_Display.Text = "0";
      // 
      // m_Reserved_Display
      // 
      this.m_Reserved_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_Reserved_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Reserved_Display.ForeColor = System.Drawing.Color.White;
      this.m_Reserved_Display.Location = new System.Drawing.Point(450, 45);
      this.m_Reserved_Display.Name = "m_Reserved_Display";
      this.m_Reserved_Display.Size = new System.Drawing.Size(57, 32);
      this.m_Reserved_Display.TabIndex = 18;
      this.m_Reserved_Display.Text = "1";
      // 
      // m_Reserved_Label
      // 
      this.m_Reserved_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_Reserved_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Reserved_Label.ForeColor = System.Drawing.Color.White;
      this.m_Reserved_Label.Location = new System.Drawing.Point(346, 45);
      this.m_Reserved_Label.Name = "m_Reserved_Label";
      this.m_Reserved_Label.Size = new System.Drawing.Size(94, 32);
      this.m_Reserved_Label.TabIndex = 17;
      this.m_Reserved_Label.Text = "Reserved:";
      // 
      // m_STBC_Display
      // 
      this.m_STBC_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_STBC_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_STBC_Display.ForeColor = System.Drawing.Color.White;
      this.m_STBC_Display.Location = new System.Drawing.Point(253, 45);
      this.m_STBC_Display.Name = "m_STBC_Display";
      this.m_STBC_Display.Size = new System.Drawing.Size(71, 32);
      this.m_STBC_Display.TabIndex = 20;
      this.m_STBC_Display.Text = "No";
      // 
      // m_STBC_Label
      // 
      this.m_STBC_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_STBC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_STBC_Label.ForeColor = System.Drawing.Color.White;
      this.m_STBC_Label.Location = new System.Drawing.Point(175, 45);
      this.m_STBC_Label.Name = "m_STBC_Label";
      this.m_STBC_Label.Size = new System.Drawing.Size(76, 32);
      this.m_STBC_Label.TabIndex = 19;
      this.m_STBC_Label.Text = "STBC:";
      // 
      // m_BW_Display
      // 
      this.m_BW_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_BW_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_BW_Display.ForeColor = System.Drawing.Color.White;
      this.m_BW_Display.Location = new System.Drawing.Point(626, 45);
      this.m_BW_Display.Name = "m_BW_Display";
      this.m_BW_Display.Size = new System.Drawing.Size(69, 32);
      this.m_BW_Display.TabIndex = 22;
      this.m_BW_Display.Text = "1MHz";
      // 
      // m_BW_Label
      // 
      this.m_BW_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_BW_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_BW_Label.ForeColor = System.Drawing.Color.White;
      this.m_BW_Label.Location = new System.Drawing.Point(529, 45);
      this.m_BW_Label.Name = "m_BW_Label";
      this.m_BW_Label.Size = new System.Drawing.Size(84, 32);
      this.m_BW_Label.TabIndex = 21;
      this.m_BW_Label.Text = "BW:";
      // 
      // m_Nsts_Display
      // 
      this.m_Nsts_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_Nsts_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Nsts_Display.ForeColor = System.Drawing.Color.White;
      this.m_Nsts_Display.Location = new System.Drawing.Point(94, 79);
      this.m_Nsts_Display.Name = "m_Nsts_Display";
      this.m_Nsts_Display.Size = new System.Drawing.Size(91, 32);
      this.m_Nsts_Display.TabIndex = 24;
      this.m_Nsts_Display.Text = "0";
      // 
      // m_Nsts_Label
      // 
      this.m_Nsts_Label.AccessibleDescription = "Not";
      this.m_Nsts_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_Nsts_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Nsts_Label.ForeColor = System.Drawing.Color.White;
      this.m_Nsts_Label.Location = new System.Drawing.Point(16, 79);
      this.m_Nsts_Label.Name = "m_Nsts_Label";
      this.m_Nsts_Label.Size = new System.Drawing.Size(75, 32);
      this.m_Nsts_Label.TabIndex = 23;
      this.m_Nsts_Label.Text = "Nsts:";
      // 
      // m_ShortGI_Display
      // 
      this.m_ShortGI_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_ShortGI_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_ShortGI_Display.ForeColor = System.Drawing.Color.White;
      this.m_ShortGI_Display.Location = new System.Drawing.Point(450, 79);
      this.m_ShortGI_Display.Name = "m_ShortGI_Display";
      this.m_ShortGI_Display.Size = new System.Drawing.Size(40, 32);
      this.m_ShortGI_Display.TabIndex = 32;
      this.m_ShortGI_Display.Text = "0";
      // 
      // m_ShortGI_Label
      // 
      this.m_ShortGI_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_ShortGI_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_ShortGI_Label.ForeColor = System.Drawing.Color.White;
      this.m_ShortGI_Label.Location = new System.Drawing.Point(346, 79);
      this.m_ShortGI_Label.Name = "m_ShortGI_Label";
      this.m_ShortGI_Label.Size = new System.Drawing.Size(84, 32);
      this.m_ShortGI_Label.TabIndex = 31;
      this.m_ShortGI_Label.Text = "Short GI:";
      // 
      // m_Coding_Display
      // 
      this.m_Coding_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_Coding_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Coding_Display.ForeColor = System.Drawing.Color.White;
      this.m_Coding_Display.Location = new System.Drawing.Point(626, 79);
      this.m_Coding_Display.Name = "m_Coding_Display";
      this.m_Coding_Display.Size = new System.Drawing.Size(87, 32);
      this.m_Coding_Display.TabIndex = 30;
      this.m_Coding_Display.Text = "0";
      // 
      // m_Coding_Label
      // 
      this.m_Coding_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_Coding_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Coding_Label.ForeColor = System.Drawing.Color.White;
      this.m_Coding_Label.Location = new System.Drawing.Point(529, 79);
      this.m_Coding_Label.Name = "m_Coding_Label";
      this.m_Coding_Label.Size = new System.Drawing.Size(92, 32);
      this.m_Coding_Label.TabIndex = 29;
      this.m_Coding_Label.Text = "Coding:";
      // 
      // m_Reserved2_Display
      // 
      this.m_Reserved2_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_Reserved2_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Reserved2_Display.ForeColor = System.Drawing.Color.White;
      this.m_Reserved2_Display.Location = new System.Drawing.Point(626, 147);
      this.m_Reserved2_Display.Name = "m_Reserved2_Display";
      this.m_Reserved2_Display.Size = new System.Drawing.Size(85, 32);
      this.m_Reserved2_Display.TabIndex = 28;
      this.m_Reserved2_Display.Text = "1";
      // 
      // m_Reserved2_Label
      // 
      this.m_Reserved2_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_Reserved2_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Reserved2_Label.ForeColor = System.Drawing.Color.White;
      this.m_Reserved2_Label.Location = new System.Drawing.Point(529, 147);
      this.m_Reserved2_Label.Name = "m_Reserved2_Label";
      this.m_Reserved2_Label.Size = new System.Drawing.Size(93, 32);
      this.m_Reserved2_Label.TabIndex = 27;
      this.m_Reserved2_Label.Text = "Reserved:";
      // 
      // m_Paid_Display
      // 
      this.m_Paid_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_Paid_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Paid_Display.ForeColor = System.Drawing.Color.White;
      this.m_Paid_Display.Location = new System.Drawing.Point(253, 79);
      this.m_Paid_Display.Name = "m_Paid_Display";
      this.m_Paid_Display.Size = new System.Drawing.Size(39, 32);
      this.m_Paid_Display.TabIndex = 26;
      this.m_Paid_Display.Text = "0";
      // 
      // m_Paid_Label
      // 
      this.m_Paid_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_Paid_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Paid_Label.ForeColor = System.Drawing.Color.White;
      this.m_Paid_Label.Location = new System.Drawing.Point(175, 79);
      this.m_Paid_Label.Name = "m_Paid_Label";
      this.m_Paid_Label.Size = new System.Drawing.Size(63, 32);
      this.m_Paid_Label.TabIndex = 25;
      this.m_Paid_Label.Text = "PAID:";
      // 
      // m_CRC_Display
      // 
      this.m_CRC_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_CRC_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_CRC_Display.ForeColor = System.Drawing.Color.White;
      this.m_CRC_Display.Location = new System.Drawing.Point(253, 181);
      this.m_CRC_Display.Name = "m_CRC_Display";
      this.m_CRC_Display.Size = new System.Drawing.Size(71, 32);
      this.m_CRC_Display.TabIndex = 40;
      this.m_CRC_Display.Text = "0x0";
      // 
      // m_CRC_Label
      // 
      this.m_CRC_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_CRC_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_CRC_Label.ForeColor = System.Drawing.Color.White;
      this.m_CRC_Label.Location = new System.Drawing.Point(175, 181);
      this.m_CRC_Label.Name = "m_CRC_Label";
      this.m_CRC_Label.Size = new System.Drawing.Size(92, 32);
      this.m_CRC_Label.TabIndex = 39;
      this.m_CRC_Label.Text = "CRC:";
      // 
      // m_Aggregation_Display
      // 
      this.m_Aggregation_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_Aggregation_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Aggregation_Display.ForeColor = System.Drawing.Color.White;
      this.m_Aggregation_Display.Location = new System.Drawing.Point(647, 113);
      this.m_Aggregation_Display.Name = "m_Aggregation_Display";
      this.m_Aggregation_Display.Size = new System.Drawing.Size(85, 32);
      this.m_Aggregation_Display.TabIndex = 38;
      this.m_Aggregation_Display.Text = "ON";
      // 
      // m_Aggregation_Label
      // 
      this.m_Aggregation_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_Aggregation_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Aggregation_Label.ForeColor = System.Drawing.Color.White;
      this.m_Aggregation_Label.Location = new System.Drawing.Point(529, 113);
      this.m_Aggregation_Label.Name = "m_Aggregation_Label";
      this.m_Aggregation_Label.Size = new System.Drawing.Size(113, 32);
      this.m_Aggregation_Label.TabIndex = 37;
      this.m_Aggregation_Label.Text = "Aggregation:";
      // 
      // m_BeamChange_Display
      // 
      this.m_BeamChange_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_BeamChange_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_BeamChange_Display.ForeColor = System.Drawing.Color.White;
      this.m_BeamChange_Display.Location = new System.Drawing.Point(395, 113);
      this.m_BeamChange_Display.Name = "m_BeamChange_Display";
      this.m_BeamChange_Display.Size = new System.Drawing.Size(54, 32);
      this.m_BeamChange_Display.TabIndex = 36;
      this.m_BeamChange_Display.Text = "0";
      // 
      // m_BeamChange_Label
      // 
      this.m_BeamChange_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_BeamChange_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_BeamChange_Label.ForeColor = System.Drawing.Color.White;
      this.m_BeamChange_Label.Location = new System.Drawing.Point(175, 113);
      this.m_BeamChange_Label.Name = "m_BeamChange_Label";
      this.m_BeamChange_Label.Size = new System.Drawing.Size(226, 32);
      this.m_BeamChange_Label.TabIndex = 35;
      this.m_BeamChange_Label.Text = "Beam change/Smoothing:";
      // 
      // m_Tail_label
      // 
      this.m_Tail_label.BackColor = System.Drawing.Color.Transparent;
      this.m_Tail_label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Tail_label.ForeColor = System.Drawing.Color.White;
      this.m_Tail_label.Location = new System.Drawing.Point(346, 181);
      this.m_Tail_label.Name = "m_Tail_label";
      this.m_Tail_label.Size = new System.Drawing.Size(92, 32);
      this.m_Tail_label.TabIndex = 53;
      this.m_Tail_label.Text = "Tail:";
      // 
      // m_Tail_Display
      // 
      this.m_Tail_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_Tail_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Tail_Display.ForeColor = System.Drawing.Color.White;
      this.m_Tail_Display.Location = new System.Drawing.Point(450, 181);
      this.m_Tail_Display.Name = "m_Tail_Display";
      this.m_Tail_Display.Size = new System.Drawing.Size(71, 32);
      this.m_Tail_Display.TabIndex = 54;
      this.m_Tail_Display.Text = "0x0";
      // 
      // m_MCS_Display
      // 
      this.m_MCS_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_MCS_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_MCS_Display.ForeColor = System.Drawing.Color.White;
      this.m_MCS_Display.Location = new System.Drawing.Point(94, 113);
      this.m_MCS_Display.Name = "m_MCS_Display";
      this.m_MCS_Display.Size = new System.Drawing.Size(76, 32);
      this.m_MCS_Display.TabIndex = 56;
      this.m_MCS_Display.Text = "0";
      // 
      // m_MCS_Label
      // 
      this.m_MCS_Label.AccessibleDescription = "Not";
      this.m_MCS_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_MCS_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_MCS_Label.ForeColor = System.Drawing.Color.White;
      this.m_MCS_Label.Location = new System.Drawing.Point(16, 113);
      this.m_MCS_Label.Name = "m_MCS_Label";
      this.m_MCS_Label.Size = new System.Drawing.Size(75, 32);
      this.m_MCS_Label.TabIndex = 55;
      this.m_MCS_Label.Text = "MCS:";
      // 
      // m_Doppler_Display
      // 
      this.m_Doppler_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_Doppler_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Doppler_Display.ForeColor = System.Drawing.Color.White;
      this.m_Doppler_Display.Location = new System.Drawing.Point(94, 181);
      this.m_Doppler_Display.Name = "m_Doppler_Display";
      this.m_Doppler_Display.Size = new System.Drawing.Size(60, 32);
      this.m_Doppler_Display.TabIndex = 79;
      this.m_Doppler_Display.Text = "0";
      // 
      // m_Doppler_Label
      // 
      this.m_Doppler_Label.AccessibleDescription = "Not";
      this.m_Doppler_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_Doppler_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Doppler_Label.ForeColor = System.Drawing.Color.White;
      this.m_Doppler_Label.Location = new System.Drawing.Point(16, 181);
      this.m_Doppler_Label.Name = "m_Doppler_Label";
      this.m_Doppler_Label.Size = new System.Drawing.Size(82, 32);
      this.m_Doppler_Label.TabIndex = 78;
      this.m_Doppler_Label.Text = "Doppler:";
      // 
      // m_ACK_Display
      // 
      this.m_ACK_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_ACK_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_ACK_Display.ForeColor = System.Drawing.Color.White;
      this.m_ACK_Display.Location = new System.Drawing.Point(321, 147);
      this.m_ACK_Display.Name = "m_ACK_Display";
      this.m_ACK_Display.Size = new System.Drawing.Size(134, 32);
      this.m_ACK_Display.TabIndex = 75;
      this.m_ACK_Display.Text = "No Response";
      // 
      // m_ACK_Label
      // 
      this.m_ACK_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_ACK_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_ACK_Label.ForeColor = System.Drawing.Color.White;
      this.m_ACK_Label.Location = new System.Drawing.Point(175, 147);
      this.m_ACK_Label.Name = "m_ACK_Label";
      this.m_ACK_Label.Size = new System.Drawing.Size(143, 32);
      this.m_ACK_Label.TabIndex = 74;
      this.m_ACK_Label.Text = "ACK Indication:";
      // 
      // m_Len_Display
      // 
      this.m_Len_Display.BackColor = System.Drawing.Color.Transparent;
      this.m_Len_Display.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Len_Display.ForeColor = System.Drawing.Color.White;
      this.m_Len_Display.Location = new System.Drawing.Point(94, 147);
      this.m_Len_Display.Name = "m_Len_Display";
      this.m_Len_Display.Size = new System.Drawing.Size(108, 32);
      this.m_Len_Display.TabIndex = 71;
      this.m_Len_Display.Text = "-999";
      // 
      // m_Len_Label
      // 
      this.m_Len_Label.BackColor = System.Drawing.Color.Transparent;
      this.m_Len_Label.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.m_Len_Label.ForeColor = System.Drawing.Color.White;
      this.m_Len_Label.Location = new System.Drawing.Point(16, 147);
      this.m_Len_Label.Name = "m_Len_Label";
      this.m_Len_Label.Size = new System.Drawing.Size(71, 32);
      this.m_Len_Label.TabIndex = 70;
      this.m_Len_Label.Text = "Length:";
      // 
      // WlanAHLongFormatSUSigGraph
      // 
      this.BackColor = System.Drawing.Color.Black;
      this.Controls.Add(this.m_Doppler_Display);
      this.Controls.Add(this.m_Doppler_Label);
      this.Controls.Add(this.m_ACK_Display);
      this.Controls.Add(this.m_ACK_Label);
      this.Controls.Add(this.m_Len_Display);
      this.Controls.Add(this.m_Len_Label);
      this.Controls.Add(this.m_MCS_Display);
      this.Controls.Add(this.m_MCS_Label);
      this.Controls.Add(this.m_Tail_Display);
      this.Controls.Add(this.m_Tail_label);
      this.Controls.Add(this.m_CRC_Display);
      this.Controls.Add(this.m_CRC_Label);
      this.Controls.Add(this.m_Aggregation_Display);
      this.Controls.Add(this.m_Aggregation_Label);
      this.Controls.Add(this.m_BeamChange_Display);
      this.Controls.Add(this.m_BeamChange_Label);
      this.Controls.Add(this.m_ShortGI_Display);
      this.Controls.Add(this.m_ShortGI_Label);
      this.Controls.Add(this.m_Coding_Display);
      this.Controls.Add(this.m_Coding_Label);
      this.Controls.Add(this.m_Reserved2_Display);
      this.Controls.Add(this.m_Reserved2_Label);
      this.Controls.Add(this.m_Paid_Display);
      this.Controls.Add(this.m_Paid_Label);
      this.Controls.Add(this.m_Nsts_Display);
      this.Controls.Add(this.m_Nsts_Label);
      this.Controls.Add(this.m_BW_Display);
      this.Controls.Add(this.m_BW_Label);
      this.Controls.Add(this.m_STBC_Display);
      this.Controls.Add(this.m_STBC_Label);
      this.Controls.Add(this.m_Reserved_Display);
      this.Controls.Add(this.m_Reserved_Label);
      this.Controls.Add(this.m_MUSU_Display);
      this.Controls.Add(this.m_MUSU_Label);
      this.Controls.Add(this.m_SigInfo_Label);
      this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
      this.Name = "WlanAHLongFormatSUSigGraph";
      this.Size = new System.Drawing.Size(850, 366);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
