/*
 * Keeps a bank of amplitude-correction entries in an IAmpcorHandler in step with correction
 * parameters held in a data dictionary. Each constructor first fills the parameter fields, either
 * through Initialize or inline. Some constructors then subscribe change handlers and push the
 * current state through OnSetup; the ISweepEngine and IAmpcorHandler constructors only push the
 * current values once, through OnSetup. Each per-entry handler finds its slot with FindIndex on
 * the sending parameter's array, copies the new value into that handler entry and rebuilds it with
 * BuildFromXY. Sweep-wide values such as center frequency, span, points, input port and the apply
 * flag are copied into every entry.
 */
using System;
using Agilent.SA.GPSA;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;
using Keysight.Ccl.Api.UI;

namespace Agilent.SA.Application.Controls
{
	/// <summary>
	/// Summary description for AmpcorAdapter.
	/// </summary>
	public class AmpcorAdapter
	{
        #region Private Data
        /// <summary>
        /// Source of all parameters; read by key in Initialize and in the ecManager constructor.
        /// </summary>
        private IDataDictionary _state;
		/// <summary>
		/// Lock taken in OnRecall; the engine constructor passes in a lock shared with its caller,
		/// and every other constructor makes a private one.
		/// </summary>
		private object _stateLock;
		/// <summary>
		/// Set only by the GpsaEngine constructor; OnRecall does nothing while it is null.
		/// </summary>
		private readonly GpsaEngine _engine = null;

		/// <summary>
		/// Entries are indexed 0 to NumCorrections - 1, one per correction set, matching the
		/// indexes of the parameter arrays below.
		/// </summary>
		private IAmpcorHandler  _ampcorHandler;

        /// <summary>
        /// The fields for center frequency, span and points fall back to local parameters with zero
        /// or 1001 defaults when the dictionary has no matching key.
        /// </summary>
        private IFrequencyParameter _cf;
        private IFrequencyParameter _span;
        private IIntParameter _points;

        private IBooleanParameter _applyCorrections;
        /// <summary>
        /// Each array below holds one parameter per correction entry, and the loops read indexes up
        /// to NumCorrections - 1, so every array must have at least that many elements.
        /// </summary>
        private IBooleanParameterArray _correctionState;
        private IEnumParameterArray _frequencyInterpolation;
        private IListParameterArray _x;
        private IListParameterArray _y;
        private IFrequencyParameterArray _minFreqUpper;
        private IFrequencyParameterArray _maxFreqLower;
        private IEnumParameterArray _rfPort;
        private IEnumParameterArray _rfIO1Device;
        private IEnumParameterArray _rfIO2Device;
        private IEnumParameterArray _rfIO3Device;
        private IEnumParameterArray _rfIO4Device;
        private IEnumParameterArray _rfIOHdDevice;
        private IEnumParameterArray _rfIOFdDevice;
        private IEnumParameter _rfInputPort;

        #endregion
        #region initialization
		/// <summary>
		/// Builds its own handler with NumCorrections entries instead of using an engine's handler,
		/// then subscribes to every parameter.
		/// </summary>
		public AmpcorAdapter(IDataDictionary state)
		{
			_state = state;
			_stateLock = new object();
			_ampcorHandler = new AmpcorHandler(NumCorrections);
			Initialize();
			Subscribe();
		}

		/// <summary>
		/// Shares the sweep engine's handler and the caller's lock, so corrections set here act
		/// directly on that engine; it also reports ampcor data changes after a state recall.
		/// </summary>
		public AmpcorAdapter( GpsaEngine engine, IDataDictionary state, IApplication parentApp, object stateLock)
		{
			_state = state;
			_engine = engine;
			_stateLock = stateLock;
			_ampcorHandler = engine.Sweep.AmpcorHandler;
			Initialize();
			Subscribe();
			// The only constructor that sets _engine and hooks StateRecalled, so OnRecall runs
			// only on instances built here.
			parentApp.StateRecalled += OnRecall;
		}

