/*
 * Draws a 3-pixel frame in pure green. The control's Region is cut to a ring, so whatever lies
 * under the hollow middle stays visible. The ring is rebuilt whenever the size or parent changes,
 * and painting fills only that region with BackColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace Agilent.SA.Application.Controls
{
    public class Border : UserControl
    {
        /// <summary>
        /// Thickness of the frame in pixels; each edge of the inner rectangle is inset by this
        /// amount.
        /// </summary>
        const int _borderWidth = 3;

        private System.ComponentModel.Container components = null;

        public Border()
        {
            InitializeComponent();
            this.BackColor = Color.FromArgb(0, 255, 0);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// The region is rebuilt when the control gets a new parent.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            CreateRegion();
        }

        /// <summary>
        /// The region points use Width and Height, so every resize must rebuild it.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            CreateRegion();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // X11 windows under Mono ignore the Region, so the frame would hide the result it
            // surrounds: there it stays behind the result.
            if (Visible && Environment.OSVersion.Platform == PlatformID.Unix)
                SendToBack();
        }

        /// <summary>
        /// Skipping the background erase avoids flicker, because OnPaint fills the whole visible
        /// region itself.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // This prevents flickering
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(this.BackColor))
            {
                // The fill uses the Region that CreateRegion last set.
                e.Graphics.FillRegion(brush, this.Region);
            }
        }

        /// <summary>
        /// The outer and inner rectangles are traced as one figure. Under the path's default
        /// alternate fill mode, the inner rectangle becomes a hole. For a 100x50 control, the ring
        /// covers 0..100 by 0..50 minus 3..97 by 3..47.
        /// </summary>
        private void CreateRegion()
        {
            Point[] points = new Point[]
                {
                    new Point(0, 0),                        // outer border
                    new Point(0, this.Height),
                    new Point(this.Width, this.Height),
                    new Point(this.Width, 0),
                    new Point(0, 0),

                    new Point(_borderWidth, _borderWidth),            // inner border
                    new Point(_borderWidth, this.Height - _borderWidth),
                    new Point(this.Width - _borderWidth, this.Height - _borderWidth),
                    new Point(this.Width - _borderWidth, _borderWidth),
                    new Point(_borderWidth, _borderWidth)
                };

            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddLines(points);
                this.Region = new Region(path);
            }
        }
    }
}
