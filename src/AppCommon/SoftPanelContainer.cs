using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.SA.WindowsAPI; 
using Keysight.SA.Data;
using Agilent.SA.Application; 
using Agilent.SA.InstInterfaces;
using Agilent.SA.SystemInternal;
using Keysight.SA.InstConfInterfaces;
using Agilent.SA.Utils;


namespace Agilent.SA.AppCommon
{
	/// <summary>
	/// Hosts one soft panel at a time at a fixed width, keeps a stack of panels left behind so
	/// Previous can return to them, and marks the key bound to the active function as selected.
	/// </summary>
	public class SoftPanelContainer : System.Windows.Forms.UserControl
	{

		#region local variables

		/// <summary>
		/// Raised after a new SoftPanelInfo has been created and initialised, so listeners can
		/// adjust it before it is shown.
		/// </summary>
		public delegate void CreatePanelInfoEventHandler (object sender, PanelInfoCreatedEventArgs ea);

		ActiveFunctionControl m_activeFunctionCtl;
		PanelProvider _appPanelProvider;
		const int m_Width = 156; 
		bool _activeFunctionVisible = true;
		SoftPanel m_CurrentContext; 
		SoftPanelInfo m_CurrentContextInfo;
		/// <summary>
		/// Holds either a SoftPanel or a SoftPanelActivationInfo; a CommonSoftPanel is stored as
		/// activation info because the one shared instance is rebound to other info objects.
		/// </summary>
		Stack m_ContextStack = new Stack();
		private IApplication _application;
		private System.ComponentModel.Container components = null;

		#endregion

		#region constructor

		public SoftPanelContainer()
		{
			InitializeComponent();
			// Width is forced to 156 here and again in OnResize, so the layout cannot widen the
			// key column.
			this.Width = m_Width;
			// Double buffering with all painting in WM_PAINT avoids flicker when one panel is
			// swapped for another.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			this.TabStop = false;  // Note: User control needs to be the last thing in the tab order so that the previous and next can fulfill their purpose.
		}

		public SoftPanelContainer(IApplication app) : this()
		{
		    _application = app;
		}

		#endregion

        #region exposed properties and events

        public IApplication Application
	    {
	        set { _application = value; }
	    }

		public event System.EventHandler ContextAdded;
		public event System.EventHandler ContainerSwitching;
		public event CreatePanelInfoEventHandler PanelInfoCreated;

		public ActiveFunctionControl ActiveFunction
		{
			get{return m_activeFunctionCtl;}
			set{m_activeFunctionCtl = value;}
		}

        public PanelProvider AppPanelProvider
		{
			get{return _appPanelProvider;}
			set
			{
				_appPanelProvider = value;
			}
		}
		
		public bool ActiveFunctionVisible
		{
			get{return _activeFunctionVisible;}
			set
			{
				_activeFunctionVisible = value;
				if (m_CurrentContext != null)
				{
					m_CurrentContext.Refresh();
				}
			}
		}

        public SoftPanelInfo CurrentContextInfo
        {
            get { return m_CurrentContextInfo; }
        }

        #endregion

        #region overrides

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		protected override void OnResize(EventArgs e)
		{
			if (Parent != null)
			{
				// Keeps the container as tall as its parent; Width is reset every time so a
				// docking parent cannot stretch it.
				Height = this.Parent.Height;
			}
			Width = m_Width;
			base.OnResize (e);
		}

		#endregion;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SoftPanelContainer));
			// 
			// SoftPanelContainer
			// 
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Name = "SoftPanelBase";
			this.Size = new System.Drawing.Size(m_Width, 692);
		}

		#endregion

		#region protected methods
		/// <summary>
		/// Clears the highlight on plain soft keys. One-of-N buttons are skipped because they show
		/// their own selection state, which leaving a panel must not reset.
		/// </summary>
		protected void UnselectSoftkeys(SoftPanel panel)
		{
			foreach (Control ctl in panel.Controls)
			{
				SoftKey key = ctl as SoftKey;
				if (key != null
					&& !(key is OneOfNSelectionButton)
					&& !(key is OneOfNSelectionBranchButton))
				{
					key.KeyState = SoftKeyStates.Normal;
				}
			}
		}

