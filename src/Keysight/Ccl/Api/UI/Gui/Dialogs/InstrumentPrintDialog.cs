/*
 * Shows the Windows print common dialog (PrintDlg) and maps its result back onto a PrinterSettings
 * object. A ShowDialog call runs a fixed sequence. First it recalls the last printer name from the
 * per-user registry when persistence is on. Then it turns the Allow/Show properties and the
 * current PrinterSettings into option bits and page fields, copies them into a native struct sized
 * for the process, and runs the dialog. Finally it writes the returned flags, pages and
 * DEVMODE/DEVNAMES data back into PrinterSettings and saves the chosen printer name. The option
 * bits live in the base class's DialogOptions, and the global handles live in the struct wrapper,
 * which frees them after every run and on dispose.
 */
using System;
using System.Drawing.Printing;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
      /// <summary>
      /// Represents a common dialog box that allows the user to specify printing options.
      /// </summary>
      [
      DesignerCategory(""),
      ]
      public sealed class InstrumentPrintDialog : InstrumentPrintDialogCommon, IInstrumentPrintDialog
      {
      #region NativeMethodsConstantsComDlg32
            /// <summary>
            /// Flag values for the comdlg32 PRINTDLG Flags field. PD_ENABLEPRINTHOOK is set once in
            /// the constructor, and ApplyOptions recomputes the next five. PD_PAGENUMS,
            /// PD_SELECTION and PD_PRINTTOFILE are set from PrinterSettings before the dialog and
            /// read back from the returned Flags after it.
            /// </summary>
            private abstract class NativeMethodsConstantsComDlg32
            {
                  public const int
                        PD_ENABLEPRINTHOOK            = 0x00001000,
                        PD_DISABLEPRINTTOFILE         = 0x00080000,

                        PD_PAGENUMS                   = 0x00000002,
                        PD_NOSELECTION                = 0x00000004,
                        PD_NOPAGENUMS                 = 0x00000008,

                        PD_SHOWHELP                   = 0x00000800,
                        PD_NONETWORKBUTTON            = 0x00200000,
                        
                        PD_SELECTION                  = 0x00000001,
                        PD_PRINTTOFILE                = 0x00000020;
            }
      #endregion

            #region Member variables
            /// <summary>
            /// Backing store for PrinterSettings and read only through that property, whose getter
            /// replaces it with a fresh default PrinterSettings whenever it is null or invalid.
            /// </summary>
            private PrinterSettings
                  m_printerSettings;
            /// <summary>
            /// Backing fields for PrintToFile, ShowHelp, ShowNetwork and AllowPersistence. They all
            /// start false, so by default the Help button is hidden, PD_NONETWORKBUTTON is set and
            /// no registry access happens.
            /// </summary>
            private bool
                  m_printToFile,
                  m_showHelp,
                  m_showNetwork,
                  m_allowPersistence;
            /// <summary>
            /// Managed image of the PRINTDLG data. It is copied into a 32- or 64-bit native struct
            /// for each call and updated from the returned copy, and it holds the DEVMODE and
            /// DEVNAMES global handles between ApplyPrinterSettings and ReleaseDevModeDevNames.
            /// </summary>
            private NativeMethods.PRINTDLG_STRUCT_Wrapper
                  m_printDialogStructWrapper
                        = new NativeMethods.PRINTDLG_STRUCT_Wrapper();
            /// <summary>
            /// The three Allow flags default to true, so ApplyOptions clears PD_DISABLEPRINTTOFILE,
            /// PD_NOSELECTION and PD_NOPAGENUMS unless a caller turns them off.
            /// </summary>
            private bool
                  m_allowPrintToFile = true;
            private bool
                  m_allowSelection = true;
            private bool
                  m_allowSomePage = true;
            /// <summary>
            /// Subkey, relative to the fixed application key under HKEY_CURRENT_USER, that holds
            /// the remembered printer; m_lastPrinter names the string value inside it.
            /// </summary>
            private readonly string
                  m_registrySubkey = @"Forms\InstrumentPrintDialog\";
            private readonly string
                  m_lastPrinter = "LastPrinter";
            #endregion

            #region Construction
            /// <summary>
            /// Initializes an instance of this class with all default options.
            /// </summary>
            public InstrumentPrintDialog()
            {
                  // The base class keeps the menu as a plain SoftKeyMenuSetup field, and
                  // MainMenuSetup casts it back to this print-specific type.
                  mainMenuSetup = new PrintDialogMainSoftKeyMenuSetup();
                  // comdlg32 calls the hook only when this bit is set. The hook is how the base
                  // class captures the dialog handle and moves the dialog relative to its owner on
                  // WM_INITDIALOG.
                  SetOption( NativeMethodsConstantsComDlg32.PD_ENABLEPRINTHOOK, true );
            }
            #endregion

            #region Dispose
            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose( bool disposing )
            {
                  // The global handles are freed only on the disposing path. Each
                  // ShowDialogInternal run also frees them in its finally block, so after a
                  // finished run the checks below find zero fields unless GlobalFree had failed.
                  if ( disposing )
                  {
                        ReleaseDevModeDevNames();
                  }

                  base.Dispose( disposing );
            }

            /// <summary>
            /// GlobalFree returns zero on success and the handle on failure, so assigning its
            /// result clears a field only after a successful free. A repeated call finds zero
            /// fields and does nothing.
            /// </summary>
            private void ReleaseDevModeDevNames()
            {
                  if ( m_printDialogStructWrapper != null && m_printDialogStructWrapper.hDevMode != IntPtr.Zero )
                  {
                        m_printDialogStructWrapper.hDevMode = NativeMethods.GlobalFree( m_printDialogStructWrapper.hDevMode );
                  }
                  if ( m_printDialogStructWrapper != null && m_printDialogStructWrapper.hDevNames != IntPtr.Zero )
                  {
                        m_printDialogStructWrapper.hDevNames = NativeMethods.GlobalFree( m_printDialogStructWrapper.hDevNames );
                  }
            }
            #endregion

            #region IntPrintDialogInternal Implementation
            /// <summary>
            /// MainMenuSetup
            /// </summary>
            [
            Browsable(false)
            ]
            public PrintDialogMainSoftKeyMenuSetup MainMenuSetup
            {
                  // Yields null if the base-class field holds a menu setup of another type,
                  // because the as-cast does not throw.
                  get
                  {
                        return mainMenuSetup as PrintDialogMainSoftKeyMenuSetup;
                  }
            }
            #endregion

            #region CommonDialog Overrides
            /// <summary>
            /// Forwards every hook message to the base class, which on WM_INITDIALOG records the
            /// dialog handle and positions the dialog from ParentHandle plus LeftPad and TopPad.
            /// Returning zero lets the standard dialog procedure still process the message.
            /// </summary>
            internal override IntPtr DialogHookFunction( IntPtr hdlg, int uiMsg, int wParam, int lParam )
            {
                  Message m = Message.Create( hdlg, uiMsg, new IntPtr(wParam), new IntPtr(lParam) );
                  base.DialogHookFunction( hdlg, uiMsg, wParam, lParam );
                  return IntPtr.Zero;
            }

            /// <summary>
            /// Runs one modal print dialog and returns OK only when the user confirmed and the
            /// result could be written into a valid PrinterSettings; every other path returns
            /// Cancel. A null owner throws ArgumentNullException, and an owner whose Handle is zero
            /// is replaced through the parameterless overload.
            /// </summary>
            internal DialogResult ShowDialogInternal( IWin32Window owner )
            {
                  if ( owner == null )
                        throw new ArgumentNullException( "owner" );

                  if ( owner == null || owner.Handle == IntPtr.Zero )
                        return ShowDialogInternal();

                  try
                  {
                        // Order matters here. The recalled printer name must be in PrinterSettings
                        // before ApplyPrinterSettings builds DEVMODE/DEVNAMES from it, and both
                        // Apply methods set option bits, so they must run before Flags is read
                        // from DialogOptions.
                        RecallPersistentSettings();
                        ApplyOptions();
                        ApplyPrinterSettings();

                        m_printDialogStructWrapper.hwndOwner = owner.Handle;
                        m_printDialogStructWrapper.Flags = DialogOptions;
                        // hInstance is the module of the base dialog class, and PrintHook wraps
                        // DialogHookFunction so the native dialog calls back into this object.
                        m_printDialogStructWrapper.hInstance = Marshal.GetHINSTANCE( typeof(InstrumentPrintDialogCommon).Module );
                        m_printDialogStructWrapper.PrintHook = new NativeMethods.PrintHookProc( DialogHookFunction );

                        // PositionDialog measures ParentHandle when the hook sees WM_INITDIALOG,
                        // so it must be set before PrintDlg runs. The main soft-key menu becomes
                        // the current key handler while the dialog is open.
                        ParentHandle = owner.Handle;
                        mainMenuSetup.CurrentDialogInternal = this;
                        CurrentSoftKeySetup = mainMenuSetup;
                        mainMenuSetup = MainMenuSetup;

                        Boolean result;
                        // The 64-bit struct layout is used only with 8-byte pointers on an
                        // NT-family OS of major version 6 or later; every other combination uses
                        // the 32-bit layout. In both branches the struct is passed by reference
                        // and the filled-in copy is handed to the wrapper, which
                        // UpdatePrinterSettings then reads.
                        if ( Environment.OSVersion.Platform == PlatformID.Win32NT &&
                              Environment.OSVersion.Version.Major >= 6 &&
                              8 == IntPtr.Size )
                        {
                              NativeMethods.PRINTDLG_STRUCT64 structure = m_printDialogStructWrapper.GetCopyOfX64Struct();
                              result = NativeMethods.PrintDlg( ref structure );
                              m_printDialogStructWrapper.Update( structure );
                        }
                        else
                        {
                              NativeMethods.PRINTDLG_STRUCT structure = m_printDialogStructWrapper.GetCopyOfX86Struct();
                              result = NativeMethods.PrintDlg( ref structure );
                              m_printDialogStructWrapper.Update( structure );
                        }

                        // The soft-key handler is detached as soon as PrintDlg returns, whether
                        // the dialog was confirmed or cancelled.
                        CurrentSoftKeySetup = null;

                        // PrintDlg returns false both for a cancel and for an error. Both end as
                        // DialogResult.Cancel, and nothing is stored in the registry.
                        if ( result == true )
                        {
                              Boolean b = UpdatePrinterSettings();
                              if ( b == true )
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
                  finally
                  {
                        // Runs on every exit, including exceptions from the registry code, so the
                        // wrapper's DEVMODE/DEVNAMES handles are freed after each call.
                        ReleaseDevModeDevNames();
                  }
            }

            /// <summary>
            /// Runs a common dialog box with a default owner.
            /// </summary>
            /// <param name="owner">Any object that implements <see cref="IWin32Window"/> that represents the top-level window that will own the modal dialog box.</param>
            /// <returns>One of the <see cref="DialogResult"/> values.</returns>
            public DialogResult ShowDialog( IWin32Window owner )
            {
                  return ShowDialogInternal( owner );
            }

            internal DialogResult ShowDialogInternal()
            {
                  return ShowDialogInternal( (IWin32Window)GetDefaultOwnerWindow() );
            }

            /// <summary>
            /// Runs a common dialog box with a default owner.
            /// </summary>
            /// <returns>One of the <see cref="DialogResult"/> values.</returns>
            public DialogResult ShowDialog()
            {
                  return ShowDialogInternal();
            }
            #endregion

            #region Apply
            /// <summary>
            /// Translates the Allow/Show properties into comdlg32 bits. Most of these are negative
            /// flags, so a true property clears its bit. For example, AllowSelection = false sets
            /// PD_NOSELECTION (0x4) and disables the Selection button, while ShowHelp maps directly
            /// to PD_SHOWHELP.
            /// </summary>
            private void ApplyOptions()
            {
                  SetOption(
                        NativeMethodsConstantsComDlg32.PD_DISABLEPRINTTOFILE,
                        !AllowPrintToFile );
                  SetOption(
                        NativeMethodsConstantsComDlg32.PD_NOSELECTION,
                        !AllowSelection );
                  SetOption(
                        NativeMethodsConstantsComDlg32.PD_NOPAGENUMS,
                        !AllowSomePages );
                  SetOption(
                        NativeMethodsConstantsComDlg32.PD_SHOWHELP,
                        ShowHelp );
                  SetOption(
                        NativeMethodsConstantsComDlg32.PD_NONETWORKBUTTON,
                        !ShowNetwork );
            }

            /// <summary>
            /// Copies the current PrinterSettings into the struct. The print range and
            /// print-to-file state become flag bits, the page limits go into the 16-bit page
            /// fields, and the printer's DEVMODE and DEVNAMES become global handles that tell
            /// comdlg32 which printer to preselect.
            /// </summary>
            private void ApplyPrinterSettings()
            {
                  PrinterSettings ps = PrinterSettings;

                  // At most one of PD_PAGENUMS and PD_SELECTION ends up set, because PrintRange
                  // holds one value; AllPages leaves both cleared.
                  SetOption(
                        NativeMethodsConstantsComDlg32.PD_PAGENUMS,
                        ps.PrintRange == PrintRange.SomePages );
                  SetOption(
                        NativeMethodsConstantsComDlg32.PD_SELECTION,
                        ps.PrintRange == PrintRange.Selection );
                  SetOption(
                        NativeMethodsConstantsComDlg32.PD_PRINTTOFILE,
                        ps.PrintToFile );
                  // Page numbers are narrowed to Int16, so a value outside -32768 to 32767 wraps;
                  // a MaximumPage of 40000 becomes -25536.
                  m_printDialogStructWrapper.nFromPage = (Int16)ps.FromPage;
                  m_printDialogStructWrapper.nToPage = (Int16)ps.ToPage;
                  m_printDialogStructWrapper.nMaxPage = (Int16)ps.MaximumPage;
                  m_printDialogStructWrapper.nMinPage = (Int16)ps.MinimumPage;

                  // Where comdlg32 cannot run there are no DEVMODE handles: the WinForms dialog
                  // edits PrinterSettings itself.
                  if ( !NativeMethods.IsWin32 )
                        return;

                  // GetHdevmode and GetHdevnames allocate global memory, which the wrapper holds
                  // until ReleaseDevModeDevNames frees it.
                  try
                  {
                        m_printDialogStructWrapper.hDevMode = ps.GetHdevmode( ps.DefaultPageSettings );
                        m_printDialogStructWrapper.hDevNames = ps.GetHdevnames();
                  }
                  catch( InvalidPrinterException ex )
                  {
                        // When the printer cannot be resolved, the failure is reported only
                        // through a debug assertion. The handles are zeroed, so PrintDlg falls
                        // back to the system default printer and the release code has nothing to
                        // free.
                        Agilent.SA.Utils.AssertUtil.DebugAssert(
                              GetType().Name + ".ApplyPrinterSettings",
                              false,
                              "Failed to get hDevMode or hDevNames.",
                              "ps.PrinterName=" + ps.PrinterName,
                              ex
                              );
                        m_printDialogStructWrapper.hDevMode = IntPtr.Zero;
                        m_printDialogStructWrapper.hDevNames = IntPtr.Zero;
                  }
            }

            /// <summary>
            /// Writes the dialog's outcome back into PrinterSettings and returns whether it was
            /// accepted. The returned DEVMODE and DEVNAMES are applied first, so IsValid reflects
            /// the printer the user picked. An invalid printer shows a message box and returns
            /// false, which ShowDialogInternal turns into Cancel even though the user confirmed.
            /// Any exception goes to a debug assertion and also yields false.
            /// </summary>
            private Boolean UpdatePrinterSettings()
            {
                  PrinterSettings ps = PrinterSettings;

                  try
                  {
                        if ( m_printDialogStructWrapper.hDevMode != IntPtr.Zero )
                              ps.SetHdevmode( m_printDialogStructWrapper.hDevMode );
                        if ( m_printDialogStructWrapper.hDevNames != IntPtr.Zero )
                              ps.SetHdevnames( m_printDialogStructWrapper.hDevNames );
                       
                        if (ps.IsValid)
                        {
                            // PD_PAGENUMS takes priority over PD_SELECTION: returned Flags
                            // containing 0x3 give SomePages, 0x1 alone gives Selection, and
                            // neither bit gives AllPages.
                            if ((m_printDialogStructWrapper.Flags & NativeMethodsConstantsComDlg32.PD_PAGENUMS) != 0)
                                ps.PrintRange = PrintRange.SomePages;
                            else if ((m_printDialogStructWrapper.Flags & NativeMethodsConstantsComDlg32.PD_SELECTION) != 0)
                                ps.PrintRange = PrintRange.Selection;
                            else
                                ps.PrintRange = PrintRange.AllPages;

                            // The print-to-file state is taken from the PD_PRINTTOFILE (0x20) bit
                            // of the returned Flags and ends up both in the PrintToFile field and
                            // in PrinterSettings.
                            PrintToFile = (m_printDialogStructWrapper.Flags & NativeMethodsConstantsComDlg32.PD_PRINTTOFILE) != 0;
                            PrinterSettings.PrintToFile = PrintToFile;
                            // The 16-bit struct fields widen to int without loss.
                            ps.FromPage = m_printDialogStructWrapper.nFromPage;
                            ps.ToPage = m_printDialogStructWrapper.nToPage;
                            ps.MaximumPage = m_printDialogStructWrapper.nMaxPage;
                            ps.MinimumPage = m_printDialogStructWrapper.nMinPage;

                            return true;
                        }
                        else
                        {
                            MessageBox.Show("Printer " + ps.PrinterName + " is invalid.");
                            return false;
                        }
                  }
                  catch( Exception ex )
                  {
                        Agilent.SA.Utils.AssertUtil.DebugAssert(
                              GetType().Name + ".UpdatePrinterSettings",
                              false,
                              ex.GetType().ToString(),
                              "Failed to update printer settings.",
                              ex
                              );
                        return false;
                  }
            }
            #endregion

            #region Public Properties
            /// <summary>
            /// Gets or sets a value indicating whether the Print to file option is enabled.
            /// </summary>
            public bool AllowPrintToFile
            {
                  get
                  {
                        return m_allowPrintToFile;
                  }
                  // Takes effect at the next ShowDialog, when ApplyOptions reads it; false sets
                  // PD_DISABLEPRINTTOFILE.
                  set
                  {
                        m_allowPrintToFile = value;
                  }
            }
            /// <summary>
            /// Gets or sets a value indicating whether the Selection (currently highlighted object) radio button is enabled.
            /// </summary>
            public bool AllowSelection
            {
                  get
                  {
                        return m_allowSelection;
                  }
                  // Takes effect at the next ShowDialog; false sets PD_NOSELECTION.
                  set
                  {
                        m_allowSelection = value;
                  }
            }
            /// <summary>
            /// Gets or sets a value indicating whether the Pages radio button is enabled.
            /// </summary>
            public bool AllowSomePages
            {
                  get
                  {
                        return m_allowSomePage;
                  }
                  // Takes effect at the next ShowDialog; false sets PD_NOPAGENUMS.
                  set
                  {
                        m_allowSomePage = value;
                  }
            }
            /// <summary>
            /// Gets or sets the <see cref="PrinterSettings"/> used by the dialog box to edit the page settings.
            /// </summary>
            public PrinterSettings PrinterSettings
            {
                  get
                  {
                        // Never returns null. A null or invalid instance, such as one naming a
                        // printer that no longer exists, is first replaced by a new
                        // PrinterSettings for the default printer.
                        if (m_printerSettings == null || !m_printerSettings.IsValid)
                              m_printerSettings = new PrinterSettings();
                        return m_printerSettings;
                  }
                  set
                  {
                        // A null or invalid value is not kept, so in that case the dialog edits a
                        // new default PrinterSettings rather than the caller's object.
                        if (value != null && value.IsValid)
                              m_printerSettings = value;
                        else
                              m_printerSettings = new PrinterSettings();
                  }
            }
            /// <summary>
            /// Gets or sets a value indicating whether the print to file option is selected.
            /// </summary>
            public bool PrintToFile
            {
                  get
                  {
                        // The getter re-reads PrinterSettings.PrintToFile on every call, so a
                        // change made directly on the settings object shows up here.
                        if (PrinterSettings != null)
                              m_printToFile = PrinterSettings.PrintToFile;
                              return m_printToFile;                       
                  }
                  set
                  {
                        m_printToFile = value;
                        if (PrinterSettings != null)
                              PrinterSettings.PrintToFile = m_printToFile;
                  }
            }
            /// <summary>
            /// Gets or sets a value indicating whether the dialog box includes a Help button.
            /// </summary>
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
            /// Gets or sets a value indicating whether the network dialog box is displayed.
            /// </summary>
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
            /// When true, ShowDialog restores the last confirmed printer name from the per-user
            /// registry before the dialog opens and saves the chosen one after OK. It is switched
            /// off when registry access raises SecurityException.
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
            #endregion

            #region Persistent Settings Management
            /// <summary>
            /// Loads the remembered printer name and keeps it only if the printer is valid;
            /// otherwise the previous name is restored. The stored form uses forward slashes, so a
            /// saved //server/lab becomes \\server\lab. The application key is created if absent,
            /// but the dialog subkey is only opened, so nothing is recalled before a first
            /// confirmed print.
            /// </summary>
            private void RecallPersistentSettings()
            {
                  if ( AllowPersistence == false )
                        return;

                  try
                  {
                        PrinterSettings ps = PrinterSettings;
                        if ( ps == null )
                              return;

                        RegistryKey root = Registry.CurrentUser.CreateSubKey( @"Software\Agilent\CDF" );
                        RegistryKey key = root.OpenSubKey( m_registrySubkey );
                        if ( key != null )
                        {
                              // GetValue yields null when the value is missing, and
                              // FromRegistrySafeName passes null through unchanged.
                              string rawLastPrinter = (string)(key.GetValue( m_lastPrinter ));
                              string actualLastPrinter = ps.PrinterName;
                              ps.PrinterName = FromRegistrySafeName( rawLastPrinter );
                              if ( ps.IsValid == false )
                              {
                                    ps.PrinterName = actualLastPrinter;
                              }
                              key.Close();
                        }
                        root.Close();
                  }
                  catch( System.Security.SecurityException )
                  {
                        // We don't have registry "write" permission so stop trying.
                        AllowPersistence = false;
                  }
            }
            /// <summary>
            /// Saves the confirmed printer name after OK; nothing is written for an invalid
            /// PrinterSettings or an empty name. ToRegistrySafeName turns backslashes into forward
            /// slashes and trims blanks, so \\server\lab is stored as //server/lab. Both keys are
            /// created if missing. A SecurityException turns persistence off for later calls, while
            /// other exceptions propagate out of ShowDialogInternal.
            /// </summary>
            private void StorePersistentSettings()
            {
                  if ( AllowPersistence == false )
                        return;

                  try
                  {
                        PrinterSettings ps = PrinterSettings;
                        if ( ps == null )
                              return;
                        if ( ps.IsValid == false )
                              return;
                        string printerName = ps.PrinterName;
                        if ( printerName == null || printerName.Length == 0 )
                              return;
                        printerName = ToRegistrySafeName( printerName );

                        RegistryKey root = Registry.CurrentUser.CreateSubKey( @"Software\Agilent\CDF" );
                        RegistryKey key = root.CreateSubKey( m_registrySubkey );
                        if ( key != null )
                        {
                              key.SetValue( m_lastPrinter, printerName );
                              key.Close();
                        }
                        root.Close();
                  }
                  catch( System.Security.SecurityException )
                  {
                        // We don't have registry "write" permission so stop trying.
                        AllowPersistence = false;
                  }
            }
        #endregion
      }
}
