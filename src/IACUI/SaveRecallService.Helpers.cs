using System;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

using Xsa.Presentation;
using Agilent.SA.Data;
using Agilent.SA.Serialize;
using Keysight.Ccl.Api.UI.Gui.Dialogs;

namespace Agilent.SA.IACUI
{
    public partial class SaveRecallService
    {
        /// <summary>
        /// Generic class for presentation wrappers
        /// </summary>
        protected abstract class UiBase
        {
            protected SaveRecallUtilities Utils { get; set; }

            public UiBase()
            {
            }

            #region IPriorUiActionsComplete Members

            /// <summary>
            /// Returns true once every UI-thread message queued before this call has run, or false
            /// if the wait timed out or posting failed. The timeout is in milliseconds and is
            /// passed to WaitOne, so -1 waits forever.
            /// </summary>
            public bool WaitForPriorUiActions(int timeout)
            {
                // First check to see if it's a valid call - is there a UI to wait for?
                if (this.Utils.ParentControl == null)
                {
                    // No control, so no UI postings, so just let the response through
                    Thread.Sleep(0);
                    // The Sleep(0) only yields the rest of the time slice before returning.
                    return true;
                }

                // Don't try this if we are already attached to the main UI thread
                if (!this.Utils.ParentControl.InvokeRequired)
                {
                    // On the UI thread itself, waiting on a posted delegate would deadlock,
                    // because that delegate could not run until this method returned.
                    return true;
                }

                // Start of a possible UI sequence - may not matter if we return early from the following Try/Catch block
                try
                {
                    // Do a BeginInvoke on the main UI thread, with a dummy delegate to stuff the action
                    // onto the main thread queue, and wait for it to run.  By returning and continuing,
                    // we know all previous actions have been completed - in fact, this action is just
                    // a delegate, so shouldn't do anything to the UI at all.

                    // Note that we can't do an Invoke, because you run into reentrant problems.  If you
                    // did an Invoke with a result, then the other previous actions could proceed out of order,
                    // so you really need to do a BeginInvoke and wait for the delegate to execute (ie., the
                    // asynchronous WaitHandle will tell you when it's run).
                    IAsyncResult asyncResult = this.Utils.ParentControl.BeginInvoke(new Action<DateTime>(DummyAction), new object[] { DateTime.Now });

                    // The GUI thread is not checking a queue in the event handler that should have been posted earlier,
                    // for a "Paint" event for example.  Wait here until past that event is handled.  As the code exits
                    // the GUI thread will do a Paint because of changes in the GUI. Wait until the "dummy action" is done.
                    bool bOk = asyncResult.AsyncWaitHandle.WaitOne(timeout);
            
                    // A false result here means the timeout elapsed before the dummy delegate ran;
                    // earlier queued work may still be pending.
                    return (bOk);
                }
                catch (Exception ex)
                {
                    IDiagRuntimeData diag = InstrumentServiceProvider.GetService<IDiagRuntimeData>();
                    if (diag != null && diag.DebugSwitch.TraceWarning)
                    {
                        diag.AddCodeMarker(DiagRuntimeCategory.LocalPerf, GetType().Name + "WaitForPriorUiActions()", $"{ex.GetType().Name}: {ex.Message}");
                    }
                    // Usually there is a connection problem - maybe the UI restarted on us.  Return
                    // false to indicate that the delegate may not have executed.
                    return (false);
                }
            }

            /// <summary>
            /// Runs on the UI thread. It records how long the posted delegate waited in the queue,
            /// measured from the time passed at BeginInvoke.
            /// </summary>
            private void DummyAction(DateTime startTime)
            {
                TimeSpan elapsed = DateTime.Now - startTime;
                IDiagRuntimeData diag = InstrumentServiceProvider.GetService<IDiagRuntimeData>();
                if (diag != null && diag.DebugSwitch.TraceVerbose)
                {
                    diag.AddElapsedMs(DiagRuntimeCategory.LocalPerf, "WaitForPriorUiActions()", elapsed.TotalMilliseconds);
                }
            }

            #endregion
        }

        /// <summary>
        /// Wraps one of the presentation classes for a Save UI
        /// </summary>
        protected abstract class SaveUI : UiBase, ISavePresentation, IPriorUiActionsComplete, IDisposable
        {
            #region Constructor
            public SaveUI()
            {
            }
            #endregion

            #region Abstract Methods
            /// <summary>
            /// Show its own dialog
            /// </summary>
            /// <returns></returns>
            protected abstract DialogResult ShowTheDialog();
            #endregion