		/// <summary>
		/// Highlights the key whose SelectedDataParameter is the object the active function is
		/// editing and returns any other selected key to Normal. Nothing changes when there is no
		/// active function or no selected object.
		/// </summary>
		protected void SelectActiveSoftkey(SoftPanel panel)
		{
            if (panel.ActiveFunction == null)
            {
                return;
            }
 
			IParameter curSelectObj = panel.ActiveFunction.SelectedObject;
			
			if (curSelectObj != null)
			{
				foreach (Control ctl in panel.Controls)
				{
					SoftKey key = ctl as SoftKey;
					if (key != null
						&& !(key is OneOfNSelectionButton)
						&& !(key is OneOfNSelectionBranchButton))
					{
						// Reference comparison: only the exact parameter instance counts as a
						// match.
						if (curSelectObj == key.SelectedDataParameter)
						{
							key.KeyState = SoftKeyStates.Selected;
						}
						else if (key.KeyState == SoftKeyStates.Selected)
						{
							key.KeyState = SoftKeyStates.Normal;
						}
					}
				}
			}
		}

        // Get the soft panel based on SoftPanelActivationInfo.
        // This method will automatically pick up the right form to display based on the "SoftPanelActivationInfo",
        // if the argument "SoftPanelActivationInfo.softpanelinfoType" is SoftPanelInfo sub type, 
        // PanelProvider.CommonSoftPanelType soft panel will be return and the soft panel will bind to the information class accordingly.
        public virtual SoftPanel GetSoftPanel(SoftPanelActivationInfo actinfo)
		{
            // A SoftPanelInfo subtype is shown through the shared CommonSoftPanel; a SoftPanel
            // subtype is fetched from the provider; otherwise an explicit panel instance is used.
            // Any other type yields null.
            if (actinfo.SoftPanelInfoType != null)
            {
                if (actinfo.SoftPanelInfoType.IsSubclassOf(typeof(SoftPanelInfo)))
                {
                    // Create except that soft panel instance fail, then return null.
                    CommonSoftPanel commpanel = _appPanelProvider[typeof(CommonSoftPanel)] as CommonSoftPanel;
                    if (commpanel == null)
                    {
                        return null;
                    }

                    // Create the soft panel information class and bind to the soft panel.
                    SoftPanelInfo info = CreateSoftPanelInfo(actinfo); 
					if (info == null)
					{
						return null;
					}
					
					// Deactivate only when the info changes, so going back to the same info keeps
					// the panel's state while the page is still set.
					if (info != commpanel.CurrentSoftPanelInfo)
						commpanel.InActivate();
					commpanel.Activate(info, actinfo.Page);
                    return commpanel;
                }
                else if (actinfo.SoftPanelInfoType.IsSubclassOf(typeof(SoftPanel)))
                {
                    return _appPanelProvider[actinfo.SoftPanelInfoType];
                }
            }
            else if (actinfo.SoftPanel != null)
            {
                return actinfo.SoftPanel;
            }
            return null;
          
		}

        // Get the current soft panel information class which bind to the current soft panel.
        // Note that only the SoftPanelInfo sub type has the information class, no information class for the other kind of soft panel.
        public virtual SoftPanelInfo GetCurrentInformation()
        {
            CommonSoftPanel commpanel = CurrentContext as CommonSoftPanel;
            if (commpanel != null)
            {
                return commpanel.CurrentSoftPanelInfo;
            }
            return null;
        }
	    
