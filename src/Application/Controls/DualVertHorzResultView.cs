/*
 * Hosts three ResultControl panes, left and right above a full-width bottom pane, laid out by the
 * inherited _dockingManager. Each Result setter swaps a control into its pane and copies name,
 * graph and metrics from a ResultControl. XProportion sizes one top pane by width and YProportion
 * the bottom pane by height, both through SetControlSize. CurrentWindow maps any control inside a
 * pane to that pane for the base class and reads back the IResultControl inside the current one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Imaging;

using Agilent.SA.Dsp;
using Agilent.SA.Dsp.TraceViews;
using Agilent.SA.Dsp.TraceSet;
using Agilent.SA.Dsp.Traces;

using Agilent.SA.Instrument.Shared;
using Agilent.SA.Graph.DrawEngine;
using Agilent.Cdf.Api.Hardware.FrontPanel;

using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using Syncfusion.Docking;

namespace Agilent.SA.Application.Controls
{
	public class DualVertHorzResultView : Agilent.SA.Application.Controls.ResultsView
	{
		protected ResultControl _leftView;
		protected ResultControl _rightView;
		protected ResultControl _bottomView;

		/// <summary>
		/// Controls shown inside the three panes; each stays null until its setter receives a
		/// non-null value.
		/// </summary>
		protected System.Windows.Forms.Control _leftResult;
		protected System.Windows.Forms.Control _rightResult;
		protected System.Windows.Forms.Control _bottomResult;
		
		private System.ComponentModel.Container components = null;

		public DualVertHorzResultView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// These repeat the designer's values 1, 2 and 3, left and right then bottom, once
			// InitializeComponent has created the panes.
			_leftView.NextWindowOrder = 1;
			_rightView.NextWindowOrder = 2;
			_bottomView.NextWindowOrder = 3;

			// Panes are registered in that same order, and the left pane starts as the current
			// window.
			AddWindow(_leftView);
			AddWindow(_rightView);
			AddWindow(_bottomView);
			CurrentWindow = _leftView;
		}

		public System.Windows.Forms.Control LeftResult 
		{
			get {return _leftResult; }
			set 
			{
				// A null value is ignored, leaving the previous result in place; layout is
				// suspended while the pane is refilled.
				if(value != null)
				{
					this.SuspendLayout();
					_leftResult = value;

					_leftView.Clear();
					_leftResult.Dock = DockStyle.Fill;
					_leftView.Controls.Add(_leftResult);
					// The name is copied only when the value is a ResultControl, as the
					// as-cast below also allows for other controls.
					if(_leftResult is ResultControl)
						_leftView.ResultName = ((ResultControl)_leftResult).ResultName;
					this.ResumeLayout();

					// Graph and metrics are copied after layout resumes, and only from a
					// ResultControl.
					ResultControl res =  value as ResultControl;
					if(res != null)
					{
						_leftView.DefaultGraph = res.DefaultGraph;
						_leftView.DefaultMetrics = res.DefaultMetrics;
					}
				}
			}
		}
		
		public System.Windows.Forms.Control RightResult 
		{
			get {return _rightResult; }
			set 
			{
				if(value != null)
				{
					this.SuspendLayout();
					_rightResult = value;

					_rightView.Clear();
					_rightResult.Dock = DockStyle.Fill;
					_rightView.Controls.Add(_rightResult);
					if(_rightResult is ResultControl)
						_rightView.ResultName = ((ResultControl)_rightResult).ResultName;
					this.ResumeLayout();

					ResultControl res =  value as ResultControl;
					if(res != null)
					{
						_rightView.DefaultGraph = res.DefaultGraph;
						_rightView.DefaultMetrics = res.DefaultMetrics;
					}
				}
			}
		}

		public System.Windows.Forms.Control BottomResult 
		{
			get {return _bottomResult; }
			set 
			{
				if(value != null)
				{
					this.SuspendLayout();
					_bottomResult = value;

					_bottomView.Clear();
					_bottomResult.Dock = DockStyle.Fill;
					_bottomView.Controls.Add(_bottomResult);
					// The name is copied only when the value is a ResultControl.
					if(_bottomResult is ResultControl)
						_bottomView.ResultName = ((ResultControl)_bottomResult).ResultName;
					this.ResumeLayout();

					ResultControl res =  value as ResultControl;
					if(res != null)
					{
						_bottomView.DefaultGraph = res.DefaultGraph;
						_bottomView.DefaultMetrics = res.DefaultMetrics;
					}
				}
			}
		}

		public enum WindowXProportion {TopEqual, TopLeftOneThird, TopRightOneThird};
		/// <summary>
		/// Sets one top pane's width from the client width, passing the full client height: at 856
		/// pixels wide, TopEqual gives the left pane 428, TopLeftOneThird gives it 285, and
		/// TopRightOneThird gives the right pane 285, integer division truncating.
		/// </summary>
		public WindowXProportion XProportion
		{
			set
			{
				int windowHeight = this.ClientRectangle.Height;
				int topWidth= this.ClientRectangle.Width;
				switch(value)
				{
					case WindowXProportion.TopEqual:
						_dockingManager.SetControlSize(_leftView, new System.Drawing.Size(topWidth/2, windowHeight));
						break;
					case WindowXProportion.TopLeftOneThird:
						_dockingManager.SetControlSize(_leftView, new System.Drawing.Size(topWidth/3, windowHeight));
						break;
					case WindowXProportion.TopRightOneThird:
						_dockingManager.SetControlSize(_rightView, new System.Drawing.Size(topWidth/3, windowHeight));
						break;
					default:
						break;
				}
			}
		}

		public enum WindowYProportion {TopOneThird, BottomOneThird, Equal};
		/// <summary>
		/// Sets the bottom pane's height from the client height; the names give the top row's
		/// share, so at 640 pixels Equal gives the bottom 320, TopOneThird 426 and BottomOneThird
		/// 213.
		/// </summary>
		public WindowYProportion YProportion
		{
			set
			{
				int windowHeight = this.ClientRectangle.Height;
				int topWidth= this.ClientRectangle.Width;
				switch(value)
				{
					case WindowYProportion.Equal:
						_dockingManager.SetControlSize(_bottomView, new System.Drawing.Size(topWidth, windowHeight/2));
						break;
					case WindowYProportion.TopOneThird:
						_dockingManager.SetControlSize(_bottomView, new System.Drawing.Size(topWidth, windowHeight*2/3));
						break;
					case WindowYProportion.BottomOneThird:
						_dockingManager.SetControlSize(_bottomView, new System.Drawing.Size(topWidth, windowHeight/3));
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// The stored results are only dereferenced, while all three panes are disposed and nulled.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();

				_leftResult = null;
				_rightResult = null;
				_bottomResult = null;

				if(_leftView != null)
				{
					_leftView.Dispose();
					_leftView = null;
				}

				if(_rightView != null)
				{
					_rightView.Dispose();
					_rightView = null;
				}

				if(_bottomView != null)
				{
					_bottomView.Dispose();
					_bottomView = null;
				}
			}

			base.Dispose( disposing );
		}

		#region Windows.Forms generated - Do not Open
		/// <summary>
		/// Designer setup: the panes are created and labelled, the inherited docking manager loads
		/// its saved layout from the resource stream, and each pane starts with no default graph.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DualVertHorzResultView));
			this._leftView = new ResultControl();
			this._rightView = new ResultControl();
			this._bottomView = new ResultControl();
			((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
			this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
			this._dockingManager.SetDockLabel(this._leftView, "_leftView");
			this._dockingManager.SetDockLabel(this._rightView, "_rightView");
			this._dockingManager.SetDockLabel(this._bottomView, "_bottomView");
			this._leftView.Caption = "";
			this._leftView.DefaultGraph = null;
			this._leftView.DesiredSize = new System.Drawing.Size(120, 232);
			this._dockingManager.SetEnableDocking(this._leftView, true);
			this._leftView.Location = new System.Drawing.Point(1, 21);
			this._leftView.Name = "_leftView";
			this._leftView.NextWindowOrder = 1;
			this._leftView.ResultName = "_leftView";
			this._leftView.Size = new System.Drawing.Size(424, 296);
			this._leftView.TabIndex = 0;
			this._rightView.Caption = "";
			this._rightView.DefaultGraph = null;
			this._rightView.DesiredSize = new System.Drawing.Size(120, 232);
			this._dockingManager.SetEnableDocking(this._rightView, true);
			this._rightView.Location = new System.Drawing.Point(1, 21);
			this._rightView.Name = "_rightView";
			this._rightView.NextWindowOrder = 2;
			this._rightView.ResultName = "_rightView";
			this._rightView.Size = new System.Drawing.Size(424, 296);
			this._rightView.TabIndex = 1;
			this._bottomView.Caption = "";
			this._bottomView.DefaultGraph = null;
			this._bottomView.DesiredSize = new System.Drawing.Size(120, 232);
			this._dockingManager.SetEnableDocking(this._bottomView, true);
			this._bottomView.Location = new System.Drawing.Point(1, 21);
			this._bottomView.Name = "_bottomView";
			this._bottomView.NextWindowOrder = 3;
			this._bottomView.ResultName = "_bottomView";
			this._bottomView.Size = new System.Drawing.Size(854, 296);
			this._bottomView.TabIndex = 2;
			this.Name = "DualVertHorzResultView";
			this.Size = new System.Drawing.Size(856, 640);
			((System.ComponentModel.ISupportInitialize)(this._dockingManager)).EndInit();

		}
		#endregion


		#region Window Methods

		public override IResultControl	CurrentWindow
		{
			// In the overridden version of this property, we actually need to return the window one level deeper.
			// Therefore, we'll check to see which of our windows is current, and return the IResultControl held
			// inside of it.
			get 
			{ 
				
				// Returns the first IResultControl among the current pane's children, or null if
				// it holds none.
				IResultControl resultControl = null;
				System.Windows.Forms.Control currentWindow = base.CurrentWindow as System.Windows.Forms.Control;
				
				for(int i = 0; i < currentWindow.Controls.Count; i++)
				{
					if(currentWindow.Controls[i] is IResultControl)
					{
						resultControl = currentWindow.Controls[i] as IResultControl;
						break;
					}
				}
				return resultControl;
			}

			set
			{
				// Panes are checked left, right, then bottom, matching a pane itself or any
				// control nested in it; anything in none of them falls back to the left pane.
				System.Windows.Forms.Control newWindow = value as System.Windows.Forms.Control;

				if(_leftView.Contains(newWindow) || _leftView == newWindow)
				{
					base.CurrentWindow = _leftView;
					return;
				}
				if(_rightView.Contains(newWindow) || _rightView == newWindow)
				{
					base.CurrentWindow = _rightView;
					return;
				}
				if(_bottomView.Contains(newWindow) || _bottomView == newWindow)
				{
					base.CurrentWindow = _bottomView;
					return;
				}

				// else set the current window back to our default
				base.CurrentWindow = _leftView;
			}
		}

		#endregion

	}
}
