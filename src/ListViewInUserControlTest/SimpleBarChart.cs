using System;
using System.Drawing;
using System.Windows.Forms;

namespace ListViewInUserControlTest
{
    public partial class SimpleBarChart : UserControl
    {
        /// <summary>
        /// With the field defaults the chart shows a 0 to 100 scale in 5 steps, a bar at 50 and a
        /// limit line at 80.
        /// </summary>
        public SimpleBarChart()
        {
            InitializeComponent();
        }

        //Member variables
        private float _minScale;                          //The minimum value to show in the chart
        private float _maxScale                 = 100.0f; //The maximum value to show in the chart
        private int _steps                      = 5;      //The number of step points
        private float _currentValue             = 50;     //The value to show in the chart
        private float _upperLimitValue          = 80;     //The value of the upper limit line
        private string _unit                    = "Unit"; //The unit string of values
        private Color _barColor                 = Color.FromArgb(0x66, 0xFF, 0x66); //The bar color
        private string _banner                  = String.Empty;

        //Properties
        [System.ComponentModel.Description("gets and sets the maximum value the bar chart can show.")]
        public float MaxScale
        {
            get { return _maxScale; }
            set
            {
                // Setters repaint only when the value changes. MinScale and MaxScale are not
                // checked against each other here. OnPaint throws if MaxScale is not greater than
                // MinScale, so both must agree by the next paint.
                if (_maxScale != value)
                {
                    _maxScale = value;
                    Invalidate(false);
                }
            }
        }

        [System.ComponentModel.Description("gets and sets the minimum value the bar chart can show.")]
        public float MinScale
        {
            get { return _minScale; }
            set
            {
                if (_minScale != value)
                {
                    _minScale = value;
                    Invalidate(false);
                }
            }
        }

        [System.ComponentModel.Description("gets and sets the number of steps between the minimum and maximum values.")]
        public int Steps
        {
            get { return _steps; }
            set
            {
                // Must be positive because OnPaint divides by the step count to place the ticks
                // and labels.
                if (value <= 0)
                {
                    throw new ArgumentOutOfRangeException("SimpleBarChart.Steps", "Zero or negative value (" + value + ") was given. It must be positive.");
                }
            
                if (_steps != value)
                {
                    _steps = value;
                    Invalidate(false);
                }
            }
        }

        [System.ComponentModel.Description("gets and sets the current value to show in the bar chart.")]
        public float CurrentValue
        {
            get { return _currentValue; }
            set
            {
                // Not clamped here; DrawBar limits the bar to the range between MinScale and
                // MaxScale.
                if (_currentValue != value)
                {
                    _currentValue = value;
                    Invalidate(false);
                }
            }
        }

        [System.ComponentModel.Description("gets and sets the upper limit that appears as a virtical line.")]
        public float UpperLimitValue
        {
            get { return _upperLimitValue; }
            set
            {
                // A value outside the scale is kept, but DrawLimitLine then draws no line.
                if (_upperLimitValue != value)
                {
                    _upperLimitValue = value;
                    Invalidate(false);
                }
            }
        }

        [System.ComponentModel.Description("gets and sets the unit string for values.")]
        public string Unit
        {
            get { return _unit; }
            set
            {
                string oldValue = _unit;
                _unit = value;

                if (_unit != oldValue)
                {
                    Invalidate(false);
                }
            }
        }

        [System.ComponentModel.Description("gets and sets the color for the bar.")]
        public Color BarColor
        {
            get { return _barColor; }
            set
            {
                Color oldValue = _barColor;
                _barColor = value;

                if (_barColor != oldValue)
                {
                    Invalidate(false);
                }
            }
        }
        
        [System.ComponentModel.Description("gets and sets the banner to overwrap the graph.")]
        public string Banner
        {
            get { return _banner; }
            set
            {
                string oldValue = _banner;
                _banner = value;

                if (_banner != oldValue)
                {
                    Invalidate(false);
                }
            }
        }

        //Overridden methods from UserControl
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;

