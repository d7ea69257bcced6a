/*
 * Hosts a set of result windows, each keyed by a 1-based window number in a sorted map. It tracks
 * which window is current and lets the user cycle through the windows or zoom one to fill the
 * view. A zoom works one of two ways: through a docking manager, whose dock state is saved on
 * zoom-in and reloaded on zoom-out, or through named splitter layouts that AddLayout registers and
 * ActiveLayout applies. Once a layout is applied, the splitter path is used. Selection flows from
 * SelectedWindow, which hands an assignment to CurrentWindow to ControlsHelper.SafeBeginInvoke;
 * CurrentWindow then updates focus outlines, the "ActiveWindowName" parameter and zoom visibility.
 * DoActivate and DoInActivate connect and disconnect event wiring for the view and for every
 * result control it holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Graph.Drawing;
using Agilent.SA.Graph.Data;
using Agilent.SA.UserInterface.ControlSupport;
using Agilent.SA.Utils;
using Agilent.SAPhysics.Interfaces13;
using Keysight.SA.Data;
using ContainerControl = System.Windows.Forms.ContainerControl;

namespace Agilent.SA.Application.Controls
    {
    /// <summary>
    /// Summary description for ResultsView.
    /// </summary>
    ///	<exclude/>
	///	<hide/>
	///	<unmanaged/>
    public class ResultsView : System.Windows.Forms.UserControl, IResultsView
	{
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Maps window number to result control; because keys enumerate in ascending order,
		/// DoNextWindow can take the first and last keys from a single scan.
		/// </summary>
		protected SortedDictionary<int, IResultControl> _nextWindowList;
		/// <summary>
		/// True while one window is shown alone; Zoom uses it to ignore a request for the state
		/// already in effect.
		/// </summary>
		protected bool _zoomedIn;
		/// <summary>
		/// Cached copy of the FullScreen parameter, refreshed by OnFullScreenValueChanged and read
		/// when the docking layout is unzoomed.
		/// </summary>
		protected bool _fullScreenVal;
		protected Keysight.SA.Data.IBooleanParameter _fullScreen;
		protected IDataDictionary _dataDictionary;
		protected EventConnectionManager _eventConnectionManager;
		protected Syncfusion.Windows.Forms.Tools.DockingManager _dockingManager;
		private bool _disposed;
		/// <summary>
		/// Chooses between the docking-manager zoom and the splitter zoom; PerformLayout sets it to
		/// true.
		/// </summary>
		private bool _usingSplitterLayout;
		/// <summary>
		/// Layout applied by the last PerformLayout; SplitterZoom and SizeLayout call into it.
		/// </summary>
		private LayoutBase _currentLayout;

		/// <summary>
		/// Changing is raised with the target number before the switch is handed off; Changed is
		/// raised after CurrentWindow has applied it, and also by Preset.
		/// </summary>
		public event EventHandler ActiveResultWindowChanged;
		public event WindowEventHandler ActiveResultWindowChanging;

        public ResultsView() : this(null)
        {
        }

        /// <summary>
        /// Outside design mode, keeps the given data dictionary and creates the event connection
        /// manager; in design mode both stay null, and Dispose and DoActivate use that manager
        /// without a null check.
        /// </summary>
        public ResultsView(IDataDictionary dd)
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            _nextWindowList = new SortedDictionary<int, IResultControl>();

            if (!DesignMode)
                {
                _dataDictionary = dd;
                _eventConnectionManager = new EventConnectionManager();
                }
            Dock = DockStyle.Fill;
        }


		/// <summary>
		/// -1 means no window is selected; the previous window is kept so a zoomed docking layout
		/// can hide it when another window becomes current.
		/// </summary>
		protected int _currentWindow = -1;
		protected int _previousWindow = -1;
		protected int _nextWindow = 1;
		protected string _viewName = string.Empty;
		/// <summary>
		/// Maps a layout name to its LayoutBase.
		/// </summary>
		protected Hashtable _viewLayouts = new Hashtable();
		/// <summary>
		/// A value of -1 means nothing is remembered for that layout yet; Preset resets every entry
		/// to -1.
		/// </summary>
		private Dictionary<string, int> _activeWindowNumList = new Dictionary<string, int>(); // keeps track of the previously active window for each layout
		/// <summary>
		/// Split containers of the current splitter layout; AddSplitControls fills this list and
		/// PerformLayout empties it first.
		/// </summary>
		private List<SplitContainer> _resultSplitters = new List<SplitContainer>();

        #region IDisposable

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			// A second Dispose call does nothing.
			if (_disposed) {return;}

			if (disposing)
				{
				// Event connections are cut before the child result controls are disposed.
				_eventConnectionManager.DisconnectClearEvents();
				// Only entries that are ResultControl are disposed; other IResultControl
				// implementations are left as they are.
				foreach (var kvp in _nextWindowList)
					{
					if (kvp.Value != null)
						{
						ResultControl rc = kvp.Value as ResultControl;
						if (rc != null)
							{
							rc.Dispose();
							rc = null;
							}
						}
					}

				// Empties the map so that no disposed control stays referenced.
				ClearWindows();

				if( components != null )
					{
					components.Dispose();
					}
				}
			base.Dispose( disposing );
			_disposed=true;
			}

       #endregion IDisposable

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if(!DesignMode)
	            {
	            // Caches the FullScreen system parameter and follows its changes; the handler is
	            // removed again in UnInitializeEvents.
	            ISystemDataService sysData = InstrumentServiceProvider.GetService<ISystemDataService>();
	            if (sysData!=null)
	            {
	                _fullScreen = sysData["FullScreen"] as Keysight.SA.Data.IBooleanParameter;
	                _fullScreen.AfterValueChanged += OnFullScreenValueChanged;
	                _fullScreenVal = _fullScreen.Value;
	            }
	            }
            _dockingManager.DragAllow += OnDragAllow;
        }

        private void OnDragAllow(object sender, Syncfusion.Windows.Forms.Tools.DragAllowEventArgs arg)
        {
            // Cancelling every drag request keeps the docked result windows from being rearranged
            // by dragging.
            arg.Cancel = true;
        }

        #region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		    {
			this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultsView));
			this._dockingManager = new Syncfusion.Windows.Forms.Tools.DockingManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
            // 
            // _dockingManager
            // 
            this._dockingManager.AutoHideEnabled = false;
            this._dockingManager.CloseEnabled = false;
            this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
            this._dockingManager.DockToFill = true;
            this._dockingManager.HostControl = this;
            this._dockingManager.ShowCaption = false;
            this._dockingManager.ShowToolTips = true;
            this._dockingManager.NewDockStateEndLoad += OnNewDockStateEndLoad;
			// 
			// ResultsView
			// 
			this.Name = "ResultsView";
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).EndInit();

        }
		#endregion

        internal void ConnectEvents()
        {
            InitializeEvents();
        }
		
		internal void DisconnectEvents()
        {
			UnInitializeEvents();
		}
			

		/// <summary>
		/// Called to make event connections when results become active
		/// </summary>
		protected virtual void InitializeEvents()
			{
            // connect events for each result
			var res = _nextWindowList.GetEnumerator();
			// Only ResultControl entries receive ConnectEvents; the loop skips other
			// implementations.
			while (res.MoveNext())
				{
				ResultControl rc = res.Current.Value as ResultControl;
				if (rc != null)
					{
					rc.ConnectEvents();
					}
                }
            }

		protected virtual void UnInitializeEvents()
			{
			var res = _nextWindowList.GetEnumerator();
			while (res.MoveNext())
				{
				ResultControl rc = res.Current.Value as ResultControl;
				if (rc != null)
					{
					rc.DisconnectEvents();
					}
                }
			// These three handlers are attached in OnCreateControl and InitializeComponent, so
			// ConnectEvents does not attach them again.
			if (_fullScreen != null)
				{
				_fullScreen.AfterValueChanged -= OnFullScreenValueChanged;
                }
            _dockingManager.DragAllow -= OnDragAllow;
			_dockingManager.NewDockStateEndLoad -= OnNewDockStateEndLoad;
		    }

		public ResultControl this[string key]
            {
			get
                {
				// Linear scan in window-number order that returns the first ResultControl whose
				// ResultName compares equal to the key, or null if none does.
				var res = _nextWindowList.GetEnumerator();
				while (res.MoveNext())
					{
					ResultControl rc = res.Current.Value as ResultControl;
					if (rc != null && rc.ResultName.CompareTo(key) == 0)
						{
						return rc;
						}
                    }
                return null;
				}
            }

		#region IResultsView interface
		public EventConnectionManager EventConnectionManager
			{
			get { return this._eventConnectionManager; }
			}


		public int NextWindowTag
			{
			get { return _nextWindow; }
			}

		public virtual void NextWindow()
            {
			// The move is not done inline; DoNextWindow is handed to
			// ControlsHelper.SafeBeginInvoke.
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(DoNextWindow));
            }

		[Browsable(true)]
		[Description("Name to uniquely identify a view in the container.")]
		[Category("Custom")]
		public virtual string ViewName
			{
			get { return _viewName;}
			set{ _viewName = value;}
			}
        
		public IDataDictionary DataDictionary
			{
			get { return _dataDictionary; }
			}

		internal void SetDataDictionary(IDataDictionary dd)
		    {
            _dataDictionary = dd;
		    }

		protected virtual void DoNextWindow()
            {
			// With fewer than two windows there is nothing to cycle through.
			if (_nextWindowList.Count < 2)
				{
				return;
				}

			int nextWindowNumber;
            int first = -1;
            int last = 0;
			var res = _nextWindowList.GetEnumerator();
			// The sorted keys give the lowest and highest window numbers in one pass.
			while (res.MoveNext())
				{
                if (first == -1)
                    {
                    first = res.Current.Key;
                    }
           		last = res.Current.Key;
				}

			// With keys 1, 2 and 3, current 2 gives 3, and current 3 gives 4, which is past last,
			// so the cycle wraps to 1.
			if ((_currentWindow + 1) <= last)
				{
				nextWindowNumber = _currentWindow + 1;
				}
			else
				{
				// set to first window
			    nextWindowNumber = first;
				}
			// Goes through the SelectedWindow setter, which ignores numbers that are not in the
			// map and the number already current.
			SelectedWindow = nextWindowNumber; 
            }
        
		public virtual void ZoomWindow()
            {
			// The zoom toggle is also handed to ControlsHelper.SafeBeginInvoke rather than run
			// inline.
			ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(DoZoomWindow));
            }

		protected virtual void DoLoadDockState()
		    {
            _dockingManager.LoadDockState();
		    }

		protected virtual void DoSaveDockState()
		    {
            _dockingManager.SaveDockState();
		    }

		protected internal virtual void DoZoomWindow()
            {
			if (_zoomedIn)
				{
				Zoom(false);
				}
			else
				{
				Zoom(true);
	            }
            }

        [DefaultValue(true)]
        public bool IsDynamic { get; set; }

		public virtual void Zoom(bool val)
			{
			// Do nothing if there are fewer than two windows or already in the requested state
			if ((_nextWindowList.Count < 2) ||
				(val && _zoomedIn) ||
				(!val && (!_zoomedIn)))
				{
				return;
				}
		
			// Picks the docking or splitter mechanism from the flag that PerformLayout sets.
			if (!_usingSplitterLayout)
				{
				this.DockingManagerZoom(val);
				}
			else
				{
				this.SplitterZoom(val);
				}
			}

		private void DockingManagerZoom (bool val)
			{
			var controls = _dockingManager.Controls;
				if (val)
					{
					// The arrangement is saved before anything is hidden so that DoLoadDockState
					// can restore it on zoom-out.
					DoSaveDockState();
					
					// Hides every docked control except the one whose window number is current.
					while (controls.MoveNext())
						{
						IResultControl rc = controls.Current as IResultControl;
						if (rc.NextWindowOrder != _currentWindow)
							{
							_dockingManager.SetDockVisibility(rc as Control, false);
							}
						}
					_zoomedIn = true;

					// The current window's focus border is removed while it is shown alone.
					_nextWindowList[_currentWindow].HideOutline();
					}
				else
					{
					// Restores the arrangement saved at zoom-in.
					DoLoadDockState();
					_zoomedIn = false;					

					_nextWindowList[_currentWindow].ShowOutline();

					// Writes the FullScreen parameter to the opposite value and then back, so it
					// ends at its cached value after passing through the other one.
					if (_fullScreenVal)
						{
						_fullScreen.Value = false;
						_fullScreen.Value = true;
						}
					else
						{
						_fullScreen.Value = true;
						_fullScreen.Value = false;
						}
					}
				_dockingManager.ShowCaption = false;
			}

		private void SplitterZoom (bool val)
			{
			// A single-window layout has nothing to zoom.
			if (_currentLayout is SingleLayout)
				return;

			if (val)
				{
				// Outlines are hidden on all windows, then the layout collapses the splitter
				// panels around the current window.
				foreach (KeyValuePair<int, IResultControl> kvp in _nextWindowList)
					kvp.Value.HideOutline();

				_currentLayout.Zoom(_currentWindow, _resultSplitters);
				_zoomedIn = true;
				}
			else
				{
				// Unzooming reopens both panels of every splitter and restores the current
				// window's outline.
				foreach (SplitContainer sc in _resultSplitters)
					{
					sc.Panel1Collapsed = false;
					sc.Panel2Collapsed = false;
					}

				_nextWindowList[_currentWindow].ShowOutline();
				_zoomedIn = false;
				}
			}

		public virtual void AddWindow(IResultControl ctl)
			{
			// Keyed by NextWindowOrder; a control whose number is already present is ignored. The
			// control must be a ResultControl, because the cast throws otherwise.
			if (!_nextWindowList.ContainsKey(ctl.NextWindowOrder))
				{
                _nextWindowList.Add(ctl.NextWindowOrder, ctl);
                ((ResultControl)ctl).ParentView = this;
				}
			}

		public virtual void ClearWindows()
			{
			// Only empties the map; the controls are neither disposed nor removed from the view.
			_nextWindowList.Clear();
			}

		public virtual IResultControl CurrentWindow
			{
			get 
                { 
				// Null when no window is present or the current number is not in the map.
				IResultControl rc = null;
				if (_nextWindowList.Count > 0)
					{
					if (_nextWindowList.ContainsKey(_currentWindow))
						{
                        rc = _nextWindowList[_currentWindow];
						}
					}
				return rc;
				}
			set
				{
					Control rc = value as Control;
				if (rc == null)
					{
					return;
					}

				// With two or more windows the value must already be in the map; an unknown
				// control changes nothing.
				if (_nextWindowList.Count > 1)
					{
					if (_nextWindowList.ContainsValue(value))
						{
						// The matching entry becomes current and the old current becomes previous;
						// every other entry loses its outline, and so does the match when it was
						// already current.
						foreach (KeyValuePair<int, IResultControl> kvp in _nextWindowList)
							{
							if (kvp.Value == value && _currentWindow != kvp.Key)
								{
								_previousWindow = _currentWindow;
								_currentWindow = kvp.Key;
								}
							else
								{// differant window, change the focus border
								kvp.Value.HideOutline();
								}
							}
						Control rcCurrent = null;
						Control rcPrevious = null;
						if(_nextWindowList.ContainsKey(_currentWindow))
							{
                            rcCurrent = _nextWindowList[_currentWindow] as Control;
							}
						if(_nextWindowList.ContainsKey(_previousWindow))
							{
                            rcPrevious = _nextWindowList[_previousWindow] as Control;
							}
						if (rcCurrent != null)
							{
							if (_dataDictionary != null)
								{
								// Publishes the new current window's ResultName through the
								// ActiveWindowName parameter.
								IStringParameter actWinName = _dataDictionary.SafeGet<IStringParameter>("ActiveWindowName");
								actWinName.Value = ((ResultControl)rcCurrent).ResultName;
                                }
							if (_zoomedIn)
								{
								// In a zoomed docking layout the new window is shown, the previous
								// one is hidden and the new one is activated.
								if (!_usingSplitterLayout)
									{
									_dockingManager.SetDockVisibility(rcCurrent, true);
									if (rcPrevious != null)
										{
										_dockingManager.SetDockVisibility(rcPrevious, false);
										}
									_dockingManager.ActivateControl(rcCurrent);
									_dockingManager.ShowCaption = false;
									}
								else
									{
									if (_zoomedIn)
										{
										// In a zoomed splitter layout, unzooming and rezooming
										// collapses the panels around the new current window.
										this.SplitterZoom(false);
										this.SplitterZoom(true);
										}
									}
								}
							else
								{
								if (!_usingSplitterLayout)
									{
									((IResultControl) rcCurrent).ShowOutline();
									}
								else
									{
									// When not zoomed, the splitter path uses the unzoom step only
									// to show the current window's outline.
									this.SplitterZoom(false);
									}
								}
                            }
						// Raised whenever the value is in the map, even when the current window
						// did not change.
						if (ActiveResultWindowChanged != null)
							{
							ActiveResultWindowChanged(this, EventArgs.Empty);
							}
						}
					}
				else
					{
					// With one window or none, the window is forced to number 1; the map lookup
					// throws when key 1 is absent.
					_currentWindow = 1;// set to the first window

                    Control c = _nextWindowList[_currentWindow] as Control;
					if (c != null && _dataDictionary != null)
						{
						IStringParameter actWinName = _dataDictionary.SafeGet<IStringParameter>("ActiveWindowName");
						actWinName.Value = ((ResultControl)c).ResultName;
						}
					}
				}
			}

		protected internal virtual void SetSelectedWindow(int sel)
			{
            // set the selected window
			if (_nextWindowList.Count > 1)
				{
				SelectedWindow=sel;
				}
			}

		/// <summary>
		/// Activate a result view window by the window number
		/// </summary>
		public int SelectedWindow
			{
			get { return _currentWindow; }
			set
				{
				// An unknown number, or the number already current, is ignored.
				if (_nextWindowList.ContainsKey(value) && _currentWindow != value)
					{
					string tempViewName = this._viewName;
					if (tempViewName != null)
						{
						// Remembers the choice under the current view name, which ActiveLayout
						// sets to the layout name, so that switching back to the layout reselects
						// this window.
						_activeWindowNumList[tempViewName] = value;
						}

					if (ActiveResultWindowChanging != null)
						{
						ActiveResultWindowChanging(this, new WindowEventArgs { ActiveWindow = value });
						}

					// The matching entry's control is handed to ControlsHelper.SafeBeginInvoke for
					// assignment to CurrentWindow; if that call defers, the getter still returns
					// the old number right after the set.
					var tmpNextResWinList = _nextWindowList.GetEnumerator();
					for (; tmpNextResWinList.MoveNext(); )
						{
						if (tmpNextResWinList.Current.Key == value)
							{
							MethodInvoker d = delegate
								                  {
								                  	CurrentWindow = tmpNextResWinList.Current.Value;
								                  };
							ControlsHelper.SafeBeginInvoke(this, d);
							break;
							}
						}
					}
				}
			}
		
		#endregion // IResultsView

		public void Preset()
			{
			// Unzooms, selects window 1 and raises Changed if the current number differs from the
			// one saved before.
			int currWindowTemp = this._currentWindow;
			
			this.Zoom(false);			
			this.SelectedWindow = 1;
			if (this._currentWindow != currWindowTemp && ActiveResultWindowChanged != null)
				{
                ActiveResultWindowChanged(this, EventArgs.Empty);					
				}

            // Sets every remembered layout window back to -1, so the next ActiveLayout for each
            // layout uses the window number passed in.
            for (int i = 0; i < this._activeWindowNumList.Count; i++)
				{
				this._activeWindowNumList[this._activeWindowNumList.ElementAt(i).Key] = -1;
				}
			}

		/// <summary>
		/// Called when Results become active
		/// </summary>
		internal void DoActivate()
		    {
            // Event connections come first, then the single-window case selects window 1, and then
            // each ResultControl is handed this view's data dictionary before it is activated.
            _eventConnectionManager.ConnectEvents();
			if (_nextWindowList.Count == 1)
			    {
				CurrentWindow = _nextWindowList[1];
			    }

			this.Activate();

            var res = _nextWindowList.GetEnumerator();
            while (res.MoveNext())
                {
                ResultControl rc = res.Current.Value as ResultControl;
                if (rc != null)
                    {
                    rc.SetDataDictionary(DataDictionary);
                    rc.DoActivate();
                    }
                }
		    }

		internal void DoInActivate()
		    {
            // Mirrors DoActivate in reverse order, but does not change the current window.
            _eventConnectionManager.DisconnectEvents();

			this.InActivate();

            var res = _nextWindowList.GetEnumerator();
            while (res.MoveNext())
                {
                ResultControl rc = res.Current.Value as ResultControl;
                if (rc != null)
                    {
                    rc.DoInActivate();
                    }
                }
		    }

		/// <summary>
		/// Empty hooks that DoActivate and DoInActivate call, for subclasses to override.
		/// </summary>
		protected virtual void Activate()
            {
		    }

		protected virtual void InActivate()
            {
		    }
		private void OnNewDockStateEndLoad(object sender, System.EventArgs e)
			{
			// Reapplied after each dock state load so the settings from InitializeComponent still
			// hold afterwards.
			_dockingManager.ShowCaption = false;		
			_dockingManager.DockToFill = true;
			}
		public SortedDictionary<int, IResultControl> NextWindowList
			{
			// Returns the live map, not a copy, so a caller that changes it changes this view's
			// windows.
			get { return _nextWindowList; }
			}

		private void OnFullScreenValueChanged(object sender, System.EventArgs e)
			{
			// Keeps the cached FullScreen value in step with the parameter.
			_fullScreenVal = _fullScreen.Value;
			}
		
        /// <summary>
		/// Indicates whether the screen annotation for all result windows are visible
		/// </summary>
        public virtual bool ScreenAnnotationVisible
            {
            set
                {
                        // Setter only; forwards the value to every ResultControl in the map.
                        var res = _nextWindowList.GetEnumerator();
                        while (res.MoveNext())
				{
				ResultControl rc = res.Current.Value as ResultControl;
				if (rc != null)
					{
					rc.ScreenAnnotationVisible = value;
					}
                }
                }
			}

        /// <summary>
        /// Indicates whether the trace annotation for all result windows are visible
        /// </summary>
        public virtual bool TraceAnnotationVisible
            {
            set
                {
                // Setter only; forwards the value to every ResultControl in the map.
                var res = _nextWindowList.GetEnumerator();
				while (res.MoveNext())
					{
					ResultControl rc = res.Current.Value as ResultControl;
					if (rc != null)
						{
						rc.TraceAnnotationVisible = value;
						}
                    }
                }
			}


		#region Layout functions

		public void AddLayout(string layoutName, LayoutType layoutType, List<Control> results)
			{
			// A duplicate layout name is ignored and the first registration is kept.
			if (_viewLayouts.ContainsKey(layoutName))
				{
				return;
				}

			// create the layout
			LayoutBase layout = LayoutCreator.CreateLayout(layoutType);

			// check that the controls are results, if not, add to a result wrapper
			List<ResultControl> controls = new List<ResultControl>();
			// Controls that are not ResultControl are wrapped in a new fill-docked ResultControl
			// that records their size. For example, a ResultControl A and a Label B give A
			// unchanged plus a wrapper around B with order 2.
			for (int i = 0; i < results.Count; i++)
				{
				if (results[i] is ResultControl)
					{
					controls.Add(results[i] as ResultControl);
					}
				else
					{
					ResultControl rCtrl = new ResultControl();
					results[i].Dock = DockStyle.Fill;
					rCtrl.DesiredSize = new Size(results[i].Width, results[i].Height);
					rCtrl.NextWindowOrder = i + 1;

					// add the result into the result container
					rCtrl.Controls.Add(results[i]);
					controls.Add(rCtrl);
					}
				}
			layout.Results = controls;

			this._viewLayouts.Add(layoutName, layout);
			// -1 marks the layout as never activated, so the first ActiveLayout call uses the
			// caller's window number.
			_activeWindowNumList.Add(layoutName, -1);
			}

		public void AddLayout(string layoutName, LayoutType layoutType, List<Tuple<Type, Object[]>> resultTypes)
			{
			if (_viewLayouts.ContainsKey(layoutName))
				{
				return;
				}

			// create the layout
			LayoutBase layout = LayoutCreator.CreateLayout(layoutType);

			// Only the type list is stored; ActiveLayout creates the instances the first time the
			// layout is activated.
			layout.ResultTypes = resultTypes;

			this._viewLayouts.Add(layoutName, layout);
			_activeWindowNumList.Add(layoutName, -1);
			}

		public bool FindLayout(string layoutName)
			{
			// True for a registered name unless its stored object is a Tuple of layout type and
			// type list; unknown names give false.
			bool layoutExists = false;
			if (_viewLayouts.ContainsKey(layoutName))
				{
				Tuple<LayoutType, List<Tuple<Type, Object[]>>> resultsTypes = _viewLayouts[layoutName] as Tuple<LayoutType, List<Tuple<Type, Object[]>>>;
				if (resultsTypes == null)
					{
					layoutExists = true;
					}
				}
			return layoutExists;
			}

		public List<ResultControl> GetLayoutResults(string layoutName)
			{
			// Returns a copy of the layout's result list; the copy is empty for an unknown name or
			// for a type-based layout that has not yet been activated.
			List<ResultControl> results = new List<ResultControl>();
			if (_viewLayouts.ContainsKey(layoutName))
				{
				LayoutBase layout = _viewLayouts[layoutName] as LayoutBase;
				if (layout != null && layout.Results != null)
					{
					for (int i = 0; i < layout.Results.Count; i++)
						{
						results.Add(layout.Results[i]);
						}
					}
				}
			return results;
			}

		public ResultControl GetLayoutResultByName(string resultName)
			{
			ResultControl result = null;
			// Searches the current window map, not the registered layouts, so only results of the
			// applied layout are found; the first name match wins.
			foreach (KeyValuePair<int, IResultControl> kvp in _nextWindowList)
				{
				if (kvp.Value.ResultName == resultName)
					{
					result = kvp.Value as ResultControl;
					break;
					}
				}
			return result;
			}

		public string ActiveLayoutName { get; internal set; }

		public void ActiveLayout(string layoutName, int activeWindow)
			{
			if (!_viewLayouts.ContainsKey(layoutName))
				{
				return;
				}

			string currName = ActiveLayoutName;

			// Default window is 1. On a layout's first activation the passed number is remembered
			// and used; when switching from a different layout, the remembered number is used. For
			// example, first activation with 2 uses 2, but activating the same layout again while
			// it is active uses 1.
			int actLayout = 1;
			if (_activeWindowNumList.ContainsKey(layoutName) && _activeWindowNumList[layoutName] == -1)
				{
				_activeWindowNumList[layoutName] = activeWindow;
				actLayout = activeWindow;
				}
			if (currName != null && currName != layoutName)
				{
				actLayout = _activeWindowNumList[layoutName];
				}

			LayoutBase layout = _viewLayouts[layoutName] as LayoutBase;
			if (layout != null)
				{
				// On first activation of a type-based layout the instances are created.
				// ResultControl types are used directly, other Controls are wrapped, and other
				// objects are skipped. A creation failure is logged and skipped, and clearing
				// ResultTypes keeps this from running again.
				if (layout.ResultTypes != null && layout.Results == null)
					{
					List<Tuple<Type, Object[]>> types = layout.ResultTypes;
					List<ResultControl> resultControls = new List<ResultControl>();
					for (int i = 0; i < types.Count; i++)
						{
						try
							{
							object rObj = Activator.CreateInstance(types[i].Item1, types[i].Item2);
							ResultControl r = rObj as ResultControl;
							if (r != null)
								{
								resultControls.Add(r);
							r.DesiredSize = new Size(r.Width, r.Height);
							r.Dock = DockStyle.Fill;
								r.NextWindowOrder = i + 1;
								}
							else
								{
								Control ctor = rObj as Control;
								if (ctor != null)
									{
									r = new ResultControl();
									ctor.Dock = DockStyle.Fill;
									r.Controls.Add(ctor);
									r.NextWindowOrder = i + 1;
									resultControls.Add(r);
									}
								}
							}
						catch (Exception e)
							{
							Agilent.SA.SystemInternal.MessageLogger.Instance.PublishException(e);
							}
						}

					layout.Results = resultControls;
					layout.ResultTypes = null;
					}

				// Without results nothing is laid out, and ActiveLayoutName stays unchanged.
				if (layout.Results == null)
					{
					return;
					}
				// Set before PerformLayout so that the SelectedWindow setter records the chosen
				// window under this layout's name.
				_viewName = layoutName;

				this.PerformLayout(layout, actLayout);
                }
			ActiveLayoutName = layoutName;
            }

		internal void AddSplitControls(Control ctl1, Control ctl2, SplitContainer sp)
			{
			// Null controls are skipped; each splitter is registered once, so PerformLayout can
			// tear it down and a zoom can collapse it.
			if (ctl1 != null)
				{
				sp.Panel1.Controls.Add(ctl1);
				}
			if (ctl2 != null)
				{
				sp.Panel2.Controls.Add(ctl2);
				}
			if (!_resultSplitters.Contains(sp))
				{
				_resultSplitters.Add(sp);
				}
			}

		/// <summary>
		/// If true, then the view is using the 'Splitter' type windowing
		/// </summary>
		public bool UsingSplitterLayout
			{
			get { return this._usingSplitterLayout; }
			set { this._usingSplitterLayout = value; }
			}

		private void PerformLayout(LayoutBase layout, int activeWindow)
			{
			// Set to true even when layout is null.
			this._usingSplitterLayout = true; // set here because we are using the splitters

			if (layout == null)
				{
				return;
				}
			// Perform the layout
			this._currentLayout = layout;
			this.SuspendLayout();

			// remove all the previous results
			foreach (SplitContainer sc in this._resultSplitters)
				{
				sc.Panel1.Controls.Clear();
				sc.Panel2.Controls.Clear();
				this.Controls.Remove(sc);
				}
			this._resultSplitters.Clear();

			// Controls are collected first and removed afterwards, because removing them while
			// enumerating Controls would change the collection being enumerated.
			List<Control> previousCtrls = new List<Control>();
            foreach (Control ctrl in this.Controls)
                {
                if (ctrl is ResultControl)
                    {
                    previousCtrls.Add(ctrl);
                    }
                }
            foreach (Control ctrl in previousCtrls)
                {
                this.Controls.Remove(ctrl);
                }

			// Resetting to -1 lets SetSelectedWindow treat every window number as a change.
			this.ClearWindows();
			this._currentWindow = -1;

            // add controls to NextWindowList
			List<ResultControl> results = layout.Results;
			// Renumbers the results 1 to n in list order, overriding any NextWindowOrder set
			// earlier.
			for (int i = 0; i < results.Count; i++)
				{
				results[i].NextWindowOrder = i + 1;
				_nextWindowList.Add(i + 1, results[i]);
				results[i].Dock = DockStyle.Fill;
				}

			this._currentLayout.PerformLayout(this);
			this.ResumeLayout();

			// Sizing runs after ResumeLayout, once the controls are in place.
			this._currentLayout.SizeLayout(_nextWindowList, this._resultSplitters);

			// With a single result SetSelectedWindow does nothing, so the current window stays at
			// -1.
			this.SetSelectedWindow(activeWindow);
			}

		public void SizeLayout()
			{
			// Does nothing unless a splitter layout is in use.
			if (!this._usingSplitterLayout)
				{
				return;
				}

			this._currentLayout.SizeLayout(_nextWindowList, this._resultSplitters);
			}
		#endregion //Layout functions
		}
		/// <summary>
		/// Window Event Arguments
		/// </summary>
		public class WindowEventArgs:EventArgs
		{
		/// <summary>
		/// New Current Window
		/// </summary>
		public int ActiveWindow { get; set; }
		}
    }
