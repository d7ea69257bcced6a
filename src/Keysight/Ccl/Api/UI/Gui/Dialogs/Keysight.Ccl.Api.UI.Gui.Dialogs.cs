/*
 * Maps instrument soft keys and mouse input onto Windows dialogs, and draws a start-up splash
 * form. SoftKeyMenuSetup is an IDialogInputProcessor whose ProcessKeys turns a Ctrl+Shift chord
 * into an OK or Cancel press on CurrentDialog. TextEntrySoftKeyMenuSetup first offers each event
 * to an AlphaEditor and remaps configured keys to injected keystrokes, then falls back to that
 * base check. YesNoSoftKeyMenuSetup presses Yes or No on the foreground window instead. Every
 * handler returns DoNotPassOn to swallow an event or PassOn to let it through. SplashScreen is a
 * lazily created singleton form: its setters store text or progress and repaint only the affected
 * region, and its fonts and regions are recomputed on each resize.
 */
namespace Keysight.Ccl.Api.UI.Gui.Dialogs {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Base input processor for soft-key menus. The OK and Cancel chords act on CurrentDialog, so
    /// CurrentDialog must be set before a matching key-down arrives. Each internal/public property
    /// pair reads and writes the same field, so a value set through one is seen through the other.
    /// </summary>
    public abstract class SoftKeyMenuSetup : IDialogInputProcessor {

        private abstract class NativeMethodsConstantsVirtualKeys {

            public const int VK_SHIFT = 0x10;

            public const int VK_CONTROL = 0x11;

            protected NativeMethodsConstantsVirtualKeys() {
            }
        }

        private abstract class NativeMethodsConstantsWinUser {

            public const int IDOK = 0x1;

            public const int IDCANCEL = 0x2;

            protected NativeMethodsConstantsWinUser() {
            }
        }

        /// <summary>
        /// Optional callback that Activate runs to display the soft-key menu; when it is null,
        /// Activate does nothing.
        /// </summary>
        private ShowMenuCallback showSoftKeyMenu;

        private InstrumentCommonDialog currentDialog;

        private int m_okKey;

        private int m_cancelKey;

        /// <summary>
        /// Only stored and exposed here. YesNoSoftKeyMenuSetup sets it to true in its constructor.
        /// </summary>
        private bool forOtherWindow;

        internal ShowMenuCallback ShowSoftKeyMenuInternal {
            get { return showSoftKeyMenu; }
            set { showSoftKeyMenu = value; }
        }

        public ShowMenuCallback ShowSoftKeyMenu {
            get { return ShowSoftKeyMenuInternal; }
            set { ShowSoftKeyMenuInternal = value; }
        }

        public virtual void Activate() {
            if (ShowSoftKeyMenuInternal != null) {
                ShowSoftKeyMenuInternal();
            }
        }

        public virtual void Deactivate() {
        }

