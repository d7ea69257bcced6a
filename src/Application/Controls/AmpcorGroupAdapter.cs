/*
 * Keeps a grid of amplitude-correction handlers, ten ranges by nine slots, in step with parameters
 * held in a data dictionary. In each range, slots 0 to 7 take their X/Y lists from per-file
 * parameters and slot 8 takes the composite lists. UpdateAmpcor turns a matching X/Y pair into an
 * XY list and rebuilds that slot, or switches the slot off. The constructors look up the
 * parameters, register change handlers with the event connection manager and bring the handlers up
 * to date. After that, changes to centre frequency, span or point count are pushed to every slot
 * and rebuilt, and a change to the group state runs OnSetup again.
 */
using System;
using Agilent.SA.Data;
using Agilent.SA.GPSA;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;

namespace Agilent.SA.Application.Controls
{
    public class AmpcorGroupAdapter
    {
        private IDataDictionary _state;
        /// <summary>
        /// Taken around the engine refresh in OnRecall; the second and third constructors create a
        /// private lock instead.
        /// </summary>
        private object _stateLock;
        private readonly GpsaEngine _engine;
        /// <summary>
        /// Indexed first by range (0 to 9), then by slot (0 to 8), where slot 8 is the composite
        /// correction.
        /// </summary>
        private IAmpcorGroupHandler[] _ampcorGroupHandler;

        private IFrequencyParameter _cf;
        private IFrequencyParameter _span;
        private IIntParameter _points;

        private IBooleanParameter _ampcorGroupState;
        /// <summary>
        /// One array per range, each indexed by file 0 to 7, filled from the keys
        /// AmpcorGroupRangeX0 to AmpcorGroupRangeX9.
        /// </summary>
        private IListParameterArray[] _rangeX = new ListParameterArray[10];
        private IListParameterArray[] _rangeY = new ListParameterArray[10];
        private IListParameterArray _rangeCompX;
        private IListParameterArray _rangeCompY;
        private IFrequencyParameterArray _rangeStart;
        private IFrequencyParameterArray _rangeStop;
        private IListParameterArray _rangeCorrFile;
        /// <summary>
        /// Holds one summary string per range, listing that range's correction file names.
        /// </summary>
        private IListParameter _rangeCorrFileDisp;

        /// <summary>
        /// Key used to look up span; the second constructor replaces it when given a non-empty
        /// name.
        /// </summary>
        private string _spanName = "Span";


        /// <summary>
        /// Centre frequency, span and sweep points fall back to local parameters (0, 0 and 1001
        /// points) when the dictionary lacks them, so later reads of .Value have an object to read.
        /// The range parameters have no fallback.
        /// </summary>
        void Initialize()
        {
            _cf = _state.SafeGet<IFrequencyParameter>("Center Frequency");
            if (_cf == null)
            {
                _cf = new FrequencyParameter();
                _cf.Key = "CenterFrequencyAmpcorAdapter";
                _cf.DefaultValue = 0.0;
                _cf.Value = 0.0;
            } 

            _span = _state[_spanName] as IFrequencyParameter;
            
            if (_span == null)
            {
                _span = new FrequencyParameter();
                _span.Key = "SpanAmpcorAdapter";
                _span.DefaultValue = 0.0;
                _span.Value = 0.0;
            }
            _points = _state["Sweep Points"] as IIntParameter;
            if (_points == null)
            {
                _points = new IntParameter();
                _points.Value = 1001;
            }
            _ampcorGroupState = _state.SafeGet<IBooleanParameter>("AmpcorGroupState");
            _rangeStart = _state.SafeGet<IFrequencyParameterArray>("AmpcorGroupRangeStart");
            _rangeStop = _state.SafeGet<IFrequencyParameterArray>("AmpcorGroupRangeStop");
            _rangeCompX = _state.SafeGet<IListParameterArray>("AmpcorGroupRangeCompositeX");
            _rangeCompY = _state.SafeGet<IListParameterArray>("AmpcorGroupRangeCompositeY");
            _rangeCorrFile = _state.SafeGet<IListParameterArray>("AmpcorGroupRangeCorrFile");
            _rangeCorrFileDisp = _state.SafeGet<IListParameter>("AmpcorGroupRangeCorrFileDisp");
            for (int range = 0; range < 10; range++) 
            {
                _rangeX[range] = _state.SafeGet<IListParameterArray>("AmpcorGroupRangeX" + range);
                _rangeY[range] = _state.SafeGet<IListParameterArray>("AmpcorGroupRangeY" + range);
            } 

        }

        /// <summary>
        /// Any slot of 8 or above reads the range's composite X list; lower slots read that file's
        /// own list.
        /// </summary>
        private double[] GetX(int range, int file)
        {
            if (file >= 8)
            {
                return (double[])_rangeCompX[range].Value.ToArray();
            }
            return (double[])_rangeX[range][file].Value.ToArray();
        }

