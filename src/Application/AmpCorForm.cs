/*
 * Hosts the amplitude-correction table editor next to a correction graph, and shows them in the
 * active measurement view only while the AmpcorTableEditorState parameter is on. Initialize builds
 * both controls and wires ShowWhileEditing, so turning the state on calls Start and turning it off
 * calls Stop. Start binds the table to the X and Y lists of the selected correction, lays the view
 * out on its first call, and connects the graph's events. Stop disconnects those events and
 * unbinds the lists. Dispose releases both controls.
 */
using System;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.Controls.ResultControls;
using Keysight.SA.Data;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.InstInterfaces;
using Agilent.Sa.SystemBase;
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
    public class AmpCorForm : DisposableMarshalByRefBase
    {
        private CommonTableEditorView _ampcorTableEditorView;
        private CorrectionGraphControl _correctionGraphControl;

        private bool _layoutDone;
        private bool _disposed;

        public AmpCorForm()
        {
            Initialize();
        }

        /// <summary>
        /// Guarded by _disposed, so a second call does nothing; child controls are disposed only
        /// when disposing is true, but the fields are cleared on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (_disposed)
                return;

            if (disposing)
            {
                if (_ampcorTableEditorView != null)
                    _ampcorTableEditorView.Dispose();

                if (_correctionGraphControl != null)
                    _correctionGraphControl.Dispose();
            }

            _ampcorTableEditorView = null;
            _correctionGraphControl = null;


            base.Dispose(disposing);
            _disposed = true;
        }

        public void Start()
        {
            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (dataService != null)
            {
                IDataDictionary dataDictionary = dataService.DataDictionary;

                IIntParameter selectedAmpcor = dataDictionary["AmpcorSelected"] as IIntParameter;
                // AmpcorSelected is one-based: a value of 1 selects element 0 of the AmpcorX and
                // AmpcorY arrays, and 3 selects element 2.
                int ampcorIndex = selectedAmpcor.Value - 1;

                IListParameter xParameter = ((IListParameterArray)dataDictionary["AmpcorX"])[ampcorIndex];
                IListParameter yParameter = ((IListParameterArray)dataDictionary["AmpcorY"])[ampcorIndex];

                // Two columns match the two lists bound below, and the table accepts duplicate
                // entries.
                _ampcorTableEditorView.TableEditorResult.NumberOfColumns = 2;
                _ampcorTableEditorView.TableEditorResult.AllowDuplicateEntries = true;
                _ampcorTableEditorView.TableEditorResult.BindDataSource(new IListParameter[] { xParameter, yParameter });

                _ampcorTableEditorView.TableEditorResult.RefreshDataGrid();
                _ampcorTableEditorView.TableEditorResult.DoResize();
            }

            // Start runs on every on transition of the editor state, so the layout and docking
            // step is limited to the first call.
            if (!_layoutDone)
            {
                _ampcorTableEditorView.LayoutView(_correctionGraphControl);

                _ampcorTableEditorView.Dock = DockStyle.Fill;
                _ampcorTableEditorView.AddDockedResults();
                _ampcorTableEditorView.Size = new Size(856, 653);

                _layoutDone = true;
            }

            // Checked first so repeated Start calls do not connect the graph's events twice.
            if (!_correctionGraphControl.EventConnectionManager.IsConnected)
            {
                _correctionGraphControl.EventConnectionManager.ConnectEvents();
            }

            _correctionGraphControl.ForcedActivate();
        }

        public void Stop()
        {
            // Stop runs from the AfterValueChanged handler once the state is off, and disconnects
            // only if Start had connected.
            if (_correctionGraphControl.EventConnectionManager.IsConnected)
            {
                _correctionGraphControl.EventConnectionManager.DisconnectEvents();
            }

            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (dataService != null)
            {
                IDataDictionary dataDictionary = dataService.DataDictionary;

                // Repeats Start's lookup from the current AmpcorSelected value to find the pair of
                // lists to unbind.
                IIntParameter selectedAmpcor = dataDictionary["AmpcorSelected"] as IIntParameter;
                int ampcorIndex = selectedAmpcor.Value - 1;

                IListParameter xParameter = ((IListParameterArray)dataDictionary["AmpcorX"])[ampcorIndex];
                IListParameter yParameter = ((IListParameterArray)dataDictionary["AmpcorY"])[ampcorIndex];

                _ampcorTableEditorView.TableEditorResult.UnbindDataSource(new IListParameter[] { xParameter, yParameter });
            }
        }
        
        public CommonTableEditorView TableView
        {
            get { return _ampcorTableEditorView; }
        }

        public TableEditorControl TableResult
        {
            get { return _ampcorTableEditorView.TableEditorResult; }
        }

        /// <summary>
        /// While the editor state is on (a Corrections > Edit menu), the view takes the active
        /// measurement view's place; start runs before the editor's own handlers see the state on,
        /// stop after they saw it off, and the view shown before comes back.
        /// </summary>
        internal static void ShowWhileEditing(IBooleanParameter state, ResultsView view, Action start, Action stop)
        {
            IResultsView previous = null;
            // Resolved on each call rather than captured once, so it follows whichever application
            // view and measurement view are current when the state changes.
            Func<MeasurementViewContainer> measView = () =>
            {
                ApplicationFormBase form = InstrumentServiceProvider.GetService<IContainerForm>() as ApplicationFormBase;
                IApplicationView appView = form == null ? null : form.CurrentAppView as IApplicationView;
                return appView == null ? null : appView.ActiveMeasurementView as MeasurementViewContainer;
            };
            state.ValueChanged += (s, e) =>
            {
                // Only the on transition fetches the measurement view; when the state turns off,
                // mv stays null and no view is swapped here.
                MeasurementViewContainer mv = state.Value ? measView() : null;
                if (state.Value)
                    start();
                // previous is shared by both handlers through the closure and is recorded only
                // when another view is showing, so a repeat while this view is current keeps the
                // earlier saved view.
                if (mv != null && mv.CurrentView != view)
                {
                    previous = mv.CurrentView;
                    mv.ActiveView(view);
                }
            };
            state.AfterValueChanged += (s, e) =>
            {
                // Mirror of the handler above: only the off transition fetches the measurement
                // view, and stop runs before the view is swapped back.
                MeasurementViewContainer mv = state.Value ? null : measView();
                if (!state.Value)
                    stop();
                // The saved view is restored, and this one removed, only if this view is still
                // current, so a view the user has already left is not touched.
                if (mv != null && mv.CurrentView == view)
                {
                    mv.ActiveView(previous);
                    mv.RemoveView(view);
                }
            };
        }

        private void Initialize()
        {
            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();

            // With no data service, nothing is built and both control fields stay null.
            if (dataService != null)
            {
                // One boolean drives two things: the table's state binding and the show and hide
                // handling set up below.
                IBooleanParameter dataParameter = dataService["AmpcorTableEditorState"] as IBooleanParameter;

                _ampcorTableEditorView = new CommonTableEditorView(dataService.DataDictionary);
                _ampcorTableEditorView.ViewName = "CommonAmpcorTableEditorView";

                _ampcorTableEditorView.TableEditorResult.BindStateSource(dataParameter);
                // Start and Stop are passed in as delegates, so the form's lifecycle follows the
                // state parameter rather than explicit calls.
                ShowWhileEditing(dataParameter, _ampcorTableEditorView, Start, Stop);

                _correctionGraphControl = new CorrectionGraphControl(dataService.DataDictionary);
                _correctionGraphControl.Dock = DockStyle.Fill;
            }
        }
    }
}
