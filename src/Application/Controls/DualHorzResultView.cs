/*
 * Hosts two stacked ResultControl panes, top and bottom, laid out by the inherited
 * _dockingManager. Assigning TopResult or BottomResult swaps a control into its pane and copies
 * name, graph and metrics from a ResultControl. All height setters end in BottomHeight, which
 * re-docks both panes with explicit pixel sizes. CurrentWindow tells the base class which pane is
 * current and reads back the IResultControl inside it. InitializeComponent must run before the
 * panes are registered, since it creates them.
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
	public class DualHorzResultView : Agilent.SA.Application.Controls.ResultsView
	{
		protected ResultControl _topView;
		protected ResultControl _bottomView;

		protected System.Windows.Forms.Control _topResult;
		protected System.Windows.Forms.Control _bottomResult;
		
		private System.ComponentModel.Container components = null;

		public DualHorzResultView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			AddWindow(_topView);
			AddWindow(_bottomView);
			CurrentWindow = _topView;
		}

		protected override void InitializeEvents()
		{
			// Only ResultControl contents have events to connect; other controls, and a result not
			// yet assigned, fail the is-test and are passed over.
			if(_topResult is ResultControl)
				((ResultControl)_topResult).ConnectEvents();

			if(_bottomResult is ResultControl)
				((ResultControl)_bottomResult).ConnectEvents();

			base.InitializeEvents();
		}

		protected override void UnInitializeEvents()
		{
			if(_topResult is ResultControl)
				((ResultControl)_topResult).DisconnectEvents();

			if(_bottomResult is ResultControl)
				((ResultControl)_bottomResult).DisconnectEvents();

			base.UnInitializeEvents();
		}


		public System.Windows.Forms.Control TopResult 
		{
			get {return _topResult; }
			set 
			{
				// A null value is ignored, leaving the previous result in the pane; otherwise
				// layout is suspended while the pane is emptied and refilled, so it lays out once.
				if(value != null)
				{
					this.SuspendLayout();
					_topResult = value;

					_topView.Clear();
					_topResult.Dock = DockStyle.Fill;
					_topView.Controls.Add(_topResult);
					// The name is copied only when the value is a ResultControl, as the
					// as-cast below also allows for other controls.
					if(_topResult is ResultControl)
						_topView.ResultName = ((ResultControl)_topResult).ResultName;
					this.ResumeLayout();

					// Graph and metrics defaults are copied after layout resumes, and only from a
					// ResultControl.
					ResultControl res =  value as ResultControl;
					if(res != null)
					{
						_topView.DefaultGraph = res.DefaultGraph;
						_topView.DefaultMetrics = res.DefaultMetrics;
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

		/// <summary>
		/// Converts to a bottom height from the full client height: a 600-pixel client and
		/// TopHeight 400 give BottomHeight 200, and the top pane gets what is left after the
		/// splitter.
		/// </summary>
		public int TopHeight
		{
			set
			{
				BottomHeight = (ClientSize.Height-value);
			}
		}

		public int BottomHeight
		{
			set
			{
				// Width 854 matches the panes' designer width; the usable height is the client
				// height less one splitter. With a 600-pixel client, a 4-pixel splitter and a
				// value of 200, the bottom pane docks first at 200 and the top at 396.
				int top = 854;
				int bottom = this.ClientSize.Height - PixelExtra(2);

				_dockingManager.SetEnableDocking(_topView, false);
				_dockingManager.SetEnableDocking(_bottomView, false);

				_bottomView.Size = new Size(top, value);
				_dockingManager.DockControl(_bottomView ,this, DockingStyle.Bottom,  value);
				_topView.Size = new Size(top, bottom-value);
				_dockingManager.DockControl(_topView ,this, DockingStyle.Top,  bottom-value);
				_dockingManager.DockToFill = true;
				_dockingManager.ShowCaption = false;
			}
		}

		/// <summary>
		/// Pixels taken between nControls panes; with nShowPaint set to 0 this is SplitterWidth
		/// times (nControls - 1), e.g. 4 for two panes with a 4-pixel splitter, and a negative
		/// count returns 0.
		/// </summary>
		int PixelExtra(int nControls)
		{
			if(nControls < 0)
				return 0;
			int nShowPaint = _dockingManager.PaintBorders ? 1 : 0;
			nShowPaint = 0;
			return ((2 * nShowPaint) * nControls) + (_dockingManager.SplitterWidth * (nControls-1));
		}

		public enum WindowProportion {TopOneThird, BottomOneThird, Equal};
		/// <summary>
		/// The names give the top pane's share, so the bottom gets the rest: at 600 pixels,
		/// TopOneThird sets BottomHeight 400, BottomOneThird 200 and Equal 300, with integer
		/// division truncating.
		/// </summary>
		public WindowProportion Proportion
		{
			set
			{
				int Height = this.ClientSize.Height;
				switch(value)
				{
					case WindowProportion.TopOneThird:
						BottomHeight = Height*2/3;
						break;
					case WindowProportion.BottomOneThird:
						BottomHeight = Height/3;
						break;
					case WindowProportion.Equal:
						BottomHeight = Height/2;
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Showing the bottom pane re-docks it at the bottom before docking is enabled; hiding only
		/// disables docking, which the getter reports.
		/// </summary>
		public bool BottomVisible
		{
			get
			{
				return _dockingManager.GetEnableDocking(_bottomView);
			}
			set
			{
				if(value)
				{
					_dockingManager.DockControl(_bottomView, this, DockingStyle.Bottom, 200);		//This value is supposed to get ignored
					_dockingManager.ShowCaption = false;
					_dockingManager.DockToFill = true;
				}
				_dockingManager.SetEnableDocking(_bottomView, value);
			}
		}

		/// <summary>
		/// The hosted results are only dereferenced, while both panes are disposed and nulled
		/// before base disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();

				_bottomResult = null;
				_topResult = null;

				if(_topView != null)
				{
					_topView.Dispose();
					_topView = null;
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
		/// Designer setup: the panes are created and labelled, then the inherited docking manager
		/// loads its saved layout from the resource stream between BeginInit and EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DualHorzResultView));
			this._topView = new ResultControl();
			this._bottomView = new ResultControl();
			((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
			this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
			this._dockingManager.SetDockLabel(this._bottomView, "_bottomView");
			this._dockingManager.SetDockLabel(this._topView, "_topView");
			this._topView.Caption = "";
			this._topView.DesiredSize = new System.Drawing.Size(120, 232);
			this._dockingManager.SetEnableDocking(this._topView, true);
			this._topView.Location = new System.Drawing.Point(1, 21);
			this._topView.Name = "_topView";
			this._topView.NextWindowOrder = 1;
			this._topView.ResultName = "_topView";
			this._topView.Size = new System.Drawing.Size(854, 446);
			this._topView.TabIndex = 0;
			this._bottomView.Caption = "";
			this._bottomView.DesiredSize = new System.Drawing.Size(120, 232);
			this._dockingManager.SetEnableDocking(this._bottomView, true);
			this._bottomView.Location = new System.Drawing.Point(1, 21);
			this._bottomView.Name = "_bottomView";
			this._bottomView.NextWindowOrder = 2;
			this._bottomView.ResultName = "_bottomView";
			this._bottomView.Size = new System.Drawing.Size(854, 146);
			this._bottomView.TabIndex = 1;
			this.Name = "DualHorzResultView";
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
				// the pane holds none.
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
				// A pane itself or any control nested in it selects that pane; the bottom pane is
				// checked first, and anything in neither pane falls back to the top pane.
				System.Windows.Forms.Control newWindow = value as System.Windows.Forms.Control;

				if(_bottomView.Contains(newWindow) || _bottomView == newWindow)
				{
					base.CurrentWindow = _bottomView;
					return;
				}
				if(_topView.Contains(newWindow) || _topView == newWindow)
				{
					base.CurrentWindow = _topView;
					return;
				}

				// else set the current window back to our default
				base.CurrentWindow = _topView;
			}
		}

		#endregion

		#region Public Interface Methods

		/// <summary>
		/// Rebuilds both panes by passing each stored result back through its setter; a result
		/// never assigned is null and so skipped.
		/// </summary>
		public virtual void ResetView()
		{
			TopResult = _topResult;
			BottomResult = _bottomResult;
		}

		/// <summary>
		/// Always two entries, top then bottom; an entry is null when that result is unset or not a
		/// ResultControl.
		/// </summary>
		public virtual ResultControl[] GetResultControls()
		{
			return new ResultControl[2] {_topResult as ResultControl, 
										 _bottomResult as ResultControl};
		}

		#endregion
	}
}