        /// <summary>
        /// keyStates is indexed by virtual-key code, so OkKey and CancelKey must be valid indices
        /// into it. A chord is Ctrl, Shift and the configured key all held at once.
        /// </summary>
        public virtual DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates) {
            if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT] && keyStates[m_okKey]) {
                // The button is pressed only on the up-to-down transition, so auto-repeat and
                // release events of the chord press nothing.
                if (wasUp & nowDown) {
                    CurrentDialogInternal.pressButton(NativeMethodsConstantsWinUser.IDOK);
                }
                // The chord is swallowed on every event, not just the press, so the dialog never
                // sees the held key, its repeats or its release.
                return DialogProcessorReturn.DoNotPassOn;
            }
            // Checked after OK, so if both OkKey and CancelKey are held with Ctrl+Shift, OK wins
            // and Cancel is never pressed.
            if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT] && keyStates[m_cancelKey]) {
                if (wasUp & nowDown) {
                    CurrentDialogInternal.pressButton(NativeMethodsConstantsWinUser.IDCANCEL);
                }
                return DialogProcessorReturn.DoNotPassOn;
            }
            return DialogProcessorReturn.PassOn;
        }

        /// <summary>
        /// The base class lets every mouse event through; TextEntrySoftKeyMenuSetup overrides this
        /// and falls back to it.
        /// </summary>
        public virtual DialogProcessorReturn ProcessMouseMessages(int code, int mouseEvent, int mouseData) {
            return DialogProcessorReturn.PassOn;
        }

        internal InstrumentCommonDialog CurrentDialogInternal {
            get { return currentDialog; }
            set { currentDialog = value; }
        }

        public InstrumentCommonDialog CurrentDialog {
            get { return CurrentDialogInternal; }
            set { CurrentDialogInternal = value; }
        }

        internal int OkKeyInternal {
            get { return m_okKey; }
            set { m_okKey = value; }
        }

        public int OkKey {
            get { return OkKeyInternal; }
            set { OkKeyInternal = value; }
        }

        internal int CancelKeyInternal {
            get { return m_cancelKey; }
            set { m_cancelKey = value; }
        }

        public int CancelKey {
            get { return CancelKeyInternal; }
            set { CancelKeyInternal = value; }
        }

        internal bool ForOtherWindowInternal {
            get { return forOtherWindow; }
            set { forOtherWindow = value; }
        }

        public bool ForOtherWindow {
            get { return ForOtherWindowInternal; }
            set { ForOtherWindowInternal = value; }
        }
    }
}
namespace Keysight.Ccl.Api.UI.Gui.Dialogs {
    using System;
    using System.Resources;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Text;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    [Obsolete("This class can still be used for instrument " +
        "applications but has been deprecated for use in commercial PC applications.  " +
        "Commercial PC applications should refer to " +
        "http://marketing.brand.example/brand/id/software-icon-splash_std.shtml for " +
        "details on how to adhere to Agilent ESAP standards. " +
        "Obsoleted in ACCL 4.1 12 Jul 2011.")]

    [DesignerCategory("")]
    public sealed class SplashScreen : Form {

        /// <summary>
        /// Win32 calls used by SplashScreen_SizeChanged to read the screen's horizontal DPI.
        /// </summary>
        private static class NativeMethods {

            [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps")]
            public static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

            [DllImport("user32.dll", EntryPoint = "GetDC")]
            public static extern IntPtr GetDC(HandleRef hWnd);

            [DllImport("user32.dll", EntryPoint = "ReleaseDC")]
            public static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        }

        private delegate void VoidRectangleDelegate(Rectangle r);

        private delegate void VoidStringDelegate(string s);

        /// <summary>
        /// volatile so the unlocked first null check in Instance sees a fully constructed form
        /// published by another thread.
        /// </summary>
        private static volatile SplashScreen s_instance = null;

        private static object s_syncRoot = new object();

        /// <summary>
        /// Grows with form width: Width / 900 + 1, so a 1024-pixel form gives 2. It scales both the
        /// progress bar's pixel width and the number of glyphs drawn per percent. It stays 0 until
        /// SplashScreen_SizeChanged runs, so no blocks are drawn before then.
        /// </summary>
        private int m_progressMultiplier;

        private const int s_progressBarUnit = 150;

        private Font[] m_fontArray;

        private int m_shadowGap;

        private PictureBox PictureBox;

        private string m_mainStatusText;

        private string m_scrollStatusText;

        private string m_progressBarText;

        private Rectangle m_mainStatusArea;

        private Rectangle m_scrollStatusArea;

        private Rectangle m_progressBarArea;

        private const int LOGPIXELSX = 88;

        private const int LOGPIXELSY = 90;

        /// <summary>
        /// Static, so the full log of appended messages survives the instance being disposed and
        /// recreated, unlike the four-line scrolling view.
        /// </summary>
        private static string s_startupMessages;

        /// <summary>
        /// Counts every append and is never reset, so once it reaches lineLimit each later append
        /// drops the oldest visible line.
        /// </summary>
        private int m_Lines;

        private const int lineLimit = 4;

        private string m_productNumber;

        private string m_productDescripter;

        private string m_productUrl;

        private string m_copyrightInfo;

        private bool m_hideProgressBar;

        private bool m_hideMainStatusText;

