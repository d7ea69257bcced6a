using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.Graph
{
	/// <summary>
	/// Base of the metrics (numeric result) panels. It follows the instrument's display theme
	/// ("Themes" in the system data dictionary): on a change the Metrics...Color properties and
	/// brushes take the theme's colors, DoThemeChange runs and OnThemeChanged is raised, then the
	/// panel repaints. It draws the dirty (replay) marker over the panel through DrawDirtyMarker.
	/// </summary>
	public partial class MetricsDisplayBase : System.Windows.Forms.UserControl
	{
		/// <summary> Handler of OnThemeChanged </summary>
		public delegate void ThemeChangedHandler(object sender, EventArgs e);

		/// <summary> Raised after the panel took the colors of a new theme </summary>
		public event ThemeChangedHandler OnThemeChanged;

		/// <summary> The dirty (replay) marker, drawn while the results are not from the current settings </summary>
		protected SimpleTextDisplay m_dirtyMarker = new SimpleTextDisplay("*");
		/// <summary> Font of the dirty marker; made on first draw if null </summary>
		protected Font m_dirtyMarkerFont;

		private bool m_annotationOn = true;
		private bool m_lightTheme;
		private IUiThemeParameter m_themeParameter;

		public MetricsDisplayBase()
		{
			m_dirtyMarker.TextColor = Color.Yellow;
			m_dirtyMarker.Visible = false;
			BackColor = MetricsBackColor;
			ForeColor = MetricsTextColor;
		}

		/// <summary> Whether the results are shown; a change repaints </summary>
		public bool AnnotationOn
		{
			get { return m_annotationOn; }
			set
			{
				if (m_annotationOn == value)
					return;
				m_annotationOn = value;
				Invalidate(true);
			}
		}

		public SimpleTextDisplay DirtyMarker { get { return m_dirtyMarker; } }
		public Font DirtyMarkerFont { get { return m_dirtyMarkerFont; } set { m_dirtyMarkerFont = value; } }

		/// <summary>
		/// Runs the method on the UI thread without waiting (ControlsHelper.SafeBeginInvoke).
		/// </summary>
		public void SafeBeginInvoke(Delegate method)
		{
			Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, method);
		}

		#region Theme colors

		public Color MetricsBackColor { get { return m_lightTheme ? Color.White : Color.Black; } }
		public Color MetricsTextColor { get { return m_lightTheme ? Color.Black : Color.White; } }
		public Color MetricsWhiteColor { get { return m_lightTheme ? Color.Black : Color.White; } }
		public Color MetricsRedColor { get { return m_lightTheme ? Color.FromArgb(192, 0, 0) : Color.Red; } }
		public Color MetricsYellowColor { get { return m_lightTheme ? Color.FromArgb(160, 120, 0) : Color.Yellow; } }
		public Color MetricsAquaColor { get { return m_lightTheme ? Color.FromArgb(0, 110, 130) : Color.Aqua; } }
		public Color MetricsSelectColor { get { return m_lightTheme ? Color.FromArgb(200, 220, 255) : Color.FromArgb(0, 60, 120); } }
		public Brush WhiteBrush { get { return PenBrushFontFactory.GetSolidBrush(MetricsWhiteColor); } }
		public Brush RedBrush { get { return PenBrushFontFactory.GetSolidBrush(MetricsRedColor); } }

		#endregion

		#region Theme following

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (DesignMode)
				return;
			ISystemDataService service = InstrumentServiceProvider.GetService<ISystemDataService>();
			if (service == null)
				return;
			m_themeParameter = service.DataDictionary.SafeGet<IUiThemeParameter>("Themes");
			if (m_themeParameter == null)
				return;
			m_themeParameter.AfterValueChanged += ThemeParameter_AfterValueChanged;
			ApplyTheme(m_themeParameter.Value);
		}

		private void ThemeParameter_AfterValueChanged(object sender, EventArgs e)
		{
			Agilent.SA.Types.Themes theme = m_themeParameter.Value;
			if (IsHandleCreated)
				BeginInvoke(new MethodInvoker(delegate { ApplyTheme(theme); }));
		}

		/// <summary> Takes the colors of a theme: light ones (white, light, outdoors) give dark text on white </summary>
		private void ApplyTheme(Agilent.SA.Types.Themes theme)
		{
			string name = theme.ToString();
			m_lightTheme = name.IndexOf("White", StringComparison.OrdinalIgnoreCase) >= 0
				|| name.IndexOf("Light", StringComparison.OrdinalIgnoreCase) >= 0
				|| name.IndexOf("Outdoors", StringComparison.OrdinalIgnoreCase) >= 0;
			BackColor = MetricsBackColor;
			ForeColor = MetricsTextColor;
			DoThemeChange();
			if (OnThemeChanged != null)
				OnThemeChanged(this, EventArgs.Empty);
			Invalidate(true);
		}

		/// <summary> Runs after the panel took the colors of a new theme </summary>
		protected virtual void DoThemeChange()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && m_themeParameter != null)
			{
				m_themeParameter.AfterValueChanged -= ThemeParameter_AfterValueChanged;
				m_themeParameter = null;
			}
			base.Dispose(disposing);
		}

		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			DrawDirtyMarker(e);
		}

		/// <summary> Draws the dirty marker, if visible, near the top right corner </summary>
		protected virtual void DrawDirtyMarker(PaintEventArgs e)
		{
			if (!m_dirtyMarker.Visible)
				return;
			if (m_dirtyMarkerFont == null)
				m_dirtyMarkerFont = PenBrushFontFactory.GetFont("Arial", 30);
			m_dirtyMarker.X = (int)(Width * 0.9);
			m_dirtyMarker.Y = 10;
			m_dirtyMarker.DrawString(e.Graphics, m_dirtyMarkerFont, true);
		}
	}
}
