/*
 * Lays out soft keys for the event names held in a list parameter, one branch key per event, each
 * showing whether its event is enabled according to a keyed boolean parameter. A page has seven
 * slots. The first page may give one slot to a Disable All key, and a More key takes a slot
 * whenever more events follow or the page is not the first. Later pages are further LanPanel
 * instances that point back at the first through _firstLanTriggerPanel. Only the first page
 * listens for list changes; it rebuilds itself and, through the More key's context, the chain of
 * later pages. StringUpdater keeps each key's supplemental text in step with its parameter until
 * Dispose releases it, while click handling and More navigation are left to subclasses through
 * empty virtual hooks.
 */
using Keysight.SA.Data;
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Agilent.SA.Framework;




namespace Agilent.SA.Application
{
    /// <summary>
    /// Summary description for LanPanel.
    /// </summary>
    public class LanPanel : Agilent.SA.AppCommon.SoftPanel
    {
        /// <summary>
        /// Maps each event name shown on this page to its key. It is cleared on each rebuild, and
        /// Hashtable.Add in BuildOneButton throws if two events share a name.
        /// </summary>
        protected Hashtable _stringToKey = new Hashtable();
        /// <summary>
        /// When true, the first page reserves a slot for Disable All and numbers its event keys
        /// from 1 instead of 0.
        /// </summary>
        protected bool _populateDisableAll = true;

        protected MoreButton _more;
        protected ImmediateActionButton _disableAll;

        /// <summary>
        /// Index in the event list of the first event this page shows.
        /// </summary>
        protected int _start;
        /// <summary>
        /// Slots left for event keys once Disable All and More have taken theirs; reset to 7 on
        /// each rebuild.
        /// </summary>
        protected int _numButtons;
        protected IDataDictionary _state;

        protected IListParameter _lanEvents;
        /// <summary>
        /// Created only on the first page; later pages leave it null.
        /// </summary>
        protected EventHandler _lanEventsChangedHandler;

        protected SoftPanelContainer _panelContainer;
        /// <summary>
        /// Points at this panel on page one and at page one on later pages; it decides who owns the
        /// list subscription and the Disable All slot.
        /// </summary>
        protected LanPanel _firstLanTriggerPanel;

        /// <summary>
        /// Keys into _state for the event-name list and for the keyed enable parameter.
        /// </summary>
        protected string _eventListKey;
        protected string _keyedEnableKey;

        /// <summary>
        /// One updater per event key ever built. Updaters from earlier rebuilds stay subscribed
        /// until Dispose releases every entry.
        /// </summary>
        private List<StringUpdater> _strUpdaterList = new List<StringUpdater>();

        /// <summary>
        /// Page number last computed by BuildMoreButton or UpdateMoreButton.
        /// </summary>
        protected int _page;

        /// <summary>
        /// Set by the previous page just before it rebuilds this one through UpdateMoreButton.
        /// </summary>
        public int Start
        {
            set
            {
                _start = value;
            }
        }

        public IListParameter LanEvents
        {
            get
            {
                return _lanEvents;
            }
        }

        public EventHandler LanEventsChanged
        {
            get
            {
                return _lanEventsChangedHandler;
            }
        }

        public bool PopulateDisableAll
        {
            get
            {
                return _populateDisableAll;
            }
            set
            {
                _populateDisableAll = value;
            }
        }


        /// <summary>
        /// Leaves the panel unconfigured; Configure must be called before the panel is used.
        /// </summary>
        public LanPanel() 
        {
        }

        public LanPanel(IDataDictionary state, SoftPanelContainer container, string eventListKey, string keyedEnableKey)
            : this(state, 0, container, null, eventListKey, keyedEnableKey)
        {
        }

        public LanPanel(IDataDictionary state, int startIndex, SoftPanelContainer container, LanPanel first, string eventListKey, string keyedEnableKey)
        {
            Configure(state, startIndex, container, first, eventListKey, keyedEnableKey);
        }

