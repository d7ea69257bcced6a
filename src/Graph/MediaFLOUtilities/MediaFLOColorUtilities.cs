using System;
using System.Drawing;

namespace Agilent.SA.Graph.MediaFLOUtilities
{
    /// <summary>
    /// colors for MediaFLO burst displys
    /// </summary>
    public class MediaFLOColorUtilities
    {
        /// <summary>
        /// Maximum VSA potential color indexes
        /// </summary>
        public const int MaxMediaFLOColors = 200;
        /// <summary>
        /// Inactive index, always set to red
        /// </summary>
        public const int MediaFLOInactiveColorIndex = 201; // Always use red
        /// <summary>
        /// Max colors plus inactive plus index 0.
        /// </summary>
        public const int MaxNumberOfAllColors = MaxMediaFLOColors + 2;

        /// <summary>
        /// VSA color list, used for flat bursts and when borders are on
        /// </summary>
        public static readonly Color[] BrightColorsFlat = new Color[MaxNumberOfAllColors];

        /// <summary>
        /// color list, used for 3d bursts traces
        /// </summary>
        public static readonly Color[] BrightColors3D = new Color[MaxNumberOfAllColors];

        /// <summary>
        /// Monochrome colors list, used for 3d bursts traces
        /// </summary>
        public static readonly Color[] BrightMonoChromes3D = new Color[MaxNumberOfAllColors];

        /// <summary>
        /// vsa color list used for borders
        /// </summary>
        public static readonly Color[] DarkColors = new Color[MaxMediaFLOColors + 1];

        /// <summary>
        /// Monochrome colors used for borders
        /// </summary>
        public static readonly Color[] DarkMonoChromes = new Color[MaxMediaFLOColors + 1];

        /// <summary>
        /// Constructor.
        /// </summary>
        public MediaFLOColorUtilities()
        {
            // create color list
            for (int i = 0; i <= MaxMediaFLOColors; i++)
            {
                // Entries 0 to MaxMediaFLOColors are filled here. The arrays are static, so
                // every instance writes the same values, and GetColor reads only what some
                // constructor has already filled.
                BrightColors3D[i] = CreateColor(i, false);
                BrightColorsFlat[i] = CreateColor(i, false);
                // Border colours use the same hue as the bright colour at the same index, only
                // darker (luminance 0.3 against 0.7).
                DarkColors[i] = CreateColor(i, true);
            }

            // set index MediaFLOInactiveColorIndex to cover any error 
            // messages, wild data etc.
            BrightColors3D[MediaFLOInactiveColorIndex] = Color.Red;
            // This runs after the loop. The index is 201, one past the loop's range, so the loop
            // never overwrites it. DarkColors has only MaxMediaFLOColors + 1 entries and cannot hold
            // this index.
            BrightColorsFlat[MediaFLOInactiveColorIndex] = Color.Red;

            // create monochorme color lists
            for (int i = 0; i < MaxNumberOfAllColors; i++)
            {
                // Saturation 0 makes HSLToRGB return a grey with r = g = b = brightness * 255. A
                // bright colour whose lightness is 0.7 becomes (178,178,178). This reads
                // BrightColors3D, so it must come after that array is filled.
                BrightMonoChromes3D[i] = HSLToRGB(BrightColors3D[i].GetHue(), 0, BrightColors3D[i].GetBrightness());
            }
            for (int i = 0; i <= MaxMediaFLOColors; i++)
            {
                // Runs only to MaxMediaFLOColors because the dark arrays have no inactive slot.
                DarkMonoChromes[i] = HSLToRGB(DarkColors[i].GetHue(), 0, DarkColors[i].GetBrightness());
            }
        }

        /// <summary>
        /// Returns the color associated with the sample index
        /// </summary>
        /// <param name="burstIndex"></param>
        /// <returns></returns>
        public static Color GetColor(int burstIndex)
        {
            return GetColor(burstIndex, false);
        }

        /// <summary>
        /// Returns the color associated with the symbol agreement index.
        /// </summary>
        /// <param name="burstIndex"></param>
        /// <param name="isBorder"></param>
        /// <returns></returns>
        public static Color GetColor(int burstIndex, bool isBorder)
        {
            return GetColor(burstIndex, isBorder, ColorThemes.Type.Theme1);
        }

        /// <summary>
        /// Returns the color associated with the sample index.
        /// </summary>
        /// <param name="burstIndex"></param>
        /// <param name="theme"></param>
        /// <returns></returns>
        public static Color GetColor(int burstIndex, ColorThemes.Type theme)
        {
            return GetColor(burstIndex, false, theme);
        }

