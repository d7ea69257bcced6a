/*
 * Describes a soft-key panel as data and turns it into pages. Callers fill InfoList with keys,
 * SoftKeyGroups, blanks, separators and page breaks. CreateSoftkeyMappings then splits that list
 * into numbered PageInfo pages of at most NumberOfButtons entries, adds a More key when paging is
 * needed, and expands auto one-of-N submenus. BindPanel attaches a CommonSoftPanel and
 * ConnectEvents hooks paint, activation and reflection-registered data events, while property
 * setters push Name, Title, HelpContext and Enabled to the bound panel. Navigation hands the
 * parent SoftPanelContainer a SoftPanelActivationInfo built from this panel's type,
 * ConstructorArgs and a target page.
 */
namespace Agilent.SA.Application
{
    using System;
    using System.Collections;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Threading;
    using System.Diagnostics;
    using System.Reflection;
    using System.Linq;

    using Keysight.SA.Data;

    using Agilent.SA.AppCommon;
    using Agilent.SA.InstInterfaces;
    using Agilent.SA.SystemInternal;
    using Agilent.SA.Utils;
    using Agilent.SA.Application.ResourceCatalog;

    [Serializable] 
    public class SoftPanelInfo : IDisposable
    {
        /// <summary>
        /// Records one subscription registered through AddEventInfo, so ConnectEvents and
        /// DisconnectEvents can attach and detach the same handler by reflection.
        /// </summary>
        private class PanelEventInfo
        {
            internal object Target 
            { 
                get; 
                private set; 
            }
            internal EventInfo EventInfo        
            { 
                get; 
                private set; 
            }
            internal EventHandler EventHandler  
            { 
                get; 
                private set; 
            }
            /// <summary>
            /// When true, ConnectEvents also invokes the handler once, right after subscribing,
            /// with the target as sender and EventArgs.Empty. The panel then shows the current
            /// value without waiting for a change.
            /// </summary>
            internal bool CallOnActive          
            { 
                get; 
                private set; 
            }

            internal PanelEventInfo(object target, EventHandler eh, EventInfo ei, bool callOnActive)
            {
                Target = target;
                EventHandler = eh;
                EventInfo = ei;
                CallOnActive = callOnActive;
            }
        }

        /// <summary>
        /// Event names looked up by reflection on targets passed to AddEventInfo; AfterValueChanged
        /// is its default.
        /// </summary>
        protected const string AfterValueChanged = "AfterValueChanged";
        protected const string ValueChanged = "ValueChanged";
        protected const string DataTouched = "DataTouched";
        protected const string EnabledChanged = "EnabledChanged";
        /// <summary>
        /// Created by the first AddEventInfo call and null until then; ConnectEvents and
        /// DisconnectEvents check for null before walking it.
        /// </summary>
        private List<PanelEventInfo> _eventInfoList;
        /// <summary>
        /// Buttons per page. CreateSoftkeyMappings subtracts the keys shown on every page, the More
        /// key included, to get the slots left for paged keys. It is static, so a change affects
        /// every panel.
        /// </summary>
        public  static int           NumberOfButtons = 7;
        
        /// <summary>
        /// A single shared, default-constructed activation info exposed for callers to pass or
        /// compare against.
        /// </summary>
        public  static SoftPanelActivationInfo ReturnToPrevious = new SoftPanelActivationInfo();

        /// <summary>
        /// Pages built by CreateSoftkeyMappings and CreateSubMenuMap. Page N is stored at index
        /// N-1, matching PageInfo.PageNumber.
        /// </summary>
        private readonly List<PageInfo> _pageInfoList = new List<PageInfo>(4);
        protected IMoreSoftKeyInfo _moreSkeyInfo;
        protected IDataDictionary  _dataDictionary;

        /// <summary>
        /// The args are kept as ConstructorArgs so navigation can rebuild this panel type with the
        /// same arguments. InfoList starts with a capacity of NumberOfButtons.
        /// </summary>
        public SoftPanelInfo(IDataDictionary dic, params object[] args)
        {
            OneOfNInfoListCollection = new OneOfNInfoListCollection();
            InfoList = new List<object>(NumberOfButtons);
            _dataDictionary = dic;
            ConstructorArgs = args;
        }

        /// <summary>
        /// The null literal makes args itself null rather than an empty array, which
        /// VerifyConstructorArguments reads as "only the dictionary was passed".
        /// </summary>
        public SoftPanelInfo(IDataDictionary dic) : this(dic, null)
        {
        }

