/*
 * Hosts a single CorrectionGroupGraphControl that fills the view, and sets the view's table editor
 * to two columns with duplicate entries allowed; the graph control reads its frequency and Y value
 * from that editor's first two edit parameters.
 */
using System.Windows.Forms;
using System.Linq;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.Graph;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application.Controls;
using Keysight.SA.Data;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// Class CorrectionGroupGraphView.
	/// </summary>
	public class CorrectionGroupGraphView : CommonTableEditorView, IResultsView
	{
        private IDataDictionary _data;
        private CorrectionGroupGraphControl _corrGroupGraph;

        /// <summary>
        ///Constructor 
        /// </summary>
        public CorrectionGroupGraphView(IDataDictionary data)
            : base(data)
		{
            // Stored before InitializeComponent, which builds the graph control from it.
            _data = data;

			InitializeComponent();
        }

		/*======================================================================
		    Function Name: InitializeComponent
		    Description:  This method is called from the constructor to 
		                  initialize the contained controls
	    ========================================================================*/

		private void InitializeComponent()
		{
            _corrGroupGraph = new CorrectionGroupGraphControl(_data);
			this._corrGroupGraph.BackColor = System.Drawing.SystemColors.ControlText;
			this._corrGroupGraph.Location = new System.Drawing.Point(-3, -3);
            this._corrGroupGraph.Name = "_corrGroupGraph";
			this._corrGroupGraph.TabIndex = 0;
			this._corrGroupGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.Add(this._corrGroupGraph);
            this.Name = "CorrectionGroupGraphView";
			this.Size = new System.Drawing.Size(888, 688);
			this.ResumeLayout(false);

            TableEditorResult.NumberOfColumns = 2;
            TableEditorResult.AllowDuplicateEntries = true;

            LayoutView(new ResultControl[] { _corrGroupGraph });

            AddDockedResults();
		}

        /// <summary>
        /// Get the AmpCor Group graph control in this view
        /// </summary>
        public CorrectionGroupGraphControl CorrectionGroupGraphControl
        {
            get { return _corrGroupGraph; }
        }
	}
}