            //Constant variables for haedaer drawing
            int left = 5; //left margin
            int top = 1;  //Top margin
            // Labels sit at the top margin and the tick marks start just below them. With text 13
            // px high, topRuler is 15, top2 is 16 and headerHeight is 16 + 6 + 5 = 27.
            int topRuler = (int)g.MeasureString(_maxScale.ToString(), Font).Height + 2; //Top margin for header ruler
            int top2 = top + topRuler;
            int rulerLength = 6; //length of vertical bar of header ruler

            int headerHeight = top2 + rulerLength + 5; //The header height. 5 pixel for headerString

            //Constant variables for graph drawing
            int height = Height - headerHeight - top; //heitht of the garph area
            int stringPanelWidth = 5; //how far the steps string is shifted to the left
            // Width kept free at the right for the unit text and for the last label, which is
            // drawn 5 px left of its tick.
            int stringPanelHeight = (int)Math.Max(g.MeasureString(_unit, Font).Width, g.MeasureString(_maxScale.ToString(), Font).Width - stringPanelWidth);
            // Example: a 690 px wide control with 30 px reserved leaves 690 - 10 - 30 = 650 px for
            // the bar.
            int width = Width - 2 * left - stringPanelHeight; //width of the garph area
            
            //Drawing window for the bar
            Rectangle barArea = new Rectangle(left, headerHeight, width, height);

            //Drawing scale on the top 
            using (Pen rulerPen = new Pen(SystemColors.ControlDark, 1f))
            {
                // The inclusive loop draws Steps + 1 ticks. A 0 to 100 scale in 5 steps over 650
                // px puts labels 0, 20, ..., 100 at x = 5, 135, ..., 655.
                for (int i = 0; i <= _steps; i++)
                {
                    // Labels use default float formatting, so uneven steps print long decimals (0
                    // to 100 in 3 steps shows 33.33333).
                    float value = _minScale + (_maxScale - _minScale) * ((float)i / (float)_steps);
                    float x = left + width * ((float)i / (float)_steps);

                    //Draw string above ruler
                    g.DrawString(value.ToString(), Font, Brushes.Black, x - stringPanelWidth, top);

                    //Draw ruler
                    g.DrawLine(rulerPen, x, top2, x, top2 + rulerLength);
                }
            }


            // Unit of _currentValue
            g.DrawString(_unit, Font, Brushes.Black, Width - left - stringPanelHeight, top2);

            // Runs after the header is drawn. It guards the divisions by (_maxScale - _minScale)
            // in DrawBar and DrawLimitLine, which would otherwise give infinite or NaN positions.
            if (_maxScale <= _minScale)
            {
                throw new InvalidOperationException("SimpleBarChart.OnPaint(): _maxScale (" + _maxScale + ") must be larger than _minScale (" + _minScale + ")");
            }

            // Order matters: the limit line is drawn over the bar, and the banner goes last,
            // centred on the returned bar length.
            float barLength = DrawBar(g, _currentValue, _barColor, barArea);
            DrawLimitLine(g, _upperLimitValue, barArea);
            DrawBanner(g, _banner, barArea, barLength);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Layout depends on Width and Height, and a UserControl does not repaint its whole
            // area on resize by default.
            Invalidate(false);
        }