        // Create current panel information class (soft panel bind to this information class) based on the "SoftPanelActivationInfo".
        // If "SoftPanelActivationInfo" is not valid (the information type is not Information class sub type), it will return null and create nothing to bind to the soft panel.
        private SoftPanelInfo CreateSoftPanelInfo(SoftPanelActivationInfo info)
        {
            // If the information class bound to the panel is same as the one bound the panel, no need to create information class again.
		    if (IsSamePanel(info))
				return m_CurrentContextInfo;

            if (info.SoftPanelInfoType.IsSubclassOf(typeof(SoftPanelInfo)))
            {
                IDataDictionary dataDic = null;
                if (_application != null)
                {
					// The data dictionary comes from the current measurement. Without an
					// application it is looked up through the service provider, falling back to
					// the system application's dictionary.
					dataDic = _application.CurrentMeasurement.DataDictionary;
                }
                else
                {
                    // The following code to get current application is for Standard that IApplication interface itself can't be found.
                    IApplicationContainer appContainer = InstrumentServiceProvider.GetService<IApplicationContainer>();
					if (appContainer != null)
					{
						IApplication app = appContainer.CurrentApplication as IApplication;	
						if (app == null)
						{
							ISystemApplication sysapp = InstrumentServiceProvider.GetService<ISystemApplication>();
							if(sysapp != null)
								dataDic = sysapp.DataDictionary;
							else
							    return null;

						}
						else
							dataDic = app.CurrentMeasurement.DataDictionary;

					    
					}
                }
                // Overwrites the remembered info even when creation fails and returns null.
                m_CurrentContextInfo = CreateSoftPanelInfo(dataDic, info);

                if (m_CurrentContextInfo != null)
                {
                    // Initialise before raising PanelInfoCreated so handlers receive a ready
                    // object.
                    m_CurrentContextInfo.InitializePanelInfo();
                    
                    if (PanelInfoCreated != null)
                    {
                        PanelInfoCreatedEventArgs eventArgs = new PanelInfoCreatedEventArgs(m_CurrentContextInfo);
                        PanelInfoCreated(this, eventArgs);
                    }
                }
                return m_CurrentContextInfo;
            }
            return null;
        }

        // Create panel information class based on SoftPanelActivationInfo "info".
        private SoftPanelInfo CreateSoftPanelInfo(IDataDictionary idic, SoftPanelActivationInfo info)
        {
            SoftPanelInfo panelinfo = null;
            try
            {
                if (info.ConstructorArgs != null)
                {
                    object[] args = info.ConstructorArgs;
                    bool bContainsDict = false;
                    // If the caller already passed a data dictionary, the arguments are tried as
                    // the full constructor list first.
                    foreach (object s in args)
                    {
						if (s is IDataDictionary)
                        {
                            bContainsDict = true;
                            break;
                        }
                    }
                    if (bContainsDict)
                    {
                        try
                        {
                            panelinfo = Activator.CreateInstance(info.SoftPanelInfoType, info.ConstructorArgs) as SoftPanelInfo;
                        }
                        catch (MissingMethodException)
                        {
                            // No constructor takes the arguments alone, so try again with the
                            // dictionary in front and the arguments passed as a single array.
                            panelinfo = Activator.CreateInstance(info.SoftPanelInfoType, new object[] { idic, info.ConstructorArgs }) as SoftPanelInfo;
                        }
                    }
                    else
                        panelinfo = Activator.CreateInstance(info.SoftPanelInfoType, new object[] { idic, info.ConstructorArgs }) as SoftPanelInfo;
                }
                else
                {
                    // Without arguments the info type must have a constructor that takes only the
                    // dictionary.
                    panelinfo = Activator.CreateInstance(info.SoftPanelInfoType, new object[] { idic }) as SoftPanelInfo;
                }
            }
            catch (MissingMethodException exc)
            {
                // A missing constructor is logged and yields null, which callers treat as "no
                // panel".
                MessageLogger.Instance.PublishException(exc);
            }
            return panelinfo;
        }

		/// <summary>
		/// Used when switching to a panel object. Matching titles skip the push so bouncing between
		/// two keys does not grow the stack.
		/// </summary>
		private void PushCurrentPanel(SoftPanel nextPanel)
		{
			// Add check here so you can't push the same panel on the 
			// stack if you click the same softkey bouncing back and forth
			// between panels. AAA needs to check for this sort of 
			// condition more often.
			if (nextPanel != null && nextPanel.Title == this.m_CurrentContext.Title)
				return;
            // Push the current information on the stack, not current soft panel.
            CommonSoftPanel commpanel = m_CurrentContext as CommonSoftPanel;
            if (commpanel != null)
            {
                m_ContextStack.Push(new SoftPanelActivationInfo(commpanel.CurrentSoftPanelInfo));
            }
            else
			    m_ContextStack.Push(this.m_CurrentContext);
		}