            #region Abstract Properties
            /// <summary>
            /// Property has two meanings.  Recall UI gets this property for whether or not
            /// to display the saveable non-current state items.  Save UI gets this property
            /// to see if the UI is cancelled.
            /// </summary>
            public abstract bool State { get; set; }

            public abstract string Prefix { get; set; }

            public abstract string Dir { get; set; }

            public abstract int AutoFilenameStartNumber { get; set; }

            public abstract string FileName { get; set; }

            public abstract int FilterIndex { get; set; }

            public abstract string Filter { get; set; }

            public abstract string DefaultExt { get; set; }

            public abstract string FileExtension { get; set; }

            public abstract string InitialDirectory { get; set; }

            public abstract bool RestoreDirectory { get; set; }

            public abstract DataContainerType DataTye { get; set; }

            public abstract int DataIndex { get; set; }

            public abstract bool GenerateAutoFileName { get; set; }
            #endregion

            #region ISavePresentationLM Members

            /// <summary>
            /// Shows the dialog and gets the dialog result.
            /// </summary>
            /// <returns></returns>
            public virtual SaveRecallDialogResult ShowSaveDialog()
            {
                // With no parent control there is nowhere to show the dialog, so the call is
                // reported as a cancel without any UI.
                if (this.Utils.ParentControl == null)
                {
                    return SaveRecallDialogResult.Cancel;
                }

                DialogResult result = ShowTheDialog();
                // Restores the active function parameter that the save-as and open menus hide, and
                // does so on both OK and Cancel.
                this.Utils.EnableActiveFunctionParameterVisible();

                // Any result other than Cancel, such as Yes or Abort, is mapped to OK.
                if (result != DialogResult.Cancel)
                {
                    return SaveRecallDialogResult.OK;
                }
                return SaveRecallDialogResult.Cancel;
            }

            /// <summary>
            /// Puts an icon on the UI on the primary screen to show that file
            /// operation is in progress
            /// </summary>
            public virtual void ShowSavingState()
            {
                this.Utils.SetFloppyIcon();
            }

            /// <summary>
            /// Removes the 'saving' icon from the UI
            /// </summary>
            public virtual void ClearSavingState()
            {
                this.Utils.ClearFloppyIcon();
            }
            #endregion

            #region IDisposable Members
            public void Dispose()
            {
                Dispose(true);
            }

            /// <summary>
            /// The base class holds nothing to release; subclasses override this to dispose their
            /// dialog.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
            }
            #endregion

            internal virtual void PrepareDialog(SaveRecallUtilities utils)
            {
                this.Utils = utils;
            }

        }

        /// <summary>
        /// The actual CDF presentation object.
        /// </summary>
        protected class SaveCdfUI : SaveUI
        {
            #region Constructor
            public SaveCdfUI()
            {
            }
           
            #endregion

            #region Abstract Overrides
            public override bool State { get; set; }

            public override string Prefix
            {
                get { return _saveFileDialog.FileNamePrefix; }
                set { _saveFileDialog.FileNamePrefix = value; }
            }

            public override string Dir { get; set; }


            public override int AutoFilenameStartNumber
            {
                get { return _saveFileDialog.AutoFileNameStartNumber; }
                set { _saveFileDialog.AutoFileNameStartNumber = value; }
            }

            public override string FileName
            {
                get { return _saveFileDialog.FileName; }
                set { _saveFileDialog.FileName = value; }
            }

            public override int FilterIndex
            {
                get { return _saveFileDialog.FilterIndex; }
                set { _saveFileDialog.FilterIndex = value; }
            }

            public override string Filter
            {
                get { return _saveFileDialog.Filter; }
                set { _saveFileDialog.Filter = value; }
            }

            public override string DefaultExt
            {
                get { return _saveFileDialog.DefaultExt; }
                set { _saveFileDialog.DefaultExt = value; }
            }

            public override string FileExtension
            {
                get { return _saveFileDialog.FileExtension; }
                set { _saveFileDialog.FileExtension = value; }
            }

            public override string InitialDirectory
            {
                get { return _saveFileDialog.InitialDirectory; }
                set { _saveFileDialog.InitialDirectory = value; }
            }

            public override bool RestoreDirectory
            {
                get { return _saveFileDialog.RestoreDirectory; }
                set { _saveFileDialog.RestoreDirectory = value; }
            }

            public override DataContainerType DataTye { get; set; }

            public override int DataIndex { get; set; }

