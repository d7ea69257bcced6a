/*
 * Provides the soft panel for one file slot of one range in the amplitude correction group table
 * editor. It is created with the range number, the file index and the editor control as arguments.
 * Specify File shows an import dialog and loads the chosen file through a delegate stored in the
 * data dictionary. Remove File calls another stored delegate and is enabled only when the slot
 * holds a file name. Connecting turns AmpcorGroupTableEditorState on and restores the last row
 * visited under this title; disconnecting saves the row and closes the editor unless a related
 * panel follows.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Agilent.TMFramework;
using Agilent.SA.Hardware;
using Agilent.SA.Serialize;
using Agilent.SA.AppCommon;
using Agilent.SA.DataManager;
using Agilent.SA.FPActiveFunc;
using Agilent.SA.Application.Controls;
using Agilent.TMFramework.InstConfig;
using Agilent.SA.Hardware.Registry;
using Agilent.SA.MessageCatalog.Panels;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Instrument.Shared.Utils;
using Agilent.SA.Graph.DrawEngine;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.Application.ResourceCatalog.files;
using TMCommon = Agilent.SA.Application.ResourceCatalog.files.Common;
using FS = Agilent.SA.Application.ResourceCatalog.files.FileSelect;

using Agilent.SA.Dsp;
using Keysight.Ccl.Api.UI;
using Agilent.TMFramework.InstrumentServices;

namespace Agilent.SA.Application
{
    public class SpecifyFilePanelInfo : SoftPanelInfo
    {
        protected IImmediateActionSoftKeyInfo _specifyFile;
        protected IImmediateActionSoftKeyInfo _removeFile;

        AmpCorGroupTableEditorControl _ampcorGroupTableEditorControl;
        int _selectedRange;
        int _selectedFile;
        IDataDictionary _data;

        public SpecifyFilePanelInfo(IDataDictionary dic, object[] args) : base(dic, args)
        {
            _data = dic;
            // The range is one-based, since every use subtracts 1, while the file index is used as
            // is: range 2, file 0 addresses slot 0 of list element 1.
            _selectedRange = (int)args[0];
            _selectedFile = (int)args[1];
            _ampcorGroupTableEditorControl = (AmpCorGroupTableEditorControl)args[2];
            // Subscribed here and again in ConnectEvents, which first drops any existing
            // subscription, so BaseDisconnectEvents leaves no handler attached.
            _ampcorGroupTableEditorControl.SelectedCellChanged += new EventHandler(OnSelectedCellChanged);

            _specifyFile = AddImmediateActionKey(ImmediateActionStyle.OneLabel, SoftpanelResources.SpecifyFile);
            _specifyFile.Position = 0;
            _specifyFile.HelpContext = 44358;
            _specifyFile.Click = OnSpecifyFileClick;

            _removeFile = AddImmediateActionKey(ImmediateActionStyle.TwoLabels, SoftpanelResources.RemoveFileFromRange);
            _removeFile.Position = 1;
            _removeFile.HelpContext = 44359;
            _removeFile.Click = OnRemoveFileClick;
            _removeFile.DisabledClick = OnRemoveFileDisabledClick;

            // The title also keys the editor's LastRow map, so each range and file combination
            // remembers its own row.
            Title = string.Format(SoftpanelResources.RangeFileTitle, _selectedRange, _selectedFile);
            HelpContext = 44357;

            // Remove File's enabled state is set once here, from the slot's content at
            // construction.
            UpdateContext();
        }

        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            // Removing before adding leaves exactly one subscription, whether or not the
            // constructor's subscription is still attached.
            _ampcorGroupTableEditorControl.SelectedCellChanged -= new EventHandler(OnSelectedCellChanged);
            _ampcorGroupTableEditorControl.SelectedCellChanged += new EventHandler(OnSelectedCellChanged);

            IBooleanParameter data = _data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState");
            // Runs only when the editor state is off, so an editor already open keeps its current
            // cell.
            if (!data.Value)
            {
                _ampcorGroupTableEditorControl.SoftPanelContainer = this.ParentControl as SoftPanelContainer;

                // Set data to true
                data.Value = true;

                // Move to last row visited
                int lastRow = 0;

                if (Title != null)
                {
                    // For a title not yet stored, TryGetValue sets lastRow to 0, so the first
                    // visit selects column 1 of row 0.
                    _ampcorGroupTableEditorControl.LastRow.TryGetValue(Title, out lastRow);
                }

                // move cell 
                _ampcorGroupTableEditorControl.SelectedCell = new Point(1, lastRow);
            }
        }

        protected override void DisconnectEvents()
        {
            SoftPanelContainer spc = this.ParentControl as SoftPanelContainer;
            // The editor closes when the container is empty, or when the current panel is none of
            // the four listed types; those types keep it open. With no container, the editor is
            // left as it is.
            if ((spc != null) && ((spc.Controls.Count == 0)
                 || ((spc.CurrentContextInfo.GetType() != typeof(TermPanelInfo))
                      && (spc.CurrentContextInfo.GetType() != typeof(LoadCorrPanelInfo))
                      && (spc.CurrentContextInfo.GetType() != typeof(CorrGroupTableEditPanelInfo))
                      && (spc.CurrentContextInfo.GetType() != typeof(FileOpenPanelInfo)))))
            {
                CloseEditor();
            }            

            // Runs in every case, after any close, so the row is saved and the cell handler
            // dropped.
            BaseDisconnectEvents();
        }

        #region Implementation
        private void UpdateContext()
        {
            IListParameterArray files = _data.SafeGet<IListParameterArray>("AmpcorGroupRangeCorrFile");
            // True when this slot's stored file name is non-empty; range 3, file 1 reads element 1
            // of list 2 of AmpcorGroupRangeCorrFile.
            bool halfDuplexEnabled = (string)((IParameter<ListValue>)files[_selectedRange - 1]).Value[_selectedFile] != "";

            _removeFile.Enabled = halfDuplexEnabled;
        }

        private void BaseDisconnectEvents()
        {
            // Save position
            if (Title != null)
            {
                // Stores only the row; ConnectEvents later restores it in column 1.
                _ampcorGroupTableEditorControl.LastRow[Title] = _ampcorGroupTableEditorControl.SelectedCell.Y;
            }

            _ampcorGroupTableEditorControl.SelectedCellChanged -= new EventHandler(OnSelectedCellChanged);
            base.DisconnectEvents();
        }

        private void CloseEditor()
        {
            // Make DataGridView into Row Selection Mode 
            _ampcorGroupTableEditorControl.m_tableEditorDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Move the cell back
            _ampcorGroupTableEditorControl.SelectedCell = new Point(0, _ampcorGroupTableEditorControl.SelectedCell.Y);

            // disable editor
            // Set data to false
            IBooleanParameter data = _data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState");
            data.Value = false;

            (this.ParentControl as SoftPanelContainer).ActiveFunction.SelectedObject = null;

        }

        private void OpenFile(int fileNum)
        {
            ISaveRecallService saveRecallService = InstrumentServiceProvider.GetService<ISaveRecallService>();
            SoftPanelContainer spc = ParentControl as SoftPanelContainer;

            // Whether or not a file was opened, both branches below step back one panel.
            bool fileOpened = saveRecallService.ShowImportDataFromFileDialog(DataContainerType.AmpcorFile, "Amplitude Corrections (*.csv)|*.csv");

            int rangeNum = _selectedRange - 1;

            if (fileOpened)
            {
                string fileName = saveRecallService.GetSelectedFileName;

                // The loader is a delegate stored in the dictionary, called with the zero-based
                // range, the file index and the chosen path.
                HppCclUtil.Delegate_int_int_string loadFromFile = (HppCclUtil.Delegate_int_int_string)_data["AmpcorGroupLoadFromFile"];
                loadFromFile(rangeNum, fileNum, fileName);

                spc.Previous();
            }
            else
            {
                spc.Previous();
                return; 
            }

        }

        void OnSelectedCellChanged(object sender, System.EventArgs e)
        {
            SoftPanelContainer spc = ParentControl as SoftPanelContainer;
            // Steps back two panels only while this panel is current, so selection changes seen
            // while other panels are current are ignored.
            if (spc != null && spc.CurrentContextInfo.GetType() == typeof(SpecifyFilePanelInfo))
            {
                spc.Previous();
                spc.Previous();
            }

        }
        #endregion

        #region Delegates
        public void OnSpecifyFileClick (object sender, System.EventArgs e)
        {
            // OpenFile already steps back once; this second step happens only if this panel type
            // is still current afterwards.
            OpenFile(_selectedFile);

            SoftPanelContainer spc = ParentControl as SoftPanelContainer;
            if (spc != null && spc.CurrentContextInfo.GetType() == typeof(SpecifyFilePanelInfo))
             spc.Previous();
        }

        public void OnRemoveFileClick(object sender, System.EventArgs e)
        {
            // Follows the same stored-delegate pattern as loading: the zero-based range and the
            // file index identify the slot to clear.
            HppCclUtil.Delegate_int_int removeFile = (HppCclUtil.Delegate_int_int)_data["AmpcorGroupRemoveFile"];
            removeFile(_selectedRange - 1, _selectedFile);

            SoftPanelContainer spc = ParentControl as SoftPanelContainer;
            if (spc != null && spc.CurrentContextInfo.GetType() == typeof(SpecifyFilePanelInfo))
                spc.Previous();
        }

        public void OnRemoveFileDisabledClick(object sender, System.EventArgs e)
        {
            // Pressing Remove File while it is disabled, which means the slot is empty, posts an
            // advisory message instead.
            IMessageService messageService =  InstrumentServiceProvider.GetService<IMessageService>();

            messageService.PostAdvisoryMsg(TMCommon.CommonResources.FileNotValidMenu);
        }

        #endregion
    }
}
