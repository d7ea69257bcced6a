/*
 * Keeps a set of 16 multiport-adapter amplitude-correction slots, held by an
 * IMPAdapterAmpcorHandler, in step with parameters stored in a state dictionary. A constructor
 * first fetches the parameters by key in Initialize. It then attaches change handlers directly
 * (Subscribe), through an EventConnectionManager, or not at all, and ends with OnSetup, which
 * pushes every current value into the handler. Each change handler copies one value into one slot
 * or into all slots and usually calls BuildFromXY so that slot rebuilds. UpdateAmpcor pairs each
 * slot's X and Y lists into an XYList. Initialize must run before Subscribe or OnSetup, because
 * both read the fields it fills.
 */
using Agilent.CommonUtil;
using Agilent.SA.GPSA;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.SA.Data;
using System;

namespace Agilent.SA.Application.Controls {
  /// <summary>
  /// Calls into the handler are not made under any lock; the lock object is taken only in OnRecall.
  /// </summary>
  public class MPAdapterAmpcorAdapter {
    #region Initialization

    /// <summary>
    /// Source of every parameter below, looked up by string key; its elements are the objects whose
    /// events drive this class.
    /// </summary>
    private IDataDictionary m_state;
    /// <summary>
    /// In the primary constructor this is the application's shared lock; every other constructor
    /// creates a private object for it.
    /// </summary>
    private Object m_stateLock;
    /// <summary>
    /// Set only by the primary constructor and null otherwise, which makes OnRecall do nothing.
    /// </summary>
    private readonly GpsaEngine m_engine;
    /// <summary>
    /// Either the engine's own handler or a new one created with NumCorrections slots; slots are
    /// indexed 0 to 15.
    /// </summary>
    private IMPAdapterAmpcorHandler m_ampcorHandler;

    /// <summary>
    /// Span and Sweep Points are optional keys and get local stand-alone fallbacks; the remaining
    /// keys are fetched with SafeGet and have no fallback.
    /// </summary>
    private void Initialize() {
      // Get the state values that we need to monitor
      m_cf = m_state.SafeGet<IFrequencyParameter>("Center Frequency");
      // The key is m_spanName, which is "Span" unless a constructor replaced it before this call.
      m_span = m_state.SafeGetIfExists<IFrequencyParameter>(m_spanName);
      // Fallback span of 0, not stored in the dictionary, so inside this class only the Span
      // setter can change it.
      if (null == m_span) {
        m_span = new FrequencyParameter();
        m_span.Key = "SpanAmpcorAdapter";
        m_span.DefaultValue = 0;
        m_span.Value = 0;
      }
      // Without a Sweep Points entry each slot is built for 1001 points.
      m_points = m_state.SafeGetIfExists<IIntParameter>("Sweep Points");
      if (null == m_points) {
        m_points = new IntParameter();
        m_points.Value = 1001;
      }
      // Get the state values that we need to monitor
      m_applyCorrections = m_state.SafeGet<IBooleanParameter>("MPAdapterAmpcorApplyCorrections");
      // Each array parameter from here on is indexed by correction slot, so elements 0 to
      // NumCorrections-1 must exist.
      m_correctionState = m_state.SafeGet<IBooleanParameterArray>("MPAdapterAmpcorState");
      m_RfInputPort = m_state.SafeGet<IEnumParameter>("RF Input Port");
      m_MPAdapterRfInputPort = m_state.SafeGet<IEnumParameter>("Multiport Adapter Input Port");
      m_frequencyInterpolation = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorFrequencyInterpolation");
      m_minFreqUpper = m_state.SafeGet<IFrequencyParameterArray>("MPAdapterAmpcorMinFreqUp");
      m_maxFreqLower = m_state.SafeGet<IFrequencyParameterArray>("MPAdapterAmpcorMaxFreqLow");
      m_x = m_state.SafeGet<IListParameterArray>("MPAdapterAmpcorX");
      m_y = m_state.SafeGet<IListParameterArray>("MPAdapterAmpcorY");
      m_RfPort = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRfPort");
      m_RFIO0Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO0Device");
      m_RFIO1Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO1Device");
      m_RFIO2Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO2Device");
      m_RFIO3Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO3Device");
      m_RFIO4Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO4Device");
      m_RFIO5Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO5Device");
      m_RFIO6Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO6Device");
      m_RFIO7Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO7Device");
    }