        /// <summary>
        /// This function does most of the initialization that the constructor normally
        /// does. But since some child classes don't want the entire init done (specificaly
        /// not wanting to populate the buttons right away, they will not call this function
        /// directly in the constructor.
        /// </summary>
        /// <param name="state">The StateManager dictionary, which contains the byte array we need.</param>
        /// <param name="startIndex">Start index is used by this class to recursively pass itself
        /// to itself as maybe it'll be used as a multi-page control now or later</param>
        /// <param name="container">Passed by anyone who wants to switch panels at a later time
        /// (some classes don't need to switch)</param>
        /// <param name="first">if classes recursively call themselves, they will pass themselves.
        /// But if we are the top most class we don't pass it, but it must get set here.</param>
        public void Configure(IDataDictionary state, int startIndex, SoftPanelContainer container, LanPanel first, string eventListKey, string keyedEnableKey)
        {
            _eventListKey = eventListKey;
            _keyedEnableKey = keyedEnableKey;
            _start = startIndex;
            _numButtons = 7;
            _panelContainer = container;
            _state = state;
            if (first != null)
            {
                _firstLanTriggerPanel = first;
            }
            else
            {
                _firstLanTriggerPanel = this;
            }

            // If the key does not resolve to an IListParameter, no keys are built and nothing is
            // subscribed, but InitializeComponent still runs.
            _lanEvents = _state[eventListKey] as IListParameter;
            if (_lanEvents != null)
            {
                if (this == _firstLanTriggerPanel)
                {
                    _lanEventsChangedHandler = new EventHandler(lanEvents_ValueChanged);
                    _lanEvents.AfterValueChanged += _lanEventsChangedHandler;
                }
                BuildButtonList(_lanEvents);
            }

            // InitializeComponent only sets name, size and title, so running it after the keys are
            // built does not disturb them.
            InitializeComponent();
        }

        /// <summary>
        /// Event handler for the enabled change events, required for the power sensor panel as the
        /// buttons can change their labels independent of the soft menu
        /// </summary>
        /// <param name="sender">standard</param>
        /// <param name="e">standard</param>
        public void lanEvents_ValueChanged(Object sender, EventArgs e)
        {
            // The rebuild is queued through ControlsHelper.SafeBeginInvoke and uses the sender's
            // list rather than _lanEvents.
            ControlsHelper.SafeBeginInvoke(this, new MethodInvoker(delegate
            {
                IListParameter lanEvents = sender as IListParameter;
                if (lanEvents != null)
                {
                    BuildButtonList(lanEvents);
                }
            }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_lanEvents != null)
                {
                    _lanEvents.AfterValueChanged -= _lanEventsChangedHandler;
                }

                // inform the string updaters to release
                if (_strUpdaterList != null)
                {
                    // Each updater detaches from its parameter, so later enable changes no longer
                    // write into disposed keys.
                    foreach (StringUpdater updater in _strUpdaterList)
                    {
                        updater.Release();
                    }
                    _strUpdaterList.Clear();
                }
 

            }
            base.Dispose(disposing);
        }

