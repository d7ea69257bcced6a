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
    /// Text entry menu for a folder name; confirming opens the folder and returns to the main menu.
    /// </summary>
    public class FolderNameEntrySoftKeyMenuSetup : TextEntrySoftKeyMenuSetup
    {
        /// <summary>
        /// Class to hold integer constants.
        /// </summary>

        private abstract class NativeMethodsConstantsVirtualKeys
        {
            // Constant, Virtual key RETURN.
            public const Int32 VK_RETURN = 13;

            // Constant, Virtual key SHIFT.
            public const Int32 VK_SHIFT = 16;

            // Constant, Virtual key CTRL
            public const Int32 VK_CONTROL = 17;

            // Constant, ESCAPE
            public const Int32 VK_ESCAPE = 27;
        }  // end of NativeMethodsConstantsVirtualKeys

        public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
        {
            InstrumentFileDialog fileDialog = CurrentDialogInternal as InstrumentFileDialog;

            // Process softkeys.
            // With CTRL held, either the Done key together with SHIFT or the Enter key
            // causes the destination directory to load if the item entered in the text field is valid.           
            if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL])
            {
                // With CTRL held, either SHIFT plus Done or RETURN alone confirms.
                if ((keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT] && keyStates[DoneKeyInternal]) || virtualKey == NativeMethodsConstantsVirtualKeys.VK_RETURN)
                {
                    // If this is not the press edge, nothing is swallowed here and the key goes on
                    // to the base class.
                    if (wasUp & nowDown)
                    {
                        // The Enter keystroke is sent between start and stop so the dialog treats
                        // it as a generated key rather than user input.
                        fileDialog.StartSendingKeyStrokes();
                        // A real Enter is sent first so the dialog commits the typed name before
                        // the selected folder is opened.
                        InstrumentCommonDialog.SendVirtualKey((byte)NativeMethodsConstantsVirtualKeys.VK_RETURN, (byte)240);  // Simulate Windows Enter Key press
                        fileDialog.StopSendingKeyStrokes();

                        fileDialog.OpenSelectedFolder();

                        // Go back to main SKM
                        fileDialog.CurrentSoftKeySetup = fileDialog.mainMenuSetup;
                        return DialogProcessorReturn.DoNotPassOn;
                    }
                }
            }

            // ESCAPE switches back on both press and repeat, and the key is still passed to the
            // base class.
            if (virtualKey == NativeMethodsConstantsVirtualKeys.VK_ESCAPE)
            {
                fileDialog.CurrentSoftKeySetup = fileDialog.mainMenuSetup;  // Go back to main SKM
            }

            return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
        }  // end of ProcessKeys

    }
}
