/*
 * Supplies the shared drawing resources used to paint panels and keys. It provides gray, black,
 * white and line pens and brushes, plus per-scheme gradient and solid brushes for the bevels and
 * face of a 2D button. The fixed pens and brushes sit in static fields and are created on first
 * access, so every caller gets the same instance afterwards. The scheme methods instead build a
 * new brush on every call from a Schemes value and the rectangle to fill, and the caller owns and
 * disposes each one. A button is drawn from four bevel gradients (top, left, bottom, right) around
 * a solid center. The center's color matches the color the top and left bevels blend toward.
 */
using System.Drawing;
using Agilent.SA.Types;
using Agilent.SA.AppCommon;
using Agilent.SA.FPGAInterface;
using Agilent.SA.AppGlobal;



namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// Accesses standard colors for panels and objects
    /// </summary>
    internal class ColorManager
    {
        // private variables
        private static System.Drawing.Pen _lightGrayPen;
        /// <summary>
        /// Like _lightGrayPen, each of these fields stays null until its property is first read,
        /// and then holds the single instance that property returns from then on.
        /// </summary>
        private static System.Drawing.Pen _darkGrayPen;
        private static System.Drawing.Pen _medGrayPen;
        private static System.Drawing.Pen _disabledPen;
        private static System.Drawing.SolidBrush _lightGrayBrush;
        private static System.Drawing.SolidBrush _darkGrayBrush;
        private static System.Drawing.SolidBrush _blackBrush;
        private static System.Drawing.SolidBrush _whiteBrush;

        /// <summary>
        /// The line pens are built from brushes: _colorLinePen from _colorLineBrush, _monoLinePen
        /// from _monoLineBrush and _blackLinePen from _blackBrush. Each line pen therefore takes
        /// its color from the matching brush and is 1 pixel wide, the Pen default when no width is
        /// given.
        /// </summary>
        private static System.Drawing.SolidBrush _colorLineBrush;
        private static System.Drawing.SolidBrush _monoLineBrush;
        private static System.Drawing.Pen _colorLinePen;
        private static System.Drawing.Pen _monoLinePen;
        private static System.Drawing.Pen _blackLinePen;

        // theme colors
        private static Color m_LightBlue = Color.FromArgb(220, 218, 250);
        private static Color m_DarkBlue = Color.FromArgb(17, 13, 94);
        private static Color m_IntBlue = Color.FromArgb(122, 116, 237);

        // scheme colors
        private static Color m_LightGreen = Color.FromArgb(154, 209, 186); 
        /// <summary>
        /// m_IntGreen and m_DarkGreen are the start and end colors of the Green top bevel in
        /// TopBrush. They are also the colors used for any scheme TopBrush does not list.
        /// </summary>
        private static Color m_DarkGreen = Color.FromArgb(44, 99, 75);
        private static Color m_IntGreen = Color.FromArgb(82, 177, 137);

        private static Color m_statusNormal = Color.FromArgb(0, 255, 0);
        private static Color m_statusError = Color.FromArgb(239, 169, 0);

        // custom colors
        private static Color LightGray = Color.FromArgb(198, 198, 198);
        /// <summary>
        /// DarkGray backs both DarkGrayPen and DarkGrayBrush, LightGray backs LightGrayPen and
        /// LightGrayBrush, and IntGray backs MedGrayPen, so editing one value changes every
        /// resource built from it.
        /// </summary>
        private static Color DarkGray = Color.FromArgb(78, 78, 78);
        private static Color IntGray = Color.FromArgb(148, 148, 148);

        /// <summary>
        /// override properties to guarantee a valid brush when requested
        /// </summary>
        public static Pen LightGrayPen
        {
            // Creates the 2-pixel light gray pen on the first read and returns the cached instance
            // afterwards. Every caller shares it, so disposing it or changing its width or color
            // affects all later drawing that uses this property.
            get
            {
                if (_lightGrayPen == null)
                {
                    _lightGrayPen = new Pen(LightGray, 2);
                }
                return _lightGrayPen;
            }
        }

 
        

        /// <summary>
        /// A 3-pixel pen in DarkGray, heavier than LightGrayPen. GreenButton uses it to outline
        /// keys in the mono themes.
        /// </summary>
        public static Pen DarkGrayPen
        {
            get
            {
                if (_darkGrayPen == null)
                {
                    _darkGrayPen = new Pen(DarkGray, 3);
                }
                return _darkGrayPen;
            }
        }
        /// <summary>
        /// Draws in IntGray, the gray between LightGray and DarkGray, and is also 3 pixels wide.
        /// </summary>
        public static Pen MedGrayPen
        {
            get
            {
                if (_medGrayPen == null)
                {
                    _medGrayPen = new Pen(IntGray, 3);
                }
                return _medGrayPen;
            }
        }

        /// <summary>
        /// A 3-pixel white pen, the same width as DarkGrayPen and MedGrayPen, so swapping it in for
        /// an outline keeps the stroke the same size.
        /// </summary>
        public static Pen DisabledPen
        {
            get
            {
                if (_disabledPen == null)
                {
                    _disabledPen = new Pen(System.Drawing.Color.White, 3);
                }
                return _disabledPen;
            }
        }

        /// <summary>
        /// The brushes follow the same create-once, shared pattern as the pens; a SolidBrush has no
        /// width, so only the color sets them apart.
        /// </summary>
        public static SolidBrush LightGrayBrush
        {
            get
            {
                if (_lightGrayBrush == null)
                {
                    _lightGrayBrush = new SolidBrush(LightGray);
                }
                return _lightGrayBrush;
            }
        }

        public static SolidBrush DarkGrayBrush
        {
            get
            {
                if (_darkGrayBrush == null)
                {
                    _darkGrayBrush = new SolidBrush(DarkGray);
                }
                return _darkGrayBrush;
            }
        }

        /// <summary>
        /// BlackLinePen is built from this property, so reading BlackLinePen first also creates
        /// this brush.
        /// </summary>
        public static SolidBrush BlackBrush
        {
            get
            {
                if (_blackBrush == null)
                {
                    _blackBrush = new SolidBrush(System.Drawing.Color.Black);
                }
                return _blackBrush;
            }
        }

        public static SolidBrush WhiteBrush
        {
            get
            {
                if (_whiteBrush == null)
                {
                    _whiteBrush = new SolidBrush(System.Drawing.Color.White);
                }
                return _whiteBrush;
            }
        }

        /// <summary>
        /// ColorLinePen is made from this brush, so the brush and the pen draw the same color.
        /// </summary>
        public static SolidBrush ColorLineBrush
        {
            get
            {
                if (_colorLineBrush == null)
                {
                    _colorLineBrush = new SolidBrush(System.Drawing.Color.FromArgb(255, 255, 53));
                }
                return _colorLineBrush;
            }
        }

        public static SolidBrush MonoLineBrush
        {
            get
            {
                if (_monoLineBrush == null)
                {
                    _monoLineBrush = new SolidBrush(System.Drawing.Color.FromArgb(224,224,224));
                }
                return _monoLineBrush;
            }
        }

        /// <summary>
        /// Reading this goes through ColorLineBrush, which creates the brush first if needed, and
        /// the pen is then made from that brush at the default 1-pixel width.
        /// </summary>
        public static Pen ColorLinePen
        {
            get
            {
                if (_colorLinePen == null)
                {
                    _colorLinePen = new Pen(ColorLineBrush);
                }
                return _colorLinePen;
            }
        }

        /// <summary>
        /// Made from MonoLineBrush in the same way ColorLinePen is made from ColorLineBrush.
        /// </summary>
        public static Pen MonoLinePen
        {
            get
            {
                if (_monoLinePen == null)
                {
                    _monoLinePen = new Pen(MonoLineBrush);
                }
                return _monoLinePen;
            }
        }

        /// <summary>
        /// Made from the shared BlackBrush, so it draws 1-pixel black lines.
        /// </summary>
        public static Pen BlackLinePen
        {
            get
            {
                if (_blackLinePen == null)
                {
                    _blackLinePen = new Pen(BlackBrush);
                }
                return _blackLinePen;
            }
        }

        /// <summary>
        /// Constructs a brush with the current scheme colors for the top bevel
        /// of a 2D 'button'
        /// </summary>
        /// <param name="scheme">the current scheme</param>
        /// <returns>a brush filled with appropriate colors</returns>
        public static System.Drawing.Drawing2D.LinearGradientBrush TopBrush(Schemes scheme, System.Drawing.Rectangle rect)
        {
            // Angle 90 lays the gradient along the rectangle's height, with the first color at the
            // top edge and the second at the bottom. For example, Blue on a 100 by 20 rectangle
            // blends from white at y = 0 to (119, 188, 217) at y = 20. That end color is also the
            // CenterBrush color for Blue, so the bevel runs into the face without a visible step.
            switch (scheme)
            {
                case Schemes.Green:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, m_IntGreen, m_DarkGreen, 90);
                case Schemes.Blue:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect,
                        Color.White, Color.FromArgb(119, 188, 217), 90);
                // The pushed scheme starts from a darker blue instead of white, so the top edge is
                // shaded rather than bright.
                case Schemes.BluePushed:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(36, 100, 128), Color.FromArgb(119, 188, 217), 90);
                case Schemes.BlueSelected:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect,
                        Color.White, Color.FromArgb(194, 228, 242), 90);
                case Schemes.WindowsDefault:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(255, 255, 255),
                        Color.FromArgb(178, 178, 178), 90);
                // Any Schemes value not listed above gets the same brush as Green.
                default:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, m_IntGreen, m_DarkGreen, 90);
            }
        }

        /// <summary>
        /// Constructs a brush with the current scheme colors for the left bevel
        /// of a 2D 'button'
        /// </summary>
        /// <param name="scheme">the current scheme</param>
        /// <returns>a brush filled with appropriate colors</returns>
        public static System.Drawing.Drawing2D.LinearGradientBrush LeftBrush(Schemes scheme, System.Drawing.Rectangle rect)
        {
            // Angle 180 turns the gradient so it runs across the rectangle's width instead of its
            // height. For each scheme, the color pairs are the same as in TopBrush, so the top and
            // left bevels show the same tones.
            switch (scheme)
            {
                case Schemes.Green:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.FromArgb(82, 177, 137),
                        System.Drawing.Color.FromArgb(44, 99, 75), 180);
                case Schemes.Blue:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.White, Color.FromArgb(119, 188, 217), 180);
                case Schemes.BluePushed:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(36, 100, 128), Color.FromArgb(119, 188, 217), 180);
                case Schemes.BlueSelected:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.White, Color.FromArgb(194, 228, 242), 180);
                case Schemes.WindowsDefault:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(255, 255, 255),
                        Color.FromArgb(178, 178, 178), 180);
                default:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.FromArgb(82, 177, 137),
                        System.Drawing.Color.FromArgb(44, 99, 75), 180);
            }
        }

        /// <summary>
        /// Constructs a brush with the current scheme colors for the bottom bevel
        /// of a 2D 'button'
        /// </summary>
        /// <param name="scheme">the current scheme</param>
        /// <returns>a brush filled with appropriate colors</returns>
        public static System.Drawing.Drawing2D.LinearGradientBrush BottomBrush(Schemes scheme, System.Drawing.Rectangle rect)
        {
            // Angle 270 runs along the height in the opposite direction to 90, so the first color
            // sits at the bottom edge. Blue and BlueSelected start from black, and WindowsDefault
            // from (3, 3, 3), which darkens the lower edge. BluePushed instead starts from white,
            // mirroring its dark top bevel so a pushed key looks inverted.
            switch (scheme)
            {
                case Schemes.Green:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.FromArgb(82, 177, 137),
                        System.Drawing.Color.FromArgb(44, 99, 75), 270);
                case Schemes.Blue:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.Black, Color.FromArgb(119, 188, 217), 270);
                case Schemes.BluePushed:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.White, Color.FromArgb(119, 188, 217), 270);
                case Schemes.BlueSelected:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.Black, Color.FromArgb(194, 228, 242), 270);
                case Schemes.WindowsDefault:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(3, 3, 3),
                        Color.FromArgb(173, 173, 173), 270);
                default:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.FromArgb(82, 177, 137),
                        System.Drawing.Color.FromArgb(44, 99, 75), 90);
            }
        }

        /// <summary>
        /// Constructs a brush with the current scheme colors for the right bevel
        /// of a 2D 'button'
        /// </summary>
        /// <param name="scheme">the current scheme</param>
        /// <returns>a brush filled with appropriate colors</returns>
        public static System.Drawing.Drawing2D.LinearGradientBrush RightBrush(Schemes scheme, System.Drawing.Rectangle rect)
        {
            // Uses the same color pairs as BottomBrush, laid across the width at angle 180 like
            // LeftBrush, so the right bevel matches the bottom one.
            switch (scheme)
            {
                case Schemes.Green:
                return new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.FromArgb(82, 177, 137),
                        System.Drawing.Color.FromArgb(44, 99, 75), 180);
                case Schemes.Blue:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.Black, Color.FromArgb(119, 188, 217), 180);
                case Schemes.BluePushed:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.White, Color.FromArgb(119, 188, 217), 180);
                case Schemes.BlueSelected:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.Black, Color.FromArgb(194, 228, 242), 180);
                case Schemes.WindowsDefault:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, Color.FromArgb(3, 3, 3),
                        Color.FromArgb(173, 173, 173), 180);
                default:
                    return new System.Drawing.Drawing2D.LinearGradientBrush(rect, System.Drawing.Color.FromArgb(82, 177, 137),
                        System.Drawing.Color.FromArgb(44, 99, 75), 180);
            }
        }

        /// <summary>
        /// Constructs a solid brush with the current scheme colors for the center portion
        /// of a 2D 'button'
        /// </summary>
        /// <param name="scheme">the current scheme</param>
        /// <returns>a brush filled with appropriate colors</returns>
        public static System.Drawing.SolidBrush CenterBrush(Schemes scheme)
        {
            // Fills the face inside the bevels with one flat color, equal to the end color of the
            // top and left gradients for the same scheme. Blue and BluePushed share (119, 188,
            // 217), so for those two schemes the key faces differ only in their bevels.
            switch (scheme)
            {
                case Schemes.Green:
                    return new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(44, 99, 75));
                case Schemes.Blue:
                    return new System.Drawing.SolidBrush(Color.FromArgb(119, 188, 217));
                case Schemes.BluePushed:
                    return new System.Drawing.SolidBrush(Color.FromArgb(119, 188, 217));
                case Schemes.BlueSelected:
                    return new System.Drawing.SolidBrush(Color.FromArgb(194, 228, 242));
                case Schemes.WindowsDefault:
                    return new System.Drawing.SolidBrush(Color.FromArgb(178, 178, 178));
                default:
                    return new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(44, 99, 75));
            }
        }

        /// <summary>
        /// Private and empty so the class cannot be instantiated; all access goes through the
        /// static members.
        /// </summary>
        private ColorManager() { }
    }
}
