/*
 * Extends SaveRecallService so that save, export, import, recall and sequence operations go
 * through Windows Forms file dialogs, with a fresh dialog built for each operation. Each flow
 * takes the base's _stateLock and calls StartTransaction on the save or recall wrapper to create
 * the dialog. It then sets options, shows the dialog, acts on the chosen file, and calls
 * EndTransaction to dispose it. Save flows remember the last file (_lastStateFile,
 * _lastScreenImageFile, or the serializer's LastFilePath) and reuse it without a dialog until
 * _forceSaveDialogDisplay is set. Every flow captures Environment.CurrentDirectory on entry and
 * passes it with the chosen name to ResetCurrentDirectory before returning.
 */
using System;
using System.IO;
using Agilent.SA.IACUI;
using Agilent.SA.Application;
using Agilent.TMFramework;
using System.Windows.Forms;
using Agilent.SA.Diagnostics;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Agilent.SA.InstInterfaces;
using Xsa.Presentation;
using Agilent.SA.Serialize;

namespace Agilent.SA.IACUI
{
    public class SaveRecallServiceEx : SaveRecallService
    {
        /// <summary>
        /// for internal use only, so we can access it as the proper type
        /// </summary>
        protected SaveExUI _saveExUI;
        /// <summary>
        /// Plays the same role as _saveExUI on the recall side: the base's _recallPresentation
        /// viewed as RecallExUI, so the flows can call StartTransaction and EndTransaction and read
        /// its FilterIndex.
        /// </summary>
        protected RecallExUI _recallExUI;
		/// <summary>
		/// Last file written by ShowSaveStateToFileDialog. While it is non-empty and no forced
		/// dialog is pending, later state saves reuse it without asking.
		/// </summary>
		protected string _lastStateFile = "";
        protected string _lastDataFile = "";
        protected string _lastSequenceFile = "";
        /// <summary>
        /// Counterpart of _lastStateFile for screen images, used by
        /// ShowSaveScreenImageToFileDialog.
        /// </summary>
        protected string _lastScreenImageFile = "";

        /// <summary>
        /// Hands new wrapper instances to the base, then reads them back through the base fields.
        /// The DebugAssert calls flag either cast yielding null.
        /// </summary>
        public SaveRecallServiceEx()
            : base(new SaveExUI(), new RecallExUI())
        {
            _saveExUI = _savePresentation as SaveExUI;
            AssertUtil.DebugAssert(GetType().Name + " requires non-null " + typeof(SaveExUI).Name,
                _saveExUI != null);
            _recallExUI =
                _recallPresentation as RecallExUI;
            AssertUtil.DebugAssert(GetType().Name + " requires non-null " + typeof(RecallExUI).Name,
                _recallExUI != null);


        }

        /// <summary>
        /// Options are set only after StartTransaction, because the wrapper's setters do nothing
        /// while no dialog exists. fileName is read before EndTransaction, since afterwards the
        /// getter returns null; on any result other than Ok it is set to null.
        /// </summary>
        protected SaveRecallDialogResult ShowSaveDialog(out string fileName, string filter,
            string extension, string directory)
        {
            // The base lock is held for the whole transaction, so two flows cannot share or tear
            // down the same dialog.
            lock (_stateLock)
            {
                _saveExUI.StartTransaction();

                _savePresentation.RestoreDirectory = false;
                _savePresentation.Filter = filter;
                _savePresentation.DefaultExt = extension;
                _savePresentation.InitialDirectory = directory;
                SaveRecallDialogResult result = _savePresentation.ShowSaveDialog();

                if (result == SaveRecallDialogResult.Ok)
                    fileName = _savePresentation.FileName;
                else
                    fileName = null;

                _saveExUI.EndTransaction();
                
                return result;
            }
        }