            public override bool GenerateAutoFileName
            {
                get { return _saveFileDialog.UseAutoFileNameGeneration; }
                set { _saveFileDialog.UseAutoFileNameGeneration = value; }
            }

            /// <summary>
            /// Concrete method to show the dialog in the proper way.
            /// </summary>
            /// <returns></returns>
            protected override DialogResult ShowTheDialog()
            {
                // Position the save dialog over the instrument control
                _saveFileDialog.LeftPad = 168;
                // These pads are the same as those in the open dialog, so the save and open
                // dialogs appear over the same region of the display.
                _saveFileDialog.RightPad = 298;
                _saveFileDialog.TopPad = 192;
                _saveFileDialog.BottomPad = 192;

                // Must be called after PrepareDialog; before that, _saveFileDialog is null.
                DialogResult result = _saveFileDialog.ShowDialog(this.Utils.ParentControl);
                return result;
            }
            #endregion

            #region IDisposable Members
            protected override void Dispose(bool disposing)
            {
                // Note that UI tracks IDisposable to release services, so make sure it 
                // has the update code.
                if (disposing)
                {
                    if (_saveFileDialog != null)
                    {
                        _saveFileDialog.Dispose();
                    }
                }
            }
            #endregion

            /// <summary>
            /// The base call must come first, because the code below reads this.Utils for the alpha
            /// editor and the menu callbacks.
            /// </summary>
            internal override void PrepareDialog(SaveRecallUtilities utils)
            {
                base.PrepareDialog(utils);
                _saveFileDialog = new InstrumentSaveFileDialog();
                _saveFileDialog.AddExtension = true;

                //Assign the first layer soft key numbers
                _saveFileDialog.MainMenuSetup.SaveNowKey = 112;
                // Keys 112 to 118 are the soft key numbers. Cancel, and Done on the entry layers,
                // share 118, and Space and New Folder share 117, so each layer reuses the same
                // physical keys.
                _saveFileDialog.MainMenuSetup.BrowseFiles = 113;
                _saveFileDialog.MainMenuSetup.EnterFileNameKey = 114;
                _saveFileDialog.MainMenuSetup.EnterFileTypeKey = 115;
                _saveFileDialog.MainMenuSetup.UpDirectoryKey = 116;
                _saveFileDialog.MainMenuSetup.NewFolderKey = 117;
                _saveFileDialog.MainMenuSetup.CancelKey = 118;

                //Assign the soft key numbers for the FileNameEntry layer
                _saveFileDialog.FileNameEntryMenuSetup.DoneKey = 118;
                _saveFileDialog.FileNameEntryMenuSetup.SpaceKey = 117;
                // The file name layer and the folder name layer share one alpha editor, which
                // belongs to the single shared name entry panel.
                _saveFileDialog.FileNameEntryMenuSetup.AlphaEditor = this.Utils.FileDirectoryNameEntryPanel.AlphaEditor;

                // Assign the soft key numbers for the create new folder layer
                _saveFileDialog.FolderNameEntryMenuSetup.DoneKey = 118;
                _saveFileDialog.FolderNameEntryMenuSetup.SpaceKey = 117;
                _saveFileDialog.FolderNameEntryMenuSetup.AlphaEditor = this.Utils.FileDirectoryNameEntryPanel.AlphaEditor;

                // Override standard file name editor and standard save soft menu with our own.
                _saveFileDialog.FileNameEntryMenuSetup.ShowSoftKeyMenu = new ShowMenuCallback(Utils.ShowFileNameEntryMenu);
                _saveFileDialog.FolderNameEntryMenuSetup.ShowSoftKeyMenu = new ShowMenuCallback(Utils.ShowFileNameEntryMenu);
                // Each callback returns false when the current application has no soft panel
                // container, which leaves the choice of menu to the dialog.
                _saveFileDialog.MainMenuSetup.ShowSoftKeyMenu = new ShowMenuCallback(Utils.ShowSaveAsMenu);
            }

            #region Fields
            /// <summary>
            /// This is the presentation window for the file save dialog.  Ie. 
            /// the window your application calls to pops up the file save dialog. 
            /// </summary>
            InstrumentSaveFileDialog _saveFileDialog;            
            #endregion

        }

        protected abstract class RecallUI : UiBase, IRecallPresentation, IPriorUiActionsComplete, IDisposable
        {
            #region Constructor
            public RecallUI()
            {
            }
            #endregion

            #region Abstract Methods
            protected abstract DialogResult ShowTheDialog();
            #endregion

            #region Abstract Properties
            public abstract string FileName { set; get; }

