/*
 * Shows an alpha editor for entering a file or directory name, together with a Done key, and
 * passes front-panel knob turns to the editor while the panel is the active context. Becoming
 * active creates a front panel object and subscribes to its spin event. Becoming inactive, or
 * being left for a previous context, unsubscribes and closes it, and disposal does the same. If
 * creating the object throws, the field stays null and knob turns are ignored.
 */
namespace Agilent.SA.Application
{
    using System;
    using Agilent.Cdf.Api.Hardware.FrontPanel;
    using Keysight.Ccl.Api.UI.Gui.Dialogs;

    public class FileDirectoryNameEntryPanel : Agilent.SA.AppCommon.SoftPanel
    {
        private Agilent.SA.AppCommon.ImmediateActionButton immediateActionButton7;
        private AlphaEditor alphaEditor1;

        /// <summary>
        /// Non-null only while subscribed to knob events; the subscribe and unsubscribe methods use
        /// it as their flag.
        /// </summary>
        private Agilent.Cdf.Api.Hardware.FrontPanel.FrontPanelObject _frontPanel;
        private System.ComponentModel.Container components;

        public FileDirectoryNameEntryPanel()
        {
            this.InitializeComponent();

            // Runs after InitializeComponent so these settings replace the ones made there:
            // RpgThreshold goes from 1 to 8, and spaces become disallowed.
            this.InitEditor();

            this.ActiveContext += new EventHandler(this.OnActiveContext);
            this.InActiveContext += new EventHandler(this.OnInActiveContext);
            // Leaving for a previous context releases the knob in the same way as going inactive.
            this.InActivePreviousContext += new System.EventHandler(this.OnInActiveContext);
        }

        private void InitEditor()
        {
            this.alphaEditor1.AllowSpaceCharacter = false;
            this.alphaEditor1.RpgThreshold = 8;
            this.alphaEditor1.RpgAcceleration = 10;
        }

        /// <summary>
        /// The AlphaEditor contained in this Panel
        /// </summary>
        /// 
        /// Clients in odd cases may wish to tell the AlphaEditor to do certain things eg normalize or 
        /// not while editing depending on the context of the panel.  Exposing the AlphaEditor in this way allows them to do that.
        public AlphaEditor AlphaEditor
        {
            get
            {
                return this.alphaEditor1;
            }
        }

        /// <summary>
        /// Sets the editor background from the current theme on each paint; any theme not listed
        /// keeps the last color set.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
            switch (this.CurrentTheme)
            {
                case Agilent.SA.Types.Themes.DefaultWhite:
                case Agilent.SA.Types.Themes.DefaultBlue:
                case Agilent.SA.Types.Themes.DefaultA:
                case Agilent.SA.Types.Themes.DefaultBlack:
                    this.alphaEditor1.BackColor = System.Drawing.Color.FromArgb(51, 102, 153);
                    break;
                case Agilent.SA.Types.Themes.Light:
                    this.alphaEditor1.BackColor = System.Drawing.Color.DarkGray;
                    break;
                case Agilent.SA.Types.Themes.Medium:
                    this.alphaEditor1.BackColor = System.Drawing.Color.Gray;
                    break;

            }
        }