    /// <summary>
    /// Each scalar handler is run once with null sender and args before it is attached, so the
    /// handler starts with the current value; this works because those handlers never read sender.
    /// </summary>
    private void Subscribe() {
      // Do initial calls to the onXXX event handlers
      Cf_ValueChanged(null, null);
      m_cf.ValueChanged += new System.EventHandler(this.Cf_ValueChanged);
      Span_ValueChanged(null, null);
      m_span.ValueChanged += new System.EventHandler(Span_ValueChanged);
      Points_ValueChanged(null, null);
      m_points.ValueChanged += new System.EventHandler(Points_ValueChanged);
      // The two input-port handlers get no initial call here; OnSetup at the end pushes their
      // current values.
      m_RfInputPort.ValueChanged += new System.EventHandler(RfInputPort_ValueChanged);
      m_MPAdapterRfInputPort.ValueChanged += new System.EventHandler(MPAdapterRfInputPort_ValueChanged);
      ApplyCorrections_ValueChanged(null, null);
      m_applyCorrections.ValueChanged += new System.EventHandler(ApplyCorrections_ValueChanged);

      // Per-slot handlers recover their slot with FindIndex(sender), so they are only attached
      // here and never called with null.
      for (int ind = 0; ind < NumCorrections; ind++) {
        // Make the handlers also take care of later state changes
        this.m_correctionState[ind].ValueChanged += new System.EventHandler(this.CorrectionState_ValueChanged);
        this.m_frequencyInterpolation[ind].ValueChanged += new System.EventHandler(this.FrequencyInterpolation_ValueChanged);
        // Min and max frequency listen on AfterValueChanged, while every other per-slot parameter
        // listens on ValueChanged.
        this.m_minFreqUpper[ind].AfterValueChanged += new System.EventHandler(this.MinFreq_AfterValueChanged);
        this.m_maxFreqLower[ind].AfterValueChanged += new System.EventHandler(this.MaxFreq_AfterValueChanged);
        this.m_x[ind].ValueChanged += new System.EventHandler(this.X_ValueChanged);
        this.m_y[ind].ValueChanged += new System.EventHandler(this.Y_ValueChanged);
        this.m_RfPort[ind].ValueChanged += new System.EventHandler(this.RfPort_ValueChanged);
        this.m_RFIO0Device[ind].ValueChanged += new System.EventHandler(this.RFIO0_ValueChanged);
        this.m_RFIO1Device[ind].ValueChanged += new System.EventHandler(this.RFIO1_ValueChanged);
        this.m_RFIO2Device[ind].ValueChanged += new System.EventHandler(this.RFIO2_ValueChanged);
        this.m_RFIO3Device[ind].ValueChanged += new System.EventHandler(this.RFIO3_ValueChanged);
        this.m_RFIO4Device[ind].ValueChanged += new System.EventHandler(this.RFIO4_ValueChanged);
        this.m_RFIO5Device[ind].ValueChanged += new System.EventHandler(this.RFIO5_ValueChanged);
        this.m_RFIO6Device[ind].ValueChanged += new System.EventHandler(this.RFIO6_ValueChanged);
        this.m_RFIO7Device[ind].ValueChanged += new System.EventHandler(this.RFIO7_ValueChanged);
      }
      // Pushes all values again, including the per-slot ones, and rebuilds each slot that has X
      // data.
      OnSetup();
    }
    #endregion

    /// <summary>
    /// Default dictionary key for span; it can be replaced only by the constructor that takes
    /// spanName.
    /// </summary>
    private string m_spanName = "Span";

    #region Constructors
    /// <summary>
    /// Uses its own handler and no engine, subscribes to changes, and does not hook state recall.
    /// </summary>
    public MPAdapterAmpcorAdapter(IDataDictionary state) {
      // Convenience constructor for diagnostic or FWT use
      m_state = state;

      m_engine = null;
      m_stateLock = new Object();
      m_ampcorHandler = new MPAdapterAmpcorHandler(NumCorrections);
      Initialize();
      Subscribe();
    }

