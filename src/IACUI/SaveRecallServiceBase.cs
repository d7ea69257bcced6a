/*
 * Turns the ISaveRecallService entry points into dialog steps and state-manager calls. Each public
 * entry point picks a prefix, folder or filter and calls a protected virtual Show...Dialog step.
 * The base step asks the save or recall presentation for a file name through PickSaveFile or
 * PickOpenFile and, only if one comes back, hands it to a Do... method that calls IStateManager.
 * Register save and recall skip the dialogs and work on the path the state manager gives for a
 * register. Two pieces of state span calls: _forceSaveDialogDisplay, set by the "Save As" entry
 * points, and the _pickOnly/_selectedFileName pair, which turns an import into a plain file pick.
 */
using System;
using System.IO;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Serialize;
using Agilent.SA.Types;

namespace Agilent.SA.IACUI
{
    /// <summary>
    /// Base of the save/recall service: the ISaveRecallService entry points, the file work done
    /// through the host's state manager, and the dialog steps that the derived classes show.
    /// </summary>
    public class SaveRecallServiceBase : ISaveRecallService, IDisposable
    {
        /// <summary>
        /// Read by StateDirectory, which copes with it being null.
        /// </summary>
        protected IApplicationContainer _iac;
        /// <summary>
        /// Every save, recall, export, import and register operation in this class goes through
        /// this state manager.
        /// </summary>
        protected IStateManager _ism;
        protected ISavePresentation _savePresentation;
        protected IRecallPresentation _recallPresentation;
        /// <summary>
        /// Set by the "Save As" entry points so the next save shows its dialog once.
        /// </summary>
        protected bool _forceSaveDialogDisplay;
        private string _selectedFileName;
        /// <summary>
        /// Set while ShowImportDataFromFileDialog(type, filter) runs: the import step only keeps the
        /// file picked.
        /// </summary>
        private bool _pickOnly;

        /// <summary>
        /// Both services are looked up once, here; a service registered after construction is not
        /// seen by this instance.
        /// </summary>
        protected SaveRecallServiceBase(ISavePresentation savePresentation, IRecallPresentation recallPresentation)
        {
            _savePresentation = savePresentation;
            _recallPresentation = recallPresentation;
            _iac = InstrumentServiceProvider.GetService<IApplicationContainer>();
            _ism = InstrumentServiceProvider.GetService<IStateManager>();
        }

        #region ISaveRecallService Members
        /// <summary>
        /// Where ShowSave puts the screen image shown by the save guide.
        /// </summary>
        public string ScreenImageTempFilePath
        {
            // Each call returns the same path in the temp folder.
            get { return Path.Combine(Path.GetTempPath(), "ScreenImage.png"); }
        }

        /// <summary>
        /// The file picked by the last ShowImportDataFromFileDialog(type, filter).
        /// </summary>
        public string GetSelectedFileName
        {
            get { return _selectedFileName; }
        }

        public bool SaveStateToFile(bool state)
        {
            // The flag picks the prefix: true passes "State", false passes "Trace". The auto
            // number is always 0.
            return ShowSaveStateToFileDialog(state, state ? "State" : "Trace", StateDirectory, 0);
        }

        public bool SaveAsStateToFile(bool state)
        {
            _forceSaveDialogDisplay = true;
            return SaveStateToFile(state);
        }

        public bool RecallStateFromFile(bool state)
        {
            // The flag picks the extension that the dialog filters on, and it is passed on to
            // decide whether a state or a trace is recalled.
            string filter = state ? "Mode state (*.state)|*.state|All (*.*)|*.*" : "Mode state (*.trace)|*.trace|All (*.*)|*.*";
            return ShowRecallStateFromFileDialog(StateDirectory, filter, state);
        }

        public bool SaveScreenImageToFile()
        {
            return ShowSaveScreenImageToFileDialog("Screen", StateDirectory, 0);
        }

        /// <summary>
        /// Unlike the other entry points, true means nothing was saved (the screen image menu
        /// then steps back further).
        /// </summary>
        public bool SaveAsScreenImageToFile()
        {
            _forceSaveDialogDisplay = true;
            return !SaveScreenImageToFile();
        }

        public virtual bool ExportDataToFile(DataContainerType dataType, int index)
        {
            // The default name is the container type plus the index, e.g. Trace with index 2 gives
            // "Trace2.csv" in StateDirectory. This base version saves directly, with no dialog.
            string fileName = Path.Combine(StateDirectory, dataType + index.ToString() + ".csv");
            return DoExportDataToFile(ref fileName, dataType, index, false);
        }

        public bool ExportAsDataToFile(DataContainerType dataType, int index)
        {
            _forceSaveDialogDisplay = true;
            return ExportDataToFile(dataType, index);
        }

        public bool ImportDataFromFile(DataContainerType dataType, int index)
        {
            return ShowImportDataFromFileDialog(dataType, index, "All (*.*)|*.*");
        }