		/// <summary>
		/// Pushes the current values into the engine's handler once, without subscribing, so later
		/// parameter changes are not copied.
		/// </summary>
		public AmpcorAdapter(ISweepEngine engine, IDataDictionary state)
		{
			_state = state;
			_stateLock = new object();
		    _ampcorHandler = engine.AmpcorHandler;
			Initialize();
			OnSetup();
		}


		public AmpcorAdapter(IAmpcorHandler ampCorHandler, IDataDictionary state)
			: this(ampCorHandler, state, null)
		{
		}

    
		/// <summary>
		/// When spanName is null or empty, the field default "Span" is kept; for example, a null
		/// argument still makes Initialize read the "Span" key.
		/// </summary>
		public AmpcorAdapter(IAmpcorHandler ampCorHandler, IDataDictionary state, string spanName)
		{
			_state = state;
			_stateLock = new object();
			_ampcorHandler = ampCorHandler;

		    if (!string.IsNullOrEmpty(spanName))
		    {
		        _spanName = spanName;
		    }
			// Must follow the _spanName assignment, because Initialize reads the span parameter by
			// that name.
			Initialize();
			OnSetup();
		}

        /// <summary>
        /// Uses fresh center-frequency, span and points parameters instead of dictionary ones, and
        /// registers handlers through ecManager.
        /// </summary>
        public AmpcorAdapter(IDataDictionary state, EventConnectionManager ecManager)
        {
            _state = state;
            _stateLock = new object();
            _ampcorHandler = new AmpcorHandler(NumCorrections);
            _cf = new FrequencyParameter();
            _span = new FrequencyParameter();
            _points = new IntParameter();
            _points.Value = 1001;
            _applyCorrections = _state.SafeGet<IBooleanParameter>("AmpcorApplyCorrections");
            _correctionState = _state.SafeGet<IBooleanParameterArray>("AmpcorState");
            _rfInputPort = _state.SafeGet<IEnumParameter>("RF Input Port");
            _frequencyInterpolation = _state.SafeGet<IEnumParameterArray>("AmpcorFrequencyInterpolation");
            _minFreqUpper = _state.SafeGet<IFrequencyParameterArray>("AmpcorMinFreqUp");
            _maxFreqLower = _state.SafeGet<IFrequencyParameterArray>("AmpcorMaxFreqLow");
            _x = _state.SafeGet<IListParameterArray>("AmpcorX");
            _y = _state.SafeGet<IListParameterArray>("AmpcorY");
            _rfPort = _state.SafeGet<IEnumParameterArray>("AmpcorRfPort");
            _rfIO1Device = _state.SafeGet<IEnumParameterArray>("AmpcorRFIO1Device");
            _rfIO2Device = _state.SafeGet<IEnumParameterArray>("AmpcorRFIO2Device");
            _rfIO3Device = _state.SafeGet<IEnumParameterArray>("AmpcorRFIO3Device");
            _rfIO4Device = _state.SafeGet<IEnumParameterArray>("AmpcorRFIO4Device");
            _rfIOHdDevice = _state.SafeGet<IEnumParameterArray>("AmpcorRFIOHDDevice");
            _rfIOFdDevice = _state.SafeGet<IEnumParameterArray>("AmpcorRFIOFDDevice");
            ecManager.Add(_cf, Cf_ValueChanged);
            ecManager.Add(_span, Span_ValueChanged);
            ecManager.Add(_rfInputPort, RfInputPort_ValueChanged);
            // Called with null arguments; these handlers only read the fields, never the sender.
            Points_ValueChanged(null, null);
            ApplyCorrections_ValueChanged(null, null);   // make sure we match current state
            ecManager.Add(_applyCorrections, ApplyCorrections_ValueChanged);
            for (var i = 0; i < NumCorrections; ++i)
            {
                ecManager.Add(_correctionState[i], CorrectionState_ValueChanged);
                ecManager.Add(_frequencyInterpolation[i], FrequencyInterpolation_ValueChanged);
                ecManager.Add(_minFreqUpper[i], MinFreq_AfterValueChanged);
                ecManager.Add(_maxFreqLower[i], MaxFreq_AfterValueChanged);
                ecManager.Add(_x[i], X_ValueChanged);
                ecManager.Add(_y[i], Y_ValueChanged);
                ecManager.Add(_rfPort[i], RfPort_ValueChanged);
                ecManager.Add(_rfIO1Device[i],RFIO1_ValueChanged);
                ecManager.Add(_rfIO2Device[i],RFIO2_ValueChanged);
                ecManager.Add(_rfIO3Device[i],RFIO3_ValueChanged);
                ecManager.Add(_rfIO4Device[i],RFIO4_ValueChanged);
                ecManager.Add(_rfIOHdDevice[i],RFIOHD_ValueChanged);
                ecManager.Add(_rfIOFdDevice[i],RFIOFD_ValueChanged);
            }
            // OnSetup copies every current value into the handler, including center frequency and
            // span, which are not pushed before this call.
            OnSetup();
        }

