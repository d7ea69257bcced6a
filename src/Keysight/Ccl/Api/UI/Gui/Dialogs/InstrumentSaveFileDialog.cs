using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.ComponentModel.Design.Serialization;
using System.IO;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using Microsoft.Win32;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
    #region SaveFileDialog class
    /// <summary>
    /// The Save As dialog box implements the <see cref='System.Windows.Forms.CommonDialog'/> class and the file name validation functionality of the <see cref='System.Windows.Forms.FileDialog'/> class.
    /// </summary>
    [System.ComponentModel.DesignerCategory("")]
    public sealed partial class InstrumentSaveFileDialog : InstrumentFileDialog
    {
        #region Fields
        /// <summary>
        /// This object is also assigned to mainMenuSetup in the constructor. The hook toggles it
        /// when the selection changes.
        /// </summary>
        private SaveFileDialogMainSoftKeyMenuSetup saveFileDialogMainSoftKeyMenuSetup = new SaveFileDialogMainSoftKeyMenuSetup();
        private YesNoSoftKeyMenuSetup yesNoMenuSetup = new YesNoSoftKeyMenuSetup();

        private bool overwritePrompt = true;

        private AutoFileNameGenerator autoFileNameGenerator = new AutoFileNameGenerator();
        private bool autoFileNameGeneration = true;
        #endregion

        #region Constructor/Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public InstrumentSaveFileDialog()
            : base()
        {
            // The base class shows mainMenuSetup, so it must point at the save menu before any
            // dialog is run.
            mainMenuSetup = saveFileDialogMainSoftKeyMenuSetup;
            // Four digits gives names like FILE_0000.EXT.
            autoFileNameGenerator.NumberDigitLength = 4;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Main menu setup for the save file menu
        /// </summary>
        [Browsable(false)]
        internal SaveFileDialogMainSoftKeyMenuSetup MainMenuSetupInternal
        {
            get { return this.mainMenuSetup as SaveFileDialogMainSoftKeyMenuSetup; }
        }

        /// <summary>
        /// Main menu setup for the save file menu
        /// </summary>
        [Browsable(false)]
        public SaveFileDialogMainSoftKeyMenuSetup MainMenuSetup
        {
            get { return this.MainMenuSetupInternal; }
        }

        /// <summary>
        /// YesNoSoftKeyMenuSetup - internal
        /// </summary>
        [Browsable(false)]
        internal YesNoSoftKeyMenuSetup YesNoMenuSetupInternal
        {
            get { return yesNoMenuSetup; }
        }

        /// <summary>
        /// YesNoSoftKeySetup - This is where the soft key boxes are setup
        /// and it is designed to use the existing soft key setup object.
        /// </summary>
        [Browsable(false)]
        public YesNoSoftKeyMenuSetup YesNoMenuSetup
        {
            get { return this.YesNoMenuSetupInternal; }
        }
        #endregion

        // This is a hook function that is called by the default hook procedure
        // basically it is invoked during the modeless operations of the dialog box
        // The main purpose of the function is to intercept messages before passing
        // to the default hook procedure
        internal override IntPtr DialogHookFunction(IntPtr hdlg, int uiMsg, int wParam, int lParam)
        {
            Message m = new Message();
            m.Msg = uiMsg;
            m.WParam = new IntPtr(wParam);
            m.LParam = new IntPtr(lParam);
            // The base hook runs first and its return value is ignored. What this method returns
            // is decided only below.
            base.DialogHookFunction(hdlg, uiMsg, wParam, lParam);

            // WM_NOTIFY
            // ************
            if (uiMsg == NativeMethodsConstantsWinUser.WM_NOTIFY)
            {
                // This should be OFNOTIFY, but since both 
                // OFNOTIFY and NMHDR share the same starting members, and NMHDR goes first, 
                // we can cast OFNOTIFY to NMHDR safely.
                NativeMethodsDelegatesStructs.NMHDR ofn =
                    (NativeMethodsDelegatesStructs.NMHDR)Marshal.PtrToStructure(new IntPtr(lParam),
                        typeof(NativeMethodsDelegatesStructs.NMHDR));

                // This is the base OFNOTIFY structure
                NativeMethodsDelegatesStructs.OFNOTIFY ofnOtifyStruct = (NativeMethodsDelegatesStructs.OFNOTIFY)Marshal.PtrToStructure(new IntPtr(lParam), typeof(NativeMethodsDelegatesStructs.OFNOTIFY));

                // The OPENFILENAME structure is read through the lpOFN pointer in the
                // notification. It is a copy, so changing it has no effect on the dialog.
                InstrumentCommonDialog.NativeMethods.OpenFileName _myOpenFileStruct = (InstrumentCommonDialog.NativeMethods.OpenFileName)Marshal.PtrToStructure(ofnOtifyStruct.lpOFN, typeof(InstrumentCommonDialog.NativeMethods.OpenFileName));

                if (ofn.code == NativeMethodsConstantsComDlg32.CDN_SELCHANGE)
                {
                    saveFileDialogMainSoftKeyMenuSetup.ToggleMenu();
                }

                //The file type changed (no need to unhook)
                if (ofn.code == NativeMethodsConstantsComDlg32.CDN_TYPECHANGE)
                {
                    string newFileName = CurrentFileName;
                    // NFilterIndex counts from 1, so it is turned into an array index. For
                    // example, filter 2 gives index 1.
                    int newFilterIdx = _myOpenFileStruct.NFilterIndex - 1;
                    // The name is only rewritten when the filter really changed and the index
                    // points inside FilterExtensions.
                    if ((newFilterIdx != FilterIndexInternal - 1) && (newFilterIdx < this.FilterExtensions.Length))
                    {
                        // A filter containing "*.*" has no single extension, so the typed name is
                        // left alone.
                        if (this.FilterExtensions[newFilterIdx].IndexOf("*.*", System.StringComparison.Ordinal) == -1)
                        {
                            // Only the text after the last dot is removed. For example, "A.B.XYZ"
                            // becomes "A.B".
                            if (newFileName.LastIndexOf('.') != -1)
                            {
                                newFileName = newFileName.Substring(0, newFileName.LastIndexOf('.'));
                            }

                            // The leading "*" is dropped, and only the first pattern of a list is
                            // kept. For example, "*.txt;*.csv" becomes ".txt", and
                            // "STATE_0001.XYZ" becomes "STATE_0001.txt".
                            string newExtension = this.FilterExtensions[newFilterIdx].Substring(1);
                            if (newExtension.IndexOf(';') != -1)
                            {
                                newExtension = newExtension.Substring(0, newExtension.IndexOf(';'));
                            }

                            setDialogItemText(0x47c, newFileName + newExtension);
                            // The stored index goes back to counting from 1, so the same filter
                            // does not trigger again.
                            FilterIndexInternal = newFilterIdx + 1;
                        }
                    }
                }

                //The OK button has been activated (no need to unhook)
                if (ofn.code == NativeMethodsConstantsComDlg32.CDN_FILEOK)
                {
                    //See if it is ok to save
                    if (!OkToSaveFile(_myOpenFileStruct.LpstrFile))
                    {
                        // The main menu is put back because OkToSaveFile may have switched to the
                        // yes/no menu.
                        this.CurrentSoftKeySetup = mainMenuSetup;
                        // we add this bit because if we don't set this here we will get
                        // strange things happening to the buttons, so we want to discard
                        // this return value if we can.
                        if (0 == InstrumentCommonDialog.NativeMethods.SetWindowLong(hdlg, NativeMethodsConstantsWinUser.DWL_MSGRESULT, 666))
                        {
                            Win32Exception excp = new Win32Exception();
                            if (excp.NativeErrorCode != 0)
                            {
                                throw excp;
                            }
                        }
                        return new IntPtr(1);
                    }
                    else
                    {
                        if (UseTypedInFilenamePrefixInternal == true)
                        {
                            try
                            {
                                // Only the name is used, not the directory. For example,
                                // "C:\\data\\RUN.TXT" gives "RUN.TXT".
                                string wrappedFileName = System.IO.Path.GetFileName(_myOpenFileStruct.LpstrFile);
                                Regex regexExtension = new Regex(@"\.[A-z0-9_]+\Z");
                                Match extension = regexExtension.Match(wrappedFileName);
                                // The trailing extension is removed. For example, "RUN.TXT" gives
                                // "RUN". With no extension, the whole name is kept as the prefix.
                                string prefix = wrappedFileName.Substring(0, wrappedFileName.Length - extension.Value.Length);

                                // The prefix is only saved when the user changed the proposed
                                // name. The proposal minus "." and the extension, for example
                                // "FILE_0003.EXT" with extension "EXT", gives "FILE_0003".
                                if (FileNameInternal.Length <= this.FileExtensionInternal.Length || prefix != (FileNameInternal.Substring(0, FileNameInternal.Length - this.FileExtensionInternal.Length - 1)))
                                {
                                    RegistryKey basekey = autoFileNameGenerator.PrefixRegistryKey;
                                    basekey.SetValue(autoFileNameGenerator.PrefixRegistryName, prefix);
                                }
                            }
                            catch (System.Security.SecurityException)
                            {
                                // If the registry cannot be written, typed-in prefixes are turned
                                // off for the rest of this dialog's life.
                                UseTypedInFilenamePrefixInternal = false;
                            }
                        }
                    }
                }
            }
            return new IntPtr(0);
        }

        /// <summary>
        /// Used to execute the Save dialog box for an instrument user interface
        /// </summary>
        /// <param name="owner">Handle to window that owns this dialog box</param>
        /// <returns>Dialog Result</returns>
        internal DialogResult ShowDialogInternal(IWin32Window owner)
        {
            // When there is no usable owner, the dialog runs again with the default owner window.
            if ((owner == null) || (owner.Handle == IntPtr.Zero))
            {
                return this.ShowDialogInternal();
            }

            // if we are using the auto generator do the calculation here because we need to send the
            // full path to the auto generator class
            autoFileNameGenerator.Path = this.InitialDirectoryInternal;
            if (autoFileNameGeneration)
            {
                // When auto generation is on, this replaces any FileName the caller set.
                this.FileNameInternal = autoFileNameGenerator.GetUniqueFileName();
            }

            // The preparation fills m_openFileNameStruct, which GetSaveFileName reads below.
            base.CommonFileDialogPrep(owner);

            // set the main menu for the save as dialog
            this.mainMenuSetup = this.MainMenuSetupInternal;

            // initialize the yes/no soft key menu setup
            yesNoMenuSetup.CurrentDialogInternal = this;

            // Zero means the user cancelled or the call failed. Both are reported as Cancel.
            int dialogResult = InstrumentCommonDialog.NativeMethods.GetSaveFileName(ref m_openFileNameStruct);
            if (dialogResult == 0)
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }

            // The chosen full path replaces the generated or preset name.
            this.FileNameInternal = m_openFileNameStruct.LpstrFile;

            return System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Runs a SaveFileDialog with the specified parent window.
        /// </summary>
        /// <param name="owner">Handle to window that owns this dialog box</param>
        /// <returns>Dialog Result</returns>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            return this.ShowDialogInternal(owner);
        }

        /// <summary>
        /// Used to execute the Save dialog box for an instrument user interface
        /// </summary>
        /// <returns>Dialog Result</returns>
        internal DialogResult ShowDialogInternal()
        {
            return this.ShowDialogInternal((IWin32Window)InstrumentCommonDialog.GetDefaultOwnerWindow());
        }

        /// <summary>
        /// Runs a SaveFileDialog (The default main window is used.)
        /// </summary>
        /// <returns>Dialog Result</returns>
        public DialogResult ShowDialog()
        {
            return this.ShowDialogInternal();
        }

        /// <summary>
        /// This function is called before the Save dialog box saves the file
        /// It determines whether the dialog box should show a warning when the
        /// file being saved already exists and whether the dialog box prompts
        /// the user for permission to create a file if the user specifies a
        /// file that does not exist.
        /// </summary>
        /// <param name="filename">file the user chose</param>
        /// <returns>true if the file may be saved</returns>
        internal bool OkToSaveFile(string filename)
        {
            bool ok = true;
            // The checks run in order. When both flags are on, the create check only runs if the
            // overwrite answer allows the save.
            if (OverwritePromptInternal)
            {
                // check to see if the file already exists
                if (File.Exists(filename))
                {
                    // The yes/no soft keys are switched in before the message box appears, so the
                    // panel keys can answer it.
                    CurrentSoftKeySetup = YesNoMenuSetupInternal;

                    DialogResult dr = System.Windows.Forms.MessageBox.Show(
                        filename + " already exists" + Environment.NewLine + "Do you want to replace it?",
                        "Save As",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation);

                    ok = (dr == DialogResult.Yes);
                }
                else
                {
                    // no need to check for overwrite prompt because the file doesn't exist
                    // so set ok to true right away
                    ok = true;
                }
            }

            // This flag is kept in the native option bits, while the overwrite flag is a plain
            // field.
            if (CreatePromptInternal && ok)
            {
                // Check to see if the file doesn't exist
                if (!File.Exists(filename))
                {
                    CurrentSoftKeySetup = YesNoMenuSetupInternal;

                    DialogResult dr = System.Windows.Forms.MessageBox.Show(
                        filename + " does not exist" + Environment.NewLine + "Do you want to create it?",
                        "Save As",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation);

                    ok = (System.Windows.Forms.DialogResult.Yes == dr);
                }
                else
                {
                    // no need to check for create prompt because the file already exists
                    ok = true;
                }
            }

            return ok;
        }

        #region file create and overwrite prompt flags
        /// <summary>
        /// Indicates whether or not the dialog box prompts the user for
        /// permission to create a file if the user specifies a file that does
        /// not exist.
        /// </summary>
        [
            Browsable(true),
            Category("Misc"),
            DefaultValue(false),
            Description("Gets or sets a value indicating whether the dialog box prompts the user for permission to create a file if the user specifies a file that does not exist.")
        ]
        internal bool CreatePromptInternal
        {
            get
            {
                // This is read from the OFN_CREATEPROMPT bit of the dialog options.
                return GetOption(NativeMethodsConstantsComDlg32.OFN_CREATEPROMPT);
            }
            set
            {
                SetOption(NativeMethodsConstantsComDlg32.OFN_CREATEPROMPT, value);
            }
        }

        /// <summary>
        /// Indicates whether or not the dialog box prompts the user for
        /// permission to create a file if the user specifies a file that does
        /// not exist.
        /// </summary>
        [
            Browsable(true),
            Category("Misc"),
            DefaultValue(false),
            Description("Gets or sets a value indicating whether the dialog box prompts the user for permission to create a file if the user specifies a file that does not exist.")
        ]
        public bool CreatePrompt
        {
            get { return CreatePromptInternal; }
            set { CreatePromptInternal = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Save As dialog box
        /// displays a warning if the user specifies a file name that already
        /// exists. A value of true indicates that the dialog box will display
        /// the warning. The default value for this property is true.
        /// </summary>
        [
            Browsable(true),
            Category("Misc"),
            DefaultValue(true),
            Description("Gets or sets a value indicating whether the Save As dialog box displays a warning if the user specifies a file name that already exists.")
        ]
        internal bool OverwritePromptInternal
        {
            get
            {
                return this.overwritePrompt;
            }
            set
            {
                this.overwritePrompt = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Save As dialog box
        /// displays a warning if the user specifies a file name that already
        /// exists. A value of true indicates that the dialog box will display
        /// the warning. The default value for this property is true.
        /// </summary>
        [
            Browsable(true),
            Category("Misc"),
            DefaultValue(true),
            Description("Gets or sets a value indicating whether the Save As dialog box displays a warning if the user specifies a file name that already exists.")
        ]
        public bool OverwritePrompt
        {
            get { return OverwritePromptInternal; }
            set { OverwritePromptInternal = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue(true),
            Description("Determines whether to use the auto filename generation algorithm or the FileName property to fill the dialog's file name edit box")
        ]
        internal bool UseAutoFileNameGenerationInternal
        {
            get { return autoFileNameGeneration; }
            set { autoFileNameGeneration = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue(true),
            Description("Determines whether to use the auto filename generation algorithm or the FileName property to fill the dialog's file name edit box")
        ]
        public bool UseAutoFileNameGeneration
        {
            get { return UseAutoFileNameGenerationInternal; }
            set { UseAutoFileNameGenerationInternal = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue(""),
            Description("This is the auto filename generation prefix, e.g. State")
        ]
        internal string FileNamePrefixInternal
        {
            get { return autoFileNameGenerator.Prefix; }
            set { autoFileNameGenerator.Prefix = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue(""),
            Description("This is the auto filename generation prefix, e.g. State")
        ]
        public string FileNamePrefix
        {
            get { return FileNamePrefixInternal; }
            set { FileNamePrefixInternal = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue(false),
            Description("Determines whether to use a filename end user typed in to the dialog as auto filename generation prefix")
        ]
        internal bool UseTypedInFilenamePrefixInternal
        {
            get { return autoFileNameGenerator.UseTypedInFilenamePrefix; }
            set { autoFileNameGenerator.UseTypedInFilenamePrefix = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue(false),
            Description("Determines whether to use a filename end user typed in to the dialog as auto filename generation prefix")
        ]
        public bool UseTypedInFilenamePrefix
        {
            get { return UseTypedInFilenamePrefixInternal; }
            set { UseTypedInFilenamePrefixInternal = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue(""),
            Description("This is the auto filename generation file extension, e.g. State")
        ]
        internal string FileExtensionInternal
        {
            get { return autoFileNameGenerator.Extension; }
            set { autoFileNameGenerator.Extension = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue(""),
            Description("This is the auto filename generation file extension, e.g. State")
        ]
        public string FileExtension
        {
            get { return FileExtensionInternal; }
            set { FileExtensionInternal = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue("4"),
            Description("This specifies the number of digits used by the auto filename generation algorithm")
        ]
        internal int AutoFileNameNumberDigitsInternal
        {
            get { return autoFileNameGenerator.NumberDigitLength; }
            set { autoFileNameGenerator.NumberDigitLength = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue("4"),
            Description("This specifies the number of digits used by the auto filename generation algorithm")
        ]
        public int AutoFileNameNumberDigits
        {
            get { return AutoFileNameNumberDigitsInternal; }
            set { AutoFileNameNumberDigitsInternal = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue("0"),
            Description("This specifies the starting number used by the auto filename generation algorithm")
        ]
        internal int AutoFileNameStartNumberInternal
        {
            get { return autoFileNameGenerator.StartNumber; }
            set { autoFileNameGenerator.StartNumber = value; }
        }

        [
            Browsable(true),
            Category("AutoFileName Generation"),
            DefaultValue("0"),
            Description("This specifies the starting number used by the auto filename generation algorithm")
        ]
        public int AutoFileNameStartNumber
        {
            get { return AutoFileNameStartNumberInternal; }
            set { AutoFileNameStartNumberInternal = value; }
        }
        #endregion

        internal bool DialogCanSave()
        {
            bool save = false;
            try
            {
                // The button caption includes the mnemonic ampersand, so it must match "&Save"
                // exactly. If the item cannot be read, the result is false.
                save = getDialogItemText(1) == "&Save";
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return false;
            }
            return save;
        }
    }
    #endregion
}
