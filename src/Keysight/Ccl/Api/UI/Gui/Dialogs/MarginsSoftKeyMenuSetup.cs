/*
 * Soft-key menu for the margins part of the page setup dialog. While Control and Shift are held,
 * each of five configurable keys either moves the focus to one margin edit box and selects its
 * text, or returns the dialog to its main soft-key menu. Keys are virtual-key codes used as
 * indexes into the keyStates array passed to ProcessKeys. Any event this menu does not handle goes
 * to the base SoftKeyMenuSetup.
 */
using System.Windows.Forms;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
      public class MarginsSoftKeyMenuSetup : SoftKeyMenuSetup
      {
            #region NativeMethodsConstantsVirtualKeys
            /// <summary>
            /// Virtual-key codes of Shift and Control, used as indexes into keyStates to detect the
            /// Ctrl+Shift chord.
            /// </summary>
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
            /// Virtual-key codes for the five actions. They all start at 0, so an action whose key
            /// was never set tests keyStates[0].
            /// </summary>
            private int
                  m_leftKey = 0; 
            private int
                  m_topKey = 0; 
            private int
                  m_rightKey = 0; 
            private int
                  m_bottomKey = 0; 
            private int
                  m_backKey = 0; 
            #endregion

            #region MarginsSoftKeyMenuSetup Implementation

            /// <summary>
            /// Each internal property and its public counterpart share one field, and ProcessKeys
            /// reads the internal form, so setting either one changes the key it tests.
            /// </summary>
            internal int LeftKeyInternal
            {
                  get
                  {
                        return m_leftKey;
                  }
                  set
                  {
                        m_leftKey = value;
                  }
            }

            /// <summary>
            /// Gets or sets the  left soft key.
            /// </summary>
            public int LeftKey
            {
                  get
                  {
                        return LeftKeyInternal;
                  }
                  set
                  {
                        LeftKeyInternal = value;
                  }
            }

            internal int TopKeyInternal
            {
                  get
                  {
                        return m_topKey;
                  }
                  set
                  {
                        m_topKey = value;
                  }
            }

            /// <summary>
            /// Gets or sets the  top soft key.
            /// </summary>
            public int TopKey
            {
                  get
                  {
                        return TopKeyInternal;
                  }
                  set
                  {
                        TopKeyInternal = value;
                  }
            }

            internal int RightKeyInternal
            {
                  get
                  {
                        return m_rightKey;
                  }
                  set
                  {
                        m_rightKey = value;
                  }
            }

            /// <summary>
            /// Gets or sets the right soft key.
            /// </summary>
            public int RightKey
            {
                  get
                  {
                        return RightKeyInternal;
                  }
                  set
                  {
                        RightKeyInternal = value;
                  }
            }

            internal int BottomKeyInternal
            {
                  get
                  {
                        return m_bottomKey;
                  }
                  set
                  {
                        m_bottomKey = value;
                  }
            }

            /// <summary>
            /// Gets or sets the  bottom soft key.
            /// </summary>
            public int BottomKey
            {
                  get
                  {
                        return BottomKeyInternal;
                  }
                  set
                  {
                        BottomKeyInternal = value;
                  }
            }

            internal int BackKeyInternal
            {
                  get
                  {
                        return m_backKey;
                  }
                  set
                  {
                        m_backKey = value;
                  }
            }

            /// <summary>
            /// Gets or sets the back soft key.
            /// </summary>
            public int BackKey
            {
                  get
                  {
                        return BackKeyInternal;
                  }
                  set
                  {
                        BackKeyInternal = value;
                  }
            }
            #endregion

            #region SoftKeyMenu Implementation

            /// <summary>
            /// Responds to key presses.
            /// </summary>
            public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
            {
                  // Acts only when the current dialog is a page setup dialog. For any other
                  // dialog, or when the Ctrl+Shift chord is not held, the event goes straight to
                  // the base handler.
                  InstrumentPageSetupDialog dlg = CurrentDialogInternal as InstrumentPageSetupDialog;
                  if (dlg != null)
                  {
                        // Keys are tested in the fixed order left, top, right, bottom, back, and
                        // the first held key wins, so two actions sharing one code always trigger
                        // the earlier one.
                        if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT])
                        {
                              if (keyStates[LeftKeyInternal])
                              {
                                    // The action runs only when wasUp and nowDown are both true.
                                    // Other events for a matched key still return DoNotPassOn,
                                    // which keeps the chord from reaching the base handler.
                                    if (wasUp && nowDown)
                                    {
                                          // The number is the dialog item ID of the edit box;
                                          // setFocus and selectAllText act on the same item.
                                          dlg.setFocus(1155); // taken from Print.c, PSN_SETUP
                                          dlg.selectAllText(1155);
                                    }
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                              else if (keyStates[TopKeyInternal])
                              {
                                    if (wasUp && nowDown)
                                    {
                                          dlg.setFocus(1156); // taken from Print.c, PSN_SETUP
                                          dlg.selectAllText(1156);
                                    }
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                              else if (keyStates[RightKeyInternal])
                              {
                                    if (wasUp && nowDown)
                                    {
                                          dlg.setFocus(1157); // taken from Print.c, PSN_SETUP
                                          dlg.selectAllText(1157);
                                    }
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                              else if (keyStates[BottomKeyInternal])
                              {
                                    if (wasUp && nowDown)
                                    {
                                          dlg.setFocus(1158); // taken from Print.c, PSN_SETUP
                                          dlg.selectAllText(1158);
                                    }
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                              else if (keyStates[BackKeyInternal])
                              {
                                    if (wasUp && nowDown)
                                    {
                                          // The back key leaves the margins menu by making the
                                          // dialog's MainMenuSetup the current soft-key setup.
                                          dlg.CurrentSoftKeySetup = (SoftKeyMenuSetup)dlg.MainMenuSetup;
                                    }
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                        }
                  }
                  // Events without the chord or without a matching key are left to the base
                  // SoftKeyMenuSetup.
                  return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
            }
            #endregion
      }
}
