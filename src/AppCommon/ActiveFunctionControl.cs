/*
 * Draws one line of text in a black, outlined box: the label and formatted value of a selected
 * parameter, or a custom string when no parameter is selected. Keystrokes passed to InputText
 * build a numeric entry in the _inputText buffer, and OnPaint shows that buffer in place of the
 * value while it exists. Return calls TerminateInput, which checks the entry, adds a termination
 * and writes it to the parameter's FormattedValue, then EndInput reloads the label and value and
 * drops the buffer. The parameter's FormattedValueChanged and EnabledChanged events keep the
 * cached text current. Text is painted only while the system "DisplayEnable" parameter, looked up
 * in OnCreateControl, is found and true.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

using Agilent.SA.Graph;
using Agilent.SA.Utils;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application;
using Agilent.SA.SystemInternal;

namespace Agilent.SA.AppCommon
{

    /// <summary>Shows the current value of input in digits.</summary>
    public class ActiveFunctionControl : UserControl
    {
        #region Member Variables
        /// <summary>
        /// Fetched in TerminateInput the first time it is needed and then reused. If the provider
        /// returns null, the advisory messages are skipped and the next call tries again.
        /// </summary>
        private IMessageService m_msgSrvc;
        /// <summary>
        /// Disposed in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.Container components;
        #endregion

        #region Properties
        #region Private datamembers
        // Instance memebers
        private IParameter _selectedParameter;
        /// <summary>
        /// Set in OnCreateControl. While it is null (design mode, or no boolean "DisplayEnable"
        /// entry), neither the parameter text nor the custom text is drawn.
        /// </summary>
        private IBooleanParameter _displayEnableParam;

        // Control state variables
        private string _functionLabel = "LabelText";
        /// <summary>
        /// Text drawn after the label. OnPaint overwrites it with the typed entry during editing,
        /// and with "" when annotation or parameter text is hidden.
        /// </summary>
        private string _functionData = "NNNNN.NN";
        /// <summary>
        /// Drawn only while no parameter is selected. Selecting any parameter clears it.
        /// </summary>
        private string _customText = "";
        /// <summary>
        /// When this flag or _parameterVisible is false and no entry is in progress, OnPaint blanks
        /// the label and data of the selected parameter.
        /// </summary>
        private bool _annotationVisible = true;
        private bool _parameterVisible = true;
        /// <summary>
        /// Cached value of _displayEnableParam, refreshed by OnDisplayValueChanged.
        /// </summary>
        private bool _displayEnable = true;

        public enum ControlState
        {
            Normal,
            Outline
        }
        /// <summary>
        /// Stored and returned by ActiveFunctionState. Setting it repaints the control.
        /// </summary>
        private ControlState _controlState = ControlState.Normal;

        /// <summary>
        /// The edit buffer. Null means no entry is in progress. It is created by the first key sent
        /// to InputText, emptied by TerminateInput and set to null by EndInput.
        /// </summary>
        private StringBuilder _inputText = null;
        /// <summary>
        /// Lock taken by EndInput while it writes the label and data fields.
        /// </summary>
        private object _synch = new object();

        // Suffix to be appended to Parameter's value
        private string _suffix = "";

        /// <summary>
        /// One format shared by every instance. It is built once in the static constructor and used
        /// for all unclipped text drawing.
        /// </summary>
        private static StringFormat _stringFormat;
        static ActiveFunctionControl()
        {
            // The using block disposes the generic typographic format after a copy is made, so the
            // static field holds its own instance that the flag change below can alter.
            using (StringFormat sf = StringFormat.GenericTypographic)
            {
                _stringFormat = new StringFormat(sf);
            }
            // Typographic formats otherwise drop trailing spaces. With this flag set, those spaces
            // are measured and drawn.
            _stringFormat.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
        }
        #endregion

        #region Public properties

        /// <summary>Parameter on which to make the active function.</summary>
        [Category("ActiveFunction Data")]
        [Description("Select the param object that is to be displayed")]
        public IParameter SelectedObject
        {
            get { return _selectedParameter; }
            // Assigning the current parameter again only refreshes the label if its DisplayName
            // changed. A different value, including null, swaps the event subscriptions, clears
            // the label, data and custom text, reads the new values, raises SelectedObjectChanged
            // and repaints.
            set
            {
                if (_selectedParameter == value)
                {
                    if (value!=null && !_functionLabel.Equals(value.DisplayName))
                    {
                        _functionLabel = _selectedParameter.DisplayName;
                        DoInvalidate();
                    }
                    return;
                }

                // Unhooks the old parameter before replacing it, so its later events no longer
                // rewrite this control's text.
                if (_selectedParameter != null)
                {
                    _selectedParameter.FormattedValueChanged -= OnFormattedValueChanged;
                    _selectedParameter.EnabledChanged -= OnEnabledChanged;
                }

                _selectedParameter = value;
                // Cleared before reading the new parameter. If reading throws, the fields stay
                // empty and the exception is only logged.
                _functionData = "";
                _functionLabel = "";
                _customText = "";

                if (_selectedParameter != null)
                {
                    try
                    {
                        _selectedParameter.FormattedValueChanged += OnFormattedValueChanged;
                        _selectedParameter.EnabledChanged += OnEnabledChanged;
                        _functionData = _selectedParameter.FormattedValue;
                        _functionLabel = _selectedParameter.DisplayName;

                        // A parameter that implements IFormattedString supplies its display string
                        // in place of FormattedValue.
                        IFormattedString fs = _selectedParameter as IFormattedString;
                        if (fs != null)
                        {
                            _functionData = fs.FormattedString;
                        }

                        // The ParameterVisible setter reads the value and label again and
                        // repaints.
                        ParameterVisible = true;

                    }
                    catch (Exception e)
                    {
                        // The exception is logged and not rethrown, so the change event and the
                        // repaint below still happen.
                        Agilent.SA.SystemInternal.MessageLogger.Instance.PublishException(e);
                    }
                }
                // Also raised when the selection becomes null, as happens through CustomText or
                // OnEnabledChanged.
                if (SelectedObjectChanged != null)
                {
                    SelectedObjectChanged(this, EventArgs.Empty);
                }
                DoInvalidate();
            }
        }

        /// <summary>
        /// The termination that InputText passes to TerminateInput when Return commits an entry.
        /// TerminateInput resets it to "" after each attempted write.
        /// </summary>
        public string DefaultTermination { get; set; }

        /// <summary>Label text for the left of control.</summary>
        public string LabelText
        {
            get { return _functionLabel; }
            set
            {
                _functionLabel = value;
                // Calls Invalidate directly. DoInvalidate instead wraps Invalidate and Update in
                // ControlsHelper.UIAction.
                Invalidate();
            }
        }

        /// <summary>DataText text for the left of control.</summary>
        public string DataText
        {
            get { return _functionData; }
            set
            {
                // OnPaint replaces this value with the typed entry while input is in progress.
                // Parameter change events also replace it.
                _functionData = value;
                Invalidate();
            }
        }

        /// <summary>Current state of control.</summary>
        [DefaultValue(ControlState.Normal)]
        [Browsable(false)]
        [Localizable(false)]
        public ControlState ActiveFunctionState
        {
            get { return _controlState; }
            set
            {
                _controlState = value;
                Invalidate();
            }
        }

        /// <summary>Writes custom text instead based on the data string.</summary>
        public string CustomText
        {
            get { return _customText; }
            // Setting custom text deselects any parameter. The SelectedObject setter clears
            // _customText, so the value is assigned again afterwards. Custom text is drawn only
            // while no parameter is selected.
            set
            {
                _customText = value;
                if (SelectedObject != null)
                {
                    SelectedObject = null;
                    _customText = value;
                }
                DoInvalidate();
            }
        }

        /// <summary>Writes annotation text based on the data string.</summary>
        public bool AnnotationVisible
        {
            get { return _annotationVisible; }
            set
            {
                // The flag itself is read in OnPaint. The label and data are reloaded here because
                // OnPaint blanks them while the flag is false, and turning it back on must restore
                // them.
                _annotationVisible = value;
                if (SelectedObject != null)
                {
                    _functionData = SelectedObject.FormattedValue;
                    IFormattedString fs = SelectedObject as IFormattedString;
                    if (fs != null)
                    {
                        _functionData = fs.FormattedString;
                    }
                    _functionLabel = SelectedObject.DisplayName;
                }
                Invalidate();
            }
        }

        /// <summary>Writes parameter text based on the data string.</summary>
        public bool ParameterVisible
        {
            get { return _parameterVisible; }
            set
            {
                // Same reload as AnnotationVisible, so text blanked by OnPaint comes back. It
                // repaints through DoInvalidate.
                _parameterVisible = value;
                if (SelectedObject != null)
                {
                    _functionData = SelectedObject.FormattedValue;
                    IFormattedString fs = SelectedObject as IFormattedString;
                    if (fs != null)
                    {
                        _functionData = fs.FormattedString;
                    }
                    _functionLabel = SelectedObject.DisplayName;
                }
                DoInvalidate();
            }
        }


        #endregion

        #endregion

        #region Methods
        #region ImplementationMethods

        /// <summary>Constructor.</summary>
        public ActiveFunctionControl()
        {
            // Must be non-null, because TerminateInput returns without writing anything when given
            // a null termination. An empty string adds nothing to the entry.
            DefaultTermination = "";

            InitializeComponent();

            // All drawing happens in OnPaint, the background erase is skipped, and frames are
            // drawn off-screen.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer,
                     true);
            UpdateStyles();

        }

        /// <summary>
        /// Applies one key to the edit buffer. Digits append, minus toggles a leading sign, a point
        /// is added under the rules below, Back deletes the last character and Return commits.
        /// Example: the keys 1, Decimal, 5, Subtract give "1", "1.", "1.5", "-1.5". Unlisted keys
        /// change nothing but still create the buffer and repaint.
        /// </summary>
        public void InputText(Keys keyCode)
        {
            // While parameter text is hidden, keys are ignored entirely and no buffer is started.
            if (!ParameterVisible) return;

            if (_inputText == null)
            {
                _inputText = new StringBuilder();
            }

            bool done = false;
            try
            {
                string temp = _inputText.ToString();
                switch (keyCode)
                {
                    // Allow backspace and enter through
                    case Keys.Back:
                    case Keys.Return:
                        break;

                    // For any other case, limit total number of characters to 17.
                    default:
                        // The length is checked before the key is applied. At 17 characters, every
                        // key except Back and Return is dropped, including a minus that would
                        // remove the sign.
                        if (temp.Length >= 17)
                        {
                            return;
                        }
                        break;
                }
                switch (keyCode)
                {
                    case Keys.Subtract:
                    case Keys.OemMinus:
                        {
                            // The sign is only ever inserted at index 0, so "12" becomes "-12" and
                            // then "12" again.
                            int index = temp.IndexOf("-");
                            if (index != -1)
                            {
                                _inputText.Remove(index, 1);
                            }
                            else
                            {
                                _inputText.Insert(0, "-");
                            }
                            break;
                        }
                    case Keys.NumPad0:
                    case Keys.D0:
                        _inputText.Append("0");
                        break;

                    case Keys.NumPad1:
                    case Keys.D1:
                        _inputText.Append("1");
                        break;

                    case Keys.NumPad2:
                    case Keys.D2:
                        _inputText.Append("2");
                        break;

                    case Keys.NumPad3:
                    case Keys.D3:
                        _inputText.Append("3");
                        break;

                    case Keys.NumPad4:
                    case Keys.D4:
                        _inputText.Append("4");
                        break;

                    case Keys.NumPad5:
                    case Keys.D5:
                        _inputText.Append("5");
                        break;

                    case Keys.NumPad6:
                    case Keys.D6:
                        _inputText.Append("6");
                        break;

                    case Keys.NumPad7:
                    case Keys.D7:
                        _inputText.Append("7");
                        break;

                    case Keys.NumPad8:
                    case Keys.D8:
                        _inputText.Append("8");
                        break;

                    case Keys.NumPad9:
                    case Keys.D9:
                        _inputText.Append("9");
                        break;

                    case Keys.OemPeriod:
                    case Keys.Decimal:
                        // Numeric parameters accept a single point. An empty buffer becomes "0."
                        // and a lone "-" becomes "-0.", so the entry always has a digit before the
                        // point.
                        if (!(_selectedParameter is IStringParameter))
                        {
                            if (temp.IndexOf(".", 0, temp.Length) != -1)
                            {
                                return;
                            }
                            if (_inputText.Length > 0)
                            {
                                if (temp.EndsWith("-"))
                                {
                                    _inputText.Append("0.");
                                }
                                else
                                {
                                    _inputText.Append(".");
                                }
                            }
                            else
                            {
                                _inputText.Append("0.");
                            }

                        }
                        else
                        {
                            // This is implemented so that SA spec can have a dot twice.
                            string[] parts = temp.Split(new[] { '.' });
                            if (parts.Length >= 4)
                            {
                                return;
                            }
                            if (_inputText.Length > 0)
                            {
                                if (temp.EndsWith("-"))
                                {
                                    _inputText.Append("0.");
                                }
                                else
                                {
                                    _inputText.Append(".");
                                }
                            }
                            else
                            {
                                _inputText.Append("0.");
                            }
                        }
                        break;

                    case Keys.Back:
                        // On an empty buffer, Remove throws. The catch below swallows the
                        // exception, so the key has no effect and nothing is repainted.
                        _inputText.Remove(_inputText.Length - 1, 1);
                        break;

                    case Keys.Return:
                        // Commits only when a parameter is selected and something has been typed.
                        // TerminateInput writes the value, EndInput drops the buffer, and
                        // InputComplete is raised only if it has subscribers.
                        if (SelectedObject != null)
                        {
                            if (temp.Length > 0)
                            {
                                TerminateInput(DefaultTermination);
                                EndInput();
                                if (InputComplete != null)
                                {
                                    done = true;
                                    InputComplete(this, EventArgs.Empty);
                                }
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch
            {
                // Any failure while editing abandons this key and skips the repaint. The buffer
                // keeps its current contents.
                return;
            }

            if (done)
            {
                _inputText = null;
            }
            // Repaints so that OnPaint shows the updated buffer.
            this.Invalidate();
        }

        /// <summary>
        /// Non-string entries must parse as an invariant-culture double. Otherwise the "Invalid
        /// input ignored." advisory is posted and nothing is written, and the buffer is kept. A
        /// termination starting with '-' flips the sign and appends the rest. Example: "2.5" with
        /// "-dBm" becomes "2.5 ", then "-2.5 ", then "-2.5 dBm". Other non-empty terminations are
        /// appended unless they contain "Enter".
        /// </summary>
        public void TerminateInput(string termination)
        {
            if (_inputText == null || termination == null) return;
            if (_inputText.Length == 0) return;
            if (!(_selectedParameter is IStringParameter))
            {
                string inputTextTrim = _inputText.ToString();
                inputTextTrim = inputTextTrim.Trim();
                try
                {
                    // The parsed value is discarded, since this call only validates. The invariant
                    // culture treats '.' as the decimal separator, which matches what InputText
                    // inserts.
                    Convert.ToDouble(inputTextTrim, CultureInfo.InvariantCulture);

                    // Add space to straigten out the + or -, for < 10 digit entry
                    // we have to do a trim before doing convert.
                    if (m_msgSrvc == null)
                    {
                        m_msgSrvc = InstrumentServiceProvider.GetService<IMessageService>();
                    }
                    if (m_msgSrvc != null)
                    {
                        // A valid entry removes any earlier invalid-input advisory.
                        m_msgSrvc.ClearAdvisoryMsg("Invalid input ignored.");
                    }

                }
                catch
                {
                    if (m_msgSrvc == null)
                    {
                        m_msgSrvc = InstrumentServiceProvider.GetService<IMessageService>();
                    }
                    if (m_msgSrvc != null)
                    {
                        m_msgSrvc.PostAdvisoryMsg("Invalid input ignored.");
                    }
                    return;
                }
                // Separates the number from a unit termination appended below. String parameters
                // skip both the validation and this space.
                _inputText.Append(" ");
            }
            if (termination.IndexOf("-") == 0)
            {

                if (_inputText.ToString().IndexOf("-") == 0)
                {
                    _inputText.Remove(0, 1);
                }
                else
                {
                    _inputText.Insert(0, "-");
                }
                _inputText.Append(termination.Substring(1, termination.Length - 1));

            }
            else if ((termination.Length != 0) && (termination.IndexOf("Enter") == -1))
            {
                _inputText.Append(termination);
            }

            try
            {
                // Failures here, including a rejected format or no selected parameter, are logged
                // and not thrown. The buffer is still emptied afterwards.
                SelectedObject.FormattedValue = _inputText.ToString();
            }
            catch (Exception e)
            {
                MessageLogger.Instance.PublishException("ActiveFunctionControl::TerminateInput", e);
            }
            // The buffer is emptied but stays non-null, so InputInProgress keeps returning true
            // until EndInput runs.
            _inputText.Remove(0, _inputText.Length);
            DefaultTermination = "";
        }

        /// <summary>
        /// Leaves edit mode by dropping the buffer and reloading the label and data from the
        /// selected parameter. With no parameter, it only drops the buffer and repaints.
        /// </summary>
        public void EndInput()
        {
            String label = "";
            String data = "";
            if (_selectedParameter != null)
            {
                label = _selectedParameter.DisplayName;
                data = _selectedParameter.FormattedValue;
            }
            _inputText = null;

            if (_selectedParameter != null)
            {
                lock (_synch)
                {
                    _functionData = data;
                    _functionLabel = label;

                    IFormattedString fs = _selectedParameter as IFormattedString;
                    if (fs != null)
                    {
                        _functionData = fs.FormattedString;
                    }
                }
            }
            Invalidate();
        }

        /// <summary>
        /// True from the first key sent to InputText until EndInput runs, even if Back has emptied
        /// the buffer.
        /// </summary>
        public bool InputInProgress()
        {
            if (_inputText != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>Suffix String after the current parameter value</summary>
        public string Suffix
        {
            get { return _suffix; }
            // A space is put before the stored value, so setting "Hz" stores " Hz" and null stores
            // " ". Until the first set, the suffix is "" with no space.
            set
            {
                // No comparing checks, the + of " " and value will happen most of the time anyway.
                // Avoid having to declare global vars for this. Better to use local memory.
                _suffix = " " + value;
            }
        }
        /// <summary>
        /// Unhooks the parameter and DisplayEnable events, because those subscriptions keep
        /// references to this control and would call into it after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_selectedParameter != null)
                {
                    _selectedParameter.FormattedValueChanged -= OnFormattedValueChanged;
                    _selectedParameter.EnabledChanged -= OnEnabledChanged;
                }
                if (_displayEnableParam != null)
                {
                    _displayEnableParam.AfterValueChanged -= OnDisplayValueChanged;
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wraps the repaint in ControlsHelper.UIAction. Update paints at once instead of waiting
        /// for the next paint message.
        /// </summary>
        private void DoInvalidate()
        {
            ControlsHelper.UIAction(this, () =>
                                              {
                                                  Invalidate();
                                                  Update();
                                              });
        }

        /// <summary>
        /// Chooses what to show: the typed buffer while editing, blank text when annotation or
        /// parameter text is hidden, and custom text when no parameter is selected. It writes these
        /// choices back into _functionData and _functionLabel, so blanked text stays blank until a
        /// setter or a change event reloads it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int h = Height;
            e.Graphics.TextRenderingHint =
                System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            if (_inputText != null)
            {
                _functionData = _inputText.ToString();
            }
            else if (SelectedObject != null)
            {
                if (!_annotationVisible || !_parameterVisible)
                {
                    _functionData = "";
                    _functionLabel = "";
                }
            }

            // draw the normal label and data field
            if (SelectedObject != null)
            {
                // With a parameter selected, all text drawing, including the DisplayEnable check,
                // happens in FitTextAndDraw.
                FitTextAndDraw(e.Graphics, _functionLabel, _functionData, _suffix);
            }
                // draw the custom text field
            else
            {
                string ct = _customText;
                // Custom text is drawn only outside design mode, when DisplayEnable was found and
                // is true, and when the text is non-empty.
                if (!DesignMode && _displayEnableParam != null && _displayEnable && !String.IsNullOrEmpty(ct))
                {
                    // Centres the line vertically with integer division. Example: height 26 and
                    // font height 16 give y = 26 - 13 - 8 = 5.
                    Point pt = new Point(2, h - h / 2 - FontManager.ActiveFunctionFont.Height / 2);
                    Brush brushText = PenBrushFontFactory.GetSolidBrush(ForeColor);
                    e.Graphics.DrawString(ct,
                                          FontManager.ActiveFunctionFont,
                                          brushText,
                                          pt, _stringFormat);
                }
            }

            // The outline is drawn in every state, even when no text is drawn.
            DrawOutlineBox(e);


        }

        /// <summary>
        /// Looks up DisplayEnable once, when the control is created and not in design mode. If the
        /// service or the entry is missing, the field stays null and no text is ever drawn.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (!DesignMode)
            {
                ISystemDataService sysData = InstrumentServiceProvider.GetService<ISystemDataService>();

                if (sysData != null)
                {
                    // The "as" cast gives null when the entry is missing or is not a boolean
                    // parameter.
                    _displayEnableParam = sysData["DisplayEnable"] as IBooleanParameter;
                    if (_displayEnableParam != null)
                    {
                        _displayEnableParam.AfterValueChanged += OnDisplayValueChanged;
                        _displayEnable = _displayEnableParam.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Draw boundaries on control.
        /// </summary>
        /// <param name="e"></param>
        protected void DrawOutlineBox(PaintEventArgs e)
        {
            int w = Width;
            int h = Height;
            Pen p = Pens.Black;
            // Inset by one pixel. Example: a width of 375 draws the frame from x = 1 to x = 374,
            // inside the client area.
            e.Graphics.DrawRectangle(p, 1, 1, w - 2, h - 2);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Repaints because the vertical centring and the room for the label both depend on the
            // size.
            Invalidate();
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // ActiveFunctionControl
            // 
            BackColor = Color.Black;
            ForeColor = Color.White;
            Name = "ActiveFunctionControl";
            Size = new Size(375, 26);
            ResumeLayout(false);

        }
        #endregion

        #region Events
        /// <summary>
        /// Raised when the selected parameter has changed.
        /// </summary>
        public event EventHandler SelectedObjectChanged;

        /// <summary>
        /// Handles the change of the parameter's formatted value
        /// and refreshes the displayed label and data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFormattedValueChanged(object sender, EventArgs e)
        {
            // A sender that is not an IParameter gives an empty label and data. The sender is not
            // compared with the selected parameter, and InvalidateData drops the update when
            // nothing is selected.
            string label = "";
            string data = "";

            IParameter param = sender as IParameter;
            if (param != null)
            {
                label = param.DisplayName;
                data = param.FormattedValue;
            }

            IFormattedString fs = param as IFormattedString;
            if (fs != null)
            {
                data = fs.FormattedString;
            }

            InvalidateData(label, data);
        }

        private void OnEnabledChanged(object sender, EventArgs e)
        {
            IParameter param = sender as IParameter;
            if (param == null) return;

            // A disabled parameter deselects itself. The setter then unhooks the events, clears
            // the text and raises SelectedObjectChanged.
            if (param.Enabled == false)
            {
                SelectedObject = null;
            }
        }


        /// <summary>
        /// Actually refreshes the description and button values
        /// in the GUI.
        /// </summary>
        /// <param name="label"></param>
        /// <param name="data"></param>
        private void InvalidateData(string label, string data)
        {
            // Events that arrive with no parameter selected leave the fields alone.
            if (_selectedParameter == null)
            {
                return;
            }

            _functionLabel = label;
            _functionData = data;

            DoInvalidate();
        }

        /// <summary>
        /// Clears the label and data text.
        /// </summary>
        public void Clear()
        {
            // Does not repaint. The cleared text appears on the next paint.
            _functionLabel = "";
            _functionData = "";
        }
        #endregion

        #endregion

        #region Members
        /// <summary>
        /// Raised by InputText after Return has committed an entry.
        /// </summary>
        public event EventHandler InputComplete;
        #endregion

        /// <summary>
        /// When DisplayEnable turns true, reloads the label and data and subscribes to
        /// FormattedValueChanged again. When it turns false, unsubscribes and clears the text, so
        /// value changes are not tracked while the display is off.
        /// </summary>
        protected virtual void OnDisplayValueChanged(object sender, EventArgs e)
        {
            _displayEnable = _displayEnableParam.Value;

            string data = "";
            string label = "";

            if (_displayEnable)
            {
                if (_selectedParameter != null)
                {
                    label = _selectedParameter.DisplayName;
                    data = _selectedParameter.FormattedValue;
                    try
                    {
                        // Any subscription made by the selection setter is removed first, so the
                        // handler is attached only once.
                        _selectedParameter.FormattedValueChanged -= OnFormattedValueChanged;
                        // Removing the handler before adding it leaves exactly one subscription,
                        // whether or not the selection setter had already added it.
                        _selectedParameter.FormattedValueChanged += OnFormattedValueChanged;
                    }
                    catch (NullReferenceException)
                    {
                        // If touching the parameter's event throws a null reference, the text is
                        // cleared and the control repaints without reloading.
                        _functionData="";
                        _functionLabel = "";
                        DoInvalidate();
                        return;
                    }
                }
            }
            else
            {
                if (_selectedParameter != null)
                {
                    _selectedParameter.FormattedValueChanged -= OnFormattedValueChanged;
                }
            }

            _functionLabel = label;
            _functionData = data;
            // Runs in both branches. While DisplayEnable is false nothing is drawn, so the value
            // set here only matters after re-enabling.
            IFormattedString fs = _selectedParameter as IFormattedString;
            if (fs != null)
            {
                _functionData = fs.FormattedString;
            }
            DoInvalidate();
        }

        /// <summary>
        /// Fit text and draw on graphic.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="label"></param>
        /// <param name="data"></param>
        /// <param name="suffix"></param>
        private void FitTextAndDraw(Graphics g, string label, string data, string suffix)
        {
            // Used as one string in the single-line case, and also as the non-empty test for both
            // cases.
            string concatenatedSoftKeyLabel = label + " " + data + suffix;

            int h = Height;

            // Determine location for text to begin for first row
            Brush brushText = PenBrushFontFactory.GetSolidBrush(ForeColor);
            Point pt = new Point(2, h - h / 2 - FontManager.ActiveFunctionFont.Height / 2);
            Font font = FontManager.ActiveFunctionFont;

            // Look for label line separators
            bool separatorFound = false;
           
                // Every label line separator found is turned into a space. Finding any of them
                // switches to the two-part layout below.
                foreach (string searchstring in SoftKeyInfo.LabelLineSeparators)
                {
                    if (label.Contains(searchstring))
                    {
                        label = label.Replace(searchstring, " ");
                        separatorFound = true;
                    }
                }
           
            if (separatorFound)
            {

                // The value and suffix are right-aligned at x = client width minus their measured
                // width. The label is drawn from x = 2, trimmed with an ellipsis to fit. Example:
                // width 375 and a measured 80 put the value at x = 295.
                string suffixAndValue = data + suffix;
                SizeF sf2 = ControlsHelper.MeasureStringSize(g, suffixAndValue, font);

                int width = ClientSize.Width - (int)sf2.Width;

                if (!DesignMode && _displayEnableParam != null && _displayEnable && !String.IsNullOrEmpty(concatenatedSoftKeyLabel))
                {
                    using (StringFormat fmt = new StringFormat())
                    {
                        fmt.Trimming = StringTrimming.EllipsisCharacter;
                        Rectangle labelRect = new Rectangle(pt, new Size(width, h));
                        g.DrawString(label, font, brushText, labelRect, fmt);
                    }

                    pt.X = width;
                    
                    g.DrawString(suffixAndValue, font, brushText, pt, _stringFormat);
                }

            }
            else if (!DesignMode && _displayEnableParam != null && _displayEnable && !String.IsNullOrEmpty(concatenatedSoftKeyLabel))
            {
                
                // With no separator, label, data and suffix are drawn as one left-aligned string
                // without trimming.
                g.DrawString(concatenatedSoftKeyLabel, font, brushText, pt, _stringFormat);
            }
        }
    }
}
