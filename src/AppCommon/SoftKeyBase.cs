using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using Agilent.SA.Utils;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.AppCommon
{
	/// <summary>
	/// This class contains all the necessary code to draw a 
	/// Vista/Venus based softkey.
	/// It deals with all the mouse events.
	/// </summary>
	public class SoftKeyBase : Button
	{
		/// <summary>Container all the controls</summary>
		private System.ComponentModel.Container components;
        protected SoftKeyPosition m_keyPosition;
        protected SoftKeyStates m_state;
        protected SoftKeyStates m_previousState;
        protected bool m_selectedState;
        private Rectangle m_bounds;

        protected bool m_isDefault;

        private DialogResult m_dialogResult;
        private SoftKeyShape _keyShape = SoftKeyShape.Rectangular;

        private ContentAlignment m_alignment = ContentAlignment.MiddleRight;
        private object m_data = "";
        /// <summary>
        /// -1 means no help context has been assigned.
        /// </summary>
        private int m_helpContext = -1;

        //size
        //   1 row  x 1 col
        private const int m_buttonWidth = 153;
        private const int m_buttonHeight = 81;

        protected string _disabledMessage = "";
        protected Keysight.Ccl.Api.ScpiStatusNumber _statusNumber;

        private static System.Drawing.SolidBrush blackBrush;
        private static System.Drawing.SolidBrush grayBrush;

		private DateTime clickTime = DateTime.Now;

		private const int _labelOffset = 3;
		private const int _arrowOffset = 12;
		
		private bool _isOneOfN;
		
		/// <summary>
		/// Default Constructor.  Sets up the bounds and styles.
		/// </summary>
		public SoftKeyBase()
		{
            try
            {
                // Set up drawing style and bounds
				
                SetStyle(ControlStyles.DoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                SetStyle(ControlStyles.StandardDoubleClick, false);
                SetStyle(ControlStyles.Selectable, true);

                ResizeRedraw = true;

                m_bounds = new Rectangle(0, 0, m_buttonWidth, m_buttonHeight);
            }
            catch {
                // The catch only rethrows, so construction failures still reach the caller.
                throw;
            }

            // Reading Handle creates the window now, so Invalidate and posted UI work have a
            // handle even before the key is shown.
            IntPtr h = Handle;     // Force HWND creation
		}
        #region layout
        /// <summary>
        /// Gets the specified width.
        /// </summary>
        /// <returns>The width in pixels</returns>
        [Description ("Width is Fixed.")]
        [Category ("Layout")]
        [Browsable (true)]
        public static int Width
        {
            get
            {
                return m_buttonWidth;
            }
        }

        /// <summary>
        /// Gets the specified height.
        /// </summary>
        /// <returns>The Height in pixels</returns>
        [Description ("Height is Fixed.")]
        [Category ("Layout")]
        [Browsable (true)]
        public static int Height
        {
            get
            {
                return m_buttonHeight;
            }
        }

        protected override System.Drawing.Size DefaultSize
        {
            // The designer and new instances start at the fixed 153 x 81 key size.
            get { return new System.Drawing.Size(m_buttonWidth, m_buttonHeight); }
        }
        #endregion layout

        /// <summary>
        /// Gets or sets the position of this key on the softkey panel.
        /// </summary>
        /// <value>value from SoftKeyPosition</value>
        [DefaultValue (SoftKeyPosition.Position1)]
        [Description ("Specifies the nth position of this key, on the softkey panel,")]
        [Category ("Layout")]
        public SoftKeyPosition Position 
        {
            get
            {
                return m_keyPosition;
            }
            set 
            {
                m_keyPosition = value;
            }
        }


        /// <summary>
        /// SoftKey objects can be built with different text alignments.
        /// Specify this alignment at designtime
        /// </summary>
        [Category ("Alignment")]
        [Description ("Specifies the alignment of text.")]
        public ContentAlignment TextAlignment
        {
            get
            {
                return m_alignment;
            }
            set
            {
                m_alignment = value;
				DoInvalidate();
            }
        }

		[Localizable (false)]
		[Browsable (true)]
        public int HelpContext
		{
            get { return m_helpContext; }
            set { m_helpContext = value; }
        }

		[Browsable (false)]
		public void SetDisabledMessage (Keysight.Ccl.Api.ScpiStatusNumber sn, string msg) 
		{
			_disabledMessage = msg;
			_statusNumber = sn;
		}

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
				DoInvalidate();
            }
        }

		//
		// Get the appropriate graphics path for the whole key
		//

		protected GraphicsPath Path 
		{
			get
			{
				int w = m_buttonWidth;
				int h = m_buttonHeight;
				// Each corner is an arc in a 20 x 20 box, giving a radius of 10; straight edges
				// run between the arc ends, for example from x = 10 to x = 143 along the top of a
				// 153-wide key.
				int d = 10;		// diameter of arcs
				int arc = 20;	// 2 * d

				GraphicsPath path = new GraphicsPath ();

				if (_keyShape == SoftKeyShape.Round)
				{
				
					path.AddArc (0, 0, arc, arc, 180, 90);
					path.AddLine (d, 0, w - d, 0);
					path.AddArc (w - arc, 0, arc, arc, 270, 90);
					path.AddLine (w, d, w, h - d);

					path.AddArc (w - arc, h - arc, arc, arc, 0, 90);
					path.AddLine (w - d, h, d, h);
					path.AddArc (0, h - arc, arc, arc, 90, 90);
					path.AddLine (0, h - d, 0, d);
				}
				else
				{
					// rectangle
					path.AddRectangle (new Rectangle (0, 0, m_buttonWidth, m_buttonHeight));
				}

				return path;
			}
		} // Path

        //
        // Get the appropriate font and brush
        // Must be applied after the graphics is created or these will fail.
        //

        /// <summary>
        /// Gets the text brush.
        /// </summary>
        /// <value>The text brush.</value>
        [Browsable(false)]
        protected System.Drawing.SolidBrush TextBrush
        {
            get 
            {
                // Both brushes are static, built once on first use and shared by all keys.
                if (blackBrush == null)
                {
                    blackBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                }
                if (grayBrush == null)
                {
                    grayBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(195, 195, 195));
                }

                // A disabled key gets the light gray brush, whatever its state.
                if (!this.Enabled)
                {
                    return grayBrush;
                }
                else
                {
                    return blackBrush;
                }
            }
        } // TextBrush

        /// <summary>
        /// Gets the font used for labels.
        /// </summary>
        /// <value>The font.</value>
        [Browsable(false)]
		protected System.Drawing.Font LabelFont
		{
			get { return FontManager.ButtonLabelFont;}
		} 
		
		/// <summary>
		/// Gets the font used for superscripts. Note that this has to be positioned somewhere in caller
		/// </summary>
		protected System.Drawing.Font LabelSuperscriptFont
		{
			get { return FontManager.ButtonLabelSuperscriptFont;}
		} 

        /// <summary>
        /// Gets the regular font.
        /// </summary>
        /// <value>The regular font.</value>
        [Browsable(false)]
		protected System.Drawing.Font RegularFont   
        {
			get { return FontManager.ButtonRegularFont;}
		}
		
		
		/// <summary>
		/// Gets the font used for superscripts. Note that this has to be positioned somewhere in caller
		/// </summary>
		protected System.Drawing.Font RegularSuperscriptFont
		{
			get { return FontManager.ButtonRegularSuperscriptFont;}
		} 

        /// <summary>
        /// Gets the regular underlined font.
        /// </summary>
        /// <value>The regular underlined font.</value>
        [Browsable(false)]
        protected System.Drawing.Font RegularUnderlineFont
        {
			get { return FontManager.ButtonRegularUnderlineFont;}
		}

		/// <summary>
		/// Gets the label Rt.
		/// </summary>
		/// <value>The label Rt.</value>
		[Browsable(false)]
		protected static int LabelRt
		{
			get
			{
				// With a 153-pixel key this is 150, the right edge that labels line up against.
				return SoftKeyBase.Width - _labelOffset;
			}
		}
		
		/// <summary>
		/// Gets the label offset value
		/// </summary>
		/// <value>The label offset.</value>
		[Browsable(false)]
		public static int LabelOffset
		{
			get
			{
				return _labelOffset;
			}
		}
		
		/// <summary>
		/// Gets the arrow offset value
		/// </summary>
		/// <value>The arrow offset.</value>
		[Browsable(false)]
		public static int ArrowOffset
		{
			get
			{
				return _arrowOffset;
			}
		}

        [Browsable(false)]
        public static int BranchOffset
        {
            // 153 - 12 - 3 = 138, the x where the branch arrow starts.
            get { return SoftKeyBase.Width - _arrowOffset - _labelOffset; }
        }
        [Browsable(false)]
		internal bool IsOneOfN
		{
			get
			{
				return _isOneOfN;
			}
			set
			{
				if (_isOneOfN != value)
				{
					_isOneOfN = value;

					// The text & arrow colors change, so 
					//  update now.
					Invalidate ();
				}
			}
		}
		
        [Browsable(false)]
        public virtual SoftKeyStates KeyState
        {
            set
            {
                // Setting the same state again does not restart the press timing or repaint.
                if (m_state != value)
                {
                    m_state = value;
                    if (value == SoftKeyStates.Pushed)
                    {
                        // The push time starts the 200 ms minimum pushed look that OnClick keeps.
                        clickTime = DateTime.Now;
                    }
					DoInvalidate ();
                }
            }
            get
            {
                return m_state;
            }
        }

        private Timer timer;
		private void UnpressKey(object sender, EventArgs e)
        {
            KeyState = SoftKeyStates.Normal;
            if (timer != null)
            {
                timer.Stop();
            }
            timer = null;
        }

        [Browsable(false)]
        public virtual bool SelectedKeyState
        {
            set
            {
                // Changing the selected flag does not repaint; it only takes effect on the next
                // press.
                if (m_selectedState != value)
                {
                    m_selectedState = value;
                }
            }
            get
            {
                return m_selectedState;
            }
        }


        /// <summary>
        /// disabled complete
        /// </summary>
        [DefaultValue("")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string Hint
        {
            // Writes are thrown away and reads always give an empty string.
            get { return string.Empty; }
            set { }
        }

        /// <summary>
        /// Gets or sets the button data.
        /// </summary>
        /// <value>The button data.</value>
        [DefaultValue("")]
        [Browsable(false)]
        public object ButtonData
        {
            set { m_data = value; }
            get { return m_data; }
        }

        /// <summary>
        /// Gets or sets the context info.
        /// </summary>
        /// <value>The context info.</value>
		public virtual SoftPanelActivationInfo BranchContextInfo { get; set; }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Button"></see> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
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

        /// <summary>
        /// Executes an action on the UI thread as defined by the UI synchronization context service.
        /// </summary>
        /// <param name="action">The action to execute on the UI thread.</param>
        protected void UIAction(System.Action action)
        {
            // A disposed key is skipped so no invalidate is queued against a destroyed handle.
            if (this.IsDisposed) return;

            System.Threading.SynchronizationContext uiSyncContext = InstrumentServiceProvider.GetService<System.Threading.SynchronizationContext>();
            System.Threading.SynchronizationContext curSyncContext = System.Threading.SynchronizationContext.Current;
            // Work coming from any context other than the UI one is posted, so it runs later and
            // the caller does not wait; on the UI context it runs at once.
            if (uiSyncContext != curSyncContext)
            {
                try
                {
                    System.Threading.SendOrPostCallback uiDelegate = obj => action();
                    uiSyncContext.Post(uiDelegate, null);
                }
                catch (InvalidOperationException e)
                {
                    AssertUtil.DebugAssert("SoftKeyBase.UIAction: " + action.ToString(), false,
                        e.GetType().ToString(),
                        string.Format("SoftKey Name=[{0}], Text=[{1}], Thread Name=[{2}]", Name, Text, System.Threading.Thread.CurrentThread.Name), e);
                }
            }
            else
            {
                action();
            }
        }

		protected void DoInvalidate () 
		{
			UIAction (delegate {Invalidate();});
		}

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Right and middle buttons are ignored entirely, including base handling.
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left) return;

            if (m_bounds.Contains(e.X, e.Y))
			{
				// An outlined key never takes the pushed look or focus, but it is still
				// invalidated and base handling still runs.
				if (KeyState != SoftKeyStates.Outline)	// can't press an outlined button
				{
					KeyState = SoftKeyStates.Pushed;
					this.Focus();
				}
            }
			this.Invalidate(m_bounds);
			base.OnMouseDown(e);
			// A selected key overrides the pushed look straight away, so it keeps showing as
			// selected while pressed.
			if (m_selectedState) 
			{
				KeyState = SoftKeyStates.Selected;
			}
        }

		/// <summary>
		/// Same press sequence as OnMouseDown, for presses that come without a mouse event.
		/// </summary>
		internal void PressDown ()
		{
			if (KeyState != SoftKeyStates.Outline)	// can't press an outlined button
			{
				KeyState = SoftKeyStates.Pushed;
				this.Focus();
			}
			this.Invalidate(m_bounds);
			if (m_selectedState) 
			{
				KeyState = SoftKeyStates.Selected;
			}
		}

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Release always returns to Normal, even for an outlined or selected key, until those
            // states are set again.
            KeyState = SoftKeyStates.Normal;
			this.Invalidate(m_bounds);
			base.OnMouseUp(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            this.Invalidate(m_bounds);
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            this.Invalidate(m_bounds);
            base.OnLeave(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // finish the press down if possible
            if (m_state == SoftKeyStates.Pushed)
            {
                double elapsedMs = (DateTime.Now - clickTime).TotalMilliseconds;

                // Only an ImmediateActionButton is held in the pushed look; any other key, or a
                // press older than 200 ms, is released at once.
                if (elapsedMs > 200 || !(this is ImmediateActionButton))
                {
                    KeyState = SoftKeyStates.Normal;
                }
                else
                {
                    // wait for a lazy app to release
                    timer = new Timer();
                    // The timer fires once after the remainder of the 200 ms window, so a press
                    // held for 50 ms stays drawn as pushed for another 150 ms before UnpressKey
                    // returns it to Normal and drops the timer.
                    timer.Interval = 200 - (int)elapsedMs;
                    timer.Tick += new System.EventHandler(this.UnpressKey);
                    timer.Start();
                }
            }

            // The form's DialogResult is set from the DialogResult property, not from
            // m_dialogResult, which this class compares with None but never assigns.
            if (m_dialogResult != DialogResult.None)
            {
                Form form = this.FindForm();
                form.DialogResult = this.DialogResult;
            }

			// While help mode is on, a click only shows context help for this key: the Click event
			// does not fire and no branch is taken.
			if (AppHelpProvider.State)
			{
				AppHelpProvider.Show (this);
				return;
			}
			else
			{
				base.OnClick (e);	// fire events for designated listeners
			}

			// support optional branching without the need to define an additional handler
			if (BranchContextInfo != null)
			{
				BranchPanel (BranchContextInfo);
			}
        }

		/// <summary>
		/// Branches to the context specified, or returns to the previous
		/// context if requested by the info
		/// </summary>
		/// <param name="info"></param>
		protected virtual void BranchPanel (SoftPanelActivationInfo info)
		{
			// Branching only works when the key sits directly on a SoftPanel whose ParentControl
			// is a SoftPanelContainer; otherwise nothing happens.
			SoftPanel panel = this.Parent as SoftPanel;
			if (panel != null)
			{
				SoftPanelContainer softpanel = panel.ParentControl as SoftPanelContainer;
				if (softpanel != null)
				{
					// ReturnToPrevious is checked by reference before anything else, so that one
					// value steps back to the previous context instead of being set as a new one.
					if (info == SoftPanelInfo.ReturnToPrevious)
					{
						softpanel.Previous ();
					}
					else
					{
						softpanel.SetContext (info, true);
					}
				}
			}
		}

        protected override void OnKeyDown(KeyEventArgs ke)
        {
            base.OnKeyDown (ke);
        }

        protected override void OnKeyUp(KeyEventArgs ke)
        {
            base.OnKeyUp (ke);
        }

        /// <summary>
        /// Processes the mnemonic.
        /// </summary>
        /// <param name="charCode">Character to process.</param>
        /// <returns></returns>
        protected override bool ProcessMnemonic(char charCode)
		{
			// An ampersand-marked letter in the label clicks the key, so it goes through the same
			// OnClick path as a mouse click.
			if (IsMnemonic (charCode, this.Text)) 
			{
				this.PerformClick ();
				return true;
			}
			else
			{
				return base.ProcessMnemonic (charCode);
			}
		}

        protected override void OnSizeChanged(EventArgs e)
        {
            // The bounds stay at the fixed key size whatever size is requested, so the hit area
            // and region never follow a resize.
            m_bounds = new Rectangle(0, 0, m_buttonWidth, m_buttonHeight);
            // The region is rebuilt through OnParentChanged, which does nothing while there is no
            // parent.
            this.OnParentChanged (e);
            base.OnSizeChanged(e);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            // No region is made without a parent.
            if (Parent == null) return; // control is getting cleaned up before the parent and is tied to a parent that is no longer in charge
            this.CreateRegion();
            base.OnParentChanged(e);
        }

        protected virtual void CreateRegion()
        {
			GraphicsPath path = Path;

			// The Region clips the control to the outline, so the corners of a round key are not
			// drawn and do not take clicks.
			Region = new System.Drawing.Region (path);
			// The Region keeps its own copy of the outline, so the path can be disposed here.
			path.Dispose ();
        }
    }
}
