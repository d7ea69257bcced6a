/*
 * Adds an open-now soft key to the file dialog's main menu. With Control and Shift held, pressing
 * the configured key clicks the dialog's OK button (IDOK, 1); every other event goes to the base
 * file-dialog menu.
 */
using System.Windows.Forms;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
      public class OpenFileDialogMainSoftKeyMenuSetup : FileDialogMainSoftKeyMenuSetup
      {
            #region NativeMethodsConstantsWinUser
            private abstract class NativeMethodsConstantsWinUser
            {
                  public const int IDOK = 1;

                  protected NativeMethodsConstantsWinUser()
                  {
                  }
            }
            #endregion
       
            #region NativeMethodsConstantsVirtualKeys
            private abstract class NativeMethodsConstantsVirtualKeys
            {
                  public const int VK_SHIFT = 0x10;
                  public const int VK_CONTROL = 0x11;

                  protected NativeMethodsConstantsVirtualKeys()
                  {
                  }
            }
            #endregion
       
            #region Member Variables
            /// <summary>
            /// Virtual-key code of the open-now key. It stays 0 until set, in which case
            /// keyStates[0] is tested.
            /// </summary>
            private int
                  m_openNowKey = 0;
            #endregion
       
            #region OpenFileDialogMainSoftKeyMenuSetup Implementation

            public int OpenNowKey
            {
                  get
                  {
                        return m_openNowKey;
                  }
                  set
                  {
                        m_openNowKey = value;
                  }
            }
            #endregion
       
            #region SoftKeyMenu Implementation

            /// <summary>
            /// Responds to key presses.
            /// </summary>
            public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
            {
                // Read from the current dialog and used only when the chord and key match.
                InstrumentOpenFileDialog dialog = CurrentDialogInternal as InstrumentOpenFileDialog;
                  if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT] && keyStates[OpenNowKey])
                  {
                        // The button is pressed only on the down transition. Other events for the
                        // key still return DoNotPassOn, so the chord does not reach the base menu.
                        if (wasUp && nowDown)
                        {
                              dialog.pressButton(NativeMethodsConstantsWinUser.IDOK);
                        }
                        return DialogProcessorReturn.DoNotPassOn;
                  }
                  return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
            }
            #endregion
       }
}
