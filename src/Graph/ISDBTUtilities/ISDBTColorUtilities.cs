using System;
using System.Drawing;

namespace Agilent.SA.Graph.ISDBTUtilities
{
    /// <summary>
    /// colors for ISDBT burst displys
    /// </summary>
    public class ISDBTColorUtilities
    {
        /// <summary>
        /// Maximum VSA potential color indexes
        /// </summary>
        public const int MaxISDBTColors = 200;
        /// <summary>
        /// Inactive index, always set to red
        /// </summary>
        public const int ISDBTInactiveColorIndex = 201; // Always use red
        /// <summary>
        /// Max colors plus inactive plus index 0.
        /// </summary>
        public const int MaxNumberOfAllColors = MaxISDBTColors + 2;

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
        public static readonly Color[] DarkColors = new Color[MaxNumberOfAllColors];
        
        /// <summary>
        /// Monochrome colors used for borders
        /// </summary>
        public static readonly Color[] DarkMonoChromes = new Color[MaxNumberOfAllColors];

        /// <summary>
        /// Constructor.
        /// </summary>
        public ISDBTColorUtilities()
        {
            // create color list
            for (int i = 0; i <= MaxISDBTColors; i++)
            {
                BrightColors3D[i] = CreateColor(i, false);
                BrightColorsFlat[i] = CreateColor(i, false);
                DarkColors[i] = CreateColor(i, true);
            }

            // set index ISDBTInactiveColorIndex to cover any error 
            // messages, wild data etc.
            BrightColors3D[ISDBTInactiveColorIndex] = Color.Red;
            BrightColorsFlat[ISDBTInactiveColorIndex] = Color.Red;

            // create monochorme color lists
            for (int i = 0; i < MaxNumberOfAllColors; i++)
            {
                BrightMonoChromes3D[i] = HSLToRGB(BrightColors3D[i].GetHue(), 0, BrightColors3D[i].GetBrightness());
            }
            for (int i = 0; i <= MaxISDBTColors; i++)
            {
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
            Color color = Color.Empty;

            switch (theme)
            {
                case ColorThemes.Type.Theme1:
                    {
                        // this is for the notExportedColorIndex 
                        if (burstIndex == ISDBTInactiveColorIndex)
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
                        if (burstIndex == ISDBTInactiveColorIndex)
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
                        if (burstIndex == ISDBTInactiveColorIndex)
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
                        if (burstIndex == ISDBTInactiveColorIndex)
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

        private Color CreateColor(int burstIndex, bool isBorder)
        {
            if (burstIndex == ISDBTInactiveColorIndex)
            {
                return Color.Red;   // not exported don't shade 
            }

            double x, y;

            // rowCount
            double numCols = Math.Sqrt(MaxISDBTColors);

            // hue
            double hue = ((((burstIndex - 1) / numCols) + (((burstIndex - 1) % numCols) * numCols)) / MaxISDBTColors) * 360;

            if (isBorder)
            {
                x = .3; // luminance
            }
            else
            {
                x = .7; // luminance
            }

            y = 1; // saturation

            return HSLToRGB(hue, y, x);
        }

        #region HSL utilities

        private static Color HSLToRGB(double hue, double saturation, double luminance)
        {
            int r = (int)(luminance * 255);
            int g = (int)(luminance * 255);
            int b = (int)(luminance * 255);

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

                r = ToRGB1(rm1, rm2, hue + 120);

                g = ToRGB1(rm1, rm2, hue);

                b = ToRGB1(rm1, rm2, hue - 120);
            }

            return Color.FromArgb(r, g, b);
        }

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
