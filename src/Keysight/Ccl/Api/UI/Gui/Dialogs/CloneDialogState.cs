/*
 * Declares dialog contracts: an input processor whose key and mouse handlers return whether a
 * message is passed on, page-setup and print dialog option interfaces that both expose
 * PrinterSettings, and a bool-returning menu callback.
 */
namespace Keysight.Ccl.Api.UI.Gui.Dialogs
{
    /// <summary>
    /// PassOn is 0, so a default-initialized result passes the message on; DoNotPassOn is 1.
    /// </summary>
    public enum DialogProcessorReturn { PassOn = 0, DoNotPassOn = 1 } ;
    public interface IDialogInputProcessor
    {
        /// <summary>
        /// Receives the raw hook code, virtual key, key info, the wasUp and nowDown flags and a
        /// key-state array, and answers whether to pass the key on.
        /// </summary>
        DialogProcessorReturn ProcessKeys(int code, int virtualKey, int keyInfo, bool wasUp, bool nowDown, bool[] keyStates);
        DialogProcessorReturn ProcessMouseMessages(int code, int mouseEvent, int mouseData);
        void Activate();
        void Deactivate();
    }

    public interface IInstrumentPageSetupDialog
    {
        bool AllowMargins { get; set; }
        bool AllowOrientation { get; set; }
        bool AllowPaper { get; set; }
        bool AllowPrinter { get; set; }
        bool AllowTheme { get; set; }
        System.Drawing.Printing.Margins MinMargins { get; set; }
        bool ShowHelp { get; set; }
        bool ShowNetwork { get; set; }
        int CurrentTheme { get; set; }
        /// <summary>
        /// ComConversionLoss marks that some type information was lost when this member was
        /// converted for COM interop.
        /// </summary>
        [System.Runtime.InteropServices.ComConversionLoss()]
        System.Drawing.Printing.PrinterSettings PrinterSettings { get; set; }
        int AddTheme(string name);
    }

    public interface IInstrumentPrintDialog
    {
        bool AllowPrintToFile { get; set; }
        bool AllowSelection { get; set; }
        bool AllowSomePages { get; set; }
       [System.Runtime.InteropServices.ComConversionLoss()]
        System.Drawing.Printing.PrinterSettings PrinterSettings { get; set; }
        bool PrintToFile { get; set; }
        bool ShowHelp { get; set; }
        bool ShowNetwork { get; set; }
    }
    public delegate bool ShowMenuCallback();
}
