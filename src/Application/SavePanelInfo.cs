/*
 * Builds the Save menu panel. The constructor calls InitializeComponent, which creates and
 * configures five branch soft keys; InitializePanelInfo then adds them and sets the panel name,
 * title and help context. On activation, the current application, the measurement and the product
 * family decide whether Trace and Sequence are shown and enabled. Save Data branches to the
 * export-data panel supplied by the save/recall service when one exists, and its second
 * supplemental line is refreshed from that panel on paint and on context activation.
 */
using Agilent.SA.AppCommon;
using System;
using System.Windows.Forms;
using Agilent.SA.Utils;
using Agilent.SA.InstInterfaces;
using Keysight.SA.InstConfInterfaces;

namespace Agilent.SA.Application
{
	public class SavePanelInfo : SoftPanelInfo
	{
		protected IBranchSoftKeyInfo _state;
		protected IBranchSoftKeyInfo _trace;
		protected IBranchSoftKeyInfo _screenImage;
		protected IBranchSoftKeyInfo _sequence;
		protected IBranchSoftKeyInfo _saveData;
		private const string EXPORT_DATA_PANEL_BASE_NAME = "ExportDataPanel";

		public SavePanelInfo(IDataDictionary dic) : base(dic)
		{
			// Must run first: it assigns the soft key fields that the next line and
			// InitializePanelInfo read.
			this.InitializeComponent();
			System.Collections.Hashtable sysdb = IoUtils.SystemPlatformDatabase;
			// The Contains check matters because a missing Hashtable entry reads as null, and
			// casting null to bool throws.
			_sequence.Visible = (sysdb.Contains("IntSrcListSeqSupported")  && (bool)sysdb["IntSrcListSeqSupported"] );
		}

		public override void InitializePanelInfo()
		{
			// Keys are added in this order; Sequence is added only under the same platform flag
			// the constructor checks.
			Add(_saveData);
			Add(_screenImage);
			Add(_trace);
			Add(_state);
			System.Collections.Hashtable sysdb = IoUtils.SystemPlatformDatabase;
			if ((sysdb.Contains("IntSrcListSeqSupported")  && (bool)sysdb["IntSrcListSeqSupported"] ))
			{
				Add(_sequence);
			}
			System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(SavePanelInfo));
			Name = @"SavePanel";
			Title = rm.GetString("SavePanel.Title");
			// If the resource is missing, GetString returns null and Convert.ToInt32 turns that
			// null string into 0.
			HelpContext = System.Convert.ToInt32(rm.GetString("SavePanel.HelpContext"));

			// Assignment, not +=, so OnActivated replaces whatever handler was held before.
			this.ActiveContext = new EventHandler(this.OnActivated);
		}

		protected virtual void OnActivated(object sender, System.EventArgs ea)
		{
			IApplicationContainer appCont = InstrumentServiceProvider.GetService<IApplicationContainer>();
			if(appCont != null)
			{
				IApplication app = appCont.CurrentApplication as IApplication;
				if(app != null)
				{
					// SAMS and RTSA show Trace, enabled only for the GPSA or RTSA measurement; MSR
					// leaves Trace untouched and changes the help context; any other application
					// hides Trace and clears State's supplemental text.
					if(app.Name == "SAMS" || app.Name == "RTSA")
					{
						_trace.Visible = true;
						if (app.CurrentMeasurement.Name == "GPSA" || app.CurrentMeasurement.Name == "RTSA")
						{
							_trace.Enabled = true;
						}
						else
						{
							_trace.Enabled = false;
						}
					}
					else if(app.Name == "MSR")
					{
						SoftPanel.HelpContext = 45003;
					}
					else
					{
						_trace.Visible = false;
						_state.SupplementalText = "";
					}
				}

                // This runs even when there is no current application, and it overrides the
                // Visible value the constructor took from the platform flag.
                if (LicenseUtil.InstrumentProductFamily == ProductFamilyEnum.CXARevK
                    || LicenseUtil.InstrumentProductFamily == ProductFamilyEnum.NZVICXARevA)
				{
					this._sequence.Visible = true;
					this._sequence.Enabled = true;
				}
				else
				{
					this._sequence.Visible = false;
					this._sequence.Enabled = false;
				}
			}
		}

