using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.SA.AppCommon;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// View of one measurement: its measurement bar on top, its result views below (one shown at a
	/// time), and the front panel keys that reach it from the application view.
	/// </summary>
	public partial class MeasurementViewContainer : System.Windows.Forms.UserControl, IMeasurementViewContainer
	{
		private IMeasurement _measurement;
		private MeasurementBar _measBar;
		private List<IResultsView> _views = new List<IResultsView>();
		private IResultsView _currentView;
		private Control _editor;
		private PreferencesDialog _preferences;
		private bool _displayEnable = true;

		protected List<IMenuEntry> _saveMenu = new List<IMenuEntry>();
		protected List<IMenuEntry> _saveAsMenu = new List<IMenuEntry>();
		protected List<IMenuEntry> _exportMenu = new List<IMenuEntry>();
		protected List<IMenuEntry> _importMenu = new List<IMenuEntry>();

		public MeasurementViewContainer()
		{
			EventConnectionManager = new EventConnectionManager();
			_measBar = new MeasurementBar();
			_measBar.Dock = DockStyle.Top;
			Controls.Add(_measBar);
			// File > Save and Save As: the state and the screen image, through the save/recall service.
			_saveMenu.Add(new MenuEntry { Name = "State", Callback = (s, e) => SaveRecall.SaveStateToFile(true) });
			_saveMenu.Add(new MenuEntry { Name = "Screen Image", Callback = (s, e) => SaveRecall.SaveScreenImageToFile() });
			_saveAsMenu.Add(new MenuEntry { Name = "State", Callback = (s, e) => SaveRecall.SaveAsStateToFile(true) });
			_saveAsMenu.Add(new MenuEntry { Name = "Screen Image", Callback = (s, e) => SaveRecall.SaveAsScreenImageToFile() });
			// File > Export and Import: the amplitude correction the Save Data and Recall Data panels offer.
			_exportMenu.Add(new MenuEntry { Name = "Amplitude Correction", Callback = (s, e) => CorrectionData(true) });
			_importMenu.Add(new MenuEntry { Name = "Amplitude Correction", Callback = (s, e) => CorrectionData(false) });
		}

		/// <summary>
		/// Exports or imports the selected correction as the Save Data and Recall Data panels do: correction 9 is
		/// the multiport adapter's, numbered by its save or recall selection.
		/// </summary>
		private static void CorrectionData(bool export)
		{
			IDataDictionary data = InstrumentServiceProvider.GetService<ISystemDataService>().DataDictionary;
			int selected = data.SafeGet<IIntParameter>("AmpcorSelected").Value;
			bool adapter = selected == (int)Agilent.SA.Types.AmpcorSelectionType.MPAdapter;
			if (export)
				SaveRecall.ExportAsDataToFile(adapter ? Agilent.SA.Serialize.DataContainerType.MultiportAdapterAmpcor : Agilent.SA.Serialize.DataContainerType.AmptdCorr, adapter ? data.SafeGet<IIntParameter>("MPAdapterAmpcorSaveSelection").Value : selected);
			else
				SaveRecall.ImportDataFromFile(adapter ? Agilent.SA.Serialize.DataContainerType.MPAdapterAmplitudeCorrection : Agilent.SA.Serialize.DataContainerType.AmplitudeCorrection, adapter ? data.SafeGet<IIntParameter>("MPAdapterAmpcorRecallSelection").Value : selected);
		}

		private static ISaveRecallService SaveRecall
		{
			get { return InstrumentServiceProvider.GetService<ISaveRecallService>(); }
		}

		/// <summary>
		/// The constructor ApplicationView uses for views it builds on demand.
		/// </summary>
		public MeasurementViewContainer(IMeasurement measurement, IApplicationView parentView) : this()
		{
			_measurement = measurement;
			ParentView = parentView;
		}

		#region IMeasurementViewContainer
		public IMeasurement Measurement
		{
			get { return _measurement; }
		}

		public IApplicationView ParentView { get; set; }

		/// <summary>
		/// The soft panel container of the application view.
		/// </summary>
		public SoftPanelContainer PanelBase
		{
			get { return ParentView == null ? null : ParentView.PanelBase; }
		}

		public PanelProvider PanelProvider
		{
			get { return PanelBase == null ? null : PanelBase.AppPanelProvider; }
		}

		public InstrumentStyle DisplayStyle
		{
			get { return ParentView == null ? default(InstrumentStyle) : ParentView.DisplayStyle; }
		}

		/// <summary>
		/// The active function control, which lives in the measurement bar.
		/// </summary>
		public ActiveFunctionControl ActiveFunction
		{
			get { return _measBar.ActiveFunction; }
		}

		public MeasurementBar MeasurementBar
		{
			get { return _measBar; }
		}

		public EventConnectionManager EventConnectionManager { get; private set; }

		/// <summary>
		/// The view shown first; the first view added unless set.
		/// </summary>
		public IResultsView DefaultView { get; set; }

		/// <summary>
		/// What the soft panel container shows when this measurement becomes current (a panel
		/// type or a SoftPanelActivationInfo).
		/// </summary>
		public object DefaultPanel { get; set; }

		public IResultsView CurrentView
		{
			get { return _currentView; }
		}

		public bool MeasBarVisible
		{
			set { _measBar.Visible = value; }
		}

		public bool ActiveFunctionVisible
		{
			set { ActiveFunction.Visible = value; }
		}

		public bool ScreenAnnotationVisible
		{
			set
			{
				foreach (IResultsView view in _views)
					view.ScreenAnnotationVisible = value;
			}
		}

		public bool TraceAnnotationVisible
		{
			set
			{
				foreach (IResultsView view in _views)
					view.TraceAnnotationVisible = value;
			}
		}

		public List<IMenuEntry> SaveMenu
		{
			get { return _saveMenu; }
		}

		public List<IMenuEntry> SaveAsMenu
		{
			get { return _saveAsMenu; }
		}

		public List<IMenuEntry> ExportMenu
		{
			get { return _exportMenu; }
		}

		public List<IMenuEntry> ImportMenu
		{
			get { return _importMenu; }
		}

		/// <summary>
		/// The preferences dialog for the application's data, made anew once the last one was
		/// closed (closing disconnects it from the parameters).
		/// </summary>
		public IPreferencesDialog Preferences
		{
			get
			{
				if (_preferences == null || !_preferences.Visible)
				{
					if (_preferences != null)
						_preferences.Dispose();
					IApplication app = ParentView == null ? null : ParentView.Application;
					_preferences = app == null ? new PreferencesDialog() : new PreferencesDialog(app.DataDictionary);
				}
				return _preferences;
			}
		}

		/// <summary>
		/// The measurement's choice of result views for the menu; none unless a measurement sets it.
		/// </summary>
		public IResultViewsMenuEntry ResultViewsMenu { get; protected set; }

		/// <summary>
		/// Marker readouts of the measurement; measurements with markers override this.
		/// </summary>
		public virtual string GetMarkerResultText()
		{
			return string.Empty;
		}

		public void AddView(IResultsView theView)
		{
			if (theView == null || _views.Contains(theView))
				return;
			_views.Add(theView);
			if (DefaultView == null)
				DefaultView = theView;
			Control c = theView as Control;
			if (c != null)
			{
				c.Dock = DockStyle.Fill;
				c.Visible = false;
				Controls.Add(c);
				c.BringToFront();
			}
		}

		public void RemoveView(IResultsView theView)
		{
			if (!_views.Remove(theView))
				return;
			if (_currentView == theView)
				_currentView = null;
			if (DefaultView == theView)
				DefaultView = _views.Count > 0 ? _views[0] : null;
			Control c = theView as Control;
			if (c != null)
				Controls.Remove(c);
		}

		/// <summary>
		/// Shows the view (adding it if needed) and hides the one shown before.
		/// </summary>
		public void ActiveView(IResultsView theView)
		{
			if (theView == null)
				return;
			AddView(theView);
			if (_currentView == theView)
				return;
			IResultsView previous = _currentView;
			_currentView = theView;
			ResultsView view = theView as ResultsView;
			if (view != null)
			{
				view.DoActivate();
				view.Visible = true;
				view.BringToFront();
			}
			ResultsView prev = previous as ResultsView;
			if (prev != null)
			{
				prev.Visible = false;
				prev.DoInActivate();
			}
		}

		public void ActiveView(string viewName)
		{
			ActiveView(_views.Find(v => v.ViewName == viewName));
		}

		/// <summary>
		/// Keys the application view hands on: entry keys go to the active function, window keys
		/// to the current view, and the root menus in this tree open in the soft panel container.
		/// </summary>
		public virtual void ProcessKeys(Keys e)
		{
			ActiveFunctionControl af = ActiveFunction;
			switch (e)
			{
				case Keys.Control | Keys.Shift | Keys.O:
					ProcessKeys(Keys.Enter);
					// The measurements here take amplitude corrections: the Corrections key is on.
					PanelBase.SetContext(new SoftPanelActivationInfo(typeof(IOPanelInfo), new object[] { this, Agilent.SA.Types.KeyState.Normal }));
					break;
				case Keys.Control | Keys.Shift | Keys.V:
					ProcessKeys(Keys.Enter);
					SetContext(typeof(ViewDisplayPanelInfo));
					break;
				case Keys.Control | Keys.Shift | Keys.N:
					if (_currentView != null)
						_currentView.NextWindow();
					break;
				case Keys.Control | Keys.Shift | Keys.Z:
					if (_currentView != null)
						_currentView.ZoomWindow();
					break;
				case Keys.Enter:
				case Keys.Control | Keys.Shift | Keys.R:
					if (af.InputInProgress())
					{
						af.TerminateInput(af.DefaultTermination);
						af.EndInput();
					}
					LeaveUnits();
					break;
				case Keys.Escape:
					if (af.InputInProgress())
						af.EndInput();
					LeaveUnits();
					HideEditor();
					break;
				case Keys.Up:
				case Keys.Right:
				case Keys.Control | Keys.Shift | Keys.Up:
					DoRpg(1);
					break;
				case Keys.Down:
				case Keys.Left:
				case Keys.Control | Keys.Shift | Keys.Down:
					DoRpg(-1);
					break;
				default:
					if ((e & (Keys.Control | Keys.Alt)) == Keys.None)
						af.InputText(e);
					ShowUnits(e);
					break;
			}
		}

		/// <summary>
		/// Keys as the application view hands them: while a table editor's menu is up and no entry is
		/// being typed, the menu's own ProcessKeys (arrows, Delete, Enter) takes the key first; a key
		/// it leaves goes on to ProcessKeys. The Enter that ProcessKeys sends itself to end an entry
		/// before a menu chord does not pass here, so it never moves the editor's cell.
		/// </summary>
		void IMeasurementViewContainer.ProcessKeys(Keys e)
		{
			SoftPanelInfo info = PanelBase == null || ActiveFunction.InputInProgress() ? null : PanelBase.GetCurrentInformation();
			System.Reflection.MethodInfo keys = info == null ? null : info.GetType().GetMethod("ProcessKeys", new[] { typeof(Keys) });
			if (keys == null || !(bool)keys.Invoke(info, new object[] { e }))
				ProcessKeys(e);
		}
		#endregion

		/// <summary>
		/// The view's window number that is selected (-1 without a view).
		/// </summary>
		public int SelectedWindow
		{
			get { return _currentView == null ? -1 : _currentView.SelectedWindow; }
			set
			{
				if (_currentView != null)
					_currentView.SelectedWindow = value;
			}
		}

		/// <summary>
		/// A dynamic view is disposed by the application view once another replaces it.
		/// </summary>
		public bool IsDynamic { get; set; }

		/// <summary>
		/// While false the view does not update its display.
		/// </summary>
		public bool DisplayEnable
		{
			get { return _displayEnable; }
			set
			{
				_displayEnable = value;
				if (!value)
					StopDisplayUpdate();
			}
		}

		/// <summary>
		/// The measurement became current: connect its events and show its view.
		/// </summary>
		public virtual void DoActivate()
		{
			EventConnectionManager.ConnectEvents();
			_measBar.ConnectEvents();
			if (_currentView == null)
				ActiveView(DefaultView);
			else if (_currentView is ResultsView)
				((ResultsView)_currentView).DoActivate();
		}

		public virtual void DoInactivate()
		{
			HideEditor();
			EventConnectionManager.DisconnectEvents();
			_measBar.DisconnectEvents();
			if (_currentView is ResultsView)
				((ResultsView)_currentView).DoInActivate();
		}

		/// <summary>
		/// Ties the soft panel container to this view's active function.
		/// </summary>
		public virtual void UpdateAssociations()
		{
			if (PanelBase != null)
				PanelBase.ActiveFunction = ActiveFunction;
		}

		/// <summary>
		/// The application view became active again.
		/// </summary>
		public virtual void OnApplicationViewActive()
		{
			UpdateAssociations();
		}

		public virtual void StartDisplayUpdate()
		{
			ResultsView view = _currentView as ResultsView;
			if (_displayEnable && view != null)
				view.ConnectEvents();
		}

		public virtual void StopDisplayUpdate()
		{
			ResultsView view = _currentView as ResultsView;
			if (view != null)
				view.DisconnectEvents();
		}

		/// <summary>
		/// Mode preset: every view back to its first window unzoomed, the default view shown.
		/// </summary>
		public virtual void DoModePreset()
		{
			foreach (IResultsView view in _views)
				view.Preset();
			ActiveView(DefaultView);
		}

		/// <summary>
		/// Knob turn: steps the active function's parameter, up for positive counts.
		/// </summary>
		public virtual void DoRpg(int rpgCount)
		{
			IParameter p = ActiveFunction.SelectedObject;
			if (p == null)
				return;
			for (int i = 0; i < Math.Abs(rpgCount); i++)
			{
				if (rpgCount > 0)
					p.StepUp();
				else
					p.StepDown();
			}
		}

		/// <summary>
		/// One knob step per wheel notch (120).
		/// </summary>
		public virtual void DoMouseWheel(MouseEventArgs e)
		{
			DoRpg(e.Delta / 120);
		}

		/// <summary>
		/// Shows an edit box over the active function in the measurement bar.
		/// </summary>
		public void ShowEditor(Control editor)
		{
			if (_editor != null && _editor != editor)
				HideEditor();
			_editor = editor;
			editor.Bounds = ActiveFunction.Bounds;
			if (!_measBar.Controls.Contains(editor))
				_measBar.Controls.Add(editor);
			editor.Visible = true;
			editor.BringToFront();
			editor.Focus();
		}

		public void HideEditor()
		{
			if (_editor == null)
				return;
			_measBar.Controls.Remove(_editor);
			_editor = null;
		}

		/// <summary>
		/// Drops a title being edited.
		/// </summary>
		public void CancelTitleEdit()
		{
			HideEditor();
		}

		#region Units of an entry
		/// <summary>
		/// A number key that starts an entry opens the Units menu with the terms of the active
		/// parameter's kind; the kind's default term is the one Enter ends the entry with.
		/// </summary>
		private void ShowUnits(Keys e)
		{
			ActiveFunctionControl af = ActiveFunction;
			bool numberKey = (e >= Keys.D0 && e <= Keys.D9) || (e >= Keys.NumPad0 && e <= Keys.NumPad9)
				|| e == Keys.Decimal || e == Keys.OemPeriod || e == Keys.Subtract || e == Keys.OemMinus;
			if (!numberKey || !af.InputInProgress() || af.SelectedObject == null || Measurement == null || PanelBase == null
				|| PanelBase.CurrentContextInfo is TermPanelInfo)
				return;
			string[] displayTerms, actualTerms;
			string defaultTerm;
			GetTermination(new TerminationsProvider(Measurement.DataDictionary), af.SelectedObject, out displayTerms, out actualTerms, out defaultTerm);
			af.DefaultTermination = defaultTerm;
			if (displayTerms == null)
				return;
			PanelBase.SetContext(new SoftPanelActivationInfo(typeof(TermPanelInfo), new object[] { Measurement.DataDictionary, displayTerms, actualTerms, defaultTerm }), false);
			// The Units menu is left when the entry ends; menus opened from it go back past it.
			if (PanelBase.CurrentContextInfo is TermPanelInfo)
				PanelBase.CurrentContextInfo.SkipLogging = true;
		}

		/// <summary>
		/// The terms of the parameter's kind: the provider's overload for the parameter's type. An
		/// amplitude without a unit of its own is a relative level (as TableEditorControl reads it);
		/// a kind the provider has no terms for (on/off, choices) has none.
		/// </summary>
		private static void GetTermination(TerminationsProvider terms, IParameter p, out string[] displayTerms, out string[] actualTerms, out string defaultTerm)
		{
			displayTerms = actualTerms = null;
			defaultTerm = "";
			IAmplitudeParameter amplitude = p as IAmplitudeParameter;
			if (amplitude != null && amplitude.AmplitudeUnit != null)
				terms.GetTermination(amplitude, out displayTerms, out actualTerms, out defaultTerm);
			else if (p is IRelativeAmplitudeParameter)
				terms.GetTermination((IRelativeAmplitudeParameter)p, out displayTerms, out actualTerms, out defaultTerm);
			else
			{
				try
				{
					terms.GetTermination((dynamic)p, out displayTerms, out actualTerms, out defaultTerm);
				}
				catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
				{
				}
			}
		}

		/// <summary>
		/// Once the entry has ended, the Units menu gives way to the menu the entry came from.
		/// </summary>
		private void LeaveUnits()
		{
			if (PanelBase != null && PanelBase.CurrentContextInfo is TermPanelInfo && !ActiveFunction.InputInProgress())
				PanelBase.Previous();
		}
		#endregion

		private void SetContext(Type panelType)
		{
			if (PanelBase != null)
				PanelBase.SetContext(new SoftPanelActivationInfo(panelType, new object[] { this }));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && _preferences != null)
				_preferences.Dispose();
			base.Dispose(disposing);
		}
	}
}
