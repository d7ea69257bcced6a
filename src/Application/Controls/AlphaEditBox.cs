/*
 * Wraps a single text box whose text grows as characters are chosen in an AlphaEditor, and can
 * forward front-panel RPG spin reports to that editor. The editor constructor sets the starting
 * text, subscribes OnEditorCharSelection to the editor's character event and attaches the editor
 * to the text box's entry menu setup. Setting RespondToRpg creates or closes a FrontPanelObject,
 * and Dispose closes it too.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Keysight.Ccl.Api.UI.Gui.Dialogs;
using Agilent.Cdf.Api.Hardware.FrontPanel;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// Summary description for AlphaEditBox.
    /// </summary>
    public class AlphaEditBox : System.Windows.Forms.UserControl
    {
        #region Fields
        private AlphaEditorTextBox _textBox;
        private AlphaEditor _alphaEditor;
        /// <summary>
        /// Non-null exactly while RPG spins are subscribed; RespondToRpg reports this field.
        /// </summary>
        private FrontPanelObject _frontPanel;

        private System.ComponentModel.Container components;
        #endregion

        #region Constructors
        public AlphaEditBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parameterless constructor leaves _alphaEditor null, so no character selections
        /// arrive and RPG spins are ignored.
        /// </summary>
        public AlphaEditBox(AlphaEditor editor, string val)
        {
            InitializeComponent();
            _textBox.Text = val;
            _alphaEditor = editor;

            _alphaEditor.OnCharSelection += OnEditorCharSelection;
            _textBox.TextEntryMenuSetup.AlphaEditor = _alphaEditor;
        }

        #endregion
        #region Methods

        #region RPG handling

        private void SubscribeToRpgEvents()
        {
            // This guard means setting RespondToRpg true twice neither creates a second front
            // panel nor adds the handler again.
            if (_frontPanel == null)
            {
                try
                {
                    _frontPanel = new FrontPanelObject();
                    _frontPanel.RpgSpin += RpgSpinHandler;
                }
                catch 
                {
                    // Resetting on failure makes RespondToRpg read false afterwards, even though
                    // true was assigned.
                    _frontPanel = null;
                    // Throws if the font panel is not present.  We just fall back on no RPG
                }
            }
        }
        private void UnSubscribeToRpgEvents()
        {
            if (_frontPanel != null)
            {
                // The handler is removed before Close, and clearing the field lets a later
                // subscribe create a new panel.
                _frontPanel.RpgSpin -= RpgSpinHandler;
                _frontPanel.Close();
                _frontPanel = null;
            }
        }
        private void RpgSpinHandler(object sender, DataIOInReportEventArgs e)
        {
            if (_alphaEditor != null)
            {
                // The raw input report is passed to the editor unchanged.
                byte[] report = e.GetInputReport();
                _alphaEditor.RpgSpin(report);
            }
        }

        /// <summary>
        /// Get / set whether we should be responding to the RPG
        /// </summary>
        public bool RespondToRpg
        {
            get { return _frontPanel != null; }
            set
            {
                if (value)
                {
                    SubscribeToRpgEvents();
                }
                else
                {
                    UnSubscribeToRpgEvents();
                }
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the front panel on disposal even if RespondToRpg was never set back to
                // false.
                UnSubscribeToRpgEvents();

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Properties

        /// <summary>
        /// Get the edited text
        /// </summary>
        public string EditText { get { return _textBox.Text; } }

        /// <summary>
        /// GEt / set the maximum number of characters that can be entered
        /// </summary>
        public int MaxChars
        {
            get { return _textBox.MaxLength; }
            set { _textBox.MaxLength = value; }
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            _textBox = new AlphaEditorTextBox();
            this.SuspendLayout();
            // 
            // _textBox
            // 
            _textBox.BackColor = Color.Black;
            _textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            _textBox.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            _textBox.ForeColor = Color.White;
            _textBox.Location = new System.Drawing.Point(0, 0);
            _textBox.Name = "_textBox";
            _textBox.Size = new System.Drawing.Size(794, 29);
            _textBox.TabIndex = 0;
            _textBox.Text = "";
            this.Controls.Add(_textBox);

            this.Name = "AlphaEditBox";
            this.Size = new System.Drawing.Size(this._textBox.Width, this._textBox.Height);

            this.ResumeLayout(false);

        }
        #endregion

        private void OnEditorCharSelection(object source, CharSelectionEventArgs arg)
        {
            // Appends the string form of the glyph's CharCode to the end of the current text.
            _textBox.AppendText(arg.Glyph.CharCode.ToString());
        }

    }
}
