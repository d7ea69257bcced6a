using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Agilent.SA.Utils;
using System.ComponentModel;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// TableEditorView is a dual results view that shows the table editor
    /// in the left window and the measurement data display in the right window.
    /// </summary>
    public class TableEditorView : DualVerticalResultsView
    {
        #region Member Declarations
        private TableEditorResult m_tableEditorResult;
        private ResultControl m_measGraph;
        private Container components = null;
        private bool m_shutdown;
        private bool m_activeView;

        /// <summary>
        /// Raised after this view has been made the active view.
        /// </summary>
        public EventHandler ViewSwitched;
        #endregion // Member Declarations

        #region Constructor
        /// <summary>
        /// The table editor always fills the left window; the graph passed in is only held until
        /// AddDataDisplay puts it in the right window.
        /// </summary>
        public TableEditorView(IMeasurement theMeas, ResultControl dataDisplay)
        {
            m_measGraph = dataDisplay;
            m_tableEditorResult = new TableEditorResult(theMeas);

            LeftResult = m_tableEditorResult;
            // Starts at one third for the left window; SetProportion later narrows it to 28.6
            // percent when the view becomes active.
            Proportion = Agilent.SA.Application.Controls.DualVerticalResultsView.WindowProportion.LeftOneThird;
        }
        #endregion // Constructor

        #region Destructor

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            // Set before base disposal so a repaint already queued by RefreshPaintHandler returns
            // without touching the grid.
            m_shutdown = true;
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion // Destructor

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets the TableEditor Result.
        /// </summary>
        public TableEditorResult TableEditorResult
        {
            get {return m_tableEditorResult;}
        }
        #endregion // Properties

        #region Public Methods

        /// <summary>
        /// Removes the data display from the right view.
        /// </summary>

        public void RemoveDataDisplay()
        {
            // Only the graph is detached; the right window itself stays, and repaints stop until
            // AddDataDisplay runs again.
            if (m_measGraph != null && RightResult != null && m_measGraph.Parent != null)
                m_measGraph.Parent.Controls.Remove(m_measGraph);
            m_activeView = false;
        }
        #endregion // Public Methods

        #region Protected & Private Methods

        /// <summary>
        /// Sizes the left window to 286/1000 of the client width, for example 286 pixels of a 1000
        /// pixel wide view, keeping the full height.
        /// </summary>
        private void SetProportion()
        {
            SuspendLayout();
            int prevHeight = ClientRectangle.Height;
            int prevWidth = ClientRectangle.Width;
            _dockingManager.SetControlSize(_leftView, new Size(prevWidth * 286 / 1000, prevHeight));
            ResumeLayout();
        }

        /// <summary>
        /// Adds the data display to the right view.
        /// </summary>

        public void AddDataDisplay()
        {
            // With no graph the right window is left as it is, but the view still counts as active
            // and repaints resume.
            if (m_measGraph != null)
            {
                RightResult = m_measGraph;
                base.CurrentWindow = _rightView;
            }
            m_activeView = true;
        }

        /// <summary>
        /// Runs on the UI thread; the parent switches views before the proportion is set, and
        /// listeners are told only after both.
        /// </summary>
        private void SetActive(IMeasurementViewContainer parent)
        {
            parent.ActiveView(this);
            SetProportion();
            if (ViewSwitched != null)
            {
                ViewSwitched(this, null);
            }

        }

        /// <summary>
        /// Makes this view the active view of its parent container.
        /// </summary>
        /// <param name="parent"></param>
        public void SetActiveView(IMeasurementViewContainer parent)
        {
            // Queued rather than called directly so callers on other threads can switch views; the
            // switch happens later, not before this returns.
            this.SafeBeginInvoke(new MethodInvoker(delegate() { SetActive(parent); }));
        }

        /// <summary>
        /// The Eventhandler for handling the refresh event.  Repaints the data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void RefreshPaintHandler(object sender, System.EventArgs e)
        {
            // Refresh events may come from any thread, so the repaint is marshalled onto the UI
            // thread and runs after this handler returns.
            this.SafeBeginInvoke(new MethodInvoker(delegate { RepaintTableEditorDisplay(); }));
        }

        private void RepaintTableEditorDisplay()
        {
            // Repaints are dropped after disposal and while the graph is detached.
            if (m_shutdown || !m_activeView)
                return;

            // Locks on the result object so the refresh does not overlap other code that locks the
            // same object.
            lock (m_tableEditorResult)
            {
                m_tableEditorResult.RefreshDataGrid();
            }
        }

        #endregion // Protected & Private Methods

    }
}
