/*
 * Drives the soft-key panel for editing a correction group table. Each key selects a column of the
 * shared table editor grid, and the grid's selected cell in turn decides which key is highlighted.
 * Connecting opens the editor through a shared Boolean flag and restores the row last used under
 * the panel's title. Disconnecting records that row and, unless the next context is the terminal
 * panel or the load-correction panel, resets the grid and clears the flag. Moving the selection
 * into the load column swaps in the load-correction panel with the same view and grid, and Insert
 * and Delete Range are disabled while the correction trace display parameter is on.
 */
using Agilent.SA.AppCommon;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.ResourceCatalog;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.InstInterfaces.TracePoint;
using Agilent.SA.MessageCatalog;
using System;
using System.Drawing;
using System.Windows.Forms;
using static Agilent.SA.Application.SoftPanelInfo;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Insert Range Below and Delete Range are pinned to positions 5 and 6; the other keys get no
    /// explicit position here.
    /// </summary>
    public class CorrGroupTableEditPanelInfo : SoftPanelInfo
    {

        #region Public Methods

        /// <summary>
        /// construct panel from dictionary
        /// </summary>
        public CorrGroupTableEditPanelInfo(IDataDictionary dic, object[] args)
            : base(dic, args)
        {
            // args is positional: [0] is the editor-open flag, [1] the grid control and [2] the
            // measurement view. A different order or a shorter array throws on these casts.
            _tableEditorState = (IBooleanParameter)args[0];
            _ampcorGroupTableEditorControl = (AmpCorGroupTableEditorControl)args[1];
            _measView = (MeasurementViewContainer)args[2];
            _data = dic;

            // The same graph-state parameter is bound to the Correction Trace key below and is
            // watched by OnGraphStateChanged, so one parameter drives both the trace display and
            // the Insert/Delete enabling.
            _ampcorGroupGraphState = _data.SafeGet<IBooleanParameter>("AmpcorGroupGraphState");

            // OnActivated only re-syncs the key highlighting; OnDeactivated does nothing.
            this.ActiveContext = new EventHandler(OnActivated);
            this.InactiveContext = new EventHandler(OnDeactivated);

            _range = SoftKeyInfoFactory.CreateInstance(_range);

            _range.Enabled = true;
            _range.KeyState = SoftKeyStates.Normal;
            _range.SetMultilineLabels(SoftpanelResources.Range);
            // The Range key edits the selected-range integer parameter. Start and Stop get their
            // parameters later, in OnSelectedRangeChanged, once a range is known.
            _range.SelectedDataParameter = _dataDictionary.SafeGet<IIntParameter>("AmpCorGroupSelectedRange");
            _range.UserEnabled = false;
            _range.Visible = true;
            // Clicking Range, Start, Stop or Load Correction From selects grid column 0, 1, 2 or 3
            // and turns the correction trace off.
            _range.Click = new EventHandler(Range_Clicked);
            _range.HelpContext = 44353;
            base.Add(_range);

            _startFreq = SoftKeyInfoFactory.CreateInstance(_startFreq);
            _startFreq.Enabled = true;
            _startFreq.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
            _startFreq.KeyState = SoftKeyStates.Normal;
            _startFreq.SetMultilineLabels(SoftpanelResources.StartFreq);
            _startFreq.UserEnabled = false;
            _startFreq.Visible = true;
            _startFreq.Click = new EventHandler(StartFreq_Clicked);
            _startFreq.HelpContext = 44354;
            Add(_startFreq);

            _stopFreq = SoftKeyInfoFactory.CreateInstance(_stopFreq);
            _stopFreq.Enabled = true;
            _stopFreq.ButtonStyle = ActiveFunctionStyle.OneLabelOneData;
            _stopFreq.KeyState = SoftKeyStates.Normal;
            _stopFreq.SetMultilineLabels(SoftpanelResources.StopFreq);
            _stopFreq.UserEnabled = false;
            _stopFreq.Visible = true;
            _stopFreq.Click = new EventHandler(StopFreq_Clicked);
            _stopFreq.HelpContext = 44355;
            Add(_stopFreq);


            _loadCorrFrom = SoftKeyInfoFactory.CreateInstance(_loadCorrFrom);
            _loadCorrFrom.Enabled = true;
            _loadCorrFrom.ButtonStyle = BranchStyle.ThreeLabels;
            _loadCorrFrom.KeyState = SoftKeyStates.Normal;
            _loadCorrFrom.SetMultilineLabels(SoftpanelResources.LoadCorrectionFrom);
            _loadCorrFrom.UserEnabled = false;
            _loadCorrFrom.Visible = true;
            _loadCorrFrom.Click = new EventHandler(OnLoadCorrFromClicked);
            _loadCorrFrom.HelpContext = 44356;
            // Branches to the file-load panel with view and grid at args [0] and [1];
            // LoadCorrPanelInfo reads the grid from index 1.
            _loadCorrFrom.BranchContext = new SoftPanelActivationInfo(typeof(LoadCorrPanelInfo), new object[] { _measView, _ampcorGroupTableEditorControl });
            Add(_loadCorrFrom);

            _corrTrace = SoftKeyInfoFactory.CreateInstance(_corrTrace);
            _corrTrace.Enabled = true;
            _corrTrace.ButtonStyle = RotaryStyle.TwoLabelBinary;
            _corrTrace.KeyState = SoftKeyStates.Normal;
            _corrTrace.SetMultilineLabels(SoftpanelResources.CorrectionTraceDisplay);
            _corrTrace.UserEnabled = false;
            _corrTrace.Visible = true;
            // This is a two-state rotary: On writes true and Off writes false to the graph-state
            // parameter.
            _corrTrace.AddElement(SoftpanelResources.On, true);
            _corrTrace.AddElement(SoftpanelResources.Off, false);
            _corrTrace.HelpContext = 44360;
            _corrTrace.SelectedBooleanParameter = _ampcorGroupGraphState;
            Add(_corrTrace);

            _insertRangeBelow = SoftKeyInfoFactory.CreateInstance(_insertRangeBelow);
            _insertRangeBelow.ButtonStyle = ImmediateActionStyle.TwoLabels;
            _insertRangeBelow.SetMultilineLabels(SoftpanelResources.InsertRangeBelow);
            // Insert and Delete get no Enabled value here, because OnGraphStateChanged sets both
            // from the graph state. While they are disabled, a press runs DisabledClick, which
            // posts an advisory instead.
            _insertRangeBelow.Position = 5;
            _insertRangeBelow.Click = new EventHandler(InsertRangeBelow_Clicked);
            _insertRangeBelow.DisabledClick = new EventHandler(OnInsertDeleteRangeDisabledClicked);
            _insertRangeBelow.HelpContext = 44361;
            Add(_insertRangeBelow);

            _deleteRange = SoftKeyInfoFactory.CreateInstance(_deleteRange);
            _deleteRange.ButtonStyle = ImmediateActionStyle.OneLabel;
            _deleteRange.SetMultilineLabels(SoftpanelResources.DeleteRange);
            _deleteRange.Position = 6;
            _deleteRange.Click = new EventHandler(DeleteRange_Clicked);
            _deleteRange.DisabledClick = new EventHandler(OnInsertDeleteRangeDisabledClicked);
            _deleteRange.HelpContext = 44362;
            Add(_deleteRange);

            // Both watchers run after the parameter's value changes. A selected-range change
            // rebinds Start and Stop, and a graph-state change toggles Insert and Delete.
            AddEventInfo(_dataDictionary["AmpCorGroupSelectedRange"], OnSelectedRangeChanged, AfterValueChanged, true);
            AddEventInfo(_dataDictionary["AmpcorGroupGraphState"], OnGraphStateChanged, AfterValueChanged, true);
            Title = SoftpanelResources.EditCorrectionGroupTitle;
            HelpContext = 44352;
        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            // This is subscribed here and removed in BaseDisconnectEvents, so grid selection
            // changes only drive this panel while it is connected.
            _ampcorGroupTableEditorControl.SelectedCellChanged += OnSelectedCellChanged;

            RefreshSelectedButton();
            // open table editor
            if (!_tableEditorState.Value)
            {
                // _measView.TableEditor.EditorPanelInfo() is not used because this softpanel info
                // is a context branched from "Edit" in other EditorPanelInfos
                _ampcorGroupTableEditorControl.SoftPanelContainer = ParentControl as SoftPanelContainer; 
                _tableEditorState.Value = true;

                // The row defaults to 0 when nothing was saved under this Title, and column 1 is
                // Start Frequency; for example, a saved row 3 opens on cell (1, 3).
                int row = 0;
                if (Title != null)
                {
                    _ampcorGroupTableEditorControl.LastRow.TryGetValue(Title, out row);
                }
                _ampcorGroupTableEditorControl.SelectedCell = new Point(1, row);
            }
            else
            {
                // When the editor is already open and the Start key is highlighted, the selection
                // steps one column right to Stop.
                if (_startFreq.KeyState == SoftKeyStates.Selected)
                {
                    NextCell();
                }
            }

        }

        protected override void DisconnectEvents()
        {
            // The correction trace is switched off every time the panel disconnects, whichever
            // context comes next.
            _ampcorGroupGraphState.Value = false;

            SoftPanelContainer spc = ParentControl as SoftPanelContainer;
            if (spc != null)
            {
                // The editor stays open only when the container still has controls and the next
                // context is the terminal panel or the load-correction panel. An empty container
                // or any other context closes it.
                if (spc.Controls.Count == 0 || (spc.CurrentContextInfo.GetType() != typeof(TermPanelInfo) && spc.CurrentContextInfo.GetType() != typeof(LoadCorrPanelInfo)))
                {
                    CloseEditor();
                }
            }

            // This runs after CloseEditor. CloseEditor keeps the row index unchanged, so the row
            // saved is still the user's current row.
            BaseDisconnectEvents();
        }
        private void BaseDisconnectEvents()
        {
            if (Title != null)
            {
                // Saves the current row keyed by Title; ConnectEvents reads it back so the editor
                // reopens on the same row.
                _ampcorGroupTableEditorControl.LastRow[Title] = _ampcorGroupTableEditorControl.SelectedCell.Y;
            }
            _ampcorGroupTableEditorControl.SelectedCellChanged -= OnSelectedCellChanged;
            base.DisconnectEvents();
        }

        // shutdown table editor softpanel info
        private void CloseEditor()
        {

            // Switching back to full-row selection and column 0 of the current row resets the grid
            // before it is shown again outside the editor.
            _ampcorGroupTableEditorControl.m_tableEditorDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Column 0 keeps the current row; for example, (2, 4) becomes (0, 4).
            _ampcorGroupTableEditorControl.SelectedCell = new Point(0, _ampcorGroupTableEditorControl.SelectedCell.Y);
            // Clearing the flag makes the next ConnectEvents reopen the editor and restore the
            // saved row.
            _tableEditorState.Value = false;
            (ParentControl as SoftPanelContainer).ActiveFunction.SelectedObject = null;
        }

        private void OnActivated(object sender, EventArgs e)
        {
            
            RefreshSelectedButton();
        }

        private void OnDeactivated(object sender, EventArgs e)
        {
            // there are no state issues with deactivation so we do not need
            // to keep track of the state of the edit grid and do not need
            // to clear it
        }

        /// <summary>
        /// Highlights the key that matches the selected grid column (0 Range, 1 Start, 2 Stop, 3
        /// Load Correction From). A move of the selection into column 3 swaps in the file picker
        /// panel; activation, as on Return from it, only highlights.
        /// </summary>
        private void RefreshSelectedButton(bool moved = false)
        {
            // While the grid is inserting a row, the key highlighting is left unchanged.
            if (_ampcorGroupTableEditorControl.Inserting)
            {
                return;
            }

            int col = _ampcorGroupTableEditorControl.SelectedColumn;

            // At most one key is Selected, for columns 0 to 3; any other column leaves all four
            // keys Normal.
            _range.KeyState = col == 0 ? SoftKeyStates.Selected : SoftKeyStates.Normal;
            _startFreq.KeyState = col == 1 ? SoftKeyStates.Selected : SoftKeyStates.Normal;
            _stopFreq.KeyState = col == 2 ? SoftKeyStates.Selected : SoftKeyStates.Normal;
            _loadCorrFrom.KeyState = col == 3 ? SoftKeyStates.Selected : SoftKeyStates.Normal;

            // Only a selection move into column 3 (moved is true, coming from SelectedCellChanged)
            // opens the load-correction panel. Activation only highlights the key.
            if (col == 3 && moved)
            {
                SoftPanelContainer spc = ParentControl as SoftPanelContainer;
                if (spc != null)
                {
                    if (spc.CurrentContextInfo.GetType() != typeof(LoadCorrPanelInfo)
                        || spc.CurrentContextInfo.GetType() != typeof(SpecifyFilePanelInfo))
                    {
                        spc.SetContext(new SoftPanelActivationInfo(typeof(LoadCorrPanelInfo), new object[] { _measView, _ampcorGroupTableEditorControl }));
                    }
                }
            }
        }

        private void NextCell()
        {
            Point cell = _ampcorGroupTableEditorControl.SelectedCell;
            // For example, (1, r) becomes (2, r), and the refresh then highlights the Stop key.
            _ampcorGroupTableEditorControl.SelectedCell = new Point(cell.X + 1, cell.Y);
            RefreshSelectedButton();
        }

        /// <summary>
        /// Arrow keys, Delete and Return move the selection or delete in the grid, and each returns
        /// true. Any other key returns false.
        /// </summary>
        public bool ProcessKeys(Keys e)
        {
            switch (e)
            {
                case Keys.Left:
                    {
                        Point cell = _ampcorGroupTableEditorControl.SelectedCell;
                        // Left at column 0 wraps to the Activation column of the previous row. At
                        // (0, 0) the selection does not move.
                        if (cell.X > 0)
                        {
                            _ampcorGroupTableEditorControl.SelectedCell = new Point(cell.X - 1, cell.Y);
                        }
                        else if (cell.Y > 0)
                        {
                            _ampcorGroupTableEditorControl.SelectedCell = new Point((int)AmpCorGroupTableEditorControl.Columns.Activation, cell.Y - 1);
                        }
                        return true;
                    }
                case Keys.Right:
                    {
                        Point cell = _ampcorGroupTableEditorControl.SelectedCell;
                        // Right at the last column wraps to the Range column of the next row, if
                        // that row exists. At the last column of the last row the cell stays put.
                        if (cell.X + 1 >= (int)AmpCorGroupTableEditorControl.Columns.Max &&
                            cell.Y + 1 < (int)AmpCorGroupTableEditorControl.TableActualSize.Rows)
                        {
                            _ampcorGroupTableEditorControl.SelectedCell = new Point((int)AmpCorGroupTableEditorControl.Columns.Range, cell.Y + 1);
                        }
                        else if (cell.X + 1 < (int)AmpCorGroupTableEditorControl.Columns.Max)
                        {
                            _ampcorGroupTableEditorControl.SelectedCell = new Point(cell.X + 1, cell.Y);
                        }
                        return true;
                    }
                case Keys.Up:
                    {
                        Point cell = _ampcorGroupTableEditorControl.SelectedCell;
                        if (cell.Y > 0)
                        {
                            _ampcorGroupTableEditorControl.SelectedCell = new Point(cell.X, cell.Y - 1);
                        }
                        return true;
                    }
                case Keys.Down:
                    {
                        Point cell = _ampcorGroupTableEditorControl.SelectedCell;
                        // Down stops at row TableActualSize.Rows - 1, and Up stops at row 0; the
                        // column is kept.
                        if (cell.Y + 1 < (int)AmpCorGroupTableEditorControl.TableActualSize.Rows)
                        {
                            _ampcorGroupTableEditorControl.SelectedCell = new Point(cell.X, cell.Y + 1);
                        }
                        return true;
                    }
                case Keys.Delete:
                    {
                        // Unlike the Delete Range key, this deletes through the grid control
                        // regardless of the graph state or the selected column.
                        _ampcorGroupTableEditorControl.DeletePoint();
                        return true;
                    }
                case Keys.Return:
                    {
                        Point cell = _ampcorGroupTableEditorControl.SelectedCell;
                        // Return at the last column jumps to the Range column of row Y + 1.
                        // Elsewhere it moves one column right, but not while a row is being
                        // inserted.
                        if (cell.X + 1 >= (int)AmpCorGroupTableEditorControl.Columns.Max)
                        {
                            _ampcorGroupTableEditorControl.SelectedCell = new Point((int)AmpCorGroupTableEditorControl.Columns.Range, cell.Y + 1);
                        }
                        else if (!_ampcorGroupTableEditorControl.Inserting)
                        {
                            _ampcorGroupTableEditorControl.SelectedCell = new Point(cell.X + 1, cell.Y);
                        }
                        return true;
                    }

                default:
                    {
                        return false;
                    }
            }
        }

        private void OnInsertDeleteRangeDisabledClicked(object sender, EventArgs e)
        {
            // Posts the apply-failed advisory from CommonResources when Insert or Delete Range is
            // pressed while disabled.
            IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
            messageService.PostAdvisoryMsg(Agilent.SA.Application.ResourceCatalog.files.Common.CommonResources.ApplyFailedInputPoint);
        }

        /// <summary>
        /// GraphState parameter changed by code, update button states according to state.
        /// </summary>
        private void OnGraphStateChanged(object sender, EventArgs e)
        {
            IBooleanParameter param = _dataDictionary.SafeGet<IBooleanParameter>("AmpcorGroupGraphState");

            // When the trace is on, both keys are disabled; when it is off, both are enabled.
            _insertRangeBelow.Enabled = (!param.Value);
            _deleteRange.Enabled = (!param.Value);
        }

        private void OnSelectedRangeChanged(object sender, EventArgs e)
        {
            IIntParameter selectedRangeParam = _dataDictionary.SafeGet<IIntParameter>("AmpCorGroupSelectedRange");
            // The parameter is one-based while the frequency arrays are zero-based; for example,
            // range 1 binds element 0 of both the start list and the stop list.
            int rangeNum = selectedRangeParam.Value - 1;

            IFrequencyParameterArray startListParam = _dataDictionary.SafeGet<IFrequencyParameterArray>("AmpcorGroupRangeStart");
            _startFreq.SelectedDataParameter = startListParam[rangeNum];

            IFrequencyParameterArray stopListParam = _dataDictionary.SafeGet<IFrequencyParameterArray>("AmpcorGroupRangeStop");
            _stopFreq.SelectedDataParameter = stopListParam[rangeNum];
        }

        private void OnSelectedCellChanged(object sender, EventArgs e)
        {
            RefreshSelectedButton(true);
        }

        private void Range_Clicked(object sender, EventArgs e)
        {
            _ampcorGroupTableEditorControl.SelectedColumn = 0;
            // Each column key also turns the trace off, which re-enables Insert and Delete through
            // OnGraphStateChanged.
            _ampcorGroupGraphState.Value = false;
        }

        private void StartFreq_Clicked(object sender, EventArgs e)
        {
            _ampcorGroupTableEditorControl.SelectedColumn = 1;
            _ampcorGroupGraphState.Value = false;
        }

        private void StopFreq_Clicked(object sender, EventArgs e)
        {
            _ampcorGroupTableEditorControl.SelectedColumn = 2;
            _ampcorGroupGraphState.Value = false;
        }

        private void OnLoadCorrFromClicked(object sender, EventArgs e)
        {
            _ampcorGroupTableEditorControl.SelectedColumn = 3;
            _ampcorGroupGraphState.Value = false;
        }

        protected void InsertRangeBelow_Clicked(object sender, EventArgs e)
        {
            // Insert and Delete do nothing while the CorrectionActivation column is selected.
            if (_ampcorGroupTableEditorControl.SelectedColumn != (int)AmpCorGroupTableEditorControl.Columns.CorrectionActivation)
            {
                _ampcorGroupTableEditorControl.InsertPoint();
            }
        }

        protected void DeleteRange_Clicked(object sender, EventArgs e)
        {
            if (_ampcorGroupTableEditorControl.SelectedColumn != (int)AmpCorGroupTableEditorControl.Columns.CorrectionActivation)
            {
                _ampcorGroupTableEditorControl.DeletePoint();
            }
        }
        #endregion Public Methods

        #region Protected Fields

        /// <summary>
        /// The key fields are protected. The flag, grid and view are private and come from the
        /// constructor arguments.
        /// </summary>
        protected IActiveFunctionSoftKeyInfo _range;
        protected IActiveFunctionSoftKeyInfo _startFreq;
        protected IActiveFunctionSoftKeyInfo _stopFreq;
        protected IBranchSoftKeyInfo _loadCorrFrom;
        protected IRotarySoftKeyInfo _corrTrace;
        protected IImmediateActionSoftKeyInfo _insertRangeBelow;
        protected IImmediateActionSoftKeyInfo _deleteRange;
        /// <summary>
        /// Editor-open flag from args[0]: ConnectEvents sets it true and CloseEditor sets it false.
        /// </summary>
        private IBooleanParameter _tableEditorState;
        private IBooleanParameter _ampcorGroupGraphState;
        /// <summary>
        /// This grid is shared with LoadCorrPanelInfo, which receives it through the branch
        /// contexts.
        /// </summary>
        private AmpCorGroupTableEditorControl _ampcorGroupTableEditorControl;
        private MeasurementViewContainer _measView;
        private IDataDictionary _data;
        #endregion
    }
}