    /// <summary>
    /// Primary constructor
    /// </summary>
    /// <param name="engine"></param>
    /// <param name="state"></param>
    /// <param name="parentApp"></param>
    /// <param name="stateLock"></param>
    public MPAdapterAmpcorAdapter(GpsaEngine engine, IDataDictionary state, IApplication parentApp, Object stateLock) {
      // Primary constructor for normal SA use
      m_state = state;
      // A non-null engine is what lets OnRecall notify it.
      m_engine = engine;
      m_stateLock = stateLock;
      // Changes made through this adapter land in the same handler object that the engine's Sweep
      // exposes.
      m_ampcorHandler = engine.Sweep.MPAdapterAmpcorHandler;
      Initialize();
      Subscribe();
      // Now handle State recall
      parentApp.StateRecalled += new System.EventHandler(this.OnRecall);
    }

    /// <summary>
    /// For use by FWT
    /// </summary>
    /// <param name="engine"></param>
    /// <param name="state"></param>
    public MPAdapterAmpcorAdapter(ISweepEngine engine, IDataDictionary state) {
      m_state = state;
      m_engine = null;
      m_stateLock = new Object();
      // Uses the sweep engine's handler, but m_engine stays null, so recall is never handled here.
      m_ampcorHandler = engine.MPAdapterAmpcorHandler;
      Initialize();
      // Notice that we don't bind any event handlers because subscript state change or periodic activity in the FWT builds
      // the Activity and uses the callback
      OnSetup();
    }