        public void BuildButtonList(IListParameter lanEvents)
        {
            // The cast yields null when the list's array is not a string array; because Controls
            // were already cleared, the panel is then left empty.
            string[] eventNames = ((lanEvents.Value).ToArray() as string[]);

            // remove all the old buttons
            this.Controls.Clear();
            _stringToKey.Clear();

            if (eventNames == null)
            {
                return;
            }

            // Example: on page one with Disable All and 10 events, 7 minus 1 for Disable All
            // leaves 6; 10 exceeds 6, so More takes another, leaving 5 event slots.
            _numButtons = 7;

            if ((_firstLanTriggerPanel == this) && this.PopulateDisableAll)
            {
                if (_disableAll == null)
                {
                    BuildDisableAllButton();
                }
                else
                {
                    // Controls.Clear removed the existing Disable All without discarding it, so it
                    // is re-added with its Click handler intact.
                    this.Controls.Add(_disableAll);
                }
                _numButtons--;
            }

            // More is needed when the events outnumber the slots left, or on any later page so that
            // paging can continue. It takes one slot.
            if (eventNames.Length > _numButtons || this != _firstLanTriggerPanel)
            {
                // On later pages More is always kept so the user can keep paging, even when few
                // events remain.
                _numButtons--;
                if (_more == null)
                {
                    BuildMoreButton(eventNames.Length);
                }
                else
                {
                    UpdateMoreButton(eventNames.Length);
                }
            }
            else
            {
                // Dropping the reference makes a later rebuild that needs More build a fresh key
                // rather than update this one.
                _more = null;
            }
            
            // With exactly seven events and a page starting at index 6, no event keys are added
            // and the panel is not invalidated.
            if (eventNames.Length == 7 && _start == 6)
            {
                return;
            }

            // Example: page one with Disable All shows indices 0 to 4 numbered 1 to 5, at
            // positions 1 to 5. A later page starting at 5 with six slots shows indices 5 to 10
            // numbered 5 to 10, at positions 0 to 5.
            for (int c = _start; (c < eventNames.Length) && (c < _start + _numButtons); c++)
            {
                if ((_firstLanTriggerPanel == this) && this.PopulateDisableAll)
                {
                    BuildOneButton(eventNames[c], c + 1);
                }
                else
                {
                    BuildOneButton(eventNames[c], c);
                }
            }

            this.Invalidate(true);
        }

        protected virtual void BuildDisableAllButton()
        {
            _disableAll = new Agilent.SA.AppCommon.ImmediateActionButton();
            _disableAll.LabelText1 = "Disable All";
            _disableAll.Click += new System.EventHandler(m_disableAll_Click);
            this.Controls.Add(_disableAll);
        }

        void m_disableAll_Click(object sender, System.EventArgs e)
        {
            // Clears every entry of the keyed enable parameter, including events on other pages;
            // nothing happens if the key does not resolve to a KeyedBooleanParameter.
            KeyedBooleanParameter keyedEnable = _state[_keyedEnableKey] as KeyedBooleanParameter;
            if (keyedEnable != null)
            {
                foreach (IBooleanParameter param in keyedEnable)
                {
                    param.Value = false;
                }
            }
        }

        protected virtual void BuildMoreButton(int total)
        {
            // The formula assumes five events on page one and six on each later page. Example:
            // start 5 gives (0/6)+2 = 2, start 11 gives (6/6)+2 = 3, and start 0 is forced to 1.
            int pageNumber = ((_start - 5) / 6) + 2;
            if (_start == 0)
            {
                pageNumber = 1;
            }
            // Example: 10 or 11 events give 2 pages, and 12 events give (6/6)+2 = 3 pages, so the
            // key shows "1 of 3" on page one.
            int numPages = ((total - 1 - 5) / 6) + 2;
            _page = pageNumber;


            _more = new MoreButton();
            _more.BoolEnabled = false;
            _more.BoolValue = false;
            _more.BranchContextInfo = null;
            _more.ButtonStyle = ImmediateActionStyle.OneLabelOneSupplemental;
            _more.DataEnabled = false;
            _more.DataText = "DataText";
            _more.EnumEnabled = false;
            _more.EnumValue = null;
            _more.HelpContext = -1;
            _more.Hint = "";
            _more.KeyState = SoftKeyStates.Normal;
            _more.Name = "m_more";
            _more.Position = SoftKeyPosition.Position7;
            _more.SelectedBooleanParameter = null;
            _more.SelectedDataParameter = null;
            _more.SelectedEnumParameter = null;
            _more.SelectedKeyState = false;
            _more.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            _more.UserEnabled = false;
            _more.LabelText1 = "More";
            _more.SupplementalText = String.Format("{0} of {1}", pageNumber,  numPages);
            // The subclass hook sees the key before it joins Controls and before the Click handler
            // is attached.
            BuildMoreButtonEntryPoint(_more);
            this.Controls.Add(_more);
            _more.Click += new EventHandler(m_more_Click);

        }

