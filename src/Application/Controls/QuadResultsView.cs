/*
 * Lays out four fixed result slots in a docking layout loaded from resources, and places one
 * result control in each slot through the four Result properties. Assigning a result clears its
 * slot and docks the new control to fill it. It also copies the control's name and default graph
 * and metrics onto the slot. The constructor registers the slots with the base view and makes
 * left-top current. CurrentWindow translates between the slot frame the base view tracks and the
 * result hosted inside that slot.
 */
using System;
using System.ComponentModel;

namespace Agilent.SA.Application.Controls
{
	public class QuadResultsView : Agilent.SA.Application.Controls.ResultsView
	{
        /// <summary>
        /// The four slot frames, created in InitializeComponent; they outlive any hosted result and
        /// are what the base view treats as windows.
        /// </summary>
        protected Agilent.SA.Application.Controls.ResultControl _leftTop;
		protected Agilent.SA.Application.Controls.ResultControl _leftBottom;
		protected Agilent.SA.Application.Controls.ResultControl _rightTop;
		protected Agilent.SA.Application.Controls.ResultControl _rightBottom;

        /// <summary>
        /// The result currently hosted in each slot, or null until one is assigned or after
        /// Dispose.
        /// </summary>
        protected System.Windows.Forms.Control _leftTopResult;
        protected System.Windows.Forms.Control _leftBottomResult;
        protected System.Windows.Forms.Control _rightTopResult;
        protected System.Windows.Forms.Control _rightBottomResult;

        private System.ComponentModel.Container components;

	public QuadResultsView() : base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// InitializeComponent must run first or these fields are null; the registration order
			// matches the NextWindowOrder values 1 to 4 set there.
			base.AddWindow(_leftTop);
			base.AddWindow(_rightTop);
			base.AddWindow(_leftBottom);
			base.AddWindow(_rightBottom);

			// Left-top is the initially selected slot.
			base.CurrentWindow = _leftTop;
		}

        public System.Windows.Forms.Control LeftTopResult
        {
            get { return _leftTopResult;}
            set {
                // A null value leaves the slot's contents and the stored reference unchanged; only
                // a non-null value replaces them.
                if(value != null)
                {
                    // Suspending layout lets the clear-and-add happen in one layout pass.
                    SuspendLayout();
                    _leftTopResult = value;
                    // Clear empties the slot and re-adds its hidden outline border, so the
                    // previous result is removed from the slot before the new one is docked.
                    _leftTop.Clear();
                    _leftTopResult.Dock = System.Windows.Forms.DockStyle.Fill;
                    _leftTop.Controls.Add(_leftTopResult);
                    // The slot takes the hosted result's ResultName, so the slot is identified by
                    // its content.
                    _leftTop.ResultName = ((Agilent.SA.Application.Controls.ResultControl)(object)_leftTopResult).ResultName;
                    ResumeLayout();
                }

                // Copying the defaults lets the slot's own members, such as SyncDirtyMarker and
                // ScreenAnnotationVisible, reach the hosted graph and metrics.
                Agilent.SA.Application.Controls.ResultControl resultControl = value as Agilent.SA.Application.Controls.ResultControl;
                if(resultControl != null )
                {
                    _leftTop.DefaultGraph = resultControl.DefaultGraph;
                    _leftTop.DefaultMetrics = resultControl.DefaultMetrics;
                }
            }
        }


        /// <summary>
        /// Same steps as LeftTopResult, applied to the left-bottom slot.
        /// </summary>
        public System.Windows.Forms.Control LeftBottomResult 
        { 
            get { return _leftBottomResult; }
            set
            {
                if ( value != null )
                {
                    SuspendLayout();
                    _leftBottomResult = value;
                    _leftBottom.Clear();
                    _leftBottomResult.Dock = System.Windows.Forms.DockStyle.Fill;
                    _leftBottom.Controls.Add(_leftBottomResult);
                    _leftBottom.ResultName = ((Agilent.SA.Application.Controls.ResultControl)(object)_leftBottomResult).ResultName;
                    ResumeLayout();
                }

                Agilent.SA.Application.Controls.ResultControl resultControl = value as Agilent.SA.Application.Controls.ResultControl;
                if (resultControl != null)
                {
                    _leftBottom.DefaultGraph = resultControl.DefaultGraph;
                    _leftBottom.DefaultMetrics = resultControl.DefaultMetrics;
                }

            }
        }
        
