/*
 * Applies the same editor-and-graph arrangement as AmpCorForm to the MP adapter correction tables.
 * It reads the MPAdapterAmpcor keys, pairs the table with an MPAdapterCorrectionGraphControl, and
 * reuses AmpCorForm.ShowWhileEditing, so the MPAdapterAmpcorTableEditorState parameter drives
 * Start and Stop. Start binds the selected table's X and Y lists, connects the graph's events,
 * lays the view out on the first call only, and activates the graph. Stop disconnects the events
 * and unbinds the lists. Unlike AmpCorForm, events are connected before the one-time layout.
 */
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.Controls.ResultControls;
using Keysight.SA.Data;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.FrontPanel;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.Instrument.Shared.Utils;
using Agilent.TMFramework;
using Agilent.TMFramework.InstConfig;
using Agilent.TMFramework.InstrumentSharedObjects;
using Agilent.TMFramework.InstrumentSharedObjects.ResultControls;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.SA.Application
{
    public class MPAdapterAmpCorForm : DisposableMarshalByRefBase
    {
        private CommonTableEditorView m_ampcorTableEditorView;
        private MPAdapterCorrectionGraphControl m_CorrectionGraphControl;
        private bool m_layoutDone;
        private bool _disposed;

        public MPAdapterAmpCorForm()
        {
            Initialize();
        }

        /// <summary>
        /// Repeat calls return at once; children are disposed only when disposing is true, but the
        /// fields are nulled on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            if (disposing)
            {
                if (m_ampcorTableEditorView != null)
                    m_ampcorTableEditorView.Dispose();

                if (m_CorrectionGraphControl != null)
                    m_CorrectionGraphControl.Dispose();
            }

            m_ampcorTableEditorView = null;
            m_CorrectionGraphControl = null;

            base.Dispose(disposing);
            _disposed = true;
        }

        public void Start()
        {
            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (dataService != null)
            {
                IDataDictionary dataDictionary = dataService.DataDictionary;

                IIntParameter selectedAmpcor = dataDictionary["MPAdapterAmpcorSelected"] as IIntParameter;
                // The selection is one-based: MPAdapterAmpcorSelected = 2 reads element 1 of the X
                // and Y list arrays.
                int ampcorIndex = selectedAmpcor.Value - 1;

                IListParameter xParameter = ((IListParameterArray)dataDictionary["MPAdapterAmpcorX"])[ampcorIndex];
                IListParameter yParameter = ((IListParameterArray)dataDictionary["MPAdapterAmpcorY"])[ampcorIndex];

                m_ampcorTableEditorView.TableEditorResult.NumberOfColumns = 2;
                m_ampcorTableEditorView.TableEditorResult.AllowDuplicateEntries = true;
                // Binds a two-column table that accepts duplicates to the chosen X and Y lists,
                // then refreshes and resizes the grid to show them.
                m_ampcorTableEditorView.TableEditorResult.BindDataSource(new IListParameter[] { xParameter, yParameter });

                m_ampcorTableEditorView.TableEditorResult.RefreshDataGrid();
                m_ampcorTableEditorView.TableEditorResult.DoResize();
            }

            // Skipped when already connected, since Start runs on every on transition of the
            // editor state.
            if (!m_CorrectionGraphControl.EventConnectionManager.IsConnected)
            {
                m_CorrectionGraphControl.EventConnectionManager.ConnectEvents();
            }

            // The docked layout is built once; later Start calls reuse it.
            if (!m_layoutDone)
            {
                m_ampcorTableEditorView.LayoutView(m_CorrectionGraphControl);

                m_ampcorTableEditorView.Dock = DockStyle.Fill;
                m_ampcorTableEditorView.AddDockedResults();
                m_ampcorTableEditorView.Size = new Size(856, 653);

                m_layoutDone = true;
            }

            m_CorrectionGraphControl.ForcedActivate();
        }

        public void Stop()
        {
            // Disconnects only if connected, so Stop without a prior Start leaves the graph's
            // events as they are.
            if (m_CorrectionGraphControl.EventConnectionManager.IsConnected)
            {
                m_CorrectionGraphControl.EventConnectionManager.DisconnectEvents();
            }

            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (dataService != null)
            {
                IDataDictionary dataDictionary = dataService.DataDictionary;

                IIntParameter selectedAmpcor = dataDictionary["MPAdapterAmpcorSelected"] as IIntParameter;
                // Looked up again from the current selection value, the same way Start chose the
                // lists.
                int ampcorIndex = selectedAmpcor.Value - 1;

                IListParameter xParameter = ((IListParameterArray)dataDictionary["MPAdapterAmpcorX"])[ampcorIndex];
                IListParameter yParameter = ((IListParameterArray)dataDictionary["MPAdapterAmpcorY"])[ampcorIndex];

                m_ampcorTableEditorView.TableEditorResult.UnbindDataSource(new IListParameter[] { xParameter, yParameter });
            }
        }
        
        public CommonTableEditorView TableView
        {
            get { return m_ampcorTableEditorView; }
        }
         

        private void Initialize()
        {
            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();

            // With no data service, nothing is built and both control fields stay null.
            if (dataService != null)
            {
                IBooleanParameter dataParameter = dataService["MPAdapterAmpcorTableEditorState"] as IBooleanParameter;

                m_ampcorTableEditorView = new CommonTableEditorView(dataService.DataDictionary);
                m_ampcorTableEditorView.ViewName = "CommonAmpcorTableEditorView";
                m_ampcorTableEditorView.TableEditorResult.BindStateSource(dataParameter);
                // The shared helper swaps this view into the active measurement view while the
                // state is on, and calls Start and Stop around the swap.
                AmpCorForm.ShowWhileEditing(dataParameter, m_ampcorTableEditorView, Start, Stop);

                m_CorrectionGraphControl = new MPAdapterCorrectionGraphControl(dataService.DataDictionary);
                m_CorrectionGraphControl.Dock = DockStyle.Fill;
            }
        }
    }
}
