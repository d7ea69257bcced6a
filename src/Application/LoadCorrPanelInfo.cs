/*
 * Shows the correction files of one range of the correction group table as eight branch keys. Each
 * key is labelled with the range and file number and shows the tail of the stored file path. Each
 * key branches to the file specification panel, passing the range, the file number and the shared
 * grid control. The keys follow the selected-range parameter, and a user move to another grid cell
 * steps back out of this panel. Like the edit panel, it opens the editor on connect if the shared
 * flag is clear, and on disconnect resets the grid and clears the flag unless the next context is
 * the terminal, file specification or edit panel.
 */
using Agilent.SA.AppCommon;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.ResourceCatalog;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Agilent.SA.Application
{
    public class LoadCorrPanelInfo : SoftPanelInfo
    {
        #region Public Methods

        /// <summary>
        /// construct panel from dictionary
        /// </summary>
        public LoadCorrPanelInfo(IDataDictionary dic, object[] args)
            : base(dic, args)
        {
            _data = dic;
            // Only args[1], the grid control, is read; the edit panel passes the measurement view
            // at args[0].
            _ampcorGroupTableEditorControl = (AmpCorGroupTableEditorControl)args[1];
            
            // The outer index is the range number minus one, and each element's Value is indexed
            // by the FileNumber enum.
            _rangeFile = dic.SafeGet<IListParameterArray>("AmpcorGroupRangeCorrFile");
            // Grid rows are zero-based and ranges are one-based. For example, row 1 gives range 2,
            // labels the keys "Range 2 File n" and reads _rangeFile[1].
            _selectedRange = _ampcorGroupTableEditorControl.SelectedRow + 1;
            string rangeStr = "Range " + _selectedRange + " ";

            // Files 1 to 6 fill positions 0 to 5 of the first page.
            _file1Btn = AddBranchKey(BranchStyle.TwoLabelsOneSupplemental, rangeStr + "File 1", null, null);
            _file1Btn.Position = 0;
            _file1Btn.HelpContext = 44357;
            _file1Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE1].ToString());
            // SpecifyFilePanelInfo receives the range number, the file index and the grid, in that
            // order.
            _file1Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE1, _ampcorGroupTableEditorControl });

            _file2Btn = AddBranchKey(BranchStyle.TwoLabelsOneSupplemental, rangeStr + "File 2", null, null);
            _file2Btn.Position = 1;
            _file2Btn.HelpContext = 44357;
            _file2Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE2].ToString());
            _file2Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE2, _ampcorGroupTableEditorControl });

            _file3Btn = AddBranchKey(BranchStyle.TwoLabelsOneSupplemental, rangeStr+"File 3", null, null);
            _file3Btn.Position = 2;
            _file3Btn.HelpContext = 44357;
            _file3Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE3].ToString());
            _file3Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE3, _ampcorGroupTableEditorControl });

            _file4Btn = AddBranchKey(BranchStyle.TwoLabelsOneSupplemental, rangeStr + "File 4", null, null);
            _file4Btn.Position = 3;
            _file4Btn.HelpContext = 44357;
            _file4Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE4].ToString());
            _file4Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE4, _ampcorGroupTableEditorControl });

            _file5Btn = AddBranchKey(BranchStyle.TwoLabelsOneSupplemental, rangeStr + "File 5", null, null);
            _file5Btn.Position = 4;
            _file5Btn.HelpContext = 44357;
            _file5Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE5].ToString());
            _file5Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE5, _ampcorGroupTableEditorControl });

            _file6Btn = AddBranchKey(BranchStyle.TwoLabelsOneSupplemental, rangeStr + "File 6", null, null);
            _file6Btn.Position = 5;
            _file6Btn.HelpContext = 44357;
            _file6Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE6].ToString());
            _file6Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE6, _ampcorGroupTableEditorControl });
            // Files 7 and 8 go on a second page, restarting at positions 0 and 1.
            AddPageBreak();

            _file7Btn = AddBranchKey(BranchStyle.TwoLabelsOneSupplemental, rangeStr + "File 7", null, null);
            _file7Btn.Position = 0;
            _file7Btn.HelpContext = 44357;
            _file7Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE7].ToString());
            _file7Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE7, _ampcorGroupTableEditorControl });

            _file8Btn = AddBranchKey(BranchStyle.TwoLabelsOneSupplemental, rangeStr + "File 8", null, null);
            _file8Btn.Position = 1;
            _file8Btn.HelpContext = 44357;
            _file8Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE8].ToString());
            _file8Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE8, _ampcorGroupTableEditorControl });

            Title = SoftpanelResources.LoadCorrectionFromTitle;
            HelpContext = 44356;
            // All eight keys are refreshed after the selected-range parameter changes.
            AddEventInfo(_dataDictionary["AmpCorGroupSelectedRange"], OnSelectedRangeChanged, AfterValueChanged, true); 
        }

        /// <summary>
        /// Update branch softkeys to appropriate values based on new selected range
        /// </summary>
        private void UpdateContext()
        {
            IIntParameter selectedRangeParam = _dataDictionary.SafeGet<IIntParameter>("AmpCorGroupSelectedRange");
            // Here the range comes from the parameter itself, not from the grid row as in the
            // constructor.
            _selectedRange = selectedRangeParam.Value;
            string rangeStr = "Range " + _selectedRange + " ";

            _file1Btn.LabelText1 = rangeStr + "File 1";
            _file1Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE1].ToString());
            // The branch contexts are rebuilt, not just relabelled, because each one captured the
            // old range number when it was created.
            _file1Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE1, _ampcorGroupTableEditorControl });

            _file2Btn.LabelText1 = rangeStr + "File 2";
            _file2Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE2].ToString());
            _file2Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE2, _ampcorGroupTableEditorControl });

            _file3Btn.LabelText1 = rangeStr + "File 3";
            _file3Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE3].ToString());
            _file3Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE3, _ampcorGroupTableEditorControl });

            _file4Btn.LabelText1 = rangeStr + "File 4";
            _file4Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE4].ToString());
            _file4Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE4, _ampcorGroupTableEditorControl });

            _file5Btn.LabelText1 = rangeStr + "File 5";
            _file5Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE5].ToString());
            _file5Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE5, _ampcorGroupTableEditorControl });

            _file6Btn.LabelText1 = rangeStr + "File 6";
            _file6Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE6].ToString());
            _file6Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE6, _ampcorGroupTableEditorControl });

            _file7Btn.LabelText1 = rangeStr + "File 7";
            _file7Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE7].ToString());
            _file7Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE7, _ampcorGroupTableEditorControl });

            _file8Btn.LabelText1 = rangeStr + "File 8";
            _file8Btn.SupplementalText = TruncateForKey(_rangeFile[_selectedRange - 1].Value[(int)AmpCorGroupTableEditorControl.FileNumber.FILE8].ToString());
            _file8Btn.BranchContext = new SoftPanelActivationInfo(typeof(SpecifyFilePanelInfo),
                new object[] { _selectedRange, (int)AmpCorGroupTableEditorControl.FileNumber.FILE8, _ampcorGroupTableEditorControl });
        }

        /// <summary>
        /// Truncates text to fit into a browse key. shows truncated from front 
        /// with ellipsis at the beginning because this is how we show file paths 
        /// to make the important part, the file name, visible.
        /// </summary>
        private string TruncateForKey(string text)
        {
            // A path longer than 18 characters keeps its last 17 characters behind a leading
            // ellipsis, 20 characters in all; for example, a 30-character path keeps characters 13
            // to 29. A path of exactly 18 characters is returned unchanged.
            if (text.Length > 18)
            {
                return "..." + text.Substring(text.Length - 17, 17);
            }
            return text;
        }

        private void BaseDisconnectEvents()
        {
            if (Title != null)
            {
                // Stores the row under this panel's title so the next ConnectEvents that reads it
                // can restore it.
                _ampcorGroupTableEditorControl.LastRow[Title] = _ampcorGroupTableEditorControl.SelectedCell.Y;
            }
            _ampcorGroupTableEditorControl.SelectedCellChanged -= OnSelectedCellChanged;
            base.DisconnectEvents();
        }

        // shutdown table editor softpanel info
        private void CloseEditor()
        {

            // This is the same reset as the edit panel's CloseEditor, but the flag is looked up
            // from the dictionary by key instead of being passed in.
            _ampcorGroupTableEditorControl.m_tableEditorDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _ampcorGroupTableEditorControl.SelectedCell = new Point(0, _ampcorGroupTableEditorControl.SelectedCell.Y);
            IBooleanParameter tableEditorState = _data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState");
            tableEditorState.Value = false;
            (ParentControl as SoftPanelContainer).ActiveFunction.SelectedObject = null;
        }

        private void OnSelectedRangeChanged(object sender, EventArgs e)
        {
            UpdateContext();
        }

        private void OnSelectedCellChanged(object sender, EventArgs e)
        {
            // Moves made while a row is being inserted, or onto the Activation column, keep this
            // panel open.
            if (_ampcorGroupTableEditorControl.Inserting ||
               _ampcorGroupTableEditorControl.SelectedColumn == (int)AmpCorGroupTableEditorControl.Columns.Activation)
            {               
                return;
            }
            SoftPanelContainer spc = ParentControl as SoftPanelContainer;
            // The panel steps back with Previous only while it is still the current context, so
            // nested contexts such as the file specification panel are left alone.
            if (spc != null && spc.CurrentContextInfo.GetType() == typeof(LoadCorrPanelInfo))
            {
                spc.Previous();
            }
        }

        #endregion Public Methods

        #region Protected Methods

        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            _ampcorGroupTableEditorControl.SelectedCellChanged += OnSelectedCellChanged;

            // open table editor
            IBooleanParameter tableEditorState = _data.SafeGet<IBooleanParameter>("AmpcorGroupTableEditorState");
            // Opens the editor only if the flag is clear, restoring the saved row in column 1.
            // When this panel is reached from the edit panel, the flag is already set and nothing
            // changes.
            if (!tableEditorState.Value)
            {
                // _measView.TableEditor.EditorPanelInfo() is not used because this softpanel info
                // is a context branched from "Edit" in other EditorPanelInfos
                _ampcorGroupTableEditorControl.SoftPanelContainer = ParentControl as SoftPanelContainer; 
                tableEditorState.Value = true;

                int row = 0;
                if (Title != null)
                {
                    _ampcorGroupTableEditorControl.LastRow.TryGetValue(Title, out row);
                }
                _ampcorGroupTableEditorControl.SelectedCell = new Point(1, row);
            }
        }

        protected override void DisconnectEvents()
        {
            // The base runs first, then the column and editor handling, and finally
            // BaseDisconnectEvents saves the row and unsubscribes.
            base.DisconnectEvents();
            // return focus to the correct section of the editor grid after returning from the LoadCorrPanelInfo
            SoftPanelContainer spc = ParentControl as SoftPanelContainer;
            if (spc != null && spc.CurrentContextInfo.GetType() == typeof(CorrGroupTableEditPanelInfo))
            {
                // On return to the edit panel, the selection moves back to the LoadCorrectionFrom
                // column so the edit panel's matching key is highlighted.
                _ampcorGroupTableEditorControl.SelectedColumn = (int)AmpCorGroupTableEditorControl.Columns.LoadCorrectionFrom;
            }

            if (spc != null)
            {
                // The editor stays open when moving to the terminal, file specification or edit
                // panel. An empty container or any other context closes it.
                if (spc.Controls.Count == 0 || (spc.CurrentContextInfo.GetType() != typeof(TermPanelInfo) && spc.CurrentContextInfo.GetType() != typeof(SpecifyFilePanelInfo)
                    && spc.CurrentContextInfo.GetType() != typeof(CorrGroupTableEditPanelInfo)))
                {
                    CloseEditor();
                }
            }

            BaseDisconnectEvents();
        }

        #endregion Protected Methods

        #region Protected Fields

        protected IBranchSoftKeyInfo _file1Btn;
        protected IBranchSoftKeyInfo _file2Btn;
        protected IBranchSoftKeyInfo _file3Btn;
        protected IBranchSoftKeyInfo _file4Btn;
        protected IBranchSoftKeyInfo _file5Btn;
        protected IBranchSoftKeyInfo _file6Btn;
        protected IBranchSoftKeyInfo _file7Btn;
        protected IBranchSoftKeyInfo _file8Btn;

        /// <summary>
        /// Per-range file lists, read once in the constructor and used both there and in
        /// UpdateContext.
        /// </summary>
        private IListParameterArray _rangeFile;
        /// <summary>
        /// One-based range number, shown on the key labels and passed to SpecifyFilePanelInfo.
        /// </summary>
        private int _selectedRange;
        protected AmpCorGroupTableEditorControl _ampcorGroupTableEditorControl;
        private IDataDictionary _data;

        #endregion Protected Fields
    }
}
