using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.SA.Application.BbiqGuidedCal
{
  public class ShowAdapter : Form
  {
    // Required designer variable.
    private IContainer components = null;
    private RichTextBox InstructionsBox;
    private PictureBox DiagramBox;
    private Button OkButton;

    public ShowAdapter()
    {
      InitializeComponent();

      OkButton.Select();
    }

    public Image Diagram
    {
      get
      {
        return DiagramBox.Image;
      }
      set
      {
        if (value.Height > DiagramBox.Height)
        {
          int diff = value.Height - DiagramBox.Height;

          SuspendLayout();

          Height += diff;
          DiagramBox.Height = value.Height;
          InstructionsBox.Height += diff;

          OkButton.Top += diff;

          ResumeLayout();
        }

        if (value.Width > DiagramBox.Width)
        {
          int diff = value.Width - DiagramBox.Width;

          SuspendLayout();

          Width += diff;
          DiagramBox.Width = value.Width;
          InstructionsBox.Left += diff;

          OkButton.Left += diff / 2;

          ResumeLayout();
        }

        DiagramBox.Image = value;
      }
    }

    public String Instructions
    {
      get
      {
        return InstructionsBox.Rtf;
      }
      set
      {
        InstructionsBox.Rtf = value;
      }
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowAdapter));
      this.InstructionsBox = new System.Windows.Forms.RichTextBox();
      this.DiagramBox = new System.Windows.Forms.PictureBox();
      this.OkButton = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.DiagramBox)).BeginInit();
      this.SuspendLayout();
      // 
      // InstructionsBox
      // 
      this.InstructionsBox.BackColor = System.Drawing.SystemColors.ControlLight;
      this.InstructionsBox.Location = new System.Drawing.Point(385, 12);
      this.InstructionsBox.Name = "InstructionsBox";
      this.InstructionsBox.ReadOnly = true;
      this.InstructionsBox.Size = new System.Drawing.Size(355, 474);
      this.InstructionsBox.TabIndex = 3;
      this.InstructionsBox.Text = "";
      // 
      // DiagramBox
      // 
      this.DiagramBox.Location = new System.Drawing.Point(12, 12);
      this.DiagramBox.Name = "DiagramBox";
      this.DiagramBox.Size = new System.Drawing.Size(367, 475);
      this.DiagramBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
      this.DiagramBox.TabIndex = 2;
      this.DiagramBox.TabStop = false;
      // 
      // OkButton
      // 
      this.OkButton.Location = new System.Drawing.Point(344, 493);
      this.OkButton.Name = "OkButton";
      this.OkButton.Size = new System.Drawing.Size(75, 23);
      this.OkButton.TabIndex = 4;
      this.OkButton.Text = "OK";
      this.OkButton.UseVisualStyleBackColor = true;
      this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
      // 
      // ShowAdapter
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(753, 527);
      this.Controls.Add(this.OkButton);
      this.Controls.Add(this.InstructionsBox);
      this.Controls.Add(this.DiagramBox);
      this.Name = "ShowAdapter";
      this.Text = "ShowAdapter";
      ((System.ComponentModel.ISupportInitialize)(this.DiagramBox)).EndInit();
      this.ResumeLayout(false);

      }

    #endregion
  }
}