        /// <summary>
        /// Static, so it is set before any constructor runs; both the handler size and every loop
        /// bound come from it.
        /// </summary>
        private static int NumCorrections = AmpcorPhysicsUtil.AmpcorDefaultNumber;

        private void Initialize()
        {
            // SafeGetIfExists returns null when the key is absent, which the null check below
            // relies on; the keys read later with SafeGet have no such fallback.
            _cf = _state.SafeGetIfExists<IFrequencyParameter>("Center Frequency");
            if (_cf == null)
            {
                _cf = new FrequencyParameter();
				_cf.Key = "CenterFrequencyAmpcorAdapter";
                _cf.DefaultValue = 0.0;
                _cf.Value = 0.0;
            }

            // _spanName is "Span" unless the three-argument constructor replaced it.
            _span = _state.SafeGetIfExists<IFrequencyParameter>(_spanName);
            if (_span == null)
            {
                _span = new FrequencyParameter();
				_span.Key = "SpanAmpcorAdapter";
                _span.DefaultValue = 0.0;
                _span.Value = 0.0;
            }

            _points = _state.SafeGetIfExists<IIntParameter>("Sweep Points");
            if (_points == null)
            {
                _points = new IntParameter();
                _points.Value = 1001;
            }

            _applyCorrections = _state.SafeGet<IBooleanParameter>("AmpcorApplyCorrections");
            _correctionState = _state.SafeGet<IBooleanParameterArray>("AmpcorState");
		    _rfInputPort = _state.SafeGet<IEnumParameter>("RF Input Port");
            _frequencyInterpolation = _state.SafeGet<IEnumParameterArray>("AmpcorFrequencyInterpolation");
            _minFreqUpper = _state.SafeGet<IFrequencyParameterArray>("AmpcorMinFreqUp");
            _maxFreqLower = _state.SafeGet<IFrequencyParameterArray>("AmpcorMaxFreqLow");
            _x = _state.SafeGet<IListParameterArray>("AmpcorX");
            _y = _state.SafeGet<IListParameterArray>("AmpcorY");
            _rfPort = _state.SafeGet<IEnumParameterArray>("AmpcorRfPort");
            _rfIO1Device = _state.SafeGet<IEnumParameterArray>("AmpcorRFIO1Device");
            _rfIO2Device = _state.SafeGet<IEnumParameterArray>("AmpcorRFIO2Device");
            _rfIO3Device = _state.SafeGet<IEnumParameterArray>("AmpcorRFIO3Device");
            _rfIO4Device = _state.SafeGet<IEnumParameterArray>("AmpcorRFIO4Device");
            _rfIOHdDevice = _state.SafeGet<IEnumParameterArray>("AmpcorRFIOHDDevice");
            _rfIOFdDevice = _state.SafeGet<IEnumParameterArray>("AmpcorRFIOFDDevice");
        }

