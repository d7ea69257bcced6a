namespace Agilent.SA.AppCommon
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Agilent.SA.InstInterfaces;
    using Agilent.SA.Types;
    using Agilent.TMFrameworkInternal;
    using CommonResources = Agilent.SA.FrameworkPresentationCommon.Properties.Resources;
    using Keysight.SA.Data;
    using Agilent.SA.Application;

    #endregion

    /// <summary>
    /// Display soft panel information and handles events for the panel.
    /// </summary>
    public class CommonSoftPanel : SoftPanel
    {
        #region --- Private - Fields ---

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        #region --- Constructors ---

        /// <summary>
        /// constructor
        /// </summary>
        public CommonSoftPanel() : this((IDataDictionary)null)
        {
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="data"></param>
        public CommonSoftPanel(IDataDictionary data)
            : base(data)
        {
            // The SoftPanel instances in the base framework do not (currently) automatically render themselves
            // based on assigned CurrentSoftPanelInfo.  Therefore, their AutoControl property must be set false,
            // and the application code (referring code in the framework) must construct and control rendering.
            AutoControl = false;

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // A CollectionPanel really cannot receive keyboard focus (checkboxes etc. in there), so mark it as not-tabbable.
            this.TabStop = false;
            // Reading Handle forces the window handle to be created now, so the panel has a handle
            // before any softkeys are added or any cross-thread Invoke is made; the local is
            // otherwise unused.
            IntPtr h;
            h = this.Handle;
        }

        #endregion

        /// <summary>
        /// The data dictionary used by the SoftPanel.
        /// </summary>
        public IDataDictionary DataDictionary
        {
            get { return m_data; }
            set { m_data = value; }
        }

        public SoftPanelInfo CurrentSoftPanelInfo { get; set; }

        /// <summary>
        /// Callers should use PageKeyInfo to get/create and set Softkey properties.
        /// Get access to a SoftKey by it's Name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public SoftKey GetSoftkey(String name)
        {
            // Only direct children are searched, and the first name match is returned. Returns
            // null when no key has that name.
            foreach (Control c in this.Controls)
            {
                SoftKey sk = c as SoftKey;
                if (sk != null && sk.Name == name)
                    return sk;
            }

            return null;
        }

        private void UnBindSofkeys(int page)
        {
            // unbind the events for all the existing softkeys
            foreach (object k in CurrentSoftPanelInfo.PageInfoList(page).Keys)
            {
                ISoftKeyInfo keyInfo = k as ISoftKeyInfo;
                if (keyInfo != null && keyInfo.SoftKey != null)
                {
                    ActiveFunctionButton ab = keyInfo.SoftKey as ActiveFunctionButton;
                    if (ab != null)
                    {
                        // The handler is built again here. Delegate equality on the same target
                        // and method lets -= remove the one added in BindSofkeys.
                        ab.Click -= new EventHandler(OnButtonClick);
                    }

                    keyInfo.UnbindEvents();
                }

                // This clears MoreSkeyInfo for each entry, even for entries that are not softkey
                // infos. An empty page leaves it unchanged.
                CurrentSoftPanelInfo.MoreSkeyInfo = null;
            }

            // unbind ActiveFunction			
            if (ActiveFunction != null)
                ActiveFunction.InputComplete -= new EventHandler(OnActiveFunctionInputComplete);
        }

        private void BindSofkeys(int page)
        {
            foreach (object k in CurrentSoftPanelInfo.PageInfoList(page).Keys)
            {
                ISoftKeyInfo keyInfo = k as ISoftKeyInfo;
                if (keyInfo != null)
                {
                    if (keyInfo.SoftKey == null)
                    {
                        // if this is a NO_CONFIG case for example, the softkey will not be created
                        keyInfo.CreateSoftKey();
                    }

                    // Any info whose CreateSoftKey leaves SoftKey null fails this assert, and the
                    // line below would then throw.
                    Debug.Assert(keyInfo.SoftKey != null);

                    keyInfo.SoftKey.TabStop = false;

                    IMoreSoftKeyInfo more = keyInfo as IMoreSoftKeyInfo;
                    if (more != null)
                    {
                        // If a page has more than one "more" key, the last one wins.
                        CurrentSoftPanelInfo.MoreSkeyInfo = more;
                    }

                    IActiveFunctionSoftKeyInfo activeFunction = keyInfo as IActiveFunctionSoftKeyInfo;
                    if (activeFunction != null)
                    {
                        // Only the first matching key on the page becomes the active function.
                        // Once CurrentSoftPanelInfo.ActiveFunction is set, later matches are
                        // ignored.
                        if (CurrentSoftPanelInfo.ActiveFunction == null)
                        {
                            if (m_activeFunctionCtl != null)
                            {
                                // Make sure we don't activate a button bound to a OneOfN bind parameter;
                                // Those buttons are bound to ActiveFunction, but that's not enough for 
                                // such softkeys to become the one actually activated.
                                if (!(activeFunction is IActiveOneOfNSelectionSoftKeyInfo))
                                {
                                    // selectedDataParameter for the SoftKey is the data parameter which drives ActiveFunction
                                    if (m_activeFunctionCtl.SelectedObject == activeFunction.SelectedDataParameter)
                                    {
                                        CurrentSoftPanelInfo.ActiveFunction = activeFunction;
                                    }
                                }
                            }
                        }
                    }

                    ActiveFunctionButton ab = keyInfo.SoftKey as ActiveFunctionButton;
                    if (ab != null)
                    {
                        // on click code is shared between active function buttons and OneOfN buttons
                        ab.Click += new EventHandler(OnButtonClick);
                    }

                    keyInfo.BindEvents();
                }
            }

            // bind ActiveFunction
            if (ActiveFunction != null)
                ActiveFunction.InputComplete += new EventHandler(OnActiveFunctionInputComplete);
        }

        public override ActiveFunctionControl ActiveFunction
        {
            get
            {
                return m_activeFunctionCtl;
            }
            set
            {
                m_activeFunctionCtl = value;

                // Setting the control only picks up an active function that the panel info already
                // knows about. The matching against keys happens in BindSofkeys and DoActivate.
                if (CurrentSoftPanelInfo != null && CurrentSoftPanelInfo.ActiveFunction != null)
                    CurrentActiveFunction = CurrentSoftPanelInfo.ActiveFunction.SoftKey as ActiveFunctionButton;
            }
        }

        /// <summary>
        /// Creates and displays the soft buttons for all the SoftKeyInfos in the SoftPanelInfo
        /// </summary>
        /// <param name="info">The SoftPanelInfo to be activated</param>
        public virtual void Activate(SoftPanelInfo info)
        {
            Activate(info, 1);
        }

        public virtual void Activate(SoftPanelInfo info, int page)
    {
             // A null info is ignored, and the current panel stays bound.
             if (info == null)
                return;

            // Check to see if we're already bound to this SoftPanelInfo
            if (CurrentSoftPanelInfo != null && CurrentSoftPanelInfo == info)
            {
                // Switching pages on the same info moves the event bindings from the old page's
                // keys to the new page's keys.
                if (page != CurrentSoftPanelInfo.CurrentPage)
                {
                    // Changing softkey panel.  
                    UnBindSofkeys(CurrentSoftPanelInfo.CurrentPage);
                    BindSofkeys(page);
                }

                // We're already bound, so just make sure
                // all the SoftKeyInfos are bound.  This
                // is safe to call multiple times.
                DoActivate(page);
                return;
            }

            // CreateSoftkeyMappings runs only for a newly bound info, before the previous info is
            // torn down.
            info.CreateSoftkeyMappings();

            // Deactivate the current SoftPanelInfo if there is one
            InActivate();

            CurrentSoftPanelInfo = info;
            CurrentSoftPanelInfo.BindPanel(this, page);

            BindSofkeys(page);
            DoActivate(page);
        }

        public virtual void InActivate()
        {
            // Clear out the controls for the current SoftPanelInfo (if there is one)
            this.Controls.Clear();

            if (CurrentSoftPanelInfo != null)
            {
                // Unbinding uses the page stored on the info, which DoActivate set on the last
                // activation.
                UnBindSofkeys(CurrentSoftPanelInfo.CurrentPage);
                // The outgoing info is disposed here, so a SoftPanelInfo cannot be reactivated on
                // this panel after another one replaces it.
                CurrentSoftPanelInfo.Dispose();
            }

            CurrentSoftPanelInfo = null;
        }

        private static int CheckNextAvailable(ArrayList list, int pos)
        {
            // if the position to assign is specified for this softkey, make sure it
            // will not clobber a softkey that's there.  If there is, move to the next position
            // and recursively check that one
            foreach (object k in list)
            {
                ISoftKeyInfo keyInfo = k as ISoftKeyInfo;
                // Only keys that already have a SoftKey count as occupying a slot. A position held
                // by an info with no created key can be handed out again.
                if (keyInfo != null && keyInfo.SoftKey != null
                    && keyInfo.Position == pos)
                {
                    // The recursion restarts the whole scan at pos+1, so a run of occupied slots
                    // is skipped one at a time. For example, with keys already placed at 0, 1 and
                    // 2, asking for 0 returns 3.
                    pos = CheckNextAvailable(list, ++pos);
                }
            }
            return pos;
        }

        private void ClearOneOfNButtonsLists()
        {
            foreach (object oo in m_oneOfNButtonLists)
            {
                OneOfNButtonCollection group = oo as OneOfNButtonCollection;

                // Must call Disconnect before the object or its elements are used again.
                if (group != null) group.Disconnect();
            }
            m_oneOfNButtonLists.Clear();
        }

        /// <summary>
        /// Adds the necessary ActiveFunctionButtons that are not already contained in SoftKeys
        /// By default it will bind the default ActiveFunction as defined in the SoftKeyInfo
        /// Also gets a reference to the functional softkey so we can change it some
        /// </summary>
        private void DoActivate(int page)
        {
            // Controls and OneOfN groups are rebuilt from scratch on every activation, so it is
            // fine to call this more than once for the same page.
            this.Controls.Clear();

            // The old groups must be disconnected before the same buttons are regrouped below.
            // Otherwise the old groups would still respond to them.
            ClearOneOfNButtonsLists();

            this.Invalidate();

            // This will force us to check for available positions when we iterate through the list.
            // We need to track the softkey that is passed to us so that we
            // know the position that might not have been available on the previous run through\
            // we really don't want to reassign softkey positions
            int desiredSoftkeyPos = 0;

            System.Collections.ArrayList sfList = CurrentSoftPanelInfo.PageInfoList(page).Keys;

            foreach (object k in sfList)
            {
                // Blank and separator entries take up a slot but add no control, so the position
                // counter still moves past them.
                if (k == SoftKeyInfo.BlankKeyInfo || k == SoftKeyInfo.SeparatorInfo)
                {
                    // advance to the next key position and recheck incase there's already one here
                    // we don't want to clobber it
                    desiredSoftkeyPos = CheckNextAvailable(sfList, desiredSoftkeyPos);
                    // Advancing after the check means the next key starts looking one slot past
                    // the blank, never on it.
                    ++desiredSoftkeyPos;
                    continue;
                }

                ISoftKeyInfo keyInfo = k as ISoftKeyInfo;
                if (keyInfo != null && keyInfo.SoftKey != null)
                {
                    // if the softkey's position has not been set, set it
                    // (we need to call position on the info object)
                    if (keyInfo.Position == -1)
                    {
                        // advance to the next key position and recheck incase there's already one here
                        // we don't want to clobber it
                        desiredSoftkeyPos = CheckNextAvailable(sfList, desiredSoftkeyPos);
                        keyInfo.Position = desiredSoftkeyPos;
                    }


                    // Active function keys are reset to Normal and unselected on every pass, then
                    // only the key whose data parameter matches ActiveFunction.SelectedObject is
                    // recorded as current.
                    if (keyInfo is IActiveFunctionSoftKeyInfo)
                    {
                        // Always call this in case we have nested SoftPanel's
                        keyInfo.KeyState = SoftKeyStates.Normal;
                        keyInfo.SelectedKeyState = false;

                        // NOTE: This will NOT handle the case where a data
                        // binding is changed when one activefunction is selected
                        if (ActiveFunction != null)
                        {
                            IParameter dataParam = ActiveFunction.SelectedObject;
                            // The comparison is by reference, so the key must hold the same
                            // parameter object the active function control is editing.
                            if (dataParam != null && dataParam == keyInfo.SoftKey.SelectedDataParameter)
                            {
                                CurrentSoftPanelInfo.ActiveFunction = keyInfo as IActiveFunctionSoftKeyInfo;
                                CurrentActiveFunction = keyInfo.SoftKey as ActiveFunctionButton;
                            }
                        }
                    }

                    this.Controls.Add(keyInfo.SoftKey);
                }
            }

            // This must run after the controls are added, because it groups and selects the
            // SoftKeys that were just placed.
            ConfigOneOfNSelections(page);

            // The panelinfo needs to know which softkey is active for softkey property restore			
            CurrentSoftPanelInfo.CurrentPage = page;
            // CurrentPage is set before ApplyProperties so the stored softkey properties are
            // restored onto the page that is now showing.
            CurrentSoftPanelInfo.ApplyProperties();
        }

        private void ConfigOneOfNSelections(int page)
        {
            System.Collections.ArrayList sfList = CurrentSoftPanelInfo.PageInfoList(page).Keys;

            if (sfList == null || sfList.Count == 0)
                return;

            foreach (OneOfNInfoList infoList in CurrentSoftPanelInfo.OneOfNInfoListCollection)
            {
                var buttonList = new OneOfNButtonCollection();
                IParameter dataParam = infoList.BindParameter;
                foreach (IOneOfNSelectionInfo info in infoList)
                {
                    var keyInfo = info as ISoftKeyInfo;
                    // A key joins the group only if it is on this page, visible and created.
                    // Hidden members of a choice group are left out.
                    if ((keyInfo != null) && sfList.Contains(keyInfo) && keyInfo.Visible && (keyInfo.SoftKey != null))
                    {
                        buttonList.Add(keyInfo.SoftKey);
                        if ((info.ButtonData != null) && (dataParam != null))
                        {
                            // OneOfNBranchSoftKeyInfo may be manipulated by an ActiveFunction SoftKeyInfo elsewhere in the panel
                            if (keyInfo is OneOfNBranchSoftKeyInfo)
                            {
                                keyInfo.KeyState = SoftKeyStates.Normal;
                                keyInfo.SelectedKeyState = false;
                            }

                            // When several ButtonData values match the parameter value, each of
                            // them is marked Selected.
                            if (SoftPanelInfo.IsSelected(info.ButtonData, dataParam.Value))
                            {
                                keyInfo.KeyState = SoftKeyStates.Selected;
                                keyInfo.SelectedKeyState = true;
                            }
                        }
                    }
                }

                if (buttonList.Count > 0)
                {
                    // The parameter is attached according to the first of these interfaces it
                    // implements. Any other parameter type gets no binding, but the group is still
                    // connected.
                    if (dataParam is IBooleanParameter)
                        buttonList.SelectedBooleanParameter = dataParam as IBooleanParameter;
                    else if (dataParam is IEnumParameter)
                        buttonList.SelectedEnumParameter = dataParam as IEnumParameter;
                    else if (dataParam is IIntParameter)
                        buttonList.SelectedIntParam = dataParam as IIntParameter;
                    else if (dataParam is IStringParameter)
                        buttonList.SelectedStringParameter = dataParam as IStringParameter;

                    buttonList.Connect();

                    // Only the last non-empty group is reported to the base, even though every
                    // group is kept for disconnecting.
                    OneOfNButtonList = buttonList; // Report up to the base SoftPanel for error handling
                }
            }
        }

        /// <summary>
        /// clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This can be reentrant for some reason, so make sure the object isn't already
                // cleaned up before re-cleaning-up.
                if (this.components != null)
                {
                    this.components.Dispose();
                }

                // The panel info is disposed here but the reference is not cleared. If this runs
                // again, Dispose is called on it a second time.
                if (this.CurrentSoftPanelInfo != null)
                {
                    this.CurrentSoftPanelInfo.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
