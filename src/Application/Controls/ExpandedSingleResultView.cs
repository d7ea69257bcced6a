#region Using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Agilent.SA.InstInterfaces;
using Agilent.SA.UIResources;
using Agilent.SA.Application.Framework;

#endregion

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// The Main View, where the graphs are displayed.
	/// </summary>
	public class ExpandedSingleResultView : ResultsView
	{
		#region Private members	
		private System.ComponentModel.Container components;
		protected ResultControl _subView, _mainView;
		protected Control _subResult, _mainResult;
		private bool m_additionalWindowEnable;
		#endregion

		#region Construction and Destruction

		/// <summary>
		/// Constructor.
		/// </summary>
		public ExpandedSingleResultView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			m_additionalWindowEnable = false;

			// Add views in Tab order
			AddWindow(_subView);
			AddWindow(_mainView);

			// Set current window
			base.CurrentWindow = _mainView;

			int resultWidth = ClientRectangle.Width;
			int resultHeight = ClientRectangle.Height;

			// The additional pane starts at zero height and the main pane fills the whole client
			// area.
			_dockingManager.SetControlSize(_subView, new Size(resultWidth, 0));
			_dockingManager.SetControlSize(_mainView, new Size(resultWidth, resultHeight));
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

				_mainResult = null;
				_subResult = null;

				if (_mainView != null)
				{
					_mainView.Dispose();
					_mainView = null;
				}

				if (_subView != null)
				{
					_subView.Dispose();
					_subView = null;
				}


			}

            base.Dispose(disposing);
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
					}
				}
			}
        }

		/// <summary>
		/// Get and set the Main window result control in a correct manner.
		/// </summary>
		public Control MainResult 
		{ 
			get
			{
				return _mainResult;
			}
			set
			{
				if (value != null)
				{
					SuspendLayout();	// Keep track of what was in

					_mainResult = value;
			
					_mainView.Clear();
					_mainResult.Dock = DockStyle.Fill;
					_mainView.Controls.Add(_mainResult);

					// Force the Window's Name to be that of the Result.
					if (_mainResult is ResultControl) _mainView.ResultName = ((ResultControl)_mainResult).ResultName;

					ResumeLayout();
					ResultControl rc = value as ResultControl;
					if (rc != null)
					{
						_mainView.DefaultGraph = rc.DefaultGraph;
					}
				}
			}
		}

		/// <summary>
		/// Sets/gets whether the SubWindow should be displayed (IE: not shown in normal appearance).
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
					// The additional pane takes 30% of the height, e.g. 640 px gives 192 px, and
					// the main pane gets the other 448 px.
					subWindowHeight = (int)((resultHeight) * 0.3);
				}
				else
				{
					subWindowHeight = 0;
				}

				// Main window gets all the remaining height, so we have to set the 
				//	heights each time.
				int mainHeight = resultHeight - subWindowHeight;

				_dockingManager.SetControlSize(_subView, new Size(resultWidth, subWindowHeight));
				_dockingManager.SetControlSize(_mainView, new Size(resultWidth, mainHeight));

				// This goes through the override below, so when the additional pane is hidden
				// focus returns to the main pane.
				DoNextWindow();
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

				// Any value that is not in the main pane selects the additional pane, even when
				// that pane has zero height.
				if (_mainView.Contains(c) || _mainView == c)
				{
					base.CurrentWindow = _mainView;
				}
				else
				{
					base.CurrentWindow = _subView;
				}

				// While the additional pane is hidden, the selection outline is not drawn, because
				// there is only one pane to choose from.
				if (!m_additionalWindowEnable)
				{
					base.CurrentWindow.HideOutline();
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ExpandedSingleResultView));
            this._subView = new ResultControl();
            this._mainView = new ResultControl();
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
            // _dockingManager
            // 
            this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
            this._dockingManager.SetDockLabel(this._subView, "_subView");
            this._dockingManager.SetDockLabel(this._mainView, "_mainView");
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
            this._subView.Size = new System.Drawing.Size(854, 298);
            this._subView.TabIndex = 0;
            // 
            // _mainView
            // 
            this._mainView.Caption = "";
            this._mainView.DefaultGraph = null;
            this._mainView.DefaultMetrics = null;
            this._mainView.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._mainView, true);
            this._mainView.Location = new System.Drawing.Point(1, 21);
            this._mainView.Name = "_mainView";
            this._mainView.NextWindowOrder = 2;
            this._mainView.ResultName = "_mainView";
            this._mainView.Size = new System.Drawing.Size(854, 294);
            this._mainView.TabIndex = 1;
            // 
            // ExpandedSingleResultView
            // 
            this.Name = "ExpandedSingleResultView";
            this.Size = new System.Drawing.Size(856, 640);
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).EndInit();
		}
		#endregion

		protected override void DoNextWindow()
		{
			// Allow change when the additional graph is visible
			if (m_additionalWindowEnable)
			{
				base.DoNextWindow();
			}
			else
			{
				CurrentWindow = _mainView;
			}
		}

		protected internal override void SetSelectedWindow(int sel)
		{
			// Allow change when the additional graph is visible
			if (m_additionalWindowEnable)
			{
				base.SetSelectedWindow(sel);
			}
		}
	}
}