        private bool m_hideScrollStatusText;

        private int m_progressBarValue;

        /// <summary>
        /// Draws an opaque black copy offset down-right by shadowPix, then the white text on top,
        /// giving a drop shadow. A shadowPix of 0 hides the shadow under the text.
        /// </summary>
        private static void PutString(string str, Graphics g, Font font, int x, int y, int shadowPix) {
            g.DrawString(str, font, new SolidBrush(Color.FromArgb(Color.Black.R, Color.Black.G, Color.Black.B)), x + shadowPix, y + shadowPix);
            g.DrawString(str, font, new SolidBrush(Color.White), x, y);
        }

        /// <summary>
        /// Same shadow effect, but the shadow is semi-transparent (alpha 200) and both copies are
        /// laid out inside the rectangle, so long text wraps and is clipped to the area.
        /// </summary>
        private static void PutStringInRectangle(
            string str, Graphics g, Font font, Rectangle drawingArea, int shadowPix) {
            int shadowAlpha = 200;
            Point shadowOrigin = new Point(drawingArea.X + shadowPix, drawingArea.Y + shadowPix);
            Rectangle shadowArea = new Rectangle(shadowOrigin, drawingArea.Size);
            g.DrawString(str, font, new SolidBrush(Color.FromArgb(shadowAlpha, Color.Black)), shadowArea);
            g.DrawString(str, font, new SolidBrush(Color.White), drawingArea);
        }

        private SplashScreen() {
            InitializeComponent();
            m_productNumber = "Product Number 0000A";
            m_productDescripter = "Product Descripter" + Environment.NewLine + "XXXX Analyzer";
            m_productUrl = "www.product.example/ product url";
            m_copyrightInfo = "Copyright 2004 Agilent Technologies, Inc.";
        }

        /// <summary>
        /// Marshals to the form's thread when called from another thread. Update forces an
        /// immediate synchronous repaint rather than waiting for the message loop. Before a handle
        /// exists, the call does nothing.
        /// </summary>
        private void InvalidatePictureBox() {
            if (IsHandleCreated) {
                if (InvokeRequired) {
                    Invoke(new MethodInvoker(InvalidatePictureBox));
                    return;
                }
                PictureBox.Invalidate();
                PictureBox.Update();
            }
        }

        private void InvalidatePictureBox(Rectangle r) {
            if (IsHandleCreated) {
                if (InvokeRequired) {
                    Invoke(new VoidRectangleDelegate(InvalidatePictureBox), new object[] { r });
                    return;
                }
                PictureBox.Invalidate(r);
                PictureBox.Update();
            }
        }

        /// <summary>
        /// Clearing the singleton lets the next Instance access build a fresh form instead of
        /// returning a disposed one.
        /// </summary>
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
            s_instance = null;
        }

        /// <summary>
        /// Double-checked locking: the outer check avoids the lock once the form exists, and the
        /// inner check stops two racing threads from each creating one.
        /// </summary>
        public static SplashScreen Instance {
            get {
                if (s_instance == null) {
                    lock (s_syncRoot) {
                        if (s_instance == null) {
                            s_instance = new SplashScreen();
                            // Forcing the handle now lets setters called from any thread pass the
                            // IsHandleCreated check in InvalidatePictureBox and marshal through
                            // Invoke before the form is shown.
                            s_instance.CreateHandle();
                        }
                    }
                }
                return s_instance;
            }
        }

        public static string StartupMessages {
            get { return s_startupMessages; }
        }

        /// <summary>
        /// Keeps at most lineLimit lines visible. Trace: calls A, B and C give "\r\nA\r\nB\r\nC",
        /// with a leading empty line because the field starts null. On the fourth call m_Lines is
        /// 4, so everything up to the first newline (the empty line) is cut and D is appended,
        /// giving "A\r\nB\r\nC\r\nD". A fifth call E drops "A" and leaves B through E.
        /// </summary>
        public void AppendScrollingStatusText(string additionalText) {
            s_startupMessages = s_startupMessages + additionalText + Environment.NewLine;
            m_Lines++;
            if (m_Lines >= lineLimit) {
                int firstLineEnd = m_scrollStatusText.IndexOf(Environment.NewLine, StringComparison.Ordinal);
                m_scrollStatusText = m_scrollStatusText.Substring(firstLineEnd + Environment.NewLine.Length);
            }
            m_scrollStatusText = m_scrollStatusText + Environment.NewLine + additionalText;
            InvalidatePictureBox(m_scrollStatusArea);
        }

