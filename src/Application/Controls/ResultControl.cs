using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Agilent.SA.Utils;
using Agilent.SA.Graph;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;


namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// Summary description for ResultControl.
	/// </summary>
	public class ResultControl : System.Windows.Forms.UserControl, IResultControl
	{
        /// <summary>
        /// Pane frame shown as the active-pane outline. It stays a child across Clear, so code that
        /// walks Controls always meets it.
        /// </summary>
        protected Border _border;

        private string _caption = "";

        private Size _desiredSize = new Size(120,232);

        protected Agilent.SA.Graph.DisplayBase _defaultGraph;

        protected Agilent.SA.Graph.MetricsDisplayBase _defaultMetrics;

        protected Agilent.SA.InstInterfaces.IDataDictionary _dataDictionary;

        private EventConnectionManager _eventConnectionManager;

        private string _name = string.Empty;

        private int _nextWindowOrder = 1;

        protected ResultsView _parentView;

        public event EventHandler WindowOrderChanged;

        private System.ComponentModel.Container components = null;


		/// <summary>
		/// The parameterless constructor leaves the data dictionary null, so SyncDirtyMarker
		/// returns early until SetDataDictionary is called.
		/// </summary>
		public ResultControl():this(null)
		{
		}

		public ResultControl( Agilent.SA.InstInterfaces.IDataDictionary dd)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);

			// In design mode the event connection manager stays null, and Dispose, DoActivate and
			// DoInActivate call it without a null check.
			if(!this.DesignMode)
			{
				_dataDictionary = dd;
				_eventConnectionManager = new EventConnectionManager();
			}
		}

		protected virtual void InitializeEvents()
		{
		}


		protected virtual void  UnInitializeEvents()
		{
		}


		/// <summary>
		/// ConnectEvents touches child controls, so calls from other threads are marshalled to the
		/// UI thread. In that case the work runs later, not before this method returns.
		/// </summary>
		public virtual void DoConnectEvents()
		{
			if ( this.InvokeRequired )
			{
				this.SafeBeginInvoke( ()=> { ConnectEvents(); } );
			}
			else
			{
				this.ConnectEvents();
			}
		}

		public virtual void DoDisconnectEvents()
		{
			if ( this.InvokeRequired )
			{
				this.SafeBeginInvoke( ()=>{ DisconnectEvents(); } );
			}
			else
			{
				this.DisconnectEvents();
			}
		}

		/// <summary>
		/// The pane's own events are hooked before the recursion, so parents are wired before their
		/// nested result controls.
		/// </summary>
		internal void ConnectEvents()
		{
			InitializeEvents();
			foreach ( Control c in Controls )
			{
				ResultControl resultWindow = c as ResultControl;
				if (resultWindow != null)
				{
					resultWindow.ConnectEvents();
				}
			}
		}

		internal void DisconnectEvents()
		{
			UnInitializeEvents();
			foreach ( Control c in Controls )
			{
				ResultControl resultWindow = c as ResultControl;
				if (resultWindow != null)
				{
					resultWindow.DisconnectEvents();
				}
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Events are disconnected first so no handler fires on the graph or metrics while
				// they are being disposed below.
				_eventConnectionManager.DisconnectClearEvents();

				if(components != null)
				{
					components.Dispose();
				}

				// Delete our graph control
				if(_defaultGraph != null)
				{
					// Each child is removed from Controls before disposal, so base.Dispose does
					// not dispose it a second time.
					this.Controls.Remove(_defaultGraph);
					_defaultGraph.Dispose();
					_defaultGraph = null;
				}

				// Delete our metrics control
				if(_defaultMetrics != null)
				{
					this.Controls.Remove(_defaultMetrics);
					_defaultMetrics.Dispose();
					_defaultMetrics = null;
				}

				if (_border != null)
				{
					this.Controls.Remove(_border);
					_border.Dispose();
					_border = null;
				}

			}

            base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();

			_border = new Agilent.SA.Application.Controls.Border();
            _border.Dock = System.Windows.Forms.DockStyle.Fill;
			_border.Visible = true;
            this.Controls.Add(_border);
			_border.Visible = false;

			this.ResumeLayout();

			// 
			// ResultControl
			// 
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		public virtual void ShowOutline()
		{
			_border.Visible = true;
		}


		public virtual void HideOutline()
		{
			_border.Visible = false;
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
		}

		/// <summary>A click on the hosted result selects this window, a double click zooms it (the main window's handlers).</summary>
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			e.Control.Click += (s, a) => { var f = FindForm() as Agilent.Sa.SystemBase.ApplicationFormBase; if (f != null) f.ControlClicked(this, a); };
			e.Control.DoubleClick += (s, a) => { var f = FindForm() as Agilent.Sa.SystemBase.ApplicationFormBase; if (f != null) f.ControlDoubleClicked(this, a); };
		}


		/// <summary>
		/// Removes every child, the hosted result included, without disposing them, and then
		/// restores only the hidden border.
		/// </summary>
		public void Clear()
		{
			SuspendLayout();
			Controls.Clear();
			_border.Dock = System.Windows.Forms.DockStyle.Fill;
			_border.Visible = false;
			Controls.Add(_border);
			ResumeLayout();
		}

		/// <summary>
		/// This method is called on the result control
		/// when the control is activated by the parent ResultView or Tab.
		/// </summary>
		internal void DoActivate()
		{
			// Events are connected before the dirty marker sync and the derived Activate, so
			// handlers are live when those run. Children are activated after their parent.
			_eventConnectionManager.ConnectEvents();
			DoActivateDefaultControl();
			// Virtual - deriving classes define
			Activate();

			// Recursivly activate child controls
			foreach ( object ctrl in Controls )
			{
				ResultControl resultCtrl = ctrl as ResultControl;
				if ( resultCtrl != null )
				{
					resultCtrl.DoActivate();
				}
			}
		}

		internal void DoInActivate()
		{
			_eventConnectionManager.DisconnectEvents();
			// Virtual - deriving classes define
			InActivate();

			// Recursivly inactivate child controls
			foreach ( object ctrl in Controls )
			{
				ResultControl resultCtrl = ctrl as ResultControl;
				if ( resultCtrl != null )
				{
					resultCtrl.DoInActivate();
				}
			}
		}

		/// <summary>
		/// Virtual, Implemented by derived classes when the control is activated
		/// </summary>
		protected virtual void Activate()
		{
		}

		/// <summary>
		/// Virtual, Implemented by derived classes when the control is inactivated
		/// </summary>
		protected virtual void InActivate()
		{
		}

		protected virtual void DoActivateDefaultControl()
		{
			SyncDirtyMarker();
		}

		protected virtual void SyncDirtyMarker()
		{
			if(DataDictionary== null)
				return;
			// The outline is left unchanged if the dictionary has no DirtyMarker entry or that
			// entry is not a boolean parameter.
			IBooleanParameter booleanValue = DataDictionary["DirtyMarker"] as IBooleanParameter;
			if ( booleanValue == null )
				return;

			bool dirtyMarkerVisible = booleanValue.Value;
			if(_defaultGraph != null)
			{
				_defaultGraph.DirtyMarker.Visible = dirtyMarkerVisible;
			}

			if(_defaultMetrics != null)
			{
				_defaultMetrics.DirtyMarker.Visible = dirtyMarkerVisible;
			}

		}

		
		/// <summary>
		/// Returns the event connection manager associated with this result control.
		/// </summary>
		public EventConnectionManager EventConnectionManager
		{
			get
			{
				return _eventConnectionManager;
			}
		}

		/// <summary>
		/// The default graph control for this result, set or get.
		/// Supports derived classes which specialize on default graph.
		/// </summary>
		public virtual Agilent.SA.Graph.DisplayBase DefaultGraph
		{
			get
			{
				return _defaultGraph;
			}

			set
			{
				_defaultGraph = value;
			}
		}

		/// <summary>
		/// The default metrics control for this result, set or get.
		/// Supports derived classes which specialize on default metrics.
		/// </summary>
		public virtual Agilent.SA.Graph.MetricsDisplayBase DefaultMetrics
		{
			get
			{
				return _defaultMetrics;
			}

			set
			{
				_defaultMetrics = value;
			}
		}

		internal void ApplyThemes(Themes theme)
		{
			switch(theme)
			{
				// Only the Classic themes use a black outline. Every other theme, including values
				// not listed here, uses pure green.
				case Themes.Standard:
				{
					_border.BackColor = Color.FromArgb(0, 255 , 0);
					break;
				}
				case Themes.Standard_500:
				{
					_border.BackColor = Color.FromArgb(0, 255 , 0);
					break;
				}
				case Themes.Classic:
				case Themes.ClassicColor:
				{
					_border.BackColor = Color.Black;
					break;
				}
				case Themes.Five_Eighty:
				case Themes.Five_Eighty_Color:
				{
					_border.BackColor = Color.FromArgb(0, 255 , 0);
					break;
				}
				default:
				{
					_border.BackColor = Color.FromArgb(0, 255 , 0);
					break;
				}
			}
		}

		/// <summary>
		/// Public accessor for the random access data dictionary.		
		/// </summary>
		public IDataDictionary DataDictionary
		{
			get
			{
				return _dataDictionary;
			}
		}

		/// <summary>
		/// Internal mutator for the random access data dictionary.
		/// </summary>
		/// <param name="dd">dictionary to be set on result control</param>
		internal void SetDataDictionary( IDataDictionary dd )
		{
			_dataDictionary = dd;
		}

		/// <summary>
		/// Specifies the caption shown on the control frame
		/// </summary>
		[
			Browsable(true),
			Category("Custom"),
			Description("Specifies the caption shown on the control frame."),
			DefaultValue("Window"),
			Localizable(true)
		]
		public virtual string Caption
		{
			get
			{
				return _caption;
			}
			set
			{
				_caption = value;
			}
		}

		/// <summary>
		/// Specifies the default size when the control are added programmatically
		/// </summary>
		[
			Browsable(true),
			Category("Custom"),
			Description("Default Size when the controls are added programmatically."),
			Localizable(true)
		]
		public virtual System.Drawing.Size DesiredSize
		{
			get {return _desiredSize;}
			set {_desiredSize = value;}
		}		

		/// <summary>
		/// Name of the result control
		/// </summary>
		[
			Browsable(true),
			Category("Custom"),
			Description("This name is used identify the the result control uniquely")
		]
		public virtual string ResultName
		{
			get 
			{	
				// An empty name falls back to the control Name and is cached, so later renames of
				// Name are not picked up.
				if(_name.Length == 0)
				{
					_name = this.Name;
				}		
				return _name;			
			}
			set {_name = value;}
		}		

		/// <summary>
		/// Order of the control within the parent control collection
		/// </summary>
		[
			Browsable(true),
			Category("Custom"),
			Description("This value is used by the parent control for next window traversal"),
			DefaultValue(1)
		]
		public virtual int NextWindowOrder
		{
			get 
			{
				return _nextWindowOrder;
			}
			
			set
			{
				_nextWindowOrder = value;
				// The event is raised on every set, even when the value does not change.
				if(WindowOrderChanged != null)
				{
					WindowOrderChanged(this, System.EventArgs.Empty);	
				}
			}
		}	


		public virtual bool ScreenAnnotationVisible
		{
			set
			{
				if(_defaultGraph!=null)
				{
					_defaultGraph.AnnotationOn = value;
				}

				if(_defaultMetrics!=null)
				{
					_defaultMetrics.AnnotationOn = value;
				}
				// Child displays are searched only when neither default display is set. Nested
				// ResultControls receive the value recursively.
				if(_defaultMetrics == null && _defaultGraph == null)
				{
					for(int i = 0; i<Controls.Count;i++)
					{
						if(Controls[i] is Xsa.Presentation.DrawEngineBase.GTCDrawEngineWinform)
						{
							((Xsa.Presentation.DrawEngineBase.GTCDrawEngineWinform)Controls[i]).AnnotationOn = value;
						}
						else if (Controls[i] is Agilent.SA.Graph.MetricsDisplayBase)
						{
							((Agilent.SA.Graph.MetricsDisplayBase)Controls[i]).AnnotationOn = value;
						}
						else if (Controls[i] is Agilent.SA.Application.Controls.ResultControl)
						{
							((Agilent.SA.Application.Controls.ResultControl)Controls[i]).ScreenAnnotationVisible = value;
						}
					}
				}
			}
		}


		public virtual bool TraceAnnotationVisible
		{
			set
			{
			}
		}

		
		public ResultsView ParentView
		{
			get 
			{
				return _parentView;
			}
			internal set
			{
				// A null value is ignored. A non-null view is pushed down to every nested
				// ResultControl, so the whole tree shares one parent view.
				if(value != null)
				{
					_parentView = value;
					foreach(Control c in Controls)
					{
						if( c is ResultControl)
						{
							((ResultControl)c).ParentView = value;
						}
					}
				}
			}
		}
	}

}