        /// <summary>
        /// Called when an existing More key is reused, in place of BuildMoreButtonEntryPoint.
        /// </summary>
        protected virtual void UpdateMoreButtonEntryPoint(MoreButton button)
        {
        }

        protected void UpdateMoreButton(int total)
        {
            int pageNumber = ((_start - 5) / 6) + 2;
            if (_start == 0)
            {
                pageNumber = 1;
            }
            int numPages = ((total - 1 - 5) / 6) + 2;
            _page = pageNumber;

            if (_more != null)
            {
                _more.SupplementalText = String.Format("{0} of {1}", pageNumber, numPages);
                UpdateMoreButtonEntryPoint(_more);
                // Re-added because BuildButtonList cleared Controls before getting here.
                this.Controls.Add(_more);

                // If More already leads to a later page, that page is restarted right after this
                // page's last event and rebuilt. Its own UpdateMoreButton then carries the rebuild
                // down the chain.
                if (_more.MoreContext != null)
                {
                    LanPanel thisone = _more.MoreContext as LanPanel;
                    if (thisone != null)
                    {
                        if (thisone != _firstLanTriggerPanel)
                        {
                            thisone.Start = _start + _numButtons;
                            thisone.BuildButtonList(_lanEvents);
                        }
                    }
                }
            }
        }

        protected virtual void BuildMoreButtonEntryPoint(MoreButton button)
        {
        }

        /// <summary>
        /// handle the More button being clicked. we want to replace this panel with a new panel
        /// with the next set of settings on it.
        /// </summary>
        protected virtual void m_more_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds one button
        /// </summary>
        /// <param name="element">This is the string that the button will contain</param>
        /// <param name="c">Which number this is (can be used for buttons that are numbered)</param>
        protected virtual void BuildOneButton(string element, int c)
        {
            BranchButton button = new BranchButton();

            string buttonText;
            buttonText = element;
            // Labels are cut to 14 characters, while Name keeps the full event name.
            if (buttonText.Length > 14)
            {
                buttonText = buttonText.Remove(14);
            }
            button.LabelText1 = buttonText;
            button.BoolEnabled = false;
            button.BoolValue = false;
            button.BranchContextInfo = null;
            button.DataEnabled = false;
            button.DataText = "DataText";
            button.EnumEnabled = false;
            button.EnumValue = null;
            button.HelpContext = -1;
            button.Hint = "";
            button.KeyState = SoftKeyStates.Normal;
            button.Name = element;
            button.SelectedBooleanParameter = null;
            button.SelectedDataParameter = null;
            button.SelectedEnumParameter = null;
            button.SelectedKeyState = false;
            button.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            button.UserEnabled = false;
            button.UseVisualStyleBackColor = true;
            button.Click += new EventHandler(InitSetupButton);
            button.ButtonStyle = Agilent.SA.AppCommon.BranchStyle.OneLabelOneSupplemental;

            // When the keyed parameter exists, it must hold an entry for every event name, because
            // StringUpdater subscribes to the entry it is given.
            KeyedBooleanParameter keyedEnable = _state[_keyedEnableKey] as KeyedBooleanParameter;
            if (keyedEnable != null)
            {
                IBooleanParameter tempKey = keyedEnable.GetKeyedParameter(element) as IBooleanParameter;
                StringUpdater updater = new StringUpdater(button, tempKey, new StringUpdaterDelegate(UpdateSupplemental));
                _strUpdaterList.Add(updater);
                // Sets the initial text; the updater rewrites it on each later change of the
                // entry.
                button.SupplementalText = UpdateSupplemental(tempKey);
            }

            BuildOneButtonEntryPoint(button, element);
            this.Controls.Add(button);
            _stringToKey.Add(element, button);
            // Position counts from this page's start. On page one with Disable All, the +1
            // numbering shifts event keys to positions 1 and up.
            button.Position = (SoftKeyPosition)(c - _start);
        }

