using System;
using System.Collections;
using System.Windows.Forms;
using Agilent.SA.InstInterfaces;
using Agilent.SA.IAC;
using Agilent.SA.Application;
using Agilent.SA.AppCommon;
using Agilent.SA.IA;
using Agilent.SA.Graph;
using Agilent.SA.Utils;
using Agilent.SA.AppResource;

using Xsa.Presentation;
using Agilent.SA.Data;
using Agilent.SA.Serialize;
using Keysight.Ccl.Api.UI.Gui.Dialogs;


namespace Agilent.SA.IACUI
{
    /// <summary>
    /// Presentation service for the save and recall dialogs.
    /// </summary>
    public partial class SaveRecallService : SaveRecallServiceBase, ISaveRecallUI, IDisposable
    {
        #region Constructors and Destructor
        /// <summary>
        /// used by IAC for use with giving SaveRecallService a Palettes
        /// </summary>
        public SaveRecallService() : this(new SaveCdfUI(), new RecallCdfUI()) { }

        /// <summary>
        /// Both presentation objects must be non-null; the checks below are debug asserts only, so
        /// a null argument is not stopped in a release build and fails later at the PrepareDialog
        /// calls.
        /// </summary>
        protected SaveRecallService(SaveUI saveUI, RecallUI recallUI)
            : base(saveUI, recallUI)
        {
            _saveUI = saveUI;
            AssertUtil.DebugAssert(typeof(SaveRecallService).Name +
                " requires non-null " + typeof(SaveUI).Name,
                _saveUI != null);

            _recallUI = recallUI;
            AssertUtil.DebugAssert(typeof(SaveRecallService).Name +
                " requires non-null " + typeof(RecallUI).Name,
                _recallUI != null);

            // _iac comes from the base class, so the base constructor must have set it before this
            // line. Both dialogs share this one utilities instance, and with it one parent control
            // and one table of soft panel containers.
            _utils = new SaveRecallUtilities(_iac);
            // PrepareDialog must run after _utils exists, because the dialogs read the name entry
            // panel's alpha editor and bind the menu callbacks on it.
            _saveUI.PrepareDialog(_utils);
            _recallUI.PrepareDialog(_utils);
        }
        #endregion

        #region Fields
        protected object _stateLock = new object();
        private SaveUI _saveUI;
        private RecallUI _recallUI;
        protected SaveRecallUtilities _utils;

        /// <summary>
        /// Both tables are keyed by application name and hold either a UserControl or a
        /// SoftPanelActivationInfo, whichever Register overload was used.
        /// </summary>
        private System.Collections.Hashtable _exportPanels = new System.Collections.Hashtable();
        private System.Collections.Hashtable _importPanels = new System.Collections.Hashtable();
                
        #region SoftPanelContainer methods

        /// <summary>
        /// Add a SoftPanelContainer to associate with an application
        /// </summary>
        /// <param name="modeName"></param>
        /// <param name="container"></param>
        public void AddSoftPanelContainer(string modeName, UserControl container)
        {
            // Hashtable.Add throws ArgumentException if the mode name is already registered; use
            // the SoftPanelContainer property setter to replace an entry.
            _utils.SoftPanelContainers.Add(modeName, container);
        }

        /// <summary>
        /// find if a Mode is registered with a SoftPanelContainer
        /// </summary>
        /// <param name="modeName"></param>
        /// <returns></returns>
        public bool FindSoftPanelContainer(string modeName)
        {
            return _utils.SoftPanelContainers.ContainsKey(modeName);
        }

        /// <summary>
        /// Remove a SoftPanelContainer associated with a specific application/mode
        /// </summary>
        /// <param name="modeName"></param>
        public void RemoveSoftPanelContainer(string modeName)
        {
            // Removing a mode name that was never added is a no-op, not an error.
            _utils.SoftPanelContainers.Remove(modeName);
        }
        #endregion SoftPanelContainer methods

        #region Properties
        public Control ParentControl
        {
            get
            {
                return _utils.ParentControl;
            }
            set
            {
                _utils.ParentControl = value;
            }
        }

        /// <summary>
        /// Gets or Sets the SoftPanelContainer for current application
        /// </summary>
        public UserControl SoftPanelContainer
        {

            get
            {
                // With no current application there is no key, so the getter returns null and the
                // setter does nothing.
                if (_iac.CurrentApplicationInfo != null)
                {
                    // The SoftPanelContainer is hashed on application name.
                    string key = _iac.CurrentApplicationInfo.Name;

                    // The Hashtable indexer returns null for an unknown name, so a missing entry
                    // also reads as null.
                    return _utils.SoftPanelContainers[key] as UserControl;
                }
                return null;
            }
            set
            {
                if (_iac.CurrentApplicationInfo != null)
                {
                    // The SoftPanelContainer is hashed on application name.
                    string key = _iac.CurrentApplicationInfo.Name;
                    _utils.SoftPanelContainers[key] = value;
                }
            }
        }
        #endregion

        #region ISaveRecallThing Members

        /// <summary>
        /// Register of a UserControl panel to either import or export. 
        /// </summary>
        /// <param name="pnlType"></param>
        /// <param name="appName"></param>
        /// <param name="panel"></param>
        public void Register(SaveRecallPanelType pnlType, string appName, UserControl panel)
        {

            // Add throws if the application already has a panel of this type, so each application
            // registers at most one export and one import panel. Any other panel type value is
            // ignored.
            switch (pnlType)
            {
                case SaveRecallPanelType.Export:
                    _exportPanels.Add(appName, panel);
                    break;
                case SaveRecallPanelType.Import:
                    _importPanels.Add(appName, panel);
                    break;
            }
        }