        /// <summary>
        /// Only lets the user pick a file; the caller reads it from GetSelectedFileName. It goes
        /// through the import dialog step, as the derived classes show it (their dialog exists only
        /// within that step).
        /// </summary>
        public bool ShowImportDataFromFileDialog(DataContainerType dataType, string filter)
        {
            // Cleared first, so a cancelled pick leaves GetSelectedFileName null rather than the
            // previous pick.
            _selectedFileName = null;
            _pickOnly = true;
            try
            {
                // Index 0 is passed. With _pickOnly set, DoImportDataFromFile stores the name
                // instead of recalling the file.
                return ShowImportDataFromFileDialog(dataType, 0, filter);
            }
            finally
            {
                // Reset in finally so that, even if the dialog throws, later imports recall their
                // files again.
                _pickOnly = false;
            }
        }

        public bool ExportSequenceToFile(bool hasSource, bool hasAnalyzer)
        {
            return ShowExportSequenceToFileDialog(hasSource, hasAnalyzer, "Sequence", StateDirectory, 0);
        }

        public bool ImportSequenceFromFile(bool hasSource, bool hasAnalyzer)
        {
            return ShowImportSequenceFromFileDialog(hasSource, hasAnalyzer, StateDirectory, "Sequence (*.txt)|*.txt|All (*.*)|*.*");
        }

        public bool SaveStateToRegister(int register, string suffix)
        {
            // Register saves show no dialog; the state manager picks the file from the register
            // and suffix.
            return _ism.SaveRegister(register, suffix);
        }

        public bool RecallStateFromRegister(int register, string suffix)
        {
            string fileName = _ism.RegisterPath(register, suffix);
            // A missing register file returns false without calling the state manager. A ".trace"
            // suffix recalls a trace; any other suffix recalls a state.
            return File.Exists(fileName) && DoRecallStateFromFile(fileName, suffix != ".trace");
        }

        /// <summary>
        /// DateTime.MinValue when the register has never been saved.
        /// </summary>
        public DateTime GetRegisterSavedDateTime(int register, string suffix)
        {
            string fileName = _ism.RegisterPath(register, suffix);
            // The file's last write time, in local time.
            return File.Exists(fileName) ? File.GetLastWriteTime(fileName) : DateTime.MinValue;
        }

        /// <summary>
        /// Writes a PNG of the main window. The two flags say whether the saving icon is shown
        /// meanwhile and whether an existing file is kept.
        /// </summary>
        public bool DoSaveScreenImageToFile(ref string fileName, bool showSaving, bool keepExisting)
        {
            IFormsPresentation form = InstrumentServiceProvider.GetService<IContainerForm>() as IFormsPresentation;
            // With no form, or with keepExisting set and the file already present, nothing is
            // written and the call returns false.
            if (form == null || (keepExisting && File.Exists(fileName)))
                return false;
            if (showSaving)
                form.FloppyIconVisible = true;
            // The form reports failure by returning the exception, so null means the image was
            // written.
            Exception ex = form.SaveScreenImage(fileName);
            // Cleared after every attempt, including when showSaving left it off.
            form.FloppyIconVisible = false;
            return ex == null;
        }
        #endregion

        #region Dialog steps (the derived classes show their own dialogs)
        protected virtual bool ShowSaveStateToFileDialog(bool state, string prefix, string directory, int auto_number)
        {
            string fileName;
            // The && short-circuits, so a cancelled dialog saves nothing. The save adds the
            // extension when the name has none and asks for the saving icon.
            return PickSaveFile(out fileName, state ? "Mode state (*.state)|*.state" : "Mode state (*.trace)|*.trace", state ? "state" : "trace", directory)
                && DoSaveStateToFile(ref fileName, state, true, true);
        }

        protected virtual bool ShowSaveScreenImageToFileDialog(string prefix, string directory, int auto_number)
        {
            string fileName;
            // keepExisting is false, so a chosen file that already exists is overwritten.
            return PickSaveFile(out fileName, "Screen Image (*.png)|*.png", "png", directory) && DoSaveScreenImageToFile(ref fileName, true, false);
        }

        protected virtual bool ShowExportSequenceToFileDialog(bool hasSource, bool hasAnalyzer, string prefix, string directory, int auto_number)
        {
            string fileName;
            return PickSaveFile(out fileName, "Sequence (*.txt)|*.txt", "txt", directory) && DoExportSequenceToFile(fileName, hasSource, hasAnalyzer);
        }

        protected virtual bool ShowImportDataFromFileDialog(DataContainerType dataType, int index, string filter)
        {
            string fileName;
            // In pick-only mode, DoImportDataFromFile only records the name and returns true.
            return PickOpenFile(out fileName, filter, StateDirectory) && DoImportDataFromFile(fileName, dataType, index);
        }

        protected virtual bool ShowSaveWaveformSequenceDialog(string prefix, string filename, string directory, int auto_number)
        {
            string fileName;
            if (!PickSaveFile(out fileName, "(*.seq)|*.seq", "seq", directory))
                return false;
            // Waveform sequences go to the internal source control, not the state manager. Once a
            // name is picked, the step returns true.
            InstrumentServiceProvider.GetService<IInternalSourceCtrl>().SaveWfmSequence(fileName);
            return true;
        }