		/// <summary>
		/// this function unfortunately is only partially correct, since there are some other use cases that need to be handled.
		/// It does it's job most of the time, however, checks in after various checksin events need to happen to
		/// handle screen shot folder changes correctly
		/// </summary>
		protected override bool ShowSaveStateToFileDialog(bool state, string prefix, string directory, int auto_number)
		{
            IApplication sa_application = _iac.CurrentApplication as IApplication;

            // Working directory captured on entry and handed, with the file name, to
            // ResetCurrentDirectory on every exit path below.
            string save_dir = System.Environment.CurrentDirectory;
            string fileName = string.Empty;
			// if this is the first time that the save dialog has been used - or the user has asked to do it,
			// start up the save as dialog and "give back" the resulting filename

            
            if (string.IsNullOrEmpty(_lastStateFile) || _forceSaveDialogDisplay)
			{
                // Clearing the flag here limits a forced dialog to this one call; later calls go
                // back to reusing _lastStateFile.
                _forceSaveDialogDisplay = false;
				string filter;
				string extension;
				// state selects the .state filter and default extension; otherwise .trace is used.
				if (state)
				{
					filter = "Mode state (*.state)|*.state|All (*.*)|*.*";
					extension = "state";
				}
				else
				{
					filter = "Mode state (*.trace)|*.trace|All (*.*)|*.*";
					extension = "trace";
				}

                SaveRecallDialogResult result =
                    ShowSaveDialog(out fileName, filter, extension, directory);

                // On cancel the method returns false without saving, so _lastStateFile keeps its
                // previous value.
                if (result != SaveRecallDialogResult.Ok)
                {
                    SaveRecallServiceBase.ResetCurrentDirectory(fileName, save_dir);
                    return false;
                }
			}
			else
			{
				// Example: after a first save chose a.state, a later call with no force flag lands
				// here and writes straight to a.state without showing a dialog.
				fileName = _lastStateFile;
			}

            if (!string.IsNullOrEmpty(fileName))
            {
                // fileName is passed by ref, so what gets recorded is whatever it holds after the
                // call. The method returns true once a non-empty name was obtained, whether or not
                // this save succeeds; only the bookkeeping below depends on success.
                if (DoSaveStateToFile(ref fileName, state, true, true))
                {
                    // Only a successful save updates LastStatePath, _lastStateFile and the
                    // saved-info record. The record is tagged State or Trace to match the save
                    // kind, with index 0.
                    sa_application.LastStatePath = fileName;
                    _lastStateFile = fileName;
                    if (state)
                    {
                        _ism.StoreSavedInfo(DataContainerType.State, fileName, 0);
                    }
                    else
                    {
                        _ism.StoreSavedInfo(DataContainerType.Trace, fileName, 0);
                    }
                }

                SaveRecallServiceBase.ResetCurrentDirectory(fileName, save_dir);
                return true; // we are done...don't fall through and return false
            }
            SaveRecallServiceBase.ResetCurrentDirectory(fileName, save_dir); 
			return false;
		}

        /// <summary>
        /// Uses the same reuse-or-ask pattern as ShowSaveStateToFileDialog, for PNG screen images.
        /// Unlike that method, it returns true only when DoSaveScreenImageToFile succeeds.
        /// </summary>
        protected override bool ShowSaveScreenImageToFileDialog(string prefix, string directory, int auto_number)
        {
            string save_dir = System.Environment.CurrentDirectory;
            IApplication sa_application = _iac.CurrentApplication as IApplication;
            string filename = string.Empty;
            if (string.IsNullOrEmpty(_lastScreenImageFile) || _forceSaveDialogDisplay)
                // if last state file is null - we haven't done an auto-save yet - after first
            {
            _forceSaveDialogDisplay = false;
            string filter = "Screen Image (*.png)|*.png";

                SaveRecallDialogResult result =
                    ShowSaveDialog(out filename, filter, "png", directory);
                if (result != SaveRecallDialogResult.Ok)
                {
                    SaveRecallServiceBase.ResetCurrentDirectory(filename, save_dir); 
                    return false;
                }
            }
            else
            {
                filename = _lastScreenImageFile; // set to most recent
            }
            if (!string.IsNullOrEmpty(filename))
            {
                if (DoSaveScreenImageToFile(ref filename, true, false))
                {
                    sa_application.LastScreenPath = filename;
                    _lastScreenImageFile = filename;
                    // Success updates LastScreenPath, _lastScreenImageFile and the saved-info
                    // record (index 1), then returns before the shared exit below.
                    _ism.StoreSavedInfo(DataContainerType.ScreenImage, filename, 1);
                    SaveRecallServiceBase.ResetCurrentDirectory(filename, save_dir); 
                    return true;
                }
            }
            SaveRecallServiceBase.ResetCurrentDirectory(filename, save_dir); 
            return false;
        }

