/*
 * A fixed-width menu panel control that paints a theme-dependent background, a centered title,
 * separator lines and boxes around one-of-N key groups, and keeps its softkey children on seven
 * fixed slots chosen by each key's Position. It tracks which ActiveFunctionButton is selected and
 * keeps an ActiveFunctionControl's SelectedObject in step with that button's data parameter. When
 * that control reports InputComplete, the parent SoftPanelContainer steps back to the previous
 * menu. The theme is read from the system data dictionary once the control is created, and later
 * theme changes are applied on the UI thread. Adding and removing keys and repaint requests are
 * routed through SafeBeginInvoke rather than run inline.
 */
namespace Agilent.SA.AppCommon
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Agilent.SA.SystemInternal;
	using Agilent.SA.Utils;

	#region SOFTPANEL CLASS

	/// <summary>
	/// Softkeys are ordinary child controls; the panel finds them by scanning Controls and matching
	/// Position, so several keys may share one slot with only the visible one counting for most
	/// lookups.
	/// </summary>
	public class SoftPanel : System.Windows.Forms.UserControl
		{
		#region GLOBAL VARIABLES

			/// <summary>
			/// Pens shared by every panel, created lazily by DrawOneOfN the first time a theme
			/// needs one; each has a width of 3.
			/// </summary>
			static private System.Drawing.Pen       _colorLinePen;
            static private System.Drawing.Pen       _monoLinePen;
            static private System.Drawing.Pen       _blackLinePen;

			private SoftPanelType                   m_panelType;

			/// <summary>
			/// Drawn by DrawTitle in the band from y 10 to y 31 across the full width.
			/// </summary>
			private string                          m_title;
			protected ActiveFunctionControl         m_activeFunctionCtl;
			private ActiveFunctionButton			m_currentActiveFunction;

			private SoftPanelStates                 _panelState;

			/// <summary>
			/// Subscribed in OnCreateControl and unsubscribed in Dispose; stays null in design mode
			/// or when no theme parameter is found.
			/// </summary>
			private Keysight.SA.Data.IUiThemeParameter              _themeParameter; 
			/// <summary>
			/// Holds the enum default until OnCreateControl reads the parameter, then each theme
			/// change updates it on the UI thread.
			/// </summary>
			private Agilent.SA.Types.Themes         _currentTheme;

			/// <summary>
			/// Reapplied in the constructor and on every parent change, so external width changes
			/// do not survive reparenting.
			/// </summary>
			private int                             m_panelWidth = 156;

			/// <summary>
			/// Keyed by SoftKeyPosition; only the keys are read when drawing, and Hashtable.Add
			/// throws ArgumentException if the same position is added twice.
			/// </summary>
			private Hashtable                       _separators;
			/// <summary>
			/// Indicates the maximum number of buttons that can be placed on the menu
			/// </summary>
			protected const int                      MaxButtons = 7;

			/// <summary>
			/// One slot per softkey, indexed by (int)SoftKeyPosition; the y values step by 95
			/// pixels from 40 to 610, and a position whose integer value is 7 or more has no slot.
			/// </summary>
			static private Point[]                  _positions = new Point[] { new Point(1,40), new Point(1,135), new Point(1,230), new Point(1,325), new Point(1,420), new Point(1,515), new Point(1,610) };

			private System.ComponentModel.Container  components			= null;
			protected Agilent.SA.InstInterfaces.IDataDictionary        m_data;

			/// <summary>
			/// Each element is one group of softkeys that DrawOneOfN boxes; the setter of
			/// OneOfNButtonList appends to it.
			/// </summary>
			protected System.Collections.ArrayList     m_oneOfNButtonLists	= new ArrayList();

			/// <summary>
			/// -1 means no panel-wide help context; GetHelpContext falls back to this value when a
			/// key has none of its own.
			/// </summary>
			private int                             m_helpContext			= -1;

            /// <summary>
            /// Built once in the static constructor and used by DrawTitle for every panel.
            /// </summary>
            private static System.Drawing.StringFormat _stringFormat;

            private System.Windows.Forms.UserControl _parentControl;

		#endregion

		#region INITIALIZATION & DISPOSE

			static SoftPanel()
			{
            	// A new StringFormat is copied from the typographic format inside a using block,
            	// so the shared instance is modified and the source is disposed.
            	using (System.Drawing.StringFormat genericTypographic = System.Drawing.StringFormat.GenericTypographic)
            	{
                _stringFormat = new System.Drawing.StringFormat(genericTypographic);
            	}
				// Trailing spaces count when measuring, and centered alignment places the title in
				// the middle of the title rectangle.
				_stringFormat.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                _stringFormat.Alignment = System.Drawing.StringAlignment.Center;
			}


			/// <summary>
			/// Sets the fixed width, default title and background, then switches to fully
			/// user-drawn, double-buffered painting.
			/// </summary>
			public SoftPanel()
			{
				this.Width = m_panelWidth;

				m_title = "Menu Title";
                this.BackColor = System.Drawing.Color.FromArgb(83, 111, 111);		// background color

				_panelState = SoftPanelStates.Normal;
				_separators = new System.Collections.Hashtable();

				// With UserPaint and AllPaintingInWmPaint, all drawing happens in the paint pass,
				// and DoubleBuffer keeps the gradient redraw from flickering; UpdateStyles applies
				// the new styles to the existing control.
				SetStyle(System.Windows.Forms.ControlStyles.UserPaint |
					System.Windows.Forms.ControlStyles.AllPaintingInWmPaint |
					System.Windows.Forms.ControlStyles.DoubleBuffer, true);

				UpdateStyles();
				}

			/// <summary>
			/// Runs the default constructor first, so width, title and styles are set before the
			/// data dictionary is stored.
			/// </summary>
			public SoftPanel(Agilent.SA.InstInterfaces.IDataDictionary data) : this()
				{
				m_data = data;
				}

			/// <summary>
			/// The current theme of the instrument
			/// </summary>
			protected Agilent.SA.Types.Themes CurrentTheme
			{
				get { return _currentTheme; }
			}
            #endregion

		#region EVENTS

		/// <summary>
		/// Raised by SetActive, SetInActive, SetActivePrevious and SetInActivePrevious
		/// respectively; the two current-context events pass false to ActiveContextEventArgs and
		/// the two previous-context events pass true.
		/// </summary>
		public event System.EventHandler ActiveContext;
		public event System.EventHandler InActiveContext;
		public event System.EventHandler ActivePreviousContext;
		public event System.EventHandler InActivePreviousContext;

		/// <summary>
		/// A public delegate field rather than an event; OnPaint invokes it before any panel
		/// drawing so a handler can prepare the Graphics first.
		/// </summary>
		public System.Windows.Forms.PaintEventHandler PaintSetup;
		
		#endregion

		#region PROPERTIES

			/// <summary>
			/// The type of panel found in SoftPanelContainer
			/// </summary>
			[
			Localizable(false),
			Browsable(false),
			DefaultValue(SoftPanelType.Default)
			]
			public SoftPanelType PanelType
				{
				get {return m_panelType;}
				set {m_panelType = value;}
				}

			/// <summary>
			/// User assigned, generic help contect ID
			/// </summary>
			[
			Localizable(false),
			Browsable(true)
			]
			public int HelpContext
				{
				get{return m_helpContext;}

				set{m_helpContext = value;}
				}

			/// <summary>
			/// Title of the softpanel
			/// </summary>
			[
			Localizable(true),
			DefaultValue("Menu Title"),
			RefreshProperties(RefreshProperties.Repaint)
			]
			public string Title
				{
				get { return m_title; }
				set 
					{ 
					m_title = value;
					DoInvalidate();
					}
				}

			/// <summary>
			/// Parent of the menu
			/// </summary>
			public SoftPanelContainer MenuPanel
				{
				// A direct cast: it returns null when ParentControl is null and throws
				// InvalidCastException when ParentControl is a UserControl of another type.
				get {return (SoftPanelContainer)ParentControl;}
				}

			/// <summary>
			/// Application's active function control
			/// </summary>
			public virtual ActiveFunctionControl ActiveFunction
			{
				get
				{
					return m_activeFunctionCtl;
				}
				// Unhooks InputComplete from the old control and hooks the new one. Each
				// ActiveFunctionButton child has its Click handler removed and re-added, so
				// repeated assignments leave exactly one subscription, and the currently selected
				// button pushes its parameter into the new control.
				set
				{
					if (m_activeFunctionCtl != null)
					{
						m_activeFunctionCtl.InputComplete -= OnActiveFunctionInputComplete;
					}
					m_activeFunctionCtl = value;
					if (m_activeFunctionCtl != null)
					{
						for (int i = 0; i < Controls.Count; i++)
						{
							try
							{
								ActiveFunctionButton button = Controls[i] as ActiveFunctionButton;

								if (button != null) 
								{
									if (button == m_currentActiveFunction)
									{
										m_activeFunctionCtl.SelectedObject = button.SelectedDataParameter;
									}
									button.Click -= OnButtonClick;
									button.Click += OnButtonClick;
								}
							}
							catch (Exception ex)
							{
                                Agilent.SA.SystemInternal.MessageLogger.Instance.PublishException("SoftPanel::ActiveFunction", ex);
							}
						}
						
						m_activeFunctionCtl.InputComplete += OnActiveFunctionInputComplete;
					}
				}
			}

			/// <summary>
			/// Sets/gets softpanel state
			/// </summary>
			[
			Localizable(false),
			DefaultValue(SoftPanelStates.Normal),
			RefreshProperties(RefreshProperties.Repaint)
			]
			public SoftPanelStates PanelState
				{
				get { return _panelState; }
				// Any assignment, even of the same state, queues a repaint through DoInvalidate.
				set 
					{
					_panelState = value;
					DoInvalidate();					
					}
				}

			/// <summary>
			/// Get the softkey button at a speicific position on the panel. Note none visible softkeys will be ignored.
			/// </summary>
			public virtual SoftKeyBase this[SoftKeyPosition position]
				{
				// Only a visible key is returned; hidden keys at the position give null.
				get { return GetSoftkeyBtn(position); }
				// The add is posted through SafeBeginInvoke, so reading the indexer right after
				// setting it may not yet return the new key.
				set { AddSoftkeyBtn(value, position); }
				}

			/// <summary>
			/// Is the active function area visible
			/// </summary>
			public bool ActiveFunctionVisible
				{
				// Defaults to true when the panel has no ParentControl or the parent is not a
				// SoftPanelContainer; otherwise it reports the container's setting.
				get
					{
					bool rval = true;
					if (ParentControl != null)  
						{
						SoftPanelContainer parent = ParentControl as SoftPanelContainer;
						if (parent != null)  
                            rval = parent.ActiveFunctionVisible;
						}

					return rval;
					}
                }
            #endregion
        
			#region GET/ADD/REMOVE SOFTKEY BUTTONS

		/// <summary>
		/// Attempt to find softkey button with a specific position
		/// </summary>
		private SoftKeyBase GetSoftkeyBtn(SoftKeyPosition position)
			{
			// Scans in Controls order and returns the first visible key at the position, skipping
			// hidden ones.
			foreach (Control ctl in Controls)
				{
				SoftKeyBase btn = ctl as SoftKeyBase;
				if (btn != null)
					{
					if (btn.Visible && (position == btn.Position))
						{
						return btn;
						}
					}
				}

			return null; // not found
			}

		/// <summary>
		/// Add a softkey button to panel -add is asynchronous
		/// </summary>
		private void AddSoftkeyBtn(SoftKeyBase btn, SoftKeyPosition position)
			{
			this.SafeBeginInvoke(new MethodInvoker(() =>
				{
				// Any visible key already at the position is removed first; RemoveSoftkeyBtn posts
				// its own work through SafeBeginInvoke.
				RemoveSoftkeyBtn(position);
				btn.Position = position;
				bool visible = btn.Visible;
				// Visibility is forced true while the key is added and then restored, so the
				// caller's own Visible choice is kept.
				btn.Visible = true;
				Controls.Add(btn);
				btn.Visible = visible;
				}));
			}

		/// <summary>
		/// Remove a softkeybutton from the panel
		/// </summary>
		private void RemoveSoftkeyBtn(SoftKeyPosition position)
			{
			this.SafeBeginInvoke(new MethodInvoker(() => 
				{
				SoftKeyBase btn = null;
				// Loops because more than one visible key can occupy the same position; hidden
				// keys there stay, since GetSoftkeyBtn never returns them.
				while ((btn = GetSoftkeyBtn(position)) != null)
					{
					Controls.Remove(btn);
					}
				}));
			}

		#endregion

		/// <summary>
		/// Clears only the button's highlight and the reference; unlike setting
		/// CurrentActiveFunction to null, it leaves the active function control's SelectedObject
		/// unchanged.
		/// </summary>
		public void ResetActiveFunction()
			{
			if (m_currentActiveFunction != null)
				{
				m_currentActiveFunction.KeyState = SoftKeyStates.Normal;
				m_currentActiveFunction.SelectedKeyState = false;

				m_currentActiveFunction = null;
				}
			}

        #region PROPERTIES

			
			public virtual ArrayList OneOfNButtonList
				{
				get { return m_oneOfNButtonLists; }

				// Assignment appends the value as one more group rather than replacing the list,
				// and a group already present is ignored without a repaint.
				set 
                {
                    if (!m_oneOfNButtonLists.Contains(value))
                    {
                        m_oneOfNButtonLists.Add(value);
					    DoInvalidate();
                    }
				}
				}


			public virtual bool AutoControl 
				{ 
				get;
				set; 
			}

		#endregion

		#region METHODS

		/// <summary>
		/// Ignored while the help provider state is set. A click on a new button makes it current
		/// and selected. A second click on the current button toggles a binary on/off button off,
		/// and re-selects any other button.
		/// </summary>
		protected virtual void OnButtonClick(object sender, System.EventArgs e)
			{
			try
				{
                if (AppHelpProvider.State) return;

				ActiveFunctionButton button = sender as ActiveFunctionButton;
				if (button != null && m_activeFunctionCtl != null)
				{
					if (button != m_currentActiveFunction)
					{
                        // The boolean must become true before the CurrentActiveFunction
                        // assignment, because the setter returns early for this style while the
                        // value is false.
                        if (button.SelectedBooleanParameter != null && button.ButtonStyle == ActiveFunctionStyle.OneLabelOneDataBinaryOnOff)
                        {
                            button.SelectedBooleanParameter.Value = true;
                            button.Active = false;
                        }

						CurrentActiveFunction = button;
                        // These three styles show the Selected key state but do not set
                        // SelectedKeyState; every other style sets both.
                        switch (button.ButtonStyle)
                        {
                            case ActiveFunctionStyle.OneLabelOneData_noColon:
                            case ActiveFunctionStyle.Tabular:
                            case ActiveFunctionStyle.RepeatableActiveFunction:
                                button.SelectedKeyState = false;                                                     
                                break;
                            default:
                                button.SelectedKeyState = true;
                                break;
                        }

						button.KeyState = SoftKeyStates.Selected;
					}
					else if (button != null)
					{
                        if (button.SelectedBooleanParameter != null && button.ButtonStyle == ActiveFunctionStyle.OneLabelOneDataBinaryOnOff)
                        {
                            // Setting null first makes the setter reset this button's highlight
                            // and clear the control's SelectedObject; the boolean is switched off
                            // afterwards.
                            CurrentActiveFunction = null;
                            button.SelectedKeyState = false;
                            button.KeyState = SoftKeyStates.Normal;
                            button.SelectedBooleanParameter.Value = false;
                        }
                        else
                        {
                            CurrentActiveFunction = button;
                            button.SelectedKeyState = true;
                            button.KeyState = SoftKeyStates.Selected;
                        }
					}
				}
				}
			catch (Exception ex)
				{
                Agilent.SA.SystemInternal.MessageLogger.Instance.PublishException("SoftPanel::OnButtonClick", ex);
				}
			}

		/// <summary>
		/// Theme lookup waits until the control is created and is skipped in the designer. If the
		/// service or the "Themes" parameter is missing, the theme stays at its default and never
		/// updates.
		/// </summary>
		protected override void OnCreateControl()
			{
			base.OnCreateControl();

			// subscribe to events after control is created
			if (!this.DesignMode)
				{
				Agilent.SA.InstInterfaces.ISystemDataService service = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.ISystemDataService>();
				if (service != null)
					{
					_themeParameter = service.DataDictionary.SafeGet<Keysight.SA.Data.IUiThemeParameter>("Themes");
					if (_themeParameter != null)
						{
						_themeParameter.AfterValueChanged += OnThemeValueChanged;
						_currentTheme = _themeParameter.Value;
						}
					}
				}
			}

		/// <summary>
		/// Theme value changed
		/// </summary>
		private void OnThemeValueChanged(object sender, EventArgs e)
			{
			// The value is read on the thread that raised the change and applied on the UI thread;
			// Invalidate followed by Update forces an immediate repaint instead of waiting for the
			// next paint cycle.
			var theme = _themeParameter.Value;
			this.SafeBeginInvoke(new MethodInvoker(() => 
				{
				_currentTheme = theme;
				this.Invalidate();
				this.Update();
				}));
			}


		protected override void OnControlAdded(ControlEventArgs e)
			{
			base.OnControlAdded (e);

			// An exact type comparison, so only plain SoftKey instances are placed here; derived
			// key types get their slot from RelocateSoftKeys, which runs on every paint and parent
			// change.
			if (e.Control.GetType() == System.Type.GetType("Agilent.SA.AppCommon.SoftKey"))
				{
				SoftKey btn = e.Control as SoftKey;
                if (btn == null)
                    return;

				btn.Location = _positions[(int)btn.Position];
				}
			}

		/// <summary>
		/// Places every SoftKey, including derived types, at the slot for its Position; an error
		/// for one control, such as a position with no slot, is swallowed and the loop continues.
		/// </summary>
		protected void RelocateSoftKeys()
			{
			for (int i = 0; i < Controls.Count; i++)
				{
				try
					{
					SoftKey button = Controls[i] as SoftKey;

					// there may be AF or other controls
					if (button == null)
                        continue;

					button.Location = _positions[(int)button.Position];
					}
				catch
					{
					}
				}
			}
		 

		/// <summary>
		/// Besides disposing components, it disconnects the one-of-N groups and unhooks the theme
		/// and InputComplete handlers, so those longer-lived publishers stop holding a reference to
		/// this panel.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			if( disposing )
				{
				if (components != null) 
					{
					components.Dispose();
					}

				for(int i = 0; i < m_oneOfNButtonLists.Count; i++)
					{
					OneOfNButtonCollection col =  m_oneOfNButtonLists[i] as OneOfNButtonCollection;
					if (col != null)
						{
						col.Disconnect();
						}
					}

				if (_themeParameter != null)
					{
					_themeParameter.AfterValueChanged -= OnThemeValueChanged;
					}

				if (m_activeFunctionCtl != null)
					{
					m_activeFunctionCtl.InputComplete -= OnActiveFunctionInputComplete;
					}
				}

			base.Dispose( disposing );
			}


		/// <summary>
		/// The width is forced back to the panel width, keys are snapped to their slots, and the
		/// height is matched to the new parent when there is one.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
			{
			base.OnParentChanged(e);

			// force width
			Width = m_panelWidth;

			RelocateSoftKeys();

			if (Parent != null)
				{
				Height = Parent.Height;
				}
			}

		protected override void OnResize(EventArgs e)
			{
			base.OnResize(e);

			// The background gradient depends on the whole client rectangle, so any size change
			// repaints everything.
			Invalidate();
			}

		/// <summary>
		/// Validates hotkeys - Win32 override
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
			{
			switch (keyData)
				{
				// Returning true marks Return as handled, so it is not passed to base command-key
				// processing.
				case Keys.Return:
					return true;
							
				default:
					break;
				}

			return base.ProcessCmdKey (ref msg, keyData);
			}

		/// <summary>
		/// Order matters: the background fills the whole area first, keys are snapped to their
		/// slots, then the title and one-of-N boxes are drawn on top of the background.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pe)
			{
			if (PaintSetup != null)
				PaintSetup(this, pe);

			DrawPanel(pe);

			RelocateSoftKeys();

			DrawTitle(pe);
			DrawOneOfN(pe);
			}

		/// <summary>
		/// Draw the gradient panel
		/// </summary>
		private void DrawPanel(PaintEventArgs pe)
			{
			try
				{
				// Theme values not listed here skip the background fill, and only the separators
				// are drawn.
				switch (_currentTheme)
					{
					case Agilent.SA.Types.Themes.Precision:
					case Agilent.SA.Types.Themes.PrecisionOutdoors:
                    {
						using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
							{
							path.AddRectangle(ClientRectangle);

							// FocusScales keep the center color over 96% of the width and 98% of
							// the height, so on a 156-pixel panel about 150 pixels stay solid and
							// the color fades to black in a thin border.
							using (System.Drawing.Drawing2D.PathGradientBrush rectGradBrush = new System.Drawing.Drawing2D.PathGradientBrush(path)
								{
								CenterColor = Color.FromArgb(51, 102, 153),
								SurroundColors = new Color[] { Color.Black },
								FocusScales = new PointF (0.96f, 0.98f)				// scale focal point
								})
								{
								pe.Graphics.FillRectangle(rectGradBrush, 0, 0, Width, Height);
								}
							}
						}
						break;					
						
                    case Agilent.SA.Types.Themes.Confidence:
						{
						using (System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath())
							{
							path.AddRectangle(ClientRectangle);

							using (System.Drawing.Drawing2D.PathGradientBrush rectGradBrush = new System.Drawing.Drawing2D.PathGradientBrush(path)
								{
								CenterColor = Color.FromArgb(97, 97, 97),
								SurroundColors = new Color[] { Color.Black },
								FocusScales = new PointF (0.96f, 0.98f)				// scale focal point
								})
								{
								pe.Graphics.FillRectangle(rectGradBrush, 0, 0, Width, Height);
								}
							}
						}
						break;

					case Agilent.SA.Types.Themes.ConfidenceOutdoors:
					case Agilent.SA.Types.Themes.PrecisionOutdoorsHC:
					case Agilent.SA.Types.Themes.ConfidenceOutdoorsHC:
						pe.Graphics.Clear (Color.White);

						pe.Graphics.FillRectangle (Brushes.White, 0, 0, Width, Height);
						// DrawRectangle draws width + 1 pixels, so Width-1 puts the black frame on
						// the outermost pixels and the gray frame sits 2 pixels inside it.
						pe.Graphics.DrawRectangle (Pens.Black, 0, 0, Width-1, Height-1);
						pe.Graphics.DrawRectangle (Pens.Gray, 2, 2, Width-5, Height-5);
						break;				
					}

				DrawSeparators(pe.Graphics);
				}
			catch (Exception ex)
				{
                Agilent.SA.SystemInternal.MessageLogger.Instance.PublishException("SoftPanel::DrawPanel", ex);
				}
			}

		/// <summary>
		/// Draws one light gray horizontal line per separator entry, from x 4 to Width-3. A
		/// separator at the first slot lands at y = 40 + 81 + 7 = 128, between that slot (y 40) and
		/// the next one (y 135).
		/// </summary>
		private void DrawSeparators(System.Drawing.Graphics graphics)
			{
			if (graphics == null || _separators == null)
				return;

			System.Collections.IDictionaryEnumerator hashEnum = _separators.GetEnumerator();
			while (hashEnum.MoveNext())
				{
				SoftKeyPosition keyPosition = (SoftKeyPosition)hashEnum.Key;
				int y = _positions[(int)keyPosition].Y + 81 + 7;
				int x = _positions[0].X + 3;

				graphics.DrawLine(Pens.LightGray, new Point(x, y), new Point(Width-3, y));
				}
			}

		/// <summary>
		/// Hashtable.Add throws if the position already has a separator, and no repaint is queued,
		/// so a new line appears on the next paint.
		/// </summary>
		public void AddSeparator(SoftKeyPosition sp)
			{
			_separators.Add(sp, sp);
			}

		/// <summary>
		/// Draw the title string
		/// </summary>
		private void DrawTitle(PaintEventArgs pe)
			{
			pe.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

			Brush bb;
			// The default label shares the first branch, so any theme value not listed gets a
			// white title.
			switch (_currentTheme)
				{
				default:
				case Agilent.SA.Types.Themes.Precision:
				case Agilent.SA.Types.Themes.Confidence:
				case Agilent.SA.Types.Themes.PrecisionOutdoors:
					bb = ColorManager.WhiteBrush;
					break;

				case Agilent.SA.Types.Themes.ConfidenceOutdoors:
				case Agilent.SA.Types.Themes.PrecisionOutdoorsHC:
				case Agilent.SA.Types.Themes.ConfidenceOutdoorsHC:
					bb = ColorManager.BlackBrush;
					break;
				}
			// The title is centered across the full width by the shared StringFormat and clipped
			// to the 21-pixel band starting at y 10.
			pe.Graphics.DrawString(Title, FontManager.SoftPanelTitleFont, bb, new Rectangle(0, 10, Width, 21), _stringFormat);
			}

		/// <summary>
		/// Paint a box around OneOfN keys
		/// </summary>
		private void DrawOneOfN(PaintEventArgs pe)
			{
			// Each group is boxed from its first to its last visible key, so hidden keys at either
			// end shrink the box.
			if (Width == 0)
				return;

			if (m_oneOfNButtonLists.Count == 0)
				return;

			Pen pen;
			for (int i = 0; i < m_oneOfNButtonLists.Count; i++)
				{
				System.Collections.ArrayList list =  (System.Collections.ArrayList)m_oneOfNButtonLists[i];
				if (list != null)
					{
					SoftKey firstBtn = FindFirstVisibleKey(list);
					SoftKey lastBtn = FindLastVisibleKey(list);

					if (firstBtn == null || lastBtn == null)
						return;

					// Every key in the group is flagged as one-of-N on each paint, including
					// hidden keys.
					for (int j = 0; j < list.Count; j++)
						{
						((SoftKeyBase)list[j]).IsOneOfN = true;
						}

					pen = null;

                    switch (_currentTheme)
                    {
                        default:
                        case Agilent.SA.Types.Themes.Precision:
                        case Agilent.SA.Types.Themes.PrecisionOutdoors:
                            if (_colorLinePen == null)
                                _colorLinePen = new Pen (ColorManager.ColorLineBrush, 3);
                            pen =_colorLinePen;
                            break;

                        case Agilent.SA.Types.Themes.Confidence:
                            if (_monoLinePen == null)
                                _monoLinePen = new Pen (ColorManager.MonoLineBrush, 3);
                            pen =_monoLinePen;
                            break;

                        case Agilent.SA.Types.Themes.ConfidenceOutdoors:
                        case Agilent.SA.Types.Themes.PrecisionOutdoorsHC:
                        case Agilent.SA.Types.Themes.ConfidenceOutdoorsHC:
                            if (_blackLinePen == null)
                                _blackLinePen = new Pen(ColorManager.BlackBrush, 3);
                            pen = _blackLinePen;
                            break;
                    }

					// The box starts 3 pixels above the first visible key and reaches the last
					// visible key's bottom. It starts 2 pixels from the left edge, so on a
					// 156-wide panel it is 151 wide and its right edge is at x 153.
					int y = firstBtn.Top - 3;
					int height = lastBtn.Bottom - firstBtn.Top + 3;

					pe.Graphics.DrawRectangle(pen, new Rectangle (2, y, Width-5, height));
					}
				}
			}

		/// <summary>
		/// Get the first visible softkey in the key list
		/// </summary>
		/// <param name="btnList">list of softkeys</param>
		/// <returns>first visible softkey, or null</returns>
		static private SoftKey FindFirstVisibleKey(ArrayList btnList)
			{
			SoftKey firstKey = null;
			for (int index = 0; index < btnList.Count; index++)
				{
				SoftKey key = (SoftKey)btnList[index];
				if (key.Visible)
					{
					firstKey = key;
					break;
					}
				}
			return firstKey;
			}

		/// <summary>
		/// Get the last visible softkey in the key list
		/// </summary>
		/// <param name="btnList">list of softkeys</param>
		/// <returns>last visible softkey, or null</returns>
		static private SoftKey FindLastVisibleKey(ArrayList btnList)
			{
			SoftKey lastKey = null;
			for (int index = btnList.Count - 1; index >= 0; index--)
				{
				SoftKey key = (SoftKey)btnList[index];
				if (key.Visible)
					{
					lastKey = key;
					break;
					}
				}
			return lastKey;
			}

		/// <summary>
		/// Forwarded from an associated active function control
		/// </summary>
		protected void OnActiveFunctionInputComplete(object sender, System.EventArgs e)
			{
			SoftPanelContainer parent = ParentControl as SoftPanelContainer;
			if (parent != null && parent.IsCurrentContext(this))
				parent.Previous();
			}

		/// <summary>
		/// A disabled key is not clicked; it shows its disabled reason instead.
		/// </summary>
		protected virtual void PerformKeyClick(SoftKey key)
			{
            if (key.Enabled)
			{
                key.PressDown();
				key.PerformClick();
			}
			else
            {
                key.ShowDisabledReason();
            }
			}

		/// <summary>
		/// Clicks the soft key at the specified position
		/// </summary>
		/// <param name="keyPosition"></param>
		/// <remarks>
		/// If this menu contains keys at the specified position, those keys are clicked; otherwise, the hidden keys at the position are clicked.
		/// Only one key should be clicked at a time.
		/// </remarks>
		public virtual void PerformClick(SoftKeyPosition keyPosition)
		{
			bool clickedVisibleKey = false;
			SoftKey hiddenKeyToClickedIfNoVisibleKeysFound = null;

			for (int i = 0; i < Controls.Count; i++)
			{
				SoftKey key = Controls[i] as SoftKey;
				if (key != null)
				{
					if (key.Position == keyPosition)
					{
						if (key.Visible) // click the visible key
						{
							clickedVisibleKey = true;
							PerformKeyClick(key);
							break;
						}
						else
						{
							if (hiddenKeyToClickedIfNoVisibleKeysFound == null)
								hiddenKeyToClickedIfNoVisibleKeysFound = key;
						}
					}
				}
			}

			if (!clickedVisibleKey && hiddenKeyToClickedIfNoVisibleKeysFound != null)
			{
				PerformKeyClick(hiddenKeyToClickedIfNoVisibleKeysFound); // no visible key to click, so click the hidden key
			}
		}

		/// <summary>
		/// Gets the text for Softkey at specified position
		/// </summary>
		public string GetSoftkeyText(SoftKeyPosition keyPosition)
			{
			string softkeyText = "";
			for (int i = 0; i < Controls.Count; i++)
				{
				SoftKey key = Controls[i] as SoftKey;
				if (key != null)
				{
					if (key.Position == keyPosition)
					{
						softkeyText = key.Text;
						int length = softkeyText.Length;
						if (length.Equals( 0 ) || softkeyText.StartsWith("oneOfN") || softkeyText.StartsWith("immediateAction"))
						{
							if (key is ActiveFunctionButton)
							{
								ActiveFunctionButton af = key as ActiveFunctionButton;
								if (af == null)
									break;

								softkeyText = af.LabelText1;
								if (af.ButtonStyle == ActiveFunctionStyle.TwoLabelsOneData)
									softkeyText += af.LabelText2;
							}
							else if (key is ActiveOneOfNSelectionButton)
							{
								ActiveOneOfNSelectionButton af = key as ActiveOneOfNSelectionButton;
								if (af == null)
									break;

								softkeyText = af.LabelText1;
								if (af.ButtonStyle == ActiveOneOfNSelectionStyle.TwoLabelsOneData)
									softkeyText += af.LabelText2;
							}
							else if (key is AutoOneOfNButton)
							{
								AutoOneOfNButton one = key as AutoOneOfNButton;
								if (one == null)
									break;
								softkeyText = one.LabelText;
							}
							else if (key is BinaryRotaryButton)
							{
								BinaryRotaryButton binY = key as BinaryRotaryButton;
								if (binY == null)
									break;

								softkeyText = binY.LabelText1;
								if (binY.ButtonStyle == BinaryRotaryFunctionStyle.TwoLabelBinary)
									softkeyText += binY.LabelText2;
							}
							else if (key is BranchButtonBase)
							{
								BranchButtonBase branch = key as BranchButtonBase;
								if (branch != null)
								{
									softkeyText = branch.LabelText1;

									if (branch.ButtonStyle == BranchStyle.TwoLabels || 
									   branch.ButtonStyle == BranchStyle.TwoLabelsOneIndirectPB ||
									   branch.ButtonStyle == BranchStyle.TwoLabelsOneSupplemental)
									{
										softkeyText += branch.LabelText2;
									}
								}
								softkeyText += "Branch";
							}
							else if (key is ImmediateActionButton)
							{
								ImmediateActionButton action = key as ImmediateActionButton;
								if (action == null)
									break;

								softkeyText = action.LabelText1;
								if (action.ButtonStyle == ImmediateActionStyle.TwoLabels || action.ButtonStyle == ImmediateActionStyle.TwoLabelsOneSupplemental)
									softkeyText += action.LabelText2;
								else if (action.ButtonStyle == ImmediateActionStyle.ThreeLabels)
								{
									softkeyText += action.LabelText2;
									softkeyText += action.LabelText3;
								}
							}
							else if (key is OneOfNBranchButton)
							{
								OneOfNBranchButton branch = key as OneOfNBranchButton;
								if (branch != null)
								{
									softkeyText = branch.LabelText1;

									if (branch.ButtonStyle == OneOfNBranchStyle.TwoLabelOneReadback)
									{
										softkeyText += branch.LabelText2;
									}
								}
								softkeyText += "Branch";
							}
						}
						// Only the first matching key is examined, whatever text it produced.
						break;
					}
				}
			}
			return softkeyText;
			}

		/// <summary>
		/// Get help context based on softkey position or the generic help context
		/// </summary>
		public virtual int GetHelpContext(SoftKeyPosition keyPosition)
			{
			int helpId = m_helpContext;

			for (int i = 0; i < Controls.Count; i++)
				{
				SoftKey key = Controls[i] as SoftKey;
				if (key != null)
				{
					if (key.Position == keyPosition)
					{
						if (key.HelpContext != -1)
						{
							helpId = key.HelpContext;
						}
						break;
					}
				}
			}

			return helpId;
			}

		private void InitializeComponent()
			{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SoftPanel));
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "SoftPanel";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			}
		#endregion

		#region ACTIVE FUNCTIONS

        /// <summary>
        /// Clear the active function button on behalf of its active function control
        /// </summary>
        public virtual void ClearActiveFunction()
            {
            // Clears only when the button, its parameter, the control and the control's
            // SelectedObject are all non-null and the control now shows a different parameter;
            // SelectedObject itself is left as it is.
            if (m_currentActiveFunction != null && m_currentActiveFunction.SelectedDataParameter != null && ActiveFunction != null && ActiveFunction.SelectedObject != null && m_currentActiveFunction.SelectedDataParameter != ActiveFunction.SelectedObject)
                {
                // clear because the current parameter was somehow modified elsewhere
                m_currentActiveFunction.KeyState = SoftKeyStates.Normal;
                m_currentActiveFunction.SelectedKeyState = false;

                m_currentActiveFunction = null;
                }
            }

		/// <summary>
		/// Active function button that is "currently" selected
		/// </summary>
		public virtual ActiveFunctionButton CurrentActiveFunction
			{
			get
				{
				return m_currentActiveFunction;
				}
			// The previous button is reset only when it differs from the new value. The new button
			// is highlighted and its parameter pushed to the control only if it is visible and
			// enabled; otherwise the control's SelectedObject is cleared. An
			// ActiveOneOfNSelectionButton gets its parameter pushed but no Selected key state.
			set
				{
				// Special case for the XA Spectrogram on/off activefunction to avoid setting this to true on each right-click menu display
                if (value != null && value.SelectedBooleanParameter != null && value.ButtonStyle == ActiveFunctionStyle.OneLabelOneDataBinaryOnOff && value.SelectedBooleanParameter.Value == false)
                    {
					return;
					}

				// Equals returns false for a null value as well, so assigning null resets the
				// previous button.
				if (m_currentActiveFunction != null && m_currentActiveFunction.Equals(value) == false)
					{
					m_currentActiveFunction.KeyState = SoftKeyStates.Normal;
                    m_currentActiveFunction.SelectedKeyState = false;
					}
			
				m_currentActiveFunction = value;
                if (m_currentActiveFunction != null && m_currentActiveFunction.Visible && value.Enabled)
                    {
                    if (!(m_currentActiveFunction is ActiveOneOfNSelectionButton)) 
                        {
                        m_currentActiveFunction.KeyState = SoftKeyStates.Selected;
                        }
                    if (m_activeFunctionCtl != null)
                        {
				    m_activeFunctionCtl.SelectedObject = value.SelectedDataParameter;
                        }
                    }
                else
                    {
                    if (m_activeFunctionCtl != null)
                        {
                        m_activeFunctionCtl.SelectedObject = null;
                        }
                    }
				}
			}

		/// <summary>
		/// Perform a cancel
		/// </summary>
		public virtual void PerformCancel()
			{
			}
		#endregion

		#region IContextControl Members

		/// <summary>
		/// Assigned from outside; MenuPanel, ActiveFunctionVisible and
		/// OnActiveFunctionInputComplete rely on this property rather than the WinForms Parent.
		/// </summary>
		public System.Windows.Forms.UserControl ParentControl 
            {
            get; 
            set; 
            }

		/// <summary>
		/// Each of these four methods raises its event only when a handler is attached.
		/// </summary>
		internal void SetActive()
			{
			if (ActiveContext != null)
				ActiveContext(this, new Agilent.SA.Application.ActiveContextEventArgs(false));
			}

		internal void SetInActive()
			{
			if (InActiveContext != null)
				InActiveContext(this, new Agilent.SA.Application.ActiveContextEventArgs(false));
			}

		internal void SetActivePrevious()
			{
			if (ActivePreviousContext != null)
				ActivePreviousContext(this, new Agilent.SA.Application.ActiveContextEventArgs(true));
			}

		internal void SetInActivePrevious()
			{
			if (InActivePreviousContext != null)
				InActivePreviousContext(this, new Agilent.SA.Application.ActiveContextEventArgs(true));
			}

		#endregion
        
        /// <summary>
        /// Used by the Title, PanelState and OneOfNButtonList setters; it routes Invalidate through
        /// SafeBeginInvoke instead of calling it directly on the current thread.
        /// </summary>
        protected void DoInvalidate()
            {
            this.SafeBeginInvoke(new MethodInvoker(this.Invalidate));
            }
        }
	#endregion
}
