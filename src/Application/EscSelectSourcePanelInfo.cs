/*
 * Builds the soft panel for managing a list of external sources, with keys to select, delete and
 * verify a source and, when licensed, a branch to add one. The constructor takes the measurement
 * view and the result control from args, lays out the keys and clears the active function. Each
 * click handler acts through EscUtils and data-dictionary parameters, then returns keyboard focus
 * to the source list when the current view is the select-sources view. Verify runs its scan on a
 * thread-pool thread and uses the "SourceVerifyInProgress" boolean to ignore repeated presses
 * until the scan finishes.
 */
using System;
using System.Text;
using System.Threading;
using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using System.Windows.Forms;
using Agilent.SA.Types;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Xsa.Presentation;
using Agilent.SA.Application.Controls;
using System.Resources;
using Agilent.CommandInterfaces;
using Agilent.CommandInterfaces.Dml.Scpi;
using System.Collections;
using Agilent.SA.Application.SourceControlWindows;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Application
{
    /// <summary>
    /// This panel configures the soft panel UI for configuring the
    /// setting of the Multiple External Sources UI
    /// </summary>
    public class EscSelectSourcePanelInfo : SoftPanelInfo
    {

        #region Constructors
        /// <summary>
        /// default constructor
        /// initializes all of the child items as well
        /// </summary>
        public EscSelectSourcePanelInfo(IDataDictionary data, object[] args)
            : base(data, args)
        {
            // This flag is shared between handlers: the verify click sets it and ScanSource clears
            // it when the scan ends.
            m_verifySourceInProgress = _dataDictionary.SafeGet<IBooleanParameter>("SourceVerifyInProgress");

            // args[0] is cast to the view container and args[1] to the result control; either
            // field stays null when args is shorter.
            if (args.Length >= 1)
                m_measView = (MeasurementViewContainer)args[0];

            if (args.Length >= 2)
                m_resultControl = (ResultControl)args[1];

            ResourceManager res = new ResourceManager(typeof(EscSelectSourcePanelInfo));

            // Loads every key label through the same ResourceManager that supplies the title
            // below.
            InitializePage(res);

            // base class fields
            Name = "EscSelectSourcePanelInfo";   // Name
            Title = res.GetString("Title");            // Softkey Title
            HelpContext = 40022;

            //unregister all functions
            m_measView.ActiveFunction.SelectedObject = null;

        }
        #endregion

        #region Private Methods
        private void InitializePage(ResourceManager res)
        {
            /*****  SelectSource  *****/
            m_selectSource = SoftKeyInfoFactory.CreateInstance(m_selectSource);
            m_selectSource.ButtonStyle = ImmediateActionStyle.ThreeLabels;
            m_selectSource.LabelText1 = res.GetString("SelectSourceLabelText1");
            m_selectSource.LabelText2 = res.GetString("SelectSourceLabelText2");
            m_selectSource.LabelText3 = res.GetString("SelectSourceLabelText3");
            m_selectSource.HelpContext = 40018;
            m_selectSource.Click = new EventHandler(SelectSourceBtn_Click);


            /*****  VerifySource  *****/
            m_verifySource = SoftKeyInfoFactory.CreateInstance(m_verifySource);
            m_verifySource.ButtonStyle = ImmediateActionStyle.ThreeLabels;
            m_verifySource.LabelText1 = res.GetString("VerifySourceLabelText1");
            m_verifySource.LabelText2 = res.GetString("VerifySourceLabelText2");
            m_verifySource.LabelText3 = res.GetString("VerifySourceLabelText3");
            m_verifySource.HelpContext = 40038;
            m_verifySource.Click = new EventHandler(VerifySourceBtn_Click);


            /*****  DeleteSource  *****/
            m_deleteSource = SoftKeyInfoFactory.CreateInstance(m_deleteSource);
            m_deleteSource.ButtonStyle = ImmediateActionStyle.ThreeLabels;
            m_deleteSource.LabelText1 = res.GetString("DeleteSourceLabelText1");
            m_deleteSource.LabelText2 = res.GetString("DeleteSourceLabelText2");
            m_deleteSource.LabelText3 = res.GetString("DeleteSourceLabelText3");            
            m_deleteSource.HelpContext = 40023;
            m_deleteSource.Click = new EventHandler(DeleteSourceBtn_Click);


            /*****  AddSource  *****/
            m_addSourceBtn = SoftKeyInfoFactory.CreateInstance(m_addSourceBtn);
            // The branch hands m_measView on to EscAddSourcePanelInfo as its activation argument.
            m_addSourceBtn.BranchContext = new SoftPanelActivationInfo(typeof(EscAddSourcePanelInfo), m_measView);
            m_addSourceBtn.ButtonStyle = BranchStyle.TwoLabels;
            m_addSourceBtn.LabelText1 = res.GetString("AddSourceLabelText1");
            m_addSourceBtn.LabelText2 = res.GetString("AddSourceLabelText2");
            m_addSourceBtn.HelpContext = 40024;

            //Adding items to the panel.
            //Row 1 
            Add(m_selectSource);
            // Blank keys pad the layout so that each real key keeps a fixed slot.
            AddBlankKey();
            //Row 2
            Add(m_deleteSource);
            AddBlankKey();
            // The sequence fills seven slots in order; when the add key is not licensed, a blank
            // key takes its slot so that verify keeps its position.
            if (EscUtils.EscLicensed)
            {
                Add(m_addSourceBtn);
            }
            else
            {
                AddBlankKey();
            }
            //Row 3
            AddBlankKey();
            Add(m_verifySource);
        }


        /// <summary>
        /// EscUtils.SelectSource does the selection itself; this handler only refocuses the list
        /// afterwards.
        /// </summary>
        private void SelectSourceBtn_Click(object sender, EventArgs e)
        {
            EscUtils.SelectSource();
            // The cast of m_resultControl to EscSelectSourcesControl is attempted only when the
            // current view is the select-sources view.
            if ((m_measView.CurrentView) is EscSelectSourcesView)
            {
                ((EscSelectSourcesControl)m_resultControl).SetFocustoListView();
            }
        }

        private void VerifySourceBtn_Click(object sender, EventArgs e)
        {
            // A second press while a scan is running only refocuses the list and starts nothing.
            if (m_verifySourceInProgress.Value)
            { //if verify source already in progress    
                if ((m_measView.CurrentView) is EscSelectSourcesView)
                {
                    ((EscSelectSourcesControl)m_resultControl).SetFocustoListView();
                }
                return;
            }


            IStringParameterArray sourceAddressArray = _dataDictionary.SafeGet<IStringParameterArray>("SourceListAddress");
            // "SourceOrderSelected" is used as the index into "SourceListAddress", and a value of
            // 0 starts no scan; for example, a value of 2 verifies the address stored at entry 2.
            int sourceOrder = _dataDictionary.SafeGet<IIntParameter>("SourceOrderSelected").Value;

            if (sourceOrder != 0)
            {
                // The flag is set before queuing, so a press that arrives before the worker starts
                // is already ignored.
                m_verifySourceInProgress.Value = true;
                ImmediateActionButton keyVerifySource = m_verifySource.SoftKey as ImmediateActionButton;
                if (keyVerifySource != null) keyVerifySource.KeyState = SoftKeyStates.Selected;
            
                string address = sourceAddressArray[sourceOrder].Value;
                // The scan runs on a pool thread so that the click returns at once; the address
                // string is passed as the callback state.
                ThreadPool.QueueUserWorkItem(new WaitCallback(ScanSource), address);                
            }
            if ((m_measView.CurrentView) is EscSelectSourcesView)
            {
                ((EscSelectSourcesControl)m_resultControl).SetFocustoListView();
            }

        }

        /// <summary>
        /// Worker for VerifySourceBtn_Click: it scans the given address as an external RF source
        /// and updates the verify state, then clears the in-progress flag and returns the key to
        /// Normal. The flag is cleared only after both EscUtils calls return.
        /// </summary>
        void ScanSource(object arg)
        {
            EscUtils.ScanSources((string)arg, ExternalSourceInterface.EXT_RF, true);
            EscUtils.UpdateSourceVerifyState();

            m_verifySourceInProgress.Value = false;
            ImmediateActionButton keyVerifySource = m_verifySource.SoftKey as ImmediateActionButton;
            if (keyVerifySource != null) keyVerifySource.KeyState = SoftKeyStates.Normal;
        }

        private void DeleteSourceBtn_Click(object sender, EventArgs e)
        {
            // Deletion reads "SourceOrder", not the "SourceOrderSelected" index that verify uses.
            int sourceOrder = _dataDictionary.SafeGet<IIntParameter>("SourceOrder").Value;
            Hashtable refDatabase = (Hashtable)_dataDictionary.SafeGet<Hashtable>("PlatformDatabase");
            bool sync = (bool)refDatabase["SweptTgAvailable"] || (bool)refDatabase["SteppedTgAvailable"];
            // When either "SweptTgAvailable" or "SteppedTgAvailable" is true, entries at order 1
            // or below cannot be deleted; otherwise only order 0 is protected. For example, with
            // one flag set, order 1 is refused and order 2 asks for confirmation.
            int minSelect = sync ? 1 : 0;
            if (sourceOrder > minSelect)
            {
                string buttonPressMessage = "The highlighted source will be permanently deleted from the list.\n" +
                                            "Are you sure you want to do this?\n\n" +
                                            "Press Enter to proceed, or Cancel (ESC) to cancel\n";
                // The source is deleted only after OK in the confirmation box; Cancel leaves the
                // list unchanged.
                if (MessageBox.Show(buttonPressMessage, "Delete Highlighted Source", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    EscUtils.DeleteSource();

                    // The "SourceListUpdate" counter goes up only after a confirmed delete, and
                    // this handler never reads its value.
                    _dataDictionary.SafeGet<IIntParameter>("SourceListUpdate").Value++;
                }
            }

            if ((m_measView.CurrentView) is EscSelectSourcesView)
            {
                ((EscSelectSourcesControl)m_resultControl).SetFocustoListView();
            }
        }
        #endregion

        #region Private Members
        private IImmediateActionSoftKeyInfo m_selectSource;
        private IImmediateActionSoftKeyInfo m_verifySource;
        private IImmediateActionSoftKeyInfo m_deleteSource;
        private IBranchSoftKeyInfo m_addSourceBtn;
        /// <summary>
        /// This boolean is shared with ScanSource, which writes it from a pool thread.
        /// </summary>
        private IBooleanParameter m_verifySourceInProgress;
        #endregion
        #region Protected Members
        /// <summary>
        /// Set from args[0]; every handler uses it to check the current view, and it is passed on
        /// to the add-source panel.
        /// </summary>
        protected MeasurementViewContainer m_measView = null;
        protected ResultControl m_resultControl = null;
        #endregion
    }
}
