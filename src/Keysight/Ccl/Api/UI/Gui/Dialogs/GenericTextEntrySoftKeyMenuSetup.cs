/*
 * Handles keys for a text entry menu tied to one arbitrary Windows Forms control. A fresh
 * Ctrl+Shift+Done press clears the dialog's current soft-key setup and moves focus to the next tab
 * stop after that control, and is then swallowed. All other keys go to the text entry base setup.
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
    public class GenericTextEntrySoftKeyMenuSetup : TextEntrySoftKeyMenuSetup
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
        }  // end of NativeMethodsConstantsVirtualKeys
        /// <summary>
        /// Control whose parent is used to move focus onward, so it must be set and have a parent
        /// before Done is pressed.
        /// </summary>
        internal System.Windows.Forms.Control genericTextEntryControl;
        public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
        {
            // Process softkeys.
            if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT] && keyStates[DoneKeyInternal])
            {
                if (wasUp & nowDown)
                {
                    // Clears the soft-key setup, then moves forward through tab-stop controls,
                    // including nested ones, and wraps past the last one.
                    CurrentDialogInternal.CurrentSoftKeySetup = null;
                    this.genericTextEntryControl.Parent.SelectNextControl(this.genericTextEntryControl, true, true, true, true);
                }
                return DialogProcessorReturn.DoNotPassOn;
            }

            // Every key except Ctrl+Shift+Done, including ordinary typing, goes to the text entry
            // base setup.
            return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
        }  // end of ProcessKeys
    }
}
