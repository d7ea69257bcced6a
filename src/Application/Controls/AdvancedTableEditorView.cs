/*
 * Builds a results view that pairs a measurement's table editor with other result controls, all
 * placed through the inherited docking manager. The measurement constructor puts a
 * TableEditorControl inside the _tableView host and adds that host as a window. LayoutView then
 * registers the caller's result controls and records their sizes, and SetTableTitle can fill the
 * _tableTitle strip and set m_tableHeaderWidth. SetActiveView ends in SetProportion, which puts
 * the table on the left, the title above it, the first result control on the right and the rest
 * under that one. SetTableTitle and SetProportion read the sizes LayoutView stored, so LayoutView
 * must run first.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools;

namespace Agilent.SA.Application.Controls
{
    public class AdvancedTableEditorView : ResultsView
    {
        /// <summary>
        /// Created only by the measurement constructor; the parameterless constructor leaves it
        /// null, while InitializeResults and SetProportion both read it.
        /// </summary>
        protected TableEditorControl m_tableEditorResult;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Container components;

        /// <summary>
        /// _tableView hosts the table editor and _tableTitle holds the title labels;
        /// InitializeComponent builds both, and _tableResult is the table editor seen as a plain
        /// Control.
        /// </summary>
        protected ResultControl _tableView;
        protected ResultControl _tableTitle;
        protected Control _tableResult;


        /// <summary>
        /// Parallel arrays indexed like the LayoutView arguments: entry 0 is docked to the right of
        /// the table, and each later entry is stacked below it at the height captured here.
        /// </summary>
        protected ResultControl[] measResultControls;
        protected int[] measResultControlHeights;
        protected int[] measResultControlWidths;

        /// <summary>
        /// Set by LayoutView to the number of result controls and used as the loop bound in
        /// SetProportion.
        /// </summary>
        protected int m_windowsInView = 0;
        /// <summary>
        /// Pixel height of the title strip: 0 until SetTableTitle runs, then 20, 40 or 60 for one,
        /// two or three lines; 0 makes SetProportion hide the strip.
        /// </summary>
        protected int m_tableHeaderWidth = 0;

        public AdvancedTableEditorView()
        {
            InitializeComponent();
        }

        public AdvancedTableEditorView(IMeasurement theMeas)
        {
            InitializeComponent();
            // Create results and controls.
            m_tableEditorResult = new TableEditorControl(theMeas);

            // Must come after the TableEditorControl is created, since InitializeResults places
            // m_tableEditorResult inside _tableView.
            InitializeResults();
        }

        // Add the given result controls to the view.

        public virtual void LayoutView(params object[] args)
        {
            // get the resource manager
            ResourceManager resources = new ResourceManager(typeof(AdvancedTableEditorView));

            ((ISupportInitialize)this._dockingManager).BeginInit();

            m_windowsInView = args.Length;

            // Each call replaces these arrays, so controls registered by an earlier call are no
            // longer tracked by SetProportion.
            measResultControls = new ResultControl[m_windowsInView];
            measResultControlHeights = new int[m_windowsInView];
            measResultControlWidths = new int[m_windowsInView];

            Control parent = this;
        
            // The as cast yields null for any argument that is not a ResultControl.
            for (int i = 0; i < m_windowsInView; i++)
            {
                // Use the args as ResultControls and as dockable children
                measResultControls[i] = args[i] as ResultControl;
           
                base.AddWindow(measResultControls[i]); 
 
                // Sizes are captured before SetProportion docks anything, and SetProportion uses
                // them as the docked heights and the reference width.
                measResultControlHeights[i] = measResultControls[i].Height;
                measResultControlWidths[i] = measResultControls[i].Width;
            }

            ((ISupportInitialize)this._dockingManager).EndInit();
        }

        // Set table's title

        public void SetTableTitle(object[] args)
        {
            // Requires LayoutView to have run, because measResultControlWidths[0] is read below;
            // an empty args array throws at args[0].
            _tableTitle.Clear();                  
            int width = measResultControlWidths[0] / 3;
            int count = args.Length;

            Font titleFont = new Font(this.Font.FontFamily, 10);
            Font subtitleFont = new Font(this.Font.FontFamily, 10);

            Label m_Title = new System.Windows.Forms.Label();
            m_Title.BackColor = System.Drawing.SystemColors.Control;
            m_Title.Dock = System.Windows.Forms.DockStyle.None;
            m_Title.Font = new Font(titleFont, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
            m_Title.ForeColor = System.Drawing.Color.Black;
            m_Title.Location = new System.Drawing.Point(0, 0);
            m_Title.Name = "HeaderInfo1";
            m_Title.Size = new System.Drawing.Size(600, 20);
            m_Title.Text = args[0].ToString();

            _tableTitle.Controls.Add(m_Title);

            // Each label is 20 pixels tall and stacked at y 0, 20 and 40, so the strip height
            // grows by 20 per line; arguments past the third are ignored.
            m_tableHeaderWidth = 20;
            if (count > 1)
            {
                System.Windows.Forms.Label m_SubTitle1 = new System.Windows.Forms.Label();
                m_SubTitle1.BackColor = System.Drawing.SystemColors.Control;
                m_SubTitle1.Dock = System.Windows.Forms.DockStyle.None;
                m_SubTitle1.Font = new Font(subtitleFont, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)));
                m_SubTitle1.ForeColor = System.Drawing.Color.Black;
                m_SubTitle1.Location = new System.Drawing.Point(0, 20);
                m_SubTitle1.Name = "SubHeader1";
                m_SubTitle1.Size = new System.Drawing.Size(600, 20);
                m_SubTitle1.Text = args[1].ToString();

                _tableTitle.Controls.Add(m_SubTitle1);
                m_tableHeaderWidth = 40;
            }

            if (count > 2)
            {
                System.Windows.Forms.Label m_SubTitle2 = new System.Windows.Forms.Label();
                m_SubTitle2.BackColor = System.Drawing.SystemColors.Control;
                m_SubTitle2.Dock = System.Windows.Forms.DockStyle.None;
                m_SubTitle2.Font = new Font(subtitleFont, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)));
                m_SubTitle2.ForeColor = System.Drawing.Color.Black;
                m_SubTitle2.Location = new System.Drawing.Point(0, 40);
                m_SubTitle2.Name = "SubHeader2";
                m_SubTitle2.Size = new System.Drawing.Size(600, 20);
                m_SubTitle2.Text = args[2].ToString();

                _tableTitle.Controls.Add(m_SubTitle2);
                m_tableHeaderWidth = 60;
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor. 
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ResourceManager resources = new System.Resources.ResourceManager(typeof(AdvancedTableEditorView));
            this._tableView = new ResultControl();
            this._tableTitle = new ResultControl();

            ((ISupportInitialize)(this._dockingManager)).BeginInit();

            _dockingManager.DockLayoutStream = (MemoryStream)resources.GetObject("_dockingManager.DockLayoutStream");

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

            this._tableTitle.BackColor = System.Drawing.Color.Black;
            this._tableTitle.Caption = "";
            this._tableTitle.DesiredSize = new System.Drawing.Size(120, 50);
            this._dockingManager.SetEnableDocking(this._tableTitle, true);
            this._tableTitle.Location = new System.Drawing.Point(1, 21);
            this._tableTitle.Name = "_tableHeader";
            this._tableTitle.NextWindowOrder = 5;
            this._tableTitle.ResultName = "_tableHeader";
            this._tableTitle.Size = new System.Drawing.Size(120, 666);
            this._tableTitle.TabIndex = 0;

            ((ISupportInitialize)(this._dockingManager)).EndInit();
        }
        #endregion

        // Create the main results and associated controls for this view.

        protected void InitializeResults()
        {
            // Add ResultsControl to a host control.
            SuspendLayout();

            _tableResult = m_tableEditorResult;

            // Both hosts are emptied before the table editor is added, so _tableView starts out
            // holding only the table.
            _tableView.Clear();
            _tableTitle.Clear();
            
            // Dock the table result in its host.
            _tableResult.Dock = DockStyle.Fill;

            _tableView.Controls.Add(_tableResult);

            ResumeLayout();

            // Add results and result controls to this measurement view.
            base.AddWindow(_tableView);
        }

        // Change the proportion to unequal value.

        protected virtual void SetProportion()
        {
            Control parent = this;
            SuspendLayout();

            int SummaryWidth = 2 * measResultControlWidths[0] / 3;
            int tableWidth = measResultControlWidths[0] / 3;

            _dockingManager.ShowCaption = false;
            _dockingManager.DockToFill = true;

            int numer = 0;
            int denom = 0;
            // The table gets 1/numer of the first result control's recorded width and the summary
            // gets denom/numer of it, with integer division. For a width of 1200, one column gives
            // 300 and 900, and more columns give 400 and 800.
            if (m_tableEditorResult.NumberOfColumns == 1)
            {
                numer = 4;
                denom = 3;
            }
            else
            {
                numer = 3;
                denom = 2;
            }

            SummaryWidth = denom * measResultControlWidths[0] / numer;
            tableWidth = measResultControlWidths[0] / numer;

            // Docking is turned off for each window before DockControl places them again below.
            _dockingManager.SetEnableDocking(_tableView, false);
            _dockingManager.SetEnableDocking(_tableTitle, false);
            _dockingManager.SetEnableDocking(measResultControls[0], false);
            
            for (int i = m_windowsInView - 1; i > 0; i--)
            {
                _dockingManager.SetEnableDocking(measResultControls[i], false); 
            }

            // m_tableHeaderWidth stays 0 until SetTableTitle has run; in that case the title strip
            // is hidden and only the table and the first result control are docked to the view.
            if (m_tableHeaderWidth == 0)
            {
                _tableTitle.Visible = false;

                _dockingManager.DockControl(_tableView, parent, DockingStyle.Left, tableWidth);

                _dockingManager.DockControl(measResultControls[0], parent, DockingStyle.Right, SummaryWidth);
            }
            else
            {
                _tableTitle.Visible = true;  

                _dockingManager.DockControl(_tableView, parent, DockingStyle.Left, tableWidth);

                // The title docks to the top of _tableView rather than to the view, taking
                // m_tableHeaderWidth pixels of height.
                _dockingManager.DockControl(_tableTitle, _tableView, DockingStyle.Top, m_tableHeaderWidth);
                
                _dockingManager.DockControl(measResultControls[0], parent, DockingStyle.Right, SummaryWidth);
            }
            

            // The remaining controls are docked below the first result control, from last to
            // first, each with the height LayoutView recorded for it.
            for (int i = m_windowsInView - 1; i > 0; i--)
            {
                _dockingManager.DockControl(measResultControls[i], measResultControls[0],
                    DockingStyle.Bottom, measResultControlHeights[i]);
            }

            _dockingManager.ShowCaption = false;
            _dockingManager.DockToFill = true;

            ResumeLayout();
        }

        override protected void UnInitializeEvents()
        {
            base.UnInitializeEvents();
        }

        private delegate void SetActiveDelegate(IMeasurementViewContainer parent);

        protected virtual void SetActive(IMeasurementViewContainer parent)
        {
            // The parent is told which view is active before the layout is rebuilt.
            parent.ActiveView(this);
            SetProportion();
       }

        public void SetActiveView(IMeasurementViewContainer parent)
        {
            // SetActive is handed to ControlsHelper.SafeBeginInvoke as a MethodInvoker instead of
            // being called directly; parent is captured by the anonymous delegate.
            Agilent.SA.Utils.ControlsHelper.SafeBeginInvoke(this, (System.Windows.Forms.MethodInvoker)delegate
            {
                SetActive(parent);
            });
        }

        public TableEditorControl TableEditorResult
        {
            get { return m_tableEditorResult; }
        }
    }
}
