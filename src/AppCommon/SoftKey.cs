/*
 * Renders an on-screen soft key: a control that paints a themed background and up to three text
 * rows with an optional row of rotary choices, and mirrors the value and enabled state of bound
 * instrument parameters. Assigning a data, boolean or enum parameter through the Selected...
 * properties swaps event subscriptions and pushes the parameter's current value at once. Change
 * handlers capture the value on the raising thread and pass it through UIAction into DataText,
 * BoolValue or EnumValue, then repaint. OnCreateControl fetches a display-enable parameter and a
 * theme parameter from the system data service; turning the display off drops parameter
 * subscriptions, and turning it on resubscribes and re-reads every bound value. Derived classes
 * fill Style, KeyTexts and RotaryTexts in ConfigDrawTexts, which the protected DrawTexts,
 * GetLineText and IsBranchKey call before reading them, while text heights and the string format
 * are static and shared by every instance.
 */
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using Syncfusion.Windows.Forms.Tools;

namespace Agilent.SA.AppCommon
{
    using Agilent.SA.Types;
    using Agilent.SA.Utils;
    using Graph;
    using Using_OLD_Data;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Text;

    /// <summary>
    /// The background colors come from _currentTheme, the base class state m_state and Enabled.
    /// Enabled itself is recomputed by DoEnable from the bound parameters unless UserEnabled is
    /// set.
    /// </summary>
    public class SoftKey : SoftKeyBase
    {
        /// <summary>
        /// Each style names its rows from top to bottom. Label rows use LabelFont and Regular rows
        /// use RegularFont, and the Rotary styles add a bottom row of evenly spaced choices.
        /// DrawTexts maps each style to row positions at fractions of the key height.
        /// </summary>
        public enum KeyStyle
        {
            OneLabel, TwoLabels, ThreeLabels,
            OneLabelOneRegular, OneLabelTwoRegulars, TwoLabelsOneRegular,
            OneLabelRotary, OneLabelOneRegularRotary, TwoLabelsRotary
        }

        #region Constructor
        /// <summary>
        /// Taken by the data and boolean parameter setters and by UpdateDisplayEnable, so a display
        /// toggle re-reading parameters cannot run in the middle of a rebind on another thread.
        /// </summary>
        private readonly object _synch = new object();
        private Image _keyImage;
        #region Constructors
        /// <summary>
        /// Defaults hold until OnCreateControl finds the display parameter, and DataText keeps its
        /// placeholder until a data parameter is bound.
        /// </summary>
        public SoftKey()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Stays true when no display-enable parameter exists, because OnCreateControl also
            // falls back to true in that case.
            DisplayEnabled = true;
            RotaryVisible = true;
            DataText = "DataText";

            // Better not to show the underlined text
            RotarySelected = -1;
        }
        #endregion

        #endregion

        #region Static Fields
        /// <summary>
        /// Static, so the first key to measure sets the row heights used by every SoftKey. The half
        /// heights are subtracted from a row's center line to center a text vertically on it.
        /// </summary>
        private static float _labelTextHt, _normalTextHt, _halfLabelHt, _halfRegHt;
        /// <summary>
        /// Shared by all keys and mutated while drawing: DrawTexts sets Alignment to Far and
        /// DrawRotaryText changes it per item, so every drawing path sets the alignment it needs
        /// before drawing.
        /// </summary>
        static StringFormat _sf;
        #endregion