        /// <summary>
        /// Exports through the IDataSerializer that _ism finds for dataType. The serializer, not
        /// this class, holds the last path and filter index, so the remembered file is kept per
        /// serializer.
        /// </summary>
        public override bool ExportDataToFile(DataContainerType dataType, int index)
        {
            // does lots more than the base

            IApplication sa_application = _iac.CurrentApplication as IApplication;
            IDataSerializerContainer container = _ism as IDataSerializerContainer;
            IDataSerializer serializer = container.FindDataSerializer(dataType);
            string save_dir = System.Environment.CurrentDirectory;

            // With no serializer for the type the export cannot run. The force flag is still
            // cleared so it does not carry into a later save.
            if (serializer == null)
            {
                _forceSaveDialogDisplay = false;
                return false;
            }

            string fileName = string.Empty;
            // Starts as the serializer's stored filter index and is replaced by the user's choice
            // when the dialog is shown.
            int index2 = serializer.FilterIndex;
            if (_forceSaveDialogDisplay || string.IsNullOrEmpty(serializer.LastFilePath))
            {
                _forceSaveDialogDisplay = false;//Fix Screen behind issue

                // The dialog is preloaded from the serializer (filter, index, extension,
                // AutoFileDirectory and LastFilePath), after StartTransaction so the setters take
                // effect.
                lock (_stateLock)
                {
                    _saveExUI.StartTransaction();

                    _savePresentation.Filter = serializer.FileNameFilter;
                    _savePresentation.FilterIndex = serializer.FilterIndex;
                    _savePresentation.DefaultExt = serializer.FileExtension;
                    _savePresentation.InitialDirectory = serializer.AutoFileDirectory;
                    _savePresentation.FileName = serializer.LastFilePath;
                    _savePresentation.RestoreDirectory = false;

                    SaveRecallDialogResult result =
                        _savePresentation.ShowSaveDialog();

                    // This early return skips the EndTransaction below, so the transaction is
                    // closed here.
                    if (result != SaveRecallDialogResult.Ok)
                    {
                        _saveExUI.EndTransaction();
                        SaveRecallServiceBase.ResetCurrentDirectory(_savePresentation.FileName, save_dir); 
                        return false;
                    }

                    // Both values are read before EndTransaction disposes the dialog; after that
                    // the wrapper would report null and 0.
                    fileName = _savePresentation.FileName;
                    index2 = _savePresentation.FilterIndex;
                    _saveExUI.EndTransaction();
                }
            }
            else
            {
                fileName = serializer.LastFilePath;
            }

            if (!string.IsNullOrEmpty(fileName))
            {
                // The filter index is stored before the export is tried, so it persists even if
                // the export fails. Example: stored index is 1, the user picks the second filter,
                // index2 becomes 2, and the next dialog for this serializer opens on filter 2.
                serializer.FilterIndex = index2;

                if (DoExportDataToFile(ref fileName, dataType, index, false))
                {
                    // LastFilePath is set only on success. Once it is non-empty, the next export
                    // through this serializer skips the dialog unless forced.
                    serializer.LastFilePath = fileName;
                    _ism.StoreSavedInfo(dataType, fileName, index);
                    SaveRecallServiceBase.ResetCurrentDirectory(fileName, save_dir); 
                    return true;
                }
            }

            SaveRecallServiceBase.ResetCurrentDirectory(fileName, save_dir); 
            return false;
        }