        private void Subscribe()
        {
            // Each sweep-wide handler is run once before it is subscribed, so the handler matches
            // the current value even if that parameter never changes.
            Cf_ValueChanged(null, null);
            _cf.ValueChanged += Cf_ValueChanged;
            Span_ValueChanged(null, null);
            _span.ValueChanged += Span_ValueChanged;
            Points_ValueChanged(null, null);
            _points.ValueChanged += Points_ValueChanged;
            _rfInputPort.ValueChanged += RfInputPort_ValueChanged;
            // The apply flag is copied before the per-entry loops subscribe, so the first rebuilds
            // already see whether corrections are applied.
            ApplyCorrections_ValueChanged(null, null);   // make sure we match current state
            _applyCorrections.ValueChanged += ApplyCorrections_ValueChanged;

            for (var i = 0; i < NumCorrections; ++i)
            {
                _correctionState[i].ValueChanged += CorrectionState_ValueChanged;
                _frequencyInterpolation[i].ValueChanged += FrequencyInterpolation_ValueChanged;
                _minFreqUpper[i].AfterValueChanged += MinFreq_AfterValueChanged;
                _maxFreqLower[i].AfterValueChanged += MaxFreq_AfterValueChanged;
                _x[i].ValueChanged += X_ValueChanged;
                _y[i].ValueChanged += Y_ValueChanged;
                _rfPort[i].ValueChanged += RfPort_ValueChanged;
                _rfIO1Device[i].ValueChanged += RFIO1_ValueChanged;
                _rfIO2Device[i].ValueChanged += RFIO2_ValueChanged;
                _rfIO3Device[i].ValueChanged += RFIO3_ValueChanged;
                _rfIO4Device[i].ValueChanged += RFIO4_ValueChanged;
                _rfIOHdDevice[i].ValueChanged += RFIOHD_ValueChanged;
                _rfIOFdDevice[i].ValueChanged += RFIOFD_ValueChanged;
            }

            // Pushes every per-entry value, including the X and Y tables, after all handlers are
            // attached.
            OnSetup();
        }
        #endregion
      
		#region Accessor Members

		/// <summary>
		/// Exposes the handler these parameters drive, whether it was created here or taken from an
		/// engine.
		/// </summary>
		public IAmpcorHandler Ampcorhandler
		{
			get { return _ampcorHandler; }
		}

		#endregion

		/// <summary>
		/// Write-only; setting it raises the parameter's change event, so a subscribed instance
		/// updates and rebuilds every entry.
		/// </summary>
		public double CenterFrequency
		{
			set { _cf.Value = value; }
		}

		public double Span
		{
			set { _span.Value = value; }
		}

		/// <summary>
		/// Copies the whole parameter state into the handler, entry by entry, without waiting for
		/// change events.
		/// </summary>
		public void OnSetup()
		{
			// Corrections count as applied only when the parameter is both enabled and true; for
			// example, Enabled false with Value true gives false.
			_ampcorHandler.ApplyCorrections = _applyCorrections.Enabled ? _applyCorrections.Value : false;

			for (var i = 0; i < NumCorrections; ++i)
			{
				_ampcorHandler[i].CenterFreq = _cf.Value;
				_ampcorHandler[i].Span = _span.Value;
				_ampcorHandler[i].NumPoints = _points.Value;
				// Any interpolation value other than Logarithmic turns LogFreq off, so the entry
				// interpolates linearly.
				_ampcorHandler[i].LogFreq = (EnumLogLin)_frequencyInterpolation[i].Value == EnumLogLin.Logarithmic;
				_ampcorHandler[i].On = _correctionState[i].Value;
				_ampcorHandler[i].MinFreqUpper = _minFreqUpper[i].Value;
				_ampcorHandler[i].MaxFreqLower = _maxFreqLower[i].Value;
				_ampcorHandler[i].RfInputPort = (RfInputPort)_rfInputPort.Value;
				_ampcorHandler[i].RfPort = (RfCorrectionPort)_rfPort[i].Value;
				_ampcorHandler[i].RFIO1 = (RfCorrectionRFIODevice)_rfIO1Device[i].Value;
				_ampcorHandler[i].RFIO2 = (RfCorrectionRFIODevice)_rfIO2Device[i].Value;
				_ampcorHandler[i].RFIO3 = (RfCorrectionRFIODevice)_rfIO3Device[i].Value;
				_ampcorHandler[i].RFIO4 = (RfCorrectionRFIODevice)_rfIO4Device[i].Value;
				_ampcorHandler[i].RFIOHD = (RfCorrectionRFIODevice)_rfIOHdDevice[i].Value;
				_ampcorHandler[i].RFIOFD = (RfCorrectionRFIODevice)_rfIOFdDevice[i].Value;
				// Only X is checked for null here; UpdateAmpcor then reads Y the same way.
				if (_x[i].Value != null)
					UpdateAmpcor(i);
			}
		}