    /// <summary>
    /// Passing null keeps the default span key "Span".
    /// </summary>
    public MPAdapterAmpcorAdapter(IMPAdapterAmpcorHandler ampCorHandler, IDataDictionary state) : this(ampCorHandler, state, null) {
    }
    public MPAdapterAmpcorAdapter(IMPAdapterAmpcorHandler ampCorHandler, IDataDictionary state, string spanName) {
      m_state = state;
      m_engine = null;
      m_stateLock = new Object();
      m_ampcorHandler = ampCorHandler;
      // Null or empty spanName leaves the default key in place.
      if (spanName != null && spanName != "") {
        m_spanName = spanName;
      }
      // Runs after the span key is set, so Initialize looks up the chosen key; no handlers are
      // attached, and OnSetup pushes the values once.
      Initialize();
      OnSetup();
    }
    #endregion
    #region Constructors for User Experience Testing Only
    /// <summary>
    /// For use by user experience testing applications that need to set up state in memory
    /// </summary>
    /// <param name="state"></param>
    /// <param name="ecManager"></param>
    public MPAdapterAmpcorAdapter(IDataDictionary state, EventConnectionManager ecManager) {
      // m_engine is not assigned here and stays null.
      m_state = state;

      m_stateLock = new Object();
      m_ampcorHandler = new Agilent.SA.GPSA.MPAdapterAmpcorHandler(NumCorrections);

      // Center frequency, span and points are fresh local parameters here, not dictionary entries;
      // points again defaults to 1001.
      m_cf = new FrequencyParameter();
      m_span = new FrequencyParameter();
      m_points = new IntParameter();
      m_points.Value = 1001;

      // Get the state values that we need to monitor
      m_applyCorrections = m_state.SafeGet<IBooleanParameter>("MPAdapterAmpcorApplyCorrections");
      m_correctionState = m_state.SafeGet<IBooleanParameterArray>("MPAdapterAmpcorState");
      m_RfInputPort = m_state.SafeGet<IEnumParameter>("RF Input Port");
      m_MPAdapterRfInputPort = m_state.SafeGet<IEnumParameter>("Multiport Adapter Input Port");
      m_frequencyInterpolation = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorFrequencyInterpolation");
      m_minFreqUpper = m_state.SafeGet<IFrequencyParameterArray>("MPAdapterAmpcorMinFreqUp");
      m_maxFreqLower = m_state.SafeGet<IFrequencyParameterArray>("MPAdapterAmpcorMaxFreqLow");
      m_x = m_state.SafeGet<IListParameterArray>("MPAdapterAmpcorX");
      m_y = m_state.SafeGet<IListParameterArray>("MPAdapterAmpcorY");
      m_RfPort = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRfPort");
      m_RFIO0Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO0Device");
      m_RFIO1Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO1Device");
      m_RFIO2Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO2Device");
      m_RFIO3Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO3Device");
      m_RFIO4Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO4Device");
      m_RFIO5Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO5Device");
      m_RFIO6Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO6Device");
      m_RFIO7Device = m_state.SafeGet<IEnumParameterArray>("MPAdapterAmpcorRFIO7Device");

      // Do initial calls to the onXXX event handlers
      ecManager.Add(m_cf, new System.EventHandler(Cf_ValueChanged));
      ecManager.Add(m_span, new System.EventHandler(Span_ValueChanged));
      ecManager.Add(m_RfInputPort, new System.EventHandler(RfInputPort_ValueChanged));
      ecManager.Add(m_MPAdapterRfInputPort, new System.EventHandler(MPAdapterRfInputPort_ValueChanged));
      // Points is pushed once but not registered with ecManager, so later edits to m_points reach
      // the handler only through another OnSetup.
      Points_ValueChanged(null, null);
      ApplyCorrections_ValueChanged(null, null);
      ecManager.Add(m_applyCorrections, new System.EventHandler(ApplyCorrections_ValueChanged));

      for (int ind = 0; ind < NumCorrections; ind++) {
        // Make the handlers also take care of later state changes
        ecManager.Add(m_correctionState[ind], new System.EventHandler(CorrectionState_ValueChanged));
        ecManager.Add(m_frequencyInterpolation[ind], new System.EventHandler(FrequencyInterpolation_ValueChanged));
        ecManager.Add(m_minFreqUpper[ind], new System.EventHandler(MinFreq_AfterValueChanged));
        ecManager.Add(m_maxFreqLower[ind], new System.EventHandler(MaxFreq_AfterValueChanged));
        ecManager.Add(m_x[ind], new System.EventHandler(X_ValueChanged));
        ecManager.Add(m_y[ind], new System.EventHandler(Y_ValueChanged));
        ecManager.Add(m_RfPort[ind], new System.EventHandler(RfPort_ValueChanged));
        ecManager.Add(m_RFIO0Device[ind], new System.EventHandler(RFIO0_ValueChanged));
        ecManager.Add(m_RFIO1Device[ind], new System.EventHandler(RFIO1_ValueChanged));
        ecManager.Add(m_RFIO2Device[ind], new System.EventHandler(RFIO2_ValueChanged));
        ecManager.Add(m_RFIO3Device[ind], new System.EventHandler(RFIO3_ValueChanged));
        ecManager.Add(m_RFIO4Device[ind], new System.EventHandler(RFIO4_ValueChanged));
        ecManager.Add(m_RFIO5Device[ind], new System.EventHandler(RFIO5_ValueChanged));
        ecManager.Add(m_RFIO6Device[ind], new System.EventHandler(RFIO6_ValueChanged));
        ecManager.Add(m_RFIO7Device[ind], new System.EventHandler(RFIO7_ValueChanged));
      }
      // Pushes everything, including cf and span, into all 16 slots.
      OnSetup();
    }
    #endregion
    #region Public Functions