        #region Static Constructor
        /// <summary>
        /// Builds its own StringFormat from the typographic one so its flags can be changed without
        /// touching the library instance, which the using block disposes.
        /// </summary>
        static SoftKey()
        {
            using (StringFormat baseFormat = StringFormat.GenericTypographic)
                _sf = new StringFormat(baseFormat);

            // Makes trailing spaces count in measurement and layout, so right-aligned text ending
            // in a space still ends at the requested edge.
            _sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            // An ampersand in a label is drawn as an underline under the following character
            // instead of being printed.
            _sf.HotkeyPrefix = HotkeyPrefix.Show;
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Found in OnCreateControl under the name DisplayEnable, and null when the service lacks
        /// it or it is not a boolean parameter.
        /// </summary>
        protected IBooleanParameter m_displayEnable;
        #endregion

        #region Public Fields
        /// <summary>
        /// When true, DoEnable leaves Enabled untouched, so the code that set it decides the
        /// enabled state instead of the bound parameters.
        /// </summary>
        public bool UserEnabled { get; set; }
        protected string m_buttonState = string.Empty; // state saver for restore back if we get disabled and re-enabled
        #endregion

        #region Events
        /// <summary>
        /// Raised by ShowDisabledReason only when the disabled message is the empty string.
        /// Otherwise the message goes to the message service.
        /// </summary>
        public event EventHandler DisabledClick;
        #endregion

        #region .NET Components

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion .NET Components

        #region Public Properties
        [Browsable(false)]
        public Image KeyImage
        {
            get { return _keyImage; }
            // The new image is drawn by OnPaint at the key's left edge, scaled into a 32 by 32
            // box.
            set
            {
                _keyImage = value;
                DoInvalidate();
            }
        }

        [Browsable(false)]
        public string DataText { get; set; }

        [Browsable(false)]
        public bool DataEnabled { get; set; }

        [Browsable(false)]
        public bool BoolValue { get; set; }

        [Browsable(false)]
        public bool BoolEnabled { get; set; }

        [Browsable(false)]
        public object EnumValue { get; set; }

        [Browsable(false)]
        public bool EnumEnabled { get; set; }

        [Browsable(false)]
        public StringCollection ScpiCommands { get; set; }

        [Browsable(false)]
        public StringCollection ScpiQueries { get; set; }

        [DefaultValue("LabelText1")]
        [Localizable(true)]
        public virtual string LabelText1
        {
            get { return _labelText1; }
            // Each label setter stores the value and invalidates inside UIAction. The getter
            // returns whatever was last stored.
            set
            {
                UIAction(() =>
                {
                    _labelText1 = value;
                    Invalidate();
                });
            }
        }

        [DefaultValue("LabelText2")]
        [Localizable(true)]
        public virtual string LabelText2
        {
            get { return _labelText2; }
            set
            {
                UIAction(() =>
                {
                    _labelText2 = value;
                    Invalidate();
                });
            }
        }

        [DefaultValue("LabelText3")]
        [Localizable(true)]
        public virtual string LabelText3
        {
            get { return _labelText3; }
            set
            {
                UIAction(() =>
                {
                    _labelText3 = value;
                    Invalidate();
                });
            }
        }

        [DefaultValue("SupplementalText")]
        [Localizable(true)]
        public virtual string SupplementalText
        {
            get { return _supplementalText; }
            set
            {
                UIAction(() =>
                {
                    _supplementalText = value;
                    Invalidate();
                });
            }
        }

        [DefaultValue("SupplementalText2")]
        [Localizable(true)]
        public virtual string SupplementalText2
        {
            get { return _supplementalText2; }
            set
            {
                UIAction(() =>
                {
                    if (_supplementalText2 == value) return; // RecallPanel sets it on every paint: no repaint loop
                    _supplementalText2 = value;
                    Invalidate();
                });
            }
        }

        /// <summary>
        /// Index into RotaryTexts of the choice drawn with RegularUnderlineFont. The value -1, or
        /// any index outside the list, underlines nothing.
        /// </summary>
        public int RotarySelected { get; set; }

        /// <summary>
        /// Set by derived classes, normally in ConfigDrawTexts, and read by DrawTexts and
        /// GetLineText to pick the row layout.
        /// </summary>
        protected KeyStyle Style { get; set; }
        /// <summary>
        /// When true, most rows are right-aligned at BranchOffset instead of LabelRt.
        /// </summary>
        protected bool IsBranchStyle { get; set; }

        /// <summary>
        /// Calls ConfigDrawTexts first so a derived class can set IsBranchStyle before it is read.
        /// </summary>
        public string IsBranchKey
        {
            get
            {
                ConfigDrawTexts();
                if (IsBranchStyle)
                    return "Branch Key";
                else
                    return "Normal Key";
            }
        }


        #endregion

        #region Protected Properties
        /// <summary>
        /// When false the rotary row is skipped in DrawTexts, but its position in the layout is
        /// still reserved.
        /// </summary>
        protected bool RotaryVisible { get; set; }
        /// <summary>
        /// Created empty on first read, so readers never get null. Assigning null just makes the
        /// next read create a new empty list.
        /// </summary>
        internal List<string> RotaryTexts
        {
            get
            {
                if (_rotaryTexts == null)
                    _rotaryTexts = new List<string>();
                return _rotaryTexts;
            }
            set { _rotaryTexts = value; }
        }
        #endregion

        #region Protected Fields
        /// <summary>
        /// Row texts indexed from the top. The non-rotary styles check that the array is long
        /// enough and fall back to fewer rows; the rotary styles read indexes 0 and, for two-text
        /// styles, 1 without a check.
        /// </summary>
        protected string[] KeyTexts;
        #endregion

        #region Protected Methods
        /// <summary>
        /// Raises the <see cref="Control.Paint"/> event.
        /// </summary>
        /// <param name="e">A <see cref="PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Region == null) CreateRegion(); // Mono paints a key bound before it has a parent (and so a region)
            // Clearing with BackColor first means the area outside Region shows the control
            // background. The fill below covers only the key's region.
            e.Graphics.Clear(BackColor);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            // this is the radiating color brush in flat theme
            LinearGradientBrush backBrush =
                new LinearGradientBrush(new Rectangle(0, 0, Width, Height), Color.Black, Color.Black, 90, false);

            // The brush runs top to bottom (90 degrees), and these five stops shape the fill: an
            // edge color at the top, a ramp to the middle color over the first 15 percent, a flat
            // band from 15 to 85 percent, then a ramp to the other edge color at the bottom.
            ColorBlend cb = new ColorBlend();

            cb.Positions = new float[5];

            cb.Positions[0] = 0f;
            cb.Positions[1] = 0.15f;
            cb.Positions[2] = 0.7f;
            cb.Positions[3] = 0.85f;
            cb.Positions[4] = 1;

            // Themes not listed here get only the cleared background, then the one-of-N bars and
            // the image.
            switch (_currentTheme)
            {
                case Themes.Flat:
                case Themes.FlatDark:
                    // A disabled key in the blue flat themes gets the same gradient as the Normal
                    // state.
                    if (!Enabled)
                    {
                        cb.Colors = new[] { Color.White, Color.FromArgb(119, 188, 217), Color.FromArgb(119, 188, 217), Color.FromArgb(119, 188, 217), Color.FromArgb(45, 126, 162) };
                        backBrush.InterpolationColors = cb;
                        e.Graphics.FillRegion(backBrush, Region);
                    }
                    else
                    {
                        switch (m_state)
                        {
                            // Outline keys get a plain WhiteSmoke fill with no gradient.
                            case SoftKeyStates.Outline:
                                e.Graphics.FillRegion(Brushes.WhiteSmoke, Region);
                                break;
                            case SoftKeyStates.Normal:
                            case SoftKeyStates.MouseOver:
                                cb.Colors = new[] { Color.White, Color.FromArgb(119, 188, 217), Color.FromArgb(119, 188, 217), Color.FromArgb(119, 188, 217), Color.FromArgb(45, 126, 162) };
                                backBrush.InterpolationColors = cb;
                                e.Graphics.FillRegion(backBrush, Region);
                                break;
                            // Pushed swaps the two edge colors of the Normal blend, so the dark
                            // edge is at the top and white at the bottom.
                            case SoftKeyStates.Pushed:
                                cb.Colors = new[] { Color.FromArgb(45, 126, 162), Color.FromArgb(119, 188, 217), Color.FromArgb(119, 188, 217), Color.FromArgb(119, 188, 217), Color.White };
                                backBrush.InterpolationColors = cb;
                                e.Graphics.FillRegion(backBrush, Region);
                                break;
                            // Selected keeps the Normal edges but uses a lighter middle color for
                            // the flat band.
                            case SoftKeyStates.Selected:
                                cb.Colors = new[] { Color.White, Color.FromArgb(194, 228, 242), Color.FromArgb(194, 228, 242), Color.FromArgb(194, 228, 242), Color.FromArgb(45, 126, 162) };
                                backBrush.InterpolationColors = cb;
                                e.Graphics.FillRegion(backBrush, Region);
                                break;
                        }
                    }
                    break;
                // Same layout as the flat themes with gray middle bands and black edges. Disabled
                // again looks like Normal, and Pushed reverses the edges and uses a lighter middle
                // band.
                case Themes.FlatMono:

                    if (!Enabled)
                    {
                        cb.Colors = new[] { Color.White, Color.FromArgb(178, 178, 178), Color.FromArgb(178, 178, 178), Color.FromArgb(178, 178, 178), Color.Black };
                        backBrush.InterpolationColors = cb;
                        e.Graphics.FillRegion(backBrush, Region);
                    }
                    else
                    {
                        switch (m_state)
                        {
                            case SoftKeyStates.Outline:
                                e.Graphics.FillRegion(Brushes.WhiteSmoke, Region);
                                break;
                            case SoftKeyStates.Normal:
                            case SoftKeyStates.MouseOver:
                                cb.Colors = new[] { Color.White, Color.FromArgb(178, 178, 178), Color.FromArgb(178, 178, 178), Color.FromArgb(178, 178, 178), Color.Black };
                                backBrush.InterpolationColors = cb;
                                e.Graphics.FillRegion(backBrush, Region);
                                break;
                            case SoftKeyStates.Pushed:
                                cb.Colors = new[] { Color.Black, Color.FromArgb(215, 215, 215), Color.FromArgb(215, 215, 215), Color.FromArgb(215, 215, 215), Color.White };
                                backBrush.InterpolationColors = cb;
                                e.Graphics.FillRegion(backBrush, Region);
                                break;
                            case SoftKeyStates.Selected:
                                cb.Colors = new[] { Color.White, Color.FromArgb(222, 222, 222), Color.FromArgb(222, 222, 222), Color.FromArgb(222, 222, 222), Color.Black };
                                backBrush.InterpolationColors = cb;
                                e.Graphics.FillRegion(backBrush, Region);
                                break;
                        }
                    }
                    break;
                // These themes use no gradient. They draw a white fill and an outline from Path,
                // and each path is disposed right after drawing.
                case Themes.Default:
                case Themes.DefaultDark:
                case Themes.Invert:
                    if (!Enabled)
                    {
                        // Disabled keys get a thin dark gray border instead of a black one.
                        e.Graphics.FillRegion(Brushes.White, Region);

                        using (var p = Path)
                            e.Graphics.DrawPath(Pens.DarkGray, p);
                    }
                    else
                    {

                        switch (m_state)
                        {
                            case SoftKeyStates.Normal:
                            case SoftKeyStates.MouseOver:
                            case SoftKeyStates.Pushed:
                            case SoftKeyStates.Selected:
                                e.Graphics.FillRegion(Brushes.White, Region);
                                // Every active state except Outline gets the same 3-pixel black
                                // border, so in these themes Normal, MouseOver, Pushed and
                                // Selected all look alike.
                                using (var pen = new Pen(Brushes.Black, 3))
                                using (var p = Path)
                                    e.Graphics.DrawPath(pen, p);
                                break;
                            // Outline keys get a 1-pixel black border.
                            case SoftKeyStates.Outline:
                                e.Graphics.FillRegion(Brushes.White, Region);
                                using (var p = Path)
                                    e.Graphics.DrawPath(Pens.Black, p);
                                break;
                        }

                    }
                    break;
            }

            // One-of-N keys get vertical bars down both sides of the region, 4.5 pixels wide on
            // the left and 3 on the right.
            if (IsOneOfN)
            {
                RectangleF bounds = Region.GetBounds(e.Graphics);
                PointF leftTop = new PointF(bounds.Left, bounds.Top);
                PointF leftBottom = new PointF(bounds.Left, bounds.Bottom);
                // The right bar sits one pixel inside the region's right bound, so its line stays
                // inside the key.
                PointF rightTop = new PointF(bounds.Right - 1, bounds.Top);
                PointF rightBottom = new PointF(bounds.Right - 1, bounds.Bottom);
                SolidBrush lineBrush = ColorManager.ColorLineBrush;
                // Starts with the color line brush used for Flat and FlatDark and is replaced for
                // the mono and default themes.
                switch (_currentTheme)
                {
                    case Themes.FlatMono:
                        lineBrush = ColorManager.MonoLineBrush;
                        break;
                    case Themes.Default:
                    case Themes.DefaultDark:
                    case Themes.Invert:
                        lineBrush = ColorManager.BlackBrush;
                        break;
                }

                using (Pen ofn = new Pen(lineBrush, 4.5f))
                {
                    e.Graphics.DrawLine(ofn, leftTop, leftBottom);
                }
                using (Pen ofn = new Pen(lineBrush, 3))
                {
                    e.Graphics.DrawLine(ofn, rightTop, rightBottom);
                }
            }

            // The image is drawn last, so it sits on top of the background and the one-of-N bars.
            if (_keyImage != null)
            {
                // Centers using the image's own height. For example, a 32-pixel image on a
                // 60-pixel key gets y = 30 - 16 = 14, and the whole image is scaled into the 32 by
                // 32 rectangle.
                Rectangle rect = new Rectangle(2, Height / 2 - _keyImage.Height / 2,
                    32, 32);

                e.Graphics.DrawImage(_keyImage, rect,
                    0, 0, _keyImage.Width, _keyImage.Height, GraphicsUnit.Pixel);
            }

            // The brush is created for every paint, even for themes that never use it, so it is
            // always disposed here.
            backBrush.Dispose();
        }