		/// <summary>
		/// Pairs the i-th frequency with the i-th correction into a new XY list and rebuilds that
		/// entry; for example, frequencies {1e9, 2e9} and corrections {0.5, 1.0} give the pairs
		/// (1e9, 0.5) and (2e9, 1.0).
		/// </summary>
		public void UpdateAmpcor(int index)
		{
			var freqs = (double[])_x[index].Value.ToArray();
			var corrections = (double[])_y[index].Value.ToArray();
			// When the lengths differ, the entry keeps its previous table; if X is set before Y,
			// the first update is skipped and the Y change applies both.
			if (freqs.Length != corrections.Length) return;
			var xy = new XYList(0);
			for (var i = 0; i < freqs.Length; i++)
				xy.Add(new XYPair(freqs[i], corrections[i]));
			_ampcorHandler[index].XY = xy;
			_ampcorHandler[index].BuildFromXY();
		}

		/// <summary>
		/// Runs only for the engine constructor, after the application recalls a saved state.
		/// </summary>
		private void OnRecall(object sender, EventArgs e)
		{
			if (_engine != null)
			{
				// Holds the shared state lock for the whole notification.
				lock (_stateLock)
				{
					// Empty body: the call waits until no other code holds the engine lock, then
					// releases it before DataChanged is called.
					lock (_engine)
					{
					}
					_engine.DataChanged(GpsaEngine.Data.Ampcor);
				}
			}
		}

		/// <summary>
		/// The apply flag covers the whole handler, so every entry is rebuilt.
		/// </summary>
		private void ApplyCorrections_ValueChanged(object sender, EventArgs e)
		{
			_ampcorHandler.ApplyCorrections = _applyCorrections.Enabled ? _applyCorrections.Value : false;
			for (var i = 0; i < NumCorrections; ++i)
			{
				_ampcorHandler[i].BuildFromXY();
			}
		}

	    /// <summary>
	    /// The center frequency covers every entry, so each one takes the new value and is rebuilt.
	    /// </summary>
	    private void Cf_ValueChanged(object sender, EventArgs e)
        {
            for (var i = 0; i < NumCorrections; ++i)
            {
                _ampcorHandler[i].CenterFreq = _cf.Value;
                _ampcorHandler[i].BuildFromXY();
            }
        }

        private void Span_ValueChanged(object sender, EventArgs e)
        {
            for (var i = 0; i < NumCorrections; ++i)
            {
                _ampcorHandler[i].Span = _span.Value;
                _ampcorHandler[i].BuildFromXY();
            }
        }

        private void RfInputPort_ValueChanged(object sender, EventArgs e)
        {
            for (var i = 0; i < NumCorrections; ++i)
            {
                _ampcorHandler[i].RfInputPort = (RfInputPort)_rfInputPort.Value;
                _ampcorHandler[i].BuildFromXY();
            }
        }

        /// <summary>
        /// Points are also pushed to every entry; each rebuild then uses the new point count.
        /// </summary>
        private void Points_ValueChanged(object sender, EventArgs e)
        {
            for (var i = 0; i < NumCorrections; ++i)
            {
                _ampcorHandler[i].NumPoints = _points.Value;
                _ampcorHandler[i].BuildFromXY();
            }
        }

        /// <summary>
        /// FindIndex maps the sending parameter to its slot, and that slot selects the handler
        /// entry to update.
        /// </summary>
        private void CorrectionState_ValueChanged(object sender, EventArgs e)
        {
            var index = _correctionState.FindIndex(sender);
            _ampcorHandler[index].On = _correctionState[index].Value;
            _ampcorHandler[index].BuildFromXY();
        }

        private void FrequencyInterpolation_ValueChanged(object sender, EventArgs e)
        {
            var index = _frequencyInterpolation.FindIndex(sender);
            _ampcorHandler[index].LogFreq = (EnumLogLin)_frequencyInterpolation[index].Value == EnumLogLin.Logarithmic;
            _ampcorHandler[index].BuildFromXY();
        }