            public abstract int FilterIndex { set; get; }

            public abstract string InitialDirectory { get; set; }

            public abstract bool CheckFileExists { get; set; }

            public abstract bool CheckPathExists { get; set; }

            public abstract string Filter { get; set; }

            public abstract DataContainerType DataType { get; set; }

            public abstract int DataIndex { get; set; }
            #endregion

            #region IRecallPresentationLM Members

            /// <summary>
            /// Shows the dialog and gets the dialog result.
            /// </summary>
            /// <returns></returns>
            public virtual SaveRecallDialogResult ShowOpenDialog()
            {
            
                if (this.Utils.ParentControl == null)
                {
                    return SaveRecallDialogResult.Cancel;
                }

                // Show the open dialog and handle the result.
                DialogResult result = ShowTheDialog();
                this.Utils.EnableActiveFunctionParameterVisible();

                if (result != DialogResult.Cancel)
                {
                    return SaveRecallDialogResult.OK;
                }
                return SaveRecallDialogResult.Cancel;
            }
            #endregion

            #region IDisposable Members
            public void Dispose()
            {
                Dispose(true);
            }

            protected virtual void Dispose(bool disposing)
            {
            }
            #endregion

            internal virtual void PrepareDialog(SaveRecallUtilities utils)
            {
                this.Utils = utils;
            }
        }

        /// <summary>
        /// The actual CDF presentation object.
        /// </summary>
        protected class RecallCdfUI : RecallUI
        {
            #region Constructor
            public RecallCdfUI()
            {
            }
            #endregion

            #region Abstract Overrides

            /// <summary>
            /// Concrete method to show the dialog in the proper way.
            /// </summary>
            /// <returns></returns>
            protected override DialogResult ShowTheDialog()
            {
                // Position the open dialog over the instrument control
                _openFileDialog.LeftPad = 168;
                _openFileDialog.RightPad = 298;
                _openFileDialog.TopPad = 192;
                _openFileDialog.BottomPad = 192;

                // Must be called after PrepareDialog; before that, _openFileDialog is null.
                DialogResult result = _openFileDialog.ShowDialog(this.Utils.ParentControl);
                return result;
            }

            /// <summary>
            /// This property sets/gets the selected file name.
            /// </summary>
            public override string FileName
            {
                get
                {
                    return _openFileDialog.FileName;
                }

                set
                {
                    _openFileDialog.FileName = value;
                }
            }

            /// <summary>
            /// The file filter type index.
            /// </summary>
            public override int FilterIndex
            {
                get { return _openFileDialog.FilterIndex; }
                set { _openFileDialog.FilterIndex = value; }
            }

            public override string InitialDirectory
            {
                get { return _openFileDialog.InitialDirectory; }

                set { _openFileDialog.InitialDirectory = value; }
            }

            /// <summary>
            /// This passes on the property to the CCL control.
            /// </summary>
            public override bool CheckFileExists
            {
                get
                {
                    return _openFileDialog.CheckFileExists;
                }

                set
                {
                    _openFileDialog.CheckFileExists = value;
                }
            }

            /// <summary>
            /// This passes on the property to the CCL control.
            /// </summary>
            public override bool CheckPathExists
            {
                get
                {
                    return _openFileDialog.CheckPathExists;
                }

                set
                {
                    _openFileDialog.CheckPathExists = value;
                }
            }

            /// <summary>
            /// This should be set by the calling code.
            /// </summary>
            public override string Filter
            {
                get
                {
                    return _openFileDialog.Filter;
                }

                set
                {
                    _openFileDialog.Filter = value;
                }
            }

            /// <summary>
            /// This should be set by the calling code.  Call after the
            /// described data is recalled and should describe the file recalled.
            /// </summary>
            public override DataContainerType DataType { get; set; }

            /// <summary>
            /// This should be set by the calling code.  The new index of
            /// data just recalled with a state operation
            /// </summary>
            public override int DataIndex { get; set; }

            #endregion

            #region IDisposable Members
            protected override void Dispose(bool disposing)
            {
                // Note that UI tracks IDisposable to release services, so make sure it 
                // has the update code.
                if (disposing)
                {
                    if (_openFileDialog != null)
                    {
                        _openFileDialog.Dispose();
                    }
                }
            }

            #endregion