        /// <summary>
        /// Hides Form.Size but only forwards to it, so reads and writes behave exactly as the base
        /// property.
        /// </summary>
        public new Size Size {
            get { return base.Size; }
            set { base.Size = value; }
        }

        /// <summary>
        /// Redirected to the docked PictureBox, which stretches the image over the whole client
        /// area beneath the painted text.
        /// </summary>
        public override Image BackgroundImage {
            get { return PictureBox.Image; }
            set { PictureBox.Image = value; }
        }

        public string MainStatusText {
            get { return m_mainStatusText; }
            set {
                m_mainStatusText = value;
                InvalidatePictureBox(m_mainStatusArea);
            }
        }

        public string ProductNumber {
            get { return m_productNumber; }
            set {
                m_productNumber = value;
                InvalidatePictureBox();
            }
        }

        public string ProductDescriptor {
            get { return m_productDescripter; }
            set {
                m_productDescripter = value;
                InvalidatePictureBox();
            }
        }

        public string ProductUrl {
            get { return m_productUrl; }
            set {
                m_productUrl = value;
                InvalidatePictureBox();
            }
        }

        public string CopyrightInfo {
            get { return m_copyrightInfo; }
            set {
                m_copyrightInfo = value;
                InvalidatePictureBox();
            }
        }

        public bool HideProgressBar {
            get { return m_hideProgressBar; }
            set {
                m_hideProgressBar = value;
                InvalidatePictureBox(m_progressBarArea);
            }
        }

        public bool HideMainStatusText {
            get { return m_hideMainStatusText; }
            set {
                m_hideMainStatusText = value;
                InvalidatePictureBox(m_mainStatusArea);
            }
        }

        public bool HideScrollStatusText {
            get { return m_hideScrollStatusText; }
            set {
                m_hideScrollStatusText = value;
                InvalidatePictureBox(m_scrollStatusArea);
            }
        }

        /// <summary>
        /// Clamped to 0..100, then drawn as a string of repeated progress-font glyphs. With a
        /// multiplier of 2, value 50 gives 50 * 2 / 10 = 10 glyphs and 100 gives 20. Integer
        /// division rounds down, so values 1 to 4 draw none.
        /// </summary>
        public int ProgressBarValue {
            get { return m_progressBarValue; }
            set {
                if (value > 100) {
                    value = 100;
                }
                if (value < 0) {
                    value = 0;
                }
                m_progressBarValue = value;
                StringBuilder bar = new StringBuilder();
                int blockCount = value * m_progressMultiplier / 10;
                for (int i = 0; i < blockCount; i++) {
                    bar.Append("u");
                }
                m_progressBarText = bar.ToString();
                InvalidatePictureBox(m_progressBarArea);
            }
        }

        /// <summary>
        /// The picture box fills the borderless, topmost, centered form and does all drawing
        /// through PictureBox_Paint. SizeChanged recomputes fonts and layout.
        /// </summary>
        private void InitializeComponent() {
            ResourceManager resources = new ResourceManager(typeof(SplashScreen));
            this.PictureBox = new PictureBox();
            this.SuspendLayout();
            //
            // PictureBox
            //
            this.PictureBox.BackColor = Color.FromArgb(0, 56, 115);
            this.PictureBox.Dock = DockStyle.Fill;
            this.PictureBox.Location = new Point(0, 0);
            this.PictureBox.Name = "PictureBox";
            this.PictureBox.Size = new Size(1023, 767);
            this.PictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox.TabIndex = 11;
            this.PictureBox.TabStop = false;
            this.PictureBox.Paint += new PaintEventHandler(this.PictureBox_Paint);
            //
            // SplashScreen
            //
            this.BackColor = Color.DimGray;
            this.ClientSize = new Size(1023, 767);
            this.ControlBox = false;
            this.Controls.Add(this.PictureBox);
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScaleBaseSize = new Size(5, 13);
            this.Cursor = Cursors.AppStarting;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.SizeChanged += new EventHandler(this.SplashScreen_SizeChanged);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashScreen";
            this.TopMost = true;
            this.Load += new EventHandler(this.SplashScreen_Load);
            this.ResumeLayout(false);
        }