        #region Overrides
        /// <summary>
        /// On disposal, the unsubscribes release the handlers this control attached, so the
        /// parameters stop calling into a disposed key.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                UnsubscribeParamEvents();
                UnsubscribeDisplayEvents();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion

        #region Non-Public Methods
        #region Designer generated
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// Returns true if the Display is on (enabled)
        /// The data in the control is updated regardless
        /// of the Display value
        /// </summary>
        [Browsable(false)]
        public bool DisplayEnabled { get; private set; }

        /// <summary>
        /// Runs on whichever thread raises the display parameter event. It reads the value there
        /// and passes the refresh through UIAction.
        /// </summary>
        private void OnDisplayValueChanged(object sender, EventArgs e)
        {
            DisplayEnabled = m_displayEnable.Value;

            UIAction(() => UpdateDisplayEnable(DisplayEnabled));
        }

        // To allow inheirting classes to override for simpler logic
        protected virtual void UpdateDisplayEnable(bool val)
        {
            // Holds _synch while swapping subscriptions and re-reading values, so a concurrent
            // rebind through the data or boolean setters cannot interleave. Invalidate runs after
            // the lock is released.
            lock (_synch)
            {
                if (!val)
                {
                    // will not automatically update the textBox
                    // until a display value is re-enabled
                    // but we no longer need to keep the notification
                    // registration open
                    UnsubscribeParamEvents();
                    // Only keys bound to a data parameter lose their text. The boolean and enum
                    // caches keep their last values while the display is off.
                    if (m_dataParameter != null)
                        DataText = "";
                }
                else
                {
                    // While the display was off no change events arrived, so after resubscribing
                    // every bound parameter's value and enabled flag is read again to catch up.
                    SubscribeParamEvents();
                    if (m_dataParameter != null)
                    {
                        DataText = m_dataParameter.FormattedValue;
                        DataEnabled = m_dataParameter.Enabled;
                    }
                    if (m_enumParam != null)
                    {
                        EnumValue = m_enumParam.Value;
                        EnumEnabled = m_enumParam.Enabled;
                    }
                    if (m_booleanParam != null)
                    {
                        BoolValue = m_booleanParam.Value;
                        BoolEnabled = m_booleanParam.Enabled;
                    }
                }
            }
            // Repaints in both directions, so the cleared or refreshed values show at once.
            Invalidate();
        }

