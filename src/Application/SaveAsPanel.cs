/*
 * Builds a soft-key panel of seven buttons for saving a file. InitializeComponent creates the
 * buttons and loads their labels, layout and soft-key positions from this class's resources. The
 * constructor then gives the two image buttons icons from the shared "common" resource manager and
 * gives each button its help context.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.MessageCatalog;
using Agilent.TMFrameworkInternal;

namespace Agilent.SA.Application
{
	public class SaveAsPanel : Agilent.SA.AppCommon.SoftPanel
	{
		private System.ComponentModel.Container components = null;

        // controls

        // buttons
        private ImmediateActionButton m_save;
        private ImmediateActionButton m_fileFolderList;
        private ImmediateActionButton m_fileName;
        /// <summary>
        /// These two image buttons get their IconImage in the constructor, not in
        /// InitializeComponent.
        /// </summary>
        private ImmediateActionButtonWithImage m_upOneLevel;
        private ImmediateActionButtonWithImage m_createNewFolder;
        private ImmediateActionButton m_cancel;
        private ImmediateActionButton m_saveAsType;

        /// <summary>
        /// InitializeComponent must run first because it creates the button objects. Without it,
        /// the icon and help assignments below would dereference null fields.
        /// </summary>
        public SaveAsPanel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            ISAResourceManagerFactory saResourceManagerFactory = InstrumentServiceProvider.GetService<ISAResourceManagerFactory>();
            ISAResourceManager saCommonResourceManager = saResourceManagerFactory.GetResourceManager("common");

            m_upOneLevel.IconImage = (System.Drawing.Bitmap)saCommonResourceManager.GetObject(FileDialogIconImageKeys.UpOneLevel);
            m_createNewFolder.IconImage = (System.Drawing.Bitmap)saCommonResourceManager.GetObject(FileDialogIconImageKeys.NewFolder);

            #region Assigning buttons with help IDs

            // These values replace the -1 that InitializeComponent gives every button, so they
            // must come after that call.
            m_save.HelpContext = 2628;
            m_fileFolderList.HelpContext = 2629;
            m_fileName.HelpContext = 2630;
            m_saveAsType.HelpContext = 2631;
            m_upOneLevel.HelpContext = 2632;
            m_createNewFolder.HelpContext = 2633;
            m_cancel.HelpContext = 2634;

            #endregion
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, only the base class runs.
			if( disposing )
			{
				if (components != null) 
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SaveAsPanel));
            this.m_save = new Agilent.SA.AppCommon.ImmediateActionButton();
            this.m_fileFolderList = new Agilent.SA.AppCommon.ImmediateActionButton();
            this.m_fileName = new Agilent.SA.AppCommon.ImmediateActionButton();
            this.m_saveAsType = new Agilent.SA.AppCommon.ImmediateActionButton();
            this.m_upOneLevel = new Agilent.SA.AppCommon.ImmediateActionButtonWithImage();
            this.m_createNewFolder = new Agilent.SA.AppCommon.ImmediateActionButtonWithImage();
            this.m_cancel = new Agilent.SA.AppCommon.ImmediateActionButton();
            this.SuspendLayout();
            // 
            // m_save
            // 
            this.m_save.AccessibleDescription = resources.GetString("m_save.AccessibleDescription");
            this.m_save.AccessibleName = resources.GetString("m_save.AccessibleName");
            this.m_save.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_save.Anchor")));
            this.m_save.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_save.BackgroundImage")));
            this.m_save.BoolEnabled = false;
            this.m_save.BoolValue = false;
            this.m_save.DataEnabled = false;
            this.m_save.DataText = "DataText";
            this.m_save.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_save.Dock")));
            this.m_save.Enabled = ((bool)(resources.GetObject("m_save.Enabled")));
            this.m_save.EnumEnabled = false;
            this.m_save.EnumValue = null;
            this.m_save.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_save.FlatStyle")));
            this.m_save.Font = ((System.Drawing.Font)(resources.GetObject("m_save.Font")));
            this.m_save.HelpContext = -1;
            this.m_save.Hint = "";
            this.m_save.Image = ((System.Drawing.Image)(resources.GetObject("m_save.Image")));
            this.m_save.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_save.ImageAlign")));
            this.m_save.ImageIndex = ((int)(resources.GetObject("m_save.ImageIndex")));
            this.m_save.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_save.ImeMode")));
            this.m_save.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_save.LabelText1 = resources.GetString("m_save.LabelText1");
            this.m_save.LabelText2 = resources.GetString("m_save.LabelText2");
            this.m_save.LabelText3 = resources.GetString("m_save.LabelText3");
            this.m_save.Location = ((System.Drawing.Point)(resources.GetObject("m_save.Location")));
            this.m_save.Name = "m_save";
            this.m_save.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_save.RightToLeft")));
            this.m_save.SelectedBooleanParameter = null;
            this.m_save.SelectedDataParameter = null;
            this.m_save.SelectedEnumParameter = null;
            this.m_save.SelectedKeyState = false;
            this.m_save.Size = ((System.Drawing.Size)(resources.GetObject("m_save.Size")));
            this.m_save.SupplementalText = resources.GetString("m_save.SupplementalText");
            this.m_save.SupplementalText2 = resources.GetString("m_save.SupplementalText2");
            this.m_save.TabIndex = ((int)(resources.GetObject("m_save.TabIndex")));
            this.m_save.Text = resources.GetString("m_save.Text");
            this.m_save.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_save.TextAlign")));
            this.m_save.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_save.UserEnabled = false;
            this.m_save.Visible = ((bool)(resources.GetObject("m_save.Visible")));
            // 
            // m_fileFolderList
            // 
            this.m_fileFolderList.AccessibleDescription = resources.GetString("m_fileFolderList.AccessibleDescription");
            this.m_fileFolderList.AccessibleName = resources.GetString("m_fileFolderList.AccessibleName");
            this.m_fileFolderList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fileFolderList.Anchor")));
            this.m_fileFolderList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_fileFolderList.BackgroundImage")));
            this.m_fileFolderList.BoolEnabled = false;
            this.m_fileFolderList.BoolValue = false;
            this.m_fileFolderList.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.TwoLabels;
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
            // m_fileName
            // 
            this.m_fileName.AccessibleDescription = resources.GetString("m_fileName.AccessibleDescription");
            this.m_fileName.AccessibleName = resources.GetString("m_fileName.AccessibleName");
            this.m_fileName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_fileName.Anchor")));
            this.m_fileName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_fileName.BackgroundImage")));
            this.m_fileName.BoolEnabled = false;
            this.m_fileName.BoolValue = false;
            this.m_fileName.DataEnabled = false;
            this.m_fileName.DataText = "DataText";
            this.m_fileName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_fileName.Dock")));
            this.m_fileName.Enabled = ((bool)(resources.GetObject("m_fileName.Enabled")));
            this.m_fileName.EnumEnabled = false;
            this.m_fileName.EnumValue = null;
            this.m_fileName.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_fileName.FlatStyle")));
            this.m_fileName.Font = ((System.Drawing.Font)(resources.GetObject("m_fileName.Font")));
            this.m_fileName.HelpContext = -1;
            this.m_fileName.Hint = "";
            this.m_fileName.Image = ((System.Drawing.Image)(resources.GetObject("m_fileName.Image")));
            this.m_fileName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fileName.ImageAlign")));
            this.m_fileName.ImageIndex = ((int)(resources.GetObject("m_fileName.ImageIndex")));
            this.m_fileName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_fileName.ImeMode")));
            this.m_fileName.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_fileName.LabelText1 = resources.GetString("m_fileName.LabelText1");
            this.m_fileName.LabelText2 = resources.GetString("m_fileName.LabelText2");
            this.m_fileName.LabelText3 = resources.GetString("m_fileName.LabelText3");
            this.m_fileName.Location = ((System.Drawing.Point)(resources.GetObject("m_fileName.Location")));
            this.m_fileName.Name = "m_fileName";
            this.m_fileName.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position3;
            this.m_fileName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_fileName.RightToLeft")));
            this.m_fileName.SelectedBooleanParameter = null;
            this.m_fileName.SelectedDataParameter = null;
            this.m_fileName.SelectedEnumParameter = null;
            this.m_fileName.SelectedKeyState = false;
            this.m_fileName.Size = ((System.Drawing.Size)(resources.GetObject("m_fileName.Size")));
            this.m_fileName.SupplementalText = resources.GetString("m_fileName.SupplementalText");
            this.m_fileName.SupplementalText2 = resources.GetString("m_fileName.SupplementalText2");
            this.m_fileName.TabIndex = ((int)(resources.GetObject("m_fileName.TabIndex")));
            this.m_fileName.Text = resources.GetString("m_fileName.Text");
            this.m_fileName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_fileName.TextAlign")));
            this.m_fileName.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_fileName.UserEnabled = false;
            this.m_fileName.Visible = ((bool)(resources.GetObject("m_fileName.Visible")));
            // 
            // m_saveAsType
            // 
            this.m_saveAsType.AccessibleDescription = resources.GetString("m_saveAsType.AccessibleDescription");
            this.m_saveAsType.AccessibleName = resources.GetString("m_saveAsType.AccessibleName");
            this.m_saveAsType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_saveAsType.Anchor")));
            this.m_saveAsType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_saveAsType.BackgroundImage")));
            this.m_saveAsType.BoolEnabled = false;
            this.m_saveAsType.BoolValue = false;
            this.m_saveAsType.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.TwoLabels;
            this.m_saveAsType.DataEnabled = false;
            this.m_saveAsType.DataText = "DataText";
            this.m_saveAsType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_saveAsType.Dock")));
            this.m_saveAsType.Enabled = ((bool)(resources.GetObject("m_saveAsType.Enabled")));
            this.m_saveAsType.EnumEnabled = false;
            this.m_saveAsType.EnumValue = null;
            this.m_saveAsType.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_saveAsType.FlatStyle")));
            this.m_saveAsType.Font = ((System.Drawing.Font)(resources.GetObject("m_saveAsType.Font")));
            this.m_saveAsType.HelpContext = -1;
            this.m_saveAsType.Hint = "";
            this.m_saveAsType.Image = ((System.Drawing.Image)(resources.GetObject("m_saveAsType.Image")));
            this.m_saveAsType.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_saveAsType.ImageAlign")));
            this.m_saveAsType.ImageIndex = ((int)(resources.GetObject("m_saveAsType.ImageIndex")));
            this.m_saveAsType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_saveAsType.ImeMode")));
            this.m_saveAsType.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_saveAsType.LabelText1 = resources.GetString("m_saveAsType.LabelText1");
            this.m_saveAsType.LabelText2 = resources.GetString("m_saveAsType.LabelText2");
            this.m_saveAsType.LabelText3 = resources.GetString("m_saveAsType.LabelText3");
            this.m_saveAsType.Location = ((System.Drawing.Point)(resources.GetObject("m_saveAsType.Location")));
            this.m_saveAsType.Name = "m_saveAsType";
            this.m_saveAsType.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position4;
            this.m_saveAsType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_saveAsType.RightToLeft")));
            this.m_saveAsType.SelectedBooleanParameter = null;
            this.m_saveAsType.SelectedDataParameter = null;
            this.m_saveAsType.SelectedEnumParameter = null;
            this.m_saveAsType.SelectedKeyState = false;
            this.m_saveAsType.Size = ((System.Drawing.Size)(resources.GetObject("m_saveAsType.Size")));
            this.m_saveAsType.SupplementalText = resources.GetString("m_saveAsType.SupplementalText");
            this.m_saveAsType.SupplementalText2 = resources.GetString("m_saveAsType.SupplementalText2");
            this.m_saveAsType.TabIndex = ((int)(resources.GetObject("m_saveAsType.TabIndex")));
            this.m_saveAsType.Text = resources.GetString("m_saveAsType.Text");
            this.m_saveAsType.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_saveAsType.TextAlign")));
            this.m_saveAsType.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_saveAsType.UserEnabled = false;
            this.m_saveAsType.Visible = ((bool)(resources.GetObject("m_saveAsType.Visible")));
            // 
            // m_upOneLevel
            // 
            this.m_upOneLevel.AccessibleDescription = resources.GetString("m_upOneLevel.AccessibleDescription");
            this.m_upOneLevel.AccessibleName = resources.GetString("m_upOneLevel.AccessibleName");
            this.m_upOneLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_upOneLevel.Anchor")));
            this.m_upOneLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_upOneLevel.BackgroundImage")));
            this.m_upOneLevel.BoolEnabled = false;
            this.m_upOneLevel.BoolValue = false;
            this.m_upOneLevel.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.TwoLabels;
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
            // m_createNewFolder
            // 
            this.m_createNewFolder.AccessibleDescription = resources.GetString("m_createNewFolder.AccessibleDescription");
            this.m_createNewFolder.AccessibleName = resources.GetString("m_createNewFolder.AccessibleName");
            this.m_createNewFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_createNewFolder.Anchor")));
            this.m_createNewFolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_createNewFolder.BackgroundImage")));
            this.m_createNewFolder.BoolEnabled = false;
            this.m_createNewFolder.BoolValue = false;
            this.m_createNewFolder.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.TwoLabels;
            this.m_createNewFolder.DataEnabled = false;
            this.m_createNewFolder.DataText = "DataText";
            this.m_createNewFolder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_createNewFolder.Dock")));
            this.m_createNewFolder.Enabled = ((bool)(resources.GetObject("m_createNewFolder.Enabled")));
            this.m_createNewFolder.EnumEnabled = false;
            this.m_createNewFolder.EnumValue = null;
            this.m_createNewFolder.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_createNewFolder.FlatStyle")));
            this.m_createNewFolder.Font = ((System.Drawing.Font)(resources.GetObject("m_createNewFolder.Font")));
            this.m_createNewFolder.HelpContext = -1;
            this.m_createNewFolder.Hint = "";
            this.m_createNewFolder.Image = ((System.Drawing.Image)(resources.GetObject("m_createNewFolder.Image")));
            this.m_createNewFolder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_createNewFolder.ImageAlign")));
            this.m_createNewFolder.ImageIndex = ((int)(resources.GetObject("m_createNewFolder.ImageIndex")));
            this.m_createNewFolder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_createNewFolder.ImeMode")));
            this.m_createNewFolder.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.m_createNewFolder.LabelText1 = resources.GetString("m_createNewFolder.LabelText1");
            this.m_createNewFolder.LabelText2 = resources.GetString("m_createNewFolder.LabelText2");
            this.m_createNewFolder.LabelText3 = resources.GetString("m_createNewFolder.LabelText3");
            this.m_createNewFolder.Location = ((System.Drawing.Point)(resources.GetObject("m_createNewFolder.Location")));
            this.m_createNewFolder.Name = "m_createNewFolder";
            this.m_createNewFolder.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position6;
            this.m_createNewFolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_createNewFolder.RightToLeft")));
            this.m_createNewFolder.SelectedBooleanParameter = null;
            this.m_createNewFolder.SelectedDataParameter = null;
            this.m_createNewFolder.SelectedEnumParameter = null;
            this.m_createNewFolder.SelectedKeyState = false;
            this.m_createNewFolder.Size = ((System.Drawing.Size)(resources.GetObject("m_createNewFolder.Size")));
            this.m_createNewFolder.SupplementalText = resources.GetString("m_createNewFolder.SupplementalText");
            this.m_createNewFolder.SupplementalText2 = resources.GetString("m_createNewFolder.SupplementalText2");
            this.m_createNewFolder.TabIndex = ((int)(resources.GetObject("m_createNewFolder.TabIndex")));
            this.m_createNewFolder.Text = resources.GetString("m_createNewFolder.Text");
            this.m_createNewFolder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_createNewFolder.TextAlign")));
            this.m_createNewFolder.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.m_createNewFolder.UserEnabled = false;
            this.m_createNewFolder.Visible = ((bool)(resources.GetObject("m_createNewFolder.Visible")));
            // 
            // m_cancel
            // 
            this.m_cancel.AccessibleDescription = resources.GetString("m_cancel.AccessibleDescription");
            this.m_cancel.AccessibleName = resources.GetString("m_cancel.AccessibleName");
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
            // SaveAsPanel
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_cancel);
            this.Controls.Add(this.m_createNewFolder);
            this.Controls.Add(this.m_upOneLevel);
            this.Controls.Add(this.m_saveAsType);
            this.Controls.Add(this.m_fileName);
            this.Controls.Add(this.m_fileFolderList);
            this.Controls.Add(this.m_save);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "SaveAsPanel";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.Title = resources.GetString("$this.Title");
            this.ResumeLayout(false);
        }
		#endregion
	}
}
