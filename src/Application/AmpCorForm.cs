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
    /// <summary>
    /// Same table-and-graph pair as the MP adapter form, bound to the AmpcorSelected, AmpcorX and
    /// AmpcorY entries. Start and Stop must be paired for the same selection.
    /// </summary>
    public class AmpCorForm : DisposableMarshalByRefBase
    {
        private CommonTableEditorView _ampcorTableEditorView;
        private CorrectionGraphControl _correctionGraphControl;

        private bool _layoutDone;
        private IBooleanParameter _tableEditorState;
        private IResultsView _previousView;
        private bool _disposed;

        public AmpCorForm()
        {
            Initialize();
        }

        protected override void Dispose(bool disposing)
        {
            // Guards against a second Dispose, so the child controls are disposed only once.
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
                // AmpcorSelected is 1-based; for example, correction 3 reads element 2 of AmpcorX
                // and AmpcorY.
                int ampcorIndex = selectedAmpcor.Value - 1;

                IListParameter xParameter = ((IListParameterArray)dataDictionary["AmpcorX"])[ampcorIndex];
                IListParameter yParameter = ((IListParameterArray)dataDictionary["AmpcorY"])[ampcorIndex];

                _ampcorTableEditorView.TableEditorResult.NumberOfColumns = 2;
                // Duplicate X values are allowed in the table.
                _ampcorTableEditorView.TableEditorResult.AllowDuplicateEntries = true;
                _ampcorTableEditorView.TableEditorResult.BindDataSource(new IListParameter[] { xParameter, yParameter });

                _ampcorTableEditorView.TableEditorResult.RefreshDataGrid();
                _ampcorTableEditorView.TableEditorResult.DoResize();
            }

            // Layout, docking and the 856x653 size happen only once per instance; later calls only
            // rebind data and reconnect events.
            if (!_layoutDone)
            {
                _ampcorTableEditorView.LayoutView(_correctionGraphControl);

                _ampcorTableEditorView.Dock = DockStyle.Fill;
                _ampcorTableEditorView.AddDockedResults();
                _ampcorTableEditorView.Size = new Size(856, 653);

                _layoutDone = true;
            }

            // This check prevents a second ConnectEvents on the graph when Start is called again
            // without a Stop in between.
            if (!_correctionGraphControl.EventConnectionManager.IsConnected)
            {
                _correctionGraphControl.EventConnectionManager.ConnectEvents();
            }

            _correctionGraphControl.ForcedActivate();
        }

        public void Stop()
        {
            if (_correctionGraphControl.EventConnectionManager.IsConnected)
            {
                _correctionGraphControl.EventConnectionManager.DisconnectEvents();
            }

            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (dataService != null)
            {
                IDataDictionary dataDictionary = dataService.DataDictionary;

                IIntParameter selectedAmpcor = dataDictionary["AmpcorSelected"] as IIntParameter;
                // Recomputed rather than cached, so a selection change between Start and Stop
                // unbinds different lists than were bound.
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

        /// <summary>
        /// Throws if Initialize found no data service, because the view is then null.
        /// </summary>
        public TableEditorControl TableResult
        {
            get { return _ampcorTableEditorView.TableEditorResult; }
        }

        /// <summary>
        /// Input/Output > Corrections > Edit turns the editor state on: the form starts on the
        /// selected correction and its view takes the active measurement view's place until the
        /// state goes off again.
        /// </summary>
        private void OnTableEditorStateChanged(object sender, EventArgs e)
        {
            ApplicationFormBase form = InstrumentServiceProvider.GetService<IContainerForm>() as ApplicationFormBase;
            IApplicationView appView = form == null ? null : form.CurrentAppView as IApplicationView;
            MeasurementViewContainer measView = appView == null ? null : appView.ActiveMeasurementView as MeasurementViewContainer;
            if (_tableEditorState.Value)
            {
                Start();
                if (measView != null && measView.CurrentView != _ampcorTableEditorView)
                {
                    _previousView = measView.CurrentView;
                    _ampcorTableEditorView.SetActiveView(measView);
                }
            }
            else
            {
                Stop();
                if (measView != null && measView.CurrentView == _ampcorTableEditorView)
                {
                    measView.ActiveView(_previousView);
                    measView.RemoveView(_ampcorTableEditorView);
                }
            }
        }

        private void Initialize()
        {
            ISystemDataService dataService = InstrumentServiceProvider.GetService<ISystemDataService>();

            if (dataService != null)
            {
                IBooleanParameter dataParameter = dataService["AmpcorTableEditorState"] as IBooleanParameter;

                _ampcorTableEditorView = new CommonTableEditorView(dataService.DataDictionary);
                _ampcorTableEditorView.ViewName = "CommonAmpcorTableEditorView";

                _ampcorTableEditorView.TableEditorResult.BindStateSource(dataParameter);
                _tableEditorState = dataParameter;
                // Started before the graph's handlers see the editor on, stopped after they saw it off.
                _tableEditorState.ValueChanged += (s, e) => { if (_tableEditorState.Value) OnTableEditorStateChanged(s, e); };
                _tableEditorState.AfterValueChanged += (s, e) => { if (!_tableEditorState.Value) OnTableEditorStateChanged(s, e); };

                _correctionGraphControl = new CorrectionGraphControl(dataService.DataDictionary);
                _correctionGraphControl.Dock = DockStyle.Fill;
            }
        }
    }
}
