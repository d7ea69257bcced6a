/*
 * Draws an owner-painted status bar with four panels: a "MSG" label, the message text, a "STATUS"
 * label and the status text. Message-line and status-line events from the message service go to
 * ShowMessage and ShowStatus, which shorten the text and write it to panels 2 and 4 on the UI
 * thread. OnPaint lays the panels out left to right and draws each one through OnDrawItem. When
 * VolumeVisible is set, a progress bar is shown in place of panel 4 instead. Services, events and
 * icons are set up in OnCreateControl, and a theme parameter from system data chooses the colours.
 */
using System.CodeDom.Compiler;

namespace Agilent.SA.IACUI
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Reflection;
	using System.Text;
	using Agilent.SA.Graph.DrawEngine;
	using Agilent.SA.InstInterfaces;
	using Agilent.SA.Types;
	using Keysight.SA.Data;
	using Agilent.SA.Utils;
	using Xsa.InstConfiguration;
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for StatusBar.
	/// </summary>
	public class SystemStatusBar : StatusBar
	{
		#region fields
		/// <summary>
		/// Created in InitializeComponent and disposed in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.Container	components;
		private StatusBarPanel					m_statusBarPanel1;
		private StatusBarPanel					m_statusBarPanel2;
		private StatusBarPanel					m_statusBarPanel3;
		private StatusBarPanel					m_statusBarPanel4;
		/// <summary>
		/// A child control placed over panel 4's rectangle while the volume bar is visible, and
		/// hidden otherwise.
		/// </summary>
		private ProgressBar						_progressBar;
		/// <summary>
		/// The constructor sets this to Normal. Outline makes OnDrawItem fill every panel white
		/// with a black border, whatever the theme.
		/// </summary>
		private StatusBarState					_barState;
		/// <summary>
		/// The default is 75, and the constructor may replace it from the registry. ShowMessage
		/// uses it both as the builder's capacity and as its maximum capacity.
		/// </summary>
		private int 							StatusBarMessageLengthLimit = 75;
		/// <summary>
		/// Read by OnDrawItem to pick the icon for panel 2; _statusType does the same for panel 4.
		/// </summary>
		private StatusEntryType					_messsageType;
		private StatusEntryType					_statusType;
		/// <summary>
		/// These two fields hold the prepared text. The queued UI delegates read them when they
		/// run, not when they are queued.
		/// </summary>
		private string							m_statusMsg = "";
		private string							m_message = "";
		private bool							_volumeBarVisible;
		private bool							_muteVisible;
		private IUiThemeParameter				_themeParam;
		private Types.Themes					_displayTheme;
		private Image							_infoImage;
		private Image 							_errorImage;
		private Image 							_warningImage;
		private Image 							_speakerMuted;
		private IMessageService					m_ims;
		private ISystemDataService				m_isd;
		#endregion fields

		public enum StatusBarState
		{
			Normal = 0,
			Outline = 1,
		}

		#region constructors

		/// <summary>
		/// constructor
		/// </summary>
		public SystemStatusBar()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// With user paint and double buffering, OnPaint does all of the drawing.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			_progressBar = new ProgressBar();

			_progressBar.Minimum = 0;
			// This 0–65535 range holds until SetVolumeRange replaces it.
			_progressBar.Maximum = 65535;
			_progressBar.Hide();
			Controls.Add(_progressBar);

			_barState = StatusBarState.Normal;

			// StatusBarMessageLengthLimit is optional, if not found the variable initialization value of 75 will be used.
			RegHelper.TryGetKeyValue<int>(RegistryKeys.UISysReg, "StatusBarMessageLengthLimit", out StatusBarMessageLengthLimit, StatusBarMessageLengthLimit);
		}

		#endregion constructors

		#region properties

		public bool VolumeVisible
		{
			set
			{
				_volumeBarVisible = value;
				// The repaint is needed because OnPaint decides whether to show the progress bar
				// or draw panel 4.
				Invalidate();
			}
		}

		public void SetVolumeRange(int min, int max)
		{
			_progressBar.Minimum = min;
			_progressBar.Maximum = max;
		}

		public int Volume
		{
			set
			{
				// The value goes straight to the ProgressBar, which throws
				// ArgumentOutOfRangeException if it falls outside the Minimum–Maximum range.
				_progressBar.Value = value;
			}
		}

		public bool Mute
		{
			set
			{
				_muteVisible = value;
				Invalidate();
			}
		}

		#endregion properties

		#region methods

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private delegate void MessageDelegate(string msg);

		/// <summary>
		/// Drops everything from the last " - " onward, but keeps a ";" segment that comes after
		/// it. For example, "Cal busy - step 2" becomes "Cal busy", and "A - b;c" becomes "A" +
		/// ";c" = "A;c".
		/// </summary>
		public void ShowStatus(StatusEntryType entryType, string msg)
		{
			_statusType = entryType;

			int index = msg.LastIndexOf(" - ");
			if (index != -1)
			{
				int sindex = msg.LastIndexOf(";");
				if ((sindex != -1) && (sindex > index))
				{
					// Unlike the branch below, this result is not trimmed.
					m_statusMsg = msg.Substring(0, index) + msg.Substring(sindex);
				}
				else
				{
					m_statusMsg = msg.Substring(0, index).Trim();
				}
			}
			else
			{
				m_statusMsg = msg;
			}

			// The panel text is set on the UI thread. Because the delegate reads m_statusMsg when
			// it runs, the newest text wins if calls overlap.
			MethodInvoker gui = delegate
			{
				m_statusBarPanel4.Text = m_statusMsg;
				this.Invalidate();
			};
			ControlsHelper.SafeBeginInvoke(this, gui);
		}
	
		/// <summary>
		/// Loads the info, error, warning and speaker-muted icons from embedded resources. It is
		/// called only from OnCreateControl at run time, so the images stay null in the designer.
		/// </summary>
		private void LoadImages()
		{
			Assembly myAssembly = Assembly.GetExecutingAssembly();

			//Load information icon
			System.IO.Stream myStream = myAssembly.GetManifestResourceStream("FrameworkPresentation.Images.info.png");
			_infoImage = new Bitmap(myStream);

			//Load error icon
			myStream = myAssembly.GetManifestResourceStream("FrameworkPresentation.Images.error.png");
			_errorImage = new Bitmap(myStream);

			//Load warning icon
			myStream = myAssembly.GetManifestResourceStream("FrameworkPresentation.Images.warning.png");
			_warningImage = new Bitmap(myStream);

			//Load speaker muted icon
			myStream = myAssembly.GetManifestResourceStream("FrameworkPresentation.Images.speaker muted.png");
			_speakerMuted = new Bitmap(myStream);

		}

		public void ShowMessage(StatusEntryType entryType, string msg)
		{
			_messsageType = entryType;
			
			// Capacity and maximum are both the limit. A truncated result is at most (limit - 3) +
			// 3 characters, and a short message is at most the limit, so both fit.
			StringBuilder sb = new StringBuilder(StatusBarMessageLengthLimit, StatusBarMessageLengthLimit);

			int index = -999; // flag for short message
			// With a limit of 75 and a 100-character message, the code searches the first 72
			// characters for the last space. If that space is at 60, the result is 60 characters +
			// "..." = 63. With no space at all, it is 72 + "..." = 75.
			if (msg.Length > StatusBarMessageLengthLimit)
			{
				// We have a long message, truncate on a word boundary, or at StatusBarMessageLengthLimit if no space found.
				index = msg.Substring(0, StatusBarMessageLengthLimit - 3).LastIndexOf(' ');
				if (index == -1)
				{
					index = StatusBarMessageLengthLimit - 3;
				}
			}
		
			if (index != -999) // using the flag to make sure if the strings are empty, we also don't ship down another command to Display, which could reduce performance.
			{
				sb.Append(msg, 0, index);
				sb.Append("...");
			}
			else
			{
				sb.Append(msg);
			}

			m_message = sb.ToString();

			MethodInvoker gui = delegate {
				m_statusBarPanel2.Text = m_message;
				this.Invalidate();
			};
			ControlsHelper.SafeBeginInvoke(this, gui);
		}


		public void OnMessageLineChanged(object sender, EventArgs e)
		{
			// Expects MessageLineEventArgs. Any other argument type gives null here, and the next
			// line then fails.
			MessageLineEventArgs messageEvent = e as MessageLineEventArgs;
			ShowMessage(messageEvent.m_type, messageEvent.m_messageStr);
		}

		public void OnStatusLineChanged(object sender, EventArgs e)
		{
			StatusLineEventArgs messageEvent = e as StatusLineEventArgs;
			ShowStatus(messageEvent.m_type, messageEvent.m_statusStr);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The panel order matters: OnPaint and OnDrawItem treat panels 1 and 3 as labels and
		/// panels 2 and 4 as text.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

			this.Width = 1022;
			this.Height = 30;

			m_statusBarPanel1 = new StatusBarPanel();
			m_statusBarPanel2 = new StatusBarPanel();
			m_statusBarPanel3 = new StatusBarPanel();
			m_statusBarPanel4 = new StatusBarPanel();

			this.Panels.AddRange(new StatusBarPanel[] { this.m_statusBarPanel1,
														this.m_statusBarPanel2,
														this.m_statusBarPanel3,
														this.m_statusBarPanel4});

			m_statusBarPanel1.Text = "MSG";
			m_statusBarPanel3.Text = "STATUS";
		}
		#endregion

		protected override void OnCreateControl()
		{
			base.OnCreateControl ();
			// The height is set back to 30 here after base creation.
			this.Height = 30;
			if(!DesignMode)
			{
				// Services, events and icons are only set up at run time, never in the designer.
				// OnDrawItem skips the item highlights while m_ims is null.
				m_ims = InstrumentServiceProvider.GetService<IMessageService>();

				m_isd = InstrumentServiceProvider.GetService<ISystemDataService>();

				ConnectEvents();
				LoadImages();
			}
		}

	    /// <summary>
	    /// Called from OnCreateControl. Calling it twice would subscribe every handler twice. The
	    /// theme is read once here so that the first paint uses the current theme.
	    /// </summary>
	    public void ConnectEvents()
		{
			if(m_ims != null)
			{
				m_ims.MessageLineChanged += OnMessageLineChanged;
				m_ims.StatusLineChanged += OnStatusLineChanged;
			}
			if(m_isd != null)
			{
				_themeParam = m_isd.DataDictionary.SafeGet<IUiThemeParameter>("Themes");
				_themeParam.AfterValueChanged += OnThemeValueChanged;
				_displayTheme = _themeParam.Value;
			}
		}

		/// <summary>
		/// Checks _themeParam rather than m_isd, because ConnectEvents sets _themeParam only when
		/// m_isd was found.
		/// </summary>
		public void DisconnectEvents()
		{
			if(m_ims != null)
			{
				m_ims.MessageLineChanged -= OnMessageLineChanged;
				m_ims.StatusLineChanged -= OnStatusLineChanged;
			}
			if(_themeParam != null)
			{
				_themeParam.AfterValueChanged -= OnThemeValueChanged;
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged (e);
			
			try
			{
				// The null checks matter because InitializeComponent sets Width before the panels
				// exist, which raises this event early.
				if(Width > 0 && m_statusBarPanel2 != null && m_statusBarPanel4 != null && m_statusBarPanel3 != null && m_statusBarPanel1 != null)
				{
					m_statusBarPanel1.Width = 30;
					m_statusBarPanel3.Width = 48;
					// At a width of 1022, panel 2 is (int)(0.6055 × 1022) = 618. Then p = 30 + 618
					// + 48 = 696, and panel 4 gets 1022 − 696 = 326 if that exceeds its MinWidth.
					m_statusBarPanel2.Width = (int)(0.6055 * Width);

					// The location of the box between middle and right
					int p = m_statusBarPanel1.Width + m_statusBarPanel2.Width + m_statusBarPanel3.Width;
					
					// make sure that we won't get ArgumentOutOfRangeException
					if(Width > p && (Width - p) > m_statusBarPanel4.MinWidth)
					{
						m_statusBarPanel4.Width = Width - p;
					}
				}
			}
			catch(ArgumentOutOfRangeException)
			{
				
			}
		}

		/// <summary>
		/// Each panel is drawn at x, the sum of the widths of the panels before it. The text panels
		/// use the 12-point font and the labels the 8-point font. Both fonts are created and
		/// disposed on every paint.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			Font fSmals = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
			Font fNormal = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);

			int x = 0;
			OnDrawItem(new StatusBarDrawItemEventArgs(e.Graphics, fNormal, new Rectangle(x, 0, m_statusBarPanel1.Width, Height - 1), 1, DrawItemState.Default, m_statusBarPanel1));
			x += m_statusBarPanel1.Width;
			OnDrawItem(new StatusBarDrawItemEventArgs(e.Graphics, fSmals, new Rectangle(x, 0, m_statusBarPanel2.Width, Height - 1), 1, DrawItemState.Default, m_statusBarPanel2));
			x += m_statusBarPanel2.Width;
			OnDrawItem(new StatusBarDrawItemEventArgs(e.Graphics, fNormal, new Rectangle(x, 0, m_statusBarPanel3.Width, Height - 1), 1, DrawItemState.Default, m_statusBarPanel3));
			x += m_statusBarPanel3.Width;
			// When the volume bar is visible, panel 4 is not drawn at all. The progress bar covers
			// its rectangle, and any theme not listed in the switch keeps the bar's previous
			// colours.
			if(!_volumeBarVisible)
			{
				_progressBar.Hide();
				OnDrawItem(new StatusBarDrawItemEventArgs(e.Graphics, fSmals, new Rectangle(x, 0, m_statusBarPanel4.Width, Height - 1), 1, DrawItemState.Default, m_statusBarPanel4));
			}
			else
			{
				switch (_displayTheme)
				{
					case Types.Themes.Default:
					case Types.Themes.Scopes:
					case Types.Themes.Android:
					case Types.Themes.Win8:
						_progressBar.BackColor = Color.FromArgb(203, 203, 203);
						_progressBar.ForeColor = Color.FromArgb(0, 255, 0);
						break;
					case Types.Themes.Classic:
						_progressBar.BackColor = Color.FromArgb(203, 203, 203);
						_progressBar.ForeColor = Color.Gray;
						break;
					case Types.Themes.Academic:
						_progressBar.BackColor = Color.White;
						_progressBar.ForeColor = Color.Gray;
						break;
				}
				
				_progressBar.Location = new Point(x, 0);
				_progressBar.Size = new Size(m_statusBarPanel4.Width, Height - 1);
				_progressBar.Show();
			}

			fSmals.Dispose();
			fNormal.Dispose();
		}

		/// <summary>
		/// For each panel, this builds a gradient brush, changes its centre colour for label panels
		/// that have pending items, and fills the panel by theme and bar state. It then picks an
		/// icon and draws the icon and text.
		/// </summary>
		protected override void OnDrawItem(StatusBarDrawItemEventArgs sbdevent)
		{
			base.OnDrawItem(sbdevent);

			StringFormat format = new StringFormat();

			format.LineAlignment = StringAlignment.Center;
			format.FormatFlags = StringFormatFlags.NoWrap;

			StatusBarPanel panel = sbdevent.Panel;
			if (panel.Alignment == HorizontalAlignment.Center)
				format.Alignment = StringAlignment.Center;
			else if (panel.Alignment == HorizontalAlignment.Left)
				format.Alignment = StringAlignment.Near;
			else
				format.Alignment = StringAlignment.Far;

			GraphicsPath path = new GraphicsPath();
			path.AddRectangle(sbdevent.Bounds);
			PathGradientBrush pthGrBrush = new PathGradientBrush(path);			
			pthGrBrush.CenterColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
			pthGrBrush.SurroundColors = new Color[] {Color.FromArgb(0x18, 0x18, 0x18)};
			pthGrBrush.FocusScales = new PointF(1f, 0.7f);

			// The "MSG" label is highlighted only while the message service reports message-line
			// items, and only if the service was found.
			if(panel == m_statusBarPanel1 && m_ims != null && m_ims.GetMessageLineItemCount() > 0)
			{
				switch (_displayTheme)
				{
					case Types.Themes.Default:
					case Types.Themes.Scopes:
					case Types.Themes.Android:
					case Types.Themes.Win8:
						pthGrBrush.CenterColor = Color.FromArgb(0xff, 0xc0, 0x00);
						break;
					case Types.Themes.Classic:
					case Types.Themes.Academic:
						pthGrBrush.CenterColor = Color.FromArgb(203, 203, 203);
						break;
				}
			}

			if(panel == m_statusBarPanel3 && m_ims != null && m_ims.GetStatusLineItemCount() > 0)
			{
				switch (_displayTheme)
				{
					case Types.Themes.Default:
					case Types.Themes.Scopes:
					case Types.Themes.Android:
					case Types.Themes.Win8:
						pthGrBrush.CenterColor = Color.FromArgb(0xff, 0xc0, 0x00);
						break;
					case Types.Themes.Classic:
					case Types.Themes.Academic:
						pthGrBrush.CenterColor = Color.FromArgb(203, 203, 203);
						break;
				}
			}

			Graphics gphDraw = sbdevent.Graphics;
			gphDraw.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			Pen pen = SystemPens.ControlDark;
			Brush brush = SystemBrushes.ControlText;

			// The Default, Classic and Android themes use the gradient fill, while Scopes, Win8
			// and Academic use plain white. A theme outside these lists gets no background or
			// border.
			if (_barState == StatusBarState.Normal)
			{
				switch (_displayTheme)
				{
					case Types.Themes.Default:
					case Types.Themes.Classic:
					case Types.Themes.Android:
						gphDraw.FillRectangle(pthGrBrush, sbdevent.Bounds);
						gphDraw.DrawRectangle(pen, sbdevent.Bounds);
						break;
					case Types.Themes.Scopes:
					case Types.Themes.Win8:
					case Types.Themes.Academic:
						gphDraw.FillRectangle(Brushes.White, sbdevent.Bounds);
						gphDraw.DrawRectangle(pen, sbdevent.Bounds);
						break;
				}
			}
			else 
			{
				gphDraw.FillRectangle(Brushes.White, sbdevent.Bounds);
				gphDraw.DrawRectangle(Pens.Black, sbdevent.Bounds);
			}

			Image img=null;
			// In panel 2, Info shows the info icon, Error shows the error icon, and any other type
			// shows the warning icon. In panel 4, an Info status gets no icon.
			if(panel == m_statusBarPanel2 && panel.Text.Length != 0)
			{
				if(_messsageType == StatusEntryType.Info)
				{
					img = _infoImage;
				}
				else if(_messsageType == StatusEntryType.Error)
				{
					img = _errorImage;
				}
				else
				{
					img = _warningImage;
				}
			}
			else if(panel == m_statusBarPanel4 && panel.Text.Length != 0)
			{
				if(_statusType == StatusEntryType.Error)
				{
					img = _errorImage;
				}
				else if(_statusType == StatusEntryType.Warning)
				{
					img = _warningImage;
				}
				else
				{
					img= null;
				}
			}

			// The mute icon is right-aligned inside panel 2 and vertically centred, in the same
			// way as the entry icon.
			if (_muteVisible && _speakerMuted != null && panel == m_statusBarPanel2)
			{
				int y = sbdevent.Bounds.Top + (sbdevent.Bounds.Height / 2) - (_speakerMuted.Height / 2);
				gphDraw.DrawImage(_speakerMuted, new Rectangle(sbdevent.Bounds.Right - _speakerMuted.Width, y, _speakerMuted.Width, _speakerMuted.Height), 0, 0, _speakerMuted.Width, _speakerMuted.Height, GraphicsUnit.Pixel);
			}

			// Label panels, empty panels and panels with text but no icon (e.g. an Info status)
			// draw text only.
			if (panel == m_statusBarPanel1 || panel == m_statusBarPanel3 || panel.Text.Length == 0 || img == null)
			{
				gphDraw.DrawString(panel.Text, sbdevent.Font, brush, sbdevent.Bounds, format);
			}
			else if (img != null && panel.Text.Length != 0)
			{
				// Vertical centring: with a top of 0, a height of 29 and a 16-pixel icon, y = 0 +
				// 14 − 8 = 6.
				int y = sbdevent.Bounds.Top + (sbdevent.Bounds.Height / 2) - (img.Height / 2);
				gphDraw.DrawImage(img, new Rectangle(sbdevent.Bounds.Left + 2, y, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
				// if we have to draw the mute speaker, take up horizontal space for it
				// in the case of a long message we need to account for mute speaker
				if (_muteVisible)
				{
					// The text starts one pixel after the icon. When muted, its width is reduced
					// by the speaker icon's width so long text stops short of that icon.
					gphDraw.DrawString(panel.Text, sbdevent.Font, brush, new RectangleF(sbdevent.Bounds.Left + img.Width + 1, 0, sbdevent.Bounds.Width - _speakerMuted.Width - 1, sbdevent.Bounds.Height), format);
				}
				else
				{
					gphDraw.DrawString(panel.Text, sbdevent.Font, brush, new RectangleF(sbdevent.Bounds.Left + img.Width + 1, 0, sbdevent.Bounds.Width, sbdevent.Bounds.Height), format);
				}
			}

			path.Dispose();
			format.Dispose();
			pthGrBrush.Dispose();
		}

		/// <summary>
		/// The theme can change off the UI thread, so the update is marshalled. Update forces the
		/// repaint to happen right away rather than waiting.
		/// </summary>
		private void OnThemeValueChanged(object sender, EventArgs e)
		{

			MethodInvoker gui = delegate {
				_displayTheme = _themeParam.Value;
				Invalidate();
				Update();
			};
			ControlsHelper.SafeBeginInvoke(this, gui);
		}
		#endregion methods
	}
}
