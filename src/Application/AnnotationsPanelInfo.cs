/*
 * Builds the annotation soft panel: a column of On/Off rotary keys, each bound to a boolean
 * parameter in the data dictionary, that show or hide parts of the screen annotation. The
 * constructor first reads the system-wide annotation switch and the trace-annotation support
 * state, then creates the keys, then enables or disables them from that switch. While the panel is
 * connected, a change to the system switch re-runs SetKeyStates so the keys follow it. Clicking a
 * key that is disabled this way posts a settings-conflict error instead of toggling it.
 */
using System;

using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.Std.ModelFramework;
using Agilent.SA.Application.Controls;
using Agilent.SA.AppCommon;
using Agilent.SA.Types;
using Agilent.SA.Application.ResourceCatalog;
using Keysight.Ccl.Api;

namespace Agilent.SA.Application
{
	public class AnnotationsPanelInfo : SoftPanelInfo
	{
		private IRotarySoftKeyInfo _screenAnnots;
		private IRotarySoftKeyInfo _traceAnnots;

		private IRotarySoftKeyInfo _activeFunctionVisible;
		private IRotarySoftKeyInfo _measBarVisible;
	
		private IRotarySoftKeyInfo _frequencyAnnotationVisible;

		/// <summary>
		/// System-wide annotation switch from the system data service. It is null when the service
		/// or the entry is missing, and SetKeyStates then treats the keys as enabled.
		/// </summary>
		private IBooleanParameter _allAnnotationsState;
		/// <summary>
		/// Read once in BindData. It decides whether the trace key is hidden, shown greyed, or
		/// shown and enabled, and whether SetKeyStates may change its Enabled flag.
		/// </summary>
		private KeyState _traceAnnotSupport;

		public AnnotationsPanelInfo(IDataDictionary data, MeasurementViewContainer theMeasView)
			:base(data, new object[] {data, theMeasView})
		{
			this.HelpContext = 3441;
			this.Title = SoftpanelResources.AnnotationTitle;
			// BindData must run before AddKeys, because AddTraceAnnotsKey reads _traceAnnotSupport
			// and the SetKeyStates call at the end of AddKeys reads _allAnnotationsState.
			BindData();
			AddKeys();
		}

		protected override void ConnectEvents()
		{
			if (_allAnnotationsState != null)
			{
				_allAnnotationsState.AfterValueChanged += OnAllAnnotationsStateValueChanged;
				// Brings the keys into line with the current switch value, which may have changed
				// while the panel was disconnected.
				SetKeyStates();
			}
			base.ConnectEvents();
		}

		protected override void DisconnectEvents()
		{
			if (_allAnnotationsState != null)
			{
				_allAnnotationsState.AfterValueChanged -= OnAllAnnotationsStateValueChanged;
			}
			base.DisconnectEvents();
		}

		private void BindData()
		{
			ISystemDataService sysData = InstrumentServiceProvider.GetService<ISystemDataService>();
			if (sysData != null)
			{
				_allAnnotationsState = sysData.DataDictionary["SystemAnnotations"] as IBooleanParameter;
			}
			// The enum value is cast straight to KeyState, so the parameter's numeric values must
			// match KeyState members.
			_traceAnnotSupport = (KeyState)(_dataDictionary.SafeGet<IEnumParameter>("TraceAnnotSupport").Value);
		}

		#region Add Keys
		protected virtual void AddKeys()
		{
			this.AddMeasbarKey();
			this.AddScreenAnnotsKey();
			this.AddTraceAnnotsKey();
			this.AddActiveFunctionKey();
			this.AddFrequencyKey();
			// Runs after every key is created because it writes Enabled on each of them. The
			// frequency key is the only one it allows to be null.
			this.SetKeyStates();
		}
		
		protected virtual void AddMeasbarKey()
		{
			_measBarVisible = SoftKeyInfoFactory.CreateInstance<IRotarySoftKeyInfo>(_measBarVisible);
			this._measBarVisible.Name = "_measBarVisible";
			this._measBarVisible.ButtonStyle = RotaryStyle.OneLabelBinary;
			this._measBarVisible.SetMultilineLabels(SoftpanelResources.MeasBarTitle);
			this._measBarVisible.AddElement(SoftpanelResources.On, SoftpanelResources.Off);
			this._measBarVisible.HelpContext = 3443;
			// A key greyed by the system switch still raises DisabledClick, which reports why the
			// setting cannot change.
			this._measBarVisible.DisabledClick += (sender, e) => { DisabledMessage(); };
			this._measBarVisible.SelectedBooleanParameter = _dataDictionary.SafeGet<IBooleanParameter>("MeasBarVisible");
			this._measBarVisible.UserEnabled = true;
			Add(_measBarVisible);

		}

		protected virtual void AddScreenAnnotsKey()
		{
			_screenAnnots = SoftKeyInfoFactory.CreateInstance<IRotarySoftKeyInfo>(_screenAnnots);
			this._screenAnnots.Name = "_screenAnnots";
			this._screenAnnots.ButtonStyle = RotaryStyle.OneLabelBinary;
			this._screenAnnots.SetMultilineLabels(SoftpanelResources.Screen);
			this._screenAnnots.AddElement(SoftpanelResources.On, SoftpanelResources.Off);
			this._screenAnnots.HelpContext = 3442;
			this._screenAnnots.DisabledClick += (sender, e) => { DisabledMessage(); };
			this._screenAnnots.SelectedBooleanParameter = _dataDictionary.SafeGet<IBooleanParameter>("ScreenAnnotState");
			this._screenAnnots.UserEnabled = true;
			Add(_screenAnnots);
		}