            /// <summary>
            /// The base call must come first, because Utils is read below.
            /// </summary>
            internal override void PrepareDialog(SaveRecallUtilities utils)
            {
                base.PrepareDialog(utils);
                _openFileDialog = new InstrumentOpenFileDialog();

                 // Assign the first layer soft key numbers
                _openFileDialog.MainMenuSetup.OpenNowKey = 112;
                _openFileDialog.MainMenuSetup.BrowseFiles = 113;
                _openFileDialog.MainMenuSetup.EnterFileTypeKey = 115;
                _openFileDialog.MainMenuSetup.UpDirectoryKey = 116;
                _openFileDialog.MainMenuSetup.CancelKey = 118;
                // In the open dialog, Sort takes key 114, which the save dialog uses for Enter
                // File Name. The open dialog has no file name entry layer.
                _openFileDialog.MainMenuSetup.SortKey = 114;

                // Assign the Soft key numbers for the sort by layer.
                _openFileDialog.FileSortMenuSetup.DateKey = 113;
                // The sort layer reuses keys 113 to 116 for Date, Name, Type and Size.
                _openFileDialog.FileSortMenuSetup.NameKey = 114;
                _openFileDialog.FileSortMenuSetup.TypeKey = 115;
                _openFileDialog.FileSortMenuSetup.SizeKey = 116;

                // Assign the soft key numbers for the create new folder layer
                _openFileDialog.FolderNameEntryMenuSetup.DoneKey = 118;
                _openFileDialog.FolderNameEntryMenuSetup.SpaceKey = 117;
                _openFileDialog.FolderNameEntryMenuSetup.AlphaEditor = this.Utils.FileDirectoryNameEntryPanel.AlphaEditor;

                // Override standard file name editor and standard open soft menu with our own.
                _openFileDialog.FolderNameEntryMenuSetup.ShowSoftKeyMenu = new ShowMenuCallback(Utils.ShowFileNameEntryMenu);
                _openFileDialog.MainMenuSetup.ShowSoftKeyMenu = new ShowMenuCallback(Utils.ShowFileOpenMenu);
                _openFileDialog.FileSortMenuSetup.ShowSoftKeyMenu = new ShowMenuCallback(Utils.ShowFileSortMenu);
            }

            #region Fields
            /// <summary>
            /// This is the presentation window for the file open dialog.  Ie. 
            /// the window your application calls to pops up the file open dialog. 
            /// </summary>
            InstrumentOpenFileDialog _openFileDialog;         
            #endregion
        }

        protected class SaveRecallUtilities : IDisposable
        {

            #region Properties

            public IApplicationContainer IAC { get; private set; }

            public FileDirectoryNameEntryPanel FileDirectoryNameEntryPanel { get; private set; }

            public Hashtable SoftPanelContainers { get; private set; }

            public Control ParentControl { get; set; }

            #endregion

            public SaveRecallUtilities(IApplicationContainer iac)
            {
                this.IAC = iac;

                this.FileDirectoryNameEntryPanel = new FileDirectoryNameEntryPanel();

                this.SoftPanelContainers = new Hashtable();
            }

            /// <summary>
            /// Shows a WinForms file dialog over ParentControl. On Windows it is comdlg32's, whose
            /// own loop the main window's message filter never sees; where it is a form in the
            /// program's loop (Mono), the filter is taken out while it is open, as the preferences
            /// dialog does, so the dialog gets its keys.
            /// </summary>
            public DialogResult ShowFileDialog(CommonDialog dialog)
            {
                IMessageFilter filter = ParentControl as IMessageFilter;
                try
                {
                    if (filter != null)
                        System.Windows.Forms.Application.RemoveMessageFilter(filter);
                    return dialog.ShowDialog(ParentControl);
                }
                finally
                {
                    if (filter != null)
                        System.Windows.Forms.Application.AddMessageFilter(filter);
                }
            }

            public bool ShowFileNameEntryMenu()
            {
                // Every menu helper below assumes there is a current application; a null
                // CurrentApplicationInfo throws here.
                string currentModeName = this.IAC.CurrentApplicationInfo.Name;
                if (SoftPanelContainers[currentModeName] != null)
                {
                    // A non-null entry that is not a SoftPanelContainer makes the cast return
                    // null, and the next line would then throw.
                    SoftPanelContainer softPanelContainer = SoftPanelContainers[currentModeName] as SoftPanelContainer;
                    softPanelContainer.SetContext(FileDirectoryNameEntryPanel);

                    return true;
                }
                else
                {
                    return false;
                }
            }

