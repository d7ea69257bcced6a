/*
 * Hosts two side-by-side ResultControl panes, left and right, laid out by the inherited
 * _dockingManager. LeftResult and RightResult swap a control into a pane and copy name, graph and
 * metrics from a ResultControl. LeftWidth and RightWidth re-dock both panes with explicit widths,
 * while Proportion resizes only the right pane through SetControlSize. CurrentWindow maps any
 * control inside a pane to that pane for the base class and reads back the IResultControl inside
 * the current one.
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
	public class DualVerticalResultsView : Agilent.SA.Application.Controls.ResultsView
	{
		protected ResultControl _leftView;
		protected ResultControl _rightView;

		protected System.Windows.Forms.Control _leftResult;
		protected System.Windows.Forms.Control _rightResult;
		
		private System.ComponentModel.Container components = null;

		public DualVerticalResultsView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The right pane is registered first and made current, matching its designer
			// NextWindowOrder of 1 against the left pane's 2.
			AddWindow(_rightView);
			AddWindow(_leftView);
			CurrentWindow = _rightView;
		}

		/// <summary>
		/// Only hosted ResultControls have events to connect; other or unassigned results fail the
		/// is-test and are passed over.
		/// </summary>
		protected override void InitializeEvents()
		{
			if(_leftResult is ResultControl)
				((ResultControl)_leftResult).ConnectEvents();

			if(_rightResult is ResultControl)
				((ResultControl)_rightResult).ConnectEvents();

			base.InitializeEvents();
		}

		protected override void UnInitializeEvents()
		{
			if(_leftResult is ResultControl)
				((ResultControl)_leftResult).DisconnectEvents();

			if(_rightResult is ResultControl)
				((ResultControl)_rightResult).DisconnectEvents();

			base.UnInitializeEvents();
		}

		public System.Windows.Forms.Control LeftResult 
		{
			get {return _leftResult; }
			set 
			{
				// A null value is ignored, leaving the previous result; layout is suspended while
				// the pane is refilled.
				if(value != null)
				{
					this.SuspendLayout();
					_leftResult = value;

					_leftView.Clear();
					_leftResult.Dock = DockStyle.Fill;
					_leftView.Controls.Add(_leftResult);
					// The name is taken only when the value is a ResultControl.
					if(_leftResult is ResultControl)
						_leftView.ResultName = ((ResultControl)_leftResult).ResultName;
					this.ResumeLayout();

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

				}

				// This copy sits outside the null check, but a null value gives a null cast and is
				// passed over.
				ResultControl res =  value as ResultControl;
				if(res != null)
				{
					_rightView.DefaultGraph = res.DefaultGraph;
					_rightView.DefaultMetrics = res.DefaultMetrics;
				}
			}
		}

		public int LeftWidth
		{
			set
			{
				// The usable width is the client width less one splitter; with an 840-pixel
				// client, a 4-pixel splitter and a value of 300, the right pane docks first at
				// 536, then the left at 300.
				int bottom = this.ClientSize.Height;
				int right = this.ClientSize.Width - PixelExtra(2);

				_dockingManager.SetEnableDocking(_leftView, false);
				_dockingManager.SetEnableDocking(_rightView, false);

				_rightView.Size = new Size(right - value, bottom);
				_dockingManager.DockControl(_rightView ,this, DockingStyle.Right,  right - value);
				_leftView.Size = new Size(value, bottom);
				_dockingManager.DockControl(_leftView ,this, DockingStyle.Left,  value);

				_dockingManager.DockToFill = true;
				_dockingManager.ShowCaption = false;
			}
		}

		/// <summary>
		/// Mirror of LeftWidth with the value given to the right pane: 840 wide, a 4-pixel splitter
		/// and a value of 300 leave the left pane 536.
		/// </summary>
		public int RightWidth
		{
			set
			{
				int bottom = this.ClientSize.Height;
				int right = this.ClientSize.Width - PixelExtra(2);

				_dockingManager.SetEnableDocking(_leftView, false);
				_dockingManager.SetEnableDocking(_rightView, false);

				_rightView.Size = new Size(value, bottom);
				_dockingManager.DockControl(_rightView ,this, DockingStyle.Right,  value);
				_leftView.Size = new Size(right - value, bottom);
				_dockingManager.DockControl(_leftView ,this, DockingStyle.Left,  right-value);

				_dockingManager.DockToFill = true;
				_dockingManager.ShowCaption = false;
			}
		}

		/// <summary>
		/// Pixels taken between nControls panes; with nShowPaint set to 0 this is SplitterWidth
		/// times (nControls - 1), and a negative count returns 0.
		/// </summary>
		int PixelExtra(int nControls)
		{
			if(nControls < 0)
				return 0;
			int nShowPaint = _dockingManager.PaintBorders ? 1 : 0;
			nShowPaint = 0;
			return ((2 * nShowPaint) * nControls) + (_dockingManager.SplitterWidth * (nControls-1));
		}

		public enum WindowProportion {LeftOneThird, RightOneThird, Equal};
		/// <summary>
		/// Only the right pane is sized, and the names give the left pane's share: at 840 pixels
		/// wide, LeftOneThird makes the right pane 560, RightOneThird 280 and Equal 420.
		/// </summary>
		public WindowProportion Proportion
		{
			set
			{
				int windowWidth = this.ClientRectangle.Width;
				int windowHeight = this.ClientRectangle.Height;
				switch(value)
				{
					case WindowProportion.LeftOneThird:
						_dockingManager.SetControlSize(_rightView, new System.Drawing.Size(windowWidth*2/3, windowHeight));
						break;
					case WindowProportion.RightOneThird:
						_dockingManager.SetControlSize(_rightView, new System.Drawing.Size(windowWidth/3, windowHeight));
						break;
					case WindowProportion.Equal:
						_dockingManager.SetControlSize(_rightView, new System.Drawing.Size(windowWidth/2, windowHeight));
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Clears the stored result references before base disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();

				_leftResult = null;
				_rightResult = null;
			}

			base.Dispose( disposing );
		}

		#region Windows.Forms generated - Do not Open
		/// <summary>
		/// Designer setup: both panes are created and labelled, and the inherited docking manager
		/// loads its saved layout from the resource stream between BeginInit and EndInit.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DualVerticalResultsView));
			this._leftView = new ResultControl();
			this._rightView = new ResultControl();
			((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
			this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
			this._dockingManager.SetDockLabel(this._leftView, "_leftView");
			this._dockingManager.SetDockLabel(this._rightView, "_rightView");
			this._leftView.Caption = "";
			this._leftView.DesiredSize = new System.Drawing.Size(120, 232);
			this._dockingManager.SetEnableDocking(this._leftView, true);
			this._leftView.Location = new System.Drawing.Point(1, 21);
			this._leftView.Name = "_leftView";
			this._leftView.NextWindowOrder = 2;
			this._leftView.ResultName = "_leftView";
			this._leftView.Size = new System.Drawing.Size(215, 666);
			this._leftView.TabIndex = 0;
			this._rightView.Caption = "";
			this._rightView.DesiredSize = new System.Drawing.Size(120, 232);
			this._dockingManager.SetEnableDocking(this._rightView, true);
			this._rightView.Location = new System.Drawing.Point(1, 21);
			this._rightView.Name = "_rightView";
			this._rightView.NextWindowOrder = 1;
			this._rightView.ResultName = "_rightView";
			this._rightView.Size = new System.Drawing.Size(617, 666);
			this._rightView.TabIndex = 1;
			this.Name = "DualVerticalResultsView";
			this.Size = new System.Drawing.Size(840, 688);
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
				// there is none.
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
				// The left pane is checked first; a control inside neither pane falls back to the
				// left pane, not to the right pane the constructor starts with.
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

				// else set the current window back to our default
				base.CurrentWindow = _leftView;
			}
		}

		#endregion

		#region Public Interface Methods

		/// <summary>
		/// Rebuilds both panes through their setters; an unassigned left result is skipped by the
		/// null check.
		/// </summary>
		public virtual void ResetView()
		{
			LeftResult = _leftResult;
			RightResult = _rightResult;
		}

		/// <summary>
		/// Always two entries, left then right; an entry is null when that result is unset or not a
		/// ResultControl.
		/// </summary>
		public virtual ResultControl[] GetResultControls()
		{
			return new ResultControl[2] {_leftResult as ResultControl, 
										 _rightResult as ResultControl};
		}

		#endregion
	}
}
