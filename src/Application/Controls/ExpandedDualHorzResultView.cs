#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Vxi.InstrumentUI;
using Agilent.SA.Vxi.ScpiConstants;
using Agilent.SA.Vxi.ColorNames;
using Agilent.SA.Vxi.MeasUtils;
using Agilent.SA.Vxi.HWInterface;
using Agilent.SA.UIResources;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.Application.Framework;
using Syncfusion.Windows.Forms.Tools;

#endregion

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// The Main View, where the graphs are displayed.
	/// </summary>
	public class ExpandedDualHorzResultView : ResultsView
	{
		#region Private members	
		private System.ComponentModel.Container components;
		private bool m_isDisposed = false;

		protected ResultControl _subView;
        protected ResultControl _upperView;
        protected ResultControl _lowerView;
		protected Control _subResult, _upperResult, _lowerResult;
        private bool m_isAdditionalWindowSupported;
        private bool m_additionalWindowVisible;
        private int m_upperWindowHeightRatio;
        private int m_lowerWindowHeightRatio;
		#endregion

		#region Construction and Destruction

		/// <summary>
		/// Default constructor
		/// </summary>
		public ExpandedDualHorzResultView() : this(null) 
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
        public ExpandedDualHorzResultView(IDataDictionary dict) : base(dict)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Only the ratio constructor supports the additional pane, so AdditionalWindowVisible
            // does nothing after this constructor.
            m_isAdditionalWindowSupported = false;
            m_additionalWindowVisible = false;

            // Add views in Tab order
			AddWindow(_subView);
			AddWindow(_upperView);
            AddWindow(_lowerView);

			// Set current window
			base.CurrentWindow = _upperView;
		}

        public ExpandedDualHorzResultView(int upperWindowHeightRatio, int lowerWindowHeightRatio)
            : this(null, upperWindowHeightRatio, lowerWindowHeightRatio)
        {
        }

        /// <summary>
		/// Constructor.
		/// </summary>
        public ExpandedDualHorzResultView(IDataDictionary dict, int upperWindowHeightRatio, int lowerWindowHeightRatio)
            : base(dict)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            m_isAdditionalWindowSupported = true;
            m_additionalWindowVisible = false;

            // The two ratios only count relative to each other, so any positive pair such as 2:1
            // or 200:100 gives the same split.
            int total = upperWindowHeightRatio + lowerWindowHeightRatio;
            // Each ratio becomes a whole percent of the sum, e.g. 2 and 1 give 66 and 33. A zero
            // total gives NaN, whose int cast is unspecified.
            m_upperWindowHeightRatio = (int)((double)(upperWindowHeightRatio / (double)total) * 100);
            m_lowerWindowHeightRatio = (int)((double)(lowerWindowHeightRatio / (double)total) * 100);

            // Add views in Tab order
            AddWindow(_subView);
            AddWindow(_upperView);
            AddWindow(_lowerView);

            // Set current window
            base.CurrentWindow = _upperView;

            int resultWidth = ClientRectangle.Width;
            int resultHeight = ClientRectangle.Height;

            // The additional pane starts with zero height and stays hidden until
            // AdditionalWindowVisible turns it on.
            _dockingManager.SetControlSize(_subView, new Size(resultWidth, 0));
            _dockingManager.SetDockVisibility(_subView, false);

            // Each pane gets its share of the current client height, e.g. 600 px at 66% gives 396
            // px, and because of truncation the two panes can leave a few pixels unused.
            _dockingManager.SetControlSize(_upperView, new Size(resultWidth, (int)((resultHeight) * (m_upperWindowHeightRatio / 100.0))));
            _dockingManager.SetDockVisibility(_upperView, true);
            _dockingManager.SetControlSize(_lowerView, new Size(resultWidth, (int)((resultHeight) * (m_lowerWindowHeightRatio / 100.0))));
            _dockingManager.SetDockVisibility(_lowerView, true);
        }



		// Implement the IDisposable interface

		/// <summary>
		/// Overridden for 
		/// clean-up: releases all resources used.
		/// </summary>
		/// <param name="disposing">true if called from IDispose.Dispose</param>
		protected override void Dispose( bool disposing )
		{
			// A second Dispose call returns here, so the child panes and the base class are
			// disposed only once.
			if(m_isDisposed)
				return;

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

				if (_subView != null)
				{
					_subView.Dispose();
				}
				if (_upperView != null)
				{
					_upperView.Dispose();
				}
				if (_lowerView != null)
				{
					_lowerView.Dispose();
				}
				_subResult = null;
				_upperResult = null;
				_lowerResult = null;
			}

			// Must be OUTSIDE the disposing block!
			components = null;
			// The pane fields are cleared even when disposing is false, so later code sees null
			// and does not use a half-released pane.
			_subView = null;
			_upperView = null;
			_lowerView = null;

			// Call base class 
			base.Dispose( disposing );

			m_isDisposed = true;
		}

		#endregion

		#region Properties
		/// <summary>
		/// Get and set the Sub window result control in a correct manner.
		/// </summary>
		public Control SubResult 
		{ 
			get
			{
				return _subResult;
			}
			set
			{
				if (value != null)
				{
					// Keep track of what was in except Close wants to close the main and parent windows!
					SuspendLayout();	

					_subResult = value;
			
					// The pane is emptied first, so it only ever holds the newest result, and a
					// null value leaves the current result in place.
					_subView.Clear();
					_subResult.Dock = DockStyle.Fill;
					_subView.Controls.Add(_subResult);

					// Force the Window's Name to be that of the Result.
					if (_subResult is ResultControl) _subView.ResultName = ((ResultControl)_subResult).ResultName;

					ResumeLayout();

					// Do this after setting the subview's result and doing a ResumeLayout()
					// to avoid resetting some of the info in the results panes.
					ResultControl rc = value as ResultControl;
					if (rc != null)
					{
						_subView.DefaultGraph = rc.DefaultGraph;
						_subView.DefaultMetrics = rc.DefaultMetrics;
					}
				}
			}
		}

		/// <summary>
		/// Get and set the Upper window result control in a correct manner.
		/// </summary>
		public Control UpperResult 
		{ 
			get
			{
				return _upperResult;
			}
			set
			{
				if (value != null)
				{
					SuspendLayout();	// Keep track of what was in

					_upperResult = value;
			
					_upperView.Clear();		
					_upperResult.Dock = DockStyle.Fill;
					_upperView.Controls.Add(_upperResult);
					
					// Force the Window's Name to be that of the Result.
					if (_upperResult is ResultControl) _upperView.ResultName = ((ResultControl)_upperResult).ResultName;

					ResumeLayout();
					ResultControl rc = value as ResultControl;
					if (rc != null)
					{
						_upperView.DefaultGraph = rc.DefaultGraph;
						_upperView.DefaultMetrics = rc.DefaultMetrics;
					}
				}
			}
		}


		/// <summary>
		/// Get and set the Lower window result control in a correct manner.
		/// </summary>
		public Control LowerResult 
		{ 
			get
			{
				return _lowerResult;
			}
			set
			{
				if (value != null)
				{
					SuspendLayout();	// Keep track of what was in

					_lowerResult = value;
			
					_lowerView.Clear();
					_lowerResult.Dock = DockStyle.Fill;
					_lowerView.Controls.Add(_lowerResult);

					// Force the Window's Name to be that of the Result.
					if (_lowerResult is ResultControl) _lowerView.ResultName = ((ResultControl)_lowerResult).ResultName;

					ResumeLayout();
					ResultControl rc = value as ResultControl;
					if (rc != null)
					{
						_lowerView.DefaultGraph = rc.DefaultGraph;
						_lowerView.DefaultMetrics = rc.DefaultMetrics;
					}
				}
			}
		}

        /// <summary>
        /// Enable or disable the second result view graph
        /// </summary>
        public bool AdditionalWindowVisible
        {
            get
            {
                return m_additionalWindowVisible;
            }
            set
            {
                if (m_isAdditionalWindowSupported)
                {
                    m_additionalWindowVisible = value;

                    int resultWidth = ClientRectangle.Width;
                    int resultHeight = ClientRectangle.Height;
                    int subWindowHeight;

                    if (m_additionalWindowVisible)
                    {
                        // The additional pane takes 30% of the height, e.g. 600 px gives 180 px,
                        // and the two result panes share the remaining 420 px.
                        subWindowHeight = (int)((resultHeight) * 0.3); //0.3
                        resultHeight = resultHeight - subWindowHeight;
                    }
                    else
                    {
                        subWindowHeight = 0;
                    }

                    int upperWindowHeight = (int)(resultHeight * (m_upperWindowHeightRatio / 100.0));
                    // The lower pane takes the remainder rather than its own percentage, so
                    // together the panes fill the height with no gap from rounding.
                    int lowerWindowHeight = resultHeight - upperWindowHeight;

                    SuspendLayout();

                    // Docking is turned off for all panes before they are resized and docked
                    // again, as the comment below notes.
                    if (subWindowHeight == 0)
                    {
                        // Turn off docking, so we can resize the panes.
                        _dockingManager.SetEnableDocking(_subView, false);
                        _dockingManager.SetEnableDocking(_upperView, false);
                        _dockingManager.SetEnableDocking(_lowerView, false);

                        _subView.Visible = false;

                        _upperView.Size = new Size(resultWidth, upperWindowHeight);
                        _lowerView.Size = new Size(resultWidth, lowerWindowHeight);

                        _dockingManager.DockControl(_upperView, this, DockingStyle.Top, upperWindowHeight);
                        _dockingManager.DockControl(_lowerView, this, DockingStyle.Bottom, lowerWindowHeight);
                    }
                    else
                    {
                        _dockingManager.SetEnableDocking(_subView, false);
                        _dockingManager.SetEnableDocking(_upperView, false);
                        _dockingManager.SetEnableDocking(_lowerView, false);

                        _subView.Visible = true;

                        _subView.Size = new Size(resultWidth, subWindowHeight);
                        _upperView.Size = new Size(resultWidth, upperWindowHeight);
                        _lowerView.Size = new Size(resultWidth, lowerWindowHeight);

                        // The additional pane docks at the top, and both result panes dock at the
                        // bottom underneath it.
                        _dockingManager.DockControl(_subView, this, DockingStyle.Top, subWindowHeight);
                        _dockingManager.DockControl(_upperView, this, DockingStyle.Bottom, upperWindowHeight);
                        _dockingManager.DockControl(_lowerView, this, DockingStyle.Bottom, lowerWindowHeight);
                    }

                    // Move away from the window being closed.
                    if (!m_additionalWindowVisible && (CurrentWindow == _subResult))
                    {
                        base.DoNextWindow();
                    }

                    _dockingManager.ShowCaption = false;
                    _dockingManager.DockToFill = true;
                    ResumeLayout();
                }
            }

        }

		/// <summary>
		/// Get and set the CurrentWindow's result control in a correct manner.
		/// </summary>
		public override IResultControl CurrentWindow 
		{ 
			get
			{
				IResultControl resultControl = null;

				Control ctrl = base.CurrentWindow as Control;
				
				// This throws if the base current window is not a Control, and it returns null
				// when the pane holds no IResultControl.
				for (int index = 0; index < ctrl.Controls.Count; index++)
				{
					if (ctrl.Controls[index] is IResultControl)
					{
						resultControl = ctrl.Controls[index] as IResultControl;
						break;
					}
				}

				return resultControl;
			}
			set
			{
				// A value that is in neither pane falls through to the additional pane.
				Control c = value as Control;

                // Contains also matches controls nested deep inside a pane, so a child of a result
                // picks that result's pane.
                if (_lowerView.Contains(c) || _lowerView == c)
                {
                    base.CurrentWindow = _lowerView;
                }
                else if (_upperView.Contains(c) || _upperView == c)
                {
                    base.CurrentWindow = _upperView;
                }
				else
				{
					base.CurrentWindow = _subView;
				}
			}
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExpandedDualHorzResultView));
			this._subView = new ResultControl();
			this._upperView = new ResultControl();
            this._lowerView = new ResultControl();
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
            // _dockingManager
            //
            this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
            this._dockingManager.SetDockLabel(this._subView, "_subView");
			this._dockingManager.SetDockLabel(this._upperView, "_upperView");
            this._dockingManager.SetDockLabel(this._lowerView, "_lowerView");
   			// 
			// _subView
			// 
			this._subView.Caption = "";
			this._subView.DefaultGraph = null;
			this._subView.DefaultMetrics = null;
			this._subView.DesiredSize = new System.Drawing.Size(120, 232);
			this._dockingManager.SetEnableDocking(this._subView, true);
			this._subView.Location = new System.Drawing.Point(1, 21);
			this._subView.Name = "_subView";
			this._subView.NextWindowOrder = 1;
			this._subView.ResultName = "_subView";
			this._subView.Size = new System.Drawing.Size(854, 189);
			this._subView.TabIndex = 0;
			// 
			// _upperView
			// 
			this._upperView.Caption = "";
			this._upperView.DefaultGraph = null;
			this._upperView.DefaultMetrics = null;
			this._upperView.DesiredSize = new System.Drawing.Size(120, 232);
			this._dockingManager.SetEnableDocking(this._upperView, true);
			this._upperView.Location = new System.Drawing.Point(1, 21);
			this._upperView.Name = "_upperView";
			this._upperView.NextWindowOrder = 2;
			this._upperView.ResultName = "_upperView";
			this._upperView.Size = new System.Drawing.Size(854, 189);
			this._upperView.TabIndex = 1;
            // 
            // _lowerView
            // 
            this._lowerView.Caption = "";
            this._lowerView.DefaultGraph = null;
            this._lowerView.DefaultMetrics = null;
            this._lowerView.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._lowerView, true);
            this._lowerView.Location = new System.Drawing.Point(1, 21);
            this._lowerView.Name = "_lowerView";
            this._lowerView.NextWindowOrder = 3;
            this._lowerView.ResultName = "_lowerView";
            this._lowerView.Size = new System.Drawing.Size(854, 188);
            this._lowerView.TabIndex = 1;
            // 
			// ExpandedDualHorzResultView
			// 
            this.Name = "ExpandedDualHorzResultView";
			this.Size = new System.Drawing.Size(856, 649);
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).EndInit();
        }
		#endregion

		protected override void DoNextWindow()
		{
			base.DoNextWindow();

            // Moving forward can land on the hidden additional pane, so one extra step skips it.
            // This works because there are only three panes and the other two are always shown.
            if (m_isAdditionalWindowSupported && !m_additionalWindowVisible && (CurrentWindow == _subResult))
			{
				base.DoNextWindow();
			}
		}
    }
}
