namespace Agilent.Sa.SystemBase
{
    partial class ApplicationFormBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationFormBase));
            this._menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._openMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._saveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._saveasMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this._importMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._exportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this._exitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._frequencyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._spanMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._amplitudeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._traceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._detectorMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._bandwidthMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.triggerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._sweepControlMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._measSetupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._inputOutputMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._modeSetupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this._presetMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._userPresetMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.userPresetToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveUserPresetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this._returnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.measurementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._markerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._peakSearchMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._markerToMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._markerFunctionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.systemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._showSystemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this._showErrorsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this._preferencesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStrip = new System.Windows.Forms.ToolStrip();
            this._tsRestartbutton = new System.Windows.Forms.ToolStripButton();
            this._toolSingle = new System.Windows.Forms.ToolStripButton();
            this._toolContinuous = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._toolStripSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this._toolStripPreset = new System.Windows.Forms.ToolStripButton();
            this._splitContainer = new System.Windows.Forms.SplitContainer();
            this._viewDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._menuStrip.SuspendLayout();
            this._toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // _menuStrip
            // 
            this._menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.measurementsToolStripMenuItem,
            this.markerToolStripMenuItem,
            this.systemToolStripMenuItem,
            this.helpToolStripMenuItem});
            this._menuStrip.Location = new System.Drawing.Point(0, 0);
            this._menuStrip.Name = "_menuStrip";
            this._menuStrip.Size = new System.Drawing.Size(1103, 24);
            this._menuStrip.TabIndex = 0;
            this._menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._openMenu,
            this._saveMenu,
            this._saveasMenu,
            this.toolStripSeparator7,
            this._importMenu,
            this._exportMenu,
            this.toolStripSeparator8,
            this._exitMenu});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // _openMenu
            // 
            this._openMenu.Name = "_openMenu";
            this._openMenu.Size = new System.Drawing.Size(174, 22);
            this._openMenu.Text = "Open State (Recall)";
            this._openMenu.Click += new System.EventHandler(this.OnOpenStateFile);
            // 
            // _saveMenu
            // 
            this._saveMenu.Name = "_saveMenu";
            this._saveMenu.Size = new System.Drawing.Size(174, 22);
            this._saveMenu.Text = "Save";
            this._saveMenu.Click += new System.EventHandler(this.OnSaveMenuClick);
            // 
            // _saveasMenu
            // 
            this._saveasMenu.Name = "_saveasMenu";
            this._saveasMenu.Size = new System.Drawing.Size(174, 22);
            this._saveasMenu.Text = "Save As ...";
            this._saveasMenu.Click += new System.EventHandler(this.OnSaveAsMenuClick);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(171, 6);
            // 
            // _importMenu
            // 
            this._importMenu.Name = "_importMenu";
            this._importMenu.Size = new System.Drawing.Size(174, 22);
            this._importMenu.Text = "Import";
            // 
            // _exportMenu
            // 
            this._exportMenu.Name = "_exportMenu";
            this._exportMenu.Size = new System.Drawing.Size(174, 22);
            this._exportMenu.Text = "Export";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(171, 6);
            // 
            // _exitMenu
            // 
            this._exitMenu.Name = "_exitMenu";
            this._exitMenu.Size = new System.Drawing.Size(174, 22);
            this._exitMenu.Text = "Exit";
            this._exitMenu.Click += new System.EventHandler(this.OnExitClick);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._frequencyMenu,
            this._spanMenu,
            this._amplitudeMenu,
            this._traceMenu,
            this._detectorMenu,
            this._bandwidthMenu,
            this.triggerMenu,
            this._sweepControlMenu,
            this._measSetupMenu,
            this.toolStripSeparator2,
            this._inputOutputMenu,
            this._viewDisplayToolStripMenuItem,
            this._modeSetupMenu,
            this.toolStripSeparator4,
            this._presetMenu,
            this._userPresetMenu,
            this.toolStripSeparator3,
            this._returnToolStripMenuItem});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.setupToolStripMenuItem.Text = "Setup";
            // 
            // _frequencyMenu
            // 
            this._frequencyMenu.Name = "_frequencyMenu";
            this._frequencyMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F)));
            this._frequencyMenu.Size = new System.Drawing.Size(236, 22);
            this._frequencyMenu.Text = "Frequency";
            this._frequencyMenu.Click += new System.EventHandler(this.OnFrequencyMenuClick);
            // 
            // _spanMenu
            // 
            this._spanMenu.Name = "_spanMenu";
            this._spanMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this._spanMenu.Size = new System.Drawing.Size(236, 22);
            this._spanMenu.Text = "Span";
            this._spanMenu.Click += new System.EventHandler(this.OnSpanMenuClick);
            // 
            // _amplitudeMenu
            // 
            this._amplitudeMenu.Name = "_amplitudeMenu";
            this._amplitudeMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.A)));
            this._amplitudeMenu.Size = new System.Drawing.Size(236, 22);
            this._amplitudeMenu.Text = "Amplitude";
            this._amplitudeMenu.Click += new System.EventHandler(this.OnAmplitudeMenuClick);
            // 
            // _traceMenu
            // 
            this._traceMenu.Name = "_traceMenu";
            this._traceMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.T)));
            this._traceMenu.Size = new System.Drawing.Size(236, 22);
            this._traceMenu.Text = "Trace";
            this._traceMenu.Click += new System.EventHandler(this.OnTraceDetectorMenuClick);
            // 
            // _detectorMenu
            // 
            this._detectorMenu.Name = "_detectorMenu";
            this._detectorMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.D)));
            this._detectorMenu.Size = new System.Drawing.Size(236, 22);
            this._detectorMenu.Text = "Detector";
            // 
            // _bandwidthMenu
            // 
            this._bandwidthMenu.Name = "_bandwidthMenu";
            this._bandwidthMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.B)));
            this._bandwidthMenu.Size = new System.Drawing.Size(236, 22);
            this._bandwidthMenu.Text = "Bandwidth";
            this._bandwidthMenu.Click += new System.EventHandler(this.OnBandwidthMenuClick);
            // 
            // triggerMenu
            // 
            this.triggerMenu.Name = "triggerMenu";
            this.triggerMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.T)));
            this.triggerMenu.Size = new System.Drawing.Size(236, 22);
            this.triggerMenu.Text = "Trigger";
            this.triggerMenu.Click += new System.EventHandler(this.OnTriggerMenuClick);
            // 
            // _sweepControlMenu
            // 
            this._sweepControlMenu.Name = "_sweepControlMenu";
            this._sweepControlMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.W)));
            this._sweepControlMenu.Size = new System.Drawing.Size(236, 22);
            this._sweepControlMenu.Text = "Sweep / Control";
            this._sweepControlMenu.Click += new System.EventHandler(this.OnSweepControlMenuClick);
            // 
            // _measSetupMenu
            // 
            this._measSetupMenu.Name = "_measSetupMenu";
            this._measSetupMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.U)));
            this._measSetupMenu.Size = new System.Drawing.Size(236, 22);
            this._measSetupMenu.Text = "Meas Setup";
            this._measSetupMenu.Click += new System.EventHandler(this.OnMeasSetup);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(233, 6);
            // 
            // _inputOutputMenu
            // 
            this._inputOutputMenu.Name = "_inputOutputMenu";
            this._inputOutputMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.O)));
            this._inputOutputMenu.Size = new System.Drawing.Size(236, 22);
            this._inputOutputMenu.Text = "Input / Output";
            this._inputOutputMenu.Click += new System.EventHandler(this.OnInputOutputMenuClick);
            // 
            // _modeSetupMenu
            // 
            this._modeSetupMenu.Name = "_modeSetupMenu";
            this._modeSetupMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.E)));
            this._modeSetupMenu.Size = new System.Drawing.Size(236, 22);
            this._modeSetupMenu.Text = "Mode Setup";
            this._modeSetupMenu.Click += new System.EventHandler(this.OnModeSetup);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(233, 6);
            // 
            // _presetMenu
            // 
            this._presetMenu.Name = "_presetMenu";
            this._presetMenu.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this._presetMenu.Size = new System.Drawing.Size(236, 22);
            this._presetMenu.Text = "Preset";
            this._presetMenu.Click += new System.EventHandler(this.OnModePreset);
            // 
            // _userPresetMenu
            // 
            this._userPresetMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userPresetToolStripMenuItem1,
            this.saveUserPresetToolStripMenuItem});
            this._userPresetMenu.Name = "_userPresetMenu";
            this._userPresetMenu.Size = new System.Drawing.Size(236, 22);
            this._userPresetMenu.Text = "User Preset";
            // 
            // userPresetToolStripMenuItem1
            // 
            this.userPresetToolStripMenuItem1.Name = "userPresetToolStripMenuItem1";
            this.userPresetToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
            this.userPresetToolStripMenuItem1.Text = "Load User Preset";
            // 
            // saveUserPresetToolStripMenuItem
            // 
            this.saveUserPresetToolStripMenuItem.Name = "saveUserPresetToolStripMenuItem";
            this.saveUserPresetToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.saveUserPresetToolStripMenuItem.Text = "Save User Preset";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(233, 6);
            // 
            // _returnToolStripMenuItem
            // 
            this._returnToolStripMenuItem.Name = "_returnToolStripMenuItem";
            this._returnToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.R)));
            this._returnToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this._returnToolStripMenuItem.Text = "Return";
            this._returnToolStripMenuItem.Click += new System.EventHandler(this.OnReutrn);
            // 
            // measurementsToolStripMenuItem
            // 
            this.measurementsToolStripMenuItem.Name = "measurementsToolStripMenuItem";
            this.measurementsToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.measurementsToolStripMenuItem.Text = "Measure";
            // 
            // markerToolStripMenuItem
            // 
            this.markerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._markerMenu,
            this._peakSearchMenu,
            this._markerToMenu,
            this._markerFunctionMenu});
            this.markerToolStripMenuItem.Name = "markerToolStripMenuItem";
            this.markerToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.markerToolStripMenuItem.Text = "Marker";
            // 
            // _markerMenu
            // 
            this._markerMenu.Name = "_markerMenu";
            this._markerMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.K)));
            this._markerMenu.Size = new System.Drawing.Size(224, 22);
            this._markerMenu.Text = "Marker";
            this._markerMenu.Click += new System.EventHandler(this.OnMarkerClick);
            // 
            // _peakSearchMenu
            // 
            this._peakSearchMenu.Name = "_peakSearchMenu";
            this._peakSearchMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
            this._peakSearchMenu.Size = new System.Drawing.Size(224, 22);
            this._peakSearchMenu.Text = "Peak Search";
            this._peakSearchMenu.Click += new System.EventHandler(this.OnPeakSearchMenuClick);
            // 
            // _markerToMenu
            // 
            this._markerToMenu.Name = "_markerToMenu";
            this._markerToMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.N)));
            this._markerToMenu.Size = new System.Drawing.Size(224, 22);
            this._markerToMenu.Text = "Marker To";
            this._markerToMenu.Click += new System.EventHandler(this.OnMarkerToMenuClick);
            // 
            // _markerFunctionMenu
            // 
            this._markerFunctionMenu.Name = "_markerFunctionMenu";
            this._markerFunctionMenu.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.F)));
            this._markerFunctionMenu.Size = new System.Drawing.Size(224, 22);
            this._markerFunctionMenu.Text = "Marker Function";
            this._markerFunctionMenu.Click += new System.EventHandler(this.OnMarkerFunctionMenuClick);
            // 
            // systemToolStripMenuItem
            // 
            this.systemToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._showSystemMenu,
            this._showErrorsMenu,
            this.toolStripSeparator9,
            this._preferencesMenuItem});
            this.systemToolStripMenuItem.Name = "systemToolStripMenuItem";
            this.systemToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.systemToolStripMenuItem.Text = "System";
            // 
            // _showSystemMenu
            // 
            this._showSystemMenu.Name = "_showSystemMenu";
            this._showSystemMenu.Size = new System.Drawing.Size(144, 22);
            this._showSystemMenu.Text = "Show System";
            this._showSystemMenu.Click += new System.EventHandler(this.OnServerPorts);
            // 
            // _showErrorsMenu
            // 
            this._showErrorsMenu.Name = "_showErrorsMenu";
            this._showErrorsMenu.Size = new System.Drawing.Size(144, 22);
            this._showErrorsMenu.Text = "Show Errors";
            this._showErrorsMenu.Click += new System.EventHandler(this.OnErrors);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(141, 6);
            // 
            // _preferencesMenuItem
            // 
            this._preferencesMenuItem.Name = "_preferencesMenuItem";
            this._preferencesMenuItem.Size = new System.Drawing.Size(144, 22);
            this._preferencesMenuItem.Text = "Preferences";
            this._preferencesMenuItem.Click += new System.EventHandler(this.OnPreferencesClick);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewHelpToolStripMenuItem,
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // viewHelpToolStripMenuItem
            // 
            this.viewHelpToolStripMenuItem.Name = "viewHelpToolStripMenuItem";
            this.viewHelpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.viewHelpToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.viewHelpToolStripMenuItem.Text = "Help";
            this.viewHelpToolStripMenuItem.Click += new System.EventHandler(this.OnViewHelp);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(115, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // _toolStrip
            // 
            this._toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsRestartbutton,
            this._toolSingle,
            this._toolContinuous,
            this.toolStripSeparator1,
            this._toolStripSave,
            this.toolStripSeparator6,
            this._toolStripPreset});
            this._toolStrip.Location = new System.Drawing.Point(0, 24);
            this._toolStrip.Name = "_toolStrip";
            this._toolStrip.Size = new System.Drawing.Size(1103, 25);
            this._toolStrip.TabIndex = 1;
            this._toolStrip.Text = "toolStrip1";
            // 
            // _tsRestartbutton
            // 
            this._tsRestartbutton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._tsRestartbutton.Image = ((System.Drawing.Image)(resources.GetObject("_tsRestartbutton.Image")));
            this._tsRestartbutton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._tsRestartbutton.Name = "_tsRestartbutton";
            this._tsRestartbutton.Size = new System.Drawing.Size(23, 22);
            this._tsRestartbutton.Text = "Restart";
            this._tsRestartbutton.Click += new System.EventHandler(this.OnRestart);
            // 
            // _toolSingle
            // 
            this._toolSingle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._toolSingle.Image = ((System.Drawing.Image)(resources.GetObject("_toolSingle.Image")));
            this._toolSingle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolSingle.Name = "_toolSingle";
            this._toolSingle.Size = new System.Drawing.Size(23, 22);
            this._toolSingle.Text = "Single";
            this._toolSingle.ToolTipText = "Single";
            this._toolSingle.Click += new System.EventHandler(this.OnSingleClick);
            // 
            // _toolContinuous
            // 
            this._toolContinuous.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._toolContinuous.Image = ((System.Drawing.Image)(resources.GetObject("_toolContinuous.Image")));
            this._toolContinuous.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolContinuous.Name = "_toolContinuous";
            this._toolContinuous.Size = new System.Drawing.Size(23, 22);
            this._toolContinuous.ToolTipText = "Continuous";
            this._toolContinuous.Click += new System.EventHandler(this.OnContinuousClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // _toolStripSave
            // 
            this._toolStripSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._toolStripSave.Image = ((System.Drawing.Image)(resources.GetObject("_toolStripSave.Image")));
            this._toolStripSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripSave.Name = "_toolStripSave";
            this._toolStripSave.Size = new System.Drawing.Size(23, 22);
            this._toolStripSave.ToolTipText = "Save State";
            this._toolStripSave.Click += new System.EventHandler(this.OnSaveState);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // _toolStripPreset
            // 
            this._toolStripPreset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._toolStripPreset.Image = ((System.Drawing.Image)(resources.GetObject("_toolStripPreset.Image")));
            this._toolStripPreset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripPreset.Name = "_toolStripPreset";
            this._toolStripPreset.Size = new System.Drawing.Size(23, 22);
            this._toolStripPreset.Text = "toolStripButton1";
            this._toolStripPreset.ToolTipText = "Preset";
            this._toolStripPreset.Click += new System.EventHandler(this.OnModePreset);
            // 
            // _splitContainer
            // 
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 49);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Size = new System.Drawing.Size(1103, 769);
            this._splitContainer.SplitterDistance = 925;
            this._splitContainer.SplitterWidth = 2;
            this._splitContainer.TabIndex = 2;
            // 
            // _viewDisplayToolStripMenuItem
            // 
            this._viewDisplayToolStripMenuItem.Name = "_viewDisplayToolStripMenuItem";
            this._viewDisplayToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.V)));
            this._viewDisplayToolStripMenuItem.Size = new System.Drawing.Size(236, 22);
            this._viewDisplayToolStripMenuItem.Text = "View / Display";
            this._viewDisplayToolStripMenuItem.Click += new System.EventHandler(this.OnViewDisplay);
            // 
            // ApplicationFormBase
            // 
            this.ClientSize = new System.Drawing.Size(1103, 818);
            this.Controls.Add(this._splitContainer);
            this.Controls.Add(this._toolStrip);
            this.Controls.Add(this._menuStrip);
            this.MainMenuStrip = this._menuStrip;
            this.Name = "ApplicationFormBase";
            this.Text = "ApplicationFormBase";
            this._menuStrip.ResumeLayout(false);
            this._menuStrip.PerformLayout();
            this._toolStrip.ResumeLayout(false);
            this._toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.MenuStrip _menuStrip;
        protected System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem _openMenu;
        protected System.Windows.Forms.ToolStripMenuItem _saveMenu;
        protected System.Windows.Forms.ToolStripMenuItem _saveasMenu;
        protected System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem measurementsToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem _frequencyMenu;
        protected System.Windows.Forms.ToolStripMenuItem _spanMenu;
        protected System.Windows.Forms.ToolStripMenuItem _amplitudeMenu;
        protected System.Windows.Forms.ToolStripMenuItem _inputOutputMenu;
        protected System.Windows.Forms.ToolStripMenuItem _traceMenu;
        protected System.Windows.Forms.ToolStripMenuItem _bandwidthMenu;
        protected System.Windows.Forms.ToolStripMenuItem triggerMenu;
        protected System.Windows.Forms.ToolStripMenuItem _sweepControlMenu;
        protected System.Windows.Forms.ToolStripMenuItem markerToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem _exitMenu;
        protected System.Windows.Forms.ToolStripMenuItem _peakSearchMenu;
        protected System.Windows.Forms.ToolStripMenuItem _markerToMenu;
        protected System.Windows.Forms.ToolStripMenuItem _markerFunctionMenu;
        protected System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStrip _toolStrip;
        private System.Windows.Forms.ToolStripButton _toolContinuous;
        private System.Windows.Forms.ToolStripButton _toolSingle;
        private System.Windows.Forms.SplitContainer _splitContainer;
        private System.Windows.Forms.ToolStripMenuItem _returnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem _modeSetupMenu;
        private System.Windows.Forms.ToolStripMenuItem _measSetupMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem _presetMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton _tsRestartbutton;
        private System.Windows.Forms.ToolStripMenuItem viewHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem _importMenu;
        private System.Windows.Forms.ToolStripMenuItem _exportMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem _detectorMenu;
        private System.Windows.Forms.ToolStripMenuItem _userPresetMenu;
        private System.Windows.Forms.ToolStripMenuItem userPresetToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveUserPresetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _markerMenu;
        private System.Windows.Forms.ToolStripMenuItem systemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _showSystemMenu;
        private System.Windows.Forms.ToolStripMenuItem _showErrorsMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem _preferencesMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton _toolStripSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton _toolStripPreset;
        private System.Windows.Forms.ToolStripMenuItem _viewDisplayToolStripMenuItem;
    }
}