		public override void BindPanel(Agilent.SA.AppCommon.CommonSoftPanel sp, int page)
		{
			base.BindPanel (sp, page);
			sp.PanelType = SoftPanelType.Save;

			ISaveRecallUI saveRecallUI = InstrumentServiceProvider.GetService<ISaveRecallService>() as ISaveRecallUI;
			if (saveRecallUI == null)
			{
				return;
			}
			// Without the service, or when it returns null, Save Data keeps the
			// ExportDataBasePanel branch set in InitializeComponent.
			SoftPanelActivationInfo newBranchContext = saveRecallUI.GetPanelActivationInfo(SaveRecallPanelType.ExportData);
			if (newBranchContext != null)
			{
				_saveData.BranchContext = newBranchContext;
			}

		}

		protected virtual void OnClickSaveData(object sender, System.EventArgs e)
		{
			SoftPanelContainer parentControl = SoftPanel.ParentControl as SoftPanelContainer;
			if (parentControl == null) return;

			ISaveRecallUI saveRecallUI = InstrumentServiceProvider.GetService<ISaveRecallService>() as ISaveRecallUI;
			if (saveRecallUI == null)
			{
				return;
			}
			// The service's activation info takes priority; the generic ExportDataBasePanel is
			// only the fallback.
			SoftPanelActivationInfo newBranchContext = saveRecallUI.GetPanelActivationInfo(SaveRecallPanelType.ExportData);
			if (newBranchContext != null)
			{
				parentControl.SetContext(newBranchContext);
			}
			else
			{
				Type type = typeof(ExportDataBasePanel);
				parentControl.SetContext(type);

				ExportDataBasePanel panel = parentControl.CurrentContext as ExportDataBasePanel;
				if (panel == null) return;

				// In the fallback panel, input correction is hidden and Save As is disabled.
				panel.InputCorrectionButton.Visible = false;
                panel.SaveAsButton.Enabled = false;
			}
		}

		/// <summary>
		/// Returns the text that should be supplemental text 2 on Save Data
		/// </summary>
		/// <returns>the text</returns>
		protected virtual string GetSelectedButtonText()
		{
			Type type = typeof(ExportDataBasePanel);
			SoftPanelContainer parentControl = ParentControl as SoftPanelContainer;

			ISaveRecallUI saveRecallUI = InstrumentServiceProvider.GetService<ISaveRecallService>() as ISaveRecallUI;
			// With no service there is no export panel, so the text is empty.
			ExportDataBasePanel panel = saveRecallUI == null ? null : saveRecallUI.GetPanelObj(SaveRecallPanelType.ExportData) as ExportDataBasePanel;
			if (panel == null)
			{
				return "";
			}

			return panel.SelectedButtonText;
		}

		/// <summary>
		/// Hook up the SoftPanel events.
		/// </summary>
		protected override void ConnectEvents()
		{
			base.ConnectEvents();
			this.SoftPanel.Paint += new PaintEventHandler(SoftPanel_Paint);
			this.SoftPanel.ActiveContext += new EventHandler(SoftPanel_ActiveContext);
			// The same handler serves both events, so returning to this panel also refreshes the
			// Save Data text.
			this.SoftPanel.ActivePreviousContext += new EventHandler(SoftPanel_ActiveContext);
		}

		/// <summary>
		/// Removes the SoftPanel events.
		/// </summary>
		protected override void DisconnectEvents()
		{
			base.DisconnectEvents();
			// Removal with a new delegate instance works because delegates compare equal by target
			// and method.
			this.SoftPanel.Paint -= new PaintEventHandler(SoftPanel_Paint);
			this.SoftPanel.ActiveContext -= new EventHandler(SoftPanel_ActiveContext);
			this.SoftPanel.ActivePreviousContext -= new EventHandler(SoftPanel_ActiveContext);
		}

