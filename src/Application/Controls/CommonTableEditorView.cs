using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Agilent.SA.InstInterfaces;
using Syncfusion.Windows.Forms.Tools;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// Summary description for CommonTableEditorView.
    /// </summary>
    public class CommonTableEditorView : AdvancedTableEditorView
    {
        /// <summary>
        /// Holds one flag per result window. LayoutView reads an entry for each window it receives,
        /// so the array must be at least as long as the args it is given.
        /// </summary>
        public bool[] DockedControl
        {
            get { return m_dockedControl; }
            set { m_dockedControl = value; }
        }
        // tells us which measResultControls are docked in this table editor view
        private bool[] m_dockedControl = new bool[] {true};
        protected ResultControl[] _dockedResultHolders;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set once base.Dispose has run, so repeated Dispose calls return early.
        /// </summary>
        bool _disposed;

        #region Constructor
        /// <summary>
        /// This form is used as a superclass of each TableEditor View.
        /// </summary>
        public CommonTableEditorView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This form is used as a superclass of each TableEditor View.
        /// </summary>
        /// <param name="data"></param>
        public CommonTableEditorView(IDataDictionary data)
        {
            InitializeComponent();
            m_tableEditorResult = new TableEditorControl(null, data);
            InitializeResults();
        }

        /// <summary>
        /// This form is used as a superclass of each TableEditor View.
        /// </summary>
        /// <param name="theMeas"></param>
        public CommonTableEditorView(IMeasurement theMeas)
        {
            InitializeComponent();
            // each measurement will pass in its own tabledata object..
            // this way we don't have to keep checking the measType..
            m_tableEditorResult = new TableEditorControl(theMeas);
            InitializeResults();
        }

        #endregion Constructor

        #region Display
        /// <summary>
        /// when we have a list of ResultControls from the meas. Add to view and 
        /// set up display stuff.
        /// </summary>
        public void LayoutView(object[] args, object activeWindow)
        {
            LayoutView(args);
            ResultControl resultControl = activeWindow as ResultControl;
            if (resultControl != null)
            {
                // The active window is matched by reference among the windows just laid out. If
                // there is no match, the window chosen in PrepareDocking stays current.
                for (int i = 0; i < measResultControls.Length; i++)
                {
                    if (measResultControls[i] == resultControl)
                    {
                        base.CurrentWindow = m_dockedControl[i] ? _dockedResultHolders[i] : measResultControls[i];
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// when we have a list of ResultControls from the meas. Add to view and 
        /// set up display stuff.
        /// </summary>
        public override void LayoutView(object[] args)
        {
            ((ISupportInitialize)_dockingManager).BeginInit();
            this.SuspendLayout();
            // Every entry in args is cast to ResultControl and then read. A null entry or an entry
            // of another type fails at the Height read below.
            m_windowsInView = args.Length;
            measResultControls = new ResultControl[m_windowsInView];
            measResultControlHeights = new int[m_windowsInView];
            measResultControlWidths = new int[m_windowsInView];
            _dockedResultHolders = new ResultControl[m_windowsInView];

            ClearWindows();
            // This order number is higher than any result window (1 to n), so the table is ordered
            // after all of them.
            _tableView.NextWindowOrder = m_windowsInView+1;
            AddWindow(_tableView);
            
            for(int i=0; i<m_windowsInView; i++)
            {
                measResultControls[i] = args[i] as ResultControl;
                measResultControlHeights[i] = measResultControls[i].Height;
                measResultControlWidths[i] = measResultControls[i].Width;

                // create a new result control to hold each result if configured to be docked
                ResultControl newDockedResultControl = new ResultControl();
                newDockedResultControl.Caption = "";
                newDockedResultControl.DesiredSize = new Size(120, 232);
                newDockedResultControl.Name = "_resultView" + i.ToString();
                newDockedResultControl.NextWindowOrder = 1;
                newDockedResultControl.ResultName = newDockedResultControl.Name;
                newDockedResultControl.Size = new System.Drawing.Size(measResultControls[i].Width, measResultControls[i].Height);
                newDockedResultControl.TabIndex = i;

                _dockedResultHolders[i] = newDockedResultControl;
                measResultControls[i].Name = "_measResultView"+ i.ToString();
                if (m_dockedControl[i]) 
                {
                    // add it to the view
                    if (_tableView != null)
                    {
                        newDockedResultControl.NextWindowOrder = i + 1;
                    }
                    AddWindow(_dockedResultHolders[i]);
                }
                else
                {
                    // otherwise, add the result control itself
                    if(_tableView!= null)
                    {
                        measResultControls[i].NextWindowOrder = i+1;
                    }
                    AddWindow(measResultControls[i]);
                }
            }

            PrepareDocking();

            this.ResumeLayout();
            ((ISupportInitialize)_dockingManager).EndInit();
        }

        /// <summary>
        /// Prepares Docking manager.
        /// </summary>
        private void PrepareDocking()
        {
            Control control = this;
            // These first values are replaced below, once the column count is known.
            int measWidth = 2 * measResultControlWidths[0] / 3;
            int tableWidth = measResultControlWidths[0] / 3;

            _dockingManager.ShowCaption = false;
            _dockingManager.DockToFill = true;

            // This handles toggling between 1 Col and 2 Col Table Editor
            int devideBy;
            int multiplyBy;
            // Example with a first window 900 wide: one column gives 675 for the result and 225
            // for the table; two columns give 600 and 300.
            if (m_tableEditorResult.NumberOfColumns == 1)
            {
                devideBy = 4;
                multiplyBy = 3;
            }
            else
            {
                devideBy = 3;
                multiplyBy = 2;
            }

			// this is so, the applications that doesn't have this header OR label will not display the disabled header.
			if (m_tableHeaderWidth==0)
			{
				_dockingManager.SetEnableDocking(_tableTitle, false);
			}

            // make the meas result slightly wider than the table
            measWidth = multiplyBy * measResultControlWidths[0] / devideBy;
            tableWidth = measResultControlWidths[0] / devideBy;

            
            // disable undocking
            _dockingManager.SetEnableDocking(_tableView, false);
            // If we don't set this, the size of the table view remains constant,
            // But the actual meas view width changes..go figure!
            _tableView.Width = tableWidth;

            // Disable docking for all measResults
            
            List<ResultControl> resultlist = new List<ResultControl>();
            // The docked controls are copied into a list first, and docking is disabled afterwards
            // while walking the list, not while enumerating the manager.
            System.Collections.IEnumerator enumerator = _dockingManager.Controls;
            enumerator.Reset();
            while (enumerator.MoveNext())
            {
                resultlist.Add(enumerator.Current as ResultControl);
            }
            foreach (ResultControl r in resultlist)
            {
                _dockingManager.SetEnableDocking(r, false);
            }
 
            bool mainIsDocked;
            // Window 0 is docked on the left, either through its holder or directly. The windows
            // after it are stacked below whichever of the two was actually docked.
            if (m_dockedControl[0])
            {
                _dockingManager.DockControl(_dockedResultHolders[0], control, DockingStyle.Left, measWidth);
                mainIsDocked = true;
            }
            else
            {
                _dockingManager.DockControl(measResultControls[0], control, DockingStyle.Left, measWidth);
                mainIsDocked = false;
            }
            _dockingManager.DockControl(_tableView, control, DockingStyle.Right, tableWidth);

            // The windows after the first are docked in reverse order, each below window 0 at its
            // original height.
            for (int i = m_windowsInView - 1; i > 0; --i)
            {
                if (m_dockedControl[i])
                {
                    if(mainIsDocked)
                        _dockingManager.DockControl(_dockedResultHolders[i], _dockedResultHolders[0], DockingStyle.Bottom, measResultControlHeights[i]);
                    else
                        _dockingManager.DockControl(_dockedResultHolders[i], measResultControls[0], DockingStyle.Bottom, measResultControlHeights[i]);
                }
                else
                {
                    if(mainIsDocked)
                        _dockingManager.DockControl(measResultControls[i], _dockedResultHolders[0], DockingStyle.Bottom, measResultControlHeights[i]);
                    else
                        _dockingManager.DockControl(measResultControls[i], measResultControls[0], DockingStyle.Bottom, measResultControlHeights[i]);
                }
            }
            // Make the current window the meas result, not the table editor.
            if (measResultControls.Length > 0)
            {
                if (m_dockedControl[0])
                {
                    base.CurrentWindow = _dockedResultHolders[0];
                }
                else
                {
                    base.CurrentWindow = measResultControls[0];
                }
            }
            _dockingManager.ShowCaption = false;
            _dockingManager.DockToFill = true;

       }

        /// <summary>
        /// Should only be used if we are getting a list of ResultControls
        /// </summary>
        public void AddDockedResults()
        {
            // Each result is reparented into its holder, and the holder takes on the result's
            // name. This needs LayoutView to have run first, so that the holders exist.
            for(int index = 0; index < m_windowsInView; ++index)            
                if (m_dockedControl[index])
                {
                    _dockedResultHolders[index].Controls.Add(measResultControls[index]);
                    _dockedResultHolders[index].ResultName = measResultControls[index].ResultName;
                    ResultControl rc = measResultControls[index] as ResultControl;
                    if (rc != null)
                        rc.ConnectEvents();
                }
        }

		protected override void UnInitializeEvents()
		{
			base.UnInitializeEvents();

            for (int i = 0; i < m_windowsInView; ++i)
            {
                ResultControl rc = measResultControls[i] as ResultControl;
                if (rc != null)
                    rc.DisconnectEvents();
            }
		}
		#endregion Display

		public override IResultControl CurrentWindow
		{
			get
			{
                // For a holder, the getter returns the first ResultControl inside it, so callers
                // see the result itself and not its wrapper.
                ResultControl currentWindow = base.CurrentWindow as ResultControl;
                if(currentWindow != null)
                    for (int index = 0; index < currentWindow.Controls.Count; ++index)
                        if (currentWindow.Controls[index] is ResultControl)
                            return currentWindow.Controls[index] as IResultControl;
				return base.CurrentWindow;
			}
			set
			{
                // The value is mapped to the window the docking manager owns: a holder, a result
                // that is not docked, or the table. Anything not found falls back to window 0.
                Control c = value as Control;
                for (int i = 0; i < measResultControls.Length; i++)
                {
                    if (m_dockedControl[i])
                    {
                        if (_dockedResultHolders[i].Contains(c) || _dockedResultHolders[i] == c)
                        {
                            base.CurrentWindow = _dockedResultHolders[i];
                            return;
                        }
                    }
                    else
                        if (measResultControls[i].Contains(c) || measResultControls[i] == c)
                        {
                            base.CurrentWindow = measResultControls[i];
                            return;
                        }
                }
                if (_tableView.Contains(c) || _tableView == c)
                {
                    base.CurrentWindow = _tableView;
                    return;
                }
                if (m_dockedControl[0])
                    base.CurrentWindow = _dockedResultHolders[0];
                else
                    base.CurrentWindow = measResultControls[0];
			}
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

            _disposed = true;
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;

        }
        #endregion
    }
}