        /// <summary>
        /// Used when switching info objects. The current CommonSoftPanel info is pushed unless it
        /// is missing, marked SkipLogging, or the move is to a page of the same info that shares
        /// the current page's parent page.
        /// </summary>
        private void PushCurrentPanel(SoftPanelActivationInfo nextInfo)
        {
            CommonSoftPanel commpanel = m_CurrentContext as CommonSoftPanel;
            if (commpanel != null)
            {
                SoftPanelInfo current = commpanel.CurrentSoftPanelInfo;
                if (nextInfo != null)
                {
                    if (current == null || current.SkipLogging)
                        return;

                    // if the current panel is same with the next panel, and the next panel is a parent of current panel
                    // then don't push current panel in the stack.

                    if (IsSamePanel(nextInfo, current))
                    {
                        SoftPanelInfo.PageInfo currentpageInfo = current.PageInfoList(current.CurrentPage);
                        SoftPanelInfo.PageInfo nextpageInfo = current.PageInfoList(nextInfo.Page);
                        // Sibling pages under one parent count as one step back, so paging through
                        // them leaves a single stack entry.
                        if (currentpageInfo.ParentPage == nextpageInfo.ParentPage)
                        {
                            return;
                        }
                    }
                }
                m_ContextStack.Push(new SoftPanelActivationInfo(current));
            }
        }

        // Whether the panel information which used to create the panel is same with the "panelinfo" (which bind to the panel).
        static bool IsSamePanel(SoftPanelActivationInfo activeInfo, SoftPanelInfo panelInfo)
        {
            // Matches when the info is an instance of the requested type and was built with equal
            // constructor arguments; a null info never matches.
            return (panelInfo != null && (activeInfo.SoftPanelInfoType.IsInstanceOfType(panelInfo) && activeInfo.ConstArgsEquals(panelInfo.ConstructorArgs)));

        }

        // Whether the panel information which used to create the panel is same with the "m_CurrentSoftPaneInfo" (which bind to the panel).
        bool IsSamePanel(SoftPanelActivationInfo activeInfo)
        {
            return IsSamePanel(activeInfo, m_CurrentContextInfo);
        }

        /// <summary>
        /// Shows a SoftPanelInfo-based panel. Same info only changes the page; other info creates a
        /// new info object and activates the shared CommonSoftPanel with it. The panel is then made
        /// current through BindContext(SoftPanel).
        /// </summary>
        private void BindContext(SoftPanelActivationInfo activeinfo, bool bindAFunc)
        {
            if (activeinfo == null)
                return;

            // Must be computed before PushCurrentPanel and activation, which can change the
            // current info.
            bool bsamepanel = IsSamePanel(activeinfo);
            int stackCount = m_ContextStack.Count;
            SoftPanelInfo previousInfo = m_CurrentContextInfo;
            bool deactivated = false;
            SuspendLayout();
            CommonSoftPanel commpanel = m_CurrentContext as CommonSoftPanel;
            if (commpanel != null && commpanel.CurrentSoftPanelInfo != null)
            {
                PushCurrentPanel(activeinfo);
                commpanel.SetInActive();
                deactivated = true;
                if (bsamepanel)
                {
                    if (activeinfo.Page != commpanel.CurrentSoftPanelInfo.CurrentPage)
                    commpanel.Activate(commpanel.CurrentSoftPanelInfo, activeinfo.Page);
                }
            }

            if ((commpanel == null) || (commpanel.CurrentSoftPanelInfo == null) || (!bsamepanel))
            {
                // proceed with panel creation only if the view elements and
                // info class are associated
                commpanel = _appPanelProvider[typeof(CommonSoftPanel)] as CommonSoftPanel;
                SoftPanelInfo info = CreateSoftPanelInfo(activeinfo);
                if (info == null)
                {
                    // The panel is not shown; the history entry and deactivation made above are undone.
                    if (m_ContextStack.Count > stackCount)
                        m_ContextStack.Pop();
                    m_CurrentContextInfo = previousInfo;
                    if (deactivated && m_CurrentContext != null)
                        m_CurrentContext.SetActive();
                    ResumeLayout();
                    return;
                }
                commpanel.ParentControl = this;
                commpanel.Activate(info, activeinfo.Page);
                 
            }
            // Binds the active function to the info now on the panel, which may have been replaced
            // above.
            if (bindAFunc)
                commpanel.CurrentSoftPanelInfo.BindActiveFunction();

            ResumeLayout();
            BindContext(commpanel);
        }

