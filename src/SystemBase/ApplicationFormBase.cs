/*
 * Hosts one instrument application inside a Windows Forms main window. The constructor registers
 * shared services and hooks display enabling, and Start<T> loads the application, docks its view
 * and soft-key panel into the split container, presets, starts a first single measurement and
 * opens the SCPI session. Most menu and toolbar clicks wired in InitializeComponent become key
 * chords passed to the view's ProcessKeys. Once a view exists, PreFilterMessage intercepts
 * key-downs and routes them the same way, with Ctrl+Shift+F1 to F7 pressing soft keys. The Measure
 * menu, the File submenus and the caption follow the current measurement through UpdateViewData,
 * UpdateMenus and a DisplayTitle subscription.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting;
using System.Media;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.BaseInterfaces;
using Agilent.SA.SystemInternal;
using Agilent.SA.Utils;
using Xsa.Host.Services;
using SysType = Agilent.SA.Serialize;
using Keysight.SA.Data;
using Keysight.SA.InstConfInterfaces;
using Agilent.SA.Application.Controls;
using Agilent.SA.AppCommon;
using Agilent.SA.IACUI;

namespace Agilent.Sa.SystemBase
{
    public partial class ApplicationFormBase : Form, IContainerForm, IFormsPresentation, IFrontPanelInputXA, ISystemExit, IMessageFilter, IPopupEventHandlers
    {
        /// <summary>
        /// Raised from OnClosing after the applications are released, and only when an application
        /// container was found in the constructor; subscribers run before base.OnClosing.
        /// </summary>
        public event EventHandler PrepareForExit;

		/// <summary>
		/// Created in the constructor as SaveRecallServiceEx with this form as parent and
		/// registered as ISaveRecallService; the File handlers below resolve that interface from
		/// the provider at click time rather than reading this field.
		/// </summary>
		protected SaveRecallService _saveRecallService = null;
		/// <summary>
		/// Set by Start&lt;T&gt; from the container's LoadApplication and null until then; several
		/// handlers skip their work while it is null.
		/// </summary>
		protected IApplication _theApp;
		/// <summary>
		/// Expected to be assigned by a CreateView override; PreFilterMessage, ProcessKeysDirect
		/// and UpdateViewData do nothing while it is null.
		/// </summary>
		protected IApplicationView _theAppView;
		/// <summary>
		/// Maps Measure menu text (display name with each '|' replaced by a space) to its
		/// measurement, so a menu click finds the measurement from the item's Text.
		/// </summary>
		protected Dictionary<string, IMeasurement> _measCollection = new Dictionary<string, IMeasurement>();
		protected IApplicationContainer _iac;
		protected ISystemApplication _sysApp;
		private SystemStatusBar _statusPanel = null;
        private IScpiServer _scpi;
        private IHostLifeCycle _hostLifeCycle;
        /// <summary>
        /// The DisplayTitle parameter whose AfterValueChanged is currently hooked, kept so each
        /// re-subscription can first remove the handler from the previous parameter.
        /// </summary>
        private IStringParameter _measTitleParam = null;
        /// <summary>
        /// Selects the padded caption layout in ShowTitle.
        /// </summary>
        private bool _demo = false;
        /// <summary>
        /// System-wide DisplayEnable flag: when false the form is hidden and off the taskbar, and
        /// UpdateViewData leaves the title and menus alone.
        /// </summary>
        private IBooleanParameter _displayEnable;
        /// <summary>
        /// Delayed popup for a measurement waiting on a trigger; created with a 2 second delay that
        /// ShowWaitingForTriggerPopup replaces with the measurement's own delay.
        /// </summary>
        private DelayPopupInfo _waitingForTriggerForm;
        /// <summary>
        /// The non-modal Errors window once shown; a closed one is recognised by IsDisposed and
        /// replaced by a new window.
        /// </summary>
        private Form _errorsForm;
        
        
		// IContainerForm interface
		event EventHandler IContainerForm.Activated
		{
			// Explicit interface event that forwards subscriptions to the Form's own Activated
			// event, so interface users see real window activations.
			add { Activated += value; }
			remove { Activated -= value;  }
		}

        /// <summary>
        /// Must run on the UI thread: it captures SynchronizationContext.Current and registers it
        /// as the shared UI context, so building the form on another thread registers that thread's
        /// context instead.
        /// </summary>
        public ApplicationFormBase()
        {
            InitializeComponent();
            // Installed first so that, once a view exists, key-downs on this thread pass through
            // PreFilterMessage; OnPreferencesClick takes it out around its modal dialog.
            Application.AddMessageFilter(this);
            
            // This is needed so that we can run standalone in the debugger as well as in combosso
            Text = ControlsHelper.AddConfigNameToTitle(Text);

            _statusPanel = new SystemStatusBar();
        
            _statusPanel.Dock = DockStyle.Bottom;
            _statusPanel.ShowPanels = true;
            _statusPanel.SizingGrip = false;
            this.Controls.Add(_statusPanel);

            // Host life-cycle service whose UI proxy calls back into SafeClose. This form keeps
            // its own instance in _hostLifeCycle even when the provider keeps an earlier
            // registration.
            _hostLifeCycle = new Xsa.Host.Services.HostLifeCycleAppOnly(new HostUiProxy(this), false, true);

            // it will fail (in unit test) if another instance has already registered it
            // if it fails, still reuse existing instance
            if (InstrumentServiceProvider.GetService<IHostLifeCycle>() ==  null)
            { 
                InstrumentServiceProvider.AddService<IHostLifeCycle>(_hostLifeCycle);               // with async changes, the mainform will state its own type
            }

            // The constructing thread's context becomes the UI context for the global session id;
            // the static reset handler lets SAGlobalSessionId drop it on a static reset.
            SynchronizationContext mainSync = SynchronizationContext.Current;
            InstrumentServiceProvider.AddService<SynchronizationContext>(mainSync);
            SAGlobalSessionId.SetUiContext(mainSync);
            StaticResetHandler.Register(typeof(SAGlobalSessionId), SAGlobalSessionId.ResetUiContext);

            // OnClosing releases the applications through this container and raises PrepareForExit
            // only when it is set.
            _iac = InstrumentServiceProvider.GetService<IApplicationContainer>();
			_saveRecallService = new SaveRecallServiceEx();
			_saveRecallService.ParentControl = this;
			InstrumentServiceProvider.AddService<ISaveRecallService>(_saveRecallService);
            _scpi = InstrumentServiceProvider.GetService<IScpiServer>();

            // A missing SCPI server is only logged; construction continues.
            if (_scpi == null)
            {
                MessageLogger.Instance.PublishData("ApplicationFormBase () - Failed to get ScpiServer reference.", EventLogEntryType.Error);
            }

            _sysApp = InstrumentServiceProvider.GetService<ISystemApplication>();
            // SafeGet fetches DisplayEnable from the system data dictionary; its change handler
            // hides or shows the whole form.
            _displayEnable = _sysApp.DataDictionary.SafeGet<IBooleanParameter>("DisplayEnable");
            _displayEnable.AfterValueChanged += OnDisplayEnableChanged;

            _waitingForTriggerForm = new DelayPopupInfo(2); // 2 sec delay by default
            string messageText = ApplicationResourceHelper.GetMessage(Agilent.SA.Application.ResourceCatalog.files.Common.CommonResources.ID_WAITINGFORTRIGGER);
            // The message is split on real line breaks and also on the literal four characters
            // backslash-r-backslash-n, since the verbatim string holds no escape, so resource text
            // carrying escaped breaks still becomes separate lines.
            _waitingForTriggerForm.SetMultiLineText(messageText.Split(new string[] { Environment.NewLine, @"\r\n" }, StringSplitOptions.None));

            // AmpCorForm, AmpCorGroupForm and MPAdapterAmpCorForm instances are created once here
            // and published as services under their own types.
            AmpCorForm form = new AmpCorForm();
            InstrumentServiceProvider.AddService<AmpCorForm>(form);
            InstrumentServiceProvider.AddService<AmpCorGroupForm>(new AmpCorGroupForm());

            MPAdapterAmpCorForm mpForm = new MPAdapterAmpCorForm();
            InstrumentServiceProvider.AddService<MPAdapterAmpCorForm>(mpForm);

            // Holds the right-hand panel at a fixed width on every split container resize; see
            // OnSplitterResize.
            this._splitContainer.Resize += OnSplitterResize;
        }

        /// <summary>
        /// Raised on whichever thread changes DisplayEnable, so the work is posted to the UI
        /// thread; the value is read inside the posted delegate, so it applies the value current
        /// when the delegate runs.
        /// </summary>
        private void OnDisplayEnableChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)(() =>
            {
                if (_displayEnable.Value)
                {
                    base.Show();
                    ShowInTaskbar = true;
                    // Re-hooking the title on show refreshes the caption, since UpdateViewData
                    // leaves the title untouched while the display is off.
                    UpdateTitleSubscription();
                }
                else 
                {
                    Hide();
                    ShowInTaskbar = false;
                }
            }));
        }

        private void OnSplitterResize(object sender, EventArgs e)
        {
            // A zero client width is skipped. Otherwise Panel2 is held at 157 pixels: with
            // ClientSize.Width 1103 and SplitterWidth 2 the distance is 1103 - 157 - 2 = 944, and
            // Math.Max keeps it at 1 when the width is 159 or less. A collapsed Panel2 is left
            // alone.
            if (ClientSize.Width == 0)
            {
                return;
            }
            if (!_splitContainer.Panel2Collapsed)
            {
                _splitContainer.SplitterDistance = Math.Max(1, ClientSize.Width - 157 - _splitContainer.SplitterWidth);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Hiding before base.OnLoad keeps the window hidden and off the taskbar from the start
            // when DisplayEnable is already false.
            if (_displayEnable != null && !_displayEnable.Value)
            {
                Hide();
                ShowInTaskbar = false;
            }

            base.OnLoad(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (!DesignMode)
            {
                LoadImages();
            }
        }

        private void LoadImages()
        {
        }

        #region IFormsPresentation Members

		/// <summary>
		/// Creates or truncates the file at path and writes a PNG through the stream overload;
		/// capture errors come back as the returned exception, while a failure opening the file is
		/// thrown.
		/// </summary>
		public Exception SaveScreenImage(String path)
		{
			Exception retVal = null;
		    using (var saveStream = new FileStream(path, FileMode.Create))
		    {
		        retVal = (this as IFormsPresentation).SaveScreenImage(saveStream);
		    }
		    return retVal;
		}

		public Exception SaveScreenImage(Stream strm) 
		{
			Exception retVal = null;
			// Returns null on success and the caught exception on failure instead of throwing.
			// Called off the UI thread, it re-enters itself on the UI thread through a blocking
			// Invoke and returns that call's result.
			if (this.InvokeRequired)
			{
				retVal = (Exception)this.Invoke(new Func<Exception>(() => { return (this as IFormsPresentation).SaveScreenImage(strm); } ));
			}
			else
			{
				try
				{
					// Activation, guide removal and Refresh come before the capture so the
					// captured window is in front and repainted without the guide.
					this.Activate();
					bool bSaveScreenImageGuide = false;
					// With no view the method returns null without writing anything to the stream.
					if(_theAppView == null)
						return retVal;
					// use RemoveSaveScreenImageGuide to make sure guide screen info won't be captured.
					bSaveScreenImageGuide = _theAppView.RemoveSaveScreenImageGuide();
					this.Refresh();
					var captureUtil = new Agilent.SA.WindowsAPI.ScreenCapture();
					// The active measurement bar's floppy indicator is turned off before the
					// window is grabbed.
					FloppyIconVisible = false;
					captureUtil.CaptureWindowToStream(this.Handle, strm, System.Drawing.Imaging.ImageFormat.Png);
					// if screen image guide is displaying before removing it, display it again.
					if(bSaveScreenImageGuide)
						_theAppView.ShowSaveScreenImageGuide();
				}
				catch (Exception ex)
				{
					retVal = ex;
				}
			}
			return retVal;
		}

		/// <summary>
		/// Reads or writes the Floppy flag of the active measurement's bar while locking on the
		/// view object; reads false and ignores writes when the view, active measurement view or
		/// bar is missing.
		/// </summary>
		public bool FloppyIconVisible
		{
			get 
			{
				if(_theAppView != null)
				{
					lock(_theAppView)
					{
						IMeasurementViewContainer mvc = _theAppView.ActiveMeasurementView;
						if(mvc != null)
						{
							MeasurementBar mb = mvc.MeasurementBar;
							if(mb != null)
							{
								return mb.Floppy;
							}
						}
					}
				}
				return false;
			}
			set
			{
				if(_theAppView != null)
				{
					lock(_theAppView)
					{
						IMeasurementViewContainer mvc = _theAppView.ActiveMeasurementView;
						if(mvc != null)
						{
							MeasurementBar mb = mvc.MeasurementBar;
							if(mb != null)
							{									
								mb.Floppy = value;
							}
						}
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Posts Close to the UI thread so any thread may call it (HostUiProxy forwards here);
		/// exceptions from closing are logged instead of escaping the message loop.
		/// </summary>
		public void SafeClose()
		{
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)(() =>
            {
                try
                {
                    Close();
                }
                catch (Exception ex)
                {
                    MessageLogger.Instance.PublishException("ApplicationFormBase::SafeClose (GUI exception): ", ex);
                }
            }));
		}

		/// <summary>
		/// Order matters: the view is told it is inactive, the container then releases its
		/// applications, PrepareForExit runs, and only then does the base class raise Closing. A
		/// release failure is logged and closing continues.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			if(_theAppView != null)
			{
				((IApplicationViewEventNotifier)_theAppView).RaiseViewInActive();
			}

			// Release the applications (if this container supports that)
			if(_iac != null)
			{
				IApplicationContainerRelease relingIAC = _iac as IApplicationContainerRelease;
				if(relingIAC != null)
				{
					try
					{
						relingIAC.ReleaseApplications();
					}
					catch(Exception ex)
					{
						MessageLogger.Instance.PublishException("ApplicationFormBase::ApplicationClosingTask (server exception): ", ex);
					}
				}
                if (PrepareForExit != null)
                {
                    PrepareForExit(this, EventArgs.Empty);
                }
			}

			base.OnClosing(e);
		}

		/// <summary>
		/// Adds one Measure item per measurement that is not in UnlicensedMeasurements, where a
		/// null list hides nothing; disabled measurements are still listed but greyed. Needs
		/// _theApp set, so Start&lt;T&gt; calls it after CreateView.
		/// </summary>
		protected virtual void AddMeasurements()
		{
			// Disabled Measurements
			ArrayList disabledMeas = _theApp.DisabledMeasurements;

			// Unlicensed measurements
			List<string> unlicensedMeas = ((ApplicationBase)_theApp).UnlicensedMeasurements;

			foreach(KeyValuePair<string, IMeasurement> kvp in _theApp.Measurements)
			{
				IMeasurement meas = kvp.Value;
				if(meas != null)
				{
					if(unlicensedMeas == null || !unlicensedMeas.Contains(meas.Name))
					{
                        // The text is the display name with each '|' turned into a space, e.g.
                        // "Swept|SA" becomes "Swept SA"; UpdateViewData and UpdateMenus apply the
                        // same conversion to match items back to measurements.
                        string menuName = meas.DisplayName.Replace("|", " ");
						ToolStripMenuItem mi = new ToolStripMenuItem(menuName, null, OnSelectMeasurement);
						// Every item is created checked; UpdateViewData later sets CheckState so
						// only the current measurement's item stays ticked.
						mi.Checked = true;
						if(_theApp.CurrentMeasurement == meas)
						{
							mi.CheckState = CheckState.Checked;
						}
						// Dictionary.Add throws when two measurements convert to the same menu
						// text, which ends the menu build at that point.
						_measCollection.Add(menuName, meas);

						// Mark disabled measurements (as appropriate when in an APP container)
						if(disabledMeas != null && disabledMeas.Contains(meas))
						{
							mi.Enabled = false;
						}
						measurementsToolStripMenuItem.DropDownItems.Add(mi);
					}
				}
			}
		}

		protected virtual void OnSelectMeasurement(object sender, EventArgs e)
		{
			object id = ((ToolStripMenuItem)sender).Text;	// measName
			// The click handler returns at once, and the measurement switch runs on a thread-pool
			// thread with the item's text as the key.
			ThreadPool.QueueUserWorkItem(new WaitCallback(OnSelectMeasurementTask), id);
		}

		/// <summary>
		/// Unknown names are ignored; setting CurrentMeasurement performs the switch on the calling
		/// pool thread.
		/// </summary>
		protected virtual void OnSelectMeasurementTask(object measname)
		{
			if(_measCollection.ContainsKey(measname as string))
			{
				if(_theApp != null)
				{
					_theApp.CurrentMeasurement = _measCollection[measname as string];
				}
			}
		}

		/// <summary>
		/// ContMeas and SingleMeas are ignored until Start&lt;T&gt; has loaded an application.
		/// </summary>
		protected virtual void OnContinuousClick(object sender, EventArgs e)
		{
			if(_theApp != null)
			{
				_theApp.ContMeas();
			}
		}

		protected virtual void OnSingleClick(object sender, EventArgs e)
		{
			if(_theApp != null)
			{
				_theApp.SingleMeas();
			}
		}

		protected virtual void OnSaveMenuClick(object sender, EventArgs e)
		{
		}

		protected virtual void OnSaveAsMenuClick(object sender, EventArgs e)
		{
			// Can be overriden in SA Form and X-Series Forms
		}

		/// <summary>
		/// Close goes through OnClosing, so the same release and PrepareForExit sequence runs as
		/// for the window's close box.
		/// </summary>
		protected virtual void OnExitClick(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Sends Ctrl+Shift+F to the view's ProcessKeys, the same chord as the Frequency item's
		/// shortcut in InitializeComponent; the handlers below follow the same pattern with their
		/// own chords.
		/// </summary>
		protected virtual void OnFrequencyMenuClick(object sender, EventArgs e)
		{
			Keys k = Keys.F | Keys.Control | Keys.Shift ;
			_theAppView.ProcessKeys(k);
		}

		protected virtual void OnSpanMenuClick(object sender, EventArgs e)
		{
			Keys k = Keys.S | Keys.Control | Keys.Shift ;
			_theAppView.ProcessKeys(k);
		}

		protected virtual void OnAmplitudeMenuClick(object sender, EventArgs e)
		{
			Keys k = Keys.A | Keys.Control | Keys.Shift ;
			_theAppView.ProcessKeys(k);
		}

		protected virtual void OnInputOutputMenuClick(object sender, EventArgs e)
		{
			Keys k = Keys.O | Keys.Control | Keys.Shift ;
			_theAppView.ProcessKeys(k);
		}

		/// <summary>
		/// Bound to the Trace item; sends Ctrl+Alt+T, the Trace item's shortcut.
		/// </summary>
		protected virtual void OnTraceDetectorMenuClick(object sender, EventArgs e)
		{
			Keys k = Keys.T | Keys.Alt | Keys.Control ;
			_theAppView.ProcessKeys(k);
		}

		protected virtual void OnBandwidthMenuClick(object sender, EventArgs e)
		{
			Keys k = Keys.B | Keys.Control | Keys.Alt ;
			_theAppView.ProcessKeys(k);
		}

		protected virtual void OnTriggerMenuClick(object sender, EventArgs e)
		{
			Keys k = Keys.T | Keys.Control | Keys.Shift ;
			_theAppView.ProcessKeys(k);
		}

		protected virtual void OnSweepControlMenuClick(object sender, EventArgs e)
		{
			Keys k = Keys.W | Keys.Control | Keys.Shift ;
			_theAppView.ProcessKeys(k);
		}

		protected virtual void OnPeakSearchMenuClick(object sender, EventArgs e)
		{
			Keys k = Keys.P | Keys.Control | Keys.Alt ;
			_theAppView.ProcessKeys(k);
		}

		protected virtual void OnMarkerToMenuClick(object sender, EventArgs e)
		{
			Keys k = Keys.N | Keys.Control | Keys.Alt ;
			_theAppView.ProcessKeys(k);
		}

		protected virtual void OnMarkerFunctionMenuClick(object sender, EventArgs e)
		{
			Keys k = Keys.F | Keys.Control | Keys.Alt ;
			_theAppView.ProcessKeys(k);
		}

		protected virtual void CreateView()
		{
		}

		#region IContainerForm Members
		/// <summary>
		/// Needs IApplicationContainer, IStateManager and IScpiInfo registered, with T passed to
		/// LoadApplication as the application type. The steps run in a fixed order: load and
		/// publish, view creation and docking, preset, start, first single measurement, view
		/// activation, menu refresh and finally the SCPI ports and session.
		/// </summary>
		public void Start<T>(string appName) where T : class
		{
			IApplicationContainer iac = InstrumentServiceProvider.GetService<IApplicationContainer>();
            IStateManager sm = InstrumentServiceProvider.GetService<IStateManager>();

			_theApp = iac.LoadApplication(appName, typeof(T)) as IApplication;
            if (_theApp != null)
            {
				ApplicationImpl appImpl = new ApplicationImpl(_theApp);
                // The loaded application is wrapped and published through .NET Remoting with the
                // full type name of Instrument.Api.Application as its URI, so remote clients reach
                // it by that name.
                RemotingServices.Marshal(appImpl, typeof(Instrument.Api.Application).ToString());
            }

			if(_theApp != null)
			{
				// Active Application - DataDictionary updated (by us, not MinApp.cs) here so new clients can fetch this via SCPI at connection time
				IStringParameter activeAppParam = _theApp.DataDictionary["Active Application"] as IStringParameter;
                // Written before the view exists; the cast assumes the dictionary entry is an
                // IStringParameter.
                activeAppParam.Value = _theApp.ApplicationInfo.ScpiName;

				// CreateView must come first so AddMeasurements and the docking below have a view;
				// the base CreateView does nothing, leaving _theAppView null and skipping all
				// docking.
				CreateView();
				AddMeasurements();

                if (_theAppView != null)
                {
                    var iAppInfo = iac.GetApplicationInfo(appName);
                    if (iAppInfo != null)
                    {
                        // Semicolons in the registered title become spaces, as ShowTitle's callers
                        // also do.
                        _theAppView.Title = iAppInfo.Title.Replace(";", " ");
                    }

                    Control theAppControl = _theAppView as Control;
                    theAppControl.Dock = DockStyle.Fill;
                    _splitContainer.Panel1.Controls.Add(theAppControl);
                    theAppControl.BringToFront();

                    SoftPanelContainer theContainer = _theAppView.PanelBase;
                    if (theContainer != null)
                    {
                        // Panel2 starts at the soft-key container's own width: a 1103-pixel
                        // client, a 160-pixel container and a 2-pixel splitter give a distance of
                        // 941; later resizes switch to the fixed width in OnSplitterResize.
                        _splitContainer.SplitterDistance = ClientSize.Width - theContainer.Width - _splitContainer.SplitterWidth;
                        theContainer.Dock = DockStyle.Fill;
                        _splitContainer.Panel2.Controls.Add(theContainer);
                    }
                    else
                    {
                        // Without a soft-key container Panel2 collapses, and OnSplitterResize then
                        // leaves the splitter alone.
                        _splitContainer.Panel2Collapsed = true;
                    }

                    UpdateTitleSubscription();
                }
			}

            // Apply APP preset defaults
            Agilent.SA.Serialize.ISaveRecall sr = (Agilent.SA.Serialize.ISaveRecall)sm;
            sr.Preset(PresetType.AllExceptCalibration);

			((IHostedApplication)_theApp).Start();
            _theApp.SingleMeas();
            // Raise view active for updating GUI
            IApplicationViewEventNotifier notifier = _theAppView as IApplicationViewEventNotifier;
            if (notifier != null)
            {
                notifier.RaiseViewActive();
            }

            // The File submenus and result views are filled only now, after the view has been
            // activated.
            UpdateMenus();

			{
			    var channelInfo = InstrumentServiceProvider.GetService<Agilent.SA.BaseInterfaces.IScpiInfo>();
                int telnetPort = channelInfo.TelnetPort;
                int socketPort = channelInfo.SocketPort;
                int hiSlipNumber = channelInfo.HiSlipDeviceNumber;
                // A value of -1 for any of the three means none is set. Each port is then replaced
                // with whatever PortUtil.GetNextAvailablePort(0) returns and the HiSLIP device
                // number with 0, and the resolved values are written back before the standalone
                // SCPI session starts.
                if (telnetPort == -1)
			    {
				    // 5024 is the suggested start point for SCPI.
				    telnetPort = PortUtil.GetNextAvailablePort(0);
			    }
                if (socketPort == -1)
                {
                    // 5025 was the original start point for API.  it has moved to 5200.  
                    socketPort = PortUtil.GetNextAvailablePort(0);
                }
                if (hiSlipNumber == -1)
                {
                    hiSlipNumber = 0;
                }
                channelInfo.UpdatePorts(telnetPort, socketPort, hiSlipNumber);
                ((IScpiSession)_scpi).InitStandaloneSession(channelInfo);
			}
		}
		#endregion

        /// <summary>
        /// Moves the DisplayTitle subscription to the current measurement and shows its title at
        /// once; with no current measurement the old subscription stays in place.
        /// </summary>
        private void UpdateTitleSubscription()
        {
            var meas = _theApp.CurrentMeasurement;
            // Subscribe to changes in the title
            if (meas != null)
            {
                // Unhooking first keeps a single handler attached even when the same parameter is
                // hooked again.
                if (_measTitleParam != null)
                {
                    _measTitleParam.AfterValueChanged -= OnTitleValueChanged;
                }
                _measTitleParam = meas.DataDictionary["DisplayTitle"] as IStringParameter;
                if (_measTitleParam != null)
                {
                    _measTitleParam.AfterValueChanged += OnTitleValueChanged;

                    var measTitle = _measTitleParam.Value;
                    UpdateMeasTitle(measTitle);
                }
            }
        }

		/// <summary>
		/// Syncs the Measure menu ticks, the title subscription and the File menus with the current
		/// measurement. Off the UI thread, the title and menu updates are posted with BeginInvoke;
		/// with the display disabled, the title stays unhooked and neither is refreshed.
		/// </summary>
		public void UpdateViewData()
		{
			if(_theAppView == null)
			{
				return;
			}
			
            IMeasurement measurement = _theApp.CurrentMeasurement;
            if (measurement != null)
            {
                // Ticks the item whose text equals the converted display name and clears all
                // others; the loop casts every entry, so the Measure menu must hold only
                // ToolStripMenuItem entries.
                foreach (ToolStripMenuItem ti in measurementsToolStripMenuItem.DropDownItems)
                {
                    // remove '|'
                    if (measurement.DisplayName.Replace("|", " ") == ti.Text)
                    {
                        ti.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        ti.CheckState = CheckState.Unchecked;
                    }
                }

                // When ADS runs App scripts it doesn't wait for page change to complete.  (PageReady).
                // (so the only way APP scripts work here is to Stop first).
                // this raises the possibility that our unsubscribe here may not correspond to the thing it was originally subscribed to.
                // main form subscribes to API events and that's the reliable behavior we need. 
                if (_measTitleParam != null)
                {
                    _measTitleParam.AfterValueChanged -= OnTitleValueChanged;
                }
                if (_displayEnable.Value)
                {
                    IDataContainer container = measurement;
                    if (container == null)
                    {
                        return;
                    }

                    _measTitleParam = container.DataDictionary["DisplayTitle"] as IStringParameter;
                    if (_measTitleParam != null)
                    {
                        _measTitleParam.AfterValueChanged += OnTitleValueChanged;
                        string measTitle = _measTitleParam.Value;
                        // The title is read here and captured, so the posted delegate shows the
                        // value as of this call.
                        if (InvokeRequired)
                        {
                            // this is because dd values get reset before they get updated on the new meas.
                            //  which can cause this GUI thread to get an exception querying things that were changed on another thread
                            BeginInvoke((Action)(() => { UpdateMeasTitle(measTitle); }));

                            // moved this back down to the main thread to avoid this exception. 
                            BeginInvoke((Action)(() => { UpdateMenus(); }));
                        }
                        else
                        {
                            UpdateMeasTitle(measTitle);
                            UpdateMenus();
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Rebuilds the File Save, Save As, Import and Export submenus from the active view. An
		/// empty submenu is disabled, and a non-empty one is enabled. Result-view submenus are
		/// removed from every measurement item and rebuilt only under the current one, with the
		/// active view ticked.
		/// </summary>
		private void UpdateMenus()
		{
			if(_theAppView != null)
			{
				IMeasurementViewContainer mvc = _theAppView.ActiveMeasurementView;
				if(mvc != null)
				{
					// All four submenus are emptied and re-enabled first, then each is disabled
					// again when the view offers no entries for it.
					_saveMenu.DropDownItems.Clear();
					_saveasMenu.DropDownItems.Clear();

					_exportMenu.DropDownItems.Clear();
					_importMenu.DropDownItems.Clear();

					_saveMenu.Enabled = true;
					_saveasMenu.Enabled = true;
					_exportMenu.Enabled = true;
					_importMenu.Enabled = true;

					// Add file type menus (like state, data, screen)
					AddMenu(mvc.SaveMenu, _saveMenu);
					if(_saveMenu.DropDownItems.Count == 0)
					{
						_saveMenu.Enabled = false;
					}
					AddMenu(mvc.SaveAsMenu, _saveasMenu);
					if(_saveasMenu.DropDownItems.Count == 0)
					{
						_saveasMenu.Enabled = false;
					}

					AddMenu(mvc.ExportMenu, _exportMenu);
					if(_exportMenu.DropDownItems.Count == 0)
					{
						_exportMenu.Enabled = false;
					}

					AddMenu(mvc.ImportMenu, _importMenu);
					if(_importMenu.DropDownItems.Count == 0)
					{
						_importMenu.Enabled = false;
					}
				}

				// Result Views
				if(_theApp != null)
				{
					// Assumes there is a current measurement. This is reached even when no view
					// container exists, in which case the result views are only cleared.
					string currentMeasStr = _theApp.CurrentMeasurement.DisplayName.Replace("|", " ");
					foreach(ToolStripMenuItem mi in measurementsToolStripMenuItem.DropDownItems)
					{
						// remove results views menus
						if(mi.DropDownItems.Count > 0)
						{
							mi.DropDownItems.Clear();
						}

						// update result views menus
						if(currentMeasStr == mi.Text && mvc != null)
						{		
							IResultViewsMenuEntry resultViewsMenu = mvc.ResultViewsMenu;
							if(resultViewsMenu != null)
							{
								var viewDict = resultViewsMenu.Items;
								if(viewDict != null)
								{									
									foreach(KeyValuePair<string, Object> kvp in viewDict)
									{
										ToolStripMenuItem viewMenu = mi.DropDownItems.Add(kvp.Key, null, OnSelectResultsView) as ToolStripMenuItem;
										if(viewMenu != null)
										{
											viewMenu.Checked = true;
											// A view is ticked when its item object equals the
											// view parameter's current value by object.Equals;
											// Checked is set first and CheckState then decides the
											// tick shown.
											if(object.Equals(resultViewsMenu.ViewParameter.Value, resultViewsMenu.Items[kvp.Key]))
											{
												viewMenu.CheckState = CheckState.Checked;
											}
											else
											{
												viewMenu.CheckState = CheckState.Unchecked;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies a tree of menu entries into ToolStripMenuItems under rootItem, recursing into
		/// SubMenus, with each entry's Name, Callback and ShortcutKey used directly. A null or
		/// empty list adds nothing, which UpdateMenus turns into a disabled root.
		/// </summary>
		private void AddMenu(List<IMenuEntry> menus, ToolStripMenuItem rootItem)
		{
			if(menus == null)
			{
				return;
			}

			if(menus.Count == 0)
			{
				return;
			}
		
			foreach(var me in menus)
			{
				var fileMenu = new ToolStripMenuItem(me.Name, null, me.Callback, me.ShortcutKey);
				rootItem.DropDownItems.Add(fileMenu);

				if(me.SubMenus != null)
				{
					AddMenu(me.SubMenus, fileMenu);
				}
			}
		}

		/// <summary>
		/// Clears the tick on every result-view subitem of every measurement, then looks up the
		/// clicked text in the active view's result-view menu and sets ViewParameter to the
		/// matching object. An unknown text or a null object leaves everything unticked and the
		/// view unchanged.
		/// </summary>
		private void OnSelectResultsView(object sender, EventArgs e)
		{
			// Uncheck all the other items.
			foreach(ToolStripMenuItem mi in measurementsToolStripMenuItem.DropDownItems)
			{
				if(mi.DropDownItems.Count > 0)
				{
					foreach(ToolStripMenuItem subMenu in mi.DropDownItems)
					{
						subMenu.CheckState = CheckState.Unchecked;
					}
				}
			}

			// set new results view
			ToolStripItem senderMenu = sender as ToolStripItem;
			if(senderMenu != null)
			{
				IMeasurementViewContainer mvc = _theAppView.ActiveMeasurementView;
				if(mvc != null)
				{
					IResultViewsMenuEntry resultViewsMenu = mvc.ResultViewsMenu;
					// ContainsKey is checked first, so a text that is no longer offered is ignored
					// instead of throwing at the indexer.
					if(resultViewsMenu != null && resultViewsMenu.Items.ContainsKey(senderMenu.Text))
					{
						var resultViewObj = resultViewsMenu.Items[senderMenu.Text];
						if(resultViewObj != null)
						{					
							resultViewsMenu.ViewParameter.Value = resultViewObj;

							(senderMenu as ToolStripMenuItem).CheckState = CheckState.Checked;
						}
					}
				}
			}
		}

        #region IPopupEventHandlers Members

        /// <summary>
        /// False before the popup exists; otherwise reports IsShowingOrArmed.
        /// </summary>
        public bool IsWaitingForTriggerShowing
        {
            get 
            {
                if (_waitingForTriggerForm == null)
                {
                    return false;
                }
                else
                {
                    return _waitingForTriggerForm.IsShowingOrArmed;
                }
            }
        }

        /// <summary>
        /// May be raised from any thread; the check and display are posted to the UI thread. The
        /// popup appears only when the container's current application has a current measurement
        /// with ShowWaitforTriggerWarning set, using that measurement's own delay.
        /// </summary>
        public void ShowWaitingForTriggerPopup(object sender, EventArgs e)
        {
            MethodInvoker asyncShowPopup = new MethodInvoker(
                () =>
                {
                    IApplication currentApp = _iac.CurrentApplication as IApplication;
                    if( currentApp != null )
                    {
                        IMeasurement measurment = currentApp.CurrentMeasurement;
                        if( measurment != null )
                        {
                            if( measurment.ShowWaitforTriggerWarning )
                            {
                                _waitingForTriggerForm.Delay = measurment.WaitforTriggerWarningDelay;
                                _waitingForTriggerForm.Display();
                            }
                        }
                    }
                });

            ControlsHelper.SafeBeginInvoke(this, asyncShowPopup);
        }

        public void ClearWaitingForTriggerPopup(object sender, EventArgs e)
        {
            // Clearing is posted to the UI thread in the same way as showing.
            MethodInvoker asyncClearPopup = new MethodInvoker(() => { _waitingForTriggerForm.ClearPopup(); });
            ControlsHelper.SafeBeginInvoke(this, asyncClearPopup);
        }

        public void ShowERCPopup(object sender, EventArgs e)
        {
            // Intentional Nop
        }

        public void ClearERCPopup(object sender, EventArgs e)
        {
            // Intentional Nop
        }

        public void ShowSourceWaitingForTriggerPopup(object sender, EventArgs e)
        {
            // SpecAn does not have TG
            // Intentional Nop
        }

        public void ClearSourceWaitingForTriggerPopup(object sender, EventArgs e)
        {
            // SpecAn does not have TG
            // Intentional Nop
        }

        #endregion

        private void OnTitleValueChanged(object sender, EventArgs e)
        {
            // The value is read on the thread that raised the change, then only the title update
            // is posted to the UI thread.
            var measTitle = _measTitleParam.Value;
            ControlsHelper.SafeBeginInvoke(this, (MethodInvoker)(() =>
            {
                UpdateMeasTitle(measTitle);
            }));
        }


        private void UpdateMeasTitle(string measTitle)
        {
            if (_theAppView != null)
            {
                ShowTitle(_theAppView.Title.Replace(";", " "), measTitle);
            }
        }

        /// <summary>
        /// The caption is company name, application title and measurement title, with the
        /// configuration name added by AddConfigNameToTitle as in the constructor.
        /// </summary>
        private void ShowTitle(string appTitle, string measTitle)
        {
            if (_demo)
            {
                // The legend length is the company name plus 29 characters. A base string 20
                // characters longer gets 80 - 20 = 60 spaces before the prototype notice, 75
                // longer would give 5 and is raised to the floor of 10, and at or below the legend
                // length all 80 spaces are used.
                int legendLength = (ProductNames.CompanyName + " Spectrum Analyzer - Swept SA").Length;
                string baseString = ProductNames.CompanyName + " " + appTitle + " - " + measTitle;
                int displayLen = 80;
                if (baseString.Length > legendLength)
                {
                    displayLen -= (baseString.Length - legendLength);
                    if (displayLen < 10)
                    {
                        displayLen = 10; // set to minimum of 10;
                    }
                }

                StringBuilder sb = new StringBuilder(baseString);
                sb.Append(new string(' ', displayLen)).Append("(Prototype - Limited Sale Allowed)");
                Text = ControlsHelper.AddConfigNameToTitle(sb.ToString());
            }
            else
            {
                Text = ControlsHelper.AddConfigNameToTitle(ProductNames.CompanyName + " " + appTitle + " - " + measTitle);
            }
        }

		/// <summary>
		/// Bound to System &gt; Show System. Lists the API port from ISaChannelInfo, or "unknown"
		/// without that service, plus the telnet, socket and HiSLIP values from the running SCPI
		/// session; a HiSLIP number of -1 shows as unavailable and 0 as hislip0.
		/// </summary>
		void OnServerPorts(object sender, EventArgs e)
		{
            var saChannelInfo = InstrumentServiceProvider.GetService<Agilent.SA.BaseInterfaces.ISaChannelInfo>();

            string msg = "The following are the port numbers to use to create a connection to the application" + Environment.NewLine;
            if (saChannelInfo != null)
            {
                msg += "API port number: " + saChannelInfo.Port + Environment.NewLine;
            }
            else
            {
                msg += "API port number: unknown" + Environment.NewLine;
            }

            var channelInfo = ((IScpiSession)_scpi).SessionInfo;
            msg += "Telnet port number: " + channelInfo.TelnetPort + Environment.NewLine;
            msg += "Socket port number: " + channelInfo.SocketPort + Environment.NewLine;
            // Compose a well-formatted HiSlip device number
            string hiSlipName = (channelInfo.HiSlipDeviceNumber == -1) ? "unavailable" : "hislip" + channelInfo.HiSlipDeviceNumber;
            msg += "HiSLIP device name: " + hiSlipName + Environment.NewLine;

            MessageBox.Show(this, msg, "Port Numbers", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Bound to Setup &gt; Return; steps the soft-key panel back to the previous menu.
		/// </summary>
		void OnReutrn(object sender, EventArgs e)
		{
            if (_theAppView != null)
            {
                _theAppView.PanelBase.Previous();
            }
		}

		void OnErrors(object sender, EventArgs e)
		{
			// While the list is shown, Show Errors brings it and its menu to the front: no second list.
			if (_errorsForm != null && !_errorsForm.IsDisposed)
			{
				_theAppView.PanelBase.SetContext(typeof(ErrorsPanelInfo));
				_errorsForm.BringToFront();
				return;
			}
			// A plain Form hosts the errors control; f and _errorsForm are the same instance, and
			// Show(this) makes it owned by the main window.
			Form f = _errorsForm = new Form();
			ShowErrorsControl ctrl = new ShowErrorsControl(_theAppView.PanelBase);
			// The list's menu (paging, history/status, clear) is up while the list is shown, and the
			// list is not modal, so that the menu's keys take presses; closing it brings back the
			// menu before.
			_theAppView.PanelBase.SetContext(typeof(ErrorsPanelInfo));
			ctrl.ShowErrorsHistoryList();
			ctrl.Dock = DockStyle.Fill;

			f.Size = ctrl.Size;
			f.Controls.Add(ctrl);
			f.Text = "Errors";
			// ScrubStack removes the errors menu from the panel history, and Previous runs only
			// when that menu is still current, so a menu reached in the meantime is kept.
			f.FormClosed += (s, a) => { _theAppView.PanelBase.ScrubStack(typeof(ErrorsPanelInfo)); if (_theAppView.PanelBase.CurrentContextInfo is ErrorsPanelInfo) _theAppView.PanelBase.Previous(); };
			f.Show(this);
		}

		void OnZoomWindow(object sender, EventArgs e)
		{
			Keys k = Keys.Z | Keys.Control | Keys.Shift ;
			_theAppView.ProcessKeys(k);
		}

		void OnNextWindow(object sender, EventArgs e)
		{
			Keys k = Keys.N | Keys.Control | Keys.Shift;
			_theAppView.ProcessKeys(k);
		}

		/// <summary>
		/// Mode Setup sends Ctrl+Shift+E to the view.
		/// </summary>
		void OnModeSetup(object sender, EventArgs e)
		{
			Keys k = Keys.E | Keys.Control | Keys.Shift;
			_theAppView.ProcessKeys(k);
		}

		/// <summary>
		/// Meas Setup sends Ctrl+Alt+E to the view.
		/// </summary>
		void OnMeasSetup(object sender, EventArgs e)
		{
			Keys k = Keys.E | Keys.Control | Keys.Alt;
			_theAppView.ProcessKeys(k);
		}

		/// <summary>
		/// Shared by Setup &gt; Preset and the Preset toolbar button; sends Ctrl+M to the view.
		/// </summary>
		void OnModePreset(object sender, EventArgs e)
		{
			Keys k = Keys.M | Keys.Control;
			_theAppView.ProcessKeys(k);
		}

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
		}

        /// <summary>
        /// Process-wide filter that passes everything on until a view exists. After that, each
        /// key-down reaching this thread's loop goes to ProcessKeysDirect and is consumed by
        /// returning true, so focused controls on this thread never see it; OnPreferencesClick
        /// removes the filter so its modal dialog gets its keys.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
		{
            if (_theAppView == null)
            {
                return false;
            }

            bool handled = false;
            switch (m.Msg)
			{
                case 0x0100://WM_KEYDOWN
                // 0x0104 is WM_SYSKEYDOWN, which Windows sends instead of WM_KEYDOWN while Alt is
                // held and for F10, so Alt chords arrive here too.
                case 0x0104:
                    // WParam carries the virtual-key code, and masking with Keys.KeyCode keeps
                    // only the key before the current ModifierKeys are OR-ed in, so Ctrl+Shift+F3
                    // becomes Keys.F3 | Control | Shift.
                    Keys keyEvent = (Keys)(int)m.WParam & Keys.KeyCode;
                    keyEvent = keyEvent | ModifierKeys;
                    ProcessKeysDirect(keyEvent);
                    handled = true;
                    break;
            }
            return handled;
		}
		
        /// <summary>
        /// Presses the soft key at position on the current panel or, while help mode
        /// (AppHelpProvider.State) is on, shows help for it instead; nothing happens without a
        /// view, container or current panel.
        /// </summary>
        void ProcessSoftKeys(SoftKeyPosition position)
        {
            if(_theAppView != null)
            {
                SoftPanelContainer container = _theAppView.PanelBase;
                if(container != null && container.CurrentContext != null)
                {
                    if(!AppHelpProvider.State)
                    {
                        container.CurrentContext.PerformClick(position);
                    }
                    else
                    {
					    PerformSoftKeysHelp(position);
                    }

                }
			}
		}

		/// <summary>
		/// Help-mode press of a soft key. Disabled keys show their own help, and measure panels
		/// give their own. For other keys it mostly mirrors, without clicking, the navigation a
		/// press would cause (paging, branching, one-of-N selection) and shows help for where it
		/// lands.
		/// </summary>
		private void PerformSoftKeysHelp(SoftKeyPosition position)
		{
			SoftPanelContainer container = null;

			if(_theAppView != null)
			{
				container = _theAppView.PanelBase;
			}

			if(container == null) return;

			SoftPanel panel = container.CurrentContext;
			SoftPanelInfo panelInfo = container.CurrentContextInfo;

			if(panel == null)
				return;

			// No key at that position ends the help press.
			SoftKey s = container.CurrentContext[position] as SoftKey;
			if(s == null)
			{
				return;
			}

			//Check whether the Softkey is Enalbed or not.
			if(!s.Enabled)
			{
				AppHelpProvider.Show(s);
				return;
			}

			if(panelInfo is MeasurePanelInfo)
			{
				(panelInfo as MeasurePanelInfo).ShowHelp(position);
				return;
			}

			//When it comes to One_of_N Soft-keys, both context and ToggleMeusSoftKeys had to be updated
			if(s is OneOfNBranchButton || s is OneOfNFanoutButton || s is OneOfNSelectionButton)
			{
				// One-of-N keys are only shown as selected: the pressed position becomes Selected
				// in every group of the panel and every other key Normal, then handling continues
				// below.
				ArrayList butList = container.CurrentContext.OneOfNButtonList;
				foreach(OneOfNButtonCollection oonbc in butList)
				{
					if(oonbc != null)
					{
						foreach(SoftKey so in oonbc)
						{
							if(so.Position == position)
							{
								so.KeyState = SoftKeyStates.Selected;
								so.SelectedKeyState = true;
							}
							else
							{
								so.KeyState = SoftKeyStates.Normal;
								so.SelectedKeyState = false;
							}
						}
					}
				}			
			}

			CommonSoftPanel csp = container.CurrentContext as CommonSoftPanel;
			if(csp != null)
			{
				IMoreSoftKeyInfo msk_info = csp.CurrentSoftPanelInfo.MoreSkeyInfo;
				// A More key moves to the next page of the current panel and shows help for that
				// page.
				if(msk_info != null && msk_info.SoftKey.Equals(s))
				{
					csp.CurrentSoftPanelInfo.NextPage();
					AppHelpProvider.Show(container.CurrentContext);
					return;
				}
				
				// A branch to a real submenu (not the ReturnToPrevious marker) switches to it and
				// shows its help; otherwise the key's own help page is checked at the end.
				IBranchInfo branchInfo = csp.CurrentSoftPanelInfo.CurrentSoftkeyInfo((int)position);
				if(branchInfo != null && branchInfo.BranchContext != null && !object.Equals(branchInfo.BranchContext, SoftPanelInfo.ReturnToPrevious))
				{
					container.SetContext(branchInfo.BranchContext);
					AppHelpProvider.Show(container.CurrentContext);
					return;
				}
			}
			else // not cps
			{
				//Check whether the context changes or not
				object context = null;

				if(s is MoreButton )
				{
					MoreButton mb = s as MoreButton;
					if (mb != null)
					    context = mb.MoreContext;
				}
				else if(s is BranchButtonBase)
				{
					if(s is OneOfNSelectionBranchButton)
					{
						// This kind of key is really clicked even in help mode, then the one-of-N
						// selection is refreshed as above and no help is shown.
						container.CurrentContext.PerformClick(position);

						/*Check whether we need to update the OneOfNButtonList */
						ArrayList butList = container.CurrentContext.OneOfNButtonList;

						foreach(OneOfNButtonCollection oonbc in butList)
						{
							if(oonbc != null)
							{
								foreach(SoftKey so in oonbc)
								{
									if(so.Position == position)
									{
										so.KeyState = SoftKeyStates.Selected;
										so.SelectedKeyState = true;
									}
									else
									{
										so.KeyState = SoftKeyStates.Normal;
										so.SelectedKeyState = false;
									}
								}
							}
						}

						return;
					}

					BranchButtonBase bbb = s as BranchButtonBase;
					if (bbb != null)
					   context = bbb.BranchContext;
				}
				else if(s is OneOfNBranchButton)
				{
					OneOfNBranchButton oonb = s as OneOfNBranchButton;
					if (oonb != null)
					    context = oonb.BranchContext;
				}
				else if(s is AutoOneOfNButton)
				{
					AutoOneOfNButton aooNB = s as AutoOneOfNButton;
					if (aooNB != null)
					    context = aooNB.BranchContext;
				}
				

				// A context from the key's type wins; failing that the key's BranchContextInfo is
				// used, help is shown for the panel captured before the switch, and the key-page
				// check below still runs.
				if(context != null)
				{
					container.SetContext(context);
					AppHelpProvider.Show(container.CurrentContext);
					return;
				}
				else if (!ReferenceEquals(s.BranchContextInfo, null))
				{
					container.SetContext(s.BranchContextInfo);
					AppHelpProvider.Show(panel);
				}
			}

		    // GetHelpContext returns -1 when the key has no help page; the key's help is shown
		    // only when the provider's current Context differs from that page.
		    int pageID = panel.GetHelpContext(position);
		    if (pageID != -1)
		    {
			    if(AppHelpProvider.Context != pageID)
			    {
				    AppHelpProvider.Show(s);
			    }
		    }
		}
							
		/// <summary>
		/// Ctrl+Shift+F1 to F7 press the soft keys in positions 1 to 7; any other chord, with or
		/// without modifiers, goes to the view's ProcessKeys, where the menu handlers' chords also
		/// go.
		/// </summary>
		void ProcessKeysDirect(Keys e)
		{
			if(_theAppView == null)
			{
				return;
			}
			switch(e)
			{
			case Keys.Control | Keys.Shift | Keys.F1: 
				ProcessSoftKeys(SoftKeyPosition.Position1); 
				break;

			case Keys.Control | Keys.Shift | Keys.F2: 
				ProcessSoftKeys(SoftKeyPosition.Position2); 
				break;

			case Keys.Control | Keys.Shift | Keys.F3: 
				ProcessSoftKeys(SoftKeyPosition.Position3); 
				break;

			case Keys.Control | Keys.Shift | Keys.F4: 
				ProcessSoftKeys(SoftKeyPosition.Position4); 
				break;

			case Keys.Control | Keys.Shift | Keys.F5: 
				ProcessSoftKeys(SoftKeyPosition.Position5); 
				break;

			case Keys.Control | Keys.Shift | Keys.F6: 
				ProcessSoftKeys(SoftKeyPosition.Position6); 
				break;

			case Keys.Control | Keys.Shift | Keys.F7: 
				ProcessSoftKeys(SoftKeyPosition.Position7); 
				break;
			
			default: 
				_theAppView.ProcessKeys(e); 
                break;
			}
		}
		/// <summary>
		/// File &gt; Open State fetches the save/recall service at click time and asks it to recall
		/// a state from a file.
		/// </summary>
		void OnOpenStateFile(object sender, EventArgs e)
		{
			ISaveRecallService srs = InstrumentServiceProvider.GetService<ISaveRecallService>();
			srs.RecallStateFromFile(true);
		}

		void OnSaveState(object sender, EventArgs e)
		{
			ISaveRecallService srs = InstrumentServiceProvider.GetService<ISaveRecallService>();
			srs.SaveStateToFile(true);
		}
		
		/// <summary>
		/// The remaining save handlers follow the same pattern: each fetches ISaveRecallService
		/// when invoked and makes one call, and the results variants export measured data with
		/// index 0.
		/// </summary>
		void OnSaveResults(object sender, EventArgs e)
		{
			ISaveRecallService srs = InstrumentServiceProvider.GetService<ISaveRecallService>();
			srs.ExportDataToFile(SysType.DataContainerType.File_Measured_Data, 0);
		}
		void OnSaveScreenImage(object sender, EventArgs e)
		{
			ISaveRecallService srs = InstrumentServiceProvider.GetService<ISaveRecallService>();
			srs.SaveScreenImageToFile();
		}

		void OnSaveAsState(object sender, EventArgs e)
		{
			ISaveRecallService srs = InstrumentServiceProvider.GetService<ISaveRecallService>();
			srs.SaveAsStateToFile(true);
		}

		void OnSaveAsScreenImage(object sender, EventArgs e)
		{
			ISaveRecallService srs = InstrumentServiceProvider.GetService<ISaveRecallService>();
			srs.SaveAsScreenImageToFile();
		}

		void OnSaveAsResults(object sender, EventArgs e)
		{
			ISaveRecallService srs = InstrumentServiceProvider.GetService<ISaveRecallService>();
			srs.ExportAsDataToFile(SysType.DataContainerType.File_Measured_Data, 0);
		}

		/// <summary>
		/// Toolbar Restart; restarts the measurement through the loaded application.
		/// </summary>
		void OnRestart(object sender, EventArgs e)
		{
			_theApp.RestartMeas();
		}
		/// <summary>
		/// Help &gt; Help (F1) forwards F1 to the view.
		/// </summary>
		void OnViewHelp(object sender, EventArgs e)
		{
			if(_theAppView != null)
			{
				_theAppView.ProcessKeys(Keys.F1);
			}
		}
		void OnMarkerClick(object sender, EventArgs e)
		{
			if(_theAppView != null)
			{
				Keys k = Keys.K | Keys.Control | Keys.Shift;
				_theAppView.ProcessKeys(k);
			}
		}
		/// <summary>
		/// Removes this form's key filter while the preferences dialog is modal so the dialog
		/// receives its keystrokes, and finally restores it even if the dialog throws. Nothing is
		/// shown without an active measurement view.
		/// </summary>
		void OnPreferencesClick(object sender, EventArgs e)
		{
			try
			{
				Application.RemoveMessageFilter(this);

				if(_theAppView != null)
				{
					IMeasurementViewContainer mvc = _theAppView.ActiveMeasurementView;
					if(mvc != null)
					{
                        PreferencesDialog pd = mvc.Preferences as PreferencesDialog;
						pd.ShowDialog();
					}
				}
			}
			finally
			{
				Application.AddMessageFilter(this);
			}
		}
		/// <summary>
		/// Makes the clicked result control the current window of the active results view; a sender
		/// that is not a ResultControl sets it to null.
		/// </summary>
		public void ControlClicked(object sender, EventArgs e)
		{
			if(_theAppView != null)
			{
				IMeasurementViewContainer mvc = _theAppView.ActiveMeasurementView;
				if(mvc != null)
				{
                    IResultsView rv = ((MeasurementViewContainer)mvc).CurrentView;
                    if (rv != null)
					{
						rv.CurrentWindow = sender as ResultControl;
					}
				}
			}
		}

		/// <summary>
		/// Double-click zooms the clicked result control only when the results view has more than
		/// one window; with a single window nothing changes.
		/// </summary>
		public void ControlDoubleClicked(object sender, EventArgs e)
		{
			if(_theAppView != null)
			{
				IMeasurementViewContainer mvc = _theAppView.ActiveMeasurementView;
				if(mvc != null)
				{
                    IResultsView rv = ((MeasurementViewContainer)mvc).CurrentView;
                    if (rv != null && ((ResultsView)rv).NextWindowList.Count > 1)
					{
						rv.CurrentWindow = sender as ResultControl;
						rv.ZoomWindow();
					}
				}
			}
		}

		/// <summary>
		/// Setup &gt; View / Display sends Ctrl+Shift+V to the view.
		/// </summary>
		void OnViewDisplay(object sender, EventArgs e)
		{
			Keys k = Keys.V | Keys.Control | Keys.Shift ;
			_theAppView.ProcessKeys(k);
		}

		/// <summary>
		/// Exposes the soft-key container as object, or null until a view exists.
		/// </summary>
		public object ActivePanelContainer
		{
			get
			{
				if(_theAppView != null)
				{
					return _theAppView.PanelBase;
				}
				return null;
			}
		}

		public object CurrentAppView { get { return _theAppView; } }
		public bool ProcessFrontPanelInput { get; set; } = true;

		/// <summary>
		/// Runs the message loop with this form as the main window and returns once it closes.
		/// </summary>
		public void Run()
		{
			Application.Run(this);
		}

		/// <summary>
		/// Adapter handed to HostLifeCycleAppOnly in the constructor; close requests become
		/// SafeClose on this form.
		/// </summary>
		private class HostUiProxy : IHostUI
		{
			private ApplicationFormBase _mainform;
			public HostUiProxy(ApplicationFormBase mainform)
			{
				_mainform = mainform;
			}
			public void SafeClose()
			{
				_mainform.SafeClose();
			}
			/// <summary>
			/// Answers true without showing anything to the user.
			/// </summary>
			public bool ShowOkCancelMessage(string msg, string title)
			{
				return true;
			}
		}
	}
}
