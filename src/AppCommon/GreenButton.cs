/*
 * Paints a soft key as a vertical gradient chosen from the current theme, the enabled flag and the
 * key state, then draws its label texts over it. Each gradient uses five color stops. The Dark and
 * Agilent themes use greens, Light uses grays, and the mono themes paint the key white with a
 * drawn outline. ButtonStyle sets how many label texts are shown, and ConfigDrawTexts turns that
 * choice into the KeyTexts array and KeyStyle value. Setting ButtonStyle stores the value and
 * requests a repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.Types;

namespace Agilent.SA.AppCommon
{
    /// <summary>
    /// Soft key drawn as a green confirmation button.
    /// </summary>
    public class GreenButton : SoftKey
    {
        /// <summary>
        /// Holds designer components so Dispose can release them; InitializeComponent creates it
        /// empty.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Starts at OneLabel, matching the DefaultValue attribute, so the designer treats OneLabel
        /// as unchanged and does not serialize it.
        /// </summary>
        protected GreenButtonStyle _buttonStyle = GreenButtonStyle.OneLabel;

        /// <summary>
        /// Construct a new GreenButton using default label
        /// </summary>
        public GreenButton() : base()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Localizable(false) keeps the style out of per-culture resources, and Browsable(true)
        /// shows it in the designer's property grid.
        /// </summary>
        [Localizable(false)]
        [Browsable(true)]
        [DefaultValue(GreenButtonStyle.OneLabel)]
        public GreenButtonStyle ButtonStyle
        {
            get
            {
                return _buttonStyle;
            }
            set
            {
                // The store and the Invalidate run together inside the action passed to the base
                // UIAction, so the repaint is requested right after the new value is stored.
                UIAction(new Action(() =>
                    {
                        _buttonStyle = value;
                        Invalidate();
                    }));
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only when called from Dispose rather than from a
            // finalizer, as in the standard dispose pattern; the base class is disposed in both
            // cases.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// Paint
        /// </summary>
        /// <param name="e">paint event arguments</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Clearing first wipes the previous frame. Theme values and key states not handled in
            // the switch below draw nothing else, so they show just this background under the
            // text.
            e.Graphics.Clear(this.BackColor); 

            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            // The brush spans SoftKeyBase's height at angle 90, so blend position 0 is the top
            // edge and 1 the bottom. Setting InterpolationColors below replaces the brush's two
            // constructor colors.
            LinearGradientBrush brush = new LinearGradientBrush(
                new Rectangle(0, 0, SoftKeyBase.Width, SoftKeyBase.Height),
                Color.Black, Color.Black, 90);
            ColorBlend cblend = new ColorBlend();
            // The five stops give a 15% band at the top and another at the bottom for edge
            // shading. The middle, from 0.15 to 0.85, stays flat because those three stops share
            // one color in every blend below. On a 50-pixel-high key, the top band covers y 0 to
            // 7.5 and the bottom band y 42.5 to 50. Each Colors array must keep five entries to
            // match, or setting InterpolationColors throws.
            cblend.Positions = new float[] { 0, 0.15F, 0.7F, 0.85F, 1 };

            switch (_currentTheme)
            {
                // Dark and Agilent share the green blends.
                case Themes.Dark:
                case Themes.Agilent:
                    // In these themes a disabled key gets exactly the Normal blend: white at the
                    // top, green in the middle and dark green at the bottom.
                    if (!this.Enabled)
                    {
                        cblend.Colors = new Color[] { Color.White, Color.FromArgb(0,220,0), Color.FromArgb(0,220,0), Color.FromArgb(0,220,0), Color.FromArgb(0x33, 0x91, 0x33) };
                        brush.InterpolationColors = cblend;
                        e.Graphics.FillRegion(brush, this.Region);
                    }
                    else
                        switch (m_state)
                        {
                            // Outline fills with flat WhiteSmoke and uses no gradient.
                            case SoftKeyStates.Outline:
                                e.Graphics.FillRegion(Brushes.WhiteSmoke, this.Region);
                                break;
                            case SoftKeyStates.Normal:
                            case SoftKeyStates.MouseOver:       // same as normal for green button
                                cblend.Colors = new[] { Color.White, Color.FromArgb(0,220,0), Color.FromArgb(0,220,0), Color.FromArgb(0,220,0), Color.FromArgb(0x33, 0x91, 0x33) };
                                brush.InterpolationColors = cblend;
                                e.Graphics.FillRegion(brush, this.Region);
                                break;
                            // Pushed reverses the end colors, putting the dark green at the top
                            // and white at the bottom so the key looks pressed in.
                            case SoftKeyStates.Pushed:
                                cblend.Colors = new[] { Color.FromArgb(0x33, 0x91, 0x33), Color.FromArgb(0,220,0), Color.FromArgb(0,220,0), Color.FromArgb(0,220,0), Color.White };
                                brush.InterpolationColors = cblend;
                                e.Graphics.FillRegion(brush, this.Region);
                                break;
                            // Selected keeps the Normal edges but uses a pale green (192, 233,
                            // 192) in the middle.
                            case SoftKeyStates.Selected:
                                cblend.Colors = new[] { Color.White, Color.FromArgb(192,233,192), Color.FromArgb(192,233,192), Color.FromArgb(192,233,192), Color.FromArgb(0x33, 0x91, 0x33) };
                                brush.InterpolationColors = cblend;
                                e.Graphics.FillRegion(brush, this.Region);
                                break;
                        }
                    break;

                // Light swaps the greens for grays with black at the bottom edge. Pushed again
                // reverses the ends and uses a slightly lighter middle gray (215) than Normal
                // (202).
                case Themes.Light:
                    if (!this.Enabled)
                    {
                        cblend.Colors = new[] { Color.White, Color.FromArgb(202,202,202), Color.FromArgb(202,202,202), Color.FromArgb(202,202,202), Color.Black };
                        brush.InterpolationColors = cblend;
                        e.Graphics.FillRegion(brush, this.Region);
                    }
                    else
                        switch (m_state)
                        {
                            case SoftKeyStates.Outline:
                                e.Graphics.FillRegion(Brushes.WhiteSmoke, this.Region);
                                break;
                            case SoftKeyStates.Normal:
                            case SoftKeyStates.MouseOver:       // same as normal for green button
                                cblend.Colors = new[] { Color.White, Color.FromArgb(202,202,202), Color.FromArgb(202,202,202), Color.FromArgb(202,202,202), Color.Black };
                                brush.InterpolationColors = cblend;
                                e.Graphics.FillRegion(brush, this.Region);
                                break;
                            case SoftKeyStates.Pushed:
                                cblend.Colors = new[] { Color.Black, Color.FromArgb(215,215,215), Color.FromArgb(215,215,215), Color.FromArgb(215,215,215), Color.White };
                                brush.InterpolationColors = cblend;
                                e.Graphics.FillRegion(brush, this.Region);
                                break;
                            // Selected uses the lightest middle gray of the Light states (218),
                            // with the same edges as Normal.
                            case SoftKeyStates.Selected:
                                cblend.Colors = new[] { Color.White, Color.FromArgb(218,218,218), Color.FromArgb(218,218,218), Color.FromArgb(218,218,218), Color.Black };
                                brush.InterpolationColors = cblend;
                                e.Graphics.FillRegion(brush, this.Region);
                                break;
                        }
                    break;

                // The mono themes use no gradient: the key is filled white and outlined with the
                // shared 3-pixel DarkGrayPen. The pen is not disposed here because ColorManager
                // keeps it for other callers.
                case Themes.Mono:
                case Themes.MonoDark:
                case Themes.NoSatnIncident:
                    if (!this.Enabled)
                    {
                        using (var b = new SolidBrush(Color.White))
                        {
                            e.Graphics.FillRegion(b, this.Region);
                            Pen p = ColorManager.DarkGrayPen;
                            // The path from this.Path is disposed after drawing by the using
                            // block, while the pen is left alone.
                            using (GraphicsPath path = this.Path)
                                e.Graphics.DrawPath(p, path);
                        }
                    }
                    else
                        switch (m_state)
                        {
                            // Outline is the only mono state that differs: it is outlined with the
                            // thin black system pen instead of the dark gray one.
                            case SoftKeyStates.Outline:
                                e.Graphics.FillRegion(Brushes.White, this.Region);
                                using (GraphicsPath path = this.Path)
                                    e.Graphics.DrawPath(Pens.Black, path);
                                break;
                            case SoftKeyStates.Normal:
                            // All remaining mono states look the same for this key: a white fill
                            // with a dark gray outline.
                            case SoftKeyStates.MouseOver:       // same as normal for green button
                            case SoftKeyStates.Pushed:          // same as normal for green button
                            case SoftKeyStates.Selected:        // same as normal for green button
                                e.Graphics.FillRegion(Brushes.White, this.Region);
                                {
                                    Pen p = ColorManager.DarkGrayPen;
                                    using (GraphicsPath path = this.Path)
                                        e.Graphics.DrawPath(p, path);
                                }
                                break;
                        }
                    break;
            }

            // Text is drawn last so it sits on top of the fill and outline in every branch.
            DrawTexts(e.Graphics);
        }

        /// <summary>
        /// Runs the base configuration first, then overrides KeyTexts and Style from _buttonStyle.
        /// In each case, the number of texts equals the number of labels in the KeyStyle chosen.
        /// </summary>
        protected override void ConfigDrawTexts()
        {
            base.ConfigDrawTexts();

            // A _buttonStyle value not listed here leaves whatever the base call set.
            switch (_buttonStyle)
            {
                case GreenButtonStyle.OneLabel:
                    this.KeyTexts = new string[] { LabelText1 };
                    Style = KeyStyle.OneLabel;
                    break;
                case GreenButtonStyle.TwoLabel:
                    this.KeyTexts = new string[] { LabelText1, LabelText2 };
                    Style = KeyStyle.TwoLabels;
                    break;
                case GreenButtonStyle.ThreeLabel:
                    this.KeyTexts = new string[] { LabelText1, LabelText2, LabelText3 };
                    Style = KeyStyle.ThreeLabels;
                    break;
            }
        }
    }
}
