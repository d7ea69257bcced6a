/*
 * Shows the Windows page setup common dialog with an extra chart-theme combo box, and copies the
 * user's choices into a PrinterSettings object. The public properties only record options.
 * ShowDialogInternal then restores the last saved per-printer page settings from the registry if
 * persistence is on, translates the options, margins and printer handles into the native
 * PAGESETUPDLG struct, and runs PageSetupDlg modally. While the dialog runs, DialogHookFunction
 * fills the theme combo box and tracks its selection. On OK, the DEVMODE/DEVNAMES handles and
 * margins are copied back into PrinterSettings and saved to the registry. The global handles are
 * freed after every run and again on Dispose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Data;



using System.Drawing.Printing;
using Microsoft.Win32;

using Keysight.Ccl.Api.UI.Gui;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
    /// <summary>
    /// Like System.Windows.Forms.PrinterSettings
    /// </summary>
    [System.ComponentModel.DesignerCategory("")]
    public sealed class InstrumentPageSetupDialog : InstrumentPrintDialogCommon, IInstrumentPageSetupDialog
    {
        /// <summary>
        /// Win32 window-message and combo-box message codes that the hook procedure compares
        /// against or sends to the dialog's controls.
        /// </summary>
        private abstract class NativeMethodsConstantsWinUser
        {
            /// <summary>
            /// Sent once before the dialog is shown; the hook uses it to fill the theme combo box.
            /// </summary>
            public const int WM_INITDIALOG = 0x110; /* 272 */
            public const int CB_ADDSTRING = 0x143; /* 323 */
            public const int CB_SETCURSEL = 0x14E; /* 334 */

            /// <summary>
            /// Combo-box notification code, carried in the high word of a WM_COMMAND wParam.
            /// </summary>
            public const int CBN_SELCHANGE = 1;
            public const int CB_GETCURSEL = 0x147; /* 327 */
            public const int WM_COMMAND = 0x0111; /* 273 */
        }

        /// <summary>
        /// comdlg32 PSD_* bits, combined through SetOption into the Flags member of the dialog
        /// struct.
        /// </summary>
        private abstract class NativeMethodsConstantsComDlg32
        {
            /// <summary>
            /// The hook and template bits must both be set for comdlg32 to call DialogHookFunction
            /// and to use the custom template that contains the theme combo box.
            /// </summary>
            public const int PSD_ENABLEPAGESETUPHOOK = 0x2000;
            public const int PSD_ENABLEPAGESETUPTEMPLATE = 0x8000;

            public const int PSD_DISABLEMARGINS = 0x0010;
            public const int PSD_DISABLEORIENTATION = 0x0100;
            public const int PSD_DISABLEPAPER = 0x0200;
            public const int PSD_SHOWHELP = 0x0800;
            public const int PSD_DISABLEPRINTER = 0x0020;
            public const int PSD_NONETWORKBUTTON = 0x00200000;
            public const int PSD_MARGINS = 0x0002;
            public const int PSD_MINMARGINS = 0x0001;
            /// <summary>
            /// Tells comdlg32 which unit rtMargin and rtMinMargin use; the ConvertLength methods
            /// check the millimetre bit, so the two unit bits decide the scale factor.
            /// </summary>
            public const int PSD_INTHOUSANDTHSOFINCHES = 0x0004;
            public const int PSD_INHUNDREDTHSOFMILLIMETERS = 0x0008;
        }

        /// <summary>
        /// Standard common-dialog control identifiers for the paper-size and paper-source combo
        /// boxes, the orientation radio buttons and the four margin edit boxes.
        /// </summary>
        private abstract class NativeMethodsConstantsDialog
        {
            public const int cmb2 = 1137;
            public const int cmb3 = 1138;
            
            public const int rad1 = 0x420;
            public const int rad2 = 0x421;
            public const int edt4 = 0x483;
            public const int edt5 = 0x484;
            public const int edt6 = 0x485;
            public const int edt7 = 0x486;
        }

        /// <summary>
        /// Gives the dialog's controls readable names; only theme is used in the shown code, both
        /// to fill the combo box and to match WM_COMMAND notifications.
        /// </summary>
        internal struct controlIds
        {
            internal const int size = NativeMethodsConstantsDialog.cmb2;
            internal const int source = NativeMethodsConstantsDialog.cmb3;
            internal const int orientationPortrait = NativeMethodsConstantsDialog.rad1;
            internal const int orientationLandscape = NativeMethodsConstantsDialog.rad2;
            internal const int marginsLeft = NativeMethodsConstantsDialog.edt4;
            internal const int marginsTop = NativeMethodsConstantsDialog.edt5;
            internal const int marginsRight = NativeMethodsConstantsDialog.edt6;
            internal const int marginsBottom = NativeMethodsConstantsDialog.edt7;

            /// <summary>
            /// Identifier of the theme combo box within the custom dialog template; it must match
            /// the template resource or SendDlgItemMessage and GetDlgItem find no control.
            /// </summary>
            internal const int theme = 1001 /*InstrumentPageSetupDialogCommon::cmb1*/;
        }

        /// Field in dialog struct to set bits in for various options.
        private InstrumentCommonDialog.NativeMethods.PAGESETUPDLG_STRUCT m_pageSetupDlgStruct;

        /// <summary>
        /// Created once per dialog object and exposed through OrientationMenuSetup and
        /// MarginsMenuSetup; ShowDialogInternal points each one back at this dialog before every
        /// run.
        /// </summary>
        OrientationSoftKeyMenuSetup m_orientationMenu = new OrientationSoftKeyMenuSetup();
        MarginsSoftKeyMenuSetup m_marginsMenu = new MarginsSoftKeyMenuSetup();

        /// <summary>
        /// Read only when the dialog is shown: ApplyOptions inverts it into PSD_DISABLEMARGINS, so
        /// a change takes effect on the next ShowDialog call.
        /// </summary>
        private bool m_allowMargins = true;
        /// <summary>
        /// Allow Margins.
        /// </summary>
        /// <value>
        /// <c>true</c> to allow margins; otherwise <c>false</c>. Default is true.
        /// </value>
        public bool AllowMargins
        {
            get
            {
                return m_allowMargins;
            }
            set
            {
                m_allowMargins = value;
            }
        }

        /// <summary>
        /// Inverted into PSD_DISABLEORIENTATION by ApplyOptions at show time.
        /// </summary>
        private bool m_allowOrientation = true;
        /// <summary>
        /// Allow orientation.
        /// </summary>
        /// <value>
        /// <c>true</c> to allow orientation; otherwise <c>false</c>. Default is true.
        /// </value>
        public bool AllowOrientation
        {
            get
            {
                return m_allowOrientation;
            }
            set
            {
                m_allowOrientation = value;
            }
        }

        /// <summary>
        /// Inverted into PSD_DISABLEPAPER by ApplyOptions at show time.
        /// </summary>
        private bool m_allowPaper = true;
        /// <summary>
        /// Allow Paper.
        /// </summary>
        /// <value>
        /// <c>true</c> to allow paper; otherwise <c>false</c>. Default is true.
        /// </value>
        public bool AllowPaper
        {
            get
            {
                return m_allowPaper;
            }
            set
            {
                m_allowPaper = value;
            }
        }

        /// <summary>
        /// Inverted into PSD_DISABLEPRINTER by ApplyOptions at show time.
        /// </summary>
        private bool m_allowPrinter = true;
        /// <summary>
        /// Allow Printer.
        /// </summary>
        /// <value>
        /// <c>true</c> to allow printer; otherwise <c>false</c>. Default is true.
        /// </value>
        public bool AllowPrinter
        {
            get
            {
                return m_allowPrinter;
            }
            set
            {
                m_allowPrinter = value;
            }
        }

        /// <summary>
        /// Passed to EnableWindow on the theme combo box during WM_INITDIALOG; false greys the box
        /// out but it is still filled and its selection is still set.
        /// </summary>
        private bool m_allowTheme = true;
        /// <summary>
        /// Allow Theme.
        /// </summary>
        /// <value>
        /// <c>true</c> to allow theme; otherwise <c>false</c>. Default is true.
        /// </value>
        public bool AllowTheme
        {
            get
            {
                return m_allowTheme;
            }
            set
            {
                m_allowTheme = value;
            }
        }

        /// <summary>
        /// Like System.Windows.Forms.PageSetupDialog.MinMargins
        /// </summary>
		private Margins m_minMargins;
        /// <summary>
        /// A null value clears PSD_MINMARGINS in ApplyMinMargins, so comdlg32 then applies no lower
        /// limit; values use the PageSettings unit of hundredths of an inch.
        /// </summary>
        public Margins MinMargins
        {
            get
            {
                return m_minMargins;
            }
            set
            {
                m_minMargins = value;
            }
        }

        /// <summary>
        /// PageSetupDialog is very similar to System.Windows.Forms.PageSetupDialog
        /// </summary>
        public InstrumentPageSetupDialog()
        {
            // The base class's main soft-key menu is replaced with the page-setup version;
            // MainMenuSetup casts it back to this type.
            mainMenuSetup = new PageSetupDialogMainSoftKeyMenuSetup();
            // Both bits are set for the lifetime of the object because the theme combo box lives
            // in the custom template and is driven only from the hook.
            SetOption(NativeMethodsConstantsComDlg32.PSD_ENABLEPAGESETUPHOOK, true);
            SetOption(NativeMethodsConstantsComDlg32.PSD_ENABLEPAGESETUPTEMPLATE, true);
        }

        private PrinterSettings m_printerSettings;

        /// <summary>
        /// Like System.Windows.Forms.PageSetupDialog.PrinterSettings
        /// </summary>
        public PrinterSettings PrinterSettings
        {
            get
            {
                // Lazily creates, or replaces an invalid one with, a new PrinterSettings, so
                // callers never get null and the dialog always has a valid printer to start from.
                if (m_printerSettings == null || !m_printerSettings.IsValid)
                {
                    m_printerSettings = new PrinterSettings();
                }
                return m_printerSettings;
            }
            set
            {
                // Null or invalid input is not stored; the setter falls back to a fresh
                // PrinterSettings instead.
                if (value != null && value.IsValid)
                {
                    m_printerSettings = value;
                }
                else
                {
                    m_printerSettings = new PrinterSettings();
                }
            }
        }

        /// <summary>
        /// Read by ApplyOptions and set directly into PSD_SHOWHELP at show time.
        /// </summary>
        private bool m_showHelp = true;
        /// <summary>
        /// Show Help button.
        /// </summary>
        /// <value>
        /// <c>true</c> to show help; otherwise <c>false</c>. Default is true.
        /// </value>
        public bool ShowHelp
        {
            get
            {
                return m_showHelp;
            }
            set
            {
                m_showHelp = value;
            }
        }

        /// <summary>
        /// Inverted into PSD_NONETWORKBUTTON by ApplyOptions at show time.
        /// </summary>
        private bool m_showNetwork = true;
        /// <summary>
        /// Show Network button.
        /// </summary>
        /// <value>
        /// <c>true</c> to show network; otherwise <c>false</c>. Default is true.
        /// </value>
        public bool ShowNetwork
        {
            get
            {
                return m_showNetwork;
            }
            set
            {
                m_showNetwork = value;
            }
        }

        /// <summary>
        /// Theme names in insertion order; an entry's index here is its combo-box index and the
        /// value CurrentTheme stores.
        /// </summary>
        private System.Collections.Generic.List<String> m_themeNames = new System.Collections.Generic.List<String>();

        /// <summary>
        /// Index into m_themeNames, kept in range by the CurrentTheme setter and updated live from
        /// the combo box while the dialog is open.
        /// </summary>
        private int m_themeIndex;
        /// <summary>
        /// Current Theme to apply.
        /// </summary>
        /// <value>
        /// current theme. Default is zero.
        /// </value>
        public int CurrentTheme
        {
            get
            {
                return m_themeIndex;
            }
            set
            {
                int index = value;
                // Clamps to the last theme and then to zero. With three themes, 5 becomes 2 and -1
                // becomes 0; with no themes Count - 1 is -1, so the Max step still gives 0.
                index = Math.Min(index, m_themeNames.Count - 1);
                index = Math.Max(index, 0); // at least zero
                m_themeIndex = index;
            }
        }

        /// <summary>
        /// Add a supported chart theme.
        /// </summary>
        public int AddTheme(string name)
        {
            // Duplicate names are added again, each with its own index; the returned value is the
            // index to assign to CurrentTheme to select this theme.
            m_themeNames.Add(name);
            return m_themeNames.Count - 1;
        }

        /// <summary>
        /// Handle dialog box messages
        /// </summary>
        /// <param name="hdlg">handle to the dialog box</param>
        /// <param name="uiMsg">message being received</param>
        /// <param name="wParam">additional information; the contents depend on the value of the uMsg parameter.</param>
        /// <param name="lParam">additional information; the contents depend on the value of the uMsg parameter.</param>
        internal override IntPtr DialogHookFunction(
			IntPtr hdlg,			// handle to the dialog box 
            int uiMsg,          // message being received 
            int wParam,         // additional information 
			int lParam          // additional information 
			)
        {
            // The base hook runs first for every message so the shared behaviour still happens;
            // this override only adds theme handling on top.
            base.DialogHookFunction(hdlg, uiMsg, wParam, lParam); // hook up standard behavior

            switch (uiMsg)
            {
                case NativeMethodsConstantsWinUser.WM_INITDIALOG:
                    OnWmInitDialog();
                    break;
                case NativeMethodsConstantsWinUser.WM_COMMAND:
                    OnWmCommand(wParam);
                    break;
            }
            // Returning zero tells comdlg32 to go on with its default processing for every
            // message, including the ones handled here.
            return IntPtr.Zero;
        }

        private void OnWmInitDialog()
        {
            // Each name is copied to unmanaged ANSI memory only for the duration of CB_ADDSTRING;
            // the combo box keeps its own copy, so the buffer is freed straight away.
            foreach (var s in m_themeNames)
            {
                // Copy the theme name to unmanaged memory
                IntPtr lpdwItem = Marshal.StringToHGlobalAnsi(s);

                // Send a command: Add the CDF palette name to the list
                InstrumentCommonDialog.NativeMethods.SendDlgItemMessage(DialogHandle, controlIds.theme, NativeMethodsConstantsWinUser.CB_ADDSTRING, IntPtr.Zero, lpdwItem);

                // Standard release of memory allocated with Marshal class
                Marshal.FreeHGlobal(lpdwItem);
            }
            // Selects the stored index; with no themes the index is 0 and the combo box is empty,
            // so nothing is shown as selected.
            InstrumentCommonDialog.NativeMethods.SendDlgItemMessage(DialogHandle, controlIds.theme, NativeMethodsConstantsWinUser.CB_SETCURSEL, new IntPtr(m_themeIndex), IntPtr.Zero);

            // Runs after the list is filled, so a disabled combo box still shows the current
            // theme.
            InstrumentCommonDialog.NativeMethods.EnableWindow(InstrumentCommonDialog.NativeMethods.GetDlgItem(DialogHandle, controlIds.theme), m_allowTheme);
        }

        private void OnWmCommand(int wParam)
        {
            // The low word of wParam is the control identifier; for example 0x000103E9 gives
            // 0x03E9, which is 1001, the theme combo box.
            int cID = (wParam & 0xFFFF);

            // The high word is the notification code; in the example above it is 1, CBN_SELCHANGE.
            int cEvent = (wParam >> 16);

            // Only a selection change in the theme combo box is handled; other controls and
            // notifications are left to the base hook and comdlg32.
            if ((cEvent == NativeMethodsConstantsWinUser.CBN_SELCHANGE) && (cID == controlIds.theme))
            {
                IntPtr result = InstrumentCommonDialog.NativeMethods.SendDlgItemMessage(DialogHandle, controlIds.theme, NativeMethodsConstantsWinUser.CB_GETCURSEL, IntPtr.Zero, IntPtr.Zero);
                // The result goes through the CurrentTheme setter, so CB_ERR (-1, returned when
                // nothing is selected) is clamped to 0.
                CurrentTheme = result.ToInt32();
            }
        }

        /// <summary>
        /// Show underlying native dialog with common ccl ui behavior.
        /// </summary>
        /// <param name="owner">Window object that will own the dialog.</param>
        internal DialogResult ShowDialogInternal(IWin32Window owner)
        {
            // A null owner is rejected; an owner whose Handle is zero is accepted and swapped for
            // the default owner window by the overload without parameters.
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }
            else
            {
                if (owner == null || owner.Handle == IntPtr.Zero)
                {
                    return ShowDialogInternal();
                }
                else
                {
                    try
                    {
                        if (owner == null)
                        {
                            throw new ArgumentNullException("owner");
                        }

                        // The wait cursor covers the registry reads and the printer handle
                        // allocation, and is reset to Default before the modal dialog starts.
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        // Order matters here: saved settings are recalled into DefaultPageSettings
                        // before ApplyPageSettings converts its margins, and the option flags are
                        // set before DialogOptions is copied into Flags below.
                        RecallPersistentSettings();

                        ApplyOptions();

                        ApplyPageSettings();

                        ApplyPrinterSettings();

                        ApplyMinMargins();

                        // Fills in the struct only after the Apply methods have set their flags,
                        // so Flags holds the final combined options, including the margin unit.
                        m_pageSetupDlgStruct.lStructSize = Marshal.SizeOf(typeof(InstrumentCommonDialog.NativeMethods.PAGESETUPDLG_STRUCT));
                        m_pageSetupDlgStruct.hwndOwner = owner.Handle;
                        m_pageSetupDlgStruct.Flags = DialogOptions;

                        m_pageSetupDlgStruct.hInstance = Marshal.GetHINSTANCE(typeof(InstrumentPrintDialogCommon).Module);
                        // The delegate is what lets comdlg32 call DialogHookFunction while
                        // PSD_ENABLEPAGESETUPHOOK is set.
                        m_pageSetupDlgStruct.lpfnPageSetupHook = new InstrumentCommonDialog.NativeMethods.SetupHookProc(DialogHookFunction);

                        try
                        {
                            // The module's hInstance set above is replaced by the library that
                            // holds the custom template, because comdlg32 looks for
                            // lpPageSetupTemplateName in hInstance.
                            IntPtr hInstance = InstrumentCommonDialog.NativeMethods.LoadLibrary("Keysight.SA.Ccl.UnmanagedResources.dll");
                            m_pageSetupDlgStruct.hInstance = hInstance; // if loaded successfully use the HInstance with the proper lib.
                        }
                        catch (Exception ex)
                        {
                            Agilent.SA.Utils.AssertUtil.DebugAssert(GetType().Name + ".ShowDialogInternal()", false, "Failed to load resource lib", "Lib Name = KeysightLxiUnmanaged.dll", ex);
                        }
                        // Passes the template as an integer resource identifier instead of a
                        // string pointer, in the MAKEINTRESOURCE style that comdlg32 accepts.
                        m_pageSetupDlgStruct.lpPageSetupTemplateName = new IntPtr(101);

                        ParentHandle = owner.Handle;

                        // Every soft-key menu is pointed at this dialog, and the main menu is made
                        // the active one for the length of the modal call; it is cleared once
                        // PageSetupDlg returns.
                        mainMenuSetup.CurrentDialogInternal = this;
                        MarginsMenuSetup.CurrentDialogInternal = this;
                        OrientationMenuSetup.CurrentDialogInternal = this;
                        CurrentSoftKeySetup = mainMenuSetup;
                        mainMenuSetup = MainMenuSetup;

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        // Blocks until the user closes the dialog; true means OK, and comdlg32 may
                        // have replaced hDevMode and hDevNames in the struct with new handles.
                        bool result = InstrumentCommonDialog.NativeMethods.PageSetupDlg(ref m_pageSetupDlgStruct);
                        CurrentSoftKeySetup = null;

                        // OK yields DialogResult.OK only if UpdatePrinterSettings ends with a
                        // valid printer; only in that case are the settings written to the
                        // registry.
                        if (result)
                        {
                            bool printerSettingsUpdated = UpdatePrinterSettings();
                            if (printerSettingsUpdated)
                            {
                                StorePersistentSettings();

                                return DialogResult.OK;
                            }
                            else
                            {
                                return DialogResult.Cancel;
                            }
                        }
                        else
                        {
                            return DialogResult.Cancel;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception thrown while preparing, showing or reading back the dialog
                        // becomes Cancel, and PrinterSettings keeps whatever had been copied into
                        // it before the throw.
                        Agilent.SA.Utils.AssertUtil.DebugAssert(GetType().Name + ".ShowDialogInternal", false, ex.GetType().ToString(), "Failed to update page settings.", ex);
                        return DialogResult.Cancel;
                    }
                    finally
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        // Runs on every path, so the global DEVMODE/DEVNAMES handles from
                        // ApplyPrinterSettings or from comdlg32 never outlive a single show.
                        ReleaseDevModeDevNames();
                    }
                }
            }
        }

        /// <summary>
        /// Show underlying native dialog with common ccl ui behavior.
        /// </summary>
        /// <param name="owner">Window object that will own the dialog.</param>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            // Public entry point; a null owner throws ArgumentNullException from
            // ShowDialogInternal.
            return ShowDialogInternal(owner);
        }

        internal DialogResult ShowDialogInternal()
        {
            // Uses the shared default owner window and follows the same path as an explicit owner.
            return ShowDialogInternal(InstrumentCommonDialog.GetDefaultOwnerWindow());
        }

        /// <summary>
        /// Show underlying native dialog with common ccl ui behavior.
        /// </summary>
        public DialogResult ShowDialog()
        {
            return ShowDialogInternal();
        }

        /// <summary>
        /// Turns the Allow and Show properties into PSD bits. The disable bits are inverted, so
        /// each property's default of true clears its bit and leaves that part of the dialog
        /// enabled.
        /// </summary>
        private void ApplyOptions()
        {
            SetOption(NativeMethodsConstantsComDlg32.PSD_DISABLEMARGINS, !AllowMargins);
            SetOption(NativeMethodsConstantsComDlg32.PSD_DISABLEORIENTATION, !AllowOrientation);
            SetOption(NativeMethodsConstantsComDlg32.PSD_DISABLEPAPER, !AllowPaper);
            SetOption(NativeMethodsConstantsComDlg32.PSD_DISABLEPRINTER, !AllowPrinter);
            SetOption(NativeMethodsConstantsComDlg32.PSD_SHOWHELP, ShowHelp);
            SetOption(NativeMethodsConstantsComDlg32.PSD_NONETWORKBUTTON, !ShowNetwork);
        }

        private void ApplyPageSettings()
        {
            // The margins come from the printer's default page settings, which
            // RecallPersistentSettings may just have filled from the registry.
            PageSettings ps = PrinterSettings.DefaultPageSettings;
            Margins margins = ps.Margins;

            // The struct margins are exchanged in thousandths of an inch whatever the locale.
            SetOption(NativeMethodsConstantsComDlg32.PSD_INTHOUSANDTHSOFINCHES, true);

            // With no Margins object, PSD_MARGINS is cleared and comdlg32 uses its own initial
            // margins instead of rtMargin.
            if (margins != null)
            {
                SetOption(NativeMethodsConstantsComDlg32.PSD_MARGINS, true);
                // DialogOptions is read after the unit flag is set, so the conversion uses that
                // unit: a 1-inch margin of 100 hundredths becomes 1000 thousandths.
                ConvertMargins(margins, ref m_pageSetupDlgStruct.rtMargin, DialogOptions);
            }
            else
            {
                SetOption(NativeMethodsConstantsComDlg32.PSD_MARGINS, false);
            }
        }

        private void ApplyPrinterSettings()
        {
            // Reading the property here may create a default PrinterSettings if none is set or the
            // stored one became invalid.
            PrinterSettings ps = PrinterSettings;
            // Where comdlg32 cannot run there are no DEVMODE handles: the WinForms dialog edits
            // the page settings itself.
            if (!InstrumentCommonDialog.NativeMethods.IsWin32)
            {
                // The struct's device handles are left as they are, and UpdatePrinterSettings
                // later skips zero handles.
                return;
            }
            try
            {
                // GetHdevmode and GetHdevnames allocate new global memory that this object owns
                // until ReleaseDevModeDevNames frees it.
                m_pageSetupDlgStruct.hDevMode = ps.GetHdevmode(ps.DefaultPageSettings);
                m_pageSetupDlgStruct.hDevNames = ps.GetHdevnames();
            }
            catch (System.Drawing.Printing.InvalidPrinterException ex)
            {
                Agilent.SA.Utils.AssertUtil.DebugAssert(GetType().Name + ".ApplyPrinterSettings", false, "Failed to get hDevMode or hDevNames.", "ps.PrinterName=" + ps.PrinterName, ex);
                // With zero handles comdlg32 starts from the system default printer, and
                // UpdatePrinterSettings does not copy these handles back.
                m_pageSetupDlgStruct.hDevMode = IntPtr.Zero;
                m_pageSetupDlgStruct.hDevNames = IntPtr.Zero;
            }
        }

        private void ApplyMinMargins()
        {
            // Unlike the page margins, these come straight from the MinMargins property and are
            // not saved in the registry.
            Margins margins = MinMargins;

            if (margins != null)
            {
                SetOption(NativeMethodsConstantsComDlg32.PSD_MINMARGINS, true);
                // Uses the same unit flag as rtMargin, since both go through DialogOptions.
                ConvertMargins(margins, ref m_pageSetupDlgStruct.rtMinMargin, DialogOptions);
            }
            else
            {
                SetOption(NativeMethodsConstantsComDlg32.PSD_MINMARGINS, false);
            }
        }

        private bool UpdatePrinterSettings()
        {
            // The same PrinterSettings object passed in before the dialog is updated in place, so
            // callers holding it see the user's choices.
            PrinterSettings ps = PrinterSettings;
            try
            {
                // Zero handles are skipped; this keeps the printer's existing DEVMODE or DEVNAMES
                // instead of clearing them.
                if (m_pageSetupDlgStruct.hDevMode != IntPtr.Zero)
                {
                    ps.SetHdevmode(m_pageSetupDlgStruct.hDevMode);
                }

                if (m_pageSetupDlgStruct.hDevNames != IntPtr.Zero)
                {
                    ps.SetHdevnames(m_pageSetupDlgStruct.hDevNames);
                }

                // The margins are copied back only for a valid printer; otherwise the user is told
                // and the caller returns Cancel without saving to the registry.
                if (ps.IsValid)
                {
                    // Uses the Flags value the dialog ran with, so the unit matches what comdlg32
                    // wrote: 1000 thousandths becomes 100 hundredths of an inch.
                    ConvertMargins(m_pageSetupDlgStruct.rtMargin, ps.DefaultPageSettings.Margins, m_pageSetupDlgStruct.Flags);
                    return true;
                }
                else
                {
                    MessageBox.Show("Printer " + ps.PrinterName + " is invalid.");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from applying the handles or converting margins give false, which
                // ShowDialogInternal turns into Cancel.
                Agilent.SA.Utils.AssertUtil.DebugAssert(GetType().Name + ".UpdatePrinterSettings", false, ex.GetType().ToString(), "Failed to update printer settings.", ex);
                return false;
            }
        }

        // REG KEY: HKEY_CURRENT_USER/Software/Agilent/CDF/Forms/InstrumentPageSetupDialog
        private readonly String m_registrySubkey = @"Forms\InstrumentPageSetupDialog";
        /// <summary>
        /// Registry value names under each printer's subkey; m_lastPrinter is written to the shared
        /// dialog subkey instead.
        /// </summary>
        private readonly String m_landscape = "Landscape";
        private readonly String m_marginsLeft = "MarginsLeft";
        private readonly String m_marginsRight = "MarginsRight";
        private readonly String m_marginsTop = "MarginsTop";
        private readonly String m_marginsBottom = "MarginsBottom";
        private readonly String m_paperSize = "PaperSize";
        private readonly String m_paperSource = "PaperSource";
        private readonly String m_lastPrinter = "LastPrinter";

        /// <summary>
        /// Off by default, so nothing is read from or written to the registry unless a caller
        /// enables it; a SecurityException turns it off for the rest of the object's life.
        /// </summary>
        private bool m_allowPersistence;
        /// <summary>
        /// Allow use of Windows Registry
        /// </summary>
        public bool AllowPersistence
        {
            get
            {
                return m_allowPersistence;
            }
            set
            {
                m_allowPersistence = value;
            }
        }

        /// <summary>
        /// Missing values read as 0, so an absent Landscape value means portrait and absent margins
        /// mean zero.
        /// </summary>
        private static int ReadInteger(RegistryKey rootKey, string keyName)
        {
            object value = rootKey.GetValue(keyName);

            // The value is unboxed, so a registry value of a non-integer type throws
            // InvalidCastException; RecallPersistentSettings does not catch it, and
            // ShowDialogInternal then returns Cancel.
            return value != null ? (int)value : 0;
        }

        /// <summary>
        /// Restores the last printer and its saved page settings into PrinterSettings before the
        /// dialog opens, so the dialog starts where the user last left it.
        /// </summary>
        private void RecallPersistentSettings()
        {
            if (!AllowPersistence)
            {
                return;
            }

            // CreateSubKey opens the parent key or creates it; the dialog subkey is then opened
            // read-only and, if absent, nothing is recalled.
            Microsoft.Win32.RegistryKey cdfKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Agilent\CDF");
            Microsoft.Win32.RegistryKey psKey = cdfKey.OpenSubKey(m_registrySubkey);
            try
            {
                PageSettings ps = PrinterSettings.DefaultPageSettings;
                PrinterSettings printerSettings = PrinterSettings;

                if (psKey != null)
                {
                    // The stored name is the registry-safe form, which is also the name of the
                    // per-printer subkey below.
                    String pName = (string) psKey.GetValue(m_lastPrinter);

                    String currentPrinterName = printerSettings.PrinterName;
                    // Setting PrinterName is how the saved printer's validity is tested; it is
                    // converted back from the registry-safe form first.
                    printerSettings.PrinterName = FromRegistrySafeName(pName);

                    // A saved printer that is no longer installed is ignored and the previous
                    // printer name is put back, so PrinterSettings stays valid.
                    if (!printerSettings.IsValid)
                    {
                        // restore the current PrinterName since the one we read from registry is not valid.
                        printerSettings.PrinterName = currentPrinterName;
                        return;
                    }

                    // Opened with the stored safe name, which StorePersistentSettings used as the
                    // subkey name.
                    Microsoft.Win32.RegistryKey rootKey = psKey.OpenSubKey(pName);
                    if (rootKey != null)
                    {
                        // try to read various values
                        ps.Landscape = ReadInteger(rootKey, m_landscape) > 0;
                        // Writes through the Margins of DefaultPageSettings; the values are
                        // hundredths of an inch as stored.
                        ps.Margins.Left = ReadInteger(rootKey, m_marginsLeft);
                        ps.Margins.Top = ReadInteger(rootKey, m_marginsTop);
                        ps.Margins.Right = ReadInteger(rootKey, m_marginsRight);
                        ps.Margins.Bottom = ReadInteger(rootKey, m_marginsBottom);
                        // Paper size and source are saved by display name and matched by exact,
                        // case-sensitive comparison against what the current printer offers; if
                        // nothing matches, the current value stays.
                        string paperSizeName = (string)rootKey.GetValue(m_paperSize);

                        if (paperSizeName != null && paperSizeName.Length > 0)
                        {
                            foreach (PaperSize paperSize in printerSettings.PaperSizes)
                            {
                                if (paperSize.PaperName.Equals(paperSizeName))
                                {
                                    ps.PaperSize = paperSize;
                                    break;
                                }
                            }
                        }

                        string paperSourceName = (string)rootKey.GetValue(m_paperSource);
                        if (paperSourceName != null && paperSourceName.Length > 0)
                        {
                            foreach (PaperSource paperSource in printerSettings.PaperSources)
                            {
                                if (paperSource.SourceName.Equals(paperSourceName))
                                {
                                    ps.PaperSource = paperSource;
                                    break;
                                }
                            }
                        }
                        // The per-printer key is closed here, while psKey and cdfKey are closed in
                        // the finally block on every path, including the early return.
                        rootKey.Close();
                    }
                }
            }
            catch (SecurityException)
            {
                // Permission to read the registry is not retried; later shows skip persistence
                // entirely.
                AllowPersistence = false;
            }
            finally
            {
                if (psKey != null)
                {
                    psKey.Close();
                }
                if (cdfKey != null)
                {
                    cdfKey.Close();
                }
            }
        }

        /// <summary>
        /// Called only after a successful OK, so only accepted settings for a valid printer are
        /// saved.
        /// </summary>
        private void StorePersistentSettings()
        {
            if (!AllowPersistence || PrinterSettings.DefaultPageSettings == null)
            {
                return;
            }

            try
            {
                PageSettings ps = PrinterSettings.DefaultPageSettings;
                PrinterSettings printerSettings = PrinterSettings;

                // Guards mirror the recall path: no valid printer or an empty name means nothing
                // is written.
                if (!printerSettings.IsValid)
                {
                    return;
                }

                string pName = printerSettings.PrinterName;
                if (pName == null || pName.Length == 0)
                {
                    return;
                }

                // registry key cannot contain "\", therefore we need to replace the "\" with "_" in printer name
                pName = ToRegistrySafeName(pName);

                // The dialog subkey is opened writeable; the per-printer subkey is created under
                // it and its name is also recorded as the last printer.
                RegistryKey cdfKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Agilent\CDF");
                RegistryKey psKey = cdfKey.OpenSubKey(m_registrySubkey, true); // writeable

                if (psKey != null)
                {
                    psKey.SetValue(m_lastPrinter, pName);

                    // One subkey per printer, so switching printers restores that printer's own
                    // last settings.
                    Microsoft.Win32.RegistryKey rootKey = cdfKey.CreateSubKey(m_registrySubkey + @"\" + pName);
                    if (rootKey != null)
                    {
                        // Landscape is stored as 1 or 0 because ReadInteger later treats any value
                        // above zero as landscape.
                        rootKey.SetValue(m_landscape, ps.Landscape ? 1 : 0);
                        rootKey.SetValue(m_marginsLeft, ps.Margins.Left);
                        rootKey.SetValue(m_marginsTop, ps.Margins.Top);
                        rootKey.SetValue(m_marginsRight, ps.Margins.Right);
                        rootKey.SetValue(m_marginsBottom, ps.Margins.Bottom);
                        // Names are stored, not PaperSize or PaperSource objects, which is why
                        // RecallPersistentSettings looks them up again in the printer's lists.
                        rootKey.SetValue(m_paperSize, ps.PaperSize.PaperName);
                        rootKey.SetValue(m_paperSource, ps.PaperSource.SourceName);
                        rootKey.Close();
                    }
                    psKey.Close();
                }

                cdfKey.Close();
            }
            catch (SecurityException)
            {
                // A write refused for lack of permission turns persistence off for later shows;
                // keys opened before the exception are not closed here.
                AllowPersistence = false;
            }
        }

        /// <summary>
        /// Converts struct margins back into an existing Margins object in place, side by side,
        /// using the unit that the given flags name.
        /// </summary>
        private void ConvertMargins(InstrumentCommonDialog.NativeMethods.RECT from, Margins to, int dialogStructFlags)
        {
            to.Left = ConvertLengthFromStructToPageSettings(from.left, dialogStructFlags);
            to.Top = ConvertLengthFromStructToPageSettings(from.top, dialogStructFlags);
            to.Right = ConvertLengthFromStructToPageSettings(from.right, dialogStructFlags);
            to.Bottom = ConvertLengthFromStructToPageSettings(from.bottom, dialogStructFlags);
        }

        /// <summary>
        /// Fills the native RECT from a Margins object; the RECT is passed by ref so the struct
        /// field itself is updated.
        /// </summary>
        private void ConvertMargins(Margins from, ref InstrumentCommonDialog.NativeMethods.RECT to, int dialogStructFlags)
        {
            to.left = ConvertLengthFromPageSettingsToStruct(from.Left, dialogStructFlags);
            to.top = ConvertLengthFromPageSettingsToStruct(from.Top, dialogStructFlags);
            to.right = ConvertLengthFromPageSettingsToStruct(from.Right, dialogStructFlags);
            to.bottom = ConvertLengthFromPageSettingsToStruct(from.Bottom, dialogStructFlags);
        }

        /// <summary>
        /// Divides by 10 for thousandths of an inch or by 25.4 for hundredths of a millimetre,
        /// rounding the nearest whole unit and halves away from zero.
        /// </summary>
        private int ConvertLengthFromStructToPageSettings(int lengthInDlgStruct, int structFlags)
        {
            double multiplier;

            if ((structFlags & NativeMethodsConstantsComDlg32.PSD_INHUNDREDTHSOFMILLIMETERS) != 0)
            {
                // Example: 2540 hundredths of a millimetre times 1/25.4 gives 100, which is 1
                // inch; 1000 gives 39.37, which rounds to 39.
                multiplier = 1 / 25.4; // the PageSettings unit is 1/100 inch, while the struct unit is 1/100 mm
            }
            else
            {
                multiplier = 1 / 10.0; // the PageSettings unit is 1/100 inch, while the struct unit is 1/1000 inch
            }

            // Example with thousandths: 15 times 0.1 is 1.5, which rounds away from zero to 2; -15
            // becomes -2.
            int lengthInPageSettings = (int)Math.Round(lengthInDlgStruct * multiplier, MidpointRounding.AwayFromZero);

            return lengthInPageSettings;
        }

        /// <summary>
        /// Inverse of ConvertLengthFromStructToPageSettings; a round trip can differ by rounding,
        /// for example 39 hundredths of an inch becomes 991 hundredths of a millimetre and then 39
        /// again.
        /// </summary>
        private int ConvertLengthFromPageSettingsToStruct(int lengthInPageSettings, int structFlags)
        {
            double multiplier;

            if ((structFlags & NativeMethodsConstantsComDlg32.PSD_INHUNDREDTHSOFMILLIMETERS) != 0)
            {
                multiplier = 25.4; // PageSettings unit is 1/100 inch, and struct unit is 1/100 mm
            }
            else
            {
                multiplier = 10.0; // PageSettings unit is 1/100 inch, and struct unit is 1/1000 inch
            }

            // Example: 100 hundredths of an inch gives 1000 thousandths, or 2540 hundredths of a
            // millimetre.
            int lengthInDlgStruct = (int)Math.Round(lengthInPageSettings * multiplier, MidpointRounding.AwayFromZero);

            return lengthInDlgStruct;
        }

        /// <summary>
        /// Immediately releases the unmanaged resources used by the object.
        /// If there is an underlying native dialog object, it will be released.
        /// No exceptions are thrown.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Handles are only freed when called through Dispose; ShowDialogInternal's finally
            // block frees them after each show as well.
            if (disposing)
            {
                ReleaseDevModeDevNames();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Frees each handle only if non-zero and stores GlobalFree's result, which is zero on
        /// success, so calling this twice does not free a handle twice.
        /// </summary>
        private void ReleaseDevModeDevNames()
        {
            if (m_pageSetupDlgStruct.hDevMode != IntPtr.Zero)
            {
                // If GlobalFree fails it returns the handle, which then stays in the struct and is
                // tried again on the next release.
                m_pageSetupDlgStruct.hDevMode = InstrumentCommonDialog.NativeMethods.GlobalFree(m_pageSetupDlgStruct.hDevMode);
            }

            if (m_pageSetupDlgStruct.hDevNames != IntPtr.Zero)
            {
                m_pageSetupDlgStruct.hDevNames = InstrumentCommonDialog.NativeMethods.GlobalFree(m_pageSetupDlgStruct.hDevNames);
            }
        }

        /// <summary>
        /// Returns the <see cref="PageSetupDialogMainSoftKeyMenuSetup"/> class that may be used for customization
        /// of the SoftKeys for the main part of the dialog.
        /// </summary>
        [Browsable(false)]
        public PageSetupDialogMainSoftKeyMenuSetup MainMenuSetup
        {
            get
            {
                // Null if mainMenuSetup has been replaced with a menu setup of another type.
                return mainMenuSetup as PageSetupDialogMainSoftKeyMenuSetup;
            }
        }

        /// <summary>
        /// Returns the <see cref="OrientationSoftKeyMenuSetup"/> class that may be used for customization
        /// of the SoftKeys for the orientation submenu.
        /// </summary>
        [Browsable(false)]
        public OrientationSoftKeyMenuSetup OrientationMenuSetup
        {
            get
            {
                // Returns the same instance every time, so changes made through it persist across
                // shows.
                return this.m_orientationMenu;
            }
        }

        /// <summary>
        /// Returns the <see cref="MarginsSoftKeyMenuSetup"/> class that may be used for customization
        /// of the SoftKeys for the margins submenu.
        /// </summary>
        [Browsable(false)]
        public MarginsSoftKeyMenuSetup MarginsMenuSetup
        {
            get
            {
                return this.m_marginsMenu;
            }
        }
    }
}
