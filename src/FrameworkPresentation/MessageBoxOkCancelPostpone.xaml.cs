/*
 * Shows a WPF dialog with OK, Cancel and Postpone buttons and records which one closed it in
 * Result. The constructor sets the title and message, makes Cancel the default result and hooks
 * Loaded. The Loaded handler then removes the system menu through user32. Each button handler sets
 * DialogResult and Result before closing. Escape records Cancel and closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Runtime.InteropServices;
namespace FrameworkPresentation
{
    /// <summary>
    /// Interaction logic for MessageBoxOkCancelPostpone.xaml
    /// </summary>
    public partial class MessageBoxOkCancelPostpone : Window
    {
        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 0x00080000;
        //GetWindowLong function 
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        //SetWindowLong function 
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        public enum ButtonResult { OK, Cancel, Postpone };
        public ButtonResult Result { get; private set; }

        public MessageBoxOkCancelPostpone(string messageTitle, string messageText)
        {
            InitializeComponent();

            InitializeText(messageTitle, messageText);
            this.Loaded += MessageBoxOkCancelPostpone_Loaded;
        }

        private void MessageBoxOkCancelPostpone_Loaded(object sender, RoutedEventArgs e)
        {
            var hwnd = new WindowInteropHelper(this).Handle;

            // This runs in Loaded because the native handle exists by then. Clearing WS_SYSMENU
            // drops the title-bar system menu and its close button.
            SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~WS_SYSMENU);
        }

        protected void InitializeText(string messageTitle, string messageText)
        {
            InitializeComponent();
            // Cancel is the starting value, so a dialog closed without a button press still
            // reports Cancel.
            Result = ButtonResult.Cancel;
            Title = messageTitle;
            msgText.Text = messageText;
            btnOK.Focus();
        }

        public void SetOkOnlyVisible(bool isOnlyOk)
        {
            Visibility show = Visibility.Visible;

            // Passing true collapses Cancel and Postpone and leaves only OK. Passing false shows
            // both again.
            if (isOnlyOk)
                show = Visibility.Collapsed;

            btnCancel.Visibility = show;
            btnPostpone.Visibility = show;
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
            Result = ButtonResult.OK;
            Close();
        }

        private void mainWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Result = ButtonResult.Cancel;
                Close();
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel and Postpone both set DialogResult to false, so callers must read Result to
            // tell them apart.
            this.DialogResult = false;
            Result = ButtonResult.Cancel;
            Close();
        }

        private void btnPostpone_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            Result = ButtonResult.Postpone;
            Close();
        }
    }
}
