/*
 * Hosts one application's measurement views and its soft panel container, and shows one view at a
 * time in step with the application. Views are registered per measurement, either as ready-made
 * controls or as a type to build on demand. Measurement swap, preset and state recall events from
 * the application choose the active view and pause or resume its display updates. System and
 * application boolean parameters for annotations and display enable are cached in fields and
 * pushed to every registered view, with the UI work marshalled onto the UI thread. Keyboard
 * shortcuts go either to the active view or, while help mode is on, to the help provider, and the
 * first RaiseViewActive runs the deferred mode preset.
 */
namespace Agilent.SA.Application.Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using CodeTimer;
    using Agilent.SA.AppCommon;
    using Keysight.SA.AppCommon;
    using Keysight.SA.Data;
    using Keysight.SA.InstConfInterfaces;
    using Agilent.SA.InstInterfaces;
    using Agilent.SA.Serialize;
    using Agilent.SA.SystemInternal;
    using Agilent.SA.Utils;
    using Agilent.SA.WindowsAPI;

    /// <summary>
    /// Hosts the measurement views and the soft panels of an application.
    /// </summary>
    [DesignerCategory("")]
    public class ApplicationView : System.Windows.Forms.UserControl, IApplicationView, IDataContainer, IApplicationViewEventNotifier, IApplicationViewHelpContext
    {
        #region Private Members
        /// <summary>
        /// Measurements registered through the type-based AddView, each mapped to its view type and
        /// the constructor arguments GetOnDemandView uses later. A null argument array means the
        /// view is built from the measurement and this view.
        /// </summary>
        private System.Collections.Generic.Dictionary<IMeasurement, Tuple<Type, object[]>> _onDemandViews = new Dictionary<IMeasurement, Tuple<Type, object[]>>();

        /// <summary>
        /// Views already built by GetOnDemandView, keyed by measurement, so each registration is
        /// created at most once while its entry remains. A failed creation is stored as null and is
        /// not retried. RemoveDynamicView drops the entry so a dynamic view can be rebuilt on its
        /// next use.
        /// </summary>
        private Dictionary<IMeasurement, MeasurementViewContainer> _loadedOnDemandViews = new Dictionary<IMeasurement, MeasurementViewContainer>();

        /// <summary>
        /// The container and the provider reference each other after construction. The provider
        /// holds the panel types registered by AddSystemCommonPanels and is cleared on dispose.
        /// </summary>
        protected SoftPanelContainer _softPanelContainer;
        private PanelProvider _panelProvider;

        private System.ComponentModel.IContainer components;

        protected InstrumentStyle _instrumentStyle;
        protected IApplication _application;
        /// <summary>
        /// Parameters watched for changes. The system annotation flag comes from the system data
        /// service and the rest from the application's data dictionary, all looked up in
        /// InitParameters.
        /// </summary>
        protected IBooleanParameter _allAnnotationsVisible;
        protected IBooleanParameter _screenAnnotationsVisible;
        protected IBooleanParameter _measBarVisible;
        protected IBooleanParameter _activeFunctionVisible;
        protected IBooleanParameter _traceAnnotationsVisible;
        protected IEnumParameter _traceAnnotationSupported;
        protected IBooleanParameter _graticuleVisible;

        /// <summary>
        /// Built locally in InitParameters with value and default 1 and limits 1 to 4, rather than
        /// read from a dictionary.
        /// </summary>
        protected IIntParameter _selectedWindow;
        /// <summary>
        /// Help topic shown on F1 while help is already active, and used by InitiateHelp when the
        /// current panel reports -1. The constructor sets it again, and DefaultHelpContext can
        /// replace it.
        /// </summary>
        protected int _defaultHelpContext = 1001;
        protected ImmediateAction _zoomAction;
        protected ImmediateAction _tileAction;

        /// <summary>
        /// Cached copies of the parameter values. The change handlers update them on the raising
        /// thread before the UI work is queued, so SyncDisplaySettings and the Set methods read
        /// these fields instead of the parameters.
        /// </summary>
        protected bool _allAnnotations;
        protected bool _screenAnnotations;
        protected bool _traceAnnotations;
        protected bool _activeFunction;
        /// <summary>
        /// Mirror of the system display enable flag. While it is false, ActiveMeasurementView
        /// ignores assignments, StartDisplayUpdate and StopDisplayUpdate do nothing, and the swap,
        /// preset and recall handlers are detached.
        /// </summary>
        protected bool _displayEnable;
        protected bool _measBar;

        /// <summary>
        /// Registered views keyed by measurement; the indexer yields null for a missing key. Every
        /// annotation or display enable change is applied to all views in it, whether visible or
        /// hidden.
        /// </summary>
        protected System.Collections.Hashtable _measurementViews;
        /// <summary>
        /// The one view that is shown and activated. Only the ActiveMeasurementView setter assigns
        /// it, and it is null until the first successful swap.
        /// </summary>
        protected MeasurementViewContainer _currentMeasView;

        protected IDataDictionary _dataDictionary;
        /// <summary>
        /// True until the first RaiseViewActive runs DoModePreset. While it is true,
        /// OnModePresetEvent ignores application presets.
        /// </summary>
        private bool _ponPresetRequired = true;

        /// <summary>
        /// Resolved help file path. An empty value means InitiateHelp has not yet found a help file
        /// and will search again on the next request.
        /// </summary>
        private string _helpURL = "";
        private string _title = "";
        /// <summary>
        /// Reported by IsSaveScreenImageGuideShown. RemoveSaveScreenImageGuide clears it even when
        /// no guide control was found.
        /// </summary>
        private bool _saveScreenImageGuideShown;

        /// <summary> code profiling timer</summary>
        private CodeTimer.Timer _timer;
        #endregion

        private const int WM_KEYDOWN = 0x100;
        private const int VK_F6 = 0x75;

        public ApplicationView()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Constructor used to create an ApplicationView with the specified style.
        /// </summary>
        /// <param name="theStyle">Enum indicating the style of SA.  Normal, Educational or Instructor.  </param>
        /// <param name="theApp">The App that will be displayed by the ApplicationView</param>
        public ApplicationView(InstrumentStyle theStyle, IApplication theApp)
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();

            // User painting, painting only in WM_PAINT and double buffering together make the
            // control draw off screen and skip a separate background erase, which reduces flicker.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            _application = theApp;
            _instrumentStyle = theStyle;

            // Panel Base
            _panelProvider = new PanelProvider();
            // The container and the provider are linked in both directions before any panel type
            // is registered. The container joins Controls, so its panels are drawn inside this
            // view.
            _softPanelContainer = new SoftPanelContainer(_application);
            Controls.Add(_softPanelContainer);
            _panelProvider.PanelContainer = _softPanelContainer;
            _softPanelContainer.AppPanelProvider = _panelProvider;


            AddSystemCommonPanels();

            // init data members
            _measurementViews = new System.Collections.Hashtable();           

            if (null != _application)
            {
                _dataDictionary = _application.DataDictionary;

                // InitParameters must run before the _displayEnable test below, because it is the
                // step that reads the display enable value.
                InitParameters();            

                // Mode presets are followed whatever the display state; OnModePresetEvent checks
                // _displayEnable itself. When the display is enabled, Presetted also gets
                // OnPresetted, so both handlers run.
                _application.Presetted += OnModePresetEvent;

                // The swap, preset and recall handlers are attached only while the display is
                // enabled. ProcessDisplayEnable detaches and reattaches them when the flag changes
                // later.
                if (_displayEnable)
                {
                    _application.MeasurementSwappedEvent += OnMeasurementSwapped;
                    _application.MeasurementSwappingEvent += OnMeasurementSwapping;
                    _application.PreMeasurementSwitch += OnPreMeasurementSwitch;
                    _application.PostMeasurementSwitch += OnPostMeasurementSwitch;
                    _application.Presetting += OnPresetting;
                    _application.Presetted += OnPresetted;
                    _application.StateRecalling += OnStateRecalling;
                    _application.StateRecalled += OnStateRecalled;
                }
            }

            _defaultHelpContext = 1001;

            _timer = InstrumentServiceProvider.GetService<CodeTimer.Timer>();

            ((ApplicationBase)_application).ViewAdapter.SelectedWindowSet = SetSelectedWindow;
            ((ApplicationBase)_application).ViewAdapter.SelectedWindowGet = GetSelectedWindow;

            // Its events are connected in RaiseViewActive and disconnected in RaiseViewInActive.
            EventConnectionManager = new EventConnectionManager(true);
        }

        /// <summary>
        /// This will stop the disply update during the same period when meas change has started.
        /// </summary>
        private void OnPreMeasurementSwitch(object sender, EventArgs e)
        {
            // The stop is unconditional, unlike the restart in the matching completion handlers.
            // StopDisplayUpdate itself does nothing when there is no current view or the display
            // is disabled.
            ControlsHelper.SafeInvoke(this, () => StartStopTimer(false));
        }

        /// <summary>
        /// This will restart the disply update during the same period when meas change is completed.
        /// Note that works in background mode too.
        /// </summary>
        private void OnPostMeasurementSwitch(object sender, EventArgs e)
        {
            // Updates restart only for the selected application, so a switch that finishes in a
            // background application leaves its display stopped.
            if (_application.IsSelected)
            {
                ControlsHelper.SafeInvoke(this, () => StartStopTimer(true));
            }
        }

        /// <summary>
        /// This will stop the disply update during the same period when preset has started.
        /// </summary>
        private void OnPresetting(object sender, EventArgs e)
        {
            ControlsHelper.SafeInvoke(this, () => StartStopTimer(false));
        }

        /// <summary>
        /// This will restart the disply update during the same period when preset is completed.
        /// </summary>
        private void OnPresetted(object sender, EventArgs e)
        {
            // Same rule as OnPostMeasurementSwitch: only the selected application resumes drawing
            // after a preset.
            if (_application.IsSelected)
            {
                ControlsHelper.SafeInvoke(this, () => StartStopTimer(true));
            }
        }

        /// <summary>
        /// This will stop the disply update during the same period when state recall has started.
        /// </summary>
        private void OnStateRecalling(object sender, EventArgs e)
        {
            ControlsHelper.SafeInvoke(this, () => StartStopTimer(false));
        }

        /// <summary>
        /// This will restart the disply update during the same period when state recall is completed.
        /// </summary>
        private void OnStateRecalled(object sender, EventArgs e)
        {
            // Same rule again, applied after a state recall.
            if (_application.IsSelected)
            {
                ControlsHelper.SafeInvoke(this, () => StartStopTimer(true));
            }
        }

        /// <summary>
        /// When timerstate==true, it checks _displayEnable first then starts the display update.
        /// When timerstate==false, it simply stops the display update.
        /// </summary>
        /// <param name="timerstate"></param>
        private void StartStopTimer(bool timerstate)
        {
            if (timerstate)
            {
                StartDisplayUpdate();
            }
            else
            {
                StopDisplayUpdate();
            }
        }

        /// <summary>
        /// Registers the shared save, recall, screen image, recall sequence and common panel types
        /// with the provider. SwapMeasurementDisplays later looks up the CommonSoftPanel instance
        /// through the provider by its type.
        /// </summary>
        protected void AddSystemCommonPanels()
        {
           _panelProvider.Register(typeof(RecallPanel));
            _panelProvider.Register(typeof(SaveAsPanel));
            _panelProvider.Register(typeof(ScreenImagePanelInfo));
            _panelProvider.Register(typeof(RecallSequencePanel));
            _panelProvider.Register(typeof(CommonSoftPanel));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // Display updates are stopped before anything is disposed, and only while the
                // current view is still alive.
                if (_currentMeasView != null && !_currentMeasView.IsDisposed)
                {
                    // Stop the display update while dispose happens
                    _currentMeasView.StopDisplayUpdate();
                }

                if( components != null )
                {
                    components.Dispose();
                }
                // Every registered view is disposed here, including hidden ones and views built on
                // demand. The table is then cleared, so later lookups find nothing.
                if (null != _measurementViews)
                {
                    IDictionaryEnumerator iter = _measurementViews.GetEnumerator();
                    while (iter.MoveNext())
                    {
                        MeasurementViewContainer mvc = iter.Value as MeasurementViewContainer;
                        if (mvc != null)
                        {
                            mvc.Dispose();    
                        }
                    }
                    _measurementViews.Clear();
                }

                if (_panelProvider != null)
                {
                    _panelProvider.Clear();
                }

                // The handlers are removed whether or not they were attached, because removing a
                // delegate that is not subscribed has no effect.
                if (null != _application)
                {
                    _application.MeasurementSwappedEvent -= OnMeasurementSwapped;
                    _application.MeasurementSwappingEvent -= OnMeasurementSwapping;
                    _application.PreMeasurementSwitch -= OnPreMeasurementSwitch;
                    _application.PostMeasurementSwitch -= OnPostMeasurementSwitch;
                    _application.Presetting -= OnPresetting;
                    _application.Presetted -= OnPresetted;
                    _application.StateRecalling -= OnStateRecalling;
                    _application.StateRecalled -= OnStateRecalled;

                    // The adapter's selected window delegates point back at this view, so they are
                    // cleared to stop callers from reaching a disposed control.
                    if (((ApplicationBase)_application).ViewAdapter != null)
                    {
                        ((ApplicationBase)_application).ViewAdapter.SelectedWindowSet = null;
                        ((ApplicationBase)_application).ViewAdapter.SelectedWindowGet = null;
                    }
                }
            }
            base.Dispose( disposing );
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        /// <summary>
        /// Some of the parameters are shared in application level, so we need to subscribe for the change by its type.
        /// Some are defined and used in application level only, so we can use the application's DataDictionary.
        /// </summary>
        protected virtual void InitParameters()
        {
            // If the system data service is absent, _allAnnotations and _displayEnable keep their
            // default of false. As a result, annotations are forced off and the constructor
            // attaches no swap handlers.
            ISystemDataService dict = InstrumentServiceProvider.GetService<ISystemDataService>();
            if (null != dict)
            {
                _allAnnotationsVisible = dict.DataDictionary["SystemAnnotations"] as IBooleanParameter;
                if (null != _allAnnotationsVisible)
                {
                    _allAnnotations = _allAnnotationsVisible.Value;
                    _allAnnotationsVisible.AfterValueChanged += OnSysAnnotationsValueChanged;
                }

                // This value seeds _displayEnable, which the constructor then uses to decide
                // whether to attach the swap, preset and recall handlers.
                IBooleanParameter displayEnable = dict.DataDictionary["DisplayEnable"] as IBooleanParameter;
                displayEnable.AfterValueChanged += OnDisplayEnableChanged;
                _displayEnable = displayEnable.Value;
            }

            _measBarVisible = _application.DataDictionary["MeasBarVisible"] as IBooleanParameter;
            // These cached flags start from fixed values rather than from the parameters' current
            // values. They follow the parameters only after a change handler fires.
            _measBar = true;

            _screenAnnotationsVisible = _application.DataDictionary["ScreenAnnotState"] as IBooleanParameter;
            _screenAnnotations = true;

            _activeFunctionVisible = _application.DataDictionary["ActiveFunctionVisible"] as IBooleanParameter;
            _activeFunction = true;

            _traceAnnotationsVisible = _application.DataDictionary["TraceAnnotState"] as IBooleanParameter;
            // Trace annotations start hidden, unlike the other three cached flags.
            _traceAnnotations = false;

            _traceAnnotationSupported = _application.DataDictionary.SafeGet<IEnumParameter>("TraceAnnotSupport");

            _graticuleVisible = _application.DataDictionary["GraticuleState"] as IBooleanParameter;

            _selectedWindow = new IntParameter();
            _selectedWindow.Key = "SelWindow";
            _selectedWindow.DefaultValue = 1;
            _selectedWindow.Value = 1;
            _selectedWindow.MinValue = 1;
            _selectedWindow.MaxValue = 4;

            // The change subscriptions are made after DataCollector.Collect. All four lookups
            // above must have returned a boolean parameter, because each one is dereferenced here.
            DataCollector.Collect(this, this);

            _measBarVisible.AfterValueChanged += OnMeasBarVisibleValueChanged;
            _screenAnnotationsVisible.AfterValueChanged += OnScreenAnnotationsValueChanged;
            _activeFunctionVisible.AfterValueChanged += OnActiveFunctionVisibleValueChanged;
            _traceAnnotationsVisible.AfterValueChanged += OnTraceAnnotationsValueChanged;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ApplicationView
            // 
            this.Name = "ApplicationView";
            this.Size = new System.Drawing.Size(856, 536); // just for VS editor
            this.ResumeLayout(false);
        }

        #region IApplicationView

        /// <summary>
        /// Get set the ApplicationView's title.   Usually the title is displayed in the title bar.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Process the rpg to currently selected MeasurementView
        /// </summary>
        /// <param name="rpgCount"></param>
        public virtual void DoRpg(int rpgCount)
        {
            // RPG counts are dropped when there is no application or while a measurement change or
            // state recall is in progress.
            if(Application == null || Application.IsMeasurementChangeInProcess || Application.IsStateRecalling)
                return;

            // [Help Mode]: Bypass MAIN
            if (AppHelpProvider.State == true)
            {
                // Send WM_COMMAND to the help window
                Agilent.SA.WindowsAPI.WinUser32.PostMessageA(AppHelpProvider.HelpWindow.Handle, 273,
                        new IntPtr(7864320),
                        new IntPtr(14681284));
                // In help mode the count never reaches the view. Only the fixed message above is
                // posted, whatever the value of rpgCount.
                return;
            }

            // Without a current view the input is ignored.
            if (_currentMeasView != null)
                _currentMeasView.DoRpg(rpgCount);
        }

        /// <summary>
        /// Process the MouseWheel event to currently selected MeasurementView
        /// </summary>
        /// <param name="e">e.Delta's unit is per mouse wheel rotation = 120 (positive for clockwise direction)</param>
        public void DoMouseWheel(MouseEventArgs e)
        {
            // Same guards as DoRpg but with no help mode bypass, so the wheel still reaches the
            // view while help is open.
            if(Application == null || Application.IsMeasurementChangeInProcess || Application.IsStateRecalling)
                return;

            if (_currentMeasView != null)
                _currentMeasView.DoMouseWheel(e);
        }

        /// <summary>
        /// Get set DisplayStyle of the instrument.  This value should correspond with an actual instrument face front panel.
        /// </summary>
        public InstrumentStyle DisplayStyle
        {
            get { return _instrumentStyle; }
            set { _instrumentStyle = value; }
        }

        /// <summary>
        /// Returns the PanelBase for the ApplicationView.
        /// </summary>
        public SoftPanelContainer PanelBase
        {
            get { return _softPanelContainer; }
        }

        /// <summary>
        /// Get Menus if applicable
        /// </summary>
        /// <param name="theMenu">the container to return the Menu items</param>
        public void GetMenus(Menu theMenu)
        {
        }

        /// <summary>
        /// Get/Set the current active MeasurementView of the ApplicationView. 
        /// </summary>
        public IMeasurementViewContainer ActiveMeasurementView
        {
            get { return _currentMeasView; }
            set
            {
                // Assignments are ignored while the display is disabled, so _currentMeasView keeps
                // its old value. A SwapMeasurementDisplays run with the display off therefore
                // leaves the previous view current.
                if(!_displayEnable)
                    return;

                MeasurementViewContainer mvc = value as MeasurementViewContainer;

                // Only MeasurementViewContainer instances are accepted; any other implementation
                // is ignored without notice.
                if (mvc == null)
                    return;


                SuspendLayout();

                // The new view is activated, shown and brought to front before the old one is
                // hidden and inactivated. The whole switch runs between SuspendLayout and
                // ResumeLayout.
                mvc.DoActivate();
                mvc.Visible = true;
                mvc.BringToFront();
                MeasurementViewContainer prevView = null;
                // Assigning the view that is already current skips the hide and inactivate step.
                // It still repeats DoActivate, the association update and the display sync.
                if (_currentMeasView != null && _currentMeasView != mvc)
                {
                    _currentMeasView.Visible = false;
                    _currentMeasView.DoInactivate();
                    prevView = _currentMeasView;
                    _currentMeasView = mvc;
                }
                else
                    _currentMeasView = mvc;
                //Make additional assocation on UIs and data

                _currentMeasView.UpdateAssociations();
                // Applies the cached annotation flags to the new view; see SyncDisplaySettings.
                SyncDisplaySettings(_currentMeasView);

                // A dynamic previous view is removed from both view tables and disposed once it is
                // hidden. A view that is not dynamic stays registered for reuse.
                if (prevView != null && prevView.IsDynamic)
                    RemoveDynamicView(prevView);
                
                ResumeLayout();
            }
        }

        public virtual void ShowSave()
        {
            // The screen is first written to the save service's temporary image file, whose path
            // the service may replace through the ref argument. Only then is the SavePanelType
            // panel activated.
            ISaveRecallService saveService = InstrumentServiceProvider.GetService<ISaveRecallService>();
            string screenImageTempFilePath = saveService.ScreenImageTempFilePath;
            // save the bmp file
            saveService.DoSaveScreenImageToFile(ref screenImageTempFilePath, true, false);

            PanelBase.SetContext(new SoftPanelActivationInfo(SavePanelType));
        }

        public bool ShowSaveScreenImageGuide()
        {
            // The flag is set before the scan, so it is also true when an existing guide is reused
            // rather than created.
            _saveScreenImageGuideShown = true;
            bool ret = false;
            SuspendLayout();

            bool shown = false; // if it is already on the screen
            // Controls are matched by exact type, so subclasses of SaveImageGuideControl do not
            // count as guides. The first match is raised, and later matches are meant to be
            // removed and disposed.
            foreach (Control ctrl in Controls)
            {
                // if it's alread shown
                if (ctrl.GetType() == typeof(SaveImageGuideControl))
                {
                    if (!shown)
                    {
                        shown = true;
                        ctrl.BringToFront();
                    }
                    else // we will remove unwanted additional ones, if any
                    {
                        Controls.Remove(ctrl);
                        ctrl.Dispose();
                    }
                }
            }


            // A new guide shows the image at the save service's temporary screen image path, the
            // same path ShowSave writes to, with text from the Application resource manager. The
            // result is true only on this path, so false means an existing guide was raised.
            if (!shown)
            {
                ISaveRecallService service = InstrumentServiceProvider.GetService<ISaveRecallService>();
                ISAResourceManagerFactory factory = InstrumentServiceProvider.GetService<ISAResourceManagerFactory>();
                ISAResourceManager helpResourceManager = factory.GetResourceManager("Application");

                SaveImageGuideControl control = new SaveImageGuideControl();
                control.ImageLocation = service.ScreenImageTempFilePath;
                control.Headline = helpResourceManager.GetMessage(ApplicationResourceHelper.SaveScreenImageGuideKeys.Headline);
                control.Description = helpResourceManager.GetMessage(ApplicationResourceHelper.SaveScreenImageGuideKeys.Description);
                ret = true;

                control.Dock = DockStyle.Fill;
                control.Visible = true;
                Controls.Add(control);
                control.BringToFront();
            }

            ResumeLayout();
            return ret;
        }

        /// <summary>
        /// Hook called by InternalProcessKeys for the shortcut keys listed in its first switch. The
        /// base version removes only the screen image guide.
        /// </summary>
        protected virtual void ClearOverWrappedView(Keys e)
        {
            RemoveSaveScreenImageGuide();
        }

        /// <summary>
        /// Remove Save Screen Image Guide control, and false is returned if it is not found.
        /// </summary>
        /// <returns></returns>
        public bool RemoveSaveScreenImageGuide()
        {
            // The flag is cleared first, so IsSaveScreenImageGuideShown reports false afterwards
            // even when no guide was found.
            _saveScreenImageGuideShown = false;
            bool found = false;
            SuspendLayout();
            foreach (Control ctrl in Controls)
            {
                // Each guide control of the exact type is removed and disposed. The result is true
                // when at least one was found.
                if (ctrl.GetType() == typeof(SaveImageGuideControl))
                {
                    Controls.Remove(ctrl);
                    ctrl.Dispose();
                    found = true;
                }
            }
            ResumeLayout();
            return found;
        }

        public bool IsSaveScreenImageGuideShown()
        {
            // Reports the flag only; it is not checked again against Controls.
            return _saveScreenImageGuideShown;
        }
        
        public virtual void ShowRecall()
        {
            // Derived views change which panel opens by overriding RecallPanelType or
            // SavePanelType.
            PanelBase.SetContext(RecallPanelType);
        }

        protected virtual Type RecallPanelType
        {
            get { return typeof(RecallPanel); }
        }

        protected virtual Type SavePanelType
        {
            get { return typeof(SavePanelInfo); }
        }

        /// <summary>
        /// Sets the window on the current view; with no current view the call does nothing. The
        /// constructor also hands the private SetSelectedWindow to the application's view adapter.
        /// </summary>
        public void SetSelWindow(int win)
        {
            SetSelectedWindow(win);
        }

        private void SetSelectedWindow(int win)
        {
            if (_currentMeasView != null)
                _currentMeasView.SelectedWindow = win;
        }

        public void GetSelWindow(out int win)
        {
            // Gives -1 when no view is current, otherwise the selected window of that view.
            if (_currentMeasView != null)
                win = _currentMeasView.SelectedWindow;
            else
                win = -1;
        }

        /// <summary>
        /// Wraps GetSelWindow in a return-value form so it fits the view adapter's getter delegate.
        /// </summary>
        private int GetSelectedWindow()
        {
            int win = -1;
            GetSelWindow(out win);

            return win;
        }
        
        #endregion

        #region IAppView
        public IApplication Application
        {
            get { return _application; }
        }

        /// <summary>Used to manage the event connection and disconnection</summary>
        protected EventConnectionManager EventConnectionManager { get; private set; }

        /// <summary>
        /// Public entry point. Derived views change key handling by overriding InternalProcessKeys.
        /// </summary>
        public void ProcessKeys(Keys e)
        {
            InternalProcessKeys(e);
        }

        /// <summary>
        /// Process Keys
        /// </summary>
        /// <param name="e"></param>
        protected virtual void InternalProcessKeys(Keys e)
        {
            // The target view is found from the application's current measurement in
            // _measurementViews, not taken from _currentMeasView. A measurement with no registered
            // view therefore gets no key handling at all, including the help keys.
            IMeasurementViewContainer MView = null;
            if (null != this.Application)
            {
                // Keys are dropped while a measurement change or state recall is in progress.
                if( (this.Application.IsMeasurementChangeInProcess == true) || (this.Application.IsStateRecalling == true) )
                    return;

                IMeasurement theMeas = this.Application.CurrentMeasurement;
                if (null != theMeas)
                    MView = _measurementViews[theMeas] as IMeasurementViewContainer;
            }

            if (MView == null)
                return;

            // Check and remove screen image guid control when clicking on some menu, which we do not want the user interactes with behind the screen.
            switch (e)
            {
                // These shortcuts close the screen image guide before their normal handling. Keys
                // missing from this list, such as Ctrl+Q, Ctrl+M, Ctrl+U, Ctrl+Shift+C or
                // Ctrl+Alt+S, leave the guide in place.
                case Keys.Control | Keys.L:
                case Keys.Control | Keys.R:
                case Keys.Control | Keys.S:
                case Keys.Control | Keys.Shift | Keys.A:
                case Keys.Control | Keys.Shift | Keys.E:
                case Keys.Control | Keys.Shift | Keys.F:
                case Keys.Control | Keys.Shift | Keys.L:
                case Keys.Control | Keys.Shift | Keys.N:
                case Keys.Control | Keys.Shift | Keys.O:
                case Keys.Control | Keys.Shift | Keys.S:
                case Keys.Control | Keys.Shift | Keys.T:
                case Keys.Control | Keys.Shift | Keys.V:
                case Keys.Control | Keys.Shift | Keys.W:
                case Keys.Control | Keys.Shift | Keys.Z:
                case Keys.Control | Keys.Alt | Keys.B:
                case Keys.Control | Keys.Alt | Keys.E:
                case Keys.Control | Keys.Alt | Keys.F:
                case Keys.Control | Keys.Alt | Keys.K:
                case Keys.Control | Keys.Alt | Keys.M:
                case Keys.Control | Keys.Alt | Keys.N:
                case Keys.Control | Keys.Alt | Keys.P:
                case Keys.Control | Keys.Alt | Keys.T:
                case Keys.Control | Keys.Alt | Keys.U:
                    ClearOverWrappedView(e);
                    break;
            }


            // Help mode means AppHelpProvider.State is true. Cases that test it either show a help
            // topic or swallow the key in help mode. Cases with no test here behave the same in
            // both modes, apart from the arrow keys, whose handlers test it themselves.
            switch (e)
            {
                case Keys.Control | Keys.Shift | Keys.L:
                    // Opens the file panel and then still forwards the key to the view.
                    PanelBase.SetContext(new SoftPanelActivationInfo(typeof(FilePanelInfo)));
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.S:
                    // Save and recall are handled here and never reach the view.
                    this.ShowSave();
                    break;
                case Keys.Control | Keys.R:
                    this.ShowRecall();
                    break;
                case Keys.Control | Keys.Shift | Keys.F:
                    // ProcessFrequency is an overridable hook that runs before the view sees the
                    // key; the base version does nothing.
                    this.ProcessFrequency();
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Shift | Keys.S:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Shift | Keys.A:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Shift | Keys.O:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Shift | Keys.V:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Shift | Keys.C:
                    if (AppHelpProvider.State == false)
                    {
                        MView.ProcessKeys(e);
                    }
                    else
                    {
                        // The help topic comes from the view's AutoCoupleHelpContext, so the view
                        // must implement IMeasurementViewHelpContext for this cast to succeed.
                        AppHelpProvider.Show("Auto Couple", ((IMeasurementViewHelpContext)MView).AutoCoupleHelpContext);
                    }
                    break;
                case Keys.Control | Keys.Alt | Keys.U:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Alt | Keys.K:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Alt | Keys.P:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Q:
                    if (AppHelpProvider.State == false)
                    {
                        if (null != this.Application)
                        {
                            // Quick save goes through the state manager service instead of the
                            // view, and the key is not forwarded.
                            IStateManager saveRecallService = InstrumentServiceProvider.GetService<IStateManager>();
                            saveRecallService.QuickSave();
                        }
                    }
                    else
                    {
                        AppHelpProvider.Show("Quick Save", QuickSaveHelpContext);
                    }

                    break;
                case Keys.Control | Keys.U:
                    // The user preset panel opens in both modes, and the key is not forwarded.
                    if (_softPanelContainer != null)
                        _softPanelContainer.SetContext(new SoftPanelActivationInfo(typeof(UserPresetPanelInfo)));
                    break;
                case Keys.Control | Keys.Shift | Keys.T:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Shift | Keys.W:
                    MView.ProcessKeys(e);
                    break;

                case Keys.Control | Keys.Alt | Keys.R:
                    if (AppHelpProvider.State == false)
                    {
                        if (Application != null)
                        {
                            // The measurement restart is requested from the application before the
                            // view gets the key.
                            Application.RestartMeas();
                        }
                        MView.ProcessKeys(e);
                    }
                    else
                    {
                        AppHelpProvider.Show("Restart", RestartHelpContext);
                    }
                    break;
                case Keys.Control | Keys.Shift | Keys.R:
                    // Return key is used for switching focus if editor is open
                    if(AppHelpProvider.State == false)
                    {
                      // Handled through the overridable ProcessReturnKey; in help mode the key is
                      // swallowed.
                      ProcessReturnKey(e, MView);
                    }
                    break;
                case Keys.Control | Keys.Shift | Keys.Z:
                    if (AppHelpProvider.State == false)
                    {
                        MView.ProcessKeys(e);
                    }
                    break;
                // In help mode a fixed command message is posted to the help window instead of
                // forwarding, in the same way as the help path in DoRpg but with its own values.
                case Keys.Control | Keys.Shift | Keys.N:
                    if (AppHelpProvider.State == false)
                    {
                        MView.ProcessKeys(e);
                    }
                    else
                    {
                        Agilent.SA.WindowsAPI.WinUser32.PostMessageA(AppHelpProvider.HelpWindow.Handle, 273,
                            new IntPtr(71559),
                            IntPtr.Zero);
                    }
                    break;
                case Keys.Control | Keys.L:
                    if (AppHelpProvider.State == false)
                    {
                        MView.ProcessKeys(e);
                    }
                    break;
                case Keys.Control | Keys.Alt | Keys.T:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Alt | Keys.B:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Alt | Keys.N:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Alt | Keys.F:
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Shift | Keys.E:
                    // ProcessModeSetup is an overridable hook that runs before forwarding; the
                    // base version does nothing.
                    ProcessModeSetup();
                    MView.ProcessKeys(e);
                    break;
                case Keys.Control | Keys.Alt | Keys.M:
                    if (AppHelpProvider.State == false)
                    {
                        // The measure panel opens in both modes; the key is also forwarded only
                        // outside help mode.
                        ShowMeasurePanel();
                        MView.ProcessKeys(e);
                    }
                    else
                    {
                        ShowMeasurePanel();
                    }
                    break;
                case Keys.Control | Keys.M:
                    if (AppHelpProvider.State == false)
                    {
                        if (null != this.Application)
                        {
                            IStateManager sm = InstrumentServiceProvider.GetService<IStateManager>();
                            // Mode preset goes to the state manager with PresetType.Mode, and the
                            // key is not forwarded.
                            sm.Preset(PresetType.Mode);
                        }
                    }
                    else
                    {
                        AppHelpProvider.Show("Mode Preset", ModePresetHelpContext);
                    }
                    break;
                case Keys.Control | Keys.Alt | Keys.E:
                    MView.ProcessKeys(e);
                    break;

                case Keys.Control | Keys.Alt | Keys.S:
                    {
                        if (AppHelpProvider.State == false)
                        {
                            // Single and continuous make their application call first and then
                            // forward the key.
                            this.Application.SingleMeas();

                            MView.ProcessKeys(e);
                        }
                        else
                        {
                            AppHelpProvider.Show("Single", SingleHelpContext);
                        }
                    }

                    break;

                case Keys.Control | Keys.Alt | Keys.C:
                    {
                        if (AppHelpProvider.State == false)
                        {
                            this.Application.ContMeas();

                            MView.ProcessKeys(e);
                        }
                        else
                        {
                            AppHelpProvider.Show("Continuous", ContinuousHelpContext);
                        }
                    }

                    break;

                case Keys.Escape:
                    if (AppHelpProvider.State == false)
                    {
                        MView.ProcessKeys(e);
                    }
                    else
                    {
                        // Escape in help mode leaves it. Panel context tracking is unsubscribed,
                        // the state is cleared and the help window is closed, and CloseHelp clears
                        // the state once more.
                        PanelBase.ContextAdded -= OnPanelContextAdded;
                        AppHelpProvider.State = false;
                        CloseHelp();
                    }
                    break;

                case Keys.Back:
                    {
                        if (AppHelpProvider.State == false)
                        {
                            MView.ProcessKeys(e);
                        }
                    }
                    break;

                case Keys.Enter:
                    {
                        if (AppHelpProvider.State == false)
                        {
                            MView.ProcessKeys(e);
                        }
                    }
                    break;
                case Keys.Help:
                case Keys.F1:              
                    // Outside help mode, F1 or Help starts help and then subscribes
                    // OnPanelContextAdded, so later panel activations show their own topics.
                    // Inside help mode it shows the default topic.
                    if (AppHelpProvider.State == false)
                    {
                        InitiateHelp();
                        PanelBase.ContextAdded += OnPanelContextAdded;
                    }
                    else
                    {
                        // Changed for drawer help
                        AppHelpProvider.Show(_defaultHelpContext);
                    }
                    break;

                // Arrow keys go through overridable handlers. Ctrl+Shift+Up shares the Right
                // handler and Ctrl+Shift+Down shares the Left one.
                case Keys.Down:
                    {
                        ProcessDownKey(e, MView);
                    }
                    break;

                case Keys.Up:
                    {
                        ProcessUpKey(e, MView);
                    }
                    break;

                case Keys.Right:
                case Keys.Control | Keys.Shift | Keys.Up:
                    {
                        ProcessRightKey(e, MView);
                    }
                    break;

                case Keys.Left:
                case Keys.Control | Keys.Shift | Keys.Down:
                    {
                        ProcessLeftKey(e, MView);
                    }
                    break;
                default:
                    {
                        // Any other key is forwarded only outside help mode.
                        if (AppHelpProvider.State == false)
                        {
                            MView.ProcessKeys(e);
                        }
                    }
                    break;
            }
            // Runs after any handled key if help is on at that point, and cancels a title edit in
            // the current view.
            if (AppHelpProvider.State == true)
            {    
                // cancel any title edit
                if (_currentMeasView != null)
                    _currentMeasView.CancelTitleEdit();  
            }
        }

        /// <summary>Used to process front panel hardkey binding in runtime scenario.</summary>
        protected virtual void ProcessModeSetup()
        {
        }

        /// <summary>Used to process front panel hardkey binding in runtime scenario.</summary>
        protected virtual void ProcessFrequency()
        {
        }

        /// <summary>
        /// Used because the EnterText class cannot be setup in derived classes
        /// from the application side. Keep them here until the soft panel implemented.
        /// </summary>
        protected virtual void ProcessReturnKey(Keys e, IMeasurementViewContainer mvc)
        {
            // The base version forwards the key unchanged. It runs only outside help mode, because
            // the caller checks first.
            mvc.ProcessKeys(e);
        }

        /// <summary>
        /// Used instead of refactoring these virtual functions, which are 
        /// all supposed to be relocated inside a base class. Keep them here until the soft panel implemented.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="mvc"></param>
        protected virtual void ProcessRightKey(Keys e, IMeasurementViewContainer mvc)
        {
            // Forwards only outside help mode. An override replaces this check along with the
            // forwarding; the Left, Up and Down handlers follow the same pattern.
            if (AppHelpProvider.State == false)
            {
                mvc.ProcessKeys(e);
            }
        }

        /// <summary>
        /// Used instead of refactoring these virtual functions, which are 
        /// all supposed to be relocated inside a base class. Keep them here until the soft panel implemented.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="mvc"></param>
        protected virtual void ProcessLeftKey(Keys e, IMeasurementViewContainer mvc)
        {
            if (AppHelpProvider.State == false)
            {
                mvc.ProcessKeys(e);
            }
        }

        /// <summary>
        /// Used instead of refactoring these virtual functions, which are 
        /// all supposed to be relocated inside a base class. Keep them here until the soft panel implemented.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="mvc"></param>
        protected virtual void ProcessUpKey(Keys e, IMeasurementViewContainer mvc)
        {
            if (AppHelpProvider.State == false)
            {
                mvc.ProcessKeys(e);
            }
        }

        /// <summary>
        /// Used instead of refactoring these virtual functions, which are 
        /// all supposed to be relocated inside a base class. Keep them here until the soft panel implemented.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="mvc"></param>
        protected virtual void ProcessDownKey(Keys e, IMeasurementViewContainer mvc)
        {
            if (AppHelpProvider.State == false)
            {
                mvc.ProcessKeys(e);
            }
        }

        public virtual void ShowMeasurePanel()
        {
            // The measure panel is created with this view's data dictionary and application as its
            // arguments. Nothing happens when there is no container.
            if (_softPanelContainer != null)
                _softPanelContainer.SetContext(new SoftPanelActivationInfo(typeof(MeasurePanelInfo), new object[] { _dataDictionary, _application }));
        }

        public int DefaultHelpContext
        {
            get { return _defaultHelpContext; }
            set { _defaultHelpContext = value; }
        }

        protected void CloseHelp()
        {
            // Closes the help window and leaves help mode; Escape uses this while help is on.
            AppHelpProvider.CloseHelp();
            AppHelpProvider.State = false;
        }

        /// <summary>
        /// Starts the help window for the current context.
        /// </summary>
        protected void InitiateHelp()
        {
            // The topic comes from the soft panel context that is current when help starts; -1
            // means that panel has none.
            int ithc = PanelBase.CurrentContext.HelpContext;
            IHostedApplication hostedApp = _application as IHostedApplication;

            // The help file is resolved once and then cached. Example: with the assembly in
            // C:\X\bin, AppViewPath is C:\X\bin\ and the Substring drops that trailing separator
            // again. For HelpFileName Name and UI culture fr-FR this gives
            // C:\X\bin\Help\Name.fr-FR.chm.
            if (_helpURL.Length == 0)
            {
                // Preparing to build the help file absolute path
                string AppViewPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";

                StringBuilder SourcePath = new StringBuilder(AppViewPath.Substring(0, AppViewPath.LastIndexOf("\\")));
                // start with \HELP\hostedapp.HelpFileName

                SourcePath.Append("\\Help\\");
                SourcePath.Append(hostedApp.HelpFileName);
                SourcePath.Append(".");
                SourcePath.Append(CultureInfo.CurrentUICulture.Name);
                SourcePath.Append(".chm");

                // The fallback is the same file name with the en-US culture in place of the
                // current one.
                StringBuilder DefaultPath = new StringBuilder(AppViewPath.Substring(0, AppViewPath.LastIndexOf("\\")));
                DefaultPath.Append("\\Help\\");
                DefaultPath.Append(hostedApp.HelpFileName);
                DefaultPath.Append(".en-US");
                DefaultPath.Append(".chm");

                FileInfo TstInfo = new FileInfo(SourcePath.ToString());
                FileInfo DefInfo = new FileInfo(DefaultPath.ToString());
                if (TstInfo.Exists == true)
                {
                    _helpURL = SourcePath.ToString();
                }
                else if (DefInfo.Exists == true)
                {
                    _helpURL = DefaultPath.ToString();
                }
                else
                {
                    // When neither file exists, help is not started and _helpURL stays empty, so
                    // the next request searches again.
                    return;
                }
            }

            int ih = 0;
            try
            {
                // The debug file path is built from the personal folder and the application's
                // name, which is used twice.
                AppHelpProvider.DebugFile = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                    "\\Agilent\\Help\\" + Application.Name + "\\" + Application.Name + ".txt";

                // The panel's topic is used unless it is -1, in which case the default topic is
                // used.
                if (ithc != -1)
                {
                    ih = AppHelpProvider.Initiate(ParentForm, _helpURL, ithc);
                }
                else
                {
                    ih = AppHelpProvider.Initiate(ParentForm, _helpURL, _defaultHelpContext);
                }

            }
            catch (Exception e)
            {
                // A failure is logged and leaves ih at 0, which leads to the second attempt below.
                MessageLogger.Instance.PublishException(e);
            }

            // A zero result from the first attempt, whether returned or left by an exception,
            // leads to one more attempt with the fixed topic 1002.
            if (ih == 0)
                ih = AppHelpProvider.Initiate(ParentForm, _helpURL, 1002);

            ISystemApplication aggSystemApp = InstrumentServiceProvider.GetService<ISystemApplication>();

            // isPXI requires the system application service to exist. isStandalone comes from the
            // configuration utility.
            bool isPXI = (aggSystemApp != null &&
                aggSystemApp.ProductFamily == ProductFamilyEnum.Pxi);

            bool isStandalone = XsaConfigUtil.IsStandalone;

            // Outside those two setups, a started help window is laid over this view. Its top-left
            // corner is this control's Location converted to screen coordinates through the
            // parent, and its size is this control's Width and Height.
            if (!isStandalone && !isPXI)// For standalone,the help screen position should be the default position
            {
                if (ih != 0)
                {
                    WindowsItem hw = AppHelpProvider.HelpWindow;
                    Point screenPoint = Parent.PointToScreen(Location);

                    WindowStyleFlags ws = hw.WindowStyle;

                    if (aggSystemApp.ProductFamily != ProductFamilyEnum.Mxa9020L)
                    {
                        // Each ^= flips its flag, so a flag that was set is cleared and one that
                        // was clear becomes set. One product family skips these changes and keeps
                        // the window style as it was.
                        ws ^= Agilent.SA.WindowsAPI.WindowStyleFlags.MaximizeBox;
                        ws ^= Agilent.SA.WindowsAPI.WindowStyleFlags.MinimizeBox;
                        ws ^= Agilent.SA.WindowsAPI.WindowStyleFlags.Caption;
                        ws ^= Agilent.SA.WindowsAPI.WindowStyleFlags.SystemMenu;
                    }

                    hw.WindowStyle = ws;
                    hw.Rect = new Rectangle(screenPoint, new Size(Width, Height));
                    if (null != _currentMeasView)
                        _currentMeasView.CancelTitleEdit();
                }
                else
                {
                    // If no help window was started, help mode is turned off and the debug file is
                    // cleared.
                    AppHelpProvider.State = false;
                    AppHelpProvider.DebugFile = "";
                }
            }
            else
            {
                // we have to make the window visible since this is standalon application or PXI product,
                if (isStandalone)
                {
                    // In the standalone case help mode is switched off again, and the window keeps
                    // its default position.
                    AppHelpProvider.State = false; 
                }

                if (isPXI)
                {
                    WindowsItem hw = AppHelpProvider.HelpWindow;
                    WindowStyleFlags ws = hw.WindowStyle;
                    // For the isPXI case the system menu flag is cleared with a mask, which
                    // removes it whatever its earlier state.
                    hw.WindowStyle = ws & ~WindowStyleFlags.SystemMenu;

                }
            }
        }

        /// <summary>
        /// Registers a ready-made view. It takes the current display enable state, fills the client
        /// area and joins Controls, and ends hidden until ActiveMeasurementView shows it.
        /// </summary>
        protected void AddView(IMeasurement theMeas, IMeasurementViewContainer theMeasView)
        {
            MeasurementViewContainer mvc = (MeasurementViewContainer)theMeasView;
            mvc.DisplayEnable = _displayEnable;

            SuspendLayout();

            Control c = (Control)theMeasView;
            c.Dock = DockStyle.Fill;
            c.Visible = true;
            Controls.Add(c);
            c.Visible = false;

            ResumeLayout();

            // Only the first view for a measurement is registered. A second call with the same
            // measurement still adds the control to Controls but not to the table.
            if (!_measurementViews.ContainsKey(theMeas))
                _measurementViews.Add(theMeas, theMeasView);
        }

        /// <summary>
        /// This is to add pre-registered view on a given IMeasurement.  
        /// It has Lazy loading logic to avoid creating all measview at preset time which would hurt the performance (in IACUI only). 
        /// The reason why we need to avoid is that it is not very well designed in most MeasurementViewContainers - 
        /// they contains subcontrols which would cause a huge cascade of measurements creation at MeasurementViewContainer's ctor time. 
        /// Upon selecting the meas, the on-demand view will be instantiated then added with given args.
        /// </summary>
        /// <param name="theMeas"></param>
        /// <param name="viewType"></param>
        /// <param name="args"></param>
        protected void AddView(IMeasurement theMeas, Type viewType, object[] args = null)
        {
            // Dictionary.Add throws if the same measurement is registered twice this way. Nothing
            // is created now; GetOnDemandView builds the view when the measurement is first
            // swapped in.
            _onDemandViews.Add(theMeas, new Tuple<Type, object[]>(viewType, args));
        }

        private MeasurementViewContainer GetOnDemandView(IMeasurement theMeas)
        {
            MeasurementViewContainer mvc = null;
            // On-demand views are built only on the thread named IacUI. On any other thread, or
            // for an unregistered measurement, the result is null and SwapMeasurementDisplays
            // leaves the display unchanged.
            if ("IacUI" == System.Threading.Thread.CurrentThread.Name && _onDemandViews.ContainsKey(theMeas))
            {
                var viewType = _onDemandViews[theMeas].Item1;
                object[] args = _onDemandViews[theMeas].Item2;
                // A view built earlier is reused from the cache, even when the cached entry is
                // null.
                if (_loadedOnDemandViews.ContainsKey(theMeas))
                {
                    mvc = _loadedOnDemandViews[theMeas];
                }
                else
                {
                    try
                    {
                        // Without registered arguments, the constructor taking the measurement and
                        // this view is used; otherwise the stored arguments are passed as given.
                        if (args == null)
                        {
                            mvc = Activator.CreateInstance(viewType, new object[] { theMeas, this }) as MeasurementViewContainer;
                        }
                        else
                        {
                            mvc = Activator.CreateInstance(viewType, args) as MeasurementViewContainer;
                        }

                        if (mvc != null)
                        {
                            // The new view is set up like the eager AddView path, but it is hidden
                            // before it joins Controls.
                            mvc.DisplayEnable = _displayEnable;

                            SuspendLayout();

                            Control c = mvc;
                            c.Dock = DockStyle.Fill;
                            c.Visible = false;
                            Controls.Add(c);

                            ResumeLayout();

                            if (!_measurementViews.ContainsKey(theMeas))
                                _measurementViews.Add(theMeas, mvc);
                        }
                    }
                    catch (Exception e)
                    {
                        MessageLogger.Instance.PublishException(e);
                    }
                    // The result is cached even when creation threw or returned null, so that
                    // measurement is not retried while the entry remains.
                    _loadedOnDemandViews.Add(theMeas, mvc);
                }
            }
            return mvc;
        }

        /// <summary>
        /// Calls Synchronous to preform the actual display change.
        /// </summary>
        private void OnMeasurementSwapped(object sender, EventArgs e)
        {
            ControlsHelper.SafeInvoke(this, () => SwapMeasurementDisplays());
        }

        /// <summary>
        /// Calls Asynchronous to prepare the display change.
        /// </summary>
        private void OnMeasurementSwapping(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, () => SwappingMeasurementDisplays());
        }

        /// <summary>
        /// Overridable preparation step queued by OnMeasurementSwapping; the base version does
        /// nothing.
        /// </summary>
        protected virtual void SwappingMeasurementDisplays()
        {
        }

        /// <summary>
        /// Shows the view registered for the application's current measurement, building an
        /// on-demand view if needed. It then replaces the soft panel contents with that view's
        /// default panel.
        /// </summary>
        protected virtual void SwapMeasurementDisplays()
        {
            if (null != _application)
            {
                IMeasurement newMeas = _application.CurrentMeasurement;
                if (newMeas == null)
                    return;

                MeasurementViewContainer mvc = _measurementViews[newMeas] as MeasurementViewContainer;
                if (mvc == null && _onDemandViews.ContainsKey(newMeas))
                {
                    mvc = GetOnDemandView(newMeas);
                }

                // Returning when the view is already current makes repeated calls cheap;
                // RaiseViewActive can call this twice in a row.
                if (mvc == null || _currentMeasView == mvc)
                {
                    return;  // DO NOT display if this measurement view is not supported OR already current.
                }

                SuspendLayout();

                MeasurementViewContainer prevView = _currentMeasView;

                // inactivate the softkey in the softpanel.
                CommonSoftPanel commonPanel = _panelProvider[typeof(CommonSoftPanel)] as CommonSoftPanel;

                // The common soft panel is inactivated and the panel base is emptied before the
                // view changes.
                if (commonPanel != null)
                    commonPanel.InActivate();

                PanelBase.Empty();
                // This assignment does nothing while the display is disabled. In that case the
                // previous view stays current, and its default panel is set again below.
                ActiveMeasurementView = mvc;
                
                // If the container form service offers IFormsPresentation, it is told to refresh
                // its view data.
                IFormsPresentation fpr = InstrumentServiceProvider.GetService<IContainerForm>() as IFormsPresentation;
                if (fpr != null)
                {
                    fpr.UpdateViewData();
                }

                if (_currentMeasView != null)
                {
                    PanelBase.SetContext(_currentMeasView.DefaultPanel);
                    // The help provider receives the display name of the measurement whose view is
                    // now current.
                    AppHelpProvider.CurrentMeasurement = this._currentMeasView.Measurement.DisplayName;
                }

                ResumeLayout();
            }
        }

        /// <summary>
        /// Removes a dynamic view from both tables by its measurement, takes it out of Controls and
        /// disposes it. Its registration in _onDemandViews stays, so it can be built again.
        /// </summary>
        private void RemoveDynamicView(MeasurementViewContainer prevView)
        {
            if (prevView == null)
                return;
            // remove from dictionary as well
            if (_loadedOnDemandViews.ContainsKey(prevView.Measurement))
                _loadedOnDemandViews.Remove(prevView.Measurement);
            if (_measurementViews.ContainsKey(prevView.Measurement))
                _measurementViews.Remove(prevView.Measurement);

            Controls.Remove((Control)prevView);
            prevView.Dispose(); 
            prevView = null;
        }

        protected virtual void StopDisplayUpdate()
        {
            if (_currentMeasView != null && _displayEnable)
            {
                _currentMeasView.StopDisplayUpdate();
            }
        }

        protected virtual void StartDisplayUpdate()
        {
            if (_currentMeasView != null && _displayEnable)
            {
                _currentMeasView.StartDisplayUpdate();
            }
        }

        /// <summary>
        /// Example: with all annotations off, every element is forced hidden whatever its cached
        /// flag. With all annotations on, each element follows its own flag, so the starting values
        /// show the bar, active function and screen annotations but hide trace annotations.
        /// </summary>
        protected virtual void SyncDisplaySettings(MeasurementViewContainer mvc)
        {
            if (!_allAnnotations)
            {
                mvc.MeasBarVisible = false;
                mvc.ActiveFunctionVisible = false;
                mvc.ScreenAnnotationVisible = false;
                mvc.TraceAnnotationVisible = false;
            }
            else
            {
                mvc.MeasBarVisible = _measBar;
                mvc.ActiveFunctionVisible = _activeFunction;
                mvc.ScreenAnnotationVisible = _screenAnnotations;
                mvc.TraceAnnotationVisible = _traceAnnotations;
            }
        }

        private delegate void DisplayDelegate();


        /// <summary>
        /// Handles every application Presetted event, whatever the display state.
        /// </summary>
        private void OnModePresetEvent(object sender, EventArgs e)
        {
            //handled by measurement
            // Avoid unnecessary preset on SA mode if display is disabled
            if(_ponPresetRequired || !_displayEnable)
                return;
            // The control needs a window handle and must not be disposed or disposing before
            // anything is marshalled to it.
            if (this.IsHandleCreated == true && !this.IsDisposed && !this.Disposing)
            {
                if (this.InvokeRequired)
                {
                    // From another thread the preset is queued on the UI thread, and the caller
                    // waits up to 5000 ms. A timeout does not cancel the preset; it only leads to
                    // logging.
                    var task = this.BeginInvoke(new Action(DoModePreset));
                    if (!task.AsyncWaitHandle.WaitOne(5000))
                    {
                        var sb = new StringBuilder();
                        sb.Append("Timeout occurred during OnModePresetEvent: App=");
                        sb.Append(this.Application.Name);
                        sb.Append(", Meas=");
                        sb.Append(this.Application.CurrentMeasurement.Name);

                        // An empty action is queued as a probe. If it also fails to run within
                        // 1000 ms, the UI thread call stack is appended to the logged message.
                        Action backupaction = () => { };
                        IAsyncResult backuptask = this.BeginInvoke(backupaction);
                        if (!backuptask.AsyncWaitHandle.WaitOne(1000))
                        {
                            sb.AppendLine();
                            sb.AppendLine();
                            sb.AppendLine("UI Thread Call Stack:");
                            sb.Append(StackUtil.GetUIThreadStackTrace());
                        }

                        MessageLogger.Instance.PublishData(sb.ToString(), EventLogEntryType.Error);
                    }
                }
                else
                {
                    DoModePreset();
                }
            }
        }

        /// <summary>
        /// Returns without doing anything when there is no current measurement or that measurement
        /// has no registered view. The preset itself goes to _currentMeasView.
        /// </summary>
        private void DoModePreset()
        {
            if (null == _application.CurrentMeasurement)
            {
                return;
            }
            if (!_measurementViews.ContainsKey(_application.CurrentMeasurement))
            {
                return;
            }
            if (_currentMeasView != null)
            {
                _currentMeasView.DoModePreset();
                // The soft panel is reset to the view's default panel only for the selected
                // application.
                if (_currentMeasView.DefaultPanel != null && Application.IsSelected)
                {
                    _softPanelContainer.Empty();
                    _softPanelContainer.SetContext(_currentMeasView.DefaultPanel);
                }
            }

            // Tag current state into the new MeasView using existing dd members
            SetMeasBarVisible(_measBar, false);
            // Like the call above it, each of these passes a cached flag with system set to false.
            // The flag is used as given when all annotations are on and replaced by false when
            // they are off, and the result reaches every registered view.
            SetScreenAnnontations(_screenAnnotations, false);
            SetTraceAnnotsVisible(_traceAnnotations, false);
            SetActiveFunctionVisible(_activeFunction, false);
        }

        private void OnMeasBarVisibleValueChanged(object sender, EventArgs e)
        {
            // The cache is updated right away on the raising thread, and the captured value is
            // applied to the views later on the UI thread. The other three change handlers follow
            // the same pattern.
            bool val = _measBarVisible.Value;
            _measBar = val;

            ControlsHelper.SafeBeginInvoke(this, () => SetMeasBarVisible(val, false));
        }

        /// <summary>
        /// Works out one visibility for all views. It is false while all annotations are off;
        /// otherwise it is the cached _measBar when system is true, or val when system is false.
        /// Example: turning all annotations on with _measBar false calls this with val true and
        /// system true, and the bar stays hidden.
        /// </summary>
        private void SetMeasBarVisible(bool val, bool system)
        {
            bool bval = false;
            if (_allAnnotations)
            {
                if (system)
                    bval = _measBar;
                else
                    bval = val;
            }
            else
            {
                bval = _allAnnotations;
            }
            IDictionaryEnumerator dictEnumerator = _measurementViews.GetEnumerator();
            while (dictEnumerator.MoveNext())
            {
                IMeasurementViewContainer mvc = dictEnumerator.Value as IMeasurementViewContainer;
                if (mvc != null)
                {
                    mvc.MeasBarVisible = bval;
                }
            }
        }

        private void OnScreenAnnotationsValueChanged(object sender, EventArgs e)
        {
            bool val = _screenAnnotationsVisible.Value;
            _screenAnnotations = val;

            ControlsHelper.SafeBeginInvoke(this, () => SetScreenAnnontations(val, false));
        }

        /// <summary>
        /// Same rule as SetMeasBarVisible, using _screenAnnotations as the cached flag.
        /// </summary>
        private void SetScreenAnnontations(bool val, bool system)
        {
            bool bval = false;
            if (_allAnnotations)
            {
                if (system)
                    bval = _screenAnnotations;
                else
                    bval = val;
            }
            else
            {
                bval = _allAnnotations;
            }
            IDictionaryEnumerator dictEnumerator = _measurementViews.GetEnumerator();
            while (dictEnumerator.MoveNext())
            {
                IMeasurementViewContainer mvc = dictEnumerator.Value as IMeasurementViewContainer;
                if (mvc != null)
                {
                    mvc.ScreenAnnotationVisible = bval;
                }
            }
        }

        private void OnActiveFunctionVisibleValueChanged(object sender, EventArgs e)
        {
            bool val = _activeFunctionVisible.Value;
            _activeFunction = val;

            ControlsHelper.SafeBeginInvoke(this, () => SetActiveFunctionVisible(val, false));
        }

        /// <summary>
        /// Same rule as SetMeasBarVisible, using _activeFunction as the cached flag.
        /// </summary>
        private void SetActiveFunctionVisible(bool val, bool system)
        {
            bool bval = false;
            if (_allAnnotations)
            {
                if (system)
                    bval = _activeFunction;
                else
                    bval = val;
            }
            else
            {
                bval = _allAnnotations;
            }

            IDictionaryEnumerator dictEnumerator = _measurementViews.GetEnumerator();
            while (dictEnumerator.MoveNext())
            {
                IMeasurementViewContainer mvc = dictEnumerator.Value as IMeasurementViewContainer;
                if (mvc != null)
                {
                    mvc.ActiveFunctionVisible = bval;
                }
            }

            // Unlike the other three, this result also goes to the soft panel container.
            _softPanelContainer.ActiveFunctionVisible = bval;
        }

        private void OnTraceAnnotationsValueChanged(object sender, EventArgs e)
        {
            bool val = _traceAnnotationsVisible.Value;
            _traceAnnotations = val;

            ControlsHelper.SafeBeginInvoke(this, () => SetTraceAnnotsVisible(val, false));
        }

        /// <summary>
        /// Same rule as SetMeasBarVisible, using _traceAnnotations as the cached flag.
        /// </summary>
        private void SetTraceAnnotsVisible(bool val, bool system)
        {
            bool bval = false;
            if (_allAnnotations)
            {
                if (system)
                    bval = _traceAnnotations;
                else
                    bval = val;
            }
            else
            {
                bval = _allAnnotations;
            }
            IDictionaryEnumerator dictEnumerator = _measurementViews.GetEnumerator();
            while (dictEnumerator.MoveNext())
            {
                IMeasurementViewContainer mvc = dictEnumerator.Value as IMeasurementViewContainer;
                if (mvc != null)
                {
                    mvc.TraceAnnotationVisible = bval;
                }
            }
        }

        public virtual IDataDictionary DataDictionary
        {
            // The application's dictionary captured by the constructor; it is null when there is
            // no application.
            get { return _dataDictionary; }
        }

        /// <summary>
        /// The new context was added. If this was a help request show the app sensitive help.
        /// </summary>
        protected void OnPanelContextAdded(object sender, EventArgs e)
        {
            // Acts only in help mode. The sender is taken to be the SoftPanel whose context was
            // added, and a panel with help context -1 shows nothing.
            if (AppHelpProvider.State)
            {
                SoftPanel panel = sender as SoftPanel;
                if (panel.HelpContext != -1)
                {
                    AppHelpProvider.Show(panel);
                }
            }
        }

        /// <summary>
        /// Applies the system annotation setting to all views.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSysAnnotationsValueChanged(object sender, EventArgs e)
        {
            // The new value is stored at once. The queued UI work reads _allAnnotations when it
            // runs, and each Set call passes system true, so the cached per-element flags decide
            // visibility when annotations are on.
            _allAnnotations = _allAnnotationsVisible.Value;
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                SetMeasBarVisible(_allAnnotations, true);
                SetActiveFunctionVisible(_allAnnotations, true);
                SetScreenAnnontations(_allAnnotations, true);
                SetTraceAnnotsVisible(_allAnnotations, true);
            });
        }

        private void OnDisplayEnableChanged(object sender, EventArgs e)
        {
            IBooleanParameter bp = sender as IBooleanParameter;
            // The value is read now and captured, so the UI thread applies the value that was
            // current when this event was raised.
            bool val = bp.Value;
            ControlsHelper.SafeBeginInvoke(this, () => ProcessDisplayEnable(val));
        }

        private void ProcessDisplayEnable(bool bval)
        {
            _displayEnable = bval;


            // Every registered view gets the new flag before any handler is attached or detached.
            foreach (DictionaryEntry mv in _measurementViews)
            {
                MeasurementViewContainer mvc = mv.Value as MeasurementViewContainer;
                mvc.DisplayEnable = _displayEnable;
            }

            // Each handler is removed before it is added, so it ends up attached exactly once
            // whether or not the constructor attached it. SwapMeasurementDisplays then brings the
            // display up to date with the application's current measurement.
            if (bval)
            {
                // Display has been enabled
                _application.MeasurementSwappedEvent -= OnMeasurementSwapped;
                _application.MeasurementSwappingEvent -= OnMeasurementSwapping;
                _application.PreMeasurementSwitch -= OnPreMeasurementSwitch;
                _application.PostMeasurementSwitch -= OnPostMeasurementSwitch;
                _application.Presetting -= OnPresetting;
                _application.Presetted -= OnPresetted;
                _application.StateRecalling -= OnStateRecalling;
                _application.StateRecalled -= OnStateRecalled;

                _application.MeasurementSwappedEvent += OnMeasurementSwapped;
                _application.MeasurementSwappingEvent += OnMeasurementSwapping;
                _application.PreMeasurementSwitch += OnPreMeasurementSwitch;
                _application.PostMeasurementSwitch += OnPostMeasurementSwitch;
                _application.Presetting += OnPresetting;
                _application.Presetted += OnPresetted;
                _application.StateRecalling += OnStateRecalling;
                _application.StateRecalled += OnStateRecalled;

                SwapMeasurementDisplays();
            }
            else
            {
                // Display has been disabled
                _application.MeasurementSwappedEvent -= OnMeasurementSwapped;
                // While the display is disabled none of these handlers run. OnModePresetEvent
                // stays attached and checks the flag itself.
                _application.MeasurementSwappingEvent -= OnMeasurementSwapping;
                _application.PreMeasurementSwitch -= OnPreMeasurementSwitch;
                _application.PostMeasurementSwitch -= OnPostMeasurementSwitch;
                _application.Presetting -= OnPresetting;
                _application.Presetted -= OnPresetted;
                _application.StateRecalling -= OnStateRecalling;
                _application.StateRecalled -= OnStateRecalled;
            }

            if (_currentMeasView != null)
            {
                if (_displayEnable && _application.IsSelected)
                {
                    // work around repaint issue on background to foreground restore
                    _currentMeasView.Visible = false;
                    // restore the current measurement
                    _currentMeasView.Visible = true;
                    // Updates restart only for the selected application. Otherwise, including
                    // right after the display is disabled, the current view stops updating.
                    _currentMeasView.StartDisplayUpdate();
                }
                else
                {
                    _currentMeasView.StopDisplayUpdate();
                }
            }
        }

        /// <summary>
        /// Raised for derived classes by RaiseViewActive.
        /// </summary>
        protected event EventHandler ViewActive;

        /// <summary>
        /// Raised for derived classes by RaiseViewInActive.
        /// </summary>
        protected event EventHandler ViewInActive;

        public void RaiseViewActive()
        {
            // Event connections are made first, and a view is chosen if none is current yet,
            // before ViewActive is raised.
            EventConnectionManager.ConnectEvents();
            if (_currentMeasView == null)
                SwapMeasurementDisplays();
            if (ViewActive != null)
                ViewActive(this, EventArgs.Empty);

            // The first activation runs the mode preset that OnModePresetEvent skipped while
            // _ponPresetRequired was true. The flag is cleared first, so later presets go through
            // OnModePresetEvent.
            if (_ponPresetRequired)
            {
                _ponPresetRequired = false;
                this.DoModePreset();
            }

            if (_displayEnable)
            {
                // Runs again; it returns at once when the view for the current measurement is
                // already current.
                SwapMeasurementDisplays();

                ISaveRecallService sr = InstrumentServiceProvider.GetService<ISaveRecallService>();
                ISaveRecallUI saUi = sr as ISaveRecallUI;
                // The save and recall UI receives this container only when it has none yet; this
                // code never replaces a container that is already set.
                if (saUi != null && saUi.SoftPanelContainer == null)
                {
                    saUi.SoftPanelContainer = _softPanelContainer;
                }

                if (_currentMeasView != null)
                {
                    PanelBase.SetContext(this._currentMeasView.DefaultPanel);
                    _currentMeasView.OnApplicationViewActive();
                    _currentMeasView.StartDisplayUpdate();
                }
            }
        }

        public void RaiseViewInActive()
        {
            // Mirrors RaiseViewActive: events are disconnected and ViewInActive is raised before
            // display updates stop.
            EventConnectionManager.DisconnectEvents();
            if (ViewInActive != null)
                ViewInActive(this, EventArgs.Empty);

            if (_displayEnable &&_currentMeasView != null)
            {
                _currentMeasView.StopDisplayUpdate();
            }
        }

        /// <summary>
        /// Changes visibility only; display updates are left as they are.
        /// </summary>
        public void Background()
        {
            if (_currentMeasView != null)
            {
                _currentMeasView.Visible = false;
            }
        }

        public void Foreground()
        {
            if (_currentMeasView != null)
            {
                _currentMeasView.Visible = true;
            }
        }

        /// <summary>
        /// Requires a current view. The results view is activated, added to the current view's
        /// controls at most once, docked to fill and brought to front.
        /// </summary>
        protected void ShowAdditionalView(ResultsView view)
        {
            view.DoActivate();
            if (!_currentMeasView.Controls.Contains(view))
            {
                _currentMeasView.Controls.Add(view);
            }
            view.Visible = true;
            view.Dock = System.Windows.Forms.DockStyle.Fill;
            view.BringToFront();
        }
        /// <summary>
        /// Reverses ShowAdditionalView without disposing the results view, so the caller still owns
        /// it.
        /// </summary>
        protected void HideAdditionalView(ResultsView view)
        {
            view.DoInActivate();
            view.Visible = false;
            _currentMeasView.Controls.Remove(view);
        }

        /// <summary>
        /// A null control, or the lack of a current view, leaves the control unadded. Otherwise it
        /// fills and covers the current view until RemoveSystemControls disposes it.
        /// </summary>
        public void ShowAnySystemControl(Control c)
        {
            if (c == null)
                return;

            if (_currentMeasView != null)
            {
                c.Dock = DockStyle.Fill;
                _currentMeasView.Controls.Add(c);
                c.BringToFront();
            }
        }

        public void RemoveSystemControls()
        {
            // Controls are gathered first and removed afterwards, because removing items from a
            // collection while iterating it with foreach would invalidate the enumerator.
            ArrayList alst = new ArrayList();
            if (_currentMeasView != null)
            {
                foreach (Control ctrl in _currentMeasView.Controls)
                {
                    // Every child that is neither a results view nor the measurement bar is
                    // removed and disposed, not only controls added by ShowAnySystemControl.
                    if (!(ctrl is IResultsView) && !(ctrl is MeasurementBar))
                    {
                        alst.Add(ctrl);
                    }
                }

                for (int i = 0; i < alst.Count; i++)
                {
                    Control c = alst[i] as Control;
                    if (c != null)
                    {
                        _currentMeasView.Controls.Remove(c);
                        c.Dispose();
                        c = null;
                    }
                }
            }
        }

        private delegate void SwapMeasurementDelegate();
        #endregion
        // Context help IDs

        public int QuickSaveHelpContext { get { return 2635; } }

        /// <summary>
        /// Returns RestartHelpContext because the default application help also using 
        /// this id, which break the application help since in multi-app scenario.
        /// </summary>
        public virtual int RestartHelpContext { get { return 3307; } }

        /// <summary>
        /// Used for Ctrl+M in help mode, in the same way QuickSaveHelpContext serves Ctrl+Q.
        /// </summary>
        public int ModePresetHelpContext { get { return 2300; } }

        /// <summary>
        /// Returns SingleHelpContext because the default application help also using 
        /// this id, which break the application help since in multi-app scenario.
        /// </summary>
        public virtual int SingleHelpContext { get { return 3515; } }

        /// <summary>
        /// Returns ContinuousHelpContext because the default application help also using 
        /// this id, which break the application help since in multi-app scenario.
        /// </summary>
        public virtual int ContinuousHelpContext { get { return 3309; } }
    }
}
