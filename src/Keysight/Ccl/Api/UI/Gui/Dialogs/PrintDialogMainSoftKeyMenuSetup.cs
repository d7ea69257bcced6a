/*
 * Main soft-key menu used by the instrument print dialog; it adds no keys of its own and passes
 * every event unchanged to the base SoftKeyMenuSetup.
 */
using System.Windows.Forms;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
      public class PrintDialogMainSoftKeyMenuSetup : SoftKeyMenuSetup
      {
            #region SoftKeyMenu Implementation

            /// <summary>
            /// Responds to key presses.
            /// </summary>
            public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
            {
                  return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
            }
            #endregion
      }
}
