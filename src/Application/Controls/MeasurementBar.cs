/*
 * Paints a fixed-layout status bar of text cells and small status images inside a Windows Forms
 * user control, and hosts an ActiveFunctionControl child at its top-left. OnResize recomputes
 * every cell size as a fraction of the control's size. OnPaint fills the themed background and
 * calls one Draw method per visible cell, and each of those methods passes its text, font and
 * rectangle to DrawCell through the shared StringFormat. The theme and display-enable values come
 * from parameters fetched in OnCreateControl, and their change handlers copy them into cache
 * fields on the control's thread and force a repaint. Cell text setters only store their value, so
 * the caller must repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.IO;

using Keysight.SA.Data;

using Agilent.SA.AppCommon;
using Agilent.SA.Graph;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// The cells form two blocks. On the left are rows A and B, with the merged AB cell, in four
    /// columns each _abWidth wide, placed just above the bottom shadow strip. On the right are rows
    /// E, F and G in three columns each _efgWidth wide, placed against the right edge from the top
    /// down. At the default 856 by 58 size, the left columns start at x = 0, 85.6, 171.2 and 256.8,
    /// and the right columns at 380.92, 539.28 and 697.64.
    /// </summary>
    public class MeasurementBar : UserControl
    {
        /// <summary>
        /// In Normal state BackBrush picks the cell background from the theme; in any other state,
        /// Outline here, it returns white whatever the theme.
        /// </summary>
        public enum MeasBarState { Normal, Outline }

        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.Container components;

        /// <summary>
        /// Cell sizes in pixels, recomputed in OnResize from the control size. For the default 856
        /// by 58 bar, _abWidth is 85.6, _abHeight 15.08, _efgWidth 158.36 and _efgHeight 17.4.
        /// </summary>
        protected float _abHeight, _abWidth;
        protected float _efgHeight, _efgWidth;
        /// <summary>
        /// Height of the dark strip at the bottom of the bar, which rows A and B sit above. It
        /// equals Height times _percentShadow, so 4.64 for a height of 58.
        /// </summary>
        protected float _shadowHeight;
        /// <summary>
        /// Fraction of the height given to the shadow. It is used both for _shadowHeight and for
        /// the gradient stop at 1 minus this value in OnPaint. The constructor sets it to 0.08.
        /// </summary>
        protected float _percentShadow;
        /// <summary>
        /// Private lock object, taken around the whole cell-drawing sequence in OnPaint.
        /// </summary>
        private System.Object _syncObj = new Object();

        protected MeasBarState _barState;
        /// <summary>
        /// One StringFormat is shared by every cell. Each Draw method sets its Alignment just
        /// before calling DrawCell, which branches on that value, so a cell that skipped the
        /// assignment would inherit whatever alignment the previous cell left behind.
        /// </summary>
        protected StringFormat _sf;

        // cells visible
        protected bool _cellVisible;

        //cell state
        protected bool _useCellAB;
        /// <summary>
        /// Merged-cell switches read by OnPaint. In row A, A1A2A3 wins over A1A2, which wins over
        /// the separate A1, A2 and A3. In row B, B1B2B3 wins over B1B2, then B2B3 (drawn beside
        /// B1), then the separate B1, B2 and B3. All start false, so the separate cells are drawn.
        /// </summary>
        protected bool _useCellA1A2 = false;
        protected bool _useCellA1A2A3 = false;
        protected bool _useCellB1B2 = false;
        protected bool _useCellB2B3 = false;
        protected bool _useCellB1B2B3 = false;

        // cell data
        protected string _cellAB = "PASS";
        /// <summary>
        /// Placeholder texts shown until callers set real ones. A null text skips a cell entirely.
        /// For the E, F and G cells an empty string also skips the cell and widens the cell to its
        /// left. For the single cells of rows A and B, an empty string is passed on, and DrawCell
        /// then just paints the theme background over the cell.
        /// </summary>
        protected string _cellA0 = "CellA0";
        protected string _cellA1 = "CellA1";
        /// <summary>
        /// A single space is not empty, so DrawCell takes its normal path for it: BackBrush fill,
        /// optional outline, and a blank string.
        /// </summary>
        protected string _cellA2 = " ";
        protected string _cellA3 = "CellA3";
        protected string _cellA1A2 = "CellA1A2";
        protected string _cellA1A2A3 = "CellA1A2A3";
        protected string _cellB0 = "CellB0";
        protected string _cellB1 = "CellB1";
        protected string _cellB2 = "CellB2";
        protected string _cellB3 = "CellB3";
        protected string _cellB1B2 = "CellB1B2";
        protected string _cellB2B3 = "CellB2B3";
        protected string _cellB1B2B3 = "CellB1B2B3";
        protected string _cellE0 = "CellE0";
        protected string _cellE1 = "CellE1";
        protected string _cellE2 = "CellE2";
        protected string _cellF0 = "CellF0";
        protected string _cellF1 = "CellF1";
        protected string _cellF2 = "CellF2";
        protected string _cellG0 = "CellG0";
        protected string _cellG1 = "CellG1";
        protected string _cellG2 = "CellG2";

        // Cell stype

        protected static Image _single;
        /// <summary>
        /// Static, so the three images are shared by every instance and loaded once by LoadImages.
        /// LoadImages is not called in design mode, and DrawImages is not called there either.
        /// </summary>
        protected static Image _continuous;
        protected static Image _floppy;

        /// <summary>
        /// Font settings. E, F and G cells use _primarySize, A and B cells use _secondarySize, and
        /// the merged AB cell uses a fixed size of 16, all in the Arial family.
        /// </summary>
        protected const string _fontFamily = "Arial";
        protected const float _primarySize = 11.0f;
        protected const float _secondarySize = 10.0f;

        /// <summary>
        /// Switches for DrawImages. _showImages gates all image drawing, _showsingle picks the
        /// single image over the continuous one, and _showfloppy adds the floppy image in row B.
        /// Their properties repaint when set.
        /// </summary>
        protected bool _showsingle = false;
        protected bool _showfloppy = false;
        protected bool _showImages = true;

        /// <summary>
        /// Child control created in InitializeComponent at the top-left, 375 by 24 pixels. OnPaint
        /// resets its colors from the theme on every paint.
        /// </summary>
        protected ActiveFunctionControl _activeFunction;

        /// <summary>
        /// Display-enable parameter and its cached value. OnPaint and DrawCell read only the cache,
        /// which UpdateDisplayValue refreshes on the control's thread. While the cache is false, no
        /// cell is drawn at all.
        /// </summary>
        protected IBooleanParameter _displayEnable;
        protected bool _displayEnableCache;

        /// <summary>
        /// Theme parameter and its cached value. Every theme switch in painting reads the cache,
        /// which is set in OnCreateControl and later in ThemeValueUpdate.
        /// </summary>
        protected IUiThemeParameter _displayTheme;
        protected Themes _displayThemeCache;

        /// <summary>
        /// Input selection parameters. The InputPort getter reads m_inputPort. The RfSignalInput
        /// and BbiqInput setters only store their parameter and repaint.
        /// </summary>
        protected IEnumParameter m_inputPort;
        protected IEnumParameter m_rfInput;
        protected IEnumParameter m_bbiqInput;

        #region Cell Font Style

        /// <summary>
        /// Font style per cell, passed to the Font built in the matching Draw method. A field never
        /// set keeps the default FontStyle value, Regular.
        /// </summary>
        protected FontStyle _cellABStyle;

        protected FontStyle _cellA0Style;
        protected FontStyle _cellA1Style;
        protected FontStyle _cellA2Style;
        protected FontStyle _cellA3Style;
        protected FontStyle _cellA1A2Style;
        protected FontStyle _cellA1A2A3Style;

        protected FontStyle _cellB0Style;
        protected FontStyle _cellB1Style;
        protected FontStyle _cellB2Style;
        protected FontStyle _cellB3Style;
        protected FontStyle _cellB1B2Style;
        protected FontStyle _cellB2B3Style;
        protected FontStyle _cellB1B2B3Style;

        protected FontStyle _cellE0Style;
        protected FontStyle _cellE1Style;
        protected FontStyle _cellE2Style;

        protected FontStyle _cellF0Style;
        protected FontStyle _cellF1Style;
        protected FontStyle _cellF2Style;

        protected FontStyle _cellG0Style;
        protected FontStyle _cellG1Style;
        protected FontStyle _cellG2Style;

        #endregion Cell Font Style

        // Processing metrics and others 
        private MetricsDisplayBase _defaultMetrics;
        #region Public Methods

        /// <summary>
        /// Default Constructor
        /// </summary>
        public MeasurementBar()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // For userpaint controls
            SetStyle(ControlStyles.UserPaint, true);

            // With UserPaint, AllPaintingInWmPaint and DoubleBuffer, all drawing happens in
            // OnPaint into an off-screen buffer with no separate background erase, which keeps the
            // many per-cell redraws from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            // The same size InitializeComponent sets; OnResize derives the cell dimensions from
            // it.
            Width = 856;
            Height = 58;

            _percentShadow = .08f;
            _barState = MeasBarState.Normal;

            // The generic typographic format is copied into a new instance owned by this control,
            // so later changes to Alignment and flags affect only _sf. The source format is
            // disposed at the end of the using block.
            using (StringFormat sfOrig = StringFormat.GenericTypographic)
            {
                _sf = new StringFormat(sfOrig);
            }
            
            // Adds trailing spaces to measuring and layout done with this format; the typographic
            // defaults leave them out.
            _sf.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;

            // The merged AB cell is used by default, and cell outlines start off.
            _cellVisible = false;
            _useCellAB = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only when disposing. It releases the StringFormat and removes
            // the handlers added in OnCreateControl, so the parameters no longer reference this
            // control.
            if (disposing)
            {
                if (_sf != null)
                {
                    _sf.Dispose();
                }

                if (_displayEnable != null)
                {
                    // Removing a new delegate built for the same method and target detaches the
                    // one added in OnCreateControl, because delegates compare by target and
                    // method.
                    _displayEnable.AfterValueChanged -= new EventHandler(this.OnDisplayValueChanged);
                }

                if (_displayTheme != null)
                {
                    _displayTheme.AfterValueChanged -= new EventHandler(OnThemeValueChanged);
                }

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Internal entry points for owners to attach or detach event wiring. The virtual hooks
        /// they call are empty in this class, so only overrides give them any effect.
        /// </summary>
        internal void ConnectEvents()
        {
            InitializeEvents();
        }

        internal void DisconnectEvents()
        {
            UnInitializeEvents();
        }

        protected virtual void InitializeEvents()
        {
        }

        protected virtual void UnInitializeEvents()
        {
        }

        #region Properties

        public MetricsDisplayBase DefaultMetrics
        {
            get { return _defaultMetrics; }
            set { _defaultMetrics = value; }
        }

        /// <summary>
        /// Repaints as soon as the state changes, because BackBrush reads it for every non-empty
        /// cell background.
        /// </summary>
        public MeasBarState BarState
        {
            get { return _barState; }
            set 
            { 
                _barState = value;
                DoInvalidate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns RF while no input port parameter is present; otherwise it casts the parameter's
        /// Value to SignalInput.
        /// </summary>
        public SignalInput InputPort
        {
            get
            {
                if (m_inputPort == null)
                    return SignalInput.RF; 
                return (SignalInput)m_inputPort.Value;
            }
        }

        /// <summary>
        /// Storing a new parameter repaints the bar; no change handlers are attached to it here.
        /// </summary>
        public IEnumParameter RfSignalInput
        {
            get { return m_rfInput; }
            set 
            { 
                m_rfInput = value;
                DoInvalidate(this, EventArgs.Empty);
            }
        }

        public IEnumParameter BbiqInput
        {
            get { return m_bbiqInput; }
            set 
            { 
                m_bbiqInput = value;
                DoInvalidate(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Hidden from the designer's property grid. It exposes the child created in
        /// InitializeComponent.
        /// </summary>
        [Browsable(false)]
        public ActiveFunctionControl ActiveFunction
        {
            get { return _activeFunction; }
        }

        /// <summary>
        /// When true, DrawCell outlines every non-empty cell in dark gray. The setter repaints.
        /// </summary>
        [Category("Cell Settings")]
        public bool CellVisible
        {
            get { return _cellVisible; }
            set 
            { 
                _cellVisible = value;
                DoInvalidate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Chooses between the merged AB cell, which spans rows A and B in column 0, and the
        /// separate A0 and B0 cells. The setter repaints.
        /// </summary>
        [Category("Cell Settings")]
        public bool UseCellAB
        {
            get { return _useCellAB; }
            set 
            { 
                _useCellAB = value;
                DoInvalidate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// When true, and neither B1B2B3 nor B1B2 is switched on, row B shows B1 followed by a
        /// double-width B2B3 cell.
        /// </summary>
        [Category("Cell Settings")]
        public bool UseCellB2B3
        {
            get { return _useCellB2B3; }
            set 
            { 
                _useCellB2B3 = value;
                DoInvalidate(this, EventArgs.Empty);
            }
        }

        #endregion Properties

        #endregion Public Methods

        #region DrawCell

        #region CellAB

        /// <summary>
        /// Like the other cell text setters in this class, it stores the value without repainting,
        /// so the caller must invalidate the control for the new text to appear.
        /// </summary>
        [Category("Cell Settings")]
        public virtual string CellAB
        {
            get { return _cellAB; }
            set { _cellAB = value; }
        }

        /// <summary>
        /// Draws the merged cell in column 0 that spans rows A and B. With the default 58-pixel
        /// height, y = 58 - (15.08 * 2 - 3) - 4.64 = 26.2, and the fill is 85.6 wide and 27.16
        /// high. The outline starts at the same y but is drawn 30.16 high, the full height of both
        /// rows.
        /// </summary>
        protected virtual void DrawCellAB(Graphics g)
        {
            // Off the control's thread, the same call with the same Graphics is handed to
            // SafeBeginInvoke, and this call returns without drawing.
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellAB(g)));
                return;
            }

            //only support format A0B0, A1B1
            if (_cellAB == null || this.Parent == null)
                return;
            // An empty AB text draws nothing, not even the fill. This differs from the single A
            // and B cells, which pass empty text on to DrawCell.
            if (_cellAB.Length == 0)
                return;

            // A caller may pass null. In that case a Graphics is created here and disposed at the
            // end; a Graphics passed in remains the caller's to dispose.
            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            // Near alignment makes DrawCell draw the text from the rectangle's top-left corner.
            _sf.Alignment = StringAlignment.Near;

            float x = 0;
            float y = Height - (_abHeight * 2 - 3) - _shadowHeight;

            // Themes 0, 2 and 4 fill the cell black, and themes 1, 3 and 5 fill it white. No other
            // theme value gets a fill.
            switch (_displayThemeCache)
            {
                case Themes.Theme0:
                case Themes.Theme2:
                case Themes.Theme4:
                    g.FillRectangle(Brushes.Black, x, y, _abWidth, _abHeight * 2 - 3);
                    break;
                case Themes.Theme1:
                case Themes.Theme3:
                case Themes.Theme5:
                    g.FillRectangle(Brushes.White, x, y, _abWidth, _abHeight * 2 - 3);
                    break;
            }

            // Text exactly equal to "PASS" is drawn pure green, and any other text red. Themes 2
            // and 3 then replace either color with mid gray (129, 129, 129).
            Color color;
            if (_cellAB == "PASS")
                color = Color.FromArgb(0, 255, 0);
            else
                color = Color.Red;

            switch (_displayThemeCache)
            {
                case Themes.Theme2:
                case Themes.Theme3:
                    color = Color.FromArgb(129, 129, 129);
                    break;
            }

            // The text box is offset 2 pixels right and down. Because the text passed is _cellAB
            // itself, DrawCell's hash check skips its background fill, so the black or white fill
            // above survives.
            using (Font f = new Font(_fontFamily, 16, _cellABStyle))
            {
                DrawCell(g, _cellAB, f, _sf, color, new RectangleF(x + 2,y + 2, _abWidth, _abHeight * 2));
            }

            // The black outline covers the full two-row height and is drawn after the text.
            g.DrawRectangle(Pens.Black, x, y, _abWidth, _abHeight * 2);

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellABStyle
        {
            get { return _cellABStyle; }
            set { _cellABStyle = value; }
        }

        #endregion CellAB

        #region CellA0

        [Category("Cell Settings")]
        public string CellA0
        {
            get { return _cellA0; }
            set { _cellA0 = value; }
        }

        /// <summary>
        /// Column 0 of row A, drawn only when the merged AB cell is off. Row A's top edge is Height
        /// - 2 * _abHeight - _shadowHeight, which is 23.2 for the default 58-pixel height.
        /// </summary>
        protected virtual void DrawCellA0(Graphics g)
        {
            if (this.InvokeRequired)
            {
                // Cross-thread calls are re-queued with the same Graphics and return immediately;
                // the drawing itself runs later on the control's thread.
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellA0(g)));
                return;
            }

            // A null text or a missing parent skips the cell. An empty text still goes to
            // DrawCell, which paints the theme background over the cell.
            if (_cellA0 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            // Center alignment makes DrawCell center short text on the cell's midpoint.
            _sf.Alignment = StringAlignment.Center;

            float x = 0;
            float y = Height - _abHeight * 2 - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellA0Style))
            {
                DrawCell(g, _cellA0, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellA0Style
        {
            get { return _cellA0Style; }
            set { _cellA0Style = value; }
        }

        #endregion CellA0

        #region CellA1

        [Category("Cell Settings")]
        public virtual string CellA1
        {
            get { return _cellA1; }
            set { _cellA1 = value; }
        }

        /// <summary>
        /// Row A, column 1, at x = _abWidth (85.6 by default). It is drawn only when neither merged
        /// A cell is switched on.
        /// </summary>
        private void DrawCellA1(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellA1(g)));
                return;
            }

            if (_cellA1 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Center;

            float x = _abWidth;
            float y = Height - _abHeight * 2 - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellA1Style))
            {
                DrawCell(g, _cellA1, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellA1Style
        {
            get { return _cellA1Style; }
            set { _cellA1Style = value; }
        }

        
        #endregion CellA1

        #region CellA2

        [Category("Cell Settings")]
        public virtual string CellA2
        {
            get { return _cellA2; }
            set { _cellA2 = value; }
        }

        /// <summary>
        /// Row A, column 2, at x = 2 * _abWidth (171.2 by default).
        /// </summary>
        private void DrawCellA2(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellA2(g)));
                return;
            }

            if (_cellA2 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Center;

            float x = _abWidth * 2;
            float y = Height - _abHeight * 2 - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellA2Style))
            {
                DrawCell(g, _cellA2, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellA2Style
        {
            get { return _cellA2Style; }
            set { _cellA2Style = value; }
        }

        #endregion CellA2

        #region CellA3

        [Category("Cell Settings")]
        public virtual string CellA3
        {
            get { return _cellA3; }
            set { _cellA3 = value; }
        }

        /// <summary>
        /// Row A, column 3, at x = 3 * _abWidth (256.8 by default). It ends at 342.4, where
        /// DrawImages starts.
        /// </summary>
        private void DrawCellA3(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellA3(g)));
                return;
            }

            if (_cellA3 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Center;

            float x = _abWidth * 3;
            float y = Height - _abHeight * 2 - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellA3Style))
            {
                DrawCell(g, _cellA3, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellA3Style
        {
            get { return _cellA3Style; }
            set { _cellA3Style = value; }
        }

        #endregion CellA3

        #region CellA1A2

        [Category("Cell Settings")]
        public virtual string CellA1A2
        {
            get { return _cellA1A2; }
            set { _cellA1A2 = value; }
        }

        /// <summary>
        /// Merged cell over columns 1 and 2 of row A, 2 * _abWidth wide, with text left-aligned
        /// from its top-left. When it is used, OnPaint draws none of A1, A2 or A3, so column 3
        /// shows only the bar background.
        /// </summary>
        private void DrawCellA1A2(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellA1A2(g)));
                return;
            }

            if (_cellA1A2 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = _abWidth;
            float y = Height - _abHeight * 2 - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellA1A2Style))
            {
                DrawCell(g, _cellA1A2, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth * 2, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellA1A2Style
        {
            get { return _cellA1A2Style; }
            set { _cellA1A2Style = value; }
        }

        #endregion CellA1A2

        #region CellA1A2A3

        [Category("Cell Settings")]
        public virtual string CellA1A2A3
        {
            get { return _cellA1A2A3; }
            set { _cellA1A2A3 = value; }
        }

        /// <summary>
        /// Merged cell over columns 1 to 3 of row A, 3 * _abWidth wide, left-aligned. OnPaint gives
        /// it precedence over A1A2.
        /// </summary>
        private void DrawCellA1A2A3(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellA1A2A3(g)));
                return;
            }

            if (_cellA1A2A3 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = _abWidth;
            float y = Height - _abHeight * 2 - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellA1A2A3Style))
            {
                DrawCell(g, _cellA1A2A3, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth * 3, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellA1A2A3Style
        {
            get { return _cellA1A2A3Style; }
            set { _cellA1A2A3Style = value; }
        }

        #endregion CellA1A2A3

        #region CellB0

        [Category("Cell Settings")]
        public virtual string CellB0
        {
            get { return _cellB0; }
            set { _cellB0 = value; }
        }

        /// <summary>
        /// Row B, column 0, drawn together with A0 when the merged AB cell is off. Row B's top edge
        /// is Height - _abHeight - _shadowHeight, 38.28 for the default height, directly below row
        /// A.
        /// </summary>
        private void DrawCellB0(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellB0(g)));
                return;
            }

            if (_cellB0 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Center;

            float x = 0;
            float y = Height - _abHeight - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellB0Style))
            {
                DrawCell(g, _cellB0, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellB0Style
        {
            get { return _cellB0Style; }
            set { _cellB0Style = value; }
        }

        #endregion CellB0

        #region CellB1

        [Category("Cell Settings")]
        public virtual string CellB1
        {
            get { return _cellB1; }
            set { _cellB1 = value; }
        }

        /// <summary>
        /// Row B, column 1. OnPaint draws it both in the fully separate B layout and next to the
        /// merged B2B3 cell.
        /// </summary>
        private void DrawCellB1(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellB1(g)));
                return;
            }

            if (_cellB1 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Center;

            float x = _abWidth;
            float y = Height - _abHeight - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellB1Style))
            {
                DrawCell(g, _cellB1, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellB1Style
        {
            get { return _cellB1Style; }
            set { _cellB1Style = value; }
        }

        #endregion CellB1

        #region CellB2

        [Category("Cell Settings")]
        public virtual string CellB2
        {
            get { return _cellB2; }
            set { _cellB2 = value; }
        }

        /// <summary>
        /// Row B, column 2, at x = 2 * _abWidth.
        /// </summary>
        private void DrawCellB2(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellB2(g)));
                return;
            }

            if (_cellB2 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Center;

            float x = _abWidth * 2;
            float y = Height - _abHeight - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellB2Style))
            {
                DrawCell(g, _cellB2, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellB2Style
        {
            get { return _cellB2Style; }
            set { _cellB2Style = value; }
        }

        #endregion CellB2

        #region CellB3

        [Category("Cell Settings")]
        public virtual string CellB3
        {
            get { return _cellB3; }
            set { _cellB3 = value; }
        }

        /// <summary>
        /// Row B, column 3, at x = 3 * _abWidth.
        /// </summary>
        private void DrawCellB3(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellB3(g)));
                return;
            }

            if (_cellB3 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Center;

            float x = _abWidth * 3;
            float y = Height - _abHeight - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellB3Style))
            {
                DrawCell(g, _cellB3, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellB3Style
        {
            get { return _cellB3Style; }
            set { _cellB3Style = value; }
        }

        #endregion CellB3

        #region CellB1B2

        [Category("Cell Settings")]
        public virtual string CellB1B2
        {
            get { return _cellB1B2; }
            set { _cellB1B2 = value; }
        }

        /// <summary>
        /// Merged cell over columns 1 and 2 of row B, left-aligned. When it is used, B3 is not
        /// drawn.
        /// </summary>
        private void DrawCellB1B2(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellB1B2(g)));
                return;
            }

            if (_cellB1B2 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = _abWidth;
            float y = Height - _abHeight - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellB1B2Style))
            {
                DrawCell(g, _cellB1B2, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth * 2, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellB1B2Style
        {
            get { return _cellB1B2Style; }
            set { _cellB1B2Style = value; }
        }

        #endregion CellB1B2

        #region CellB2B3

        [Category("Cell Settings")]
        public virtual string CellB2B3
        {
            get { return _cellB2B3; }
            set { _cellB2B3 = value; }
        }

        /// <summary>
        /// Merged cell over columns 2 and 3 of row B, 2 * _abWidth wide, spanning x = 171.2 to
        /// 342.4 by default. Unlike the other merged cells it uses Center alignment, so text that
        /// fits is centered on x = 256.8.
        /// </summary>
        private void DrawCellB2B3(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellB2B3(g)));
                return;
            }

            if (_cellB2B3 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Center;

            float x = _abWidth * 2;
            float y = Height - _abHeight - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellB2B3Style))
            {
                DrawCell(g, _cellB2B3, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth * 2, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellB2B3Style
        {
            get { return _cellB2B3Style; }
            set { _cellB2B3Style = value; }
        }

        #endregion CellB2B3

        #region CellB1B2B3

        [Category("Cell Settings")]
        public virtual string CellB1B2B3
        {
            get { return _cellB1B2B3; }
            set { _cellB1B2B3 = value; }
        }

        /// <summary>
        /// Merged cell over columns 1 to 3 of row B, left-aligned. OnPaint gives it precedence over
        /// both B1B2 and B2B3.
        /// </summary>
        private void DrawCellB1B2B3(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellB1B2B3(g)));
                return;
            }

            if (_cellB1B2B3 == null || this.Parent == null)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = _abWidth;
            float y = Height - _abHeight - _shadowHeight;

            using (Font f = new Font(_fontFamily, _secondarySize, _cellB1B2B3Style))
            {
                DrawCell(g, _cellB1B2B3, f, _sf, Color.Black,
                         new RectangleF(x, y, _abWidth * 3, _abHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellB1B2B3Style
        {
            get { return _cellB1B2B3Style; }
            set { _cellB1B2B3Style = value; }
        }

        #endregion CellB1B2B3

        #region E0,E1,E2

        [Category("Cell Settings")]
        public virtual string CellE0
        {
            get { return _cellE0; }
            set { _cellE0 = value; }
        }

        /// <summary>
        /// Top row of the right block, column 0, at x = Width - 3 * _efgWidth (380.92 by default)
        /// and y = 0.
        /// </summary>
        private void DrawCellE0(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellE0(g)));
                return;
            }

            if (_cellE0 == null || this.Parent == null)
                return;
            // In the right block an empty text skips the cell completely, leaving whatever
            // background OnPaint painted there.
            if (_cellE0.Length == 0)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = Width - _efgWidth * 3;
            float width = _efgWidth;
            // When E1 is an empty string (but not null), E0 extends over E1's column as well,
            // because DrawCellE1 skips an empty cell. By default its width goes from 158.36 to
            // 316.72. A null E1 leaves E0 one column wide.
            if (_cellE1 != null)
            {
                if (_cellE1.Length == 0)
                {
                    width += _efgWidth;
                }
            }
            float y = 0;

            // Right-block cells use the larger _primarySize font and left alignment.
            using (Font f = new Font(_fontFamily, _primarySize, _cellE0Style))
            {
                DrawCell(g, _cellE0, f, _sf, Color.Black,
                         new RectangleF(x, y, width, _efgHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellE0Style
        {
            get { return _cellE0Style; }
            set { _cellE0Style = value; }
        }

        [Category("Cell Settings")]
        public virtual string CellE1
        {
            get { return _cellE1; }
            set { _cellE1 = value; }
        }

        /// <summary>
        /// Row E, column 1, at x = Width - 2 * _efgWidth (539.28 by default). It widens over column
        /// 2 when E2 is an empty string, the same way E0 widens over E1.
        /// </summary>
        private void DrawCellE1(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellE1(g)));
                return;
            }

            if (_cellE1 == null || this.Parent == null)
                return;
            if (_cellE1.Length == 0)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = Width - _efgWidth * 2;
            float width = _efgWidth;
            if (_cellE2 != null)
            {
                if (_cellE2.Length == 0)
                {
                    width += _efgWidth;
                }
            }
            float y = 0;

            using (Font f = new Font(_fontFamily, _primarySize, _cellE1Style))
            {
                DrawCell(g, _cellE1, f, _sf, Color.Black,
                         new RectangleF(x, y, width, _efgHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellE1Style
        {
            get { return _cellE1Style; }
            set { _cellE1Style = value; }
        }

        [Category("Cell Settings")]
        public virtual string CellE2
        {
            get { return _cellE2; }
            set { _cellE2 = value; }
        }

        /// <summary>
        /// Last column of row E, ending at the right edge. It never widens, since nothing lies to
        /// its right.
        /// </summary>
        private void DrawCellE2(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellE2(g)));
                return;
            }

            if (_cellE2 == null || this.Parent == null)
                return;
            if (_cellE2.Length == 0)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            // Starts one column width in from the right edge: 856 - 158.36 = 697.64 by default.
            float x = Width - _efgWidth;
            float y = 0;

            using (Font f = new Font(_fontFamily, _primarySize, _cellE2Style))
            {
                DrawCell(g, _cellE2, f, _sf, Color.Black,
                         new RectangleF(x, y, _efgWidth, _efgHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellE2Style
        {
            get { return _cellE2Style; }
            set { _cellE2Style = value; }
        }

        #endregion E0,E1,E2

        #region F0,F1,F2

        [Category("Cell Settings")]
        public virtual string CellF0
        {
            get { return _cellF0; }
            set { _cellF0 = value; }
        }

        /// <summary>
        /// Row F, the middle row of the right block, at y = _efgHeight (17.4 by default). It
        /// follows the same empty-neighbour widening rule as E0.
        /// </summary>
        private void DrawCellF0(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellF0(g)));
                return;
            }

            if (_cellF0 == null || this.Parent == null)
                return;
            if (_cellF0.Length == 0)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = Width - _efgWidth * 3;
            float width = _efgWidth;
            if (_cellF1 != null)
            {
                if (_cellF1.Length == 0)
                {
                    width += _efgWidth;
                }
            }
            float y = _efgHeight;

            using (Font f = new Font(_fontFamily, _primarySize, _cellF0Style))
            {
                DrawCell(g, _cellF0, f, _sf, Color.Black,
                         new RectangleF(x, y, width, _efgHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellF0Style
        {
            get { return _cellF0Style; }
            set { _cellF0Style = value; }
        }

        [Category("Cell Settings")]
        public virtual string CellF1
        {
            get { return _cellF1; }
            set { _cellF1 = value; }
        }

        /// <summary>
        /// Row F, column 1. It widens over column 2 when F2 is an empty string.
        /// </summary>
        private void DrawCellF1(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellF1(g)));
                return;
            }

            if (_cellF1 == null || this.Parent == null)
                return;
            if (_cellF1.Length == 0)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = Width - _efgWidth * 2;
            float width = _efgWidth;
            if (_cellF2 != null)
            {
                if (_cellF2.Length == 0)
                {
                    width += _efgWidth;
                }
            }
            float y = _efgHeight;

            using (Font f = new Font(_fontFamily, _primarySize, _cellF1Style))
            {
                DrawCell(g, _cellF1, f, _sf, Color.Black,
                         new RectangleF(x, y, width, _efgHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellF1Style
        {
            get { return _cellF1Style; }
            set { _cellF1Style = value; }
        }

        [Category("Cell Settings")]
        public virtual string CellF2
        {
            get { return _cellF2; }
            set { _cellF2 = value; }
        }

        /// <summary>
        /// Row F, last column, one column width wide against the right edge.
        /// </summary>
        private void DrawCellF2(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellF2(g)));
                return;
            }

            if (_cellF2 == null || this.Parent == null)
                return;
            if (_cellF2.Length == 0)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = Width - _efgWidth;
            float y = _efgHeight;

            using (Font f = new Font(_fontFamily, _primarySize, _cellF2Style))
            {
                DrawCell(g, _cellF2, f, _sf, Color.Black,
                         new RectangleF(x, y, _efgWidth, _efgHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }
        public virtual FontStyle CellF2Style
        {
            get { return _cellF2Style; }
            set { _cellF2Style = value; }
        }

        #endregion F0,F1,F2

        #region G0,G1,G2

        [Category("Cell Settings")]
        public virtual string CellG0
        {
            get { return _cellG0; }
            set { _cellG0 = value; }
        }

        /// <summary>
        /// Row G, the bottom row of the right block, at y = 2 * _efgHeight (34.8 by default). It
        /// reaches down to 52.2, just above where the shadow strip begins at 53.36. It widens over
        /// G1 when G1 is an empty string.
        /// </summary>
        private void DrawCellG0(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellG0(g)));
                return;
            }

            if (_cellG0 == null || this.Parent == null)
                return;
            if (_cellG0.Length == 0)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = Width - _efgWidth * 3;
            float width = _efgWidth;
            if (_cellG1 != null)
            {
                if (_cellG1.Length == 0)
                {
                    width += _efgWidth;
                }
            }
            float y = _efgHeight * 2;

            using (Font f = new Font(_fontFamily, _primarySize, _cellG0Style))
            {
                DrawCell(g, _cellG0, f, _sf, Color.Black,
                         new RectangleF(x, y, width, _efgHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellG0Style
        {
            get { return _cellG0Style; }
            set { _cellG0Style = value; }
        }

        [Category("Cell Settings")]
        public virtual string CellG1
        {
            get { return _cellG1; }
            set { _cellG1 = value; }
        }

        /// <summary>
        /// Row G, column 1. It widens over column 2 when G2 is an empty string.
        /// </summary>
        private void DrawCellG1(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellG1(g)));
                return;
            }

            if (_cellG1 == null || this.Parent == null)
                return;
            if (_cellG1.Length == 0)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = Width - _efgWidth * 2;
            float width = _efgWidth;
            if (_cellG2 != null)
            {
                if (_cellG2.Length == 0)
                {
                    width += _efgWidth;
                }
            }
            float y = _efgHeight * 2;

            using (Font f = new Font(_fontFamily, _primarySize, _cellG1Style))
            {
                DrawCell(g, _cellG1, f, _sf, Color.Black,
                         new RectangleF(x, y, width, _efgHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellG1Style
        {
            get { return _cellG1Style; }
            set { _cellG1Style = value; }
        }

        [Category("Cell Settings")]
        public virtual string CellG2
        {
            get { return _cellG2; }
            set { _cellG2 = value; }
        }

        /// <summary>
        /// Row G, last column, one column width wide against the right edge.
        /// </summary>
        private void DrawCellG2(Graphics g)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DrawCellG2(g)));
                return;
            }

            if (_cellG2 == null || this.Parent == null)
                return;
            if (_cellG2.Length == 0)
                return;

            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            _sf.Alignment = StringAlignment.Near;

            float x = Width - _efgWidth;
            float y = _efgHeight * 2;

            using (Font f = new Font(_fontFamily, _primarySize, _cellG2Style))
            {
                DrawCell(g, _cellG2, f, _sf, Color.Black,
                         new RectangleF(x, y, _efgWidth, _efgHeight));
            }

            if (noGraphics == true)
                g.Dispose();
        }

        public virtual FontStyle CellG2Style
        {
            get { return _cellG2Style; }
            set { _cellG2Style = value; }
        }

        #endregion G0,G1,G2

        /// <summary>
        /// Shared painter for every cell, working in this order. It does nothing while the
        /// display-enable cache is false. Empty text paints only the theme background. Otherwise it
        /// fills the BackBrush background (unless the text matches the AB text), outlines the cell
        /// when CellVisible is on, and draws the text according to sf.Alignment.
        /// </summary>
        protected void DrawCell(Graphics g, string text, Font f, StringFormat sf,
                                Color foreColor, RectangleF cellRect)
        {
            // Checked before any drawing, so while display is disabled even empty cells are left
            // untouched.
            if (!_displayEnableCache)
                return;

            // Set up the drawing surface
            bool noGraphics = false;
            // The Draw methods always pass a live Graphics, so this branch only matters for direct
            // calls made with null.
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            // Empty text clears the cell to the theme background and returns, with no outline.
            // BackBrush, and so BarState, plays no part here.
            if (string.IsNullOrEmpty(text))
            {
                SolidBrush bkBrush = null;
                switch (_displayThemeCache)
                {
                    case Themes.Theme0:
                    case Themes.Theme2:
                    case Themes.Theme4:
                        bkBrush = new SolidBrush(Control.DefaultBackColor);
                        break;
                    case Themes.Theme1:
                    case Themes.Theme3:
                    case Themes.Theme5:
                        bkBrush = new SolidBrush(Color.White);
                        break;
                }

                if (bkBrush != null)
                {
                    g.FillRectangle(bkBrush, cellRect);
                    bkBrush.Dispose();
                }
                if (noGraphics == true)
                    g.Dispose();

                return;
            }

            // The background fill is skipped only when the text's hash code equals that of
            // _cellAB. This lets DrawCellAB keep its own black or white fill. Any other cell whose
            // text hashes the same as the AB text also skips its fill.
            if (_cellAB == null || text.GetHashCode() != _cellAB.GetHashCode())
            {
                // BackBrush creates a new brush on every read, so it is disposed here.
                using (SolidBrush bkBrush = this.BackBrush)
                {
                    g.FillRectangle(bkBrush, cellRect.X, cellRect.Y, cellRect.Width, cellRect.Height);
                }
            }

            // The outline is drawn over the background and under the text.
            if (_cellVisible)
            {
                g.DrawRectangle(Pens.DarkGray, cellRect.X, cellRect.Y, cellRect.Width, cellRect.Height);
            }

            using (SolidBrush foreBrush = new SolidBrush(foreColor))
            {
                // Near alignment draws from the cell's top-left point with no layout box.
                // Alignments other than Near and Center draw no text at all.
                if (sf.Alignment == StringAlignment.Near)
                {
                    g.DrawString(text, f, foreBrush, cellRect.Location, sf);
                }
                else if (sf.Alignment == StringAlignment.Center)
                {
                    // Text narrower than the cell is drawn at the cell's horizontal midpoint,
                    // where the Center format centers each line on that x. For an 85.6-wide cell
                    // and text 40 wide, that point is x + 42.8. Text at least as wide as the cell
                    // is laid out inside the rectangle instead, centered and broken into lines by
                    // the rectangle's width.
                    SizeF size = this.MeasureString(g, text, f);
                    if (cellRect.Width / 2f > size.Width / 2f)
                    {
                        float centerX = cellRect.X + cellRect.Width / 2f;
                        g.DrawString(text, f, foreBrush, centerX, cellRect.Y, sf);
                    }
                    else
                    {
                        g.DrawString(text, f, foreBrush, cellRect, sf);
                    }
                }
            }

            if (noGraphics == true)
                g.Dispose();
        }

        #endregion DrawCell

        #region Layout
        /// <summary>
        /// Creates the ActiveFunctionControl child at (0, 0), 375 by 24 pixels, and sets this
        /// control's size to 856 by 58 while layout is suspended. It then resumes without forcing a
        /// layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            _activeFunction = new ActiveFunctionControl();
            _activeFunction.Parent = this;
            // 
            // MeasurementBar
            //
            this.SuspendLayout();

            _activeFunction.BackColor = System.Drawing.Color.Black;
            _activeFunction.ForeColor = System.Drawing.Color.White;
            _activeFunction.Location = new System.Drawing.Point(0, 0);
            _activeFunction.Name = "_activeFunction";
            _activeFunction.SelectedObject = null;
            _activeFunction.Size = new System.Drawing.Size(375, 24);
            _activeFunction.TabIndex = 0;
            this.Controls.Add(_activeFunction);
            this.Name = "MeasurementBar";
            this.Size = new System.Drawing.Size(856, 58);
            this.TabStop = false;
            this.ResumeLayout(false);
        }
        #endregion Layout

        #region Event Handlers

        /// <summary>
        /// Paints the whole bar. First comes the theme background, then the child's colors. Then,
        /// only when the display-enable and theme parameters both exist and display is enabled,
        /// every cell and the images are drawn. Until the theme parameter exists, only the base
        /// paint runs for the background.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            if (_displayTheme == null)
            {
                base.OnPaint(e);
            }
            else
            {
                switch (_displayThemeCache)
                {
                    case Themes.Theme0:
                    case Themes.Theme2:
                    case Themes.Theme4:
                        LinearGradientBrush lgb;
                        // A vertical gradient at 90 degrees, made mostly solid by the blend. The
                        // default back color holds from the top down to 1 - _percentShadow of the
                        // height (92%, about y = 53.4 at height 58), then fades to black at the
                        // bottom edge, forming the shadow strip that the cell rows sit above.
                        using (lgb = new LinearGradientBrush(this.ClientRectangle, Color.Black, Color.Black, 90))
                        {
                            ColorBlend blend = new ColorBlend();
                            blend.Positions = new float[] { 0, 1 - _percentShadow, 1 };
                            blend.Colors = new Color[] { DefaultBackColor, DefaultBackColor, Color.Black };
                            lgb.InterpolationColors = blend;

                            g.FillRectangle(lgb, this.ClientRectangle);
                        }
                        break;
                    case Themes.Theme1:
                    case Themes.Theme3:
                    case Themes.Theme5:
                        // Themes 1, 3 and 5 paint plain white with no shadow gradient.
                        g.FillRectangle(Brushes.White, this.ClientRectangle);
                        break;
                }
            }

            // The child's colors follow the theme on every paint: white on black for themes 0, 2
            // and 4, black on light gray for 1 and 5, and black on white for 3.
            switch (_displayThemeCache)
            {
                case Themes.Theme0:
                case Themes.Theme2:
                case Themes.Theme4:
                    _activeFunction.BackColor = Color.Black;
                    _activeFunction.ForeColor = Color.White;
                    break;
                case Themes.Theme1:
                case Themes.Theme5:
                    _activeFunction.BackColor = Color.LightGray;
                    _activeFunction.ForeColor = Color.Black;
                    break;
                case Themes.Theme3:
                    _activeFunction.BackColor = Color.White;
                    _activeFunction.ForeColor = Color.Black;
                    break;
            }

            // Anti-aliased shapes and grid-fitted anti-aliased text apply to everything drawn
            // below.
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            // The lock covers the full cell sequence. _syncObj is private and is taken nowhere
            // else in this class.
            lock (_syncObj)
            {
                if (_displayEnable != null)
                {
                    if (_displayEnableCache)
                    {
                        if (_displayTheme != null)
                        {
                            // The merged AB cell replaces A0 and B0; the two layouts are never
                            // drawn together.
                            if (_useCellAB)
                            {
                                DrawCellAB(g);
                            }
                            else
                            {
                                DrawCellA0(g);
                                DrawCellB0(g);
                            }

                            // In row A the widest merged cell that is switched on wins, and the
                            // single cells it covers are not drawn.
                            if (_useCellA1A2A3)
                            {
                                DrawCellA1A2A3(g);
                            }
                            else
                                if (_useCellA1A2)
                                {
                                    DrawCellA1A2(g);
                                }
                                else
                                {
                                    DrawCellA1(g);
                                    DrawCellA2(g);
                                    DrawCellA3(g);
                                }

                            // Row B uses the same precedence, plus one extra layout: B1 drawn next
                            // to the merged B2B3.
                            if (_useCellB1B2B3)
                            {
                                DrawCellB1B2B3(g);
                            }
                            else
                                if (_useCellB1B2)
                                {
                                    DrawCellB1B2(g);
                                }
                                else if (_useCellB2B3)
                                {
                                    DrawCellB1(g);
                                    DrawCellB2B3(g);
                                }
                                else
                                {
                                    DrawCellB1(g);
                                    DrawCellB2(g);
                                    DrawCellB3(g);
                                }

                            // The right block is always drawn in full, and each E, F and G cell
                            // decides for itself whether to skip or widen. Within a row the cells
                            // go left to right, so a widened cell is painted before the empty
                            // neighbour it covers.
                            DrawCellE0(g);
                            DrawCellE1(g);
                            DrawCellE2(g);

                            DrawCellF0(g);
                            DrawCellF1(g);
                            DrawCellF2(g);

                            DrawCellG0(g);
                            DrawCellG1(g);
                            DrawCellG2(g);

                            // Images are drawn after the cells and are skipped in design mode,
                            // where LoadImages is never called.
                            if (!DesignMode)
                            {
                                DrawImages(g);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes every layout size as a fixed fraction of the current size, so the cells scale
        /// with the control. Each right-block column is 18.5% of the width and each left-block
        /// column 10%. Each row A or B is 26% of the height and each row E, F or G 30%, with the
        /// shadow strip added at the bottom.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // The base call raises Resize before these fields are updated, so Resize handlers
            // still see the previous cell sizes.
            base.OnResize(e);

            _efgWidth = Width * 0.185f;
            _abWidth = Width * 0.10f;
            _abHeight = Height * 0.26f;
            _efgHeight = Height * 0.30f;
            _shadowHeight = Height * _percentShadow;
        }

        /// <summary>
        /// At run time, fetches the display-enable and theme parameters from the system data
        /// service, subscribes to their changes and loads the images. In design mode it creates
        /// local parameters (Theme0, display enabled) so the designer paints the cells. In both
        /// cases the caches are filled from the parameters at the end, and OnPaint and DrawCell
        /// depend on those caches.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // check if current context is design time
            if (!this.DesignMode)
            {
                // get instrument service
                ISystemDataService sys = InstrumentServiceProvider.GetService<ISystemDataService>();
                // Without the service neither parameter is set, so OnPaint shows only the base
                // background and no cells.
                if (sys != null)
                {
                    // get parameters
                    _displayEnable = sys["DisplayEnable"] as IBooleanParameter;
                    if (_displayEnable != null)
                    {
                        // Removed again in Dispose.
                        _displayEnable.AfterValueChanged += new EventHandler(this.OnDisplayValueChanged);
                    }

                    _displayTheme = sys.DataDictionary.SafeGet<IUiThemeParameter>("Themes");
                    _displayTheme.AfterValueChanged += new EventHandler(OnThemeValueChanged);
                }

                LoadImages();
            }
            else
            {
                // Local parameters with Theme0 and display enabled let the designer draw the full
                // cell layout.
                _displayTheme = new UiThemeParameter(Themes.Theme0);
                _displayEnable = new BooleanParameter();
                _displayEnable.DefaultValue = true;
                _displayEnable.Value = true;
            }

            // The caches are seeded once here; after this only the change handlers update them.
            if (_displayTheme != null)
                _displayThemeCache = _displayTheme.Value;
            if (_displayEnable != null)
                _displayEnableCache = _displayEnable.Value;
        }

        /// <summary>
        /// When the call is marshaled, the parameter's Value is read inside the lambda. The cache
        /// therefore gets the value current when the queued call runs, not the value when the event
        /// fired.
        /// </summary>
        protected virtual void OnDisplayValueChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
                this.SafeBeginInvoke(new MethodInvoker(() => this.UpdateDisplayValue(_displayEnable.Value)));
            else
                this.UpdateDisplayValue(_displayEnable.Value);
        }

        /// <summary>
        /// Invalidate followed by Update repaints immediately rather than at the next idle paint.
        /// </summary>
        private void UpdateDisplayValue(bool val)
        {
            _displayEnableCache = val;
            this.Invalidate();
            this.Update();
        }

        /// <summary>
        /// Repaint helper used by the property setters. Calls from other threads are re-issued
        /// through SafeBeginInvoke with the same arguments and return at once.
        /// </summary>
        protected void DoInvalidate(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.SafeBeginInvoke(new MethodInvoker(() => this.DoInvalidate(sender, e)));
                return;
            }

            this.Invalidate();
            this.Update();
        }

        protected void InputChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With the Analyzer input selected, the G0 text is set to an empty string, so DrawCellG0
        /// skips it from the next paint on. For any other input AttenChanged is called, which does
        /// nothing in this class.
        /// </summary>
        protected virtual void InputPortChanged(object sender, EventArgs e)
        {
            InputChanged(sender, e);
            if (InputPort == SignalInput.Analyzer)
            {
                // Setting the text does not repaint by itself; the cell disappears at the next
                // paint.
                CellG0 = "";
            }
            else
            {
                AttenChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Both handlers only forward to InputChanged.
        /// </summary>
        protected virtual void BbiqInputChanged(object sender, EventArgs e)
        {
            InputChanged(sender, e);
        }

        protected virtual void RfInputChanged(object sender, EventArgs e)
        {
            InputChanged(sender, e);
        }
        protected virtual void AttenChanged(object sender, EventArgs e)
        {
        }

        #endregion Event Handlers

        #region Others

        /// <summary>
        /// Delegates measuring to ControlsHelper.MeasureStringSize. DrawCell uses the result only
        /// to decide whether centered text fits inside its cell.
        /// </summary>
        protected SizeF MeasureString(Graphics g, string text, Font f)
        {
            return ControlsHelper.MeasureStringSize(g, text, f);
        }

        /// <summary>
        /// Builds a new brush on every read, which the caller owns and disposes. In Normal state
        /// the color follows the theme: the default back color for themes 0, 2 and 4, white for 1,
        /// 3 and 5.
        /// </summary>
        private SolidBrush BackBrush
        {
            get
            {
                SolidBrush bkBrush = null;

                switch (_barState)
                {
                    case MeasBarState.Normal:
                        switch (_displayThemeCache)
                        {
                            case Themes.Theme0:
                            case Themes.Theme2:
                            case Themes.Theme4:
                                bkBrush = new SolidBrush(Control.DefaultBackColor);
                                break;
                            case Themes.Theme1:
                            case Themes.Theme3:
                            case Themes.Theme5:
                                bkBrush = new SolidBrush(Color.White);
                                break;
                        }
                        break;
                    // Any state other than Normal gives a white background regardless of theme.
                    default:
                        bkBrush = new SolidBrush(Color.White);
                        break;
                }

                return bkBrush;
            }
        }

        /// <summary>
        /// The theme value is read on the event's thread before marshaling, so the queued update
        /// applies the value current when the event fired.
        /// </summary>
        private void OnThemeValueChanged(object sender, EventArgs e)
        {
            Themes theme = _displayTheme.Value;
            if (this.InvokeRequired)
                this.SafeBeginInvoke(new MethodInvoker(() => this.ThemeValueUpdate(theme)));
            else
                this.ThemeValueUpdate(theme);
        }

        /// <summary>
        /// Caches the theme and repaints immediately; every theme switch in painting reads this
        /// cache.
        /// </summary>
        private void ThemeValueUpdate(Themes theme)
        {
            _displayThemeCache = theme;
            this.Invalidate();
            this.Update();
        }

        #endregion Others

        #region Images

        /// <summary>
        /// Loads the three images from embedded resources. If any one of them is still null, all
        /// three are loaded again. Because the fields are static, later instances reuse the loaded
        /// images.
        /// </summary>
        private void LoadImages()
        {
            if ((_single == null) || (_continuous == null) || (_floppy == null))
            {
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                Stream myStream = myAssembly.GetManifestResourceStream("FrameworkPresentation.Images.single.png");
                _single = new Bitmap(myStream);

                myStream = myAssembly.GetManifestResourceStream("FrameworkPresentation.Images.continuous.png");
                _continuous = new Bitmap(myStream);

                myStream = myAssembly.GetManifestResourceStream("FrameworkPresentation.Images.floppy.png");
                _floppy = new Bitmap(myStream);
            }
        }

        /// <summary>
        /// Picks the single image instead of the continuous one in DrawImages, then repaints.
        /// </summary>
        public bool Single
        {
            get { return _showsingle; }
            set 
            {
                _showsingle = value;
                DoInvalidate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Adds or removes the floppy image in row B, then repaints.
        /// </summary>
        public bool Floppy
        {
            get { return _showfloppy; }
            set 
            { 
                _showfloppy = value;
                DoInvalidate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// When false, DrawImages draws no image at all. The setter repaints.
        /// </summary>
        public bool Images
        {
            get { return _showImages; }
            set 
            { 
                _showImages = value;
                DoInvalidate(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Draws the status images at their natural pixel size. The single or continuous image
        /// always appears while images are enabled, and the floppy image is added below it on
        /// request.
        /// </summary>
        protected void DrawImages(Graphics g)
        {
            bool noGraphics = false;
            if (g == null)
            {
                g = CreateGraphics();
                noGraphics = true;
            }

            // The cast applies to _abWidth alone, so the default 85.6 gives x = 85 * 4 + 2 = 342,
            // just right of column 3. In y each term is truncated first: 58 - 15 * 2 - 4 = 24, the
            // top of row A, and the image is drawn at 24 + 1.
            int x = (int)_abWidth * 4 + 2;
            int y = Height - (int)_abHeight * 2 - (int)_shadowHeight;

            if (_showImages)
            {
                if (_showsingle)
                {
                    g.DrawImage(_single, new Rectangle(x, y + 1, _single.Width, _single.Height), 0, 0, _single.Width, _single.Height, GraphicsUnit.Pixel);
                }
                else
                {
                    g.DrawImage(_continuous, new Rectangle(x, y + 1, _continuous.Width, _continuous.Height), 0, 0, _continuous.Width, _continuous.Height, GraphicsUnit.Pixel);
                }
                // The floppy image goes into row B at y = 58 - 15 - 4 = 39 plus 1, directly below
                // the single or continuous image, in the same x column.
                if (_showfloppy)
                {
                    // put floppy under continuous / single
                    y = Height - (int)_abHeight - (int)_shadowHeight;
                    g.DrawImage(_floppy, new Rectangle(x, y + 1, _floppy.Width, _floppy.Height), 0, 0, _floppy.Width, _floppy.Height, GraphicsUnit.Pixel);
                }
            }

            if (noGraphics == true)
                g.Dispose();
        }

        #endregion Images

    }
}