		/// <summary>
		/// Asks for a file name and exports the sequence. Returns true whenever the dialog ends
		/// with Ok, and only a successful export updates LastStatePath.
		/// </summary>
		protected override bool ShowExportSequenceToFileDialog(bool hasSource, bool hasAnalyzer, string prefix, string directory, int auto_number)
		{
            string save_dir = System.Environment.CurrentDirectory;
			IApplication sa_application = _iac.CurrentApplication as IApplication;

            lock (_stateLock)
            {
                _saveExUI.StartTransaction();

                // No Filter is set, so the newly created dialog keeps its default filter.
                // DefaultExt supplies .txt for a name typed without an extension.
                _savePresentation.RestoreDirectory = false;
                _savePresentation.DefaultExt = "txt";
                _savePresentation.InitialDirectory = directory;
                SaveRecallDialogResult result = 
                    _savePresentation.ShowSaveDialog();


                if (result == SaveRecallDialogResult.Ok)
                {
                    if (DoExportSequenceToFile(_savePresentation.FileName, hasSource, hasAnalyzer))
                    {
                        sa_application.LastStatePath = _savePresentation.FileName;
                    }
                    // The directory reset comes before EndTransaction on both branches because it
                    // reads FileName from the still-live dialog.
                    SaveRecallServiceBase.ResetCurrentDirectory(_savePresentation.FileName, save_dir); 
                    _saveExUI.EndTransaction();
                    return true;
                }
                SaveRecallServiceBase.ResetCurrentDirectory(_savePresentation.FileName, save_dir); 
                _saveExUI.EndTransaction();
                return false;
            }
		}

		/// <summary>
		/// Lets the user pick an existing file for dataType and imports it with index. The
		/// serializer supplies the start folder and filter index and, on success, receives the path
		/// of the file used.
		/// </summary>
		protected override bool ShowImportDataFromFileDialog(DataContainerType dataType, int index, string filter)
		{
            IApplication sa_application = _iac.CurrentApplication as IApplication;
            IDataSerializerContainer container = _ism as IDataSerializerContainer;
            IDataSerializer serializer = container.FindDataSerializer(dataType);
            string save_dir = System.Environment.CurrentDirectory;

            lock (_stateLock)
            {
                _recallExUI.StartTransaction();

                _recallPresentation.Filter = filter;
                // These two flags make the dialog itself refuse names whose file or folder does
                // not exist.
                _recallPresentation.CheckFileExists = true;
                _recallPresentation.CheckPathExists = true;
                string initial = _recallPresentation.InitialDirectory;
                _recallPresentation.InitialDirectory = serializer.FolderDirectory;
                _recallPresentation.FilterIndex = serializer.FilterIndex;
                SaveRecallDialogResult result = 
                    _recallPresentation.ShowOpenDialog();

                if (result == SaveRecallDialogResult.Ok)
                {
                    // set filter index since Win7 doesn't update the index in FileIoDialogsPresentation
                    serializer.FilterIndex = _recallExUI.FilterIndex;
                    if (DoImportDataFromFile(_recallPresentation.FileName, dataType, index))
                    {
                        // GetFullPath turns the dialog's name into an absolute path before it is
                        // stored as LastFilePath.
                        serializer.LastFilePath = Path.GetFullPath(_recallPresentation.FileName);
                        SaveRecallServiceBase.ResetCurrentDirectory(_recallPresentation.FileName, save_dir); 
                        _recallExUI.EndTransaction();
                        return true;
                    }
                }
                // Reached after a cancel or a failed import; the method then returns false once
                // the lock is released.
                SaveRecallServiceBase.ResetCurrentDirectory(_recallPresentation.FileName, save_dir); 
                _recallExUI.EndTransaction();
            }

            return false;
		}