        /// <summary>
        /// Same steps as LeftTopResult, applied to the right-top slot.
        /// </summary>
        public System.Windows.Forms.Control RightTopResult
        {
            get { return _rightTopResult; }
            set
            {
                if ( value != null )
                {
                    SuspendLayout();
                    _rightTopResult = value;
                    _rightTop.Clear();
                    _rightTopResult.Dock = System.Windows.Forms.DockStyle.Fill;
                    _rightTop.Controls.Add(_rightTopResult);
                    _rightTop.ResultName = ((Agilent.SA.Application.Controls.ResultControl)(object)_rightTopResult).ResultName;
                    ResumeLayout();
                }

                Agilent.SA.Application.Controls.ResultControl resultControl = value as Agilent.SA.Application.Controls.ResultControl;
                if (resultControl != null)
                {
                    _rightTop.DefaultGraph = resultControl.DefaultGraph;
                    _rightTop.DefaultMetrics = resultControl.DefaultMetrics;
                }

           
            }
        }

        /// <summary>
        /// Same steps as LeftTopResult, applied to the right-bottom slot.
        /// </summary>
        public System.Windows.Forms.Control RightBottomResult 
        { 
            get { return _rightBottomResult; }
            set
            {
                if ( value != null )
                {
                    SuspendLayout();
                    _rightBottomResult = value;
                    _rightBottom.Clear();
                    _rightBottomResult.Dock = System.Windows.Forms.DockStyle.Fill;
                    _rightBottom.Controls.Add(_rightBottomResult);
                    _rightBottom.ResultName = ((Agilent.SA.Application.Controls.ResultControl)(object)_rightBottomResult).ResultName;
                    ResumeLayout();
                }

                Agilent.SA.Application.Controls.ResultControl resultControl = value as Agilent.SA.Application.Controls.ResultControl;
                if (resultControl != null)
                {
                    _rightBottom.DefaultGraph = resultControl.DefaultGraph;
                    _rightBottom.DefaultMetrics = resultControl.DefaultMetrics;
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
                if (components != null) 
                {
                    components.Dispose();
                }

                // Set controls to null so they'll be re-generated when this 
                // object is re-used.
                
                _leftTopResult       = null;
                _leftBottomResult    = null;
                _rightBottomResult   = null;
                _rightTopResult      = null;

                // Each slot is disposed and then nulled, so a repeated Dispose skips slots already
                // released.
                if (_rightTop != null)
                {
                    _rightTop.Dispose();
                    _rightTop = null;
                }
                if (_rightBottom != null)
                {
                    _rightBottom.Dispose();
                    _rightBottom = null;
                }
                if (_leftBottom != null)
                {
                    _leftBottom.Dispose();
                    _leftBottom = null;
                }
                if (_leftTop != null)
                {
                    _leftTop.Dispose();
                    _leftTop = null;
                }
            }
            // The base cleanup runs after this view's slots are released.
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates the slots and loads the saved docking layout between BeginInit and EndInit. The
        /// dock labels give the slot names that the loaded layout stream refers to.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QuadResultsView));
            this._leftBottom = new Agilent.SA.Application.Controls.ResultControl();
            this._leftTop = new Agilent.SA.Application.Controls.ResultControl();
            this._rightBottom = new Agilent.SA.Application.Controls.ResultControl();
            this._rightTop = new Agilent.SA.Application.Controls.ResultControl();
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
            this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
            this._dockingManager.SetDockLabel(this._leftTop, "_leftTop");
            this._dockingManager.SetDockLabel(this._leftBottom, "_leftBottom");
            this._dockingManager.SetDockLabel(this._rightTop, "_rightTop");
            this._dockingManager.SetDockLabel(this._rightBottom, "_rightBottom");
            // 
            // _leftBottom
            // 
            this._leftBottom.Caption = "";
            this._leftBottom.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._leftBottom, true);
            this._leftBottom.Location = new System.Drawing.Point(1, 21);
            this._leftBottom.Name = "_leftBottom";
            this._leftBottom.NextWindowOrder = 3;
            this._leftBottom.ResultName = "_leftBottom";
            this._leftBottom.Size = new System.Drawing.Size(375, 254);
            this._leftBottom.TabIndex = 0;
            // 
            // _leftTop
            // 
            this._leftTop.Caption = "";
            this._leftTop.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._leftTop, true);
            this._leftTop.Location = new System.Drawing.Point(1, 21);
            this._leftTop.Name = "_leftTop";
            this._leftTop.NextWindowOrder = 1;
            this._leftTop.ResultName = "_leftTop";
            this._leftTop.Size = new System.Drawing.Size(375, 258);
            this._leftTop.TabIndex = 1;
            // 
            // _rightBottom
            // 
            this._rightBottom.Caption = "";
            this._rightBottom.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._rightBottom, true);
            this._rightBottom.Location = new System.Drawing.Point(1, 21);
            this._rightBottom.Name = "_rightBottom";
            this._rightBottom.NextWindowOrder = 4;
            this._rightBottom.ResultName = "_rightBottom";
            this._rightBottom.Size = new System.Drawing.Size(401, 254);
            this._rightBottom.TabIndex = 2;
            // 
            // _rightTop
            // 
            this._rightTop.Caption = "";
            this._rightTop.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._rightTop, true);
            this._rightTop.Location = new System.Drawing.Point(1, 21);
            this._rightTop.Name = "_rightTop";
            this._rightTop.NextWindowOrder = 2;
            this._rightTop.ResultName = "_rightTop";
            this._rightTop.Size = new System.Drawing.Size(401, 258);
            this._rightTop.TabIndex = 3;
            // 
            // QuadResultsView
            // 
            this.Name = "QuadResultsView";
            this.Size = new System.Drawing.Size(784, 560);
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).EndInit();

        }

        /// <summary>
        /// Callers see the hosted result rather than the slot frame that the base view stores.
        /// </summary>
        public override Agilent.SA.Application.Controls.IResultControl CurrentWindow
        {
            get
            {
                IResultControl ctrl = null;

                System.Windows.Forms.Control windowControl = base.CurrentWindow as System.Windows.Forms.Control;

                // Returns the first child of the current slot that implements IResultControl, or
                // null when the slot holds none, for example before any result is assigned.
                for(int i =0; i < windowControl.Controls.Count; i++)
                {
                    if (windowControl.Controls[i] is IResultControl)
                    {
                        ctrl = windowControl.Controls[i] as IResultControl;
                        break;
                    }

                }
                return ctrl;
            }
            set
            {
                // Accepts either a slot itself or any control inside it, because Contains also
                // matches nested descendants. For example, passing the control assigned through
                // RightTopResult selects _rightTop.
                System.Windows.Forms.Control resultControl = value as System.Windows.Forms.Control;
                if(_leftTop.Contains(resultControl) || _leftTop == resultControl)
                {
                    base.CurrentWindow = _leftTop;
                    return;
                }
                if (_leftBottom.Contains(resultControl) || _leftBottom == resultControl)
                {
                    base.CurrentWindow = _leftBottom;
                    return;
                }
                if (_rightTop.Contains(resultControl) || _rightTop == resultControl)
                {
                    base.CurrentWindow = _rightTop;
                    return;
                }
                if (_rightBottom.Contains(resultControl) || _rightBottom == resultControl)
                {
                    base.CurrentWindow = _rightBottom;
                    return;
                }
                // A control found in no slot, including null, falls back to the left-top slot.
                base.CurrentWindow = _leftTop;
            }

        }
	}
}
