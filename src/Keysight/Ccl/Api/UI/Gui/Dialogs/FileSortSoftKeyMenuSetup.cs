/*
 * Handles keys while the file dialog's sort menu is active. With Ctrl and Shift held, a fresh
 * press of the date, name, type or size key sorts the file list that way and switches the dialog
 * back to its main menu setup. Escape returns to the main menu without sorting. Every key, matched
 * or not, is swallowed, so nothing reaches the base setup from this menu.
 */
using System;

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
    /// Sort menu setup whose four key codes are set through its properties before key processing
    /// starts.
    /// </summary>
    public class FileSortSoftKeyMenuSetup : SoftKeyMenuSetup
    {
        private abstract class NativeMethodsConstantsVirtualKeys
        {
            // Constant, Virtual key SHIFT.
            public const Int32 VK_SHIFT = 16;

            // Constant, Virtual key CTRL
            public const Int32 VK_CONTROL = 17;

            // Constant, ESCAPE
            public const Int32 VK_ESCAPE = 27;
        }  // end of NativeMethodsConstantsVirtualKeys

        /// <summary>
        /// Virtual-key codes used as indexes into keyStates, so each must lie within that array's
        /// bounds.
        /// </summary>
        private int nameKey;
        private int sizeKey;
        private int typeKey;
        private int dateKey;

        #region properties

        public int NameKey
        {
            get
            {
                return nameKey;
            }
            set
            {
                nameKey = value;
            }
        }

        public int SizeKey
        {
            get
            {
                return sizeKey;
            }
            set
            {
                sizeKey = value;
            }
        }

        public int TypeKey
        {
            get
            {
                return typeKey;
            }
            set
            {
                typeKey = value;
            }
        }

        public int DateKey
        {
            get
            {
                return dateKey;
            }
            set
            {
                dateKey = value;
            }
        }

        #endregion

        
        /// <summary>
        /// Key processing method for file sort soft key.
        /// <param name="code"></param>
        /// <param name="virtualKey"></param>
        /// <param name="keyInfo"></param>
        /// <param name="wasUp"></param>
        /// <param name="nowDown"></param>
        /// <param name="keyStates"></param>
        /// </summary>
        /// <returns></returns>
        public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
        {
            InstrumentFileDialog fileDialog = CurrentDialogInternal as InstrumentFileDialog;

            // Checks the keys in date, name, type, size order, and the first one held wins.
            if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT])
            {
                if (keyStates[dateKey])
                {
                    if (wasUp & nowDown)
                    {
                        fileDialog.SortFileList(InstrumentFileDialog.SortType.Date);
                        // Switching back after sorting means one choice closes the sort menu and
                        // the next keys go to the main menu.
                        fileDialog.CurrentSoftKeySetup = fileDialog.mainMenuSetup;
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }

                if (keyStates[nameKey])
                {
                    if (wasUp & nowDown)
                    {
                        fileDialog.SortFileList(InstrumentFileDialog.SortType.Name);
                        fileDialog.CurrentSoftKeySetup = fileDialog.mainMenuSetup;
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }

                if (keyStates[typeKey])
                {
                    if (wasUp & nowDown)
                    {
                        fileDialog.SortFileList(InstrumentFileDialog.SortType.Type);
                        fileDialog.CurrentSoftKeySetup = fileDialog.mainMenuSetup;
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }

                if (keyStates[sizeKey])
                {
                    if (wasUp & nowDown)
                    {
                        fileDialog.SortFileList(InstrumentFileDialog.SortType.Size);
                        fileDialog.CurrentSoftKeySetup = fileDialog.mainMenuSetup;
                    }
                    return DialogProcessorReturn.DoNotPassOn;
                }
            }

            // Escape leaves the sort menu on a fresh press and is swallowed on every event.
            if (virtualKey == NativeMethodsConstantsVirtualKeys.VK_ESCAPE)
            {
                if (wasUp & nowDown)
                {
                    fileDialog.CurrentSoftKeySetup = fileDialog.mainMenuSetup;
                }
                return DialogProcessorReturn.DoNotPassOn;
            }

            // Keys not handled above are swallowed, not passed to the base setup.
            return DialogProcessorReturn.DoNotPassOn;
        }  // end of ProcessKeys
    }
}
