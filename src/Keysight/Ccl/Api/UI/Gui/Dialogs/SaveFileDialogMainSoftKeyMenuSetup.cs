/*
 * Main soft-key menu of the save file dialog. A save-now key clicks OK while Control and Shift are
 * held. The menu also tracks whether the dialog can currently save, and each time that answer
 * changes it calls either the regular show-menu callback or the open-menu callback, so the
 * displayed soft keys follow the dialog's state. The check runs on activation and before every key
 * event.
 */
namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
      public class SaveFileDialogMainSoftKeyMenuSetup : FileDialogMainSoftKeyMenuSetup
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
       
            #region FileDialogMainSoftKeyMenu Implementation

            /// <summary>
            /// The internal and public forms share the saveNowKey field, and ProcessKeys reads the
            /// internal one.
            /// </summary>
            internal int SaveNowKeyInternal
            {
                  get
                  {
                        return saveNowKey;
                  }
                  set
                  {
                        saveNowKey = value;
                  }
            }

            public int SaveNowKey
            {
                  get
                  {
                        return SaveNowKeyInternal;
                  }
                  set
                  {
                        SaveNowKeyInternal = value;
                  }
            }

            /// <summary>
            /// Callback run when the dialog changes from able to save to not able; a null callback
            /// is skipped.
            /// </summary>
            internal ShowMenuCallback ShowOpenSoftKeyMenuInternal
            {
                  get
                  {
                        return showOpenSoftKeyMenu;
                  }
                  set
                  {
                        showOpenSoftKeyMenu = value;
                  }
            }

            public ShowMenuCallback ShowOpenSoftKeyMenu
            {
                  get
                  {
                        return ShowOpenSoftKeyMenuInternal;
                  }
                  set
                  {
                        ShowOpenSoftKeyMenuInternal = value;
                  }
            }
            #endregion

            #region SoftKeyMenu Implementation

            public override void Activate()
            {
                  base.Activate();
                  // Activation re-checks the save state right away, so the shown menu matches the
                  // dialog before any key arrives.
                  ToggleMenu();
            }

            /// <summary>
            /// Acts only when DialogCanSave differs from the last answer. A change from false to
            /// true calls ShowSoftKeyMenuInternal, a change from true to false calls the open-menu
            /// callback, and an unchanged answer calls nothing.
            /// </summary>
            internal void ToggleMenu()
            {
                InstrumentSaveFileDialog dialog = CurrentDialogInternal as InstrumentSaveFileDialog;

                  bool canSave = dialog.DialogCanSave();
                  if (canSave != lastDialogCanSave)
                  {
                        if (canSave)
                        {
                              if ( ShowSoftKeyMenuInternal != null )
                                    ShowSoftKeyMenuInternal();
                        }
                        else
                        {
                              if ( ShowOpenSoftKeyMenuInternal != null )
                                    ShowOpenSoftKeyMenuInternal();
                        }
                  }
                  lastDialogCanSave = canSave;
            }

            /// <summary>
            /// Responds to key presses.
            /// </summary>
            public override DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates)
            {
                InstrumentSaveFileDialog dialog = CurrentDialogInternal as InstrumentSaveFileDialog;
                  
            // The menu state is refreshed before the keys are examined, so the menu matches the
            // dialog before the key is handled.
            ToggleMenu();

                  if (keyStates[NativeMethodsConstantsVirtualKeys.VK_CONTROL] && keyStates[NativeMethodsConstantsVirtualKeys.VK_SHIFT] && keyStates[SaveNowKeyInternal])
                  {
                        // DialogCanSave is asked again at the press. When the dialog cannot save,
                        // the key is still swallowed but OK is not pressed.
                        if (wasUp && nowDown && dialog.DialogCanSave())
                        {
                              dialog.pressButton(NativeMethodsConstantsWinUser.IDOK);
                        }
                        return DialogProcessorReturn.DoNotPassOn;
                  }
                  return base.ProcessKeys(code, virtualKey, keyInfo, wasUp, nowDown, keyStates);
            }
            #endregion

            #region Member Variables
            private int
                  saveNowKey = 0;
            private ShowMenuCallback
                  showOpenSoftKeyMenu;
            /// <summary>
            /// Starts false, so the first check calls a callback only if the dialog can already
            /// save; a dialog that cannot save at first triggers none.
            /// </summary>
            private bool lastDialogCanSave = false;
            #endregion
       }
}