		protected virtual void AddTraceAnnotsKey()
		{
			_traceAnnots = SoftKeyInfoFactory.CreateInstance<IRotarySoftKeyInfo>(_traceAnnots);
			this._traceAnnots.Name = "_traceAnnots";
			this._traceAnnots.ButtonStyle = RotaryStyle.OneLabelBinary;
			this._traceAnnots.SetMultilineLabels(SoftpanelResources.Trace);
			this._traceAnnots.AddElement(SoftpanelResources.On, SoftpanelResources.Off);
			this._traceAnnots.HelpContext = 3444;
			this._traceAnnots.DisabledClick += (sender, e) => { DisabledMessage(); };
			this._traceAnnots.SelectedBooleanParameter = _dataDictionary.SafeGet<IBooleanParameter>("TraceAnnotState");
			this._traceAnnots.UserEnabled = true;
			Add(_traceAnnots);
			
            // This check is needed for UXA
			if (_traceAnnots.SelectedBooleanParameter != null)
			{
				// Applied only when the TraceAnnotState parameter exists. Hide makes the key
				// invisible; any other state shows it, and only BothEnabled enables it. So a state
				// that is neither Hide nor BothEnabled gives a visible but greyed key.
				if (_traceAnnotSupport != KeyState.Hide)
				{
					this._traceAnnots.Visible = true;
					
					if (_traceAnnotSupport == KeyState.BothEnabled)
						this._traceAnnots.Enabled = true;
					else
						this._traceAnnots.Enabled = false;
				}
				else
					this._traceAnnots.Visible = false;
			}
		}

		protected virtual void AddActiveFunctionKey()
		{
			_activeFunctionVisible = SoftKeyInfoFactory.CreateInstance<IRotarySoftKeyInfo>(_activeFunctionVisible);
			this._activeFunctionVisible.Name = "_activeFunctionVisible";
			this._activeFunctionVisible.ButtonStyle = RotaryStyle.OneLabelBinary;
			this._activeFunctionVisible.SetMultilineLabels(SoftpanelResources.ActiveFunction);
			this._activeFunctionVisible.AddElement(SoftpanelResources.On, SoftpanelResources.Off);
			this._activeFunctionVisible.HelpContext = 3445;
			this._activeFunctionVisible.DisabledClick += (sender, e) => { DisabledMessage(); };
			this._activeFunctionVisible.SelectedBooleanParameter = _dataDictionary.SafeGet<IBooleanParameter>("ActiveFunctionVisible");
			this._activeFunctionVisible.UserEnabled = true;
			Add(_activeFunctionVisible);
		}
		
		protected virtual void AddFrequencyKey()
		{
			// Unlike the other keys, this one is created only when the dictionary holds a
			// FrequencyAnnotationVisible parameter. Otherwise _frequencyAnnotationVisible stays
			// null and no key is added.
			IBooleanParameter freqAnnoVisible = _dataDictionary["FrequencyAnnotationVisible"] as IBooleanParameter;
			if (freqAnnoVisible != null)
			{
				_frequencyAnnotationVisible = SoftKeyInfoFactory.CreateInstance<IRotarySoftKeyInfo>(_frequencyAnnotationVisible);
				this._frequencyAnnotationVisible.ButtonStyle = RotaryStyle.OneLabelBinary;
				this._frequencyAnnotationVisible.SetMultilineLabels(SoftpanelResources.Frequency);
				this._frequencyAnnotationVisible.AddElement(SoftpanelResources.On, SoftpanelResources.Off);
				this._frequencyAnnotationVisible.HelpContext = 44327;
				this._frequencyAnnotationVisible.DisabledClick += (sender, e) => { DisabledMessage(); };
				this._frequencyAnnotationVisible.SelectedBooleanParameter = freqAnnoVisible;
				this._frequencyAnnotationVisible.UserEnabled = true;
				Add(_frequencyAnnotationVisible);
			}
		}
		#endregion

		private void DisabledMessage()
		{
			IMessageService messageService = InstrumentServiceProvider.GetService<IMessageService>();
			// Posts an execution error in the related-setting conflict class, with a fixed message
			// that points the user to System Display Settings.
			messageService.PostErrorMsg(ScpiStatusNumber.SettingsConflict_ExecutionErrorInRelatedSetting, "Annotation turned off under System Display Settings");
		}

		private void SetKeyStates()
		{
			// A missing system switch counts as on, so the keys stay enabled. If the switch is
			// present and false, every key this method touches is greyed.
			bool allAnnoState = _allAnnotationsState == null || _allAnnotationsState.Value;
			_measBarVisible.Enabled = allAnnoState;
			_screenAnnots.Enabled = allAnnoState;

			// We don't change the trace annots state if the traceAnnots supportStates aren't BothEnabled.
			// This is because the GA3330 would have toggled the state when transitioning from the Master to 
			// Trace app, without actually applying to SCPI yet.
			if (_traceAnnotSupport == KeyState.BothEnabled)
			{
				_traceAnnots.Enabled = allAnnoState;
			}
			_activeFunctionVisible.Enabled = allAnnoState;
			if (_frequencyAnnotationVisible != null)
			{
				_frequencyAnnotationVisible.Enabled = allAnnoState;
			}
		}

		#region Event Handlers
		private void OnAllAnnotationsStateValueChanged(object sender, EventArgs e)
		{
			// Raised after the system switch value changes, so each key's Enabled follows the new
			// value.
			SetKeyStates();
		}
		#endregion
	}
}