        private void SplashScreen_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Product number, descriptor and URL are stacked from 50% of the width and 20% of the
        /// height, each moved down by the lines of the text above. The status, progress and scroll
        /// areas are drawn only when not hidden. This needs m_fontArray and the area rectangles
        /// built by SplashScreen_SizeChanged.
        /// </summary>
        private void PictureBox_Paint(object sender, PaintEventArgs e) {
            Graphics graphics = e.Graphics;
            graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            int x = (int)(Size.Width * 0.5);
            int y = (int)(Size.Height * 0.2);
            PutString(m_productNumber, graphics, m_fontArray[0], x, y, m_shadowGap);
            // Splitting on the separate '\r' and '\n' characters gives two pieces per CRLF, so
            // (pieces + 1) / 2 recovers the line count. "A\r\nB" splits into 3 pieces, and (3 + 1)
            // / 2 = 2 lines. A single line gives (1 + 1) / 2 = 1.
            int lineCount = (m_productNumber.Split(Environment.NewLine.ToCharArray()).Length + 1) / 2;
            x = (int)(Size.Width * 0.5);
            y += m_fontArray[0].Height * lineCount;
            PutString(m_productDescripter, graphics, m_fontArray[0], x, y, m_shadowGap);
            lineCount = (m_productDescripter.Split(Environment.NewLine.ToCharArray()).Length + 1) / 2;
            x = (int)(Size.Width * 0.5);
            y += m_fontArray[0].Height * lineCount;
            PutString(m_productUrl, graphics, m_fontArray[1], x, y, m_shadowGap - 1);
            x = (int)(Size.Width * 0.43);
            y = (int)(Size.Height * 0.75);
            PutString("s1", graphics, m_fontArray[3], x, y, m_shadowGap);
            x += (int)(m_fontArray[3].Height * 1.5);
            y += (int)(m_fontArray[3].Height * 0.8);
            PutString(m_copyrightInfo, graphics, m_fontArray[2], x, y, m_shadowGap - 1);
            if (!m_hideMainStatusText) {
                PutStringInRectangle(m_mainStatusText, graphics, m_fontArray[4], m_mainStatusArea, 1);
            }
            // The white border is drawn one pixel inside the width and height so its right and
            // bottom edges stay within the invalidated progress area.
            if (!m_hideProgressBar) {
                PutStringInRectangle(m_progressBarText, graphics, m_fontArray[5], m_progressBarArea, 1);
                Pen borderPen = new Pen(Color.White);
                graphics.DrawRectangle(borderPen, m_progressBarArea.X, m_progressBarArea.Y, m_progressBarArea.Width - 1, m_progressBarArea.Height - 1);
            }
            if (!m_hideScrollStatusText) {
                PutStringInRectangle(m_scrollStatusText, graphics, m_fontArray[4], m_scrollStatusArea, 1);
            }
        }

