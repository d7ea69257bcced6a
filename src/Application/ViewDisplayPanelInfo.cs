/*
 * Builds a panel with a single branch key, Display, that opens a DisplayPanelInfo for a
 * MeasurementViewContainer. The public constructors either take the container directly, or take an
 * args array with the container at index 0 and optional help IDs at index 1. Each constructor
 * calls InitializePanel first and only afterwards applies its help IDs and the branch target.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Agilent.SA.AppCommon   ;
using Agilent.SA.Application  ;
using Agilent.SA.Application.Controls;
using Agilent.SA.Physics;
using Agilent.SA.Application.ResourceCatalog;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
    /// <summary>
    /// Handle View [Display] softpanel info
    /// </summary>
    public class ViewDisplayPanelInfo : SoftPanelInfo
    {
        #region Construction and Initialization
        
        protected IBranchSoftKeyInfo _display;
        protected MeasurementViewContainer _measView;

        private ViewDisplayPanelInfo(IDataDictionary dic) : base(dic) {}

        /// <summary>
        /// Constructor with MeasurementViewContainer
        /// </summary>
        public ViewDisplayPanelInfo(IDataDictionary data, MeasurementViewContainer theMeasView) : base(data, new object[] { data, theMeasView })
        {
            // Uses the same help IDs that InitializePanel sets by default.
            Construct(theMeasView, 3439, 3440);
        }

        /// <summary>
        /// Constructor with MeasurementViewContainer and Help Context (for both View and Display keys)
        /// </summary>
        public ViewDisplayPanelInfo(IDataDictionary data, MeasurementViewContainer theMeasView, int panelHelp, int displayKeyHelp)
            : base(data, new object[] { data, theMeasView, panelHelp, displayKeyHelp })
        {
            Construct(theMeasView, panelHelp, displayKeyHelp);
        }

        /// <summary>
        /// InitializePanel must run first because it creates _display and writes the default help
        /// IDs. The values set afterwards would be overwritten if the order were reversed.
        /// </summary>
        private void Construct(MeasurementViewContainer theMeasView, int panelHelp, int displayKeyHelp)
        {
            _measView = theMeasView;
            InitializePanel();
            HelpContext = panelHelp;
            _display.HelpContext = displayKeyHelp;
            if (_measView != null)   // _measView might be null at this point.
                _display.BranchContext = new SoftPanelActivationInfo(typeof(DisplayPanelInfo), new object[] { _dataDictionary, _measView});
        }

        /// <summary>
        /// Constructor (for IApplicationProvider) - with MeasurementViewContainer
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="args">args[0] should be a MeasurementViewContainer</param>
        public ViewDisplayPanelInfo(IDataDictionary dic, object[] args) : base(dic, args)
        {
            if (args != null && args.Length > 0)
                _measView = args[0] as MeasurementViewContainer;
            InitializePanel();
            // The first array element sets the panel help and the second sets the Display key
            // help. A shorter array keeps the defaults, so new int[]{5000} changes only the panel
            // help.
            if (args != null && args.Length > 1 && args[1] is int[])
            {
                var customHelpIDs = args[1] as int[];
                if (customHelpIDs.Length > 0)
                    HelpContext = customHelpIDs[0];
                if (customHelpIDs.Length > 1)
                    _display.HelpContext = customHelpIDs[1];
            }
            if (_measView != null)   // _measView might be null at this point.
                _display.BranchContext = new SoftPanelActivationInfo(typeof(DisplayPanelInfo), new object[] { _dataDictionary, _measView });
        }                

        /// <summary>
        /// This method is virtual and called from the constructors, so a subclass override runs
        /// before that subclass's own constructor body.
        /// </summary>
        protected virtual void InitializePanel()
        {
            #region DISPLAY key
            _display = SoftKeyInfoFactory.CreateInstance(_display);
            _display.SetMultilineLabels(SoftpanelResources.Display);   
            _display.Position = 0;
            _display.ButtonStyle = BranchStyle.OneLabel;
            _display.Enabled = true;
            _display.HelpContext = 3440;
            _display.KeyState = SoftKeyStates.Normal;
            _display.Name = "_display";
            _display.UserEnabled = false;
            _display.Visible = true;
            _display.Click = new EventHandler(this.OnDisplayClick);
            Add(_display as ISoftKeyInfo);
            #endregion

            Title = SoftpanelResources.ViewDisplayTitle;
            Name = "ViewDisplayPanel";
            HelpContext = 3439;            
        }

        #endregion

        #region protected

        /// <summary>
        /// Empty hook. The key's branch to DisplayPanelInfo comes from BranchContext, not from this
        /// handler.
        /// </summary>
        protected virtual void OnDisplayClick(object sender, EventArgs e) { }

        #endregion

        #region public properties

        /// <summary>
        /// Exposes the Display key, for example so callers can change its state or help.
        /// </summary>
        public IBranchSoftKeyInfo Display
        {
            get { return _display; }
        }
        #endregion
    }
}