        private double[] GetY(int range, int file)
        {
            if (file >= 8)
            {
                return (double[])_rangeCompY[range].Value.ToArray();
            }
            return (double[])_rangeY[range][file].Value.ToArray();
        }

        public void UpdateCompositeAmpcor(int range)
        {
            UpdateAmpcor(range, 8);
        }


        /// <summary>
        /// Initialize must run before anything else, because the change handlers read the fields it
        /// sets. Each handler is called once with null arguments before it is subscribed, so the
        /// handlers start from the current values. The range parameters are subscribed only after
        /// that first pass.
        /// </summary>
        public AmpcorGroupAdapter(GpsaEngine engine, IDataDictionary state, IApplication parentApp, object stateLock, EventConnectionManager ecManager)
        {
            _state = state;
            _engine = engine;
            _stateLock = stateLock;
            _ampcorGroupHandler = engine.Sweep.AmpcorGroupHandler;

            Initialize();
            OnCfValueChanged(null, null);
            OnSpanValueChanged(null, null);
            OnPointValueChanged(null, null);
            ecManager.Add(_cf, OnCfValueChanged);
            ecManager.Add(_span, OnSpanValueChanged);
            ecManager.Add(_points, OnPointValueChanged);
            OnCorrGroupStateValueChanged(null, null);
            ecManager.Add(_ampcorGroupState, OnCorrGroupStateValueChanged);
            for (int range = 0; range < 10; range++)
            {
                ecManager.Add(_rangeStart[range], OnRangeStartValueChanged);
                ecManager.Add(_rangeStop[range], OnRangeStopValueChanged);
                ecManager.Add(_rangeCorrFile[range], OnRangeCorrFileValueChanged);
                for (int file = 0; file < 8; file++)
                {
                    ecManager.Add((IParameter)_rangeX[range][file], OnRangeXValueChanged);
                    ecManager.Add((IParameter)_rangeY[range][file], OnRangeYValueChanged);
                }
                ecManager.Add((IParameter)_rangeCompX[range], OnRangeCompXValueChanged);
                ecManager.Add((IParameter)_rangeCompY[range], OnRangeCompYValueChanged);
            }
            // Recalling a saved state on the parent application leads to OnRecall.
            ecManager.Add(parentApp, new EventHandler(OnRecall), "StateRecalled");
        }
        /// <summary>
        /// No engine is kept, so OnRecall returns at once. Centre frequency, span and points are
        /// not subscribed here; OnSetup at the end applies their current values once.
        /// </summary>
        public AmpcorGroupAdapter(IAmpcorGroupHandler[] ampcorGroupHandler, IDataDictionary state, string spanName, EventConnectionManager ecManager)
        {
            _state = state;
            _engine = null;
            _stateLock = new object();
            _ampcorGroupHandler = ampcorGroupHandler;

            if (spanName != null && spanName != "") _spanName = spanName;
            Initialize();
            for (int range = 0; range < 10; range++)
            {
                ecManager.Add(_rangeStart[range], OnRangeStartValueChanged);
                ecManager.Add(_rangeStop[range], OnRangeStopValueChanged);
                ecManager.Add(_rangeCorrFile[range], OnRangeCorrFileValueChanged);
                for (int file = 0; file < 8; file++)
                {
                    ecManager.Add((IParameter)_rangeX[range][file], OnRangeXValueChanged);
                    ecManager.Add((IParameter)_rangeY[range][file], OnRangeYValueChanged);
                }
                ecManager.Add((IParameter)_rangeCompX[range], OnRangeCompXValueChanged);
                ecManager.Add((IParameter)_rangeCompY[range], OnRangeCompYValueChanged);
            }
            OnSetup();
        }

