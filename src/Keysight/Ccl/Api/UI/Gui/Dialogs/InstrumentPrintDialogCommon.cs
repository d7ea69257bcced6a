using System;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;

    using System.Windows.Forms;

    /// <summary>
    /// Represents the base class for instrument print dialog boxes.
    /// </summary>
    [System.ComponentModel.DesignerCategory("")]
    public abstract class InstrumentPrintDialogCommon : InstrumentCommonDialog
    {
        #region NativeMethodsConstantsUser32
        private abstract class NativeMethodsConstantsUser32
        {
            public const int 
                SWP_NOSIZE = 0x0001;

            protected NativeMethodsConstantsUser32()
            {
            }
        }
        #endregion
        #region NativeMethodsConstantsWinUser

        private abstract class NativeMethodsConstantsWinUser
        {
            public const int
                                       WM_INITDIALOG = 0x0110;

            protected NativeMethodsConstantsWinUser()
            {
            }
        }

        #endregion

        internal SoftKeyMenuSetup mainMenuSetup;

        private int m_dialogOptions;
          
        private int
            leftPad = 100,
            topPad = 100;

            #region CommonDialog Overrides
            /// <summary>
            /// WM_INITDIALOG is the first point at which the dialog handle exists, so the handle is
            /// recorded and the dialog is moved there.
            /// </summary>
            internal override IntPtr DialogHookFunction(IntPtr hdlg, int uiMsg, int wParam, int lParam)
            {
                base.DialogHookFunction(hdlg, uiMsg, wParam, lParam);

                if (uiMsg == NativeMethodsConstantsWinUser.WM_INITDIALOG)
                {
                    DialogHandle = hdlg;
                    PositionDialog();
                }
                return IntPtr.Zero;
            }
            #endregion

            #region Dialog Positioning

            /// <summary>
            /// Puts the dialog's top-left corner LeftPad and TopPad pixels from the parent's
            /// top-left corner. For a parent at (50,40) with the default pads it goes to (150,140).
            /// SWP_NOSIZE keeps the current size, so the zero width and height are ignored.
            /// </summary>
            internal void PositionDialog()
            {
                Rectangle parentRect = new Rectangle();
                NativeMethods.GetWindowRect(ParentHandle, out parentRect);
                NativeMethods.SetWindowPos(DialogHandle, IntPtr.Zero,
                    parentRect.Left + leftPad,
                    parentRect.Top + topPad,
                    0, 0,
                    NativeMethodsConstantsUser32.SWP_NOSIZE
                );
            }
            #endregion

            #region Public Options-Related Methods
            /// <summary>
            /// Gets the value of the specified Instrument dialog option.
            /// </summary>
            /// <param name="dialogOptions">The dialog option to return the status for.</param>
            /// <returns>The status of the specified dialog options.</returns>
            protected bool GetOption(int dialogOptions)
            {
                return (m_dialogOptions & dialogOptions) != 0;
            }

            /// <summary>
            /// Specifies or clears the value of the given Instrument dialog option.
            /// </summary>
            /// <param name="dialogOptions">
            /// The Instrument dialog option to change.
            /// </param>
            /// <param name="value">
            /// The new value of the option.
            /// </param>
            protected void SetOption(int dialogOptions, bool value)
            {
                // Only the bits given in dialogOptions change, and all other options keep their
                // state.
                if (value)
                {
                    m_dialogOptions |= dialogOptions;
                }
                else
                {
                    m_dialogOptions &= ~dialogOptions;
                }
            }
            #endregion

            /// <summary>
            /// All Options
            /// </summary>
            public int DialogOptions
            {
                get
                {
                    return m_dialogOptions;
                }
            }


            #region Public Dialog Positioning Properties
            /// <summary>
            /// The Instrument dialog positioning mechanism retains support for LeftPad and TopPad properties
            /// </summary>
            [
            Browsable(true),
            Category("Dialog Positioning"),
            DefaultValue("100"),
            Description("The left side of the dialog is positioned this far away from its parents"),
            ]
            public int LeftPad
            {
                get
                {
                    return leftPad;
                }
                set
                {
                    leftPad = value;
                }
            }

            /// <summary>
            /// The Instrument dialog positioning mechanism retains support for the LeftPad and TopPad properties.
            /// </summary>
            [
            Browsable(true),
            Category("Dialog Positioning"),
            DefaultValue("100"),
            Description("The top of the dialog is positioned this far away from its parents"),
            ]
            public int TopPad
            {
                get
                {
                    return topPad;
                }
                set
                {
                    topPad = value;
                }
            }
        #endregion

        #region Internal Utilities
            /// <summary>
            /// Backslashes become '/' and surrounding white space is removed. For example,
            /// "\\srv\lab " is stored as "//srv/lab". A null name stays null.
            /// </summary>
            internal static string ToRegistrySafeName(string name)
            {
                if (name == null)
                      return null;
                return name.Replace(@"\", "/").Trim();
            }

            /// <summary>
            /// Only undoes the slash swap. Trimmed white space is not put back, and a name that
            /// really contained '/' comes back with a '\'.
            /// </summary>
            internal static string FromRegistrySafeName(string name)
            {
                if (name == null)
                      return null;
                return name.Replace("/", @"\");
            }
      #endregion
      }
}
