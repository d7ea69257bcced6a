/*
 * Builds the File soft panel with explorer, page setup, print, maximize, restore, minimize and
 * exit keys. Most keys are shown or hidden by LicenseUtil checks. Their click handlers act on the
 * main window or on host services fetched from InstrumentServiceProvider; when a service is
 * absent, the handler does nothing. Maximize and restore share position 4, and
 * SetMaxVsRestoreVisible recomputes their visibility. It runs when the panel connects, after each
 * maximize or restore click, and whenever the main form raises ResizeEnd, Move or LocationChanged
 * while the panel is connected.
 */
using Agilent.SA.InstInterfaces;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using System;
using System.Diagnostics;
using Agilent.SA.MessageCatalog;
using Agilent.SA.Utils;
using Agilent.SA.Types;

namespace Agilent.SA.Application
{
    internal class FilePanelInfo : SoftPanelInfo
    {
        private IImmediateActionSoftKeyInfo m_explorer;
        private IImmediateActionSoftKeyInfo m_pageSetup;
        private IImmediateActionSoftKeyInfo m_print;
        private IImmediateActionSoftKeyInfo m_maximize;
        private IImmediateActionSoftKeyInfo m_restoreWindow;
        private IImmediateActionSoftKeyInfo m_minimize;
        private IImmediateActionSoftKeyInfo m_exit;

        /// <summary>
        /// A single delegate instance is used both to subscribe in ConnectEvents and to unsubscribe
        /// in DisconnectEvents.
        /// </summary>
        EventHandler m_onMainWindowChanged;

        public FilePanelInfo(IDataDictionary dict) : base(dict)
        {
            InitializeComponent();
            m_onMainWindowChanged = new EventHandler(OnMainFormChanged);
        }