		/// <summary>
		/// Saves the waveform sequence through the internal source control to a .seq file. result
		/// becomes true once the user confirms a name and SaveWfmSequence has been called.
		/// </summary>
		protected override bool ShowSaveWaveformSequenceDialog(string prefix, string filename, string directory, int auto_number)
		{
            bool result = false;
            string save_dir = System.Environment.CurrentDirectory;
			IApplication sa_application = _iac.CurrentApplication as IApplication;

            lock (_stateLock)
            {
                _saveExUI.StartTransaction();

                _savePresentation.RestoreDirectory = false;
                _savePresentation.Filter = "(*.seq)|*.seq|All (*.*)|*.*";
                // A caller-supplied name pre-fills the dialog; a null or empty one leaves the new
                // dialog's name untouched.
                if (!string.IsNullOrEmpty(filename))
                {
                    _savePresentation.FileName = filename;
                }
                _savePresentation.InitialDirectory = directory;

                SaveRecallDialogResult dialog_result = 
                    _savePresentation.ShowSaveDialog();

                if (dialog_result == SaveRecallDialogResult.Ok)
                {
                    string fileName = _savePresentation.FileName;
                    // The source control is looked up from InstrumentServiceProvider at save time
                    // rather than held by this class.
                    IInternalSourceCtrl busFieldCtrl = InstrumentServiceProvider.GetService<IInternalSourceCtrl>();
                    busFieldCtrl.SaveWfmSequence(fileName);
                    result = true;
                }
                SaveRecallServiceBase.ResetCurrentDirectory(_savePresentation.FileName, save_dir);
                _saveExUI.EndTransaction();
            }

            return result;
		}

		/// <summary>
		/// Lets the user pick an existing sequence file under initialDirectory and imports it,
		/// passing hasSource and hasAnalyzer through. Only a successful import records the full
		/// path in LastStatePath and returns true.
		/// </summary>
		protected override bool ShowImportSequenceFromFileDialog(bool hasSource, bool hasAnalyzer, string initialDirectory, string filter)
		{
            string save_dir = System.Environment.CurrentDirectory;
			IApplication sa_application = _iac.CurrentApplication as IApplication;
            lock (_stateLock)
            {
                _recallExUI.StartTransaction();

                _recallPresentation.Filter = filter;
                _recallPresentation.CheckFileExists = true;
                string old_initialDir = _recallPresentation.InitialDirectory;
                _recallPresentation.InitialDirectory = initialDirectory;
                if (old_initialDir != initialDirectory)
                {
                    _recallPresentation.FileName = null;
                }

                SaveRecallDialogResult result = 
                    _recallPresentation.ShowOpenDialog();

                if (result == SaveRecallDialogResult.Ok)
                {
                    if (DoImportSequenceFromFile(_recallPresentation.FileName, hasSource, hasAnalyzer))
                    {
                        sa_application.LastStatePath = Path.GetFullPath(_recallPresentation.FileName);
                        SaveRecallServiceBase.ResetCurrentDirectory(_recallPresentation.FileName, save_dir); 
                        _recallExUI.EndTransaction();
                        return true;
                    }
                }
                SaveRecallServiceBase.ResetCurrentDirectory(_recallPresentation.FileName, save_dir); 
                _recallExUI.EndTransaction();
            }
			return false;
		}

		/// <summary>
		/// The user picks an existing file, and state is passed through to DoRecallStateFromFile.
		/// On success the file's full path is recorded in LastStatePath.
		/// </summary>
		protected override bool ShowRecallStateFromFileDialog(string initialDirectory, string filter, bool state)
		{
            string save_dir = System.Environment.CurrentDirectory;
			// note its not easy to disable the call to set InitialDirectory - since many places depend on
			// the power up value of InitialDirectory always be the same - update this if broken for 
			// other side effects

            lock (_stateLock)
            {
                _recallExUI.StartTransaction();

                _recallPresentation.Filter = filter;
                _recallPresentation.CheckFileExists = true;
                _recallPresentation.CheckPathExists = true;
                string oldInitialDir = _recallPresentation.InitialDirectory;
                _recallPresentation.InitialDirectory = initialDirectory;
                // clear the file name only if the initial directory is an actual change, if not, 
                // leave the file name alone
                if (oldInitialDir != initialDirectory)
                {
                    _recallPresentation.FileName = null;
                }
                // The application is fetched inside the lock just before the dialog, and it is
                // used only if the recall succeeds.
                IApplication sa_application = _iac.CurrentApplication as IApplication;
                SaveRecallDialogResult result = 
                    _recallPresentation.ShowOpenDialog();

                if (result == SaveRecallDialogResult.Ok)
                {
                    if (DoRecallStateFromFile(_recallPresentation.FileName, state))
                    {
                        sa_application.LastStatePath = Path.GetFullPath(_recallPresentation.FileName);
                        SaveRecallServiceBase.ResetCurrentDirectory(_recallPresentation.FileName, save_dir); 
                        _recallExUI.EndTransaction();
                        return true;
                    }
                }

                SaveRecallServiceBase.ResetCurrentDirectory(_recallPresentation.FileName, save_dir); 
                _recallExUI.EndTransaction();
            }
			return false;
		}