        private void SplashScreen_SizeChanged(object sender, EventArgs e) {
            m_shadowGap = Size.Width / 300;
            m_progressMultiplier = Size.Width / 900 + 1;
            HandleRef desktop = default(HandleRef);
            // A default HandleRef passes a null window handle, which asks GetDC for the whole
            // screen's device context. It must be released, and a zero return from ReleaseDC is
            // treated as failure.
            IntPtr hdc = NativeMethods.GetDC(desktop);
            int dpiX = NativeMethods.GetDeviceCaps(hdc, LOGPIXELSX);
            if (NativeMethods.ReleaseDC(desktop.Handle, hdc) == 0) {
                throw new Win32Exception();
            }
            // Scales fonts so on-screen size tracks form width regardless of DPI. At 120 DPI and
            // width 1024, scale = 0.8 * 1.0 and the 36-point title becomes 28.8 points. At 96 DPI
            // and width 2048, the title is 72 points.
            float dpiScale = 96f / dpiX;
            float widthScale = Size.Width / 1024f;
            float scale = dpiScale * widthScale;
            Font titleFont = new Font("Agilent TT Cond", 36f * scale, FontStyle.Bold);
            Font urlFont = new Font("Agilent TT Cond", 20f * scale, FontStyle.Bold);
            Font copyrightFont = new Font("Agilent TT Cond", 14f * scale, FontStyle.Bold);
            Font logoFont = new Font("Agilent Logo", 90f * scale, FontStyle.Regular);
            // Status and progress fonts scale by DPI only, so their height stays fixed as the form
            // widens.
            Font statusFont = new Font("Agilent TT Cond", 11.25f * dpiScale, FontStyle.Bold, GraphicsUnit.Point, 0);
            Font progressFont = new Font("Wingdings 3", 12f * dpiScale, FontStyle.Bold, GraphicsUnit.Point, 0);
            m_fontArray = new Font[] { titleFont, urlFont, copyrightFont, logoFont, statusFont, progressFont };
            int left;
            int top;
            int statusWidth = (int)(Size.Width * 0.4);
            // Areas stack upward from 96% of the height: the scroll area tall enough for lineLimit
            // status lines, the progress bar directly above it, then the one-line main status
            // above that. All share a left edge at 3% of the width.
            int scrollHeight = statusFont.Height * lineLimit;
            left = (int)(Size.Width * 0.03);
            top = (int)(Size.Height * 0.96 - scrollHeight);
            m_scrollStatusArea = new Rectangle(left, top, statusWidth, scrollHeight);
            top -= progressFont.Height;
            // Wide enough for 150 pixels per multiplier step plus 6 for the border. A multiplier
            // of 2 gives 306 pixels.
            int progressWidth = s_progressBarUnit * m_progressMultiplier + 6;
            m_progressBarArea = new Rectangle(left, top, progressWidth, progressFont.Height);
            int mainStatusHeight = statusFont.Height;
            top -= mainStatusHeight;
            m_mainStatusArea = new Rectangle(left, top, statusWidth, mainStatusHeight);
            InvalidatePictureBox();
        }
    }
}
namespace Keysight.Ccl.Api.UI.Gui.Dialogs {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Adds text entry: an AlphaEditor sees input first, and the selected glyph is typed into the
    /// focused control on Return or a middle click. Configured soft keys are remapped to Space,
    /// Down and Up, and any remaining input falls through to the base OK/Cancel chords.
    /// </summary>
    public abstract class TextEntrySoftKeyMenuSetup : SoftKeyMenuSetup {

        private abstract class NativeMethodsConstantsWinUser {

            public const int WM_MBUTTONDOWN = 519;

            protected NativeMethodsConstantsWinUser() {
            }
        }

        private abstract class NativeMethodsConstantsVirtualKeys {

            public const int VK_RETURN = 13;

            public const int VK_SPACE = 32;

            public const int VK_UP = 38;

            public const int VK_DOWN = 40;

            protected NativeMethodsConstantsVirtualKeys() {
            }
        }

        /// <summary>
        /// Marks keystrokes that this class injects. ProcessKeys skips the editor for events
        /// carrying this scan code, so the editor does not receive the class's own output as new
        /// input.
        /// </summary>
        private const byte InjectedScanCode = 240;

        private int doneKey;

        private int spaceKey;

        private int downKey;

        private int upKey;

        private AlphaEditor alphaEditor;

        internal int DoneKeyInternal {
            get { return doneKey; }
            set { doneKey = value; }
        }

        public int DoneKey {
            get { return DoneKeyInternal; }
            set { DoneKeyInternal = value; }
        }

        internal int SpaceKeyInternal {
            get { return spaceKey; }
            set { spaceKey = value; }
        }

        public int SpaceKey {
            get { return SpaceKeyInternal; }
            set { SpaceKeyInternal = value; }
        }