        private void InitializeComponent()
        {
            this.m_explorer = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(this.m_explorer);
            this.m_pageSetup = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(this.m_pageSetup);
            this.m_print = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(this.m_print);
            this.m_maximize = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(this.m_maximize);
            this.m_restoreWindow = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(this.m_restoreWindow);
            this.m_minimize = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(this.m_minimize);
            this.m_exit = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(this.m_exit);

            // Key 0: Explorer
            //
            // m_explorer
            // 
            this.m_explorer.Name = "m_explorer";
            this.m_explorer.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.TwoLabels;
            this.m_explorer.Position = 0;
            this.m_explorer.LabelText1 = Agilent.SA.Application.FileMenuTreeResources.File_Text;
            this.m_explorer.LabelText2 = Agilent.SA.Application.FileMenuTreeResources.Explorer_Text;
            this.m_explorer.KeyImage = Agilent.SA.Application.FileMenuTreeResources.file_explorer_icon;
            this.m_explorer.HelpContext = 2201;
            this.m_explorer.Click = new System.EventHandler(this.OnExplorer);
            this.m_explorer.Visible = LicenseUtil.IsLaunchingProgramsAllowed;
            
            // Key 1: PageSetup
            //
            // m_pageSetup
            // 
            this.m_pageSetup.Name = "m_pageSetup";
            this.m_pageSetup.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            this.m_pageSetup.Position = 1;
            this.m_pageSetup.LabelText1 = Agilent.SA.Application.FileMenuTreeResources.PageSetup_Text;
            this.m_pageSetup.LabelText2 = string.Empty;
            this.m_pageSetup.HelpContext = 3513;
            this.m_pageSetup.Visible = LicenseUtil.IsDiskAccessAllowed;
            this.m_pageSetup.Click = new System.EventHandler(this.OnPageSetup);

            // Key 3: Print
            //
            // m_print
            // 
            this.m_print.Name = "m_print";
            this.m_print.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            this.m_print.Position = 3;
            this.m_print.LabelText1 = Agilent.SA.Application.FileMenuTreeResources.Print_Text;
            this.m_print.LabelText2 = string.Empty;
            this.m_print.HelpContext = 3495;
            this.m_print.Visible = LicenseUtil.IsDiskAccessAllowed;
            this.m_print.Click = new System.EventHandler(this.OnPrint);

            // Key 4: Maximize
            //
            // m_maximize
            // 
            this.m_maximize.Name = "m_maximize";
            this.m_maximize.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            this.m_maximize.Position = 4;
            this.m_maximize.LabelText1 = Agilent.SA.Application.FileMenuTreeResources.Maximize_Text;
            this.m_maximize.LabelText2 = string.Empty;
            this.m_maximize.KeyImage = Agilent.SA.Application.FileMenuTreeResources.maximize_icon;
            this.m_maximize.HelpContext = 3668;
            this.m_maximize.Click = new System.EventHandler(this.OnMaximize);
            this.m_maximize.Visible = LicenseUtil.IsLaunchingProgramsAllowed;

            // Key 4: RestoreWindow
            //
            // m_restoreWindow
            // 
            this.m_restoreWindow.Name = "m_restoreWindow";
            this.m_restoreWindow.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.TwoLabels;
            this.m_restoreWindow.Position = 4;
            this.m_restoreWindow.LabelText1 = Agilent.SA.Application.FileMenuTreeResources.Restore_Text;
            this.m_restoreWindow.LabelText2 = Agilent.SA.Application.FileMenuTreeResources.Down_Text;
            this.m_restoreWindow.KeyImage = Agilent.SA.Application.FileMenuTreeResources.restore_down_icon;
            this.m_restoreWindow.HelpContext = 3669;
            this.m_restoreWindow.Click = new System.EventHandler(this.OnRestoreWindow);
            this.m_restoreWindow.Visible = false;

            // Key 5: Minimize
            //
            // m_minimize
            // 
            this.m_minimize.Name = "m_minimize";
            this.m_minimize.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            this.m_minimize.Position = 5;
            this.m_minimize.LabelText1 = Agilent.SA.Application.FileMenuTreeResources.Minimize_Text;
            this.m_minimize.LabelText2 = string.Empty;
            this.m_minimize.KeyImage = Agilent.SA.Application.FileMenuTreeResources.minimize_icon;
            this.m_minimize.HelpContext = 3670;
            this.m_minimize.Click = new System.EventHandler(this.OnMinimize);
            this.m_minimize.Visible = LicenseUtil.IsLaunchingProgramsAllowed;

            // Key 6: Exit
            //
            // m_exit
            // 
            this.m_exit.Name = "m_exit";
            this.m_exit.ButtonStyle = Agilent.SA.AppCommon.ImmediateActionStyle.OneLabel;
            this.m_exit.Position = 6;
            this.m_exit.LabelText1 = Agilent.SA.Application.FileMenuTreeResources.Exit_Text;
            this.m_exit.LabelText2 = string.Empty;
            this.m_exit.KeyImage = Agilent.SA.Application.FileMenuTreeResources.exit_icon;
            this.m_exit.HelpContext = 2202;
            this.m_exit.Click = new System.EventHandler(this.OnExit);
            this.m_exit.Visible = LicenseUtil.IsLaunchingProgramsAllowed;

            //
            // panel itself
            // 
            this.Title = "File";
            this.HelpContext = 2200;

            // add all the keys to the panel
            //
            this.Add(this.m_explorer);
            this.Add(this.m_pageSetup);
            this.Add(this.m_print);
            this.Add(this.m_maximize);
            this.Add(this.m_restoreWindow);
            this.Add(this.m_minimize);
            this.Add(this.m_exit);

        }


        protected override void ConnectEvents()
        {
            IContainerForm mainWindow = InstrumentServiceProvider.GetService<IContainerForm>(); 

            // Form events are tracked only when the container is a Form. Visibility is still
            // refreshed once below either way.
            if (mainWindow != null) 
            { 
                var formMainWindow = mainWindow as Form; 
                
                if (formMainWindow != null) 
                { 
                    formMainWindow.ResizeEnd += m_onMainWindowChanged; 
                    formMainWindow.Move += m_onMainWindowChanged;
                    formMainWindow.LocationChanged += m_onMainWindowChanged;
                } 
            } 

            // The window state may have changed while the panel was disconnected, so the key
            // visibility is recomputed on every connect.
            SetMaxVsRestoreVisible(); 

            base.ConnectEvents();
        }

