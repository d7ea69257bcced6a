/*
 * Main soft-key menu of the page setup dialog. While Control and Shift are held, five configurable
 * keys act on the native dialog. The size, source and theme keys focus a combo box and open its
 * list. The orientation and margins keys focus a control and switch the dialog to the matching
 * sub-menu. Controls are reached through user32 messages sent to item IDs under the dialog handle,
 * and unmatched events go to the base SoftKeyMenuSetup.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
      public class PageSetupDialogMainSoftKeyMenuSetup : SoftKeyMenuSetup
      {
            #region NativeMethodsConstantsWinUser
            private abstract class NativeMethodsConstantsWinUser
            {
                  /// <summary>
                  /// Standard Windows values: CB_SHOWDROPDOWN opens or closes a combo box list,
                  /// BM_GETCHECK asks a button for its check state, and BST_CHECKED is the checked
                  /// answer.
                  /// </summary>
                  public const int CB_SHOWDROPDOWN = (0x014F);
                  public const int BM_GETCHECK = 0x00F0;
                  public const int BST_CHECKED = 0x0001;

                  protected NativeMethodsConstantsWinUser()
                  {
                  }
            }
            #endregion
       
            #region NativeMethodsConstantsVirtualKeys
            private abstract class NativeMethodsConstantsVirtualKeys
            {
                  /// <summary>
                  /// Virtual-key codes of Shift and Control, used as indexes into keyStates.
                  /// </summary>
                  public const int VK_SHIFT = 0x10;
                  public const int VK_CONTROL = 0x11;

                  protected NativeMethodsConstantsVirtualKeys()
                  {
                  }
            }
            #endregion
       
            #region Member Variables
            /// <summary>
            /// Virtual-key codes of the five actions. Each defaults to 0, which tests keyStates[0].
            /// </summary>
            private int
                  m_sizeKey = 0;
            private int
                  m_sourceKey = 0; 
            private int
                  m_orientationKey = 0; 
            private int
                  m_marginsKey = 0; 
            private int
                  m_themeKey = 0;
            #endregion
       
            #region PageSetupDialogMainSoftKeyMenuSetup Implementation

            /// <summary>
            /// Size key
            /// </summary>
            public int SizeKey
            {
                  get
                  {
                        return m_sizeKey;
                  }
                  set
                  {
                        m_sizeKey = value;
                  }
            }

            /// <summary>
            /// Source key
            /// </summary>
            public int SourceKey
            {
                  get
                  {
                        return m_sourceKey;
                  }
                  set
                  {
                        m_sourceKey = value;
                  }
            }

            /// <summary>
            /// Orientation key
            /// </summary>
            public int OrientationKey
            {
                  get
                  {
                        return m_orientationKey;
                  }
                  set
                  {
                        m_orientationKey = value;
                  }
            }

            /// <summary>
            /// Margins key
            /// </summary>
            public int MarginsKey
            {
                  get
                  {
                        return m_marginsKey;
                  }
                  set
                  {
                        m_marginsKey = value;
                  }
            }
	
            /// <summary>
            /// Theme key
            /// </summary>
            public int ThemeKey
            {
                  get
                  {
                        return m_themeKey;
                  }
                  set
                  {
                        m_themeKey = value;
                  }
            }
            #endregion
       
            #region SoftKeyMenu Implementation

            /// <summary>
            /// Responds to key presses.
            /// </summary>
            public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
            {
                  // Only a page setup dialog is handled. For any other dialog, or without the
                  // Ctrl+Shift chord, the event goes to the base handler.
                  InstrumentPageSetupDialog dlg = CurrentDialogInternal as InstrumentPageSetupDialog;
                  if (dlg != null)
                  {
                        if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT])
                        {
                              // Keys are tested in the order size, source, orientation, margins,
                              // theme, and the first held one wins.
                              if (keyStates[SizeKey])
                              {
                                    if (wasUp && nowDown)
                                    {
                                          dlg.setFocus(1137); // taken from comdlg32.rc, cmb3
                                          // GetDlgItem finds the combo box by its ID under the
                                          // dialog handle, and CB_SHOWDROPDOWN with wParam 1 opens
                                          // its list (0 would close it).
                                          NativeMethods.SendMessage(
                                                NativeMethods.GetDlgItem(dlg.DialogHandle, 1137), 
                                                NativeMethodsConstantsWinUser.CB_SHOWDROPDOWN, 
                                                new IntPtr(1), 
                                                IntPtr.Zero );
                                    }
                                    // Matched keys return DoNotPassOn on every event, not only on
                                    // the press, so the chord never reaches the base handler while
                                    // held.
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                              else if (keyStates[SourceKey])
                              {
                                    if (wasUp && nowDown)
                                    {
                                          dlg.setFocus(1138); // taken from comdlg32.rc, cmb4
                                          NativeMethods.SendMessage(
                                                NativeMethods.GetDlgItem(dlg.DialogHandle, 1138),
                                                NativeMethodsConstantsWinUser.CB_SHOWDROPDOWN,
                                                new IntPtr(1),
                                                IntPtr.Zero
                                                );
                                    }
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                              else if (keyStates[OrientationKey])
                              {
                                    if (wasUp && nowDown)
                                    {
                                          // BM_GETCHECK on radio button 0x420 decides where the
                                          // focus goes. If the button answers BST_CHECKED (1), the
                                          // focus goes to 0x420; any other answer sends it to
                                          // 0x421.
                                          if (((IntPtr)NativeMethods.SendDlgItemMessage(dlg.DialogHandle, 0x420, NativeMethodsConstantsWinUser.BM_GETCHECK, 0, 0)).ToInt32() == NativeMethodsConstantsWinUser.BST_CHECKED)
                                                dlg.setFocus(0x420);
                                          else
                                                dlg.setFocus(0x421);
                                          // Makes the orientation menu the current soft-key setup;
                                          // its portrait and landscape keys act on the same two
                                          // radio buttons.
                                          dlg.CurrentSoftKeySetup = dlg.OrientationMenuSetup;
                                    }
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                              else if (keyStates[MarginsKey])
                              {
                                    if (wasUp && nowDown)
                                    {
                                          dlg.setFocus(0x483); // taken from print.h, label1
                                          // Makes the margins menu current. Its keys move the
                                          // focus among the margin edit boxes, and its back key
                                          // restores the dialog's MainMenuSetup.
                                          dlg.CurrentSoftKeySetup = dlg.MarginsMenuSetup;
                                    }
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                              else if (keyStates[ThemeKey])
                              {
                                    if (wasUp && nowDown)
                                    {
                                          // Item 1001 is handled like the size and source lists:
                                          // it is focused, then opened with CB_SHOWDROPDOWN.
                                          dlg.setFocus(1001);
                                          NativeMethods.SendMessage(
                                                NativeMethods.GetDlgItem(dlg.DialogHandle, 1001), 
                                                NativeMethodsConstantsWinUser.CB_SHOWDROPDOWN, 
                                                new IntPtr(1), 
                                                IntPtr.Zero );
                                    }
                                    return DialogProcessorReturn.DoNotPassOn;
                              }
                        }
                  }
                  return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
            }
            #endregion
       
            #region NativeMethods
            /// <summary>
            /// Inside this class, these private declarations take precedence over any other
            /// NativeMethods type by name lookup. "User32" and "user32.dll" load the same library,
            /// because the runtime appends the .dll extension.
            /// </summary>
            private abstract class NativeMethods 
            {
                  [DllImport( "User32", EntryPoint = "GetDlgItem")]
                  public static extern IntPtr GetDlgItem(IntPtr hDlg, int nIDDlgItem);

                  [DllImport( "user32.dll", EntryPoint = "SendMessage")]
                  public static extern IntPtr SendMessage(
                        IntPtr hWnd,
                        int Msg,
                        IntPtr wParam,
                        IntPtr lParam);

                  /// <summary>
                  /// Its IntPtr result is converted with ToInt32 by the orientation branch before
                  /// being compared with BST_CHECKED.
                  /// </summary>
                  [DllImport( "User32", EntryPoint = "SendDlgItemMessage")]
                  public static extern IntPtr SendDlgItemMessage(
                        IntPtr hDlg,
                        int nIDDlgItem,
                        int Msg,
                        int wParam,
                        int lParam);
            }
            #endregion
      }
}