        /// <summary>
        /// Register of a SoftPanelActivationInfo (SoftPanel) panel to either import or export. 
        /// </summary>
        /// <param name="pnlType"></param>
        /// <param name="appName"></param>
        /// <param name="actInfo"></param>
        public void Register(SaveRecallPanelType pnlType, string appName, SoftPanelActivationInfo actInfo)
        {
            switch (pnlType)
            {
                case SaveRecallPanelType.Export:
                    _exportPanels.Add(appName, actInfo);
                    break;
                case SaveRecallPanelType.Import:
                    _importPanels.Add(appName, actInfo);
                    break;
            }
        }


        /// <summary>
        /// Returns a panel option object, UserControl or ActivationInfo, that was
        /// registered for the current application.
        /// </summary>
        /// <param name="pnlType">Either export or import</param>
        /// <returns>Null if not found</returns>
        public object GetPanelObj(SaveRecallPanelType pnlType)
        {
            object panelObj = null;
            // Unlike the two methods below, this one does not guard against a null
            // CurrentApplicationInfo and will throw a NullReferenceException in that case.
            string appName = _iac.CurrentApplicationInfo.Name;
            switch (pnlType)
            {
                case SaveRecallPanelType.Export:
                    panelObj = _exportPanels[appName];
                    break;
                case SaveRecallPanelType.Import:
                    panelObj = _importPanels[appName];
                    break;
            }
            return panelObj;
        }

        /// <summary>
        /// Returns the SoftPanelActivationInfo or creates one from a SoftPanel if that's what was
        /// registered for the current application.
        /// </summary>
        /// <param name="pnlType"></param>
        /// <returns></returns>
        public SoftPanelActivationInfo GetPanelActivationInfo(SaveRecallPanelType pnlType)
        {

            object panelObj = null;
            if (_iac.CurrentApplicationInfo == null)
                return null;
            string appName = _iac.CurrentApplicationInfo.Name;
            switch (pnlType)
            {
                case SaveRecallPanelType.Export:
                    panelObj = _exportPanels[appName];
                    break;
                case SaveRecallPanelType.Import:
                    panelObj = _importPanels[appName];
                    break;
            }

            //create AIs for Soft Panels.  Return AI for whatever is registered.
            SoftPanel sp = panelObj as SoftPanel;
            // A registered SoftPanel is wrapped in a new activation info on every call, so callers
            // get a fresh object each time.
            if (sp != null)
            {
                return new SoftPanelActivationInfo(sp);
            }
            SoftPanelActivationInfo info = panelObj as SoftPanelActivationInfo;
            if (info != null)
            {
                return info;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Returns a UserControl panel from a registered SoftPanel or UserControl panel.
        /// </summary>
        /// <param name="pnlType"></param>
        /// <returns></returns>
        public UserControl GetPanel(SaveRecallPanelType pnlType)
        {

            object panelObj = null;
            if (_iac.CurrentApplicationInfo == null)
                return null;
            string appName = _iac.CurrentApplicationInfo.Name;
            switch (pnlType)
            {
                case SaveRecallPanelType.Export:
                    panelObj = _exportPanels[appName];
                    break;
                case SaveRecallPanelType.Import:
                    panelObj = _importPanels[appName];
                    break;
            }

            // A UserControl is returned as it was registered. An activation info is instead turned
            // into a panel by the application's soft panel container.
            UserControl uc = panelObj as UserControl;
            if (uc != null)
            {
                return uc;
            }

            SoftPanelActivationInfo info = panelObj as SoftPanelActivationInfo;
            //its a SoftPanel in a SoftPanelContainer, so display the soft panel system
            if (info != null)
            {
                // This assumes a SoftPanelContainer was added under the same application name. If
                // it is absent, or is not an AppCommon SoftPanelContainer, the next line throws a
                // NullReferenceException.
                Agilent.SA.AppCommon.SoftPanelContainer softPanelContainer = _utils.SoftPanelContainers[appName] as Agilent.SA.AppCommon.SoftPanelContainer;
                return softPanelContainer.GetSoftPanel(info);
            }
            else
            {
                return null;
            }
        }

        #endregion ISaveRecallThing Members

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                #region dispose managed resources
                // Disposal holds _stateLock, so it is serialized with any other code that takes
                // the same lock.
                lock (_stateLock)
                {
                    IDictionaryEnumerator enumerator = _exportPanels.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        // Only SoftPanel entries are disposed here; registered UserControls and
                        // activation infos are dropped without being disposed.
                        Agilent.SA.AppCommon.SoftPanel sp = enumerator.Value as Agilent.SA.AppCommon.SoftPanel;
                        if (sp != null)
                        {
                            sp.Dispose();
                        }
                    }
                    _exportPanels.Clear();

                    enumerator = _importPanels.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        Agilent.SA.AppCommon.SoftPanel sp = enumerator.Value as Agilent.SA.AppCommon.SoftPanel;
                        if (sp != null)
                        {
                            sp.Dispose();
                        }
                    }
                    _importPanels.Clear();

                    // Utilities are released before the dialogs, but every disposal call happens
                    // inside the lock.
                    _utils.Dispose();
                    _recallUI.Dispose();
                    _saveUI.Dispose();
                }   // lock
                #endregion dispose managed resources
            }
        }

        #endregion Dispose
        #endregion Fields
    }
}