        protected virtual bool ShowImportSequenceFromFileDialog(bool hasSource, bool hasAnalyzer, string initialDirectory, string filter)
        {
            string fileName;
            return PickOpenFile(out fileName, filter, initialDirectory) && DoImportSequenceFromFile(fileName, hasSource, hasAnalyzer);
        }

        protected virtual bool ShowRecallStateFromFileDialog(string initialDirectory, string filter, bool state)
        {
            string fileName;
            return PickOpenFile(out fileName, filter, initialDirectory) && DoRecallStateFromFile(fileName, state);
        }

        protected virtual bool RecallCustomStateFile(string initialDirectory, string filter)
        {
            string fileName;
            return PickOpenFile(out fileName, filter, initialDirectory) && DoRecallCustomStateFile(fileName);
        }

        /// <summary>
        /// Shared by the save steps: it configures the presentation, then yields the chosen name,
        /// or null with false on cancel or an empty name.
        /// </summary>
        private bool PickSaveFile(out string fileName, string filter, string extension, string directory)
        {
            _savePresentation.Filter = filter;
            _savePresentation.DefaultExt = extension;
            _savePresentation.InitialDirectory = directory;
            fileName = _savePresentation.ShowSaveDialog() == SaveRecallDialogResult.OK ? _savePresentation.FileName : null;
            return !string.IsNullOrEmpty(fileName);
        }

        private bool PickOpenFile(out string fileName, string filter, string directory)
        {
            _recallPresentation.Filter = filter;
            // Asks the open dialog to accept only files that exist.
            _recallPresentation.CheckFileExists = true;
            _recallPresentation.InitialDirectory = directory;
            fileName = _recallPresentation.ShowOpenDialog() == SaveRecallDialogResult.OK ? _recallPresentation.FileName : null;
            return !string.IsNullOrEmpty(fileName);
        }
        #endregion

        #region File work through the state manager
        /// <summary>
        /// Adds the extension when asked to and the name has none.
        /// </summary>
        protected bool DoSaveStateToFile(ref string fileName, bool state, bool addExtension, bool showSaving)
        {
            // For example, "scan" with state true becomes "scan.state", while "scan.bak" is left
            // as is because it already has an extension. ref lets the caller see the final name.
            if (addExtension && !Path.HasExtension(fileName))
                fileName += state ? ".state" : ".trace";
            // State and trace saves always use container index 0.
            return _ism.Save(state ? DataContainerType.State : DataContainerType.Trace, fileName, 0);
        }

        protected bool DoExportDataToFile(ref string fileName, DataContainerType dataType, int index, bool addExtension)
        {
            // The name is saved exactly as given, and the index is passed through to select the
            // container.
            return _ism.Save(dataType, fileName, index);
        }

        protected bool DoImportDataFromFile(string fileName, DataContainerType dataType, int index)
        {
            // Pick-only mode, set by ShowImportDataFromFileDialog(type, filter): the name is kept
            // for GetSelectedFileName and nothing is loaded.
            if (_pickOnly)
            {
                _selectedFileName = fileName;
                return true;
            }
            return _ism.Recall(dataType, fileName, index);
        }

        protected bool DoRecallStateFromFile(string fileName, bool state)
        {
            // Same state-or-trace choice as the save, always at index 0.
            return _ism.Recall(state ? DataContainerType.State : DataContainerType.Trace, fileName, 0);
        }

        protected bool DoRecallCustomStateFile(string fileName)
        {
            return _ism.Recall(DataContainerType.State, fileName, 0);
        }

        protected bool DoExportSequenceToFile(string fileName, bool hasSource, bool hasAnalyzer)
        {
            return _ism.ExportSequence(fileName, hasSource, hasAnalyzer);
        }

        protected bool DoImportSequenceFromFile(string fileName, bool hasSource, bool hasAnalyzer)
        {
            return _ism.ImportSequence(fileName, hasSource, hasAnalyzer);
        }
        #endregion

        /// <summary>
        /// A file dialog may change the process's working directory: put back the one saved
        /// before it.
        /// </summary>
        public static void ResetCurrentDirectory(string fileName, string savedDirectory)
        {
            // An empty or no-longer-existing saved folder leaves the current directory unchanged.
            if (!string.IsNullOrEmpty(savedDirectory) && Directory.Exists(savedDirectory))
                Environment.CurrentDirectory = savedDirectory;
        }

        /// <summary>
        /// The folder of the last state file, else the user's documents.
        /// </summary>
        protected string StateDirectory
        {
            get
            {
                // With no container, or a current application that is not an IApplication, the
                // user's documents folder is used.
                IApplication app = _iac == null ? null : _iac.CurrentApplication as IApplication;
                string last = app == null ? null : app.LastStatePath;
                // For example, a last state path of "D:\data\a.state" gives "D:\data".
                return string.IsNullOrEmpty(last) ? Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) : Path.GetDirectoryName(last);
            }
        }

        public void Dispose()
        {
            // Derived classes release their resources by overriding Dispose(bool); the base
            // version does nothing.
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
