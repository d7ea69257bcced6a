/*
 * A two-page corrections menu for the multiport adapter. It picks one of sixteen correction sets,
 * turns the chosen set on or off, opens its properties and table editor, and deletes it. The
 * second page applies corrections or deletes all of them. The selection lives in two parameters:
 * an enum bound to the select key, and a 1-based integer. The enum's handler writes the integer,
 * and the integer's handler rebinds the on/off and edit keys to the new set. ConnectEvents
 * subscribes and runs handlers once to sync, and DisconnectEvents removes the same subscriptions.
 * The panel also backs out when the adapter stops being ready, and disables the edit key while a
 * zone span, trace zoom or spectrogram view is on.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Agilent.SA.Application.Controls;
using Agilent.SA.AppCommon;
using Agilent.SA.GPSA;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared.Utils;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;

namespace Agilent.SA.Application
{
    internal class MPAdapterAmptdCorrPanelInfo : SoftPanelInfo
    {
        /// <summary>
        /// One shared marker, added twice to the select menu so its sixteen entries split into
        /// pages of six, six and four.
        /// </summary>
        private static PageBreakInfo PageBreakInfo = new PageBreakInfo();

        protected IOneOfNMenuSoftKeyInfo _selectCorrectionBtn = null;
        protected IRotarySoftKeyInfo _csetStateBtn = null;
        protected IBranchSoftKeyInfo _propertiesBtn = null;
        protected IBranchSoftKeyInfo _editBtn = null;
        protected IImmediateActionSoftKeyInfo _deleteCorrBtn = null;
        protected IRotarySoftKeyInfo _applyCorrBtn = null;
        protected IImmediateActionSoftKeyInfo _deleteAllBtn = null;

        /// <summary>
        /// 1-based number of the chosen set, used by the on/off key, the edit key and single
        /// delete.
        /// </summary>
        private IIntParameter _selectedCset;
        /// <summary>
        /// Enum form of the same selection; its handler adds one to its integer value to set
        /// _selectedCset.
        /// </summary>
        private IEnumParameter _selectedCset2;
        private IBooleanParameter _applyCorrections;
        /// <summary>
        /// One on/off flag per set, indexed by set number minus one.
        /// </summary>
        private IBooleanParameterArray _csetState;
        private IBooleanParameter _mpAdapterReady;
        /// <summary>
        /// Both delete actions come from the data dictionary: the first takes the set number, the
        /// second takes no argument.
        /// </summary>
        private HppCclUtil.Delegate_int _deleteDelegate;
        private HppCclUtil.Delegate _deleteAllDelegate;
        /// <summary>
        /// Read from the optional second and third constructor arguments; the antenna state is
        /// passed on to the properties panel.
        /// </summary>
        private Types.KeyState m_antennaKeyState;
        private Types.KeyState m_xScaleAxisKeyState;
        /// <summary>
        /// Kept in fields so OnSelectedCsetChanged can rebuild the edit key's branch target for a
        /// newly selected set.
        /// </summary>
        private IBooleanParameter _tableEditorState;
        private AdvancedTableEditorView _tableEditorView;
        private IListParameterArray _tableEditorDataX;
        private IListParameterArray _tableEditorDataY;

        public MPAdapterAmptdCorrPanelInfo(IDataDictionary data, object[] args): base(data, args)
        {
            var mv = (MeasurementViewContainer)null;
            // args must have at least one element, because args[0] is read before any length
            // check; a null first entry leaves the view null.
            if (args[0] != null)
            {
                mv = (MeasurementViewContainer)args[0];
            }
            // Later arguments are optional: each is used only when the array is long enough and
            // the entry is not null, otherwise the key state keeps its default.
            if (args.Length >= 2 && args[1] != null)
            {
                m_antennaKeyState = (Types.KeyState)args[1];
            }
            if (args.Length >= 3 && args[2] != null)
            {
                m_xScaleAxisKeyState = (Types.KeyState)args[2];
            }
           
            Title = "MPA Corrections";
            HelpContext = 44246;

            _selectedCset = data.SafeGet<IIntParameter>("MPAdapterAmpcorSelected");
            _selectedCset2 = data.SafeGet<IEnumParameter>("MPAdapterAmpcorSelected2");
            _applyCorrections = data.SafeGet<IBooleanParameter>("MPAdapterAmpcorApplyCorrections"); 
            _csetState = data.SafeGet<IBooleanParameterArray>("MPAdapterAmpcorState");
            _mpAdapterReady = data.SafeGet<IBooleanParameter>("Multiport Adapter Ready");

            // Page one keys, then a page break, then page two keys; positions start again at 0 on
            // the second page.
            InitializePanel1(data, mv);
            AddPageBreak();
            InitializePanel2(data);

        }

        /// <summary>
        /// Builds the select, on/off, properties, edit and delete keys. The on/off and edit keys
        /// follow the selected correction set.
        /// </summary>
        private void InitializePanel1(IDataDictionary data, MeasurementViewContainer measView)
        {

            // Subscribed once, at construction. ConnectEvents also calls this handler directly to
            // push the menu's current value into the integer.
            _selectedCset2.ValueChanged += new EventHandler(_selectedCset2_ValueChanged);

            _selectCorrectionBtn = SoftKeyInfoFactory.CreateInstance(_selectCorrectionBtn);
            _selectCorrectionBtn.ButtonStyle = OneOfNBranchStyle.TwoLabelOneReadback;
            _selectCorrectionBtn.HelpContext = 44247;
            _selectCorrectionBtn.MenuTitle = "Select";
            _selectCorrectionBtn.LabelText1 = "Select";
            _selectCorrectionBtn.LabelText2 = "Correction";
            _selectCorrectionBtn.Position = 0;
            // The menu reads and writes the enum parameter, and the integer follows through
            // _selectedCset2_ValueChanged.
            _selectCorrectionBtn.Param = _selectedCset2;
            _selectCorrectionBtn.UserEnabled = false;
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_1, "Correction 1", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_2, "Correction 2", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_3, "Correction 3", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_4, "Correction 4", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_5, "Correction 5", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_6, "Correction 6", -1);
            _selectCorrectionBtn.Add(PageBreakInfo);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_7, "Correction 7", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_8, "Correction 8", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_9, "Correction 9", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_10, "Correction 10", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_11, "Correction 11", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_12, "Correction 12", -1);
            _selectCorrectionBtn.Add(PageBreakInfo);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_13, "Correction 13", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_14, "Correction 14", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_15, "Correction 15", -1);
            _selectCorrectionBtn.Add(MPAdapterAmptdCorrection.CORRECTION_16, "Correction 16", -1);
            this.Add(_selectCorrectionBtn);


            // The set number is 1-based, so set 1 gives index 0. The same index picks the on/off
            // flag and the X/Y list parameters below.
            int index = _selectedCset.Value - 1;

            _csetStateBtn = SoftKeyInfoFactory.CreateInstance(_csetStateBtn);
            _csetStateBtn.ButtonStyle = RotaryStyle.OneLabelBinary;
            _csetStateBtn.HelpContext = 44248;
            _csetStateBtn.LabelText1 = "Correction";
            _csetStateBtn.Position = 1;
            _csetStateBtn.UserEnabled = false;
            _csetStateBtn.AddElement("On", "Off");
            // Bound to the flag of the set selected at construction; OnSelectedCsetChanged moves
            // the binding on later changes.
            _csetStateBtn.SelectedBooleanParameter = _csetState[index];
            this.Add(_csetStateBtn);

            _propertiesBtn = SoftKeyInfoFactory.CreateInstance(_propertiesBtn);
            _propertiesBtn.ButtonStyle = BranchStyle.OneLabel;
            _propertiesBtn.HelpContext = 44249;
            _propertiesBtn.LabelText1 = "Properties";
            _propertiesBtn.Position = 2;
            _propertiesBtn.UserEnabled = false;
            // This target is built once and is not rebuilt when the selection changes.
            _propertiesBtn.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterAmpcorPropertiesPanel), new object[] { measView, m_antennaKeyState });
            this.Add(_propertiesBtn);

            IBooleanParameter tableEditorState = data.SafeGet<IBooleanParameter>("MPAdapterAmpcorTableEditorState");
            AdvancedTableEditorView tableEditorView = data["MPAdapterAmpcorTableEditorView"] as AdvancedTableEditorView;
            // When the dictionary has no view of this type, the view comes from the form
            // registered with the service provider.
            if (tableEditorView == null)
            {
                MPAdapterAmpCorForm form = (MPAdapterAmpCorForm)InstrumentServiceProvider.GetService<MPAdapterAmpCorForm>();
                tableEditorView = form.TableView;
            }
            IListParameterArray tableEditorDataX = data.SafeGet<IListParameterArray>("MPAdapterAmpcorX");
            IListParameterArray tableEditorDataY = data.SafeGet<IListParameterArray>("MPAdapterAmpcorY");
            // The edit panel's ID and its X/Y parameter names come from the current selection.
            // Like the on/off key, they are updated in OnSelectedCsetChanged on a later selection
            // change. For example, index 2 gives the ID "Edit Corr 3".
            string tableEditorID = "Edit Corr " + (index + 1);
            _tableEditorState = tableEditorState;
            _tableEditorView = tableEditorView;
            _tableEditorDataX = tableEditorDataX;
            _tableEditorDataY = tableEditorDataY;

            _editBtn = SoftKeyInfoFactory.CreateInstance(_editBtn);
            _editBtn.ButtonStyle = BranchStyle.OneLabel;
            _editBtn.HelpContext = 44293;
            _editBtn.LabelText1 = "Edit";
            _editBtn.Position = 3;
            _editBtn.UserEnabled = false;
            // Arguments in order: editor state flag, view, display names of this set's X and Y
            // list parameters, and the panel ID.
            _editBtn.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterTableEditPanelInfo),
                new object[] { tableEditorState, tableEditorView, tableEditorDataX[index].DisplayName, tableEditorDataY[index].DisplayName, tableEditorID });
            this.Add(_editBtn);


            _deleteCorrBtn = SoftKeyInfoFactory.CreateInstance(_deleteCorrBtn);
            _deleteCorrBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            _deleteCorrBtn.HelpContext = 44300;
            _deleteCorrBtn.LabelText1 = "Delete";
            _deleteCorrBtn.LabelText2 = "Correction";
            _deleteCorrBtn.Position = 5;
            _deleteCorrBtn.UserEnabled = false;
            // A direct cast, so a dictionary entry of another delegate type throws during
            // construction.
            _deleteDelegate = (HppCclUtil.Delegate_int)data["MPAdapterAmpcorDelete"];
            // A click only asks for confirmation; DeleteCorr calls the delegate after OK.
            _deleteCorrBtn.Click += new EventHandler(this.DeleteCorr);
            this.Add(_deleteCorrBtn);


        }

        private void InitializePanel2(IDataDictionary data)
        {
            _applyCorrBtn = SoftKeyInfoFactory.CreateInstance(_applyCorrBtn);
            _applyCorrBtn.ButtonStyle = RotaryStyle.TwoLabelBinary;
            _applyCorrBtn.HelpContext = 44301;
            _applyCorrBtn.LabelText1 = "Apply";
            _applyCorrBtn.LabelText2 = "Corrections";
            _applyCorrBtn.Position = 0;
            _applyCorrBtn.UserEnabled = false;
            _applyCorrBtn.AddElement("On", "Off");
            // A single flag for all sets, unlike the per-set on/off key.
            _applyCorrBtn.SelectedBooleanParameter = _applyCorrections;
            this.Add(_applyCorrBtn);

            _deleteAllBtn = SoftKeyInfoFactory.CreateInstance(_deleteAllBtn);
            _deleteAllBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
            _deleteAllBtn.HelpContext = 44302;
            _deleteAllBtn.LabelText1 = "Delete All";
            _deleteAllBtn.LabelText2 = "Corrections";
            _deleteAllBtn.Position = 2;
            _deleteAllBtn.UserEnabled = false;
            _deleteAllDelegate = (HppCclUtil.Delegate)data["MPAdapterAmpcorDeleteAll"];
            _deleteAllBtn.Click += new EventHandler(OnDeleteAll);
            this.Add(_deleteAllBtn);

        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            if (_selectedCset != null)
            {
                _selectedCset.AfterValueChanged += new EventHandler(OnSelectedCsetChanged);
                // Running the handler after subscribing makes the integer match the menu's current
                // value. Because the subscription comes first, a resulting change also reaches
                // OnSelectedCsetChanged.
                _selectedCset2_ValueChanged(this, EventArgs.Empty);
            }

            if (_mpAdapterReady != null)
            {
                _mpAdapterReady.AfterValueChanged += OnMPAdapterReadyValueChanged;
                // Running it once means a panel opened while the adapter is not ready backs out
                // right away.
                OnMPAdapterReadyValueChanged(this, EventArgs.Empty);
            }

            ConnectEnhancedDisplayCouplings();

        }

        private void OnMPAdapterReadyValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this.ParentControl, () =>
            {
                if (!_mpAdapterReady.Value)
                {
                    var parentContainer = this.ParentControl as SoftPanelContainer;
                    if (parentContainer != null)
                    {
                        // The title matches the select key's MenuTitle, meaning its submenu is
                        // showing above this panel; two Previous calls leave both, while other
                        // contexts need one.
                        if (parentContainer.CurrentContext.Title.Equals("Select"))
                        {
                            parentContainer.Previous();
                            parentContainer.Previous();
                        }
                        else
                        {
                            parentContainer.Previous();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Example: set 5 gives index 4, so the on/off key binds _csetState[4] and the edit target
        /// uses the fifth X/Y names and the ID "Edit Corr 5". The null checks cover a call before
        /// the keys exist.
        /// </summary>
        private void OnSelectedCsetChanged(object sender, EventArgs e)
        {
            if (_csetStateBtn != null)
            {
                _csetStateBtn.SelectedBooleanParameter = _csetState[_selectedCset.Value - 1];
            }
            if (_editBtn != null)
            {
                int i = _selectedCset.Value - 1;
                _editBtn.BranchContext = new SoftPanelActivationInfo(typeof(MPAdapterTableEditPanelInfo),
                    new object[] { _tableEditorState, _tableEditorView, _tableEditorDataX[i].DisplayName, _tableEditorDataY[i].DisplayName, "Edit Corr " + (i + 1) });
            }
        }

        protected override void DisconnectEvents()
        {
            base.DisconnectEvents();

            if (_selectedCset != null)
            {
                // A new delegate instance still removes the earlier one, since C# delegate
                // equality compares target and method.
                _selectedCset.AfterValueChanged -= new EventHandler(OnSelectedCsetChanged);
            }
            if (_mpAdapterReady != null)
            {
                _mpAdapterReady.AfterValueChanged -= OnMPAdapterReadyValueChanged;
            }

            DisconnectEnhancedDisplayCouplings();
        }

        private void DeleteCorr(object sender, EventArgs e)
        {
            // Read at click time, so the set selected when the key is pressed is the one deleted.
            var cset = _selectedCset.Value;

            StringBuilder msgString = new StringBuilder(string.Format("Please press Enter or OK key to delete correction " + cset + ".\n"));
            msgString.Append("Press Esc or Cancel to close this dialog.\n");
            var result = MessageBox.Show(msgString.ToString(), "Delete Correction " + cset, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (result == DialogResult.OK)
            {
                // Called on the clicking thread, only after OK.
                _deleteDelegate(cset);
            }
        }

        private void OnDeleteAll(object sender, EventArgs e)
        {
            StringBuilder msgString = new StringBuilder("Please press Enter or OK key to delete all corrections.\n");
            msgString.Append("Press Esc or Cancel to close this dialog.\n");
            var result = MessageBox.Show(msgString.ToString(), "Delete All Corrections", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (result == DialogResult.OK)
            {
                // Unlike single delete, this is queued on the thread pool, so the click returns
                // without waiting for the delete.
                System.Threading.ThreadPool.QueueUserWorkItem(DeleteAll);
            }
        }

        private void _selectedCset2_ValueChanged(object sender, EventArgs e)
        {
            // The cast to AmptdCorrection is only for the log text.
            Console.WriteLine("Correction changed to: " + (AmptdCorrection)_selectedCset2.Value);
            // The enum's integer value plus one is the set number, e.g. 2 becomes 3.
            _selectedCset.Value = (int)_selectedCset2.Value + 1;
        }
        

        private void OnEDPViewState_AfterValueChanged(object sender, EventArgs e)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                EDPViewStateChange();
            });
            // The update is queued on SoftPanel through SafeBeginInvoke before the edit key is
            // touched.
            ControlsHelper.SafeBeginInvoke(this.SoftPanel, mi);
        }

        /// <summary>
        /// Fires when the disabled edit key is pressed, and posts a settings-conflict error instead
        /// of opening the editor.
        /// </summary>
        private void EditBtn_DisabledClick(object sender, EventArgs e)
        {
            var messageService = InstrumentServiceProvider.GetService<IMessageService>();
            messageService.PostErrorMsg(Keysight.Ccl.Api.ScpiStatusNumber.SettingsConflict, "Function not available in this view");
        }

        private void DeleteAll(Object obj)
        {
            _deleteAllDelegate();
        }

        private void ConnectEnhancedDisplayCouplings()
        {
            var zoneSpanViewState = _dataDictionary["ZoneSpanViewOn"] as IBooleanParameter;
            var edpUIState = _dataDictionary["TraceZoom"] as IBooleanParameter;
            var spectrogramViewState = _dataDictionary["SpectrogramViewOn"] as IBooleanParameter;

            // All three parameters must exist; if any is missing, no handler is added and the edit
            // key keeps its current enabled state.
            if (zoneSpanViewState == null || edpUIState == null || spectrogramViewState == null)
                return;

            zoneSpanViewState.AfterValueChanged += OnEDPViewState_AfterValueChanged;
            edpUIState.AfterValueChanged += OnEDPViewState_AfterValueChanged;
            spectrogramViewState.AfterValueChanged += OnEDPViewState_AfterValueChanged;
            // Applies the current view state once, so the edit key is correct before any change
            // event.
            EDPViewStateChange();
        }

        private void DisconnectEnhancedDisplayCouplings()
        {
            var zoneSpanViewState = _dataDictionary["ZoneSpanViewOn"] as IBooleanParameter;
            var edpUIState = _dataDictionary["TraceZoom"] as IBooleanParameter;
            var spectrogramViewState = _dataDictionary["SpectrogramViewOn"] as IBooleanParameter;

            // The same all-or-nothing check as in ConnectEnhancedDisplayCouplings, so it removes
            // exactly what that method added.
            if (zoneSpanViewState == null || edpUIState == null || spectrogramViewState == null)
                return;

            zoneSpanViewState.AfterValueChanged -= OnEDPViewState_AfterValueChanged;
            edpUIState.AfterValueChanged -= OnEDPViewState_AfterValueChanged;
            spectrogramViewState.AfterValueChanged -= OnEDPViewState_AfterValueChanged;
        }

        /// <summary>
        /// Only called after ConnectEnhancedDisplayCouplings has found all three parameters, so
        /// they are read without null checks.
        /// </summary>
        private void EDPViewStateChange()
        {
            var zoneSpanViewState = _dataDictionary["ZoneSpanViewOn"] as IBooleanParameter;
            var edpUIState = _dataDictionary["TraceZoom"] as IBooleanParameter;
            var spectrogramViewState = _dataDictionary["SpectrogramViewOn"] as IBooleanParameter;
            
            // Any one view on disables the edit key and hooks the error message. All three off
            // enables the key and removes the hook.
            if (zoneSpanViewState.Value || edpUIState.Value || spectrogramViewState.Value)
            {
                _editBtn.Enabled = false;
                _editBtn.DisabledClick += EditBtn_DisabledClick;
            }
            else
            {
                _editBtn.Enabled = true;
                _editBtn.DisabledClick -= EditBtn_DisabledClick;
            }
        }

    }    
}