        internal int DownKeyInternal {
            get { return downKey; }
            set { downKey = value; }
        }

        public int DownKey {
            get { return DownKeyInternal; }
            set { DownKeyInternal = value; }
        }

        internal int UpKeyInternal {
            get { return upKey; }
            set { upKey = value; }
        }

        public int UpKey {
            get { return UpKeyInternal; }
            set { UpKeyInternal = value; }
        }

        internal AlphaEditor AlphaEditorInternal {
            get { return alphaEditor; }
            set { alphaEditor = value; }
        }

        public AlphaEditor AlphaEditor {
            get { return AlphaEditorInternal; }
            set { AlphaEditorInternal = value; }
        }

        /// <summary>
        /// Shows the soft-key menu through the base callback first, then activates the editor if
        /// one is set.
        /// </summary>
        public override void Activate() {
            base.Activate();
            if (alphaEditor != null) {
                alphaEditor.Activate();
            }
        }

        public override void Deactivate() {
            base.Deactivate();
        }

        /// <summary>
        /// The editor gets the first chance at each mouse event and can swallow it.
        /// </summary>
        public override DialogProcessorReturn ProcessMouseMessages(int code, int mouseEvent, int mouseData) {
            if (alphaEditor != null && alphaEditor.ProcessMouseMessages(code, mouseEvent, mouseData) == DialogProcessorReturn.DoNotPassOn) {
                return DialogProcessorReturn.DoNotPassOn;
            }
            if (mouseEvent == NativeMethodsConstantsWinUser.WM_MBUTTONDOWN && alphaEditor != null && CurrentDialogInternal != null) {
                // A middle click types a glyph only when both an editor and a dialog are
                // assigned.
                CharSelectionEventArgs selection = new CharSelectionEventArgs(alphaEditor.SelectedGlyphInternal);
                // The dialog's BypassInputProcessor flag is held true only while the glyph is
                // sent, and reset right after.
                CurrentDialogInternal.BypassInputProcessor = true;
                if (selection.IsPrintable) {
                    InstrumentCommonDialog.SendUnicodeCharacter(selection.GlyphInternal.CharCode);
                } else {
                    InstrumentCommonDialog.SendVirtualKey((byte)selection.VirtualKey, InjectedScanCode);
                }
                CurrentDialogInternal.BypassInputProcessor = false;
            }
            // Reached even after a middle click types a glyph, so the click itself is still passed
            // on by the base implementation.
            return base.ProcessMouseMessages(code, mouseEvent, mouseData);
        }