        /// <summary>
        /// Removes the value and enabled handlers from each bound parameter. The display and theme
        /// handlers stay, so the key still hears the display turning back on.
        /// </summary>
        protected virtual void UnsubscribeParamEvents()
        {
            if (m_dataParameter != null)
            {
                m_dataParameter.FormattedValueChanged -= OnDataParamFormattedValueChanged;
                m_dataParameter.EnabledChanged -= OnDataParamEnableChanged;
            }
            if (m_enumParam != null)
            {
                m_enumParam.AfterValueChanged -= OnEnumParamValueChanged;
                m_enumParam.EnabledChanged -= OnEnumParamEnableChanged;
            }
            if (m_booleanParam != null)
            {
                m_booleanParam.AfterValueChanged -= OnBoolParamValueChanged;
                m_booleanParam.EnabledChanged -= OnBoolParamEnableChanged;
            }
        }

        /// <summary>
        /// Attaches the value and enabled handlers to each bound parameter, and can be called
        /// repeatedly without stacking duplicates.
        /// </summary>
        protected virtual void SubscribeParamEvents()
        {
            if (m_dataParameter != null)
            {
                // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                m_dataParameter.FormattedValueChanged -= OnDataParamFormattedValueChanged;
                m_dataParameter.FormattedValueChanged += OnDataParamFormattedValueChanged;
                // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                m_dataParameter.EnabledChanged -= OnDataParamEnableChanged;
                m_dataParameter.EnabledChanged += OnDataParamEnableChanged;
            }
            if (m_enumParam != null)
            {
                // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                m_enumParam.AfterValueChanged -= OnEnumParamValueChanged;
                m_enumParam.AfterValueChanged += OnEnumParamValueChanged;
                // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                m_enumParam.EnabledChanged -= OnEnumParamEnableChanged;
                m_enumParam.EnabledChanged += OnEnumParamEnableChanged;
            }
            if (m_booleanParam != null)
            {
                // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                m_booleanParam.AfterValueChanged -= OnBoolParamValueChanged;
                m_booleanParam.AfterValueChanged += OnBoolParamValueChanged;
                // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                m_booleanParam.EnabledChanged -= OnBoolParamEnableChanged;
                m_booleanParam.EnabledChanged += OnBoolParamEnableChanged;
            }
        }

        /// <summary>
        /// Runs once the control is created. At design time it does nothing, and without the system
        /// data service it returns early, leaving the default theme and DisplayEnabled true.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                var srv = InstrumentServiceProvider.GetService<ISystemDataService>();
                if (srv == null)
                    return;
                // The as-casts leave a field null when the entry has another type, and every later
                // use of these fields checks for null.
                m_displayEnable = srv["DisplayEnable"] as IBooleanParameter;
                _themeParameter = srv.DataDictionary.SafeGet<IUiThemeParameter>("Themes");

                // Display and theme handlers are attached before the current values are read, so a
                // change made in between is still delivered.
                SubscribeDisplayEvents();

                if (_themeParameter != null)
                    _currentTheme = _themeParameter.Value;