    /// <summary>
    /// Public resync: copies the apply flag and every per-slot value into the handler, then
    /// rebuilds only the slots whose X list is non-null.
    /// </summary>
    public void OnSetup() {
      m_ampcorHandler.ApplyCorrections = m_applyCorrections.Value;
      for (int ind = 0; ind < NumCorrections; ind++) {
        m_ampcorHandler[ind].CenterFreq = m_cf.Value;
        m_ampcorHandler[ind].Span = m_span.Value;
        m_ampcorHandler[ind].NumPoints = m_points.Value;
        // True only when the slot's interpolation equals EnumLogLin.Log; any other value sets
        // false.
        m_ampcorHandler[ind].LogFreq = EnumLogLin.Log == (EnumLogLin)m_frequencyInterpolation[ind].Value;
        m_ampcorHandler[ind].On = m_correctionState[ind].Value;
        m_ampcorHandler[ind].MinFreqUpper = m_minFreqUpper[ind].Value;
        m_ampcorHandler[ind].MaxFreqLower = m_maxFreqLower[ind].Value;
        // The input-port values are the same for every slot, so each slot gets a copy.
        m_ampcorHandler[ind].RfInputPort = (Agilent.SA.Types.RfInputPort)m_RfInputPort.Value;
        m_ampcorHandler[ind].MPAdapterRfInputPort = (Agilent.SA.Types.MultiportAdapterInputPort)m_MPAdapterRfInputPort.Value;
        m_ampcorHandler[ind].RfPort = (Agilent.SA.Types.MPAdapterRfCorrectionPort)m_RfPort[ind].Value;
        m_ampcorHandler[ind].RFIO0 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO0Device[ind].Value;
        m_ampcorHandler[ind].RFIO1 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO1Device[ind].Value;
        m_ampcorHandler[ind].RFIO2 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO2Device[ind].Value;
        m_ampcorHandler[ind].RFIO3 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO3Device[ind].Value;
        m_ampcorHandler[ind].RFIO4 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO4Device[ind].Value;
        m_ampcorHandler[ind].RFIO5 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO5Device[ind].Value;
        m_ampcorHandler[ind].RFIO6 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO6Device[ind].Value;
        m_ampcorHandler[ind].RFIO7 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO7Device[ind].Value;
        // A slot with no X list is not rebuilt here and keeps whatever XY data it had before.
        if (null != m_x[ind].Value) {
          UpdateAmpcor(ind);
        }
      }
    }

    /// <summary>
    /// Pairs X[j] with Y[j]. For example, X {1e9, 2e9} and Y {0.5, 1.0} give the pairs (1e9, 0.5)
    /// and (2e9, 1.0). If the lengths differ, such as 3 against 2, it returns before touching the
    /// handler. X and Y edits both call this, so after editing only one list the slot keeps its old
    /// curve until both lists are the same length again.
    /// </summary>
    public void UpdateAmpcor(int index) {
      double[] x = (double[])m_x[index].Value.ToArray();
      double[] y = (double[])m_y[index].Value.ToArray();
      if (x.Length != y.Length) {
        return;
      }
      // A new list on every call, so the handler receives a fresh object rather than one changed
      // in place.
      XYList XY = new XYList(0);
      for (int j = 0; j < x.Length; j++) {
        XY.Add(new XYPair(x[j], y[j]));
      }
      // XY must be assigned before BuildFromXY so the rebuild uses the new points.
      m_ampcorHandler[index].XY = XY;
      m_ampcorHandler[index].BuildFromXY();
    }

    #endregion

