/*
 * Draws on-screen keyboard characters and gives a text box the soft-key plumbing it needs. Glyph
 * keeps a character, its style flags, a face name and a FontStyle, and draws the character with a
 * font taken from an InstanceData cache. Every glyph starts out pointing at one static default
 * cache, so setting FontSize or UseBoldFonts through any glyph changes the font for all glyphs
 * that share it. GlyphNonPrinting draws a smaller caption inside a dashed box instead of its
 * character. AlphaEditorTextBox creates an InstrumentCommonDialog and a
 * GenericTextEntrySoftKeyMenuSetup and links them to each other and to itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;


namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
    #region Class Glyph
    public class Glyph
    {
        #region Fields
        // This is used to share font instances across multiple glyphs
        // This works well because instances are often used on different panes
        // but multiple instances are rarely used in one pane.
        private InstanceData m_instanceData;
        /// <summary>
        /// One cache shared by every glyph whose Instance has not been reassigned, so its font
        /// settings apply to all of them.
        /// </summary>
        private static InstanceData s_InstanceDataDefault = new InstanceData();
        private readonly char m_charCode;
        private readonly Styles m_charStyle;
        private readonly string m_fontName;
        private readonly FontStyle m_fontStyle;
        #endregion

        #region Instance data

        /// <summary>
        /// Caches one Font per face name and style; any change of size or bold clears the cache so
        /// later lookups build fonts with the new settings.
        /// </summary>
        internal class InstanceData
        {
            private IDictionary<string, Font> m_fonts = new Dictionary<string, Font>();
            private int m_fontSize = 12;
            private bool m_useBoldFonts;

            public InstanceData()
            {

            }

            public Font GetFont(string faceName, FontStyle style)
            {
                // For example "Arial" with Regular gives the key "ArialRegular"; the bold setting
                // is not part of the key, which is why changing UseBoldFonts must clear the cache.
                string key = faceName + style.ToString();
                if (m_fonts.ContainsKey(key))
                {
                    return m_fonts[key];
                }

                FontStyle styleRun = style;
                if (this.UseBoldFonts)
                {
                    // Bold is added only when the font is built, so an Italic request with bold on
                    // returns a Bold and Italic font stored under the Italic key.
                    styleRun = styleRun | FontStyle.Bold;
                }

                // Uses the Font constructor that takes the size in points, 12 by default.
                Font font = new Font(faceName, (float)this.FontSize, styleRun);
                m_fonts.Add(key, font);
                return font;
            }

            public int FontSize
            {
                get { return m_fontSize; }

                set
                {
                    // Setting the same size again keeps the cached fonts.
                    if (m_fontSize != value)
                    {
                        m_fonts.Clear();
                        m_fontSize = value;
                    }
                }
            }

            public void ClearFonts()
            {
                m_fonts.Clear();
            }

            public bool UseBoldFonts
            {
                get { return m_useBoldFonts; }

                set
                {
                    // The cache is cleared only when the value really changes.
                    if (m_useBoldFonts != value)
                    {
                        m_fonts.Clear();
                    }

                    m_useBoldFonts = value;
                }
            }
        }

        #endregion

        #region Visual Styles

        /// <summary>
        /// Flags, so a glyph can belong to several groups at once, such as Punctuation together
        /// with PunctuationFilename.
        /// </summary>
        [Flags]
        public enum Styles
        {
            None = 0,
            Alphabetic = 0x0001,
            Numeric = 0x0002,
            Punctuation = 0x0004,
            Symbolic = 0x0008,
            Layout = 0x0010,
            PunctuationFilename = 0x0020,
            PunctuationEmail = 0x0040,
            SpaceCharacter = 0x0080,
            Navigation = 0x0100
        }

        #endregion

        #region Constructor and Finalizer
        public Glyph(string faceName, char character, Styles styles)
            : this(faceName, character, styles, FontStyle.Regular)
        {
        }

        /// <summary>
        /// Lets the FontStyle be chosen; the public constructor always passes Regular.
        /// </summary>
        internal Glyph(string faceName, char c, Styles s, FontStyle fs)
        {
            m_fontName = faceName;
            m_charCode = c;
            m_charStyle = s;
            m_fontStyle = fs;

            // New glyphs share the static cache until Instance is assigned another one.
            m_instanceData = s_InstanceDataDefault;
        }

        public Font GetFont()
        {
            return this.Instance.GetFont(m_fontName, m_fontStyle);
        }

        #endregion

        #region Properties and Methods

        /// <summary>
        /// Font size used for drawing the glyph.
        /// </summary>
        public int FontSize
        {
            // Reads and writes the shared cache, so a value set here is seen by every glyph that
            // uses the same InstanceData.
            get { return this.Instance.FontSize; }
            set { this.Instance.FontSize = value; }
        }

        public bool UseBoldFonts
        {
            get { return this.Instance.UseBoldFonts; }
            set { this.Instance.UseBoldFonts = value; }
        }

        internal InstanceData Instance
        {
            get { return m_instanceData; }
            set { m_instanceData = value; }
        }

        public char CharCode
        {
            get { return m_charCode; }
        }

        public Styles CharStyle
        {
            get { return m_charStyle; }
        }

        public string FontName
        {
            get { return this.m_fontName; }
        }

        public FontStyle FontStyle
        {
            get { return m_fontStyle; }
        }

        public void ClearFonts()
        {
            this.Instance.ClearFonts();
        }

        public virtual void Render(Graphics graphics, Brush brush, Rectangle rect, StringFormat format)
        {
            //
            // Modified to display the underscore character nicely.
            //
            if (this.CharCode == '_')
            {
                // Moves the underscore up two pixels; rect is a struct parameter, so the caller's
                // rectangle is not changed.
                rect.Y -= 2;
            }

            if (graphics == null)
            {
                throw new ArgumentNullException("graphics");
            }

            // The font belongs to the cache, so it is not disposed after drawing.
            graphics.DrawString(this.CharCode.ToString(), this.GetFont(), brush, rect, format);
        }

        public override string ToString()
        {
            return m_fontName + ": " + m_charCode;
        }
        #endregion
    }
    #endregion

    #region Class GlyphNonPrinting
    /// <summary>
    /// Represents a key with no printable character: it draws DisplayName and keeps a virtual key
    /// code for callers to send.
    /// </summary>
    internal class GlyphNonPrinting : Glyph
    {
        #region Fields

        private string m_displayName;
        private int m_virtualKey;

        #endregion

        #region Properties and Methods

        public string DisplayName
        {
            get { return m_displayName; }
        }

        public int VirtualKey
        {
            get { return m_virtualKey; }
        }

        #endregion

        #region Constructor and Finalizer

        public GlyphNonPrinting(string faceName, char c, Styles s, string displayName, int virtualKey)
            : base(faceName, c, s)
        {
            m_displayName = displayName;
            m_virtualKey = virtualKey;
        }

        public override void Render(Graphics graphics, Brush brush, Rectangle rect, StringFormat format)
        {
            // Builds a new font at about 80 percent of the shared size, rounded to the nearest
            // point: size 12 gives 9.6 + 0.5 = 10.1, truncated to 10. It is disposed at the end of
            // the method because it is not cached.
            Font fontRun = new Font(this.FontName, (int)((FontSize * 0.8) + 0.5));
            if (graphics == null)
            {
                throw new ArgumentNullException("graphics");
            }

            // Text centered
            graphics.DrawString(this.DisplayName, fontRun, brush, rect, format);

            Pen penRun = new Pen(brush, 1);
            penRun.DashStyle = DashStyle.Dash;
            // Pulls the dashed box inside the cell. DrawRectangle covers width + 1 by height + 1
            // pixels, so a 40 by 20 cell at (0,0) becomes a box at (1,1) of size 37 by 16 that
            // ends at x 38 and y 17.
            rect.X += 1;
            rect.Y += 1;
            rect.Width -= 3;
            rect.Height -= 4;
            graphics.DrawRectangle(penRun, rect);

            fontRun.Dispose();
            penRun.Dispose();
        }

        #endregion
    }
    #endregion

    [System.ComponentModel.DesignerCategory("")]
    public partial class AlphaEditorTextBox : System.Windows.Forms.TextBox
    {
        #region members
        /// <summary>
        /// Owned by the text box; the designer Dispose method disposes this dialog.
        /// </summary>
        private InstrumentCommonDialog instrumentCommonDialog = new InstrumentCommonDialog();
        private GenericTextEntrySoftKeyMenuSetup textEntryMenuSetup = new GenericTextEntrySoftKeyMenuSetup();

        /// <summary>
        /// Virtual key code for the space bar, sent by InsertSpaceCharInternal.
        /// </summary>
        private abstract class NativeMethodsConstantsVirtualKeys
        {
            public const int VK_SPACE = 0x20;
        }

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public AlphaEditorTextBox()
            : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // The links are made after InitializeComponent. The Enter handler later installs
            // textEntryMenuSetup on this dialog, and the HandleCreated handler writes the form
            // handle through CurrentDialogInternal, which is set on the next line.
            textEntryMenuSetup.genericTextEntryControl = this;
            textEntryMenuSetup.CurrentDialogInternal = this.instrumentCommonDialog;
        }

        /// <summary>
        /// Shows the last menu to the softkey tree
        /// </summary>
        [Browsable(false)]
        internal InstrumentCommonDialog.ShowParentMenu ShowParentSoftKeyMenuInternal
        {
            // The parent-menu delegate is stored on the dialog reached through the menu setup,
            // which is the instrumentCommonDialog linked in the constructor.
            get { return TextEntryMenuSetupInternal.CurrentDialogInternal.ShowParentSoftKeyMenu; }
            set { TextEntryMenuSetupInternal.CurrentDialogInternal.ShowParentSoftKeyMenu = value; }
        }

        /// <summary>
        /// Shows the last menu to the softkey tree
        /// </summary>
        [Browsable(false)]
        public InstrumentCommonDialog.ShowParentMenu ShowParentSoftKeyMenu
        {
            get { return this.ShowParentSoftKeyMenuInternal; }
            set { this.ShowParentSoftKeyMenuInternal = value; }
        }

        /// <summary>
        /// GenericTextEntrySoftKeyMenuSetup internal
        /// </summary>
        [Browsable(false)]
        internal GenericTextEntrySoftKeyMenuSetup TextEntryMenuSetupInternal
        {
            // Returns the same instance the constructor linked, so callers configure the soft keys
            // this control uses when it gains focus.
            get { return textEntryMenuSetup; }
        }

        /// <summary>
        /// Provided for setting up what the Textbox soft key will be mapped to on a panel
        /// </summary>
        [Browsable(false)]
        public GenericTextEntrySoftKeyMenuSetup TextEntryMenuSetup
        {
            get { return this.TextEntryMenuSetupInternal; }
        }
    }
}
