/*
 * Hosts an amplitude-correction table editor inside a single docked result window. The constructor
 * first sets up the docking manager and the empty result window, then creates the editor from the
 * data dictionary and fills that window with it. LayoutView later clears the docked windows and
 * adds the same window back.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Agilent.SA.Tools;
using System.Drawing;
using Agilent.SA.Data;
using Agilent.TMF;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// View class for amplitude correction table editor
    /// </summary>
    public class AmpCorGroupTableEditorView : ResultsView
    {
        private AmpCorGroupTableEditorControl         _ampCorGroupTableEditorResult;
        private Control                    _tableResult;	
	    private ResultControl              _tableView;
        private IContainer                 components;

        /// <summary>
        /// A one-element array that callers can read or replace; it starts as true.
        /// </summary>
        bool[] _dockedControl = { true };
        public bool[] DockedControl
        {
            get { return _dockedControl; }
            set { _dockedControl = value; }
        }

        /// <summary>
        /// Tblae editor result handle
        /// </summary>
        public AmpCorGroupTableEditorControl TableEditorResult
        {
            get { return _ampCorGroupTableEditorResult; }
        }

        /// <summary>
        /// Constructor - Initialize table result
        /// </summary>
        /// <param name="data">Parameters data dictionary from top application</param>
        public AmpCorGroupTableEditorView(IDataDictionary data)
        {
            // InitializeComponent must run first because it creates _tableView, which
            // InitializeResults clears and fills.
            InitializeComponent();
            _ampCorGroupTableEditorResult = new AmpCorGroupTableEditorControl(data);
            InitializeResults();
        }

        protected void InitializeResults()
        {
            this.SuspendLayout();

            _tableResult = _ampCorGroupTableEditorResult;
            // Clearing first means the result window holds only the editor control when it is
            // added.
            _tableView.Clear();
            _tableResult.Dock = System.Windows.Forms.DockStyle.Fill;
            _tableView.Controls.Add(_tableResult);
                            
            this.ResumeLayout();

            AddWindow(_tableView);
        }

        public void LayoutView()
        {
            ((System.ComponentModel.ISupportInitialize)(_dockingManager)).BeginInit();
            this.SuspendLayout();
            ClearWindows();

            // The window order is set to 1 before it is added again, after ClearWindows removed
            // every window.
            _tableView.NextWindowOrder = 1; AddWindow(_tableView);

            this.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(_dockingManager)).EndInit();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AdvancedTableEditorView));
            this._tableView = new ResultControl();
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).BeginInit();
            this._dockingManager.DockLayoutStream = ((System.IO.MemoryStream)(resources.GetObject("_dockingManager.DockLayoutStream")));
            this._dockingManager.SetDockLabel(this._tableView, "_tableView");
            this._tableView.Caption = "";
            this._tableView.DesiredSize = new System.Drawing.Size(120, 232);
            this._dockingManager.SetEnableDocking(this._tableView, true);
            this._tableView.Location = new System.Drawing.Point(1, 21);
            this._tableView.Name = "_tableView";
            this._tableView.NextWindowOrder = 4;
            this._tableView.ResultName = "_tableView";
            this._tableView.Size = new System.Drawing.Size(120, 666);
            this._tableView.TabIndex = 0;
            ((System.ComponentModel.ISupportInitialize)(this._dockingManager)).EndInit();

        }
        protected override void Dispose(bool disposing)
        {
            // The base class disposes its own resources whether or not components was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