    #region Private Functions
    /// <summary>
    /// Runs on StateRecalled, and only when an engine was supplied. It takes the state lock first
    /// and then the engine lock. The inner block is empty, so it only waits until no other thread
    /// holds the engine lock, and DataChanged is then called while only the state lock is held.
    /// </summary>
    private void OnRecall(Object sender, EventArgs e) {
      if (null != m_engine) {
        lock (m_stateLock) {
          lock (m_engine) {
          }
          // Tells the engine that sweep data changed after the recall.
          m_engine.DataChanged(GpsaEngine.Data.Sweep);
        }
      }
    }
    #endregion
    #region State Change Notification
    /// <summary>
    /// The flag applies to the handler as a whole, so all 16 slots rebuild.
    /// </summary>
    private void ApplyCorrections_ValueChanged(object sender, EventArgs e) {
      m_ampcorHandler.ApplyCorrections = m_applyCorrections.Value;
      for (int ind = 0; ind < MPAdapterAmpcorAdapter.NumCorrections; ind++) {
        m_ampcorHandler[ind].BuildFromXY();
      }
    }
    /// <summary>
    /// Center frequency is shared, so every slot is updated and rebuilt.
    /// </summary>
    private void Cf_ValueChanged(object sender, System.EventArgs e) {
      for (int ints = 0; ints < NumCorrections; ints++) {
        m_ampcorHandler[ints].CenterFreq = m_cf.Value;
        m_ampcorHandler[ints].BuildFromXY();
      }
    }
    /// <summary>
    /// Same pattern as center frequency: span goes to every slot, and each slot rebuilds.
    /// </summary>
    private void Span_ValueChanged(object sender, EventArgs e) {
      for (int ind = 0; ind < NumCorrections; ind++) {
        m_ampcorHandler[ind].Span = m_span.Value;
        m_ampcorHandler[ind].BuildFromXY();
      }
    }
    private void RfInputPort_ValueChanged(object sender, EventArgs e) {
      for (int ind = 0; ind < NumCorrections; ind++) {
        m_ampcorHandler[ind].RfInputPort = (Agilent.SA.Types.RfInputPort)m_RfInputPort.Value;
        m_ampcorHandler[ind].BuildFromXY();
      }
    }
    private void MPAdapterRfInputPort_ValueChanged(object sender, EventArgs e) {
      for (int ind = 0; ind < NumCorrections; ind++) {
        m_ampcorHandler[ind].MPAdapterRfInputPort = (Agilent.SA.Types.MultiportAdapterInputPort)m_MPAdapterRfInputPort.Value;
        m_ampcorHandler[ind].BuildFromXY();
      }
    }
    /// <summary>
    /// Sweep points go to every slot, and each slot rebuilds.
    /// </summary>
    private void Points_ValueChanged(object sender, EventArgs e) {
      for (int ind = 0; ind < NumCorrections; ind++) {
        m_ampcorHandler[ind].NumPoints = m_points.Value;
        m_ampcorHandler[ind].BuildFromXY();
      }
    }
    /// <summary>
    /// FindIndex maps the changed array element back to its slot, so only that slot is updated and
    /// rebuilt.
    /// </summary>
    private void CorrectionState_ValueChanged(object sender, EventArgs e) {
      int index = m_correctionState.FindIndex(sender);
      m_ampcorHandler[index].On = m_correctionState[index].Value;
      m_ampcorHandler[index].BuildFromXY();
    }
    private void FrequencyInterpolation_ValueChanged(object sender, EventArgs e) {
      int index = m_frequencyInterpolation.FindIndex(sender);
      m_ampcorHandler[index].LogFreq = EnumLogLin.Log == (EnumLogLin)m_frequencyInterpolation[index].Value;
      m_ampcorHandler[index].BuildFromXY();
    }
    /// <summary>
    /// X and Y edits both go through UpdateAmpcor, which also applies the length check.
    /// </summary>
    private void X_ValueChanged(object sender, EventArgs e) {
      int index = m_x.FindIndex(sender);
      UpdateAmpcor(index);
    }
    private void Y_ValueChanged(object sender, EventArgs e) {
      int index = m_y.FindIndex(sender);
      UpdateAmpcor(index);
    }
    /// <summary>
    /// RfPort and the eight RFIO handlers below follow the same one-slot update-then-rebuild
    /// pattern, each writing its matching handler property.
    /// </summary>
    private void RfPort_ValueChanged(object sender, EventArgs e) {
      int index = m_RfPort.FindIndex(sender);
      m_ampcorHandler[index].RfPort = (Agilent.SA.Types.MPAdapterRfCorrectionPort)m_RfPort[index].Value;
      m_ampcorHandler[index].BuildFromXY();
    }
    private void RFIO0_ValueChanged(object sender, EventArgs e) {
      int index = m_RFIO0Device.FindIndex(sender);
      m_ampcorHandler[index].RFIO0 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO0Device[index].Value;
      m_ampcorHandler[index].BuildFromXY();
    }
    private void RFIO1_ValueChanged(object sender, EventArgs e) {
      int index = m_RFIO1Device.FindIndex(sender);
      m_ampcorHandler[index].RFIO1 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO1Device[index].Value;
      m_ampcorHandler[index].BuildFromXY();
    }
    private void RFIO2_ValueChanged(object sender, EventArgs e) {
      int index = m_RFIO2Device.FindIndex(sender);
      m_ampcorHandler[index].RFIO2 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO2Device[index].Value;
      m_ampcorHandler[index].BuildFromXY();
    }
    private void RFIO3_ValueChanged(object sender, EventArgs e) {
      int index = m_RFIO3Device.FindIndex(sender);
      m_ampcorHandler[index].RFIO3 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO3Device[index].Value;
      m_ampcorHandler[index].BuildFromXY();
    }
    private void RFIO4_ValueChanged(object sender, EventArgs e) {
      int index = m_RFIO4Device.FindIndex(sender);
      m_ampcorHandler[index].RFIO4 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO4Device[index].Value;
      m_ampcorHandler[index].BuildFromXY();
    }
    private void RFIO5_ValueChanged(object sender, EventArgs e) {
      int index = m_RFIO5Device.FindIndex(sender);
      m_ampcorHandler[index].RFIO5 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO5Device[index].Value;
      m_ampcorHandler[index].BuildFromXY();
    }
    private void RFIO6_ValueChanged(object sender, EventArgs e) {
      int index = m_RFIO6Device.FindIndex(sender);
      m_ampcorHandler[index].RFIO6 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO6Device[index].Value;
      m_ampcorHandler[index].BuildFromXY();
    }
    private void RFIO7_ValueChanged(object sender, EventArgs e) {
      int index = m_RFIO7Device.FindIndex(sender);
      m_ampcorHandler[index].RFIO7 = (Agilent.SA.Types.RfCorrectionRFIODevice)m_RFIO7Device[index].Value;
      m_ampcorHandler[index].BuildFromXY();
    }
    /// <summary>
    /// Only stores the value; unlike the other per-slot handlers, it makes no BuildFromXY call
    /// here.
    /// </summary>
    private void MinFreq_AfterValueChanged(object sender, EventArgs e) {
      int index = m_minFreqUpper.FindIndex(sender);
      m_ampcorHandler[index].MinFreqUpper = m_minFreqUpper[index].Value;
    }
    /// <summary>
    /// Same as MinFreq: the value is stored for its slot with no rebuild call.
    /// </summary>
    private void MaxFreq_AfterValueChanged(object sender, EventArgs e) {
      int index = m_maxFreqLower.FindIndex(sender);
      m_ampcorHandler[index].MaxFreqLower = m_maxFreqLower[index].Value;
    }
    #endregion

