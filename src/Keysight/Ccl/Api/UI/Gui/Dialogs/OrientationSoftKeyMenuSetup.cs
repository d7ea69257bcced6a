/*
 * Soft-key menu for choosing page orientation in the page setup dialog. With Control and Shift
 * held, the portrait or landscape key focuses and clicks the matching radio button, then makes the
 * dialog's main menu current again. One press therefore selects the orientation and leaves this
 * menu. Other events go to the base SoftKeyMenuSetup.
 */
using System.Windows.Forms;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
      public class OrientationSoftKeyMenuSetup : SoftKeyMenuSetup
      {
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
            /// Virtual-key codes of the two actions; both default to 0, which tests keyStates[0].
            /// </summary>
            private int 
                  m_portraitKey = 0;
            private int
                  m_landscapeKey = 0;    
            #endregion
       
            #region OrientationSoftKeyMenuSetup Implementation

            /// <summary>
            /// Portrait Key
            /// </summary>
            public int PortraitKey
            {
                  get
                  {
                        return m_portraitKey;
                  }
                  set
                  {
                        m_portraitKey = value;
                  }
            }

            /// <summary>
            /// Landscape Key
            /// </summary>
            public int LandscapeKey
            {
                  get
                  {
                        return m_landscapeKey;
                  }
                  set
                  {
                        m_landscapeKey = value;
                  }
            }
            #endregion
       
            #region SoftKeyMenu Implementation

            /// <summary>
            /// Responds to key presses.
            /// </summary>
            public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
            {
                  // Only a page setup dialog is handled; any other current dialog falls through to
                  // the base handler.
                  InstrumentPageSetupDialog dlg = CurrentDialogInternal as InstrumentPageSetupDialog;
                  if (dlg != null)
                  {
                        if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT])
                        {
                              // Portrait is tested before landscape, so if both keys share a code,
                              // the portrait action is taken.
                              if (keyStates[PortraitKey])
                              {
                                    if (wasUp && nowDown)
                                    {
                                          // Focus is set before the click, so the selected radio
                                          // button is also the focused control when the main menu
                                          // takes over.
                                          dlg.setFocus(0x420); // taken from comdlg32.h, PSRANGE_RADIOFIRST
                                          dlg.pressButton(0x420);
                                          dlg.CurrentSoftKeySetup = (SoftKeyMenuSetup)dlg.MainMenuSetup;
                                    }
                                    // Every event of a matched key returns DoNotPassOn, not just
                                    // the press, which keeps the chord away from the base handler.
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                              else if (keyStates[LandscapeKey])
                              {
                                    if (wasUp && nowDown)
                                    {
                                          dlg.setFocus(0x421); // taken from comdlg32.h, PSRANGE_RADIOLAST
                                          dlg.pressButton(0x421);
                                          dlg.CurrentSoftKeySetup = (SoftKeyMenuSetup)dlg.MainMenuSetup;
                                    }
                                    // Same rule as the portrait branch: only the press acts, but
                                    // every event of the key is swallowed.
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                        }
                  }
                  return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
            }
            #endregion
      }
}
