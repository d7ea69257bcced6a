/*
 * Builds a palette of 81 burst colours spread around the hue circle, plus two fixed slots for
 * pilot and inactive cells, and picks entries from it by display theme. The constructor fills
 * shared static tables: bright and dark hues come from CreateColor, and greyscale copies are made
 * by passing each colour back through HSLToRGB with zero saturation. GetColor only reads those
 * tables. An instance must therefore have been constructed before the burst entries hold anything
 * but default colours; the pilot and inactive colours are returned directly and don't depend on
 * the tables.
 */
using System;
using System.Drawing;

namespace Agilent.SA.Graph.OfdmaUtilities {
    /// <summary>
    /// Summary description for OfdmaColorUtilities.
    /// </summary>
    public class OfdmaColorUtilities {
        /// <summary>
        /// Indices 0 to 80 are burst colours, 81 is the pilot slot and 82 the inactive slot. The
        /// bright tables therefore hold 83 entries, while the dark tables stop at 81.
        /// </summary>
        public const int MaxOfdmaColors = 81;
        public const int OfdmaPilotColorIndex = MaxOfdmaColors;
        public const int OfdmaInactiveColorIndex = MaxOfdmaColors + 1;
        public const int MaxNumberOfAllColors = MaxOfdmaColors + 2;

        public static readonly Color[] BrightColors3D = new Color[MaxNumberOfAllColors];
        public static readonly Color[] BrightColorsFlat = new Color[MaxNumberOfAllColors];
        public static readonly Color[] BrightMonoChromes3D = new Color[MaxNumberOfAllColors];
        public static readonly Color[] DarkColors = new Color[MaxOfdmaColors];
        public static readonly Color[] DarkMonoChromes = new Color[MaxOfdmaColors];


        /// <summary>
        /// Rebuilds every table on each construction; the values come out the same every time.
        /// </summary>
        public OfdmaColorUtilities() {
            //Initialize static values first
            for (int i = 0; i < MaxOfdmaColors; i++) {
                BrightColors3D[i] = CreateColor(i, false);
                BrightColorsFlat[i] = CreateColor(i, false);
                DarkColors[i] = CreateColor(i, true);
            }
            BrightColors3D[OfdmaInactiveColorIndex] = Color.Red;
            BrightColors3D[OfdmaPilotColorIndex] = Color.White;
            BrightColorsFlat[OfdmaInactiveColorIndex] = Color.Red;
            BrightColorsFlat[OfdmaPilotColorIndex] = Color.Black;
            // Each grey keeps the colour's HSL lightness. For example, the fill (255,102,102) has
            // brightness 0.7 and becomes grey 178, and the red inactive slot has brightness 0.5
            // and becomes grey 127.
            for (int i = 0; i < MaxNumberOfAllColors; i++) {
                BrightMonoChromes3D[i] = HSLToRGB(BrightColors3D[i].GetHue(),
                    0d, BrightColors3D[i].GetBrightness());

            }
            for (int i = 0; i < MaxOfdmaColors; i++) {
                DarkMonoChromes[i] = HSLToRGB(DarkColors[i].GetHue(),
                    0d, DarkColors[i].GetBrightness());
            }
        }

        /// <summary>
        /// With no theme given, the MonochromeReverse theme is used.
        /// </summary>
        public static Color GetColor(int burstIndex) {
            return GetColor(burstIndex, ColorThemes.Type.MonochromeReverse);
        }

        public static Color GetColor(int burstIndex, bool isBorder) {
            // Bright or dark colors based on theme
            return GetColor(burstIndex, isBorder, ColorThemes.Type.MonochromeReverse);
        }

        public static Color GetColor(int burstIndex, ColorThemes.Type theme) {
            return GetColor(burstIndex, false, theme);
        }

