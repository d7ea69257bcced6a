/*
 * Builds a soft-key panel of six buttons whose labels, layout and visibility come from this
 * class's resource file. The constructor runs the designer setup first, then loads the
 * up-one-level icon from the shared "common" resources and assigns each button its help context
 * number. Only the sort key has a Click handler, wired to OnClickSort.
 */
using System;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
	public class FileOpenPanel : SoftPanel
	{
		private ImmediateActionButton m_open;
		private ImmediateActionButton m_fileFolderList;
		private ImmediateActionButton m_filesOfType;
		private ImmediateActionButtonWithImage m_upOneLevel;
		private ImmediateActionButton m_cancel;
		private BranchButton m_sort;
		private System.ComponentModel.IContainer components;

		public FileOpenPanel() : base()
		{
			// Must come first: it creates the buttons the following lines configure, and it sets
			// the up-one-level icon to null, which the assignment below replaces.
			InitializeComponent();
			ISAResourceManagerFactory factory = InstrumentServiceProvider.GetService(typeof(ISAResourceManagerFactory)) as ISAResourceManagerFactory;
			ISAResourceManager manager = factory.GetResourceManager( "common");
			m_upOneLevel.IconImage = (System.Drawing.Bitmap)manager.GetObject(MessageCatalog.FileDialogIconImageKeys.UpOneLevel);

			//Help Context
			m_open.HelpContext          = 2657;
			// These numbers, with the one for the open key above, replace the -1 that
			// InitializeComponent gives every button.
			m_fileFolderList.HelpContext= 2658;
			m_sort.HelpContext          = 2659;
			m_filesOfType.HelpContext   = 2666;
			m_upOneLevel.HelpContext    = 2667;
			m_cancel.HelpContext        = 2669;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FileOpenPanel));
			this.m_open = new Agilent.SA.AppCommon.ImmediateActionButton();
			this.m_fileFolderList = new Agilent.SA.AppCommon.ImmediateActionButton();
			this.m_filesOfType = new Agilent.SA.AppCommon.ImmediateActionButton();
			this.m_upOneLevel = new Agilent.SA.AppCommon.ImmediateActionButtonWithImage(this.components);
			this.m_cancel = new ImmediateActionButton();
			this.m_sort = new BranchButton();
			this.SuspendLayout();
			// 
			// m_open
			// 
			this.m_open.AccessibleDescription = ((string)(resources.GetObject("m_open.AccessibleDescription")));
			this.m_open.AccessibleName = ((string)(resources.GetObject("m_open.AccessibleName")));
			this.m_open.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_open.Anchor")));
			this.m_open.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_open.BackgroundImage")));
			this.m_open.BoolEnabled = false;
			this.m_open.BoolValue = false;
			this.m_open.DataEnabled = false;
			this.m_open.DataText = "DataText";
			this.m_open.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_open.Dock")));
			this.m_open.Enabled = ((bool)(resources.GetObject("m_open.Enabled")));
			this.m_open.EnumEnabled = false;
			this.m_open.EnumValue = null;
			this.m_open.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_open.FlatStyle")));
			this.m_open.Font = ((System.Drawing.Font)(resources.GetObject("m_open.Font")));
			this.m_open.HelpContext = -1;
			this.m_open.Hint = "";
			this.m_open.Image = ((System.Drawing.Image)(resources.GetObject("m_open.Image")));
			this.m_open.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_open.ImageAlign")));
			this.m_open.ImageIndex = ((int)(resources.GetObject("m_open.ImageIndex")));
			this.m_open.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_open.ImeMode")));
			this.m_open.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			this.m_open.LabelText1 = resources.GetString("m_open.LabelText1");
			this.m_open.LabelText2 = resources.GetString("m_open.LabelText2");
			this.m_open.LabelText3 = resources.GetString("m_open.LabelText3");
			this.m_open.Location = ((System.Drawing.Point)(resources.GetObject("m_open.Location")));
			this.m_open.Name = "m_open";
			this.m_open.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_open.RightToLeft")));
			this.m_open.SelectedBooleanParameter = null;
			this.m_open.SelectedDataParameter = null;
			this.m_open.SelectedEnumParameter = null;
			this.m_open.SelectedKeyState = false;
			this.m_open.Size = ((System.Drawing.Size)(resources.GetObject("m_open.Size")));
			this.m_open.SupplementalText = resources.GetString("m_open.SupplementalText");
			this.m_open.SupplementalText2 = resources.GetString("m_open.SupplementalText2");
			this.m_open.TabIndex = ((int)(resources.GetObject("m_open.TabIndex")));
			this.m_open.Text = resources.GetString("m_open.Text");
			this.m_open.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_open.TextAlign")));
			this.m_open.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.m_open.UserEnabled = false;
			this.m_open.Visible = ((bool)(resources.GetObject("m_open.Visible")));
			// 
			// m_fileFolderList
			// 
			this.m_fileFolderList.AccessibleDescription = ((string)(resources.GetObject("m_fileFolderList.AccessibleDescription")));
			this.m_fileFolderList.AccessibleName = ((string)(resources.GetObject("m_fileFolderList.AccessibleName")));
			this.m_fileFolderList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fileFolderList.Anchor")));
			this.m_fileFolderList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_fileFolderList.BackgroundImage")));
			this.m_fileFolderList.BoolEnabled = false;
			this.m_fileFolderList.BoolValue = false;
			this.m_fileFolderList.ButtonStyle = ImmediateActionStyle.TwoLabels;
			this.m_fileFolderList.DataEnabled = false;
			this.m_fileFolderList.DataText = "DataText";
			this.m_fileFolderList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fileFolderList.Dock")));
			this.m_fileFolderList.Enabled = ((bool)(resources.GetObject("m_fileFolderList.Enabled")));
			this.m_fileFolderList.EnumEnabled = false;
			this.m_fileFolderList.EnumValue = null;
			this.m_fileFolderList.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_fileFolderList.FlatStyle")));
			this.m_fileFolderList.Font = ((System.Drawing.Font)(resources.GetObject("m_fileFolderList.Font")));
			this.m_fileFolderList.HelpContext = -1;
			this.m_fileFolderList.Hint = "";
			this.m_fileFolderList.Image = ((System.Drawing.Image)(resources.GetObject("m_fileFolderList.Image")));
			this.m_fileFolderList.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fileFolderList.ImageAlign")));
			this.m_fileFolderList.ImageIndex = ((int)(resources.GetObject("m_fileFolderList.ImageIndex")));
			this.m_fileFolderList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fileFolderList.ImeMode")));
			this.m_fileFolderList.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			this.m_fileFolderList.LabelText1 = resources.GetString("m_fileFolderList.LabelText1");
			this.m_fileFolderList.LabelText2 = resources.GetString("m_fileFolderList.LabelText2");
			this.m_fileFolderList.LabelText3 = resources.GetString("m_fileFolderList.LabelText3");
			this.m_fileFolderList.Location = ((System.Drawing.Point)(resources.GetObject("m_fileFolderList.Location")));
			this.m_fileFolderList.Name = "m_fileFolderList";
			this.m_fileFolderList.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position2;
			this.m_fileFolderList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fileFolderList.RightToLeft")));
			this.m_fileFolderList.SelectedBooleanParameter = null;
			this.m_fileFolderList.SelectedDataParameter = null;
			this.m_fileFolderList.SelectedEnumParameter = null;
			this.m_fileFolderList.SelectedKeyState = false;
			this.m_fileFolderList.Size = ((System.Drawing.Size)(resources.GetObject("m_fileFolderList.Size")));
			this.m_fileFolderList.SupplementalText = resources.GetString("m_fileFolderList.SupplementalText");
			this.m_fileFolderList.SupplementalText2 = resources.GetString("m_fileFolderList.SupplementalText2");
			this.m_fileFolderList.TabIndex = ((int)(resources.GetObject("m_fileFolderList.TabIndex")));
			this.m_fileFolderList.Text = resources.GetString("m_fileFolderList.Text");
			this.m_fileFolderList.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fileFolderList.TextAlign")));
			this.m_fileFolderList.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.m_fileFolderList.UserEnabled = false;
			this.m_fileFolderList.Visible = ((bool)(resources.GetObject("m_fileFolderList.Visible")));
			// 
			// m_filesOfType
			// 
			this.m_filesOfType.AccessibleDescription = ((string)(resources.GetObject("m_filesOfType.AccessibleDescription")));
			this.m_filesOfType.AccessibleName = ((string)(resources.GetObject("m_filesOfType.AccessibleName")));
			this.m_filesOfType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_filesOfType.Anchor")));
			this.m_filesOfType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_filesOfType.BackgroundImage")));
			this.m_filesOfType.BoolEnabled = false;
			this.m_filesOfType.BoolValue = false;
			this.m_filesOfType.ButtonStyle = ImmediateActionStyle.TwoLabels;
			this.m_filesOfType.DataEnabled = false;
			this.m_filesOfType.DataText = "DataText";
			this.m_filesOfType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_filesOfType.Dock")));
			this.m_filesOfType.Enabled = ((bool)(resources.GetObject("m_filesOfType.Enabled")));
			this.m_filesOfType.EnumEnabled = false;
			this.m_filesOfType.EnumValue = null;
			this.m_filesOfType.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_filesOfType.FlatStyle")));
			this.m_filesOfType.Font = ((System.Drawing.Font)(resources.GetObject("m_filesOfType.Font")));
			this.m_filesOfType.HelpContext = -1;
			this.m_filesOfType.Hint = "";
			this.m_filesOfType.Image = ((System.Drawing.Image)(resources.GetObject("m_filesOfType.Image")));
			this.m_filesOfType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_filesOfType.ImageAlign")));
			this.m_filesOfType.ImageIndex = ((int)(resources.GetObject("m_filesOfType.ImageIndex")));
			this.m_filesOfType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_filesOfType.ImeMode")));
			this.m_filesOfType.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			this.m_filesOfType.LabelText1 = resources.GetString("m_filesOfType.LabelText1");
			this.m_filesOfType.LabelText2 = resources.GetString("m_filesOfType.LabelText2");
			this.m_filesOfType.LabelText3 = resources.GetString("m_filesOfType.LabelText3");
			this.m_filesOfType.Location = ((System.Drawing.Point)(resources.GetObject("m_filesOfType.Location")));
			this.m_filesOfType.Name = "m_filesOfType";
			this.m_filesOfType.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position4;
			this.m_filesOfType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_filesOfType.RightToLeft")));
			this.m_filesOfType.SelectedBooleanParameter = null;
			this.m_filesOfType.SelectedDataParameter = null;
			this.m_filesOfType.SelectedEnumParameter = null;
			this.m_filesOfType.SelectedKeyState = false;
			this.m_filesOfType.Size = ((System.Drawing.Size)(resources.GetObject("m_filesOfType.Size")));
			this.m_filesOfType.SupplementalText = resources.GetString("m_filesOfType.SupplementalText");
			this.m_filesOfType.SupplementalText2 = resources.GetString("m_filesOfType.SupplementalText2");
			this.m_filesOfType.TabIndex = ((int)(resources.GetObject("m_filesOfType.TabIndex")));
			this.m_filesOfType.Text = resources.GetString("m_filesOfType.Text");
			this.m_filesOfType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_filesOfType.TextAlign")));
			this.m_filesOfType.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.m_filesOfType.UserEnabled = false;
			this.m_filesOfType.Visible = ((bool)(resources.GetObject("m_filesOfType.Visible")));
			// 
			// m_upOneLevel
			// 
			this.m_upOneLevel.AccessibleDescription = ((string)(resources.GetObject("m_upOneLevel.AccessibleDescription")));
			this.m_upOneLevel.AccessibleName = ((string)(resources.GetObject("m_upOneLevel.AccessibleName")));
			this.m_upOneLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_upOneLevel.Anchor")));
			this.m_upOneLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_upOneLevel.BackgroundImage")));
			this.m_upOneLevel.BoolEnabled = false;
			this.m_upOneLevel.BoolValue = false;
			this.m_upOneLevel.ButtonStyle = ImmediateActionStyle.TwoLabels;
			this.m_upOneLevel.DataEnabled = false;
			this.m_upOneLevel.DataText = "DataText";
			this.m_upOneLevel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_upOneLevel.Dock")));
			this.m_upOneLevel.Enabled = ((bool)(resources.GetObject("m_upOneLevel.Enabled")));
			this.m_upOneLevel.EnumEnabled = false;
			this.m_upOneLevel.EnumValue = null;
			this.m_upOneLevel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_upOneLevel.FlatStyle")));
			this.m_upOneLevel.Font = ((System.Drawing.Font)(resources.GetObject("m_upOneLevel.Font")));
			this.m_upOneLevel.HelpContext = -1;
			this.m_upOneLevel.Hint = "";
			this.m_upOneLevel.IconHeight = 32;
			this.m_upOneLevel.IconImage = null;
			this.m_upOneLevel.IconWidth = 32;
			this.m_upOneLevel.IconXPos = 14;
			this.m_upOneLevel.IconYPos = 24;
			this.m_upOneLevel.Image = ((System.Drawing.Image)(resources.GetObject("m_upOneLevel.Image")));
			this.m_upOneLevel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_upOneLevel.ImageAlign")));
			this.m_upOneLevel.ImageIndex = ((int)(resources.GetObject("m_upOneLevel.ImageIndex")));
			this.m_upOneLevel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_upOneLevel.ImeMode")));
			this.m_upOneLevel.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			this.m_upOneLevel.LabelText1 = resources.GetString("m_upOneLevel.LabelText1");
			this.m_upOneLevel.LabelText2 = resources.GetString("m_upOneLevel.LabelText2");
			this.m_upOneLevel.LabelText3 = resources.GetString("m_upOneLevel.LabelText3");
			this.m_upOneLevel.Location = ((System.Drawing.Point)(resources.GetObject("m_upOneLevel.Location")));
			this.m_upOneLevel.Name = "m_upOneLevel";
			this.m_upOneLevel.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position5;
			this.m_upOneLevel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_upOneLevel.RightToLeft")));
			this.m_upOneLevel.SelectedBooleanParameter = null;
			this.m_upOneLevel.SelectedDataParameter = null;
			this.m_upOneLevel.SelectedEnumParameter = null;
			this.m_upOneLevel.SelectedKeyState = false;
			this.m_upOneLevel.Size = ((System.Drawing.Size)(resources.GetObject("m_upOneLevel.Size")));
			this.m_upOneLevel.SupplementalText = resources.GetString("m_upOneLevel.SupplementalText");
			this.m_upOneLevel.SupplementalText2 = resources.GetString("m_upOneLevel.SupplementalText2");
			this.m_upOneLevel.TabIndex = ((int)(resources.GetObject("m_upOneLevel.TabIndex")));
			this.m_upOneLevel.Text = resources.GetString("m_upOneLevel.Text");
			this.m_upOneLevel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_upOneLevel.TextAlign")));
			this.m_upOneLevel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.m_upOneLevel.UserEnabled = false;
			this.m_upOneLevel.Visible = ((bool)(resources.GetObject("m_upOneLevel.Visible")));
			// 
			// m_cancel
			// 
			this.m_cancel.AccessibleDescription = ((string)(resources.GetObject("m_cancel.AccessibleDescription")));
			this.m_cancel.AccessibleName = ((string)(resources.GetObject("m_cancel.AccessibleName")));
			this.m_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cancel.Anchor")));
			this.m_cancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cancel.BackgroundImage")));
			this.m_cancel.BoolEnabled = false;
			this.m_cancel.BoolValue = false;
			this.m_cancel.DataEnabled = false;
			this.m_cancel.DataText = "DataText";
			this.m_cancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cancel.Dock")));
			this.m_cancel.Enabled = ((bool)(resources.GetObject("m_cancel.Enabled")));
			this.m_cancel.EnumEnabled = false;
			this.m_cancel.EnumValue = null;
			this.m_cancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_cancel.FlatStyle")));
			this.m_cancel.Font = ((System.Drawing.Font)(resources.GetObject("m_cancel.Font")));
			this.m_cancel.HelpContext = -1;
			this.m_cancel.Hint = "";
			this.m_cancel.Image = ((System.Drawing.Image)(resources.GetObject("m_cancel.Image")));
			this.m_cancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancel.ImageAlign")));
			this.m_cancel.ImageIndex = ((int)(resources.GetObject("m_cancel.ImageIndex")));
			this.m_cancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cancel.ImeMode")));
			this.m_cancel.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			this.m_cancel.LabelText1 = resources.GetString("m_cancel.LabelText1");
			this.m_cancel.LabelText2 = resources.GetString("m_cancel.LabelText2");
			this.m_cancel.LabelText3 = resources.GetString("m_cancel.LabelText3");
			this.m_cancel.Location = ((System.Drawing.Point)(resources.GetObject("m_cancel.Location")));
			this.m_cancel.Name = "m_cancel";
			this.m_cancel.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position7;
			this.m_cancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cancel.RightToLeft")));
			this.m_cancel.SelectedBooleanParameter = null;
			this.m_cancel.SelectedDataParameter = null;
			this.m_cancel.SelectedEnumParameter = null;
			this.m_cancel.SelectedKeyState = false;
			this.m_cancel.Size = ((System.Drawing.Size)(resources.GetObject("m_cancel.Size")));
			this.m_cancel.SupplementalText = resources.GetString("m_cancel.SupplementalText");
			this.m_cancel.SupplementalText2 = resources.GetString("m_cancel.SupplementalText2");
			this.m_cancel.TabIndex = ((int)(resources.GetObject("m_cancel.TabIndex")));
			this.m_cancel.Text = resources.GetString("m_cancel.Text");
			this.m_cancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancel.TextAlign")));
			this.m_cancel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.m_cancel.UserEnabled = false;
			this.m_cancel.Visible = ((bool)(resources.GetObject("m_cancel.Visible")));
			// 
			// m_sort
			// 
			this.m_sort.AccessibleDescription = ((string)(resources.GetObject("m_sort.AccessibleDescription")));
			this.m_sort.AccessibleName = ((string)(resources.GetObject("m_sort.AccessibleName")));
			this.m_sort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_sort.Anchor")));
			this.m_sort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_sort.BackgroundImage")));
			this.m_sort.BoolEnabled = false;
			this.m_sort.BoolValue = false;
			this.m_sort.DataEnabled = false;
			this.m_sort.DataText = "DataText";
			this.m_sort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_sort.Dock")));
			this.m_sort.Enabled = ((bool)(resources.GetObject("m_sort.Enabled")));
			this.m_sort.EnumEnabled = false;
			this.m_sort.EnumValue = null;
			this.m_sort.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_sort.FlatStyle")));
			this.m_sort.Font = ((System.Drawing.Font)(resources.GetObject("m_sort.Font")));
			this.m_sort.HelpContext = -1;
			this.m_sort.Hint = "";
			this.m_sort.Image = ((System.Drawing.Image)(resources.GetObject("m_sort.Image")));
			this.m_sort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sort.ImageAlign")));
			this.m_sort.ImageIndex = ((int)(resources.GetObject("m_sort.ImageIndex")));
			this.m_sort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_sort.ImeMode")));
			this.m_sort.IndirectText = resources.GetString("m_sort.IndirectText");
			this.m_sort.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
			this.m_sort.LabelText1 = resources.GetString("m_sort.LabelText1");
			this.m_sort.LabelText2 = resources.GetString("m_sort.LabelText2");
			this.m_sort.LabelText3 = resources.GetString("m_sort.LabelText3");
			this.m_sort.Location = ((System.Drawing.Point)(resources.GetObject("m_sort.Location")));
			this.m_sort.Name = "m_sort";
			this.m_sort.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position3;
			this.m_sort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_sort.RightToLeft")));
			this.m_sort.SelectedBooleanParameter = null;
			this.m_sort.SelectedDataParameter = null;
			this.m_sort.SelectedEnumParameter = null;
			this.m_sort.SelectedKeyState = false;
			this.m_sort.Size = ((System.Drawing.Size)(resources.GetObject("m_sort.Size")));
			this.m_sort.SupplementalText = resources.GetString("m_sort.SupplementalText");
			this.m_sort.SupplementalText2 = resources.GetString("m_sort.SupplementalText2");
			this.m_sort.TabIndex = ((int)(resources.GetObject("m_sort.TabIndex")));
			this.m_sort.Text = resources.GetString("m_sort.Text");
			this.m_sort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_sort.TextAlign")));
			this.m_sort.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.m_sort.UserEnabled = false;
			this.m_sort.Visible = ((bool)(resources.GetObject("m_sort.Visible")));
			m_sort.Click += new EventHandler(OnClickSort);
			// 
			// FileOpenPanel
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.m_sort);
			this.Controls.Add(this.m_cancel);
			this.Controls.Add(this.m_upOneLevel);
			this.Controls.Add(this.m_filesOfType);
			this.Controls.Add(this.m_fileFolderList);
			this.Controls.Add(this.m_open);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "FileOpenPanel";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Title = resources.GetString("$this.Title");
			this.ResumeLayout(false);
		}
		#endregion

		private void OnClickSort(object sender, EventArgs e)
		{
		}
	}
}