        /// <summary>
        /// Builds ten handlers of nine slots each and uses local centre-frequency, span and point
        /// parameters rather than calling Initialize. Because those locals are subscribed, values
        /// written through the CenterFrequency and Span setters reach the handlers. Start, stop and
        /// correction-file parameters are neither looked up nor subscribed here.
        /// </summary>
        public AmpcorGroupAdapter(IDataDictionary state, EventConnectionManager ecManager)
        {
            _state = state;
            _stateLock = new object();
            _ampcorGroupHandler = new AmpcorGroupHandler[10];
            for (int i = 0; i < _ampcorGroupHandler.Length; i++)
		    {
                _ampcorGroupHandler[i] = new AmpcorGroupHandler(9);
		    }
            _cf = new FrequencyParameter();
            _span = new FrequencyParameter();
            _points = new IntParameter();
            _points.Value = 1001;

            _ampcorGroupState = _state.SafeGet<IBooleanParameter>("AmpcorGroupState");
            _rangeStart = _state.SafeGet<IFrequencyParameterArray>("AmpcorGroupRangeStart");
            _rangeStop = _state.SafeGet<IFrequencyParameterArray>("AmpcorGroupRangeStop");
            _rangeCompX = _state.SafeGet<IListParameterArray>("AmpcorGroupRangeCompositeX");
            _rangeCompY = _state.SafeGet<IListParameterArray>("AmpcorGroupRangeCompositeY");
            for (int range = 0; range < 10; range++)
            {
                _rangeX[range] = _state.SafeGet<IListParameterArray>("AmpcorGroupRangeX" + range);
                _rangeY[range] = _state.SafeGet<IListParameterArray>("AmpcorGroupRangeY" + range);
            }

            ecManager.Add(_cf, OnCfValueChanged);
            ecManager.Add(_span, OnSpanValueChanged);
            OnPointValueChanged(null, null);
            ecManager.Add(_ampcorGroupState, OnCorrGroupStateValueChanged);
            for (int range = 0; range < 10; range++)
            {
                for (int file = 0; file < 8; file++)
                {
                    ecManager.Add((IParameter)_rangeX[range][file], OnRangeXValueChanged);
                    ecManager.Add((IParameter)_rangeY[range][file], OnRangeYValueChanged);
                }
                ecManager.Add((IParameter)_rangeCompX[range], OnRangeCompXValueChanged);
                ecManager.Add((IParameter)_rangeCompY[range], OnRangeCompYValueChanged);
            }
            OnSetup();
        }

        /// <summary>
        /// Example: with the group state on and only file 5 of range 2 holding X values, validXY
        /// becomes true, corrections are applied and slot 8 is rebuilt. If every X list in a range
        /// is empty, corrections stay off even with the state on, and the composite is not rebuilt.
        /// Only X lengths are checked here.
        /// </summary>
        public void OnSetup()
        {
            for (int range = 0; range < 10; range++)
            {
                bool validXY = false;
                for (int file = 0; file < 9; file++)
                {
                    _ampcorGroupHandler[range][file].CenterFreq = _cf.Value;
                    _ampcorGroupHandler[range][file].Span = _span.Value;
                    _ampcorGroupHandler[range][file].NumPoints = _points.Value;
                    // Every slot is set to log frequency on each setup.
                    _ampcorGroupHandler[range][file].LogFreq = true;
                    if (file < 8)
                    {
                        if (_rangeX[range][file].Value.Length > 0)
                        {
                            validXY = true;
                        }
                        UpdateAmpcor(range, file);
                    }
                }

                _ampcorGroupHandler[range].ApplyCorrections = _ampcorGroupState.Value & validXY;
                if (_ampcorGroupHandler[range].ApplyCorrections)
                {
                    UpdateAmpcor(range, 8);
                }
            }
        }

        /// <summary>
        /// Pairs X[i] with Y[i]. If the lengths differ or X is empty, the slot is switched off and
        /// returns early, leaving its previous XY in place. Example: X {1e6, 2e6} with Y {0.5, 1.0}
        /// gives two pairs; the slot is turned on, XY is assigned, and only then is BuildFromXY
        /// called.
        /// </summary>
        public void UpdateAmpcor(int range, int file)
        {
            double[] rangeX = GetX(range, file);
            double[] rangeY = GetY(range, file);
            if (rangeX.Length != rangeY.Length || rangeX.Length == 0)    
            {    
                _ampcorGroupHandler[range][file].On = false;
                return;
            }

            XYList xyList = new XYList(0.0);
            for (int i = 0; i < rangeX.Length; i++)
            {
                xyList.Add(new XYPair(rangeX[i], rangeY[i]));
            }
            _ampcorGroupHandler[range][file].On = true;
            _ampcorGroupHandler[range][file].XY = xyList;
            _ampcorGroupHandler[range][file].BuildFromXY();
        }

        void OnRecall(object sender, EventArgs e)
        {
            // Without an engine there is nothing to refresh.
            if (_engine == null) return;
            lock (_stateLock)
            {
                lock (_engine)
                {
                }
                // Inside the state lock, the engine is told that all of its data changed.
                _engine.DataChanged(GpsaEngine.Data.All);
            }
        }

        void OnCfValueChanged(object sender, EventArgs e)
        {
            // Updates all nine slots of every range and rebuilds each one, including slots that
            // are switched off.
            for (int range = 0; range < _ampcorGroupHandler.Length; range++)
            {
                for (int file = 0; file < 9; file++)
                {
                    _ampcorGroupHandler[range][file].CenterFreq = _cf.Value;
                    _ampcorGroupHandler[range][file].BuildFromXY();
                }
            }
        }