        protected override void DisconnectEvents()
        {
            IContainerForm mainWindow = InstrumentServiceProvider.GetService<IContainerForm>();

            if (mainWindow != null)
            {
                var formMainWindow = mainWindow as Form;

                if (formMainWindow != null)
                {
                    // These must mirror the three subscriptions in ConnectEvents, or the handler
                    // stays attached after the panel is disconnected.
                    formMainWindow.ResizeEnd -= m_onMainWindowChanged;
                    formMainWindow.Move -= m_onMainWindowChanged;
                    formMainWindow.LocationChanged -= m_onMainWindowChanged;
                }
            }

            base.DisconnectEvents();
        }

        private void OnMainFormChanged(object sender, EventArgs e) 
        { 
            SetMaxVsRestoreVisible(); 
        }

        private void SetMaxVsRestoreVisible()
        { 
            IContainerForm mainWindow = InstrumentServiceProvider.GetService<IContainerForm>(); 
            
            if (mainWindow != null) 
            {
                // This is a direct cast, unlike the 'as' in ConnectEvents, so a container that is
                // not a Form throws here.
                bool restoreVisible = ((Form)mainWindow).WindowState != FormWindowState.Maximized; 
                m_restoreWindow.Visible = LicenseUtil.IsLaunchingProgramsAllowed;
                // Example: if the form is Maximized, restoreVisible is false and maximize is
                // hidden. If it is Normal or Minimized, maximize is shown. Restore follows only
                // the launching-programs license.
                m_maximize.Visible = restoreVisible;
            }

        } 

        #region event handlers

        private void OnExplorer(object sender, EventArgs e) 
        {
            // Starts the shell file browser as a separate process. The key is visible only when
            // launching programs is licensed.
            Process.Start("explorer.exe");
        }

        private void OnPageSetup(object sender, EventArgs e)
        {
            IPrintService printServ = InstrumentServiceProvider.GetService<IPrintService>(); 
            
            if (printServ != null)
            {
                printServ.PageSetup();
            }
        }

        private void OnPrint(object sender, EventArgs e) 
        {
            IPrintService printServ = InstrumentServiceProvider.GetService<IPrintService>(); 
            
            if (printServ != null)
            {
                printServ.PrintWithDialog();
            }
        }

        private void OnMaximize(object sender, EventArgs e) 
        { 
            IContainerForm mainWindow = InstrumentServiceProvider.GetService<IContainerForm>(); 
            
            if (mainWindow != null) 
            { 
                ((Form)mainWindow).WindowState = FormWindowState.Maximized; 
            } 
            
            // Refreshes the keys at once instead of waiting for the form's resize or move events.
            SetMaxVsRestoreVisible(); 
        }

        private void OnRestoreWindow(object sender, EventArgs e)
        {
            IContainerForm mainWindow = InstrumentServiceProvider.GetService<IContainerForm>(); 
            
            if (mainWindow != null) 
            { 
                ((Form)mainWindow).WindowState = FormWindowState.Normal; 
            } 
            
            SetMaxVsRestoreVisible(); 
        }

        /// <summary>
        /// Unlike maximize and restore, this does not refresh key visibility afterwards.
        /// </summary>
        private void OnMinimize(object sender, EventArgs e) 
        { 
            IContainerForm mainWindow = InstrumentServiceProvider.GetService<IContainerForm>(); 
            
            if (mainWindow != null) 
            { 
                ((Form)mainWindow).WindowState = FormWindowState.Minimized; 
            } 
        }

        private void OnExit(object sender, EventArgs e)
        {

            IHostLifeCycle lifeCycle = InstrumentServiceProvider.GetService<IHostLifeCycle>();

            if (lifeCycle != null)
            {
                // The flag is set before Exit so that it is in effect when the host handles the
                // exit.
                lifeCycle.IsConfirmationMessageNeeded = true;
                lifeCycle.Exit();
            }
        }
        #endregion
    }
}