		/// <summary>
		/// Follows the same dialog steps as ShowRecallStateFromFileDialog, but hands the file to
		/// DoRecallCustomStateFile and leaves LastStatePath unchanged.
		/// </summary>
		protected override bool RecallCustomStateFile(string initialDirectory, string filter)
		{
            string save_dir = System.Environment.CurrentDirectory;
            // note its not easy to disable the call to set InitialDirectory - since many places depend on
            // the power up value of InitialDirectory always be the same - update this if broken for 
            // other side effects

            lock (_stateLock)
            {
                _recallExUI.StartTransaction();

                _recallPresentation.Filter = filter;
                _recallPresentation.CheckFileExists = true;
                _recallPresentation.CheckPathExists = true;
                string oldInitialDir = _recallPresentation.InitialDirectory;
                _recallPresentation.InitialDirectory = initialDirectory;
                // clear the file name only if the initial directory is an actual change, if not, 
                // leave the file name alone
                if (oldInitialDir != initialDirectory)
                {
                    _recallPresentation.FileName = null;
                }
                SaveRecallDialogResult result =
                    _recallPresentation.ShowOpenDialog();

                if (result == SaveRecallDialogResult.Ok)
                {
                    if (DoRecallCustomStateFile(_recallPresentation.FileName))
                    {
                        SaveRecallServiceBase.ResetCurrentDirectory(_recallPresentation.FileName, save_dir); 
                        _recallExUI.EndTransaction();
                        return true;
                    }
                }
                SaveRecallServiceBase.ResetCurrentDirectory(_recallPresentation.FileName, save_dir); 
                _recallExUI.EndTransaction();
            }

			return false;
		}

        /// <summary>
        /// wrap the standard save-to-file dialog for more flexibility in options.
        /// adds in the extra (non-visual) settings
        /// </summary>
        protected class SaveExUI : SaveRecallService.SaveUI
        {
            /// <summary>
            /// wraps winforms implementation, since the resharper warnings look bad
            /// </summary>
            private SaveFileDialog m_saveFileDialog;

            /// <summary>
            /// lock for fields
            /// </summary>
            private object _stateLock = new object();

            /// <summary>
            /// No dialog is created here; each use must open a transaction first.
            /// </summary>
            public SaveExUI() : base()
            {
            }

            /// <summary>
            /// Creates a new SaveFileDialog for one save, disposing any previous one still open.
            /// The Monitor lock is re-entrant, so the nested EndTransaction call takes _stateLock
            /// again on the same thread without blocking.
            /// </summary>
            public void StartTransaction()
            {
                lock (_stateLock)
                {
                    if (m_saveFileDialog != null)
                        EndTransaction();

                    m_saveFileDialog = new SaveFileDialog();
                }
            }

            /// <summary>
            /// Disposes the current dialog and nulls the field; with no open transaction it does
            /// nothing. Afterwards every dialog-backed property falls back to its empty value.
            /// </summary>
            public void EndTransaction()
            {
                lock (_stateLock)
                {
                    if (m_saveFileDialog != null)
                    {
                        m_saveFileDialog.Dispose();
                    }

                    m_saveFileDialog = null;
                }
            }

            #region SaveUI properties

            /// <summary>
            /// This and the other auto-properties in this region (Prefix, Dir,
            /// AutoFilenameStartNumber, FileExtension, DataTye, DataIndex, GenerateAutoFileName)
            /// live on the wrapper itself. Unlike the dialog-backed settings, they survive
            /// EndTransaction.
            /// </summary>
            public override bool State { get; set; } // from SaveUI

            public override string Prefix { get; set; }

            public override string Dir { get; set; }

            public override int AutoFilenameStartNumber { get; set; }