        // This method checks that the deriving SoftPanelInfo passed the arguments that it's supposed to 
        // to the base class's constructor.
        [Conditional("DEBUG")]
        private void VerifyConstructorArguments()
        {
            // First create a check func for which parameters the constructor should have
            Func<ParameterInfo[], bool> argumentCheck;
            if (ConstructorArgs == null)
            {
                // If the args are null then it means the deriving class didn't pass any 
                // args at all so there should be only a single constructor and it only has 
                // the dataDictionary
                argumentCheck = (ParameterInfo[] arguments) => arguments.Length == 1;
            }
            else 
            {
                // Otherwise the deriving class either passed the list exactly or it passed the 
                // data dictionary as well, since the dictionary is generally only passed to the base
                // when the derived class needs it.

                // But there is a special case where the deriving class does not pass the data dictionary to 
                // the base class. This is the equivalent of passing the dictionary though because it passes it
                // to the constructor for creating the base class and if the base class creates other controls, 
                // like CommonPanel, the deriving classes can simply pass the instrument context in which case 
                // the dictionary is null (ex: NoisePowerRatioPanelInfo).
                argumentCheck = (ParameterInfo[] arguments) => (ConstructorArgs.Any(argument => argument is IDataDictionary) == false) ? arguments.Length == 2 : arguments.Length == ConstructorArgs.Length || arguments.Length == 2;
            }

            // Now search through all the constructors to see if one of them matches the 
            // argument requirements we just defined
            Type derived = this.GetType();
            // GetConstructors with no binding flags returns only public instance constructors, so
            // a non-public match is not found.
            ConstructorInfo[] constructors = derived.GetConstructors();
            // Example: a derived class passes (dic, ctx) as args. ConstructorArgs then contains an
            // IDataDictionary, so a constructor with 2 parameters passes, as does one with
            // ConstructorArgs.Length parameters. If args holds no dictionary, only a 2-parameter
            // constructor passes.
            bool found = constructors.Any((ConstructorInfo constructor) => argumentCheck(constructor.GetParameters()));
            if (!found)
            {
                // If the constructor wasn't found we need to report it to the user.
                //
                // So sleep/exit for a few seconds to give everyone a chance to see the error
                ThreadPool.QueueUserWorkItem(o => { });
                string errorPrefix = ": Target constructor is not found. \n Make sure constructor arguments are passed to the base class neither too much nor too little.\n\n";
                string errorMessage = derived.FullName + errorPrefix + Environment.StackTrace;
                // The message carries the derived type name and the current stack trace. The
                // process then waits ten seconds and exits with code -1.
                MessageLogger.Instance.PublishData(errorMessage, EventLogEntryType.Error);
                Thread.Sleep(10000);
                Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Hook for derived panels; the base does nothing.
        /// </summary>
        public virtual void InitializePanelInfo()
        {
        }

        #region event

        /// <summary>
        /// Stores a handler for a named public event on target; nothing is subscribed until
        /// ConnectEvents runs. Null target, null handler or an empty name are ignored. An unknown
        /// event name raises a debug assertion and is then skipped. Registering the same pair twice
        /// stores two entries, so the handler is attached twice.
        /// </summary>
        protected void AddEventInfo(object target, EventHandler eh, string eventName = AfterValueChanged, bool callOnActive = true)
        {
            // The list is created before the argument check, so even an ignored call leaves
            // ConnectEvents a non-null, possibly empty list.
            if (_eventInfoList == null)
            {
                _eventInfoList = new List<PanelEventInfo>();
            }
            if (target == null || eh == null || string.IsNullOrEmpty(eventName))
            {
                return;
            }
            EventInfo ei = target.GetType().GetEvent(eventName);
            AssertUtil.DebugAssert("SoftPanelInfo.AddEventInfo", ei != null, "", "");
            if (ei != null)
            {
                _eventInfoList.Add(new PanelEventInfo(target, eh, ei, callOnActive));
            }
        }

        /// <summary>
        /// Called from BindPanel once SoftPanel is set. Active and inactive handlers go onto both
        /// the normal and the "previous" context events, so they run however the panel is reached.
        /// Registered data events are attached through their add accessors and, where CallOnActive
        /// is set, fired once at once.
        /// </summary>
        protected virtual void ConnectEvents()
        {
            if (SoftPanel != null)
            {
                SoftPanel.PaintSetup += OnPaint;
                if (_activeContext != null)
                {
                    SoftPanel.ActiveContext += _activeContext;
                    SoftPanel.ActivePreviousContext += _activeContext;
                }
                if (_inactiveContext != null)
                {
                    SoftPanel.InActiveContext += _inactiveContext;
                    SoftPanel.InActivePreviousContext += _inactiveContext;
                }
            }
            if (_eventInfoList != null)
            {
                foreach (PanelEventInfo ei in _eventInfoList)
                {
                    // Invoking the public add accessor has the same effect as target.Event +=
                    // handler.
                    MethodInfo mi = ei.EventInfo.GetAddMethod();
                    mi.Invoke(ei.Target, new Object[] { ei.EventHandler });

                    if (ei.CallOnActive)
                    {
                        ei.EventHandler.Invoke(ei.Target, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of ConnectEvents that removes the same handlers without the immediate call. It
        /// runs from UnbindPanel and Dispose.
        /// </summary>
        protected virtual void DisconnectEvents()
        {
            if (SoftPanel != null)
            {
                SoftPanel.PaintSetup -= OnPaint;
                if (_activeContext != null)
                {
                    SoftPanel.ActiveContext -= _activeContext;
                    SoftPanel.ActivePreviousContext -= _activeContext;
                }
                if (_inactiveContext != null)
                {
                    SoftPanel.InActiveContext -= _inactiveContext;
                    SoftPanel.InActivePreviousContext -= _inactiveContext;
                }
            }
            if (_eventInfoList != null)
            {
                foreach (PanelEventInfo ei in _eventInfoList)
                {
                    MethodInfo mi = ei.EventInfo.GetRemoveMethod();
                    mi.Invoke(ei.Target, new Object[] { ei.EventHandler });
                }
            }
        }
        #endregion event

        #region Public Properties

        /// <summary>
        /// Flat, ordered source list that CreateSoftkeyMappings walks from start to end to fill
        /// pages.
        /// </summary>
        public List<Object> InfoList
        {
            get;
            private set;
        }

        private String _name;
        /// <summary>
        /// The Name, Title, HelpContext and Enabled setters each store the value and call
        /// ApplyProperties, which does nothing until a panel is bound.
        /// </summary>
        public String Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
                ApplyProperties();
            }
        }

        private String _title;
        /// <summary>
        /// The getter prefers the current page's own title. It falls back to the panel title when
        /// the page has none or no page exists yet.
        /// </summary>
        public String Title
        {
            get
            {
                // get the per page title setting
                PageInfo curInfo = PageInfoList(_currentPage);
                if (curInfo != null)
                {
                    if (curInfo.Title != null)
                    {
                        return curInfo.Title;
                    }
                }
                return (_title);
            }
            set
            {
                _title = value;
                ApplyProperties();
            }
        }

        private int _helpContext;
        /// <summary>
        /// A page HelpContext of -1 means the page has no value of its own, and the panel value is
        /// returned. Pages made by CreateSoftkeyMappings copy the panel value taken at mapping
        /// time.
        /// </summary>
        public int HelpContext
        {
            get
            {
                // get the per page context setting
                PageInfo curInfo = PageInfoList(_currentPage);
                if (curInfo != null)
                {
                    if (curInfo.HelpContext != -1)
                    {
                        return curInfo.HelpContext;
                    }
                }
                return (_helpContext);
            }
            set
            {
                _helpContext = value;
                ApplyProperties();
            }
        }

        private bool _enabled = true;
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
                ApplyProperties();
            }
        }

        public bool SkipLogging
        {
            get;
            set;
        }


        private EventHandler _activeContext;
        /// <summary>
        /// Setting it swaps the subscription live: the old handler leaves, and the new one joins,
        /// both ActiveContext and ActivePreviousContext of a bound panel. With no panel bound,
        /// ConnectEvents attaches it later.
        /// </summary>
        public EventHandler ActiveContext
        {
            get 
            {
                return _activeContext;
            }
            set
            {
                if (_activeContext != null && SoftPanel != null)
                {
                    SoftPanel.ActiveContext -= _activeContext;
                    SoftPanel.ActivePreviousContext -= _activeContext;
                }
                _activeContext = value;
                if (_activeContext != null && SoftPanel != null)
                {
                    SoftPanel.ActiveContext += _activeContext;
                    SoftPanel.ActivePreviousContext += _activeContext;
                }
            }
        }

        private EventHandler _inactiveContext;
        /// <summary>
        /// Swaps the subscription like ActiveContext does, but on the InActiveContext and
        /// InActivePreviousContext events.
        /// </summary>
        public EventHandler InactiveContext
        {
            get
            {
                return _inactiveContext;
            }
            set
            {
                if (_inactiveContext != null && SoftPanel != null)
                {
                    SoftPanel.InActiveContext -= _inactiveContext;
                    SoftPanel.InActivePreviousContext -= _inactiveContext;
                }
                _inactiveContext = value;
                if (_inactiveContext != null && SoftPanel != null)
                {
                    SoftPanel.InActiveContext += _inactiveContext;
                    SoftPanel.InActivePreviousContext += _inactiveContext;
                }
            }
        }

        /// <summary>
        /// Raised only by the CurrentPage setter when the page number actually changes, with null
        /// event args.
        /// </summary>
        public event EventHandler PageChanged;

        protected int _currentPage = 1;
        /// <summary>
        /// A 1-based page number. Setting it also moves the More key's page indicator by
        /// PageOffset; for example, page 5 with an offset of 3 sets CurrentMorePage to 2.
        /// </summary>
        public int CurrentPage
        {
            get
            {
                return _currentPage;
            }
            set
            {
                if (_currentPage != value)
                {
                    _currentPage = value;

                    if (MoreSkeyInfo != null)
                    {
                        MoreSkeyInfo.CurrentMorePage = value - MoreSkeyInfo.PageOffset;
                    }

                    if (PageChanged != null)
                    {
                        PageChanged.Invoke(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the ISoftKeyInfo at button position pos on the current page, or null. Page
        /// entries that are not ISoftKeyInfo drop out through the as-cast. Pages must already be
        /// built, since the list is indexed by CurrentPage - 1.
        /// </summary>
        public ISoftKeyInfo CurrentSoftkeyInfo(int pos)
        {
            ArrayList pageInfoList = _pageInfoList[_currentPage - 1].Keys;
            return (from object o in pageInfoList.Cast<object>() select o as ISoftKeyInfo into info where info != null && info.Position == pos select info).FirstOrDefault();
        }

        /// <summary>
        /// Returns a 1-based page, or null past the end. For example, with 3 pages, page 3 reads
        /// index 2 and page 4 gives null.
        /// </summary>
        public PageInfo PageInfoList(int page)
        {
            return (_pageInfoList.Count >= page) ? _pageInfoList[page-1] : null;
        }

        /// <summary>
        /// When true (the default), More keys are created automatically and their page count comes
        /// from the mapped pages. Derived panels can clear it to manage paging themselves.
        /// </summary>
        protected bool _morePageAuto = true;
        /// <summary>
        /// Creates the More key, stores it in _moreSkeyInfo and wires its click to OnMoreClick,
        /// which moves to the current page's NextPage. It is virtual so derived panels can supply
        /// their own.
        /// </summary>
        public virtual IMoreSoftKeyInfo CreateMoreKeyInfo()
        {
            _moreSkeyInfo = new MoreSoftKeyInfo();
            _moreSkeyInfo.Click = OnMoreClick;
            return _moreSkeyInfo;
        }

        private int _numberOfPages = 1; 
        public int NumberOfPages
        {
            get
            {
                return _numberOfPages;
            }
            set
            {
                // this can be called multiple times, prior numberOfPages value has to be equal or
                // less than the new number of pages
                if (value > _numberOfPages)
                {
                    _numberOfPages = value;
                    if (_morePageAuto && (_moreSkeyInfo == null))
                    {
                        InfoList.Insert(0, CreateMoreKeyInfo());
                    }

                    if(_moreSkeyInfo != null)
                    {
                        _moreSkeyInfo.NumberOfPages = value;
                    }
                }
            }
        }

        private IActiveFunctionSoftKeyInfo _activeFunction;
        public IActiveFunctionSoftKeyInfo ActiveFunction
        {
            get
            {
                return _activeFunction;
            }
            // Choosing a different key resets the previous one to unselected and Normal. The new
            // key reaches the panel only once it has a SoftKey control.
            set
            {
                if(_activeFunction != null && !ReferenceEquals(_activeFunction, value))
                {
                    _activeFunction.SelectedKeyState = false;
                    _activeFunction.KeyState = SoftKeyStates.Normal;
                }
                _activeFunction = value;
                if(_activeFunction != null && _activeFunction.SoftKey != null)
                {
                    BindActiveFunction();
                }
            }
        }

        /// <summary>
        /// Holds one-of-N selection lists: derived panels add their own, and CreateSubMenuMap adds
        /// the lists of auto-expanded menus.
        /// </summary>
        public OneOfNInfoListCollection OneOfNInfoListCollection
        {
            get;
            private set;
        }

        /// <summary>
        /// Set by BindPanel and null until then; most panel-facing members do nothing while it is
        /// null.
        /// </summary>
        public CommonSoftPanel SoftPanel
        {
            get;
            private set;
        }

        /// <summary>
        /// Searches InfoList by Name, looking one level into SoftKeyGroups, and returns the first
        /// match or null.
        /// </summary>
        public ISoftKeyInfo GetSoftKeyInfo(string name)
        {
            foreach (Object obj in InfoList)
            {
                ISoftKeyInfo info = obj as ISoftKeyInfo;
                if (info != null && info.Name == name)
                {
                    return info;
                }

                SoftKeyGroup sklist = obj as SoftKeyGroup;
                if (sklist != null)
                {
                    foreach (Object obj1 in sklist)
                    {
                        ISoftKeyInfo info1 = obj1 as ISoftKeyInfo;
                        if (info1 != null && info1.Name == name)
                        {
                            return info1;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Setting this before mapping stops CreateSoftkeyMappings from creating its own More key,
        /// because that step only runs while _moreSkeyInfo is null.
        /// </summary>
        public virtual IMoreSoftKeyInfo MoreSkeyInfo
        {
            get
            {
                return _moreSkeyInfo;
            }
            set
            {
                _moreSkeyInfo = value;
            }
        }
        #endregion Public Properties

        #region Protected Fields
        /// <summary>
        /// The args given to the constructor, reused whenever a SoftPanelActivationInfo for this
        /// panel type is built, in NextPage and for submenu branches.
        /// </summary>
        public Object[] ConstructorArgs
        {
            get;
            private set;
        }
        #endregion Protected Fields

        #region Public Methods

        #region Adding new data to infoList.
        // update the infoList.
        
        // This should be used instead of the List<> method so we can keep track of counting key data
        public void Add(ISoftKeyInfo info)
        {
            AddItem(info);
        }

        /// <summary>
        /// A group counts as group.Count keys in _keyCounter. A null group is still added to
        /// InfoList but not counted.
        /// </summary>
        public void Add(SoftKeyGroup group)
        {
            InfoList.Add(group);
            if (group != null)
            {
                _keyCounter += group.Count;
            }
        }

        /// <summary>
        /// Removal and insertion each change _keyCounter by one, matching how single keys are
        /// counted.
        /// </summary>
        public void Remove(ISoftKeyInfo info)
        {
            InfoList.Remove(info);
            _keyCounter--;
        }

        public void Insert(int index, ISoftKeyInfo info)
        {
            InfoList.Insert(index, info);
            _keyCounter++;
        }

        private bool _disposed;

        /// <summary>
        /// A page break is not counted in _keyCounter. Its presence alone makes CheckMorePages turn
        /// on paging, and AppandSoftKey starts a new page when it reaches one.
        /// </summary>
        public void AddPageBreak()
        {
            InfoList.Add(SoftKeyInfo.PageBreakInfo);
        }

        public void AddBlankKey()
        {
            AddItem(SoftKeyInfo.BlankKeyInfo);
        }

        public void AddSeparator()
        {
            AddItem(SoftKeyInfo.SeparatorInfo);
        }

        private void AddItem(object item)
        {
            InfoList.Add(item);
            _keyCounter++;
        }
        /// <summary>
        /// Each AddXxxKey helper follows the same steps. SoftKeyInfoFactory.CreateInstance gets the
        /// still-null typed variable, the key is named from the current tick count, and style and
        /// labels are set. The key is then appended through Add, so it counts toward _keyCounter.
        /// </summary>
        public IActiveFunctionSoftKeyInfo AddActiveFunctionKey(ActiveFunctionStyle style, string label)
        {
            IActiveFunctionSoftKeyInfo activeFunction = null;
            activeFunction = SoftKeyInfoFactory.CreateInstance(activeFunction);
            activeFunction.Name = "_key" + DateTime.Now.Ticks;
            activeFunction.ButtonStyle = style;
            activeFunction.SetMultilineLabels(label);
            Add(activeFunction);
            return activeFunction;
        }

        public IImmediateActionSoftKeyInfo AddImmediateActionKey(ImmediateActionStyle style, string label)
        {
            IImmediateActionSoftKeyInfo immediateAction = null;
            immediateAction = SoftKeyInfoFactory.CreateInstance(immediateAction);
            immediateAction.Name = "_key" + DateTime.Now.Ticks;
            immediateAction.ButtonStyle = style;
            immediateAction.SetMultilineLabels(label);
            Add(immediateAction);
            return immediateAction;
        }

        public IAlertImmediateActionSoftKeyInfo AddAlertImmediateActionKey(ImmediateActionStyle style, string label)
        {
            IAlertImmediateActionSoftKeyInfo alertAction = null;
            alertAction = SoftKeyInfoFactory.CreateInstance(alertAction);
            alertAction.Name = "_key" + DateTime.Now.Ticks;
            alertAction.ButtonStyle = style;
            alertAction.SetMultilineLabels(label);
            Add(alertAction);
            return alertAction;
        }

        /// <summary>
        /// The supplemental label and indirect text are applied only when non-null.
        /// </summary>
        public IBranchSoftKeyInfo AddBranchKey(BranchStyle style, string label, string supp1 = null, string indirect = null)
        {
            IBranchSoftKeyInfo branch = null;
            branch = SoftKeyInfoFactory.CreateInstance(branch);
            branch.Name = "_key" + DateTime.Now.Ticks;
            branch.ButtonStyle = style;
            branch.SetMultilineLabels(label);
            if (supp1 != null)
            {
                branch.SetMultilineSupplemental(supp1);
            }
            if (indirect != null)
            {
                branch.IndirectText = indirect;
            }
            Add(branch);
            return branch;
        }

        public IRotarySoftKeyInfo AddRotaryKey(RotaryStyle style, string label)
        {
            IRotarySoftKeyInfo rotary = null;
            rotary = SoftKeyInfoFactory.CreateInstance(rotary);
            rotary.Name = "_key" + DateTime.Now.Ticks;
            rotary.ButtonStyle = style;
            rotary.SetMultilineLabels(label);
            Add(rotary);
            return rotary;
        }

        /// <summary>
        /// The supplemental label is applied only when supp1 is non-null.
        /// </summary>
        public IOneOfNBranchSoftKeyInfo AddOneOfNBranchKey(OneOfNBranchStyle style, string label, string supp1 = null, string supp2 = null, string indirect = null)
        {
            IOneOfNBranchSoftKeyInfo oneOfNBranch = null;
            oneOfNBranch = SoftKeyInfoFactory.CreateInstance(oneOfNBranch);
            oneOfNBranch.Name = "_key" + DateTime.Now.Ticks;
            oneOfNBranch.ButtonStyle = style;
            oneOfNBranch.SetMultilineLabels(label);
            if (supp1 != null)
            {
                oneOfNBranch.SetMultilineSupplemental(supp1);
            }
            Add(oneOfNBranch);
            return oneOfNBranch; 
        }

        public IOneOfNSelectionBranchSoftKeyInfo AddOneOfNSelBranchKey(BranchStyle style, string label, string supp1 = null, string indirect = null)
        {  
            IOneOfNSelectionBranchSoftKeyInfo oneOfNSelBranch = null;
            oneOfNSelBranch = SoftKeyInfoFactory.CreateInstance(oneOfNSelBranch);
            oneOfNSelBranch.Name = "_key" + DateTime.Now.Ticks;
            oneOfNSelBranch.ButtonStyle = style;
            oneOfNSelBranch.SetMultilineLabels(label);
            if (supp1 != null)
            {
                oneOfNSelBranch.SetMultilineSupplemental(supp1);
            }
            if (indirect != null)
            {
                oneOfNSelBranch.IndirectText = indirect;
            }
            Add(oneOfNSelBranch);
            return oneOfNSelBranch;      
        }

        public IGreenSoftKeyInfo AddGreenKey(GreenButtonStyle style, string label)
        {
            IGreenSoftKeyInfo greenInfo = null;
            greenInfo = SoftKeyInfoFactory.CreateInstance(greenInfo);
            greenInfo.Name = "_key" + DateTime.Now.Ticks;
            greenInfo.ButtonStyle = style;
            greenInfo.SetMultilineLabels(label);
            Add(greenInfo);
            return greenInfo;
        }

        public IOneOfNSelectionSoftKeyInfo AddOneOfnSelectionKey(ImmediateActionStyle style, string label)
        {
            IOneOfNSelectionSoftKeyInfo selectionInfo = null;
            selectionInfo = SoftKeyInfoFactory.CreateInstance(selectionInfo);
            selectionInfo.Name = "_key" + DateTime.Now.Ticks;
            selectionInfo.ButtonStyle = style;
            selectionInfo.SetMultilineLabels(label);
            Add(selectionInfo);
            return selectionInfo;
        }

        /// <summary>
        /// Unlike the other helpers, this one sets no button style.
        /// </summary>
        public IAutoOneOfNSoftKeyInfo AddAutoOneOfnKey(String label)
        {
            IAutoOneOfNSoftKeyInfo autoOneOfn = null;
            autoOneOfn = SoftKeyInfoFactory.CreateInstance(autoOneOfn);
            autoOneOfn.Name = "_key" + DateTime.Now.Ticks;
            autoOneOfn.SetMultilineLabels(label);
            Add(autoOneOfn);
            return autoOneOfn;
        }

        public IAutoSoftKeyInfo AddAutoKey(ImmediateActionStyle style, string label)
        {
            IAutoSoftKeyInfo autoInfo = null;
            autoInfo = SoftKeyInfoFactory.CreateInstance(autoInfo);
            autoInfo.Name = "_key" + DateTime.Now.Ticks;
            autoInfo.ButtonStyle = style;
            autoInfo.SetMultilineLabels(label);
            Add(autoInfo);
            return autoInfo;
        }

        #endregion Adding new data to infoList.

        /// <summary>
        /// The bound panel's parent control, or null while unbound; NextPage and Previous act only
        /// when it is a SoftPanelContainer.
        /// </summary>
        public UserControl ParentControl
        {
            get
            {
                return SoftPanel != null ? 
                                       SoftPanel.ParentControl : null;
            }
        }
        #endregion Public Methods

        #region Internal and Protected Methods
        // Check if more pages are needed. 
        // available gives us the available buttons on a page.
        private int _keyCounter;

        /// <summary>
        /// Decides whether the keys need more than one page. With auto paging and an existing More
        /// key, it returns true at once. Otherwise, with auto paging, it returns true if InfoList
        /// holds a page break or if the counted keys exceed one page. The subtraction removes
        /// every-page keys, which are counted but not paged. Example: 7 buttons and one every-page
        /// key give available 6; a counter of 8 gives 8 - 1 = 7 &gt; 6, true; a counter of 7 gives
        /// 6, false.
        /// </summary>
        private bool CheckMorePages(int available)
        {
            if ((_moreSkeyInfo != null) && _morePageAuto)
            {   // site be user are already added more key.
                // just do auto paging
                return true;
            }
            if (_morePageAuto)
            {
                if (InfoList.Contains(SoftKeyInfo.PageBreakInfo) ||
                    (_keyCounter - (NumberOfButtons - available) > available))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each new page starts as a copy of pageBase, so it already holds the every-page keys, the
        /// title and the help context; a null base gives null.
        /// </summary>
        private PageInfo CreatePageInfo(PageInfo pageBase)
        {
            // create a page info and initialize pageBase info.
            return pageBase != null ? new PageInfo(pageBase) : null;
        }

        /// <summary>
        /// PageNumber is set after the add, so it equals the new count; the third page appended
        /// gets 3.
        /// </summary>
        private void AppendPageInfo(PageInfo info)
        {
            // update page info list
            if (info != null)
            {
                _pageInfoList.Add(info);
                info.PageNumber = _pageInfoList.Count;
            }
        }

        /// <summary>
        /// Places one item on the current page and returns the free slots left. A new page opens
        /// when the slots run out (count 0) or the item is a PageBreakInfo. Every-page keys are
        /// skipped because the page copy already holds them. Other keys, separators and blanks take
        /// one slot each, and anything else is ignored. Example: available 6 and count 1; adding a
        /// key leaves 0, so the next item opens a page with count 6.
        /// </summary>
        private int AppandSoftKey(object skey, ref PageInfo currentPageInfo, int count, int available, PageInfo skeysInAllPages, List<PageInfo> pageList)
        {
            if (count == 0 || skey is PageBreakInfo)
            {
                currentPageInfo = CreatePageInfo(skeysInAllPages);
                AppendPageInfo(currentPageInfo);
                pageList.Add(currentPageInfo);
                count = available;
            }
            if (skey is ISoftKeyInfo)
            {
                if (!((ISoftKeyInfo) skey).InAllPages)
                {
                    currentPageInfo.Keys.Add(skey);
                    count--;
                }
            }
            else if ((skey is SeparatorInfo) || (skey is BlankKeyInfo))
            {
                currentPageInfo.Keys.Add(skey);
                count--;
            }
            return count;
        }

        /// <summary>
        /// Builds the pages in order. It collects every-page keys into pageBase, adds a More key if
        /// paging is needed, then flows the remaining items into pages of "available" slots. Title
        /// and HelpContext are read into pageBase first, so every page starts with those values.
        /// </summary>
        internal void CreateSoftkeyMappings()
        {
            List<PageInfo> pageList = new List<PageInfo>();
            PageInfo pageBase = new PageInfo { Title = Title, HelpContext = HelpContext };
            ArrayList pageBaseKeys = pageBase.Keys;

            // Add keys that are added in every page
            foreach (object obj in InfoList)
            {
                ISoftKeyInfo item = obj as ISoftKeyInfo;
                if (item != null && item.InAllPages)
                {
                    pageBaseKeys.Add(item);
                }
            }

            // compute the new available size of the page.
            int available = NumberOfButtons - pageBaseKeys.Count;

            // check if more pages are required
            if (CheckMorePages(available) && ((_moreSkeyInfo == null)))
            {
                // The More key goes at the front of InfoList and into pageBase, so it appears on
                // every page and takes one slot; 7 buttons with no other every-page keys leave 6.
                InfoList.Insert(0, CreateMoreKeyInfo());
                // add the More soft key to base Page
                if (_moreSkeyInfo != null)
                {
                    pageBaseKeys.Add(_moreSkeyInfo);
                }
            }

            // Recomputed because adding the More key to pageBase reduces the slots left.
            available = NumberOfButtons - pageBaseKeys.Count;
            int count = available;

            // The first page is created up front, so items always have a page even before count
            // reaches 0.
            PageInfo current = CreatePageInfo(pageBase);
            AppendPageInfo(current);
            pageList.Add(current);

            foreach (object obj in InfoList)
            {
                var group = obj as SoftKeyGroup;
                if (group != null)
                {
                    // A group is kept on one page when it fits. If the current page already has
                    // items (count differs from available) and fewer slots remain than the group
                    // size, a new page starts. Example: available 6, count 2, group of 3 gives a
                    // new page. A group larger than a whole page still spills over when count hits
                    // 0.
                    if (available != count && count < group.Count)
                    {
                        current = CreatePageInfo(pageBase);
                        AppendPageInfo(current);
                        pageList.Add(current);
                        count = available;
                    }
                    // StartGroup and EndGroup bracket the group on the page and take no slot.
                    current.Keys.Add(SoftKeyGroup.StartGroup);
                    // Aggregate threads the slot count through AppandSoftKey item by item. current
                    // is passed by ref, so EndGroup lands on whichever page received the group's
                    // last item.
                    count = group.Cast<object>().Aggregate(count, (current1, item) => AppandSoftKey(item, ref current, current1, available, pageBase, pageList));
                    current.Keys.Add(SoftKeyGroup.EndGroup);
                }
                else
                {
                    count = AppandSoftKey(obj, ref current, count, available, pageBase, pageList);
                }
            }
            if (MoreSkeyInfo != null)
            {
                // With auto paging, the More key's page count is set to the pages built so far.
                // Each page then takes its NextPage from successive NextPage() calls, in page
                // order.
                if (_morePageAuto)
                {
                    MoreSkeyInfo.NumberOfPages = _pageInfoList.Count;
                }
                for (int i = 0; i < MoreSkeyInfo.NumberOfPages; i++)
                {
                    _pageInfoList[i].NextPage = MoreSkeyInfo.NextPage();
                }
            }

            // _numberOfPages is read after submenu mapping, so it includes any pages that step
            // appends.
            CreateSubMenuMap(pageList);
            _numberOfPages = _pageInfoList.Count;
        }

        /// <summary>
        /// For each key flagged AutoExpandOneOfNMenu, registers its menu's selection list and lets
        /// ConfigPageInfo build pages against _pageInfoList, given the parent page number and
        /// OnMoreClick. It then recurses into those pages so nested menus expand too. The key's
        /// BranchContext targets this panel type and args at nextPage, taken beforehand as one past
        /// the last page; with 3 pages it is 4.
        /// </summary>
        private void CreateSubMenuMap(IEnumerable<PageInfo> pageList)
        {
            foreach (var page in pageList)
            {
                foreach (var key in page.Keys)
                {
                    if ((key is ISoftKeyInfo) && (key as ISoftKeyInfo).AutoExpandOneOfNMenu)
                    {
                        int nextPage = _pageInfoList.Count + 1;
                        OneOfNMenuInfo menuInfo = (key as ISoftKeyInfo).OneOfNMenuInfo;   // create menu info here
                        var tmp = key as OneOfNMenuSoftKeyInfo;
                        if (tmp != null)
                        {
                            // Only a OneOfNMenuSoftKeyInfo supplies a menu title; other key types
                            // leave the menu title as it is.
                            menuInfo.Title = tmp.MenuTitle;
                        }
                        if (menuInfo.InfoList != null)
                        {
                            OneOfNInfoListCollection.Add(menuInfo.InfoList);
                        }
                        var pageInfoList = menuInfo.ConfigPageInfo(_pageInfoList, page.PageNumber, OnMoreClick);

                        CreateSubMenuMap(pageInfoList);

                        (key as ISoftKeyInfo).BranchContext = new SoftPanelActivationInfo(GetType(), ConstructorArgs, nextPage);
                        (key as ISoftKeyInfo).AutoExpandOneOfNMenu = true;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes every disposable key on every page, empties page key lists and InfoList, and
        /// resets the key counter and the page count to 1.
        /// </summary>
        protected void Clear()
        {
            foreach (PageInfo info in _pageInfoList)
            {
                foreach (object k in info.Keys)
                {
                    var disposableItem = k as IDisposable;
                    if (disposableItem != null)
                    {
                        disposableItem.Dispose();
                    }
                }
                info.Keys.Clear();
            }

            InfoList.Clear();
            _keyCounter = 0;
            _numberOfPages = 1;
        }
        #endregion Internal and Protected Methods

        #region Implementation definitions

        /// <summary>
        /// Stores the panel and connects events; a null panel leaves the current binding unchanged.
        /// </summary>
        public virtual void BindPanel(CommonSoftPanel sp, int page)
        {
            if (sp != null)
            {
                SoftPanel = sp;
                ConnectEvents();
            } 
        }

        /// <summary>
        /// Disconnects events from the stored SoftPanel. sp is only checked for null, and SoftPanel
        /// keeps its value.
        /// </summary>
        public virtual void UnbindPanel(CommonSoftPanel sp)
        {
            if (sp == null)
            {
                return;
            }
            DisconnectEvents();
        }

        /// <summary>
        /// Tells whether a button's data matches val. Arrays match if any element matches
        /// (recursively), strings compare by text, value types use Equals, and other reference
        /// types never match. Null on either side is false. Example: btnData new[]{1,2} with val 2
        /// is true; btnData "5" with val 5 is true, since both print as "5".
        /// </summary>
        public static bool IsSelected(object btnData, object val)
        {
            if (btnData == null || val == null)
            {
                return false;
            }
            var type = btnData.GetType();
            if (type.IsArray)
            {
                return ((Array)btnData).Cast<object>().Any(item => IsSelected(item, val));
            }
            if (type.Equals(typeof(string)))
            {
                return val.ToString() == btnData.ToString();
            }
            return type.IsValueType && val.Equals(btnData);
        }

        protected void OnMoreClick(object sender, EventArgs e)
        {
          NextPage();
        }

        /// <summary>
        /// Forwards the panel's PaintSetup event to the Paint delegate, if one is set.
        /// </summary>
        private void OnPaint(object sender, PaintEventArgs pe)
        {
            if (Paint != null)
            {
                Paint(sender, pe);
            }
        }

        /// <summary>
        /// Asks the parent container to show this panel type again, with the same constructor args,
        /// at the current page's NextPage. It does nothing when the parent is not a
        /// SoftPanelContainer. Pages must exist, because the current page's NextPage is read.
        /// </summary>
        public virtual void NextPage()
        {
            SoftPanelContainer container = ParentControl as SoftPanelContainer;
            PageInfo pageInfo = PageInfoList(CurrentPage);
            if (container != null)
            {
                container.SetContext(new SoftPanelActivationInfo(GetType(), ConstructorArgs, pageInfo.NextPage), false);
            }
        }

        /// <summary>
        /// Queues DoApplyProperties on the bound panel through ControlsHelper.SafeBeginInvoke
        /// rather than running it inline.
        /// </summary>
        public virtual void ApplyProperties()
        {
            if (SoftPanel == null)
            {
                return;
            }
            ControlsHelper.SafeBeginInvoke(SoftPanel, DoApplyProperties);
        }

        /// <summary>
        /// SoftPanel is checked again because this runs after being queued. Title and HelpContext
        /// follow the current page, and Invalidate makes the panel repaint.
        /// </summary>
        protected virtual void DoApplyProperties()
        {
            if (SoftPanel == null)
            {
                return;
            }
            SoftPanel.Enabled = Enabled;
            SoftPanel.Name = Name;
            SoftPanel.Title = Title;
            SoftPanel.HelpContext = HelpContext;
            SoftPanel.Invalidate();
        }

        /// <summary>
        /// The SoftKey is cast with as, so a control that is not an ActiveFunctionButton sets
        /// CurrentActiveFunction to null.
        /// </summary>
        public virtual void BindActiveFunction()
        {
            if (SoftPanel == null || _activeFunction == null)
            {
                return;
            }
            ControlsHelper.SafeBeginInvoke(SoftPanel, () =>
            {
                if (_activeFunction.SoftKey != null)
                {
                   SoftPanel.CurrentActiveFunction = _activeFunction.SoftKey as ActiveFunctionButton;
                }
            });
        }

        public virtual void Previous()
        {
            if (SoftPanel != null)
            {
                if (SoftPanel.ParentControl is SoftPanelContainer container)
                {
                    container.Previous();
                }
            }
        }

        /// <summary>
        /// Reactivates the bound panel with this info at the current page.
        /// </summary>
        public void Refresh()
        {
            if (SoftPanel != null)
            {
                SoftPanel.Activate(this, CurrentPage);
            }
        }

        /// <summary>
        /// A public delegate field, raised from the panel's PaintSetup event while events are
        /// connected.
        /// </summary>
        public PaintEventHandler Paint;

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// _disposed makes repeat calls do nothing. With disposing true, events are disconnected
        /// before keys are disposed and cleared.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    DisconnectEvents();
                    Clear();
                }

                _disposed = true;
            }
        }

        #endregion


        /// <summary>
        /// One page of key entries, with its title, help context, page number, parent page and the
        /// page the More key leads to.
        /// </summary>
        public class PageInfo
        {
            public System.Collections.ArrayList Keys
            {
                get;
                set;
            }

            public int ParentPage
            {
                get;
                set;
            }

            public int PageNumber
            {
                get;
                set;
            }

            public string Title
            {
                get;
                set;
            }

            public int HelpContext
            {
                get;
                set;
            }

            public int NextPage
            {
                get;
                set;
            }

            /// <summary>
            /// NextPage defaults to 2 here. Copies made by the other constructor leave it at 0
            /// until CreateSoftkeyMappings assigns it.
            /// </summary>
            public PageInfo()
            {
                Keys = new ArrayList();
                NextPage = 2;
            }

            /// <summary>
            /// ArrayList.Clone makes a shallow copy: pages share key objects, but each page can add
            /// its own entries. A null info leaves Keys null.
            /// </summary>
            public PageInfo(PageInfo info)
            {
                if (info != null)
                {
                    Keys = (ArrayList)info.Keys.Clone();
                    ParentPage = info.ParentPage;
                    PageNumber = info.PageNumber;
                    HelpContext = info.HelpContext;
                    Title = info.Title;
                }
            }
        }
    }
}