        /// <summary>
        /// X and Y changes both rebuild the whole table, so the two lists must be the same length
        /// before the entry changes.
        /// </summary>
        private void X_ValueChanged(object sender, EventArgs e)
        {
            var index = _x.FindIndex(sender);
			UpdateAmpcor(index);
        }

        private void Y_ValueChanged(object sender, EventArgs e)
        {
            var index = _y.FindIndex(sender);
			UpdateAmpcor(index);
		}

        /// <summary>
        /// A port is copied only when IoUtils reports it available; otherwise the entry keeps its
        /// old port and is not rebuilt, so the parameter and handler can differ.
        /// </summary>
        private void RfPort_ValueChanged(object sender, EventArgs e)
        {
            var index = _rfPort.FindIndex(sender);
            var paramRfCorrectionPort = (RfCorrectionPort)_rfPort[index].Value;

            if (IoUtils.IsAmpCorrRfPortAvailable(paramRfCorrectionPort))
            {
                _ampcorHandler[index].RfPort = paramRfCorrectionPort;
                _ampcorHandler[index].BuildFromXY();
            }
        }

        private void RFIO1_ValueChanged(object sender, EventArgs e)
        {
            var index = _rfIO1Device.FindIndex(sender);
            _ampcorHandler[index].RFIO1 = (RfCorrectionRFIODevice)_rfIO1Device[index].Value;
            _ampcorHandler[index].BuildFromXY();
        }

        private void RFIO2_ValueChanged(object sender, EventArgs e)
        {
            var index = _rfIO2Device.FindIndex(sender);
            _ampcorHandler[index].RFIO2 = (RfCorrectionRFIODevice)_rfIO2Device[index].Value;
            _ampcorHandler[index].BuildFromXY();
        }

        private void RFIO3_ValueChanged(object sender, EventArgs e)
        {
            var index = _rfIO3Device.FindIndex(sender);
            _ampcorHandler[index].RFIO3 = (RfCorrectionRFIODevice)_rfIO3Device[index].Value;
            _ampcorHandler[index].BuildFromXY();
        }

        private void RFIO4_ValueChanged(object sender, EventArgs e)
        {
            var index = _rfIO4Device.FindIndex(sender);
            _ampcorHandler[index].RFIO4 = (RfCorrectionRFIODevice)_rfIO4Device[index].Value;
            _ampcorHandler[index].BuildFromXY();
        }

        private void RFIOHD_ValueChanged(object sender, EventArgs e)
        {
            var index = _rfIOHdDevice.FindIndex(sender);
            _ampcorHandler[index].RFIOHD = (RfCorrectionRFIODevice)_rfIOHdDevice[index].Value;
            _ampcorHandler[index].BuildFromXY();
        }

        private void RFIOFD_ValueChanged(object sender, EventArgs e)
        {
            var index = _rfIOFdDevice.FindIndex(sender);
            _ampcorHandler[index].RFIOFD = (RfCorrectionRFIODevice)_rfIOFdDevice[index].Value;
            _ampcorHandler[index].BuildFromXY();
        }

        /// <summary>
        /// Only the limit is stored; unlike the other handlers, this one does not call BuildFromXY,
        /// and it is attached to AfterValueChanged rather than ValueChanged.
        /// </summary>
        private void MinFreq_AfterValueChanged(object sender, EventArgs e)
        {
            var index = _minFreqUpper.FindIndex(sender);

            _ampcorHandler[index].MinFreqUpper = _minFreqUpper[index].Value;
        }

        /// <summary>
        /// Stored the same way as the lower limit, with no rebuild.
        /// </summary>
        private void MaxFreq_AfterValueChanged(object sender, EventArgs e)
        {
            var index = _maxFreqLower.FindIndex(sender);
 
          _ampcorHandler[index].MaxFreqLower = _maxFreqLower[index].Value;
        }

		/// <summary>
		/// Default dictionary key for the span parameter, read in Initialize; field initializers
		/// run before any constructor body, so the three-argument constructor can replace it first.
		/// </summary>
		private string _spanName = "Span";
		
	}



}