        /// <summary>
        /// Returns the color for the input colors theme direction, burst index and border flag
        /// </summary>
        /// <param name="burstIndex"></param>
        /// <param name="isBorder"></param>
        /// <param name="theme"></param>
        /// <returns></returns>
        public static Color GetColor(int burstIndex, bool isBorder, ColorThemes.Type theme)
        {
            // Stays Color.Empty for a theme value that no case below handles.
            Color color = Color.Empty;

            switch (theme)
            {
                // Themes 1 and 2 give the same colours, and so do themes 3 and 4, which use the
                // grey tables. In every theme the inactive index is tested first. The dark tables
                // hold only 201 entries, so indexing them with 201 would throw. Any other index
                // outside the table size throws IndexOutOfRangeException.
                case ColorThemes.Type.Theme1:
                    {
                        // this is for the notExportedColorIndex 
                        if (burstIndex == MediaFLOInactiveColorIndex)
                        {
                            color = Color.Red;
                        }
                        else if (isBorder)  // dark color
                        {
                            color = DarkColors[burstIndex];
                        }
                        else // bright color
                        {
                            color = BrightColors3D[burstIndex];
                        }
                        break;
                    }
                case ColorThemes.Type.Theme2:
                    {
                        if (burstIndex == MediaFLOInactiveColorIndex)
                        {
                            color = Color.Red;
                        }
                        else if (isBorder)  // dark color
                        {
                            color = DarkColors[burstIndex];
                        }
                        else // bright color
                        {
                            color = BrightColors3D[burstIndex];
                        }
                        break;
                    }
                case ColorThemes.Type.Theme3:
                    {
                        if (burstIndex == MediaFLOInactiveColorIndex)
                        {
                            color = Color.Red;
                        }
                        else if (isBorder)  // dark color
                        {
                            color = DarkMonoChromes[burstIndex];
                        }
                        else // bright color
                        {
                            color = BrightMonoChromes3D[burstIndex];
                        }
                        break;
                    }
                case ColorThemes.Type.Theme4:
                    {
                        if (burstIndex == MediaFLOInactiveColorIndex)
                        {
                            color = Color.Red;
                        }
                        else if (isBorder)  // dark color
                        {
                            color = DarkMonoChromes[burstIndex];
                        }
                        else // bright color
                        {
                            color = BrightMonoChromes3D[burstIndex];
                        }
                        break;
                    }
            }

            return color;
        }

        /// <summary>
        /// Builds one full-saturation colour for a burst index. It uses only static data, so the
        /// result depends only on its arguments.
        /// </summary>
        private Color CreateColor(int burstIndex, bool isBorder)
        {
            if (burstIndex == MediaFLOInactiveColorIndex)
            {
                return Color.Red;   // not exported don't shade 
            }

            // x holds luminance and y holds saturation.
            double x, y;

            // rowCount
            double numCols = Math.Sqrt(MaxMediaFLOColors);

            // hue
            double hue = ((((burstIndex - 1) / numCols) + (((burstIndex - 1) % numCols) * numCols)) / MaxMediaFLOColors) * 360;

            if (isBorder)
            {
                x = .3; // luminance
            }
            else
            {
                x = .7; // luminance
            }

            y = 1; // saturation

            // Example: index 1 with luminance 0.7 gives rm2 = 1.0 and rm1 = 0.4, so the colour is
            // (255,102,102).
            return HSLToRGB(hue, y, x);
        }

        #region HSL utilities

        /// <summary>
        /// Standard HSL to RGB conversion. Hue is in degrees; saturation and luminance run from 0
        /// to 1. Channels are truncated to int, not rounded.
        /// </summary>
        private static Color HSLToRGB(double hue, double saturation, double luminance)
        {
            int r = (int)(luminance * 255);
            int g = (int)(luminance * 255);
            int b = (int)(luminance * 255);

            // Zero saturation means grey, so the three channels set above stay equal.
            if (saturation != 0)    // not black or white
            {
                double rm1, rm2;
                if (luminance <= 0.5)
                {
                    rm2 = luminance + luminance * saturation;
                }
                else
                {
                    rm2 = luminance + saturation - luminance * saturation;
                }
                rm1 = 2 * luminance - rm2;

                // Red, green and blue sample the hue 120 degrees apart. ToRGB1 wraps any result
                // that falls outside 0 to 360.
                r = ToRGB1(rm1, rm2, hue + 120);

                g = ToRGB1(rm1, rm2, hue);

                b = ToRGB1(rm1, rm2, hue - 120);
            }

            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Maps one channel from its shifted hue. The hue is wrapped only once, so callers must
        /// pass a value between -360 and 720. A value of exactly 360 is not wrapped and falls
        /// through to rm1.
        /// </summary>
        private static int ToRGB1(double rm1, double rm2, double rh)
        {
            if (rh > 360)
            {
                rh -= 360;
            }
            else if (rh < 0)
            {
                rh += 360;
            }

            // Below 60 degrees the channel ramps up from rm1 to rm2. It stays at rm2 up to 180,
            // ramps back down until 240, and stays at rm1 beyond that.
            if (rh < 60)
            {
                rm1 = rm1 + (rm2 - rm1) * rh / 60;
            }
            else if (rh < 180)
            {
                rm1 = rm2;
            }
            else if (rh < 240)
            {
                rm1 = rm1 + (rm2 - rm1) * (240 - rh) / 60;
            }

            int rgb1 = (int)(rm1 * 255);

            return rgb1;
        }
        #endregion
    }
}