        /// <summary>
        /// Works like the centre-frequency handler, but sets span.
        /// </summary>
        void OnSpanValueChanged(object sender, EventArgs e)
        {
            for (int range = 0; range < _ampcorGroupHandler.Length; range++)
            {
                for (int file = 0; file < 9; file++)
                {
                    _ampcorGroupHandler[range][file].Span = _span.Value;
                    _ampcorGroupHandler[range][file].BuildFromXY();
                }
            }
        }

        /// <summary>
        /// Works like the centre-frequency handler, but sets the point count.
        /// </summary>
        void OnPointValueChanged(object sender, EventArgs e)
        {
            for (int range = 0; range < _ampcorGroupHandler.Length; range++)
            {
                for (int file = 0; file < 9; file++)
                {
                    _ampcorGroupHandler[range][file].NumPoints = _points.Value;
                    _ampcorGroupHandler[range][file].BuildFromXY();
                }
            }
        }

        void OnCorrGroupStateValueChanged(object sender, EventArgs e)
        {
            OnSetup();
        }

        /// <summary>
        /// The range is the sender's position in the start array. A start value of exactly zero is
        /// ignored; otherwise files 0 to 7 of that range are rebuilt, but the composite slot is
        /// not.
        /// </summary>
        void OnRangeStartValueChanged(object sender, EventArgs e)
        {
            int range = _rangeStart.FindIndex(sender);
            if (_rangeStart[range].Value == 0.0) return;
            for (int file = 0; file < 8; file++)
            {
                UpdateAmpcor(range, file);   
            }
        }

        /// <summary>
        /// Works like the start handler, but reads the stop array.
        /// </summary>
        void OnRangeStopValueChanged(object sender, EventArgs e)
        {
            int range = _rangeStop.FindIndex(sender);
            if (_rangeStop[range].Value == 0.0) return;
            for (int file = 0; file < 8; file++)
            {
                UpdateAmpcor(range, file);
            }
        }
    
        /// <summary>
        /// Builds one line per non-empty file name. Example: names "a", "", "b" give "File 1: a", a
        /// newline, then "File 3: b". File numbers are shown starting from 1.
        /// </summary>
        void OnRangeCorrFileValueChanged(object sender, EventArgs e)
        {
            System.Text.StringBuilder corrFileDisp = new System.Text.StringBuilder();
            int range = _rangeCorrFile.FindIndex(sender);
            for (int file = 0; file < 8; file++)
            {
                if (_rangeCorrFile[range].Value[file].ToString() != "")
                {
                    if (corrFileDisp.ToString() != "") corrFileDisp.Append(Environment.NewLine);
                    corrFileDisp.Append("File " + (file + 1));
                    corrFileDisp.Append(": ");
                    corrFileDisp.Append(_rangeCorrFile[range].Value[file].ToString());
                }
            }
            // Copies the display list, replaces only this range's entry and writes a new list
            // value back.
            string[] corrFileDispArray = (string[])_rangeCorrFileDisp.Value.ToArray();
            corrFileDispArray[range] = corrFileDisp.ToString();
            _rangeCorrFileDisp.Value = new Keysight.Ccl.Api.UI.ListValue(corrFileDispArray);
        }

        void OnRangeXValueChanged(object sender, EventArgs e)
        {
            // Takes the character at index 17, just after the 17-character prefix
            // "AmpcorGroupRangeX". For a key such as "AmpcorGroupRangeX3…" this gives range 3, so
            // only single-digit ranges can be read. The file is the sender's position within that
            // range's array.
            int range = Convert.ToInt16(((IListParameter)sender).Key.Substring(17, 1));
            int file = _rangeX[range].FindIndex(sender);
            UpdateAmpcor(range, file);
        }

        void OnRangeYValueChanged(object sender, EventArgs e)
        {
            // Works the same way with the "AmpcorGroupRangeY" prefix, which is also 17 characters
            // long.
            int range = Convert.ToInt16(((IListParameter)sender).Key.Substring(17, 1));
            int file = _rangeY[range].FindIndex(sender);
            UpdateAmpcor(range, file);
        }


        void OnRangeCompXValueChanged(object sender, EventArgs e)
        {
            // The range is the sender's position in the composite X array.
            int range = _rangeCompX.FindIndex(sender);
            UpdateCompositeAmpcor(range);
        }

        void OnRangeCompYValueChanged(object sender, EventArgs e)
        {
            int range = _rangeCompY.FindIndex(sender);
            UpdateCompositeAmpcor(range);
        }        

        public IAmpcorGroupHandler[] AmpcorGroupHandler
        {
            get
            {
                return _ampcorGroupHandler;
            }
        }

        /// <summary>
        /// Writes only the parameter; the handlers change only through whatever is subscribed to
        /// it.
        /// </summary>
        public double CenterFrequency
        {
            set
            {
                _cf.Value = value;
            }
        }

        public double Span
        {
            set
            {
                _span.Value = value;
            }
        }
    }
}