        //Member functions
        private void DrawLimitLine(Graphics g, float upperLimit, Rectangle barArea)
        {
            // Limits exactly at MinScale or MaxScale are still drawn, on the edges of the bar
            // area.
            if (upperLimit < _minScale || upperLimit > _maxScale) return;

            // Example: a limit of 80 on 0 to 100 over 650 px lies 520 px right of the bar area's
            // left edge.
            float upperLimitLinePos = ((float)barArea.Width) * (upperLimit- _minScale) / (_maxScale - _minScale);
            PointF upperLimitLinePoint1 = new PointF(barArea.X + upperLimitLinePos, barArea.Y);
            PointF upperLimitLinePoint2 = new PointF(barArea.X + upperLimitLinePos, barArea.Y + barArea.Height);

            //Drawing the limit line
            using (Pen pen = new Pen(SystemColors.ControlDark, 1f))
            {
                g.DrawLine(pen, upperLimitLinePoint1, upperLimitLinePoint2);
            }
        }
        private float DrawBar(Graphics g, float val, Color clr, Rectangle barArea) // Draw the bar with the gradation color
        {
            #region Draw bar

            // With no room to draw, length 0 is returned, so the banner starts at the left edge.
            if (barArea.Width <= 0 || barArea.Height <= 0)
            {
                return 0;
            }

            #region Calculate bar length
            // Values below MinScale give no bar and values above MaxScale give a full bar.
            // Example: 50 on 0 to 100 over 650 px gives 325 px.
            float barLength = ((float)barArea.Width) * (val - _minScale) / (_maxScale - _minScale);
            barLength = (float)Math.Min(Math.Max(0, barLength), barArea.Width);
            #endregion

            #region Draw brush color gradation
            // The bar is split vertically. The top 10% fades from the light system colour to the
            // bar colour, the middle 80% is flat, and the bottom 10% fades to the dark system
            // colour. The 90 degree angle makes the gradients vertical, so the brush width of 100
            // has no effect.
            Color Color_1 = SystemColors.ControlLightLight;
            Color Color_2 = clr;
            Color Color_3 = SystemColors.ControlDark;

            // Upepr Brush
            System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new RectangleF(0, barArea.Y - 1, 100, barArea.Height * 0.1f + 2),
                Color_1, Color_2, 90);
            // Each brush rectangle starts 1 px above its strip and is 2 px taller. This keeps the
            // strip inside one gradient period, so its edge rows do not wrap to the opposite
            // colour.
            g.FillRectangle(brush, barArea.X, barArea.Y, barLength, barArea.Height * 0.1f);

            // Middle Brush
            brush.LinearColors = new Color[] { Color_2, Color_2 };
            // Reusing the brush with two equal colours gives a flat fill.
            g.FillRectangle(brush, barArea.X, barArea.Y + barArea.Height * 0.1f, barLength, barArea.Height * 0.8f);
            brush.Dispose();

            // Bottom Brush
            brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new RectangleF(0, barArea.Y + barArea.Height * 0.9f - 1, 100, barArea.Height * 0.1f + 2),
                Color_2, Color_3, 90);
            g.FillRectangle(brush, barArea.X, barArea.Y + barArea.Height * 0.9f, barLength, barArea.Height * 0.1f);
            brush.Dispose();

            #endregion

            return barLength;

            #endregion
        }
        private void DrawBanner(Graphics g, string s, Rectangle barArea, float barLength)
        {
            //Calculate the position to start drawing the banner string
            SizeF strSize = g.MeasureString(s, this.Font);
            // The banner is centred over the filled part, not the whole area. If it is wider than
            // the bar it starts at the left edge. Example: 60 px of text over a 325 px bar starts
            // 132.5 px in.
            float x = barArea.Left + Math.Max((barLength - strSize.Width) / 2f, 0);
            float y = barArea.Top + Math.Max((barArea.Height - strSize.Height) / 2f, 0);

            #region White or Black color for banner
            
            //Luminance of _barColor
            double lum = (299 * _barColor.R + 587 * _barColor.G + 114 * _barColor.B) / 1000d;

            //Luminance of White
            double distWhite = 255d; 

            //Luminance of Black
            double distBlack = 0d;

            //Calculate distance from Luminance to White
            double distLumWhite = Math.Abs(lum - distWhite);

            //Calculate distance from Luminance to Black
            double distLumBlack = Math.Abs(lum - distBlack);

            // The text colour comes from the bar colour's weighted luminance: white below 127.5,
            // otherwise black. The default bar colour (0x66, 0xFF, 0x66) gives 191.8, so the
            // banner is black.
            Brush chosenColor;

            //If Black is nearer to Luminance than White, make chosenColor white
            if(distLumWhite > distLumBlack)
            {
                chosenColor = Brushes.White;
            }

            //Else, make chosenColor black
            else
            {
                chosenColor = Brushes.Black;
            }

            #endregion

            //Put the string
            g.DrawString(s, this.Font, chosenColor, x, y);
        }


        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SimpleBarChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SimpleBarChart";
            this.Size = new System.Drawing.Size(690, 74);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