                // Only the flag is set here. Parameter subscriptions are made by the Selected...
                // setters, not by this method.
                if (m_displayEnable != null)
                    DisplayEnabled = m_displayEnable.Value;
                else
                    DisplayEnabled = true;
            }
        }

        /// <summary>
        /// Uses the same remove-then-add pattern as the parameter events, so calling it more than
        /// once leaves one handler per event.
        /// </summary>
        protected virtual void SubscribeDisplayEvents()
        {
            if (m_displayEnable != null)
            {
                m_displayEnable.AfterValueChanged -= OnDisplayValueChanged;
                m_displayEnable.AfterValueChanged += OnDisplayValueChanged;
            }
            if (_themeParameter != null)
            {
                _themeParameter.AfterValueChanged -= OnThemeValueChanged;
                _themeParameter.AfterValueChanged += OnThemeValueChanged;
            }
        }

        /// <summary>
        /// Called from Dispose. The display handlers are removed only there, never when the display
        /// turns off.
        /// </summary>
        protected virtual void UnsubscribeDisplayEvents()
        {
            if (m_displayEnable != null)
                m_displayEnable.AfterValueChanged -= OnDisplayValueChanged;
            if (_themeParameter != null)
                _themeParameter.AfterValueChanged -= OnThemeValueChanged;
        }


        // = Update the display value based on latest value of selected data parameter.
        public void UpdateSelectedDataValue()
        {
            // Re-runs the data handler with the current parameter. With no data parameter bound,
            // the cast in the handler yields null and nothing happens.
            OnDataParamFormattedValueChanged(m_dataParameter, System.EventArgs.Empty);
        }

        /// <summary>
        /// Any disabled message other than the empty string is posted as an error along with the
        /// status number cast to an enum. With the empty string, DisabledClick subscribers are
        /// notified instead.
        /// </summary>
        public void ShowDisabledReason()
        {
            if (_disabledMessage != "")
            {
                var srv = InstrumentServiceProvider.GetService<IMessageService>();
                if (srv != null)
                    srv.PostErrorMsg((System.Enum)_statusNumber, _disabledMessage);
            }
            else
            {
                if (DisabledClick != null)
                    DisabledClick(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reads the theme value on the raising thread and applies it through UIAction.
        /// </summary>
        private void OnThemeValueChanged(object sender, EventArgs e)
        {
            var theme = _themeParameter.Value;
            UIAction(() =>
            {
                _currentTheme = theme;
                Invalidate();
                // Update forces the pending repaint to happen now instead of waiting for the next
                // paint message.
                Update();
            });
        }

        /// <summary>
        /// Replacing the parameter detaches the old one's handlers, attaches the new one's, and
        /// calls both handlers directly so the key shows the new value and state without waiting
        /// for a change event.
        /// </summary>
        [Browsable(false)]
        [Category("Param Data")]
        [Description("Select the Param object that is to be displayed")]
        public virtual IParameter SelectedDataParameter
        {
            get { return m_dataParameter; }
            set
            {
                lock (_synch)
                {
                    // Assigning the same instance again does nothing. Assigning null only detaches
                    // and leaves DataText and DataEnabled at their last values.
                    if (m_dataParameter != value)
                    {
                        if (m_dataParameter != null)
                        {
                            m_dataParameter.FormattedValueChanged -= OnDataParamFormattedValueChanged;
                            m_dataParameter.EnabledChanged -= OnDataParamEnableChanged;
                        }

                        m_dataParameter = value;
                        if (m_dataParameter != null)
                        {
                            // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                            m_dataParameter.FormattedValueChanged -= OnDataParamFormattedValueChanged;
                            m_dataParameter.FormattedValueChanged += OnDataParamFormattedValueChanged;
                            // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                            m_dataParameter.EnabledChanged -= OnDataParamEnableChanged;
                            m_dataParameter.EnabledChanged += OnDataParamEnableChanged;

                            // The order matters only in that the value update goes through
                            // UIAction while the enable update recomputes Enabled through
                            // DoEnable.
                            OnDataParamFormattedValueChanged(m_dataParameter, System.EventArgs.Empty);
                            OnDataParamEnableChanged(m_dataParameter, System.EventArgs.Empty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Captures the formatted value and enabled flag on the raising thread and passes them
        /// through UIAction into InvalidateDataParameter.
        /// </summary>
        protected virtual void OnDataParamFormattedValueChanged(object sender, EventArgs e)
        {
            var p = sender as IParameter;
            if (p != null)
            {
                object val = p.FormattedValue;
                var enabled = p.Enabled;

                // A parameter that also implements IFormattedString shows its FormattedString
                // instead of FormattedValue.
                var fs = p as IFormattedString;
                if (fs != null)
                    val = fs.FormattedString;

                UIAction(() => this.InvalidateDataParameter(val, enabled));
            }
        }

        /// <summary>
        /// A value that is not a string leaves DataText null. Long two-word values are shortened
        /// before the repaint.
        /// </summary>
        public void InvalidateDataParameter(object val, bool enabled)
        {
            DataText = val as string;
            // if length over 16 and contains "space", return substring to predefined size but too much over length
            if (DataText != null && DataText.Length > 16 && DataText.Contains(" "))
            {
                string[] subs = DataText.Split(' ');
                // Only values split by exactly one space are shortened, keeping 12 characters of
                // the first word. For example, "1234567890123456 GHz" (20 characters) becomes
                // "123456789012 GHz", while "1.5 GHz" or text with two spaces is left unchanged.
                if (subs.Length == 2 && subs[0].Length > 12)
                {
                    string temp = subs[0].Substring(0, 12);
                    DataText = string.Format("{0} {1}", temp, subs[1]);
                }
            }
            DataEnabled = enabled;
            this.Invalidate();
            // Update makes the new text appear immediately, not at the next idle paint.
            this.Update();
        }

        /// <summary>
        /// Caches the flag for drawing and lets DoEnable decide the key's overall enabled state.
        /// </summary>
        protected virtual void OnDataParamEnableChanged(object sender, EventArgs e)
        {
            var p = sender as IParameter;
            if (p != null)
            {
                DataEnabled = p.Enabled;
                DoEnable();
            }
        }

        /// <summary>
        /// Works like SelectedDataParameter: detach the old parameter, attach the new one, then
        /// push its value and enabled state at once, all under _synch.
        /// </summary>
        [Browsable(false)]
        [Category("Param Data")]
        [Description("Select the Boolean Param object that is to be displayed")]
        public virtual IBooleanParameter SelectedBooleanParameter
        {
            get { return m_booleanParam; }
            set
            {
                lock (_synch)
                {
                    if (m_booleanParam != value)
                    {
                        if (m_booleanParam != null)
                        {
                            m_booleanParam.AfterValueChanged -= OnBoolParamValueChanged;
                            m_booleanParam.EnabledChanged -= OnBoolParamEnableChanged;
                        }

                        m_booleanParam = value;
                        if (m_booleanParam != null)
                        {
                            // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                            m_booleanParam.AfterValueChanged -= OnBoolParamValueChanged;
                            m_booleanParam.AfterValueChanged += OnBoolParamValueChanged;
                            // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                            m_booleanParam.EnabledChanged -= OnBoolParamEnableChanged;
                            m_booleanParam.EnabledChanged += OnBoolParamEnableChanged;

                            OnBoolParamValueChanged(m_booleanParam, EventArgs.Empty);
                            OnBoolParamEnableChanged(m_booleanParam, EventArgs.Empty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the value and enabled flag on the raising thread and hands them to
        /// InvalidateBoolParameter through UIAction.
        /// </summary>
        protected virtual void OnBoolParamValueChanged(object sender, EventArgs e)
        {
            var p = sender as IBooleanParameter;
            if (p == null)
                return;

            object val = p.Value;
            var enabled = p.Enabled;

            UIAction(() => InvalidateBoolParameter(val, enabled));
        }

        private void InvalidateBoolParameter(object val, bool enabled)
        {
            // The value is boxed when captured and unboxed here. It comes from
            // IBooleanParameter.Value, so the cast matches the type.
            BoolValue = (bool)val;
            BoolEnabled = enabled;
            Invalidate();
            Update();
        }

        /// <summary>
        /// Updates the cached flag, then lets DoEnable recompute Enabled from all bound parameters.
        /// </summary>
        protected virtual void OnBoolParamEnableChanged(object sender, EventArgs e)
        {
            var p = sender as IBooleanParameter;
            if (p != null)
            {
                BoolEnabled = p.Enabled;
                DoEnable();
            }
        }

        /// <summary>
        /// Same swap as the other setters. Assigning the instance that is already bound re-reads
        /// its value and enabled flag directly into the caches, with no UIAction and no repaint.
        /// </summary>
        [Browsable(false)]
        [Category("Param Data")]
        [Description("Select the Enum Param object that is to be displayed")]
        public virtual IEnumParameter SelectedEnumParameter
        {
            get { return m_enumParam; }
            set
            {
                if (m_enumParam != value)
                {
                    if (m_enumParam != null)
                    {
                        m_enumParam.AfterValueChanged -= OnEnumParamValueChanged;
                        m_enumParam.EnabledChanged -= OnEnumParamEnableChanged;
                    }

                    m_enumParam = value;
                    if (m_enumParam != null)
                    {
                        // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                        m_enumParam.AfterValueChanged -= OnEnumParamValueChanged;
                        m_enumParam.AfterValueChanged += OnEnumParamValueChanged;
                        // Unsubscribe then Subscribe just to make sure there are not multiple subscriptions
                        m_enumParam.EnabledChanged -= OnEnumParamEnableChanged;
                        m_enumParam.EnabledChanged += OnEnumParamEnableChanged;

                        OnEnumParamValueChanged(m_enumParam, System.EventArgs.Empty);
                        OnEnumParamEnableChanged(m_enumParam, System.EventArgs.Empty);
                    }
                }
                else if (m_enumParam != null)
                {
                    EnumValue = m_enumParam.Value;
                    EnumEnabled = m_enumParam.Enabled;
                }
            }
        }

        /// <summary>
        /// Captures the enum value and flag on the raising thread and stores them through UIAction
        /// in InvalidateEnumParameter.
        /// </summary>
        protected virtual void OnEnumParamValueChanged(object sender, EventArgs e)
        {
            var p = sender as IEnumParameter;
            if (p != null)
            {
                var val = p.Value;
                var enabled = p.Enabled;

                UIAction(() => this.InvalidateEnumParameter(val, enabled));
            }
        }

        /// <summary>
        /// Stores the value as an object, so readers of EnumValue cast it to the enum they expect.
        /// </summary>
        private void InvalidateEnumParameter(object val, bool enabled)
        {
            EnumValue = val;
            EnumEnabled = enabled;
            this.Invalidate();
            this.Update();
        }

        /// <summary>
        /// Same pattern as the data and boolean enable handlers: update the cache, then recompute
        /// Enabled.
        /// </summary>
        protected virtual void OnEnumParamEnableChanged(object sender, EventArgs e)
        {
            var p = sender as IEnumParameter;
            if (p != null)
            {
                EnumEnabled = p.Enabled;
                DoEnable();
            }

        }

        /// <summary>
        /// The key is enabled when any bound parameter is enabled. For example, a disabled data
        /// parameter with an enabled enum parameter still enables the key, and a key with no
        /// parameters bound is disabled.
        /// </summary>
        protected virtual void DoEnable()
        {
            UIAction(() =>
            {
                if (!UserEnabled)
                {
                    // Was using base.Enabled = value;  which would trigger the S.A. OnEnabledChanged to log error
                    // changed to call Enabled since it is now modified to not log
                    bool enable = false;
                    IParameter p = m_dataParameter;
                    if (p != null && p.Enabled)
                    {
                        enable = true;
                    }
                    p = m_enumParam;
                    if (p != null && p.Enabled)
                    {
                        enable = true;
                    }
                    p = m_booleanParam;
                    if (p != null && p.Enabled)
                    {
                        enable = true;
                    }
                    Enabled = enable;
                }
            });
        }

        /// <summary>
        /// Lets the derived class refresh Style, KeyTexts and RotaryTexts, then draws them with the
        /// current rotary selection.
        /// </summary>
        protected void DrawTexts(Graphics g)
        {
            ConfigDrawTexts();
            DrawTexts(g, Style, KeyTexts, RotaryTexts, RotarySelected);
        }

        /// <summary>
        /// Derived class should override this if we want to move the code to initialize
        /// texts from construct to here so we need make sure the design-time set won't impact.
        /// </summary>
        protected virtual void ConfigDrawTexts()
        {
        }

        /// <summary>
        /// With a Graphics, it measures a sample string in each font. Without one, it uses the
        /// fonts' Height values, which a later call with a Graphics replaces, because a stored
        /// value equal to the font height triggers a new measurement.
        /// </summary>
        void CalcTextHeights(Graphics g)
        {
            if (g != null)
            {
                if (_labelTextHt == 0 || _labelTextHt == LabelFont.Height)
                {
                    _labelTextHt = ControlsHelper.MeasureStringSize(g, "Test", LabelFont).Height;
                    _halfLabelHt = _labelTextHt / 2;
                }

                if (_normalTextHt == 0 || _normalTextHt == RegularFont.Height)
                {
                    _normalTextHt = ControlsHelper.MeasureStringSize(g, "Test", RegularFont).Height;
                    _halfRegHt = _normalTextHt / 2;
                }
            }
            else
            {
                // Fallback heights come from the font's line spacing, not from measured text.
                _labelTextHt = LabelFont.Height;
                _normalTextHt = RegularFont.Height;
                _halfLabelHt = _labelTextHt / 2;
                _halfRegHt = _normalTextHt / 2;
            }
        }

        /// <summary>
        /// Draws rows right-aligned at LabelRt, or at BranchOffset for branch keys. A row's y is
        /// its center line, at a fraction of Height, minus half the text height.
        /// </summary>
        private void DrawTexts(Graphics g, KeyStyle style, string[] texts, List<string> rotaryTexts, int selected)
        {
            // No texts means nothing is drawn, not even the rotary row.
            if (texts == null)
                return;

            CalcTextHeights(g);

            // Grid-fitted antialiasing is set on the caller's Graphics and stays in effect after
            // this method returns.
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            //Do right align
            _sf.Alignment = StringAlignment.Far;
            float xPos;
            float yPos;
            switch (style)
            {
                // One row centered at half the height. For example, with Height 60 and a label
                // height of 14, y = 30 - 7 = 23.
                case KeyStyle.OneLabel:
                    if (texts[0] != null)
                    {
                        // Text after the first "<sup>" marker is drawn as a superscript. For
                        // example, "x<sup>2" splits into "x" and "2", and any further segments are
                        // ignored in this style.
                        string[] subs = texts[0].Split(new[] { "<sup>" }, StringSplitOptions.None);
                        if (subs.Length > 1)
                        {
                            xPos = IsBranchStyle ? BranchOffset : LabelRt;
                            SizeF testSize = g.MeasureString(subs[1], LabelSuperscriptFont);
                            // Because alignment is Far, x is the right edge. The base text ends
                            // where the superscript begins, and the superscript ends at the
                            // original edge: with an edge of 100 and a superscript 8 wide, the
                            // base ends at 92 and the superscript at 100.
                            xPos = xPos - testSize.Width;
                            yPos = Height / 2.0f - _halfLabelHt;
                            g.DrawString(subs[0], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                            xPos = xPos + testSize.Width;
                            // The superscript is raised 4 pixels above the base text's top.
                            yPos = yPos - 4;
                            g.DrawString(subs[1], LabelSuperscriptFont, TextBrush, new PointF(xPos, yPos), _sf);
                        }
                        else
                        {
                            xPos = IsBranchStyle ? BranchOffset : LabelRt;
                            yPos = Height / 2.0f - _halfLabelHt;
                            g.DrawString(texts[0], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                        }
                    }
                    break;
                // Rows sit at one third and two thirds of the height. With Height 60 and a label
                // height of 14, they are at 20 - 7 = 13 and 40 - 7 = 33.
                case KeyStyle.TwoLabels:
                    // A missing second text falls back to the one-row layout, so the single label
                    // stays centered instead of floating in the top third.
                    if (texts.Length < 2 || texts[1] == null)
                    {
                        DrawTexts(g, KeyStyle.OneLabel, texts, null, -1);
                        return;
                    }
                    xPos = IsBranchStyle ? BranchOffset : LabelRt;
                    yPos = Height / 3.0f - _halfLabelHt;
                    g.DrawString(texts[0], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    yPos = Height * 2 / 3.0f - _halfLabelHt;
                    g.DrawString(texts[1], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    break;
                // Rows sit at quarters of the height. A missing third text falls back to
                // TwoLabels, which can in turn fall back to OneLabel.
                case KeyStyle.ThreeLabels:
                    if (texts.Length < 3 || texts[2] == null)
                    {
                        DrawTexts(g, KeyStyle.TwoLabels, texts, null, -1);
                        return;
                    }
                    xPos = IsBranchStyle ? BranchOffset : LabelRt;
                    yPos = Height / 4.0f - _halfLabelHt;
                    g.DrawString(texts[0], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    yPos = Height * 2 / 4.0f - _halfLabelHt;
                    g.DrawString(texts[1], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    yPos = Height * 3 / 4.0f - _halfLabelHt;
                    g.DrawString(texts[2], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    break;
                // The top row uses the label font, the lower row the regular font, and each row is
                // centered with its own half height.
                case KeyStyle.OneLabelOneRegular:
                    if (texts.Length < 2 || texts[1] == null)
                    {
                        DrawTexts(g, KeyStyle.OneLabel, texts, null, -1);
                        return;
                    }
                    xPos = IsBranchStyle ? BranchOffset : LabelRt;
                    yPos = Height / 3.0f - _halfLabelHt;
                    g.DrawString(texts[0], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    yPos = Height * 2 / 3.0f - _halfRegHt;
                    g.DrawString(texts[1], RegularFont, TextBrush, new PointF(xPos, yPos), _sf);
                    break;
                // A missing third text falls back to OneLabelOneRegular and then, if needed, to
                // OneLabel.
                case KeyStyle.OneLabelTwoRegulars:
                    if (texts.Length < 3 || texts[2] == null)
                    {
                        DrawTexts(g, KeyStyle.OneLabelOneRegular, texts, null, -1);
                        return;
                    }
                    yPos = Height / 4.0f - _halfLabelHt;
                    xPos = IsBranchStyle ? BranchOffset : LabelRt;
                    g.DrawString(texts[0], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    yPos = Height * 2 / 4.0f - _halfRegHt;
                    xPos = IsBranchStyle ? BranchOffset : LabelRt;
                    g.DrawString(texts[1], RegularFont, TextBrush, new PointF(xPos, yPos), _sf);
                    if (texts[2] != null)
                    {
                        // The third row accepts up to two markers: "a<sup>b<sup>c" draws a, a
                        // raised b, then c back on the baseline.
                        var subs = texts[2].Split(new[] { "<sup>" }, StringSplitOptions.None);
                        if (subs.Length > 1)
                        {
                            xPos = IsBranchStyle ? BranchOffset : LabelRt;
                            SizeF testSize = g.MeasureString(subs[1], RegularSuperscriptFont);
                            xPos = xPos - testSize.Width;
                            // With a trailing segment, the base text moves left by both the
                            // superscript and trailing widths, so the three pieces together end at
                            // the right edge.
                            if (subs.Length > 2 && subs[2] != null)
                            {
                                var test2Size = g.MeasureString(subs[2], RegularFont);
                                xPos = xPos - test2Size.Width;
                            }
                            yPos = Height * 3 / 4.0f - _halfRegHt;
                            g.DrawString(subs[0], RegularFont, TextBrush, new PointF(xPos, yPos), _sf);
                            // Each step moves the right edge by the width of the next piece. With
                            // edge R, superscript width wb and trailing width wc, the pieces end
                            // at R - wb - wc, R - wc and R.
                            xPos = xPos + testSize.Width;
                            yPos = yPos - 4;
                            g.DrawString(subs[1], RegularSuperscriptFont, TextBrush, new PointF(xPos, yPos), _sf);
                            if (subs.Length > 2 && subs[2] != null)
                            {
                                var test2Size = g.MeasureString(subs[2], RegularFont);
                                // The trailing segment returns to the regular baseline, undoing
                                // the 4-pixel raise.
                                xPos = xPos + test2Size.Width;
                                yPos = Height * 3 / 4.0f - _halfRegHt;
                                g.DrawString(subs[2], RegularFont, TextBrush, new PointF(xPos, yPos), _sf);
                            }
                        }
                        else
                        {
                            yPos = Height * 3 / 4.0f - _halfRegHt;
                            xPos = IsBranchStyle ? BranchOffset : LabelRt;
                            g.DrawString(texts[2], RegularFont, TextBrush, new PointF(xPos, yPos), _sf);
                        }
                    }
                    break;
                // Two label rows, then a regular third row that uses the same superscript handling
                // as OneLabelTwoRegulars. A missing third text falls back to TwoLabels.
                case KeyStyle.TwoLabelsOneRegular:
                    if (texts.Length < 3 || texts[2] == null)
                    {
                        DrawTexts(g, KeyStyle.TwoLabels, texts, null, -1);
                        return;
                    }
                    yPos = Height / 4.0f - _halfLabelHt;
                    xPos = IsBranchStyle ? BranchOffset : LabelRt;
                    g.DrawString(texts[0], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    yPos = Height * 2 / 4.0f - _halfLabelHt;
                    xPos = IsBranchStyle ? BranchOffset : LabelRt;
                    g.DrawString(texts[1], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    if (texts[2] != null)
                    {
                        var subs = texts[2].Split(new[] { "<sup>" }, StringSplitOptions.None);
                        if (subs.Length > 1)
                        {
                            xPos = IsBranchStyle ? BranchOffset : LabelRt;
                            SizeF testSize = g.MeasureString(subs[1], RegularSuperscriptFont);
                            xPos = xPos - testSize.Width;
                            if (subs.Length > 2 && subs[2] != null)
                            {
                                var test2Size = g.MeasureString(subs[2], RegularFont);
                                xPos = xPos - test2Size.Width;
                            }
                            yPos = Height * 3 / 4.0f - _halfRegHt;
                            g.DrawString(subs[0], RegularFont, TextBrush, new PointF(xPos, yPos), _sf);
                            xPos = xPos + testSize.Width;
                            yPos = yPos - 4;
                            g.DrawString(subs[1], RegularSuperscriptFont, TextBrush, new PointF(xPos, yPos), _sf);
                            if (subs.Length > 2 && subs[2] != null)
                            {
                                var test2Size = g.MeasureString(subs[2], RegularFont);
                                xPos = xPos + test2Size.Width;
                                yPos = Height * 3 / 4.0f - _halfRegHt;
                                g.DrawString(subs[2], RegularFont, TextBrush, new PointF(xPos, yPos), _sf);
                            }
                        }
                        else
                        {
                            yPos = Height * 3 / 4.0f - _halfRegHt;
                            xPos = IsBranchStyle ? BranchOffset : LabelRt;
                            g.DrawString(texts[2], RegularFont, TextBrush, new PointF(xPos, yPos), _sf);
                        }
                    }
                    break;
                // The label is drawn at one third and the rotary row at two thirds. These styles
                // do not check the length of KeyTexts.
                case KeyStyle.OneLabelRotary:
                    xPos = IsBranchStyle ? BranchOffset : LabelRt;
                    yPos = Height / 3.0f - _halfLabelHt;
                    g.DrawString(texts[0], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    yPos = Height * 2 / 3.0f - _halfRegHt;
                    if (RotaryVisible)
                        DrawRotaryText(g, rotaryTexts, yPos, selected);
                    break;
                case KeyStyle.OneLabelOneRegularRotary:
                    // Label Text
                    yPos = Height * 1 / 4.0f - _halfLabelHt;
                    // In this style the label row always ends at LabelRt, while the regular row
                    // below follows IsBranchStyle.
                    xPos = LabelRt;
                    g.DrawString(texts[0], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);

                    // Regular text 
                    yPos = Height * 2 / 4.0f - _halfRegHt;
                    xPos = IsBranchStyle ? BranchOffset : LabelRt;
                    g.DrawString(texts[1], RegularFont, TextBrush, new PointF(xPos, yPos), _sf);

                    // Rotary text at bottom
                    yPos = Height * 3 / 4.0f - _halfRegHt;
                    if (RotaryVisible)
                        DrawRotaryText(g, rotaryTexts, yPos, selected);

                    break;
                // Two label rows at the first two quarters and the rotary row at three quarters.
                case KeyStyle.TwoLabelsRotary:
                    // Label Text 1
                    yPos = Height * 1 / 4.0f - _halfLabelHt;
                    xPos = IsBranchStyle ? BranchOffset : LabelRt;
                    g.DrawString(texts[0], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    // Label Text 2
                    yPos = Height * 2 / 4.0f - _halfLabelHt;
                    xPos = IsBranchStyle ? BranchOffset : LabelRt;
                    g.DrawString(texts[1], LabelFont, TextBrush, new PointF(xPos, yPos), _sf);
                    // Rotary text at bottom
                    yPos = Height * 3 / 4.0f - _halfRegHt;
                    if (RotaryVisible)
                        DrawRotaryText(g, rotaryTexts, yPos, selected);

                    break;
            }
        }

        /// <summary>
        /// Spreads the choices evenly across the key. Fewer than two choices draws nothing, which
        /// also keeps the spacing divisor at least 1.
        /// </summary>
        private void DrawRotaryText(Graphics g, IList<string> texts, float yPos, int selected)
        {
            if (texts == null || texts.Count < 2)
                return;
            // For example, LabelOffset 10, LabelRt 130 and three choices give dx = 60, so the
            // anchors are 10, 70 and 130.
            float dx = (LabelRt - LabelOffset) / (texts.Count - 1f);
            for (int i = 0; i < texts.Count; i++)
            {
                // The first choice starts at its anchor, the last ends at its anchor, and the
                // middle ones are centered, so the row fits exactly between LabelOffset and
                // LabelRt.
                if (i == 0)
                    _sf.Alignment = StringAlignment.Near;
                else if (i == texts.Count - 1)
                    _sf.Alignment = StringAlignment.Far;
                else
                    _sf.Alignment = StringAlignment.Center;
                PointF pt1 = new PointF(LabelOffset + i * dx, yPos);
                // Only the choice whose index equals selected is underlined.
                g.DrawString(texts[i], (i == selected) ? RegularUnderlineFont : RegularFont, TextBrush, pt1, _sf);
            }
        }

        /// <summary>
        /// Draws the filled version of the arrow.
        /// </summary>
        protected void DrawArrow(Graphics g)
        {
            DrawArrow(g, true);
        }

        /// <summary>
        /// Draws a right-pointing triangle at mid-height. Its flat side is at Width - ArrowOffset
        /// and is ArrowOffset tall, and its tip is at Width - LabelOffset.
        /// </summary>
        protected void DrawArrow(Graphics g, bool isSolid)
        {
            // Create points that define polygon.
            Point point1 = new Point(Width - ArrowOffset, (Height / 2) + ArrowOffset / 2);
            Point point2 = new Point(Width - ArrowOffset, (Height / 2) - ArrowOffset / 2);
            // For example, Width 140, Height 60, ArrowOffset 10 and LabelOffset 4 give (130,35),
            // (130,25) and a tip at (136,30). ArrowOffset / 2 uses integer division.
            Point point3 = new Point(Width - LabelOffset, Height / 2);
            Point[] curvePoints =
                {
                    point1,
                    point2,
                    point3
                };

            // A filled arrow is black when enabled and gray when disabled. The outline form is
            // black in either state.
            if (isSolid)
            {
                if (Enabled)
                {
                    g.FillPolygon(Brushes.Black, curvePoints);
                }
                else
                {
                    using (var brush = new SolidBrush(Color.FromArgb(195, 195, 195)))
                        g.FillPolygon(brush, curvePoints);
                }
            }
            else
            {
                g.DrawPolygon(Pens.Black, curvePoints);
            }
        }

        /// <summary>
        /// These expose the text of each row as plain strings. For rotary styles, the rotary row
        /// reads as its choices joined together.
        /// </summary>
        public string LineText1 { get { return GetLineText(0); } }

        public string LineText2 { get { return GetLineText(1); } }

        public string LineText3 { get { return GetLineText(2); } }

        /// <summary>
        /// Refreshes the derived texts first, then returns the requested row. It returns null when
        /// there are no texts or the row is past the end of KeyTexts.
        /// </summary>
        string GetLineText(int line)
        {
            ConfigDrawTexts();
            if (KeyTexts == null || KeyTexts.Length == 0)
                return null;
            switch (Style)
            {
                case KeyStyle.OneLabelRotary:
                    if (line == 1)
                        return DisplayingRotaryText;
                    break;
                case KeyStyle.OneLabelOneRegularRotary:
                case KeyStyle.TwoLabelsRotary:
                    if (line == 2)
                        return DisplayingRotaryText;
                    break;
            }
            if (KeyTexts.Length > line)
                return KeyTexts[line];
            return null;
        }

        /// <summary>
        /// Joins the choices with " | ". For example, ["Auto", "Man"] gives "Auto | Man", and an
        /// empty list gives null.
        /// </summary>
        string DisplayingRotaryText
        {
            get
            {
                if (RotaryTexts == null || RotaryTexts.Count == 0)
                    return null;
                var sb = new StringBuilder();
                for (int i = 0; i < RotaryTexts.Count; i++)
                {
                    sb.Append(RotaryTexts[i]);
                    if (i != RotaryTexts.Count - 1)
                        sb.Append(" | ");
                }
                return sb.ToString();
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Bound parameters, set only through the Selected... properties, which also manage their
        /// event handlers. Each may be null when nothing is bound.
        /// </summary>
        protected IParameter m_dataParameter;
        protected IBooleanParameter m_booleanParam;
        protected IEnumParameter m_enumParam;
        private IUiThemeParameter _themeParameter;
        /// <summary>
        /// Starts at Default and is replaced in OnCreateControl and whenever the theme parameter
        /// changes. OnPaint reads it to choose colors.
        /// </summary>
        protected Themes _currentTheme = Themes.Default;
        private string _labelText1;
        private string _labelText2;
        private string _labelText3;
        private string _supplementalText;
        private string _supplementalText2;
        /// <summary>
        /// Backing list for RotaryTexts. It stays null until first read or assignment.
        /// </summary>
        private List<string> _rotaryTexts;
        #endregion
    }
}
