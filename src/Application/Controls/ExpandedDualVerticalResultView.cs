#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.Framework;
using Agilent.SA.UIResources;
using Agilent.SA.Vxi.InstrumentUI;

#endregion

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// The Main View.
	/// Has two result display views
	/// </summary>
	public class ExpandedDualVerticalResultView : ResultsView
	{
		#region Private members	
		protected ResultControl _leftView, _rightView, _bottomView;
		protected Control _leftResult, _rightResult, _bottomResult;
		private bool m_additionalWindowEnable;
		private System.ComponentModel.Container components;
		#endregion

		#region Construction and Destruction

		/// <summary>
		/// Constructor.
		/// </summary>
		public ExpandedDualVerticalResultView() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Add views in Tab order
			AddWindow(_rightView);
			// The tab order is right, left, bottom, which matches NextWindowOrder 1, 2, 3 below.
			AddWindow(_leftView);
			AddWindow(_bottomView);

			// Set current window
			base.CurrentWindow = _rightView;

			// This is set after AddWindow and the current window, and it only sets the flag, so
			// the initial sizes are whatever the designer layout gave.
			m_additionalWindowEnable = false;
		}

		// Implement the IDisposable interface	
		/// <summary>
		/// Overridden
		/// clean-up: releases all resources used.
		/// </summary>
		/// <param name="disposing">true if called from IDispose.Dispose</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

				_leftResult = null;
				if (_leftView != null)
				{
					_leftView.Dispose();
					_leftView = null;
				}

				_rightResult = null;
				if (_rightView != null)
				{
					_rightView.Dispose();
					_rightView = null;
				}

				_bottomResult = null;
				if (_bottomView != null)
				{
					_bottomView.Dispose();
					_bottomView = null;
				}
			}

            base.Dispose(disposing);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Get and set the Left window result control in a correct manner.
		/// </summary>
		public Control LeftResult 
		{ 
			get
			{
				return _leftResult;
			}
			set
			{
				if (value != null)
				{
					SuspendLayout();	// Keep track of what was in

					_leftResult = value;
			
					_leftView.Clear();
					_leftResult.Dock = DockStyle.Fill;
					_leftView.Controls.Add(_leftResult);

					// Force the Window's Name to be that of the Result.
					if (_leftResult is ResultControl) _leftView.ResultName = ((ResultControl)_leftResult).ResultName;

					ResumeLayout();
					ResultControl rc = value as ResultControl;
					if (rc != null)
					{
						_leftView.DefaultGraph = rc.DefaultGraph;
					}
				}
			}
		}

        public Control RightResult
        { 
			get
			{
				return _rightResult;
			}
			set
			{
				if (value != null)
				{
					SuspendLayout();	// Keep track of what was in

					_rightResult = value;
			
					_rightView.Clear();
					_rightResult.Dock = DockStyle.Fill;
					_rightView.Controls.Add(_rightResult);

					// Force the Window's Name to be that of the Result.
					if (_rightResult is ResultControl) _rightView.ResultName = ((ResultControl)_rightResult).ResultName;

					ResumeLayout();
					ResultControl rc = value as ResultControl;
					if (rc != null)
					{
						_rightView.DefaultGraph = rc.DefaultGraph;
					}
				}
            }
        }
		/// <summary>
		/// Get and set the Bottom window result control in a correct manner.
		/// </summary>
		public Control BottomResult 
		{ 
			get
			{
				return _bottomResult;
			}
			set
			{
				if (value != null)
				{
					SuspendLayout();	// Keep track of what was in

					_bottomResult = value;
			
					_bottomView.Clear();
					_bottomResult.Dock = DockStyle.Fill;
					_bottomView.Controls.Add(_bottomResult);

					// Force the Window's Name to be that of the Result.
					if (_bottomResult is ResultControl) _bottomView.ResultName = ((ResultControl)_bottomResult).ResultName;

					ResumeLayout();
					ResultControl rc = value as ResultControl;
					if (rc != null)
					{
						_bottomView.DefaultGraph = rc.DefaultGraph;
					}
				}
			}
		}

		/// <summary>
		/// Sets/gets whether the bottom window should be displayed (IE: not shown in normal appearance).
		/// </summary>
		public bool AdditionalWindowEnable
		{
			get
			{
				return m_additionalWindowEnable;
			}
			set
			{
				m_additionalWindowEnable = value;

				int resultWidth = ClientRectangle.Width;
				int resultHeight = ClientRectangle.Height;
				int subWindowHeight;
				if (m_additionalWindowEnable)
				{
					subWindowHeight = (int)((resultHeight) * 0.3);
					_bottomView.Visible = true;
				}
				else
				{
					subWindowHeight = 0;
					_bottomView.Visible = false;
				}

				// Main window (top) gets all the remaining heigh, so we have to set the 
				//	heights each time.
				int mainHeight = resultHeight - subWindowHeight;
				// The left pane always takes 30% of the width and the full height, e.g. 1000 px
				// gives 300 px, and the right and bottom panes share the remaining 700 px.
				int leftWidth = (int)(resultWidth * 0.3);  //30% width

				// Remaining width
				int rightWidth = resultWidth - leftWidth;

				_dockingManager.SetControlSize(_leftView, new Size(leftWidth, resultHeight)); //30% width
				_dockingManager.SetControlSize(_rightView, new Size(rightWidth, mainHeight)); //70% width
				// When the bottom pane is disabled it is hidden and given zero height, so the
				// right pane gets the full height.
				_dockingManager.SetControlSize(_bottomView, new Size(rightWidth, subWindowHeight)); //70% width

				// Move away from the window being closed.
				if (!m_additionalWindowEnable && (CurrentWindow == _bottomResult))
				{
					base.DoNextWindow();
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
				Control c = value as Control;

				// The bottom pane is checked first, and anything that is in neither the bottom nor
				// the left pane ends up in the right pane.
				if (_bottomView.Contains(c) || _bottomView == c)
				{
					base.CurrentWindow = _bottomView;
				}
				else if (_leftView.Contains(c) || _leftView == c)
				{
					base.CurrentWindow = _leftView;
				}
				else
				{
					base.CurrentWindow = _rightView;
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExpandedDualVerticalResultView));
            this._leftView = new ResultControl();
            this._rightView = new ResultControl();
            this._bottomView = new ResultControl();
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
            // _dockingManager
            // 
            this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
            this._dockingManager.SetDockLabel(this._leftView, "_leftView");
            this._dockingManager.SetDockLabel(this._rightView, "_rightView");
            this._dockingManager.SetDockLabel(this._bottomView, "_bottomView");
            // 
            // _leftView
            // 
            this._leftView.Caption = "";
            this._leftView.DefaultGraph = null;
            this._leftView.DefaultMetrics = null;
            this._leftView.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._leftView, true);
            this._leftView.Location = new System.Drawing.Point(1, 21);
            this._leftView.Name = "_leftView";
            this._leftView.NextWindowOrder = 2;
            this._leftView.ResultName = "_leftView";
            this._leftView.Size = new System.Drawing.Size(259, 690);
            this._leftView.TabIndex = 0;
            // 
            // _rightView
            // 
            this._rightView.Caption = "";
            this._rightView.DefaultGraph = null;
            this._rightView.DefaultMetrics = null;
            this._rightView.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._rightView, true);
            this._rightView.Location = new System.Drawing.Point(1, 21);
            this._rightView.Name = "_rightView";
            this._rightView.NextWindowOrder = 1;
            this._rightView.ResultName = "_rightView";
            this._rightView.Size = new System.Drawing.Size(621, 690);
            this._rightView.TabIndex = 1;
            // 
            // _bottomView
            // 
            this._bottomView.Caption = "";
            this._bottomView.DefaultGraph = null;
            this._bottomView.DefaultMetrics = null;
            this._bottomView.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._bottomView, true);
            this._bottomView.Location = new System.Drawing.Point(1, 21);
            this._bottomView.Name = "_bottomView";
            this._bottomView.NextWindowOrder = 3;
            this._bottomView.ResultName = "_bottomView";
            this._bottomView.Size = new System.Drawing.Size(621, 0);
            this._bottomView.TabIndex = 2;
            // 
            // ExpandedDualVerticalResultView
            // 
            this.Name = "ExpandedDualVerticalResultView";
            this.Size = new System.Drawing.Size(888, 712);
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).EndInit();

        }
		#endregion

		protected override void DoNextWindow()
		{
			base.DoNextWindow();

			// Moving forward can land on the hidden bottom pane, so one extra step skips it.
			if (!m_additionalWindowEnable && (CurrentWindow == _bottomResult))
			{
				base.DoNextWindow();
			}
		}
	}
}
