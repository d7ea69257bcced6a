/*
 * Maps soft-key presses in the instrument file dialog's main menu to dialog actions. ProcessKeys
 * treats the dialog as an InstrumentFileDialog and, while Ctrl and Shift are both held in
 * keyStates, checks each configured key in a fixed order. The first key found held runs its action
 * only on a fresh press and is then swallowed. The actions are moving focus, creating or opening
 * folders, opening the filter list, or switching to the file name entry or sort menu setups. F2 is
 * always swallowed, and every other key goes to the base setup.
 */
using System;
using System.Runtime.InteropServices;

using Keysight.Ccl.Api.Framework.Base;
using Keysight.Ccl.Data.Generation;
using Keysight.Ccl.Data.User;
using Keysight.SA.Data;
using Keysight.SA.Exceptions;
using Keysight.SA.Instrument.Shared;
using Keysight.SA.Lxi;
using Keysight.SA.Mmd;
using Keysight.SA.Types;
using Keysight.SA.Api;
using Keysight.SA.Application.ResourceCatalog;

using Agilent.MeasuringInstruments;

using Keysight.Data.Module;
using Keysight.Physics.Module;
using Keysight.Core.Module;
using Keysight.DspLocalServices.Module;
using Keysight.PersistObj.Module;

using Keysight.Ccl.Api.UI.Gui.Controls;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
    /// <summary>
    /// Main soft-key menu setup whose configurable key codes are read by ProcessKeys as indexes
    /// into keyStates.
    /// </summary>
    public class FileDialogMainSoftKeyMenuSetup : SoftKeyMenuSetup
    {
        /// <summary>
        /// Windows virtual-key codes, used both as indexes into keyStates and for comparison with
        /// virtualKey.
        /// </summary>
        private abstract class NativeMethodsConstantsVirtualKeys
        {
            // Constant, SHIFT key.
            public const Int32 VK_SHIFT = 16;

            // Constant, CTRL key.
            public const Int32 VK_CONTROL = 17;

            // Constant, F2 key.
            public const Int32 VK_F2 = 113;
        }  // end of NativeMethodsConstantsVirtualKeys

        /// <summary>
        /// Win32 combo box message that, sent with wParam 1, opens the combo's drop-down list.
        /// </summary>
        private abstract class NativeMethodsConstantsWinUser
        {
            // ComboBox constants
            public const Int32 CB_SHOWDROPDOWN = 335;
        }    // end of NativeMethodsConstantsWinUser

        /// <summary>
        /// Win32 user32 imports used to reach the filter combo's window handle and send it a
        /// message.
        /// </summary>
        private abstract class NativeMethods
        {
            [DllImport("User32", EntryPoint = "GetDlgItem")]
            public static extern IntPtr GetDlgItem(IntPtr hDlg, int nIDDlgItem);

            [System.Runtime.InteropServices.DllImport("user32.dll")]
            public static extern IntPtr SendMessage(IntPtr hWnd, Int32 Msg, IntPtr wParam, IntPtr lParam);
        }    // end of NativeMethods

        // Key settings
        private int enterFileNameKey;
        /// <summary>
        /// Each key field holds a virtual-key code that ProcessKeys uses as an index into
        /// keyStates, so it must lie within that array's bounds.
        /// </summary>
        private int enterFileTypeKey;
        private int newFolderKey;
        private int browseFiles;
        private int changeDirectoryKey;
        private int upDirectoryKey;
        private int sortKey;


        // FileDialog Main Softkey setup properties.
        internal int EnterFileNameKeyInternal
        {
            get { return enterFileNameKey; }
            set { enterFileNameKey = value; }
        }

        /// <summary>
        /// Public and internal properties read and write the same backing field, so a value set
        /// through either is what ProcessKeys checks.
        /// </summary>
        public int EnterFileNameKey
        {
            get { return EnterFileNameKeyInternal; }
            set { EnterFileNameKeyInternal = value; }
        }

        internal int EnterFileTypeKeyInternal
        {
            get { return enterFileTypeKey; }
            set { enterFileTypeKey = value; }
        }

        public int EnterFileTypeKey
        {
            get { return EnterFileTypeKeyInternal; }
            set { EnterFileTypeKeyInternal = value; }
        }

        internal int NewFolderKeyInternal
        {
            get { return newFolderKey; }
            set { newFolderKey = value; }
        }

        public int NewFolderKey
        {
            get { return NewFolderKeyInternal; }
            set { NewFolderKeyInternal = value; }
        }

        internal int BrowseFilesInternal
        {
            get { return browseFiles; }
            set { browseFiles = value; }
        }

        public int BrowseFiles
        {
            get { return BrowseFilesInternal; }
            set { BrowseFilesInternal = value; }
        }

        internal int ChangeDirectoryKeyInternal
        {
            get { return changeDirectoryKey; }
            set { changeDirectoryKey = value; }
        }

        public int ChangeDirectoryKey
        {
            get { return ChangeDirectoryKeyInternal; }
            set { ChangeDirectoryKeyInternal = value; }
        }

        internal int UpDirectoryKeyInternal
        {
            get { return upDirectoryKey; }
            set { upDirectoryKey = value; }
        }

        public int UpDirectoryKey
        {
            get { return UpDirectoryKeyInternal; }
            set { UpDirectoryKeyInternal = value; }
        }

        internal int SortKeyInternal
        {
            get
            {
                return sortKey;
            }
            set
            {
                sortKey = value;
            }
        }

        public int SortKey
        {
            get { return SortKeyInternal; }
            set { SortKeyInternal = value; }
        }


        /// <summary>
        /// This method handles key processing for the soft key menu.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="virtualKey"></param>
        /// <param name="keyInfo"></param>
        /// <param name="wasUp"></param>
        /// <param name="nowDown"></param>
        /// <param name="keyStates"></param>
        /// <returns></returns>
        public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
        {
            // The as cast gives null when the current dialog is some other type, and every action
            // below goes through this reference.
            InstrumentFileDialog fileDialog = CurrentDialogInternal as InstrumentFileDialog;

            // Process softkeys.

            if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT])
            {
                // Enter file name.
                if (keyStates[EnterFileNameKeyInternal])
                {
                    // wasUp & nowDown marks a fresh press, so a repeated or released key still
                    // returns DoNotPassOn and never reaches the base setup.
                    if (wasUp & nowDown)
                    {
                        // Traverse to file name control.
                        fileDialog.setFocus(InstrumentFileDialog.InstrumentFileDialogControls.FileName);
                        // Set to filename entry menu setup.
                        CurrentDialogInternal.CurrentSoftKeySetup = fileDialog.FileNameEntryMenuSetup;
                    }
                    // Because each branch returns, only the first held key in this order acts:
                    // with the file name key and the new folder key both held, only the file name
                    // action runs.
                    return DialogProcessorReturn.DoNotPassOn;
                }

                // Current directory selector
                if (keyStates[BrowseFilesInternal])
                {
                    if (wasUp & nowDown)
                    {
                        fileDialog.setFocus(InstrumentFileDialog.InstrumentFileDialogControls.CurrentDirectory);
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }

                // Create new folder
                if (keyStates[NewFolderKeyInternal])
                {
                    if (wasUp & nowDown)
                    {
                        fileDialog.CreateNewFolder();                  
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }

                // Filter (.NET class filter)
                if (keyStates[EnterFileTypeKeyInternal])
                {
                    if (wasUp & nowDown)
                    {
                        fileDialog.setFocus(InstrumentFileDialog.InstrumentFileDialogControls.FilterCombo);
                        // Looks up the filter combo's window by using the enum value as its
                        // control ID, then sends CB_SHOWDROPDOWN with wParam 1 to open the list
                        // after focus has moved there.
                        FileDialogMainSoftKeyMenuSetup.NativeMethods.SendMessage(FileDialogMainSoftKeyMenuSetup.NativeMethods.GetDlgItem(fileDialog.DialogHandle, (int)InstrumentFileDialog.InstrumentFileDialogControls.FilterCombo), NativeMethodsConstantsWinUser.CB_SHOWDROPDOWN, new IntPtr(1), IntPtr.Zero);

                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }

                // Change directory - open selected directory in Current Directory or File list.
                if (keyStates[ChangeDirectoryKeyInternal])
                {

                    if (wasUp & nowDown)
                    {
                        fileDialog.OpenSelectedFolder();
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }

                // Go up a directory
                if (keyStates[upDirectoryKey])
                {
                    if (wasUp & nowDown)
                    {
                        fileDialog.UpDirectory();
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }                

                // Sort file list
                if (keyStates[sortKey])
                {
                    if (wasUp & nowDown)
                    {
                        // Hands later key presses to the sort menu setup, which chooses the sort
                        // order.
                        fileDialog.CurrentSoftKeySetup = fileDialog.FileSortMenuSetup;

                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }

            }

            // F2 is swallowed whatever the modifiers or key direction, so the base setup never
            // sees it.
            if (virtualKey == NativeMethodsConstantsVirtualKeys.VK_F2)
            {
                return DialogProcessorReturn.DoNotPassOn;
            }

                // Every other key, including a Ctrl+Shift combination that matches no configured
                // key, goes to the base setup.
                return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
        }  // end of ProcessKeys


    }
}