        private void BindContext(SoftPanel theContext)
        {
            // When the panel actually changes, the new one is added and raised before the old one
            // is removed, then the old one is pushed onto the stack and deactivated.
            if ((theContext != null) && (theContext != m_CurrentContext))
            {
                SuspendLayout();
                theContext.ParentControl = this;
                if (theContext.ActiveFunction == null)
                {
                    // Every hosted panel shares the container's active function control.
                    theContext.ActiveFunction = m_activeFunctionCtl;
                }
                else if (theContext.ActiveFunction != m_activeFunctionCtl)
                {
                    theContext.ActiveFunction = m_activeFunctionCtl;
                }
                theContext.Dock = DockStyle.Fill;
                this.Controls.Add(theContext);
                theContext.BringToFront();

                if (m_CurrentContext != null)
                {
                    Controls.Remove(m_CurrentContext);
                    // Called after Controls.Remove, but it reads only the old m_CurrentContext,
                    // which is still set here.
                    PushCurrentPanel(theContext);
                    if (m_CurrentContext.AutoControl) UnselectSoftkeys(m_CurrentContext);
                    m_CurrentContext.SetInActive();
                    if (m_CurrentContext is CommonSoftPanel && theContext != m_CurrentContext)
                    {
                        CommonSoftPanel cpanel = m_CurrentContext as CommonSoftPanel;
                        cpanel.InActivate();
                        // The shared CommonSoftPanel no longer holds this info, so the cached info
                        // is dropped to keep IsSamePanel from matching stale info.
                        m_CurrentContextInfo = null;
                    }
                }
                m_CurrentContext = theContext;

				// Raised before SetActive, with the new panel as sender.
				if (ContextAdded != null)
				{
					ContextAdded(theContext, EventArgs.Empty);
				}

                theContext.SetActive();
                if (m_CurrentContext.AutoControl) SelectActiveSoftkey(m_CurrentContext);
                ResumeLayout();
            }
            else if (m_CurrentContext != null)
            {
                // if the current context is the same as the new context, don't discard messages.
                m_CurrentContext.SetActive();
            }

            // Drops keystrokes queued while the panel was switching, and mouse clicks for this
            // control, so they do not land on the new panel's keys.
            DiscardMessages();

            // With help on, help follows the panel now shown.
            if ((theContext == m_CurrentContext) && AppHelpProvider.State)
            {
                AppHelpProvider.Show(theContext);
            }
        }

		private void DiscardMessages()
		{
			MSG nextMessage;

			nextMessage = new MSG();
		
			try
			{
				// Removes every queued keyboard message for the thread (the
				// WM_KEYFIRST..WM_KEYLAST range).
				while (WinUser32.PeekMessage(ref nextMessage, IntPtr.Zero, 
                    0x0100,
                    0x0109, 
					(uint)PeekMessageParameter.PM_REMOVE)){;}
				// Removes the left mouse down, up and double-click messages aimed at this control.
				while (WinUser32.PeekMessage(ref nextMessage, this.Handle, 
					0x0201,
					0x0203, 
					(uint)PeekMessageParameter.PM_REMOVE)){;}
			} 
			catch (ObjectDisposedException)
			{
			}
		}

		#endregion
    
        #region public methods

		/// <summary>
		/// Sets the current context based upon the type of panel passed in.
		/// </summary>
		/// <param name="type">Type must be castable to SoftPanel</param>
		public void SetContext(Type type)
		{
            // Info types go through the activation path; panel types need a provider. Any other
            // type is ignored silently.
            if (type.IsSubclassOf(typeof(SoftPanelInfo)))
            {
                SetContext(new SoftPanelActivationInfo(type));
            }
            else if ((_appPanelProvider != null) && type.IsSubclassOf(typeof(SoftPanel)))
            {
                SoftPanel sp = _appPanelProvider[type];
                SetContext(sp);
            }

		}