        private void InitializeComponent()
        {
            this.immediateActionButton7 = new Agilent.SA.AppCommon.ImmediateActionButton();
            this.alphaEditor1 = new Keysight.Ccl.Api.UI.Gui.Dialogs.AlphaEditor();
            this.SuspendLayout();
            // 
            // immediateActionButton7
            // 
            this.immediateActionButton7.BoolEnabled = false;
            this.immediateActionButton7.BoolValue = false;
            this.immediateActionButton7.DataEnabled = false;
            this.immediateActionButton7.DataText = "DataText";
            this.immediateActionButton7.EnumEnabled = false;
            this.immediateActionButton7.EnumValue = null;
            this.immediateActionButton7.HelpContext = -1;
            this.immediateActionButton7.Hint = "";
            this.immediateActionButton7.KeyState = Agilent.SA.AppCommon.SoftKeyStates.Normal;
            this.immediateActionButton7.LabelText1 = "Done";
            this.immediateActionButton7.Location = new System.Drawing.Point(1, 610);
            this.immediateActionButton7.Name = "immediateActionButton7";
            this.immediateActionButton7.Position = Agilent.SA.AppCommon.SoftKeyPosition.Position7;
            this.immediateActionButton7.SelectedBooleanParameter = null;
            this.immediateActionButton7.SelectedDataParameter = null;
            this.immediateActionButton7.SelectedEnumParameter = null;
            this.immediateActionButton7.SelectedKeyState = false;
            this.immediateActionButton7.Size = new System.Drawing.Size(152, 82);
            this.immediateActionButton7.SupplementalText = "(Supplemental)";
            this.immediateActionButton7.SupplementalText2 = "(Supplemental2)";
            this.immediateActionButton7.TabIndex = 2;
            this.immediateActionButton7.Text = "immediateActionButton7";
            this.immediateActionButton7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.immediateActionButton7.UserEnabled = false;
            // 
            // alphaEditor1
            // 
            this.alphaEditor1.AllowAlphabetic = true;
            this.alphaEditor1.AllowNavigation = true;
            this.alphaEditor1.AllowNumeric = true;
            this.alphaEditor1.AllowPunctuation = true;
            this.alphaEditor1.AllowSpaceCharacter = true;
            this.alphaEditor1.AllowSymbolic = true;
            this.alphaEditor1.CursorHighlight = System.Drawing.Color.FromArgb(255, 255, 0);
            this.alphaEditor1.CursorShadow = System.Drawing.Color.FromArgb(200, 200, 60);
            this.alphaEditor1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.alphaEditor1.Location = new System.Drawing.Point(0, 32);
            this.alphaEditor1.Name = "alphaEditor1";
            this.alphaEditor1.RpgThreshold = 1;
            this.alphaEditor1.Size = new System.Drawing.Size(168, 572);
            this.alphaEditor1.TabIndex = 0;
            this.alphaEditor1.Load += new System.EventHandler(this.alphaEditor1_Load);
            // 
            // FileDirectoryNameEntryPanel
            // 
            this.Controls.Add(this.alphaEditor1);
            this.Controls.Add(this.immediateActionButton7);
            this.Name = "FileDirectoryNameEntryPanel";
            this.Size = new System.Drawing.Size(156, 720);
            this.Title = "Alpha Editor";
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ActiveContext -= new EventHandler(OnActiveContext);
                InActiveContext -= new EventHandler(OnInActiveContext);
                // Closes the front panel object if the panel is disposed while still subscribed.
                UnSubscribeToRpgEvents();

                if (components != null)
                {
                    components.Dispose();
                }
                 
                if (this.alphaEditor1 != null)
                {
                    alphaEditor1.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void OnActiveContext(object sender, EventArgs args)
        {
            SubscribeToRpgEvents();
        }
        private void OnInActiveContext(object sender, EventArgs args)
        {
            UnSubscribeToRpgEvents();
        }
        /// <summary>
        /// The null guard stops repeated activation from creating a second object or subscribing
        /// twice.
        /// </summary>
        private void SubscribeToRpgEvents()
        {
            if (_frontPanel == null)
            {
                try
                {
                    _frontPanel = new FrontPanelObject();
                    _frontPanel.RpgSpin += new EventHandler<DataIOInReportEventArgs>(RpgSpinHandler);
                }
                // This is a bit aggressive, most likely limited to the only failure case
                // which is not running in an instrument.
                catch (Exception)
                {
                    // Left null so that the next activation retries and UnSubscribeToRpgEvents
                    // skips its cleanup.
                    _frontPanel = null;
                }
            }
        }
        private void UnSubscribeToRpgEvents()
        {
            if (_frontPanel != null)
            {
                _frontPanel.RpgSpin -= new EventHandler<DataIOInReportEventArgs>(RpgSpinHandler);
                _frontPanel.Close();
                _frontPanel = null;
            }
        }
        private void RpgSpinHandler(object sender, DataIOInReportEventArgs e)
        {
            if (alphaEditor1 != null)
            {
                // Hands the event's raw input report to the editor unchanged.
                byte[] buffer = (byte[])e.GetInputReport();
                this.alphaEditor1.RpgSpin(buffer);
            }
        }

        #region event handlers

        private void alphaEditor1_Load(object sender, System.EventArgs e)
        {
        }

        #endregion
    }
}