    #region Private Data Members
    /// <summary>
    /// Loop bound everywhere in this class and the slot count given to handlers created here.
    /// </summary>
    private const int NumCorrections = 16;

    IFrequencyParameter m_cf;
    IFrequencyParameter m_span;
    IIntParameter m_points;

    // State objects
    IBooleanParameter m_applyCorrections;
    /// <summary>
    /// One element per slot: on/off, interpolation mode, X and Y lists, frequency limits and RF
    /// port.
    /// </summary>
    IBooleanParameterArray m_correctionState;
    IEnumParameterArray m_frequencyInterpolation;
    IListParameterArray m_x;  // frequency arrays
    IListParameterArray m_y;  // correction value arrays
    IFrequencyParameterArray m_minFreqUpper;
    IFrequencyParameterArray m_maxFreqLower;
    IEnumParameterArray m_RfPort;

    /// <summary>
    /// Eight device selectors per slot, each copied to the handler property with the same number
    /// (RFIO0 to RFIO7).
    /// </summary>
    IEnumParameterArray m_RFIO0Device;
    IEnumParameterArray m_RFIO1Device;
    IEnumParameterArray m_RFIO2Device;
    IEnumParameterArray m_RFIO3Device;
    IEnumParameterArray m_RFIO4Device;
    IEnumParameterArray m_RFIO5Device;
    IEnumParameterArray m_RFIO6Device;
    IEnumParameterArray m_RFIO7Device;

    /// <summary>
    /// Single values shared by every slot.
    /// </summary>
    IEnumParameter m_RfInputPort;
    IEnumParameter m_MPAdapterRfInputPort;
    #endregion

    #region Public Functionality for scripts and testing
    /// <summary>
    /// Gives scripts and tests the same handler object this adapter writes to.
    /// </summary>
    public IMPAdapterAmpcorHandler Ampcorhandler {
      get {
        return m_ampcorHandler;
      }
    }
    /// <summary>
    /// Writes the parameter only; it reaches the handler through Cf_ValueChanged where that handler
    /// is attached, and otherwise only on the next OnSetup.
    /// </summary>
    public double CenterFrequency {
      set {
        m_cf.Value = value;
      }
    }
    /// <summary>
    /// Same as CenterFrequency; when span is the local fallback, this setter is the only way to
    /// change it.
    /// </summary>
    public double Span {
      set {
        m_span.Value = value;
      }
    }
    #endregion
  }
}