        /// <summary>
        /// The two colour themes differ only in the pilot colour, white for MonochromeReverse and
        /// black for Default, and the two grey themes differ the same way; inactive is red in all
        /// four. Other indices read the dark table for borders and the bright table for fills, so
        /// any index other than 0 to 80 and the two slots throws IndexOutOfRangeException. A theme
        /// not listed returns Color.Empty.
        /// </summary>
        public static Color GetColor(int burstIndex, bool isBorder, ColorThemes.Type theme) {
            Color color = Color.Empty;
            switch (theme) {
                case ColorThemes.Type.MonochromeReverse:
                    if (burstIndex == OfdmaPilotColorIndex) {
                        color = Color.White;
                    } else if (burstIndex == OfdmaInactiveColorIndex) {
                        color = Color.Red;
                    } else {
                        color = isBorder ? DarkColors[burstIndex] : BrightColors3D[burstIndex];
                    }
                    break;
                case ColorThemes.Type.Default:
                    if (burstIndex == OfdmaPilotColorIndex) {
                        color = Color.Black;
                    } else if (burstIndex == OfdmaInactiveColorIndex) {
                        color = Color.Red;
                    } else {
                        color = isBorder ? DarkColors[burstIndex] : BrightColors3D[burstIndex];
                    }
                    break;
                case ColorThemes.Type.HardCopyMonochrome:
                    if (burstIndex == OfdmaPilotColorIndex) {
                        color = Color.White;
                    } else if (burstIndex == OfdmaInactiveColorIndex) {
                        color = Color.Red;
                    } else {
                        color = isBorder ? DarkMonoChromes[burstIndex] : BrightMonoChromes3D[burstIndex];
                    }
                    break;
                case ColorThemes.Type.MonochromeDefault:
                    if (burstIndex == OfdmaPilotColorIndex) {
                        color = Color.Black;
                    } else if (burstIndex == OfdmaInactiveColorIndex) {
                        color = Color.Red;
                    } else {
                        color = isBorder ? DarkMonoChromes[burstIndex] : BrightMonoChromes3D[burstIndex];
                    }
                    break;
                default:
                    break;
            }
            return color;
        }

        //Create bright or dark colors

        private Color CreateColor(int burstIndex, bool isBorder) {
            if (burstIndex == OfdmaPilotColorIndex) {
                return Color.White;
            } else if (burstIndex == OfdmaInactiveColorIndex) {
                return Color.Red;
            }

            double hue, luminance;

            // Hue interleaves the indices on a 9 by 9 grid so that neighbouring bursts differ
            // strongly. Index 1 gives 0 degrees; index 2 gives (1/9 + 9) / 81 * 360, about 40.5;
            // index 10 gives (1 + 0) / 81 * 360, about 4.4.
            double sqrt = Math.Sqrt(MaxOfdmaColors);
            hue = ((((double)(burstIndex - 1)) / sqrt
                    + ((burstIndex - 1) % (int)sqrt) * sqrt) / OfdmaColorUtilities.MaxOfdmaColors * 360);
            // Borders use lightness 0.3 and fills 0.7, both at full saturation, so hue 0 comes out
            // as (153,0,0) for a border and (255,102,102) for a fill.
            if (isBorder) {
                luminance = 0.3;
            } else {
                luminance = 0.7;
            }
            double saturation = 1;
            return HSLToRGB(hue, saturation, luminance);
        }


        /// <summary>
        /// Converts from HSL to RGB color spaces.
        /// </summary>
        /// <param name="hue">Hue (0 to 360)</param>
        /// <param name="saturation">Saturation (0 to 1)</param>
        /// <param name="luminance">Luminance (0 to 1)</param>
        /// <returns>RGB color</returns>
        private static Color HSLToRGB(double hue, double saturation, double luminance) {
            // Starts at the grey level for this lightness, which is the result whenever saturation
            // is zero.
            int r = (int)(luminance * 255);
            int g = (int)(luminance * 255);
            int b = (int)(luminance * 255);
            if (saturation != 0) {
                double tmp2;

                // tmp2 is the upper channel level and tmp1 the lower one; for lightness 0.7 and
                // saturation 1, tmp2 is 1.0 and tmp1 is 0.4.
                if (luminance <= 0.5) {
                    tmp2 = luminance + luminance * saturation;
                } else {
                    tmp2 = luminance + saturation - luminance * saturation;
                }

                double tmp1 = 2 * luminance - tmp2;

                // Red, green and blue sample the hue at +120, 0 and -120 degrees, and ToRGB1
                // brings each angle back into range.
                r = ToRGB1(tmp1, tmp2, hue + 120);
                g = ToRGB1(tmp1, tmp2, hue);
                b = ToRGB1(tmp1, tmp2, hue - 120);
            }

            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Wraps the hue by at most one turn, then maps it to a level. The level rises from rm1 to
        /// rm2 below 60 degrees, stays at rm2 up to 180, falls back toward rm1 below 240, and is
        /// rm1 from there on. Exactly 360 isn't wrapped and lands on rm1. The level is then scaled
        /// to 0 to 255 and truncated.
        /// </summary>
        private static int ToRGB1(double rm1, double rm2, double rh) {
            if (rh > 360) {
                rh -= 360;
            } else if (rh < 0) {
                rh += 360;
            }

            if (rh < 60) {
                rm1 = rm1 + (rm2 - rm1) * rh / 60;
            } else if (rh < 180) {
                rm1 = rm2;
            } else if (rh < 240) {
                rm1 = rm1 + (rm2 - rm1) * (240 - rh) / 60;
            }

            int rgb = (int)(rm1 * 255);
            return rgb;
        }
    }
}
