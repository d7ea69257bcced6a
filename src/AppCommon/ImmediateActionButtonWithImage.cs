/*
 * An immediate-action soft key that paints an optional bitmap on top of the base key drawing. The
 * bitmap is centred vertically and centred horizontally on one fifth of the key's width. Both
 * constructors seed a 32x32 placement. Each paint that has an image recomputes the size and
 * position from the bitmap, overwriting whatever the placement properties held.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.AppCommon
{
    public class ImmediateActionButtonWithImage : ImmediateActionButton
    {
        private System.ComponentModel.Container components;

        public ImmediateActionButtonWithImage(System.ComponentModel.IContainer container) 
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();

            IconWidth=32;
            IconHeight = 32;
            // Integer division sets the position; with SoftKeyBase.Width 100 and Height 60,
            // IconXPos = 100/5 - 32/2 = 4 and IconYPos = 60/2 - 32/2 = 14.
            IconXPos = SoftKeyBase.Width/5 - IconWidth/2;
            IconYPos = SoftKeyBase.Height/2 - IconHeight/2;
        }
        public ImmediateActionButtonWithImage()
        {
            InitializeComponent();

            IconWidth=32;
            IconHeight = 32;
            IconXPos = SoftKeyBase.Width/5 - IconWidth/2;
            IconYPos = SoftKeyBase.Height/2 - IconHeight/2;
        }
        public Bitmap IconImage { get; set; }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
                components.Dispose();
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public int IconXPos { get; set; }

        public int IconYPos { get; set; }

        public int IconWidth { get; set; }


        public int IconHeight { get; set; }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint (e);

            if(IconImage != null )
            {
                // Configure the Icon Location and Size here
                IconWidth = IconImage.Width;
                IconHeight = IconImage.Height;
                // Uses the bitmap's own size, so a 50-pixel-wide image on a 100-wide key gives 20
                // - 25 = -5, and the image starts left of the key's edge.
                IconXPos = SoftKeyBase.Width/5 - IconWidth/2;
                IconYPos = SoftKeyBase.Height/2 - IconHeight/2;

                // Draw the Icon here
                e.Graphics.DrawImage(IconImage, IconXPos, IconYPos, IconWidth, IconHeight);
            }
        }
    }
}