        /// <summary>
        /// Sets the current context based upon the object instance and argument list.
        /// </summary>
        /// <param name="type">A comparable type as stated in SetContex</param>
        /// <param name="args">a list of objects which are used to create the softpanel</param>
        public void SetContext(Type type, object[] args)
        {
            // For info types the arguments are ignored and a default activation info is built.
            if (type.IsSubclassOf(typeof(SoftPanelInfo)))
            {
                SetContext(type);
            }
            else if ((_appPanelProvider != null) && type.IsSubclassOf(typeof(SoftPanel)))
            {
                if (args != null)
                {
                    // Arguments create a new panel instance each call instead of the provider's
                    // shared one.
                    SoftPanel sp = Activator.CreateInstance(type, args) as SoftPanel;
                    SetContext(sp);
                }
                else
                {
                    SoftPanel sp = _appPanelProvider[type];
                    SetContext(sp);
                }
            }
        }
        /// <summary>
        /// Sets the current context based upon the object instance and SoftPanelActivationInfo.
        /// </summary>
        /// <param name="info">softpanelActivationInfo</param>
        /// <param name="bindAFunc">whether to bind the activefunction control with the information object</param>
        public void SetContext(SoftPanelActivationInfo info, bool bindAFunc)
        {

            if (info.SoftPanelInfoType != null)
            {
                // An activation info may name a SoftPanel type in SoftPanelInfoType; that goes
                // through the type and arguments path.
                if (info.SoftPanelInfoType.IsSubclassOf(typeof(SoftPanel)))
                {
                    SetContext(info.SoftPanelInfoType, info.ConstructorArgs);
                }
                else
                    BindContext(info, bindAFunc);
            }
            else if (info.SoftPanel != null)
            {
                SetContext(info.SoftPanel);
            }

        }

        public void SetContext(SoftPanelActivationInfo info)
        {
            SetContext(info, true);

        }

		public void SetContext(SoftPanel theContext)
		{
			// Marshalled to the UI thread, so callers on other threads may use it; the switch
			// happens later, not before this returns.
			ControlsHelper.SafeBeginInvoke( this , new MethodInvoker( ()=>
                {
                    BindContext(theContext);
                    return;
                }));

		}

		/// <summary>
		/// Accepts a SoftPanel, a SoftPanelActivationInfo or a Type; anything else, null included,
		/// is ignored.
		/// </summary>
		public void SetContext(Object theContext)
		{
            SoftPanel sp = theContext as SoftPanel;
			if (sp != null)
			{
				SetContext(sp);
			}
            else
            {
                SoftPanelActivationInfo info = theContext as SoftPanelActivationInfo;
                if (info != null)
                {
                    SetContext(info);
                }
                else
                {
                    Type type = theContext as Type;
                    if (type != null)
                    {
                        SetContext(type);
                    }
                }
            }
                
		}

		public bool IsCurrentContext(SoftPanel theContext)
		{
			return (theContext == m_CurrentContext);
		}


		public SoftPanel CurrentContext
		{
			get{return m_CurrentContext;}
		}

		/// <summary>
		/// Clears hosted controls and history. The panel is deactivated after layout resumes, once
		/// it has left the controls.
		/// </summary>
		public void Empty()
		{
			SuspendLayout();

			Controls.Clear();
			m_ContextStack.Clear();

			ResumeLayout();

			if (m_CurrentContext != null)
			{
				m_CurrentContext.SetInActive();
				m_CurrentContext = null;
			}
			m_CurrentContextInfo = null;
		}

		public int Count
		{
			get{return m_ContextStack.Count;}
		}

