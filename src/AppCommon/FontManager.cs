/*
 * Builds and caches the fonts used on soft keys and panel views. The five button fonts come from
 * culture-specific font resources: the static constructor runs UpdateFonts once, and UpdateFonts
 * must run again after Resource.Culture changes before the Button* properties return fonts for the
 * new culture. Every button font built is cached in a dictionary keyed by culture name, so
 * switching back to a culture reuses the earlier Font objects. The panel title and active function
 * fonts are fixed Arial fonts, created on first read and shared.
 */
using System;
using System.Resources;
using System.Drawing;
using System.Collections.Generic;
using Resource = Agilent.SA.Application.ResourceCatalog.SoftpanelFontResources;

namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// Wrapper for Font resources, using resource values to instantiate our fonts.
    /// </summary>
    public static class FontManager
    {
        // Button fonts
        private static Font _currentButtonLabel = null;
        /// <summary>
        /// These five fields are what the Button* properties return. Only UpdateFonts assigns them,
        /// each time setting them to the fonts cached for the current Resource.Culture.
        /// </summary>
        private static Font _currentButtonLabelSuperscript = null;
        private static Font _currentButtonRegular = null;
        private static Font _currentButtonRegularUnderline = null;
        private static Font _currentButtonRegularSuperscript = null;

        // Font per language, allow to switch language without create a new instance
        private static Dictionary<string, Font> _buttonLabelFonts = new Dictionary<string, Font>();
        /// <summary>
        /// Each dictionary maps a culture name such as "de-DE" to the font built for that culture.
        /// This class adds entries but never removes them, so a culture's fonts are built at most
        /// once.
        /// </summary>
        private static Dictionary<string, Font> _buttonLabelSuperscriptFonts = new Dictionary<string, Font>();
        private static Dictionary<string, Font> _buttonRegularFonts = new Dictionary<string, Font>();
        private static Dictionary<string, Font> _buttonRegularUnderlineFonts = new Dictionary<string, Font>();
        private static Dictionary<string, Font> _buttonRegularSuperscriptFonts = new Dictionary<string, Font>();

        // general view & panel fonts
        private static Font _panelTitle;

        // activeFunction view fonts
        private static Font _activeFunctionFont;

        /// <summary>
        /// Runs before the first use of any member, so the Button* properties are already filled on
        /// their first read. If a resource value fails to parse, the exception surfaces as a
        /// TypeInitializationException and the class cannot be used.
        /// </summary>
        static FontManager()
        {
            UpdateFonts();
        }

        /// <summary>
        /// Soft panel title font, Arial/12/bold
        /// </summary>
        public static Font SoftPanelTitleFont
        {
            get
            {
                if (_panelTitle == null)
                {
                    // A fixed Arial 12 bold font, not taken from the resources, so it is the same
                    // in every culture; it is created once and shared by all callers.
                    _panelTitle = new Font("Arial", 12, FontStyle.Bold);
                }
                return _panelTitle;
            }
        }

        /// <summary>
        /// Button face label font.
        /// </summary>
        public static Font ButtonLabelFont
        {
            // Returns whatever UpdateFonts last chose; this property does not follow changes to
            // Resource.Culture on its own.
            get { return _currentButtonLabel; }
        }

        /// <summary>
        /// Button face label superscript font.
        /// </summary>
        public static Font ButtonLabelSuperscriptFont
        {
            get { return _currentButtonLabelSuperscript; }
        }

        /// <summary>
        /// Button face regular font.
        /// </summary>
        public static Font ButtonRegularFont
        {
            get { return _currentButtonRegular; }
        }

        /// <summary>
        /// Button face regular underline font.
        /// </summary>
        public static Font ButtonRegularUnderlineFont
        {
            get { return _currentButtonRegularUnderline; }
        }

        /// <summary>
        /// Button face regular superscript font.
        /// </summary>
        public static Font ButtonRegularSuperscriptFont
        {
            get { return _currentButtonRegularSuperscript; }
        }

        /// <summary>
        /// Active function value font. Arial/16/bold
        /// </summary>
        public static Font ActiveFunctionFont
        {
            get
            {
                if (_activeFunctionFont == null)
                {
                    // Arial 16 bold, also independent of the culture resources and shared once it
                    // is created.
                    _activeFunctionFont = new Font("Arial", 16, FontStyle.Bold);
                }
                return _activeFunctionFont;
            }
        }

        /// <summary>
        /// For each of the five button fonts, reuses the font cached under Resource.Culture.Name if
        /// there is one; otherwise it builds the font from the resource strings and adds it to the
        /// cache. The matching current-font field is updated in both cases.
        /// </summary>
        public static void UpdateFonts()
        {
            if (_buttonLabelFonts.ContainsKey(Resource.Culture.Name))
            {
                _currentButtonLabel = _buttonLabelFonts[Resource.Culture.Name];
            }
            else
            {
                // The size string is read with float.Parse and the style string with Enum.Parse,
                // so the resources must hold a number and a FontStyle name; flag names may be
                // comma-separated, as in "Bold, Italic". A value that fails to parse throws, and
                // the fonts after this point are not updated.
                _currentButtonLabel = new Font(Resource.ButtonLabelFontFamilyName, float.Parse(Resource.ButtonLabelFontEmSize), (FontStyle)Enum.Parse(typeof(FontStyle), Resource.ButtonLabelFontStyle));
                _buttonLabelFonts.Add(Resource.Culture.Name, _currentButtonLabel);
            }

            if (_buttonLabelSuperscriptFonts.ContainsKey(Resource.Culture.Name))
            {
                _currentButtonLabelSuperscript = _buttonLabelSuperscriptFonts[Resource.Culture.Name];
            }
            else
            {
                // The label superscript font reuses the label family and style at 5 points below
                // the label size; a label size of "14" gives a 9-point superscript.
                _currentButtonLabelSuperscript = new Font(Resource.ButtonLabelFontFamilyName, float.Parse(Resource.ButtonLabelFontEmSize) - 5, (FontStyle)Enum.Parse(typeof(FontStyle), Resource.ButtonLabelFontStyle));
                _buttonLabelSuperscriptFonts.Add(Resource.Culture.Name, _currentButtonLabelSuperscript);
            }

            if (_buttonRegularFonts.ContainsKey(Resource.Culture.Name))
            {
                _currentButtonRegular = _buttonRegularFonts[Resource.Culture.Name];
            }
            else
            {
                _currentButtonRegular = new Font(Resource.ButtonRegularFontFamilyName, float.Parse(Resource.ButtonRegularFontEmSize), (FontStyle)Enum.Parse(typeof(FontStyle), Resource.ButtonRegularFontStyle));
                _buttonRegularFonts.Add(Resource.Culture.Name, _currentButtonRegular);
            }

            if (_buttonRegularUnderlineFonts.ContainsKey(Resource.Culture.Name))
            {
                _currentButtonRegularUnderline = _buttonRegularUnderlineFonts[Resource.Culture.Name];
            }
            else
            {
                // The underline font has its own family, size and style resources instead of being
                // derived from the regular font.
                _currentButtonRegularUnderline = new Font(Resource.ButtonRegularUnderlineFontFamilyName, float.Parse(Resource.ButtonRegularUnderlineFontEmSize), (FontStyle)Enum.Parse(typeof(FontStyle), Resource.ButtonRegularUnderlineFontStyle));
                _buttonRegularUnderlineFonts.Add(Resource.Culture.Name, _currentButtonRegularUnderline);
            }

            if (_buttonRegularSuperscriptFonts.ContainsKey(Resource.Culture.Name))
            {
                _currentButtonRegularSuperscript = _buttonRegularSuperscriptFonts[Resource.Culture.Name];
            }
            else
            {
                // Derived from the regular font resources at 3 points smaller; a regular size of
                // "12" gives 9 points.
                _currentButtonRegularSuperscript = new Font(Resource.ButtonRegularFontFamilyName, float.Parse(Resource.ButtonRegularFontEmSize) - 3, (FontStyle)Enum.Parse(typeof(FontStyle), Resource.ButtonRegularFontStyle));
                _buttonRegularSuperscriptFonts.Add(Resource.Culture.Name, _currentButtonRegularSuperscript);
            }
        }
    }
}