            /// <summary>
            /// Dialog-backed: reads give null when no transaction is open and writes are dropped,
            /// so callers must set it between StartTransaction and EndTransaction.
            /// </summary>
            public override string FileName
            {
                get
                {
                    lock (_stateLock)
                    {
                        return m_saveFileDialog == null ? null : m_saveFileDialog.FileName;
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_saveFileDialog != null)
                            m_saveFileDialog.FileName = value;
                    }
                }
            }

            /// <summary>
            /// Without a dialog this reads as 0. WinForms filter indexes start at 1, so 0 never
            /// names a real filter.
            /// </summary>
            public override int FilterIndex
            {
                get
                {
                    lock (_stateLock)
                    {
                        return m_saveFileDialog == null ? 0 : m_saveFileDialog.FilterIndex;
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_saveFileDialog != null)
                            m_saveFileDialog.FilterIndex = value;
                    }
                }
            }

            public override string Filter
            {
                get
                {
                    lock (_stateLock)
                    {
                        return m_saveFileDialog == null ? null : m_saveFileDialog.Filter;
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_saveFileDialog != null)
                            m_saveFileDialog.Filter = value;
                    }
                }
            }

            public override string DefaultExt
            {
                get
                {
                    lock (_stateLock)
                    {
                        return m_saveFileDialog == null ? null : m_saveFileDialog.DefaultExt;
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_saveFileDialog != null)
                            m_saveFileDialog.DefaultExt = value;
                    }
                }
            } 

            /// <summary>
            /// Stored separately on the wrapper and not linked to the dialog's DefaultExt.
            /// </summary>
            public override string FileExtension { get; set; }
            
            public override string InitialDirectory 
            {
                get
                {
                    lock (_stateLock)
                    {
                        return m_saveFileDialog == null ? null : m_saveFileDialog.InitialDirectory;
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_saveFileDialog != null)
                            m_saveFileDialog.InitialDirectory = value;
                    }
                }
            }
            
            /// <summary>
            /// Reports false when no dialog exists; otherwise mirrors the dialog.
            /// </summary>
            public override bool RestoreDirectory
            {
                get
                {
                    lock (_stateLock)
                    {
                        return (m_saveFileDialog != null && m_saveFileDialog.RestoreDirectory);
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_saveFileDialog != null)
                            m_saveFileDialog.RestoreDirectory = value;
                    }
                }
            }

            public override DataContainerType DataTye { get; set; }

            public override int DataIndex { get; set; }

            public override bool GenerateAutoFileName { get; set; }
            
            #endregion

            #region Save Dialog UI

            /// <summary>
            /// Returns Cancel when no transaction is open. The lock is held while the modal dialog
            /// is up, so property access from another thread waits until it closes.
            /// </summary>
            protected override DialogResult ShowTheDialog()
            {
                // This is the normal case, but sometimes the SA app doesn't have the focus (should keep curr app in focus)
                lock (_stateLock)
                {
                    if (m_saveFileDialog == null)
                        return DialogResult.Cancel;

                    // We must make sure the owner window is the non-topmost SA app window because otherwise
                    //   the dialog is never put on top of the window hierarchy.
                    DialogResult result = Utils.ShowFileDialog(m_saveFileDialog);
                    return result;
                }
            }

            #endregion


            #region IDisposable Members

            /// <summary>
            /// http://msdn.microsoft.com/en-us/library/fs2xkftw.aspx
            /// </summary>
            /// <param name="disposing"></param>
            protected override void Dispose( bool disposing )
            {
                // Only the managed dialog is released, and only on the explicit Dispose path, not
                // from a finalizer.
                if( disposing )
                {
                    EndTransaction();
                }
            }

            #endregion
        }

        /// <summary>
        /// wrap the standard recall-from-file dialog for more flexibility in options.
        /// </summary>
        protected class RecallExUI : SaveRecallService.RecallUI
        {
            /// <summary>
            /// wraps winforms implementation, since the resharper warnings look bad
            /// </summary>
            private OpenFileDialog m_openFileDialog;

            /// <summary>
            /// lock for fields
            /// </summary>
            private object _stateLock = new object();

            /// <summary>
            /// As with SaveExUI, the OpenFileDialog exists only between StartTransaction and
            /// EndTransaction.
            /// </summary>
            public RecallExUI() : base()
            {
            }

            /// <summary>
            /// Follows the same pattern as SaveExUI.StartTransaction: a leftover dialog is
            /// disposed, then a new OpenFileDialog is created.
            /// </summary>
            public void StartTransaction()
            {
                lock (_stateLock)
                {
                    if (m_openFileDialog != null)
                        EndTransaction();

                    m_openFileDialog = new OpenFileDialog();
                }
            }

            public void EndTransaction()
            {
                lock (_stateLock)
                {
                    if (m_openFileDialog != null)
                    {
                        m_openFileDialog.Dispose();
                    }

                    m_openFileDialog = null;
                }
            }


            /// <summary>
            /// Passes the current dialog to Utils.ShowFileDialog without taking _stateLock. The
            /// outer class's flows open a transaction first, under their own lock.
            /// </summary>
            protected override DialogResult ShowTheDialog()
            {
                // This is the normal case, but sometimes the SA app doesn't have the focus (should keep curr app in focus)
                // We must make sure the owner window is the non-topmost SA app window because otherwise
                //   the dialog is never put on top of the window hierarchy.
                DialogResult result = Utils.ShowFileDialog(m_openFileDialog);
                return result;
            }

            /// <summary>
            /// The dialog-backed properties below follow the save wrapper's rules: they read empty
            /// values without a transaction, and writes are ignored.
            /// </summary>
            public override string FileName
            {
                get
                {
                    lock (_stateLock)
                    {
                        return m_openFileDialog == null ? null : m_openFileDialog.FileName;
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_openFileDialog != null)
                            m_openFileDialog.FileName = value;
                    }
                }
            }
            public override int FilterIndex
            {
                get
                {
                    lock (_stateLock)
                    {
                        return m_openFileDialog == null ? 0 : m_openFileDialog.FilterIndex;
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_openFileDialog != null)
                            m_openFileDialog.FilterIndex = value;
                    }
                }
            }
            public override string InitialDirectory 
            { 
                get
                {
                    lock (_stateLock)
                    {
                        return m_openFileDialog == null ? null : m_openFileDialog.InitialDirectory;
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_openFileDialog != null)
                            m_openFileDialog.InitialDirectory = value;
                    }
                }
            }
            /// <summary>
            /// Both check flags read false without a dialog, so they must be set after
            /// StartTransaction to take effect.
            /// </summary>
            public override bool CheckFileExists 
            { 
                get
                {
                    lock (_stateLock)
                    {
                        return (m_openFileDialog != null && m_openFileDialog.CheckFileExists);
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_openFileDialog != null)
                            m_openFileDialog.CheckFileExists = value;
                    }
                }
            }
            public override bool CheckPathExists 
            { 
                get
                {
                    lock (_stateLock)
                    {
                        return (m_openFileDialog != null && m_openFileDialog.CheckPathExists);
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_openFileDialog != null)
                            m_openFileDialog.CheckPathExists = value;
                    }
                }
            }
            public override string Filter
            {
                get
                {
                    lock (_stateLock)
                    {
                        return m_openFileDialog == null ? null : m_openFileDialog.Filter;
                    }
                }
                set
                {
                    lock (_stateLock)
                    {
                        if (m_openFileDialog != null)
                            m_openFileDialog.Filter = value;
                    }
                }
            }
            /// <summary>
            /// DataType and DataIndex are stored on the wrapper and outlive each transaction.
            /// </summary>
            public override DataContainerType DataType { get; set; }
            public override int DataIndex { get; set; }

            #region IDisposable Members

            /// <summary>
            /// http://msdn.microsoft.com/en-us/library/fs2xkftw.aspx
            /// </summary>
            /// <param name="disposing"></param>
            protected override void Dispose( bool disposing )
            {
                // Releases any open dialog, only on the explicit Dispose path.
                if( disposing )
                {
                    EndTransaction();
                }
            }

            #endregion
        }

    }
}
