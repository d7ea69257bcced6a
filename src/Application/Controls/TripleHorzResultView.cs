using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// TripleHorzResultView is a results view that stacks three result windows
	/// on top of each other: a top, a center and a bottom window.  Access
	/// functions allow some functionality (such as setting the docking proportion) to be
	/// adjusted.
	/// </summary>
	public class TripleHorzResultView : ResultsView
	{
		/// <summary>
		/// Proportion sets the window proportion of the TripleHorzResultView.  Right now the only
		/// value is Equal.  Equal gives each window one third of the available real estate.
		/// </summary>
		public enum WindowProportion
		{
			/// <summary>
			/// Equal causes each window to have an equal amount of screen space.
			/// </summary>
			Equal
		}

		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Window at the top
        /// </summary>
        protected ResultControl _topView;

        /// <summary>
        /// Window in the center
        /// </summary>
        protected ResultControl _centerView;

        /// <summary>
        /// Window at the bottom
        /// </summary>
        protected ResultControl _bottomView;

	    /// <summary>
        /// The control used by the top window
	    /// </summary>
        protected Control _topResult;

	    /// <summary>
        /// The control used by the center window
	    /// </summary>
        protected Control _centerResult;

        /// <summary>
        /// The control used by the bottom window
        /// </summary>
        protected Control _bottomResult;

		/// <summary>
		/// The windows are added in top, center, bottom order and the top window starts as the
		/// current one.
		/// </summary>
		public TripleHorzResultView()
		{
			InitializeComponent();
			AddWindow(_topView);
            AddWindow(_centerView);
            AddWindow(_bottomView);
			CurrentWindow = _topView;
		}

        #region Public Result Access

        /// <summary>
		/// Get/Set the control used by the top window
		/// </summary>
		public Control TopResult
		{
			get
            {
                return _topResult;
            }
			set
			{
				// A null value is ignored, so the previous control stays in place.
				if (value != null)
				{
					SuspendLayout();
					_topResult = value;
					
					_topView.Clear();
					_topResult.Dock = DockStyle.Fill;
					_topView.Controls.Add(_topResult);
                    // The name is copied only when the control is a ResultControl, as the check
                    // below allows other controls.
                    if (_topResult is ResultControl) _topView.ResultName = ((ResultControl)_topResult).ResultName;

				    ResumeLayout();

                    // The default graph and metrics are copied only when the control is a
                    // ResultControl.
                    ResultControl theRes = value as ResultControl;
                    if (theRes != null)
                    {
                        _topView.DefaultGraph = theRes.DefaultGraph;
                        _topView.DefaultMetrics = theRes.DefaultMetrics;
                    }
				}
			}
		}

		/// <summary>
		/// Get/Set the control used by the center window
		/// </summary>
		public Control CenterResult
		{
			get
            {
                return _centerResult;
            }
			set
            {
                // Same steps as TopResult, applied to the center window.
                if (value != null)
                {
                    SuspendLayout();
                    _centerResult = value;
                    
                    _centerView.Clear();
                    _centerResult.Dock = DockStyle.Fill;
                    _centerView.Controls.Add(_centerResult);
                    if (_centerResult is ResultControl) _centerView.ResultName = ((ResultControl)_centerResult).ResultName;

                    ResumeLayout();

                    ResultControl theRes = value as ResultControl;
                    if (theRes != null)
                    {
                        _centerView.DefaultGraph = theRes.DefaultGraph;
                        _centerView.DefaultMetrics = theRes.DefaultMetrics;
                    }
                }
            }
		}

        /// <summary>
        /// Get/Set the control used by the bottom window
        /// </summary>
        public Control BottomResult
        {
            get
            {
                return _bottomResult;
            }
            set
            {
                // Same steps as TopResult, applied to the bottom window.
                if (value != null)
                {
                    SuspendLayout();
                    _bottomResult = value;

                    _bottomView.Clear();
                    _bottomResult.Dock = DockStyle.Fill;
                    _bottomView.Controls.Add(_bottomResult);
                    if (_bottomResult is ResultControl) _bottomView.ResultName = ((ResultControl)_bottomResult).ResultName;

                    ResumeLayout();

                    ResultControl theRes = value as ResultControl;
                    if (theRes != null)
                    {
                        _bottomView.DefaultGraph = theRes.DefaultGraph;
                        _bottomView.DefaultMetrics = theRes.DefaultMetrics;
                    }
                }
            }
        }

		/// <summary>
		/// Set the proportion of space on the screen for each window
		/// to occupy.
		/// </summary>
		public WindowProportion Proportion
		{
			set
            {
                int prevHeight = ClientRectangle.Height;
                int prevWidth = ClientRectangle.Width;
				switch (value)
				{
					// Only the bottom and center windows are sized; the top window takes what
					// remains. For a 640 pixel height each gets 213 pixels.
					case TripleHorzResultView.WindowProportion.Equal:
                        _dockingManager.SetControlSize(_bottomView, new Size(prevWidth, prevHeight / 3));
                        _dockingManager.SetControlSize(_centerView, new Size(prevWidth, prevHeight / 3));
						break;
				}
            }
		}

        /// <summary>
        /// Sets the proportion of space for the top view.
        /// </summary>
        public int TopHeight
        {
            set
            {
                int prevHeight = ClientRectangle.Height;
                int prevWidth = ClientRectangle.Width;
                // The value is a height in pixels, not a fraction; width stays the full client
                // width.
                _dockingManager.SetControlSize(_topView, new Size(prevWidth, value));
            }
        }

        /// <summary>
        /// Sets the proportion of space for the center view.
        /// </summary>
        public int CenterHeight
        {
            set
            {
                int prevHeight = ClientRectangle.Height;
                int prevWidth = ClientRectangle.Width;
                _dockingManager.SetControlSize(_centerView, new Size(prevWidth, value));
            }
        }

        /// <summary>
        /// Sets the proportion of space for the bottom view.
        /// </summary>
        public int BottomHeight
        {
            set
            {
                int prevHeight = ClientRectangle.Height;
                int prevWidth = ClientRectangle.Width;
                _dockingManager.SetControlSize(_bottomView, new Size(prevWidth, value));
            }
        }

		/// <summary>
		/// Gets the result control shown in the current window; setting it
		/// selects the window that holds the given control.
		/// </summary>
		public override IResultControl CurrentWindow
		{
			get
			{
                IResultControl childControl = null;
                Control topWindow = base.CurrentWindow as Control;
                // Returns the first child that is an IResultControl, or null when the current
                // window holds none.
                for (int i = 0; i < topWindow.Controls.Count; i++)
                {
                    if (topWindow.Controls[i] is IResultControl)
                    {
                        childControl = topWindow.Controls[i] as IResultControl;
                        break;
                    }
                }

                return childControl;
			}
			set
			{
                Control child = value as Control;
                // A control found in no window falls back to selecting the top window.
                if (_topView.Contains(child) || _topView == child)
                    base.CurrentWindow = _topView;
                else if (_centerView.Contains(child) || _centerView == child)
                    base.CurrentWindow = _centerView;
                else if (_bottomView.Contains(child) || _bottomView == child)
                    base.CurrentWindow = _bottomView;
                else
					base.CurrentWindow = _topView;
			}
		}

		#endregion


		#region Destructor

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();

                // Each window is disposed and its fields cleared so later calls on this view find
                // nulls instead of disposed controls.
                if (_topView != null)
                {
                    _topView.Dispose();
                    _topView = null;
                }
                _topResult = null;

                _centerResult = null;
                if (_centerView != null)
                {
                    _centerView.Dispose();
                    _centerView = null;
                }

                _bottomResult = null;
                if (_bottomView != null)
                {
                    _bottomView.Dispose();
                    _bottomView = null;
                }
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TripleHorzResultView));
            this._topView = new Agilent.SA.Application.Controls.ResultControl();
            this._centerView = new Agilent.SA.Application.Controls.ResultControl();
            this._bottomView = new Agilent.SA.Application.Controls.ResultControl();
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
            // 
            // _dockingManager
            // 
            this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
            this._dockingManager.SetDockLabel(this._topView, "_topView");
            this._dockingManager.SetDockLabel(this._centerView, "_centerView");
            this._dockingManager.SetDockLabel(this._bottomView, "_bottomView");
            // 
            // _topView
            // 
            this._topView.Caption = "";
            this._topView.DefaultGraph = null;
            this._topView.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._topView, true);
            this._topView.Location = new System.Drawing.Point(1, 21);
            this._topView.Name = "_topView";
            this._topView.NextWindowOrder = 1;
            this._topView.ResultName = "_topView";
            this._topView.Size = new System.Drawing.Size(854, 189);
            this._topView.TabIndex = 0;
            // 
            // _centerView
            // 
            this._centerView.Caption = "";
            this._centerView.DefaultGraph = null;
            this._centerView.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._centerView, true);
            this._centerView.Location = new System.Drawing.Point(1, 21);
            this._centerView.Name = "_centerView";
            this._centerView.NextWindowOrder = 2;
            this._centerView.ResultName = "_centerView";
            this._centerView.Size = new System.Drawing.Size(854, 189);
            this._centerView.TabIndex = 1;
            // 
            // _bottomView
            // 
            this._bottomView.Caption = "";
            this._bottomView.DefaultGraph = null;
            this._bottomView.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._bottomView, true);
            this._bottomView.Location = new System.Drawing.Point(1, 21);
            this._bottomView.Name = "_bottomView";
            this._bottomView.NextWindowOrder = 3;
            this._bottomView.ResultName = "_bottomView";
            this._bottomView.Size = new System.Drawing.Size(854, 188);
            this._bottomView.TabIndex = 1;
            // 
            // TripleHorzResultView
            // 
            this.Name = "TripleHorzResultView";
            this.Size = new System.Drawing.Size(856, 640);
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).EndInit();

		}
		#endregion
	}
}