            public bool ShowSaveAsMenu()
            {
                string currentModeName = this.IAC.CurrentApplicationInfo.Name;
                if (SoftPanelContainers[currentModeName] != null)
                {
                    SoftPanelContainer softPanelContainer = SoftPanelContainers[currentModeName] as SoftPanelContainer;
                    softPanelContainer.ActiveFunction.ParameterVisible = false;

                    // Coming back from the name entry layer pops one level instead of pushing a
                    // new save-as context. A save-as panel that is already showing is left as it
                    // is.
                    if (softPanelContainer.CurrentContext is FileDirectoryNameEntryPanel)
                    {
                        softPanelContainer.Previous();
                    }
                    else if (!(softPanelContainer.CurrentContext is SaveAsPanel))
                    {
                        softPanelContainer.SetContext(typeof(SaveAsPanel)); 
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            public bool ShowFileOpenMenu()
            {
                string currentModeName = this.IAC.CurrentApplicationInfo.Name;
                if (SoftPanelContainers[currentModeName] != null)
                {
                    SoftPanelContainer softPanelContainer = SoftPanelContainers[currentModeName] as SoftPanelContainer;

                    // Turn off the active function parameters.
                    softPanelContainer.ActiveFunction.ParameterVisible = false;

                    // Stay in this menu only if we are coming from the Sort By menu or
                    // the FileNameEntry layer.  Either a previous from FileOpen or SetContext() to FileOpen.
                    bool bShowingMenu = softPanelContainer.CurrentContextInfo is FileSortPanelInfo;
                    // Pop the sort layer first, so that the check below sees what lies under it.
                    if (bShowingMenu)
                    {
                        softPanelContainer.Previous();
                    }

                    // Now, set the menu to the File Open layer
                    bShowingMenu = softPanelContainer.CurrentContextInfo is FileOpenPanelInfo;
                    if (bShowingMenu)
                    {
                        return true;
                    }
                    else
                    {
                        // Push the file open layer only when it is not already current, so that
                        // repeated calls do not stack duplicate contexts.
                        softPanelContainer.SetContext(new SoftPanelActivationInfo(typeof(FileOpenPanelInfo)));
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }

            public bool ShowFileSortMenu()
            {
                string currentModeName = this.IAC.CurrentApplicationInfo.Name;
                if (SoftPanelContainers[currentModeName] != null)
                {
                    SoftPanelContainer softPanelContainer = SoftPanelContainers[currentModeName] as SoftPanelContainer;

                    // Stay in this menu, SetContext to FileSortPanel.  Could be a previous from FileOpen, but
                    // it's this straightforward.
                    softPanelContainer.SetContext(new SoftPanelActivationInfo(typeof(FileSortPanelInfo)));
                    return true;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// sets an icon in the upper right corner of the instrument display to indicate that a file
            /// is being saved or loaded
            /// </summary>
            public void SetFloppyIcon()
            {
                // The icon is shown only when the parent control implements IFormsPresentation;
                // otherwise this method and ClearFloppyIcon do nothing.
                IFormsPresentation formMainPresPtr = this.ParentControl as IFormsPresentation;
                if (formMainPresPtr != null)
                {
                    formMainPresPtr.FloppyIconVisible = true;
                }
            }

            /// <summary>
            /// clears the icon in the upper right corner of the instrument display that indicates that a file
            /// is being saved or loaded
            /// </summary>
            public void ClearFloppyIcon()
            {
                IFormsPresentation formMainPresPtr = this.ParentControl as IFormsPresentation;
                if (formMainPresPtr != null)
                {
                    formMainPresPtr.FloppyIconVisible = false;
                }
            }


            /// <summary>
            /// Used to make the currently selected function's ParameterVisible property true.
            /// </summary>
            public void EnableActiveFunctionParameterVisible()
            {
                // Throws if there is no current application, so the dialog show methods that call
                // this after closing depend on one being set.
                string currentModeName = this.IAC.CurrentApplicationInfo.Name;
                if (SoftPanelContainers[currentModeName] != null)
                {
                    SoftPanelContainer softPanelContainer = SoftPanelContainers[currentModeName] as SoftPanelContainer;
                    softPanelContainer.ActiveFunction.ParameterVisible = true;
                }
            }

            #region IDisposable Members

            public void Dispose()
            {
                if (this.FileDirectoryNameEntryPanel != null)
                {
                    this.FileDirectoryNameEntryPanel.Dispose();
                }
                if (this.SoftPanelContainers != null)
                {
                    // Containers are only removed from the table, not disposed; their owners
                    // remain responsible for disposing them.
                    this.SoftPanelContainers.Clear();
                }
            }

            #endregion

        }
    }
}
