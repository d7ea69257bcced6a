/*
 * Builds a two-page soft panel for amplitude corrections. The first page selects a correction set
 * and offers its on/off state, a properties panel, table editing and deletion. The second page
 * switches corrections on or off overall, deletes all sets, and branches to a group panel. All
 * parameters and delete delegates are fetched by name from the data dictionary. The selected set
 * is numbered from 1 and indexes the per-set arrays as Value - 1. ConnectEvents and
 * DisconnectEvents add and remove handlers for selection changes and for three display-view flags,
 * and those flags enable or disable the Edit key.
 */
using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using Agilent.SA.Utils;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared.Utils;
using Agilent.SA.Types;

using Keysight.SA.Data;

using Agilent.SA.Application.Controls;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Application
{
	/// <summary>
	/// Summary description for AmptdCorrPanel.
	/// </summary>
	public class AmptdCorrPanel : SoftPanelInfo
	{
		#region Private member
		/// <summary>
		/// These keys are created in InitializePanel1 and InitializePanel2. They stay null until
		/// the constructor has run both methods.
		/// </summary>
		protected IOneOfNMenuSoftKeyInfo _selectCorrectionBtn = null;
		protected IRotarySoftKeyInfo _csetStateBtn = null;
		protected IBranchSoftKeyInfo _propertiesBtn = null;
		protected IBranchSoftKeyInfo _editBtn = null;
		protected IImmediateActionSoftKeyInfo _deleteCorrBtn = null;
		protected IRotarySoftKeyInfo _applyCorrBtn = null;
        protected IBranchSoftKeyInfo _corrGroupBtn = null;
		protected IImmediateActionSoftKeyInfo _deleteAllBtn = null;

		/// <summary>
		/// The selected correction set, numbered from 1.
		/// </summary>
		private IIntParameter _selectedCset;
		private IBooleanParameter _applyCorrections;
		private IBooleanParameterArray _csetState;
		/// <summary>
		/// Both delegates are taken from the dictionary entries "AmpcorDelete" and
		/// "AmpcorDeleteAll". DeleteCorr calls the first with the 1-based set number, and DeleteAll
		/// calls the second.
		/// </summary>
		private HppCclUtil.Delegate_int _deleteDelegate;
		private HppCclUtil.Delegate _deleteAllDelegate;

        /// <summary>
        /// Both key states are optional constructor arguments. The x-scale state decides which
        /// table-edit panel the Edit key opens, and the antenna state is passed on to the
        /// properties panel.
        /// </summary>
        private KeyState m_antennaKeyState;
        private KeyState m_xScaleAxisKeyState;

		#endregion

		#region Construction
		/// <summary>
		/// args must hold at least one element, because index 0 is read without a length check.
		/// Elements 1 and 2 are read only when present and not null.
		/// </summary>
		public AmptdCorrPanel(IDataDictionary data, object[] args) 
            : base(data, args)
		{
            MeasurementViewContainer measView = null;

            if (args[0] != null)
            {
                measView = (MeasurementViewContainer) args[0];
            }
            if (args.Length >= 2 && args[1] != null)
            {
                m_antennaKeyState = (KeyState) args[1];
            }
            if (args.Length >= 3 && args[2] != null)
            {
                m_xScaleAxisKeyState = (KeyState) args[2];
            }

            Title = SoftpanelResources.CorrectionsTitle;
			HelpContext = 3101;

            // These three parameters must be fetched before InitializePanel1, which reads them to
            // bind the state key and to compute the current index.
            _selectedCset = data.SafeGet<IIntParameter>("AmpcorSelected");
            _applyCorrections = data.SafeGet<IBooleanParameter>("AmpcorApplyCorrections");
            _csetState = data.SafeGet<IBooleanParameterArray>("AmpcorState");

            // The page break makes every key added after it appear on the second page, so the call
            // order decides page membership.
            InitializePanel1(data, measView);
			AddPageBreak();
            InitializePanel2(data, measView);
		}

        private void InitializePanel1(IDataDictionary data, MeasurementViewContainer measView) 
		{
			_selectCorrectionBtn = SoftKeyInfoFactory.CreateInstance(_selectCorrectionBtn);
			_selectCorrectionBtn.ButtonStyle = OneOfNBranchStyle.TwoLabelOneReadback;
			_selectCorrectionBtn.HelpContext = 3557;
			_selectCorrectionBtn.MenuTitle = SoftpanelResources.SelectTitle;
			_selectCorrectionBtn.SetMultilineLabels(SoftpanelResources.SelectCorrection);
            _selectCorrectionBtn.Position = 0;
			_selectCorrectionBtn.Param = _selectedCset;
            // Adds one entry per set, from 1 to AmpcorDefaultNumber. Each entry's value is the set
            // number; for example, the entry for set 3 has value 3 and a label formatted from
            // CorrectionFormat with 3.
            for (int i = 1; i <= AmpcorPhysicsUtil.AmpcorDefaultNumber; i++) 
			{
				_selectCorrectionBtn.Add(i, 
					string.Format(SoftpanelResources.CorrectionFormat, i), 
					3557);
			}
			Add(_selectCorrectionBtn);

			// This is the zero-based index of the set selected at construction. Later code uses it
			// for array lookups and adds one back for display.
			int current = _selectedCset.Value - 1;

			_csetStateBtn = SoftKeyInfoFactory.CreateInstance(_csetStateBtn);
			_csetStateBtn.ButtonStyle = RotaryStyle.OneLabelBinary;
			_csetStateBtn.HelpContext = 3104;
			_csetStateBtn.SetMultilineLabels(SoftpanelResources.Correction);
            _csetStateBtn.Position = 1;
            _csetStateBtn.AddElement(SoftpanelResources.On, SoftpanelResources.Off);
			// Binds the On/Off key to the selected set's state element. OnSelectedCsetChanged
			// rebinds it whenever the selection moves.
			_csetStateBtn.SelectedBooleanParameter = _csetState[current];
			// Pressing this key while it is disabled posts a settings-conflict error instead of
			// acting.
			_csetStateBtn.DisabledClick = new EventHandler(CSetBtn_DisabledClick);
			Add(_csetStateBtn);

			_propertiesBtn = SoftKeyInfoFactory.CreateInstance(_propertiesBtn);
			_propertiesBtn.ButtonStyle = BranchStyle.OneLabel;
			_propertiesBtn.HelpContext = 3105;
			_propertiesBtn.SetMultilineLabels(SoftpanelResources.Properties);
            _propertiesBtn.Position = 2;
            _propertiesBtn.BranchContext = new SoftPanelActivationInfo(
			   typeof(AmpcorPropertiesPanel), new object[]{measView,m_antennaKeyState});
			Add(_propertiesBtn);

            IBooleanParameter tableEditorState = data.SafeGet<IBooleanParameter>("AmpcorTableEditorState");
            // Both lookups use "as", so a missing or wrongly typed entry yields null. When no
            // control is found, both the view and the control come from the AmpCorForm service.
            AdvancedTableEditorView tableEditorView = data["AmpcorTableEditorView"] as AdvancedTableEditorView;
            TableEditorControl editorControl = data["AmpcorTableEditorControl"] as TableEditorControl;			

            if (editorControl == null)
			{
                AmpCorForm form = InstrumentServiceProvider.GetService<AmpCorForm>();
                tableEditorView = form.TableView;
                editorControl = form.TableResult; 
			}

			IListParameterArray xArray = data.SafeGet<IListParameterArray>("AmpcorX");
			IListParameterArray yArray = data.SafeGet<IListParameterArray>("AmpcorY");
            string title = SoftpanelResources.EditCorrTitle + " " + (current + 1);
			_editBtn = SoftKeyInfoFactory.CreateInstance(_editBtn);
			_editBtn.ButtonStyle = BranchStyle.OneLabel;
			_editBtn.HelpContext = 29983;
			_editBtn.SetMultilineLabels(SoftpanelResources.Edit);
            _editBtn.Position = 3;

            // Only fixedOff selects the limit-table editor; any other state, including no state
            // supplied, selects the correction-table editor. Both editors get the same arguments:
            // the display names of the current set's X and Y lists, and the selection parameter.
            if (m_xScaleAxisKeyState == KeyState.fixedOff)
            {
                _editBtn.BranchContext = new SoftPanelActivationInfo(typeof(CorrLimitTableEditPanelInfo),
                                                                     new object[]
                                                                        {
                                                                            tableEditorState, editorControl,
                                                                            xArray[current].DisplayName,
                                                                            yArray[current].DisplayName,
                                                                            _selectedCset
                                                                        });
            }
            else
            {
                _editBtn.BranchContext = new SoftPanelActivationInfo(typeof(CorrTableEditPanelInfo),
                                                                     new object[]
                                                                        {
                                                                            tableEditorState, editorControl,
                                                                            xArray[current].DisplayName,
                                                                            yArray[current].DisplayName,
                                                                            _selectedCset
                                                                        });
            }

			Add(_editBtn);

			_deleteCorrBtn = SoftKeyInfoFactory.CreateInstance(_deleteCorrBtn);
			_deleteCorrBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
			_deleteCorrBtn.HelpContext = 3115;
			_deleteCorrBtn.SetMultilineLabels(SoftpanelResources.DeleteCorrection);
            _deleteCorrBtn.Position = 5;
			// The entry is cast through object to the delegate type. A value of another type
			// throws at construction time, while a null entry passes the cast and fails only when
			// the key is pressed.
			_deleteDelegate = (HppCclUtil.Delegate_int)(object)data["AmpcorDelete"];
			_deleteCorrBtn.Click += new EventHandler(DeleteCorr);
			Add(_deleteCorrBtn);
		}


        private void InitializePanel2(IDataDictionary data, MeasurementViewContainer measView) 
		{
			// This key and the others below land on the second page because of the page break in
			// the constructor.
			_applyCorrBtn = SoftKeyInfoFactory.CreateInstance(_applyCorrBtn);
			_applyCorrBtn.ButtonStyle = RotaryStyle.TwoLabelBinary;
			_applyCorrBtn.HelpContext = 3102;
			_applyCorrBtn.SetMultilineLabels(SoftpanelResources.ApplyCorrections);
            _applyCorrBtn.Position = 0;
            _applyCorrBtn.AddElement(SoftpanelResources.On, SoftpanelResources.Off);
			_applyCorrBtn.SelectedBooleanParameter = _applyCorrections;
			Add(_applyCorrBtn);

			_deleteAllBtn = SoftKeyInfoFactory.CreateInstance(_deleteAllBtn);
			_deleteAllBtn.ButtonStyle = ImmediateActionStyle.TwoLabels;
			_deleteAllBtn.HelpContext = 3119;
			_deleteAllBtn.SetMultilineLabels(SoftpanelResources.DeleteAllCorrections);
            _deleteAllBtn.Position = 2;
			// The same cast rule applies here as for the single-delete delegate.
			_deleteAllDelegate = (HppCclUtil.Delegate)(object)data["AmpcorDeleteAll"];
			_deleteAllBtn.Click += new EventHandler(OnDeleteAll);
			Add(_deleteAllBtn);

            _corrGroupBtn = SoftKeyInfoFactory.CreateInstance(_corrGroupBtn);
            _corrGroupBtn.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
            _corrGroupBtn.HelpContext = 44347;
            _corrGroupBtn.SetMultilineLabels(SoftpanelResources.CorrectionGroup);
            _corrGroupBtn.Position = 3;
            _corrGroupBtn.BranchContext = new SoftPanelActivationInfo(
                typeof(AmpcorGroupPanel), new object[] { measView});
            Add(_corrGroupBtn);

            // The group key is shown only when EMC support is available.
            IBooleanParameter corrRetainState = data.SafeGet<IBooleanParameter>("AmpcorGroupState");
            Hashtable PDB = data.SafeGet<Hashtable>("PlatformDatabase");
            bool emcSupportAvail = PDB.SafeGet<bool>("EMCSupportAvail");
            // Both the EMC flag and the group-state parameter's Enabled must be true for the key
            // to show. The parameter's Value only sets the bracketed readback, for example the On
            // text inside square brackets. The readback is read once here.
            _corrGroupBtn.Visible = emcSupportAvail && corrRetainState.Enabled;
            _corrGroupBtn.SupplementalText = "[" + (corrRetainState.Value ? SoftpanelResources.On : SoftpanelResources.Off) + "]";
		}
        /// <summary>
        /// Besides the selection handler, this connects the display-view couplings, which also set
        /// the Edit key's initial enabled state.
        /// </summary>
        protected override void ConnectEvents()
        {
            base.ConnectEvents();
            if (_selectedCset != null)
			{
				_selectedCset.AfterValueChanged += OnSelectedCsetChanged;
			}
            ConnectEnhancedDisplayCouplings();
        }

		/// <summary>
		/// Rebinding keeps the On/Off key showing the state of whichever set is selected; for
		/// example, choosing set 4 binds element 3.
		/// </summary>
		private void OnSelectedCsetChanged(object sender, EventArgs e)
		{
			if (_csetStateBtn != null)
			{
				_csetStateBtn.SelectedBooleanParameter = _csetState[_selectedCset.Value - 1];
			}
		}

		/// <summary>
		/// Mirrors ConnectEvents so that no handler remains on the shared parameters after the
		/// panel is left.
		/// </summary>
		protected override void DisconnectEvents()
		{
			base.DisconnectEvents();
			if (_selectedCset != null)
			{
				_selectedCset.AfterValueChanged -= OnSelectedCsetChanged;
			}
            DisconnectEnhancedDisplayCouplings();
        }

		#endregion

		#region Event handler
		/// <summary>
		/// The 1-based number is used unchanged for the message, the dialog title and the delegate.
		/// For example, set 2 shows "delete correction 2" and calls the delegate with 2. Cancel
		/// does nothing.
		/// </summary>
		private void DeleteCorr(object sender, EventArgs e) 
		{
			int current = _selectedCset.Value;

			string message =
				"Please press Enter or OK key to delete correction " + current + ".\n" +
				"Press Esc or Cancel to close this dialog.\n";

			if (MessageBox.Show(message, 
				"Delete Correction " + current.ToString(),
				MessageBoxButtons.OKCancel, 
				MessageBoxIcon.Warning) == DialogResult.OK) 
			{
				// delete correction
				_deleteDelegate(current);
			}
		}

		private void OnDeleteAll(object sender, EventArgs e) 
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("Please press Enter or OK key to delete all corrections.\n");
			sb.Append("Press Esc or Cancel to close this dialog.\n");

			if (MessageBox.Show(sb.ToString(), 
				"Delete All Corrections",
				MessageBoxButtons.OKCancel, 
				MessageBoxIcon.Warning) == DialogResult.OK) 
			{
				// After confirmation, the deletion runs on a thread-pool thread, so this click
				// handler returns without waiting for the delegate.
				ThreadPool.QueueUserWorkItem(new WaitCallback(DeleteAll),null);
			}
		}

        /// <summary>
        /// Refreshes the Edit key when one of the enhanced display view states changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEDPViewState_AfterValueChanged(object sender, EventArgs e)
        {
            // Queues EDPViewStateChange onto the soft panel's thread instead of running it where
            // the parameter event was raised.
            ControlsHelper.SafeBeginInvoke(SoftPanel, new MethodInvoker(EDPViewStateChange));
        }

		private void CSetBtn_DisabledClick(object sender, EventArgs e)
		{
            IMessageService service = InstrumentServiceProvider.GetService<IMessageService>();
			// Posts a settings-conflict status with the message resource about existing EMC
			// corrections.
			service.PostErrorMsg(
                Keysight.Ccl.Api.ScpiStatusNumber.Settings_Conflict,
                ApplicationResourceHelper.GetMessage(
                Agilent.SA.Application.ResourceCatalog.files.Common.CommonResources.ErrExtantEMCCorrections));
		}

		private void EditBtn_DisabledClick(object sender, EventArgs e)
		{
            IMessageService service = InstrumentServiceProvider.GetService<IMessageService>();
            // This handler is attached only while EDPViewStateChange has disabled the Edit key.
            service.PostErrorMsg(Keysight.Ccl.Api.ScpiStatusNumber.Settings_Conflict,"Function not available in this view");
		}

		/// <summary>
		/// This is the thread-pool callback; its state argument is unused.
		/// </summary>
		private void DeleteAll(object obj)
		{
			_deleteAllDelegate();
            
		}
		#endregion

        #region Enhanced display couplings

        /// <summary>
        /// Looks up the three view flags with "as". If any of them is missing or is not boolean, no
        /// handler is attached and the Edit key's state is left as it is.
        /// </summary>
        private void ConnectEnhancedDisplayCouplings()
        {
            IBooleanParameter zoneSpanView =
                _dataDictionary["ZoneSpanViewOn"] as IBooleanParameter;
            IBooleanParameter zoomView =
                _dataDictionary["TraceZoom"] as IBooleanParameter;
            IBooleanParameter spectrogramView =
                _dataDictionary["SpectrogramViewOn"] as IBooleanParameter;

            if (zoneSpanView == null || zoomView == null ||
                spectrogramView == null)
            {
                return;
            }
            
            // One handler serves all three flags. The direct call afterward applies the current
            // flag values immediately rather than waiting for a change.
            EventHandler toggleEdit = OnEDPViewState_AfterValueChanged;
            zoneSpanView.AfterValueChanged += toggleEdit;
            zoomView.AfterValueChanged += toggleEdit;
            spectrogramView.AfterValueChanged += toggleEdit;
            EDPViewStateChange();
        }

        /// <summary>
        /// Uses the same lookup and early return as ConnectEnhancedDisplayCouplings, so handlers
        /// are removed from exactly the flags they were added to. A new delegate for the same
        /// method and target matches the one that was added.
        /// </summary>
        private void DisconnectEnhancedDisplayCouplings()
        {
            IBooleanParameter zoneSpanView =
                _dataDictionary["ZoneSpanViewOn"] as IBooleanParameter;
            IBooleanParameter zoomView =
                _dataDictionary["TraceZoom"] as IBooleanParameter;
            IBooleanParameter spectrogramView =
                _dataDictionary["SpectrogramViewOn"] as IBooleanParameter;
           
            if (zoneSpanView == null || zoomView == null ||
                spectrogramView == null )
            {
                return;
            }
			
            EventHandler toggleEdit = OnEDPViewState_AfterValueChanged;
            zoneSpanView.AfterValueChanged -= toggleEdit;
            zoomView.AfterValueChanged -= toggleEdit;
            spectrogramView.AfterValueChanged -= toggleEdit;
        }

        /// <summary>
        /// Disables Edit while any of the zone-span, zoom or spectrogram views is on. For example,
        /// with zoom on, the key is disabled, and pressing it posts "Function not available in this
        /// view". With all three off, the key is enabled and the disabled-click handler is removed.
        /// </summary>
        private void EDPViewStateChange()
        {
            IBooleanParameter zoneSpanView =
                _dataDictionary["ZoneSpanViewOn"] as IBooleanParameter;
            IBooleanParameter zoomView =
                _dataDictionary["TraceZoom"] as IBooleanParameter;
            IBooleanParameter spectrogramView =
                _dataDictionary["SpectrogramViewOn"] as IBooleanParameter;
            
             //if in any of the zoom, span or spectrogram views, then disable the Edit key.
            if (zoneSpanView.Value ||
                zoomView.Value ||
                spectrogramView.Value)
            {
                _editBtn.Enabled = false;
                // Removing before adding keeps a single handler attached, however often this
                // method runs.
                _editBtn.DisabledClick -= new EventHandler(EditBtn_DisabledClick);
                _editBtn.DisabledClick += new EventHandler(EditBtn_DisabledClick);
            }
            else
            {
                _editBtn.Enabled = true;
                _editBtn.DisabledClick -= new EventHandler(EditBtn_DisabledClick);
            }
        }
        #endregion

    }
}