        protected virtual void BuildOneButtonEntryPoint(BranchButton aButton, string element)
        {
        }

        /// <summary>
        /// Returns "[Enabled]" or "[Disabled]" for a boolean parameter and "ERROR" for anything
        /// else, including null.
        /// </summary>
        protected virtual string UpdateSupplemental(IParameter p)
        {
            IBooleanParameter enableParam = p as IBooleanParameter;
            if (enableParam != null)
            {
                if (enableParam.Value)
                {
                    return "[Enabled]";
                }
                else
                {
                    return "[Disabled]";
                }
            }
            return "ERROR";
        }

        /// <summary>
        /// Handle a button being clicked (it takes the information about what it was set
        /// up for and displays a panel with appropriate stuff on it.
        /// 
        /// </summary>
        protected virtual void InitSetupButton(object sender, System.EventArgs args)
        {
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LanPanel
            // 
            this.Name = "LanPanel";
            this.Size = new System.Drawing.Size(156, 688);
            this.Title = "LXI LAN";
            this.ResumeLayout(false);

        }
        #endregion

    }

    /// <summary>
    /// Mirrors a parameter onto a branch key. It subscribes in the constructor, and on each change
    /// it writes the delegate's result into the supplemental text, or into SupplementalText2 when
    /// supTwo is set. Each constructor fills either the button field or the key-info field; the
    /// button is written when it is set, otherwise the key info.
    /// </summary>
    public class StringUpdater
    {
        private BranchButtonBase m_branchButton;
        private IBranchSoftKeyInfo m_branchKeyInfo;
        private IParameter m_parameter;
        private StringUpdaterDelegate m_delegate;
        private bool m_supTwo;

        public StringUpdater(BranchButtonBase b, IParameter p, StringUpdaterDelegate e)
        {
            m_branchButton = b;
            m_parameter = p;
            m_delegate = e;
            m_supTwo = false;

            // Subscribing here requires p to be non-null.
            p.AfterValueChanged += new EventHandler(OnValueChanged);
        }

        public StringUpdater(BranchButtonBase b, IParameter p, StringUpdaterDelegate e, bool supTwo)
        {
            m_branchButton = b;
            m_parameter = p;
            m_delegate = e;
            m_supTwo = supTwo;

            p.AfterValueChanged += new EventHandler(OnValueChanged);
        }

        public StringUpdater(IBranchSoftKeyInfo b, IParameter p, StringUpdaterDelegate e)
        {
            m_branchKeyInfo = b;
            m_parameter = p;
            m_delegate = e;
            m_supTwo = false;

            p.AfterValueChanged += new EventHandler(OnValueChanged);
        }

        public StringUpdater(IBranchSoftKeyInfo b, IParameter p, StringUpdaterDelegate e, bool supTwo)
        {
            m_branchKeyInfo = b;
            m_parameter = p;
            m_delegate = e;
            m_supTwo = supTwo;

            p.AfterValueChanged += new EventHandler(OnValueChanged);

        }

        public void Release()
        {
            if (m_parameter != null)
            {
                // A new delegate for the same method and target compares equal to the one added in
                // the constructor, so this removes the subscription.
                m_parameter.AfterValueChanged -= new EventHandler(OnValueChanged);
                m_delegate = null;
            }
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            // Reads the sender rather than m_parameter, so the text comes from whichever parameter
            // raised the event.
            IParameter p = sender as IParameter;
            if (p != null)
            {
                if (m_supTwo)
                {
                    if (m_branchButton != null)
                        m_branchButton.SupplementalText2 = m_delegate(p);
                    else
                        m_branchKeyInfo.SupplementalText2 = m_delegate(p);
                }
                else
                {
                    if (m_branchButton != null)
                        m_branchButton.SupplementalText = m_delegate(p);
                    else
                        m_branchKeyInfo.SupplementalText = m_delegate(p);
                }
            }
        }
    }

}
