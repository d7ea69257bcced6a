using Agilent.SA.Application.Controls;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Holds the correction group graph view on the system dictionary, like AmpCorForm holds the
    /// single correction table. Registered as a service, it is found by the group graph control.
    /// </summary>
    public class AmpCorGroupForm : DisposableMarshalByRefBase
    {
        private CorrectionGroupGraphView _graphView;

        public AmpCorGroupForm()
        {
            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (dataService != null)
            {
                _graphView = new CorrectionGroupGraphView(dataService.DataDictionary);
                // The group editor's Correction Trace Display key shows the graph.
                AmpCorForm.ShowWhileEditing(dataService.DataDictionary.SafeGet<IBooleanParameter>("AmpcorGroupGraphState"), _graphView, () => { }, () => { });
            }
        }

        /// <summary>
        /// Null when there was no data service at construction.
        /// </summary>
        public CorrectionGroupGraphView GraphView
        {
            get { return _graphView; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _graphView != null)
            {
                _graphView.Dispose();
            }
            _graphView = null;
            base.Dispose(disposing);
        }
    }
}
