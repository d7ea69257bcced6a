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
    /// Class to manage file dialog file name entry soft key menu setup.
    /// </summary>
    public class FilenameEntrySoftKeyMenuSetup : TextEntrySoftKeyMenuSetup
    {
        /// <summary>
        /// Class to hold integer constants.
        /// </summary>
        private abstract class NativeMethodsConstantsVirtualKeys
        {
            // Constant, Virtual key SHIFT.
            public const Int32 VK_SHIFT = 16;

            // Constant, Virtual key CTRL
            public const Int32 VK_CONTROL = 17;
            /// <summary>
            /// Tab key code, checked against virtualKey rather than keyStates.
            /// </summary>
            public const Int32 VK_TAB = 9;
        }  // end of NativeMethodsConstantsVirtualKeys

        /// <summary>
        /// This method handles key processing for FileDialog's file name entry soft key menu.
        /// </summary>
        /// <param name="code">Passed on to the base class.</param>
        /// <param name="virtualKey">Virtual key code; TAB returns to the main menu.</param>
        /// <param name="keyInfo">Passed on to the base class.</param>
        /// <param name="wasUp">Boolean to identify the state of the key (if it was up).</param>
        /// <param name="nowDown">Boolean to identify the state of the key (if it is down).</param>
        /// <param name="keyStates">Key states indexed by virtual key code,
        ///                         e.g. keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT].</param>
        /// <returns>Whether the key is passed on for further processing.</returns>
        public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
        {
            // Assumes an InstrumentFileDialog; a different dialog type gives null here.
            InstrumentFileDialog fileDialog = CurrentDialogInternal as InstrumentFileDialog;

            // Process softkeys.
            if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT] && keyStates[DoneKeyInternal])
            {
                // Done (main menu)
                if (wasUp & nowDown)
                {
                    // Done returns to the main menu without passing the key on.
                    CurrentDialogInternal.CurrentSoftKeySetup = fileDialog.mainMenuSetup;
                }
                return DialogProcessorReturn.DoNotPassOn;
            }

            // Tab swaps to the main menu but still falls through to the base class, so the Tab
            // itself is processed too.
            if (virtualKey == NativeMethodsConstantsVirtualKeys.VK_TAB)
            {
                // Tab switches to main menu setup. 
                fileDialog.CurrentSoftKeySetup = fileDialog.mainMenuSetup;
            }
    
            return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
        }  // end of ProcessKeys
    }
}