        public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates) {
            // Bits 16 to 23 of keyInfo hold the scan code. For example, keyInfo 0x00F00001 gives
            // 0xF0, which is 240, the injected marker.
            int scanCode = (keyInfo & 0xFF0000) >> 16;
            if (alphaEditor != null && scanCode != InjectedScanCode && alphaEditor.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates) == DialogProcessorReturn.DoNotPassOn) {
                return DialogProcessorReturn.DoNotPassOn;
            }
            if (CurrentDialogInternal != null) {
                // Return is handled before the configured keys, so a SpaceKey, DownKey or UpKey
                // set to 13 never reaches its branch. It types on every down event, including
                // auto-repeat, and is swallowed even when no editor is set.
                if (virtualKey == NativeMethodsConstantsVirtualKeys.VK_RETURN) {
                    if (nowDown && alphaEditor != null) {
                        CharSelectionEventArgs selection = new CharSelectionEventArgs(alphaEditor.SelectedGlyphInternal);
                        if (selection.IsPrintable) {
                            InstrumentCommonDialog.SendUnicodeCharacter(selection.GlyphInternal.CharCode);
                        } else {
                            InstrumentCommonDialog.SendVirtualKey((byte)selection.VirtualKey, InjectedScanCode);
                        }
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }
                // A configured soft key is translated into a real Space press, sent between
                // StartSendingKeyStrokes and StopSendingKeyStrokes, only on the up-to-down
                // transition. All of its events are swallowed.
                if (virtualKey == SpaceKeyInternal) {
                    if (wasUp & nowDown) {
                        CurrentDialogInternal.StartSendingKeyStrokes();
                        InstrumentCommonDialog.SendVirtualKey((byte)NativeMethodsConstantsVirtualKeys.VK_SPACE);
                        CurrentDialogInternal.StopSendingKeyStrokes();
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }
                if (virtualKey == DownKeyInternal) {
                    if (wasUp & nowDown) {
                        CurrentDialogInternal.StartSendingKeyStrokes();
                        InstrumentCommonDialog.SendVirtualKey((byte)NativeMethodsConstantsVirtualKeys.VK_DOWN);
                        CurrentDialogInternal.StopSendingKeyStrokes();
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }
                if (virtualKey == UpKeyInternal) {
                    if (wasUp & nowDown) {
                        CurrentDialogInternal.StartSendingKeyStrokes();
                        InstrumentCommonDialog.SendVirtualKey((byte)NativeMethodsConstantsVirtualKeys.VK_UP);
                        CurrentDialogInternal.StopSendingKeyStrokes();
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }
            }
            // Without a dialog, only the editor and the base Ctrl+Shift chords see the key.
            return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
        }
    }
}
namespace Keysight.Ccl.Api.UI.Gui.Dialogs {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Yes/No variant: Ctrl+Shift+YesKey or NoKey, or Escape, press the matching button on whatever
    /// window is in the foreground rather than on CurrentDialog.
    /// </summary>
    public class YesNoSoftKeyMenuSetup : SoftKeyMenuSetup {

        private abstract class NativeMethodsConstantsVirtualKeys {

            public const int VK_SHIFT = 0x10;

            public const int VK_CONTROL = 0x11;

            public const int VK_ESCAPE = 0x1B;

            protected NativeMethodsConstantsVirtualKeys() {
            }
        }

        private abstract class NativeMethodsConstantsWinUser {

            public const int IDNO = 0x7;

            public const int IDYES = 0x6;

            protected NativeMethodsConstantsWinUser() {
            }
        }

        private abstract class NativeMethods {

            [DllImport("User32", EntryPoint = "GetForegroundWindow")]
            public static extern IntPtr GetForegroundWindow();

            protected NativeMethods() {
            }
        }

        /// <summary>
        /// Marks the instance through ForOtherWindow, matching its use of the foreground window
        /// instead of CurrentDialog.
        /// </summary>
        public YesNoSoftKeyMenuSetup() {
            ForOtherWindowInternal = true;
        }

        private int yesKey;

        private int noKey;

        public int YesKey {
            get { return yesKey; }
            set { yesKey = value; }
        }

        public int NoKey {
            get { return noKey; }
            set { noKey = value; }
        }

        /// <summary>
        /// The Yes chord is checked before No, and both before Escape. Each presses only on the
        /// up-to-down transition but swallows all of its events.
        /// </summary>
        public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates) {
            if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT] && keyStates[YesKey]) {
                if (wasUp & nowDown) {
                    InstrumentCommonDialog.pressButton(NativeMethods.GetForegroundWindow(), NativeMethodsConstantsWinUser.IDYES);
                }
                return DialogProcessorReturn.DoNotPassOn;
            }
            if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT] && keyStates[NoKey]) {
                if (wasUp & nowDown) {
                    InstrumentCommonDialog.pressButton(NativeMethods.GetForegroundWindow(), NativeMethodsConstantsWinUser.IDNO);
                }
                return DialogProcessorReturn.DoNotPassOn;
            }
            // Escape alone, without Ctrl or Shift, also answers No.
            if (virtualKey == NativeMethodsConstantsVirtualKeys.VK_ESCAPE) {
                if (wasUp & nowDown) {
                    InstrumentCommonDialog.pressButton(NativeMethods.GetForegroundWindow(), NativeMethodsConstantsWinUser.IDNO);
                }
                return DialogProcessorReturn.DoNotPassOn;
            }
            // Any other key reaches the base OK/Cancel chords, which act on CurrentDialog, not the
            // foreground window.
            return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
        }
    }
}