		protected virtual void SoftPanel_Paint(object sender, PaintEventArgs e)
		{
			// Recomputed on every paint, so the text follows the export panel's current selection.
			_saveData.SupplementalText2 = this.GetSelectedButtonText();
		}

		protected virtual void SoftPanel_ActiveContext(object sender, System.EventArgs e)	
		{
			_saveData.SupplementalText2 = this.GetSelectedButtonText();
		}
		/// <summary>
		/// Creates each key through the factory, sets its style, state and name, loads its text
		/// from resources by key prefix, and points it at the panel it branches to. Save Data also
		/// gets the click handler. Trace's target comes from the virtual TracePanelType; since this
		/// runs from the base constructor, an override is read before the subclass constructor body
		/// has run.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			_state = SoftKeyInfoFactory.CreateInstance(_state);
			_trace = SoftKeyInfoFactory.CreateInstance(_trace);
			_sequence = SoftKeyInfoFactory.CreateInstance(_sequence);
			_screenImage = SoftKeyInfoFactory.CreateInstance(_screenImage);
			_saveData = SoftKeyInfoFactory.CreateInstance(_saveData);
			this._state.Enabled = true;
			this._state.KeyState = SoftKeyStates.Normal;
			this._state.Name = "m_state";
			this._state.UserEnabled = false;
			this._state.Visible = true;
			this._trace.ButtonStyle = BranchStyle.OneLabelOneSupplemental;
			this._trace.KeyState = SoftKeyStates.Normal;
			this._trace.Name = "m_trace";
			this._trace.UserEnabled = true;
			this._sequence.ButtonStyle = BranchStyle.OneLabel;
			this._sequence.KeyState = SoftKeyStates.Normal;
			this._sequence.Name = "m_sequence";
			this._sequence.UserEnabled = false;
			this._screenImage.ButtonStyle = BranchStyle.TwoLabels;
			this._screenImage.KeyState = SoftKeyStates.Normal;
			this._screenImage.Name = "ScreenImage";
			this._screenImage.UserEnabled = false;
			this._saveData.ButtonStyle = BranchStyle.OneLabelTwoSupplemental;
			this._saveData.KeyState = SoftKeyStates.Normal;
			this._saveData.Name = "m_saveData";
			this._saveData.UserEnabled = false;
			this._saveData.Click = new System.EventHandler(OnClickSaveData);
			System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(SavePanelInfo));
			this._state.SetPropertiesFromResource("Save.State.", rm);
			this._trace.SetPropertiesFromResource("Save.Trace.", rm);
			this._sequence.SetPropertiesFromResource("Save.Sequence.", rm);
			this._screenImage.SetPropertiesFromResource("Save.ScreenImage.", rm);
			this._saveData.SetPropertiesFromResource("Save.Data.", rm);
			this._state.BranchContext = new SoftPanelActivationInfo(typeof(Agilent.SA.Application.SaveStatePanelInfo));
			this._trace.BranchContext = new SoftPanelActivationInfo(this.TracePanelType);
			this._sequence.BranchContext = new SoftPanelActivationInfo(typeof(Agilent.SA.Application.SaveSequencePanel));
			this._screenImage.BranchContext = new SoftPanelActivationInfo(typeof(Agilent.SA.Application.ScreenImagePanelInfo));
			this._saveData.BranchContext = new SoftPanelActivationInfo(typeof(ExportDataBasePanel));
		}

		/// <summary>
		/// Default branch target for Trace, read once in InitializeComponent.
		/// </summary>
		protected virtual Type TracePanelType
		{
			get
			{
				return typeof(Agilent.SA.Application.SaveTracePanelInfo);
			}
		}
	}
}