        // This method is used to navigate to the previous panel for the different state of SoftPanelInfo type panels.
		public void Previous()
		{
			if ( m_ContextStack.Count == 0)
				return;
			
			if (m_CurrentContext != null)
			{
				m_CurrentContext.SetInActivePrevious();
			}

			SuspendLayout();

			SoftPanelInfo previousInfo = m_CurrentContextInfo;
			object previouspanel = m_ContextStack.Pop();
			SoftPanel previousSoftPanel;
            if (previouspanel is SoftPanelActivationInfo)
            {
                SoftPanelActivationInfo info = previouspanel as SoftPanelActivationInfo;
                previousSoftPanel = GetSoftPanel(info);
            }
            else
                previousSoftPanel = previouspanel as SoftPanel;
            if (previousSoftPanel == null)
            {
                m_ContextStack.Push(previouspanel);
                m_CurrentContextInfo = previousInfo;
                if (m_CurrentContext != null) m_CurrentContext.SetActive();
                ResumeLayout();
                return;
            }

			previousSoftPanel.ParentControl = this;
			if (m_CurrentContext != null)
			{
				Controls.Remove(m_CurrentContext);
				if (m_CurrentContext.AutoControl) UnselectSoftkeys(m_CurrentContext);
                if (m_CurrentContext is CommonSoftPanel && previousSoftPanel != m_CurrentContext)
                {
                    CommonSoftPanel cpanel = m_CurrentContext as CommonSoftPanel;
                    cpanel.InActivate();
                    m_CurrentContextInfo = null;
                }
			}
            this.Controls.Add(previousSoftPanel);
			m_CurrentContext = previousSoftPanel;
			// Unlike BindContext, this does not push the current panel, so Previous never adds
			// history.
			if (m_CurrentContext != null) m_CurrentContext.SetActivePrevious();
			if (m_CurrentContext.AutoControl) SelectActiveSoftkey(m_CurrentContext);

			ResumeLayout();

			DiscardMessages();

			if (previousSoftPanel == m_CurrentContext && AppHelpProvider.State)
			{
				AppHelpProvider.Show(previousSoftPanel);
			}	
		}

		/// <summary>
		/// Removes from the history every entry whose panel or info type is the given type or
		/// derives from it, keeping the others in order.
		/// </summary>
		public void ScrubStack(Type type)
		{
			object[] contextStack;
            SoftPanelActivationInfo activeinfo;
			contextStack = this.m_ContextStack.ToArray();
			m_ContextStack.Clear();
			// ToArray lists the top of the stack first, so walking backwards rebuilds the original
			// order.
			for (int i = contextStack.Length - 1; i >=0;i-- )
			{
                Object sp = contextStack[i];
                if (sp is SoftPanelActivationInfo)
                {
                    activeinfo = sp as SoftPanelActivationInfo;
                    if (!type.IsAssignableFrom(activeinfo.SoftPanelInfoType))
                        this.m_ContextStack.Push(sp);
                    continue;
                }
			    
				if (!type.IsAssignableFrom((sp.GetType())))
					this.m_ContextStack.Push(sp);
			}
		}

		// This method is add to suppport the popup softpanel like psd which should not add to the softpanel stack.
		public void PopCurrentPanel()
		{
			m_ContextStack.Pop();
		}

		public void Switching()
		{
			if (ContainerSwitching != null)
			{
				ContainerSwitching(this, System.EventArgs.Empty);
			}
		}
		#endregion
	}

	/// <summary>
	/// A bare form hosting one ActiveFunctionControl.
	/// </summary>
	public class TestForm : Form
	{
		private Agilent.SA.AppCommon.ActiveFunctionControl activeFunctionControl1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TestForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.activeFunctionControl1 = new Agilent.SA.AppCommon.ActiveFunctionControl();
            this.SuspendLayout();
            // 
            // activeFunctionControl1
            // 
            this.activeFunctionControl1.BackColor = System.Drawing.Color.Black;
            this.activeFunctionControl1.ForeColor = System.Drawing.Color.White;
            this.activeFunctionControl1.Location = new System.Drawing.Point(40, 32);
            this.activeFunctionControl1.Name = "activeFunctionControl1";
            this.activeFunctionControl1.SelectedObject = null;
            this.activeFunctionControl1.Size = new System.Drawing.Size(504, 48);
            this.activeFunctionControl1.TabIndex = 0;
            // 
            // TestForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(592, 741);
            this.Controls.Add(this.activeFunctionControl1);
            this.Name = "TestForm";
            this.Text = "TestForm";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
