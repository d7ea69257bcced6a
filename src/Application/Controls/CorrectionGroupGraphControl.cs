/*
 * Draws the amplitude corrections of one range out of a group of up to ten, with the range chosen
 * by a 1-based selected-range parameter. The constructor looks up the group's parameters in the
 * data dictionary, subscribes to the graph on/off state and to each range's Y lists, and builds an
 * AmpcorGroupAdapter that supplies each range's corrections. Activate first sets the frequency
 * axis and recomputes the selected range's corrections, then rescales the Y axis. Both steps end
 * by copying the adapter's spectra into the graph through UpdateDisplay. Every handler posts its
 * work through ControlsHelper.SafeBeginInvoke instead of touching the graph directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.SA.GPSA;
using Agilent.SA.Graph;
using Agilent.SA.Instrument.Shared;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Keysight.SA.Data;
using Agilent.SA.Graph.DrawEngine;
using System.Windows.Forms;

namespace Agilent.SA.Application.Controls
{
    public class CorrectionGroupGraphControl : ResultControl
    {
        /// <summary>
        /// Number of ranges in a group; it sizes the graph, the Y list array and every per-range
        /// lookup and subscription loop.
        /// </summary>
        private const int c_MaxRanges = 10;

        private readonly IIntParameter _selectedRange;
        private readonly IBooleanParameter _ampcorGroupGraphState;
        /// <summary>
        /// Filled from the table editor when the graph state changes; index 0 is read as a
        /// frequency and index 1 as a Y value.
        /// </summary>
        private List<INumericParameter> _ampcorEditParameter;

        private readonly IFrequencyParameterArray _rangeStart;
        private readonly IFrequencyParameterArray _rangeStop;
        private readonly IListParameterArray _rangeCompY;
        private readonly IListParameterArray _rangeCorrFile;
        /// <summary>
        /// One list array per range, looked up by the constructor as AmpcorGroupRangeY0 through
        /// AmpcorGroupRangeY9.
        /// </summary>
        private readonly IListParameterArray[] _rangeY = new IListParameterArray[c_MaxRanges];

        private readonly IDataDictionary _data;
        private readonly AmpcorGroupAdapter _ampcorGroupAdapter;
        private CorrectionGraph _correctionGraph;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        public CorrectionGroupGraphControl(IDataDictionary data)
        {
            // Must run before anything else here, because it creates _correctionGraph, which the
            // following statements dereference.
            InitializeComponent();

            _data = data;

            _correctionGraph.Traces[0].Label.Name = "AmpCorGroup";
            _ampcorGroupGraphState = data.SafeGet<IBooleanParameter>("AmpcorGroupGraphState");
            _selectedRange = data.SafeGet<IIntParameter>("AmpCorGroupSelectedRange");
            _rangeStart = data.SafeGet<IFrequencyParameterArray>("AmpcorGroupRangeStart");
            _rangeStop = data.SafeGet<IFrequencyParameterArray>("AmpcorGroupRangeStop");
            _rangeCompY = data.SafeGet<IListParameterArray>("AmpcorGroupRangeCompositeY");
            _rangeCorrFile = data.SafeGet<IListParameterArray>("AmpcorGroupRangeCorrFile");
            for (int i = 0; i < c_MaxRanges; i++)
            {
                _rangeY[i] = data.SafeGet<IListParameterArray>("AmpcorGroupRangeY" + i);
            }

            DefaultGraph = _correctionGraph;
            EventConnectionManager.Add(_ampcorGroupGraphState, AmpcorGroupGraphState_ValueChanged);
            for (int i = 0; i < c_MaxRanges; i++)
            {
                // Subscribes entries 0 up to, but not including, the Measured index of each range,
                // so a change in any of those Y lists rescales the axis.
                for (int j = 0; j < (int)AmpcorTypeEnum.Measured; j++)
                {
                    EventConnectionManager.Add(_rangeY[i][j], AmpcorYValueChanged);
                }
            }
            // Built last, after every parameter has been looked up, and handed this control's
            // EventConnectionManager.
            _ampcorGroupAdapter = new AmpcorGroupAdapter(_data, EventConnectionManager);
        }

        private void InitializeComponent()
        {
            _correctionGraph = new CorrectionGraph(c_MaxRanges);
            this.SuspendLayout();
            // 
            // _correctionGraph
            // 
            this._correctionGraph.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.Add(this._correctionGraph);
            // 
            // AmpCorResultControl
            // 
            this.Name = "AmpCorResultControl";
            this.Size = new System.Drawing.Size(496, 288);
            this.ResumeLayout(false);
            _correctionGraph.Graticule.YMarginBottom = 200;
        }

        /// <summary>
        /// Called when this results control becomes
        /// the active tab.
        /// </summary>
        protected override void Activate()
        {
            //Make any adjustments to the display that
            //may have changed when the display was not
            //the active display
            AmpcorRangeTable_ValueChanged(this, null);
            // Sets the Y scale for the range's files
            AmpcorYValueChanged(this, null);
        }

        public void UpdateDisplay()
        {
            // Converts the 1-based selection to an array index, so a selection of 3 redraws range
            // index 2; the selection is expected to be 1 or more.
            UpdateAmpcorTrace(_selectedRange.Value - 1);
        }

        /// <summary>
        /// Lets outside code run the protected Activate, refreshing the frequency axis and then the
        /// Y scale just as when the tab becomes active.
        /// </summary>
        public void ForcedActivate()
        {
            Activate();
        }

        /// <summary>
        /// Pushes the range's correction file paths to the graph, then walks every ampcor index
        /// from 0 through Measured inclusive. An ampcor that is on supplies its spectrum's Y
        /// points, while one that is off gets a single zero point in its slot instead of a
        /// spectrum.
        /// </summary>
        private void UpdateAmpcorTrace(int whichRange)
        {
            IAmpcorGroupHandler handler = _ampcorGroupAdapter.AmpcorGroupHandler[whichRange];
            // The ToArray result is cast to string[], so the list must hold strings or the cast
            // throws.
            _correctionGraph.CorrPath = (string[])_rangeCorrFile[whichRange].Value.ToArray();
            for (int whichAmpcor = 0; whichAmpcor <= (int)AmpcorTypeEnum.Measured; whichAmpcor++)
            {
                Ampcor ampcor = handler[whichAmpcor];
                if (ampcor.On)
                {
                    _correctionGraph.UpdateAmpcorOverlayed(
                        whichAmpcor,
                        ampcor,
                        ampcor.Spectrum.Y,
                        ampcor.Spectrum.NumPoints);

                }
                else
                {
                    _correctionGraph.UpdateAmpcorOverlayed(whichAmpcor, ampcor, new double[] { 0 }, 1);
                }
            }
        }

        /// <summary>
        /// This method is called any time the AmpcorGroupGraphState_ValueChanged is modified.
        /// </summary>
        private void AmpcorGroupGraphState_ValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                //Update the top line of the AmpCor group graph
                bool AmpcorGroupOn = _ampcorGroupGraphState.Value;

                //Get the AmpCor group table view
                var group = InstrumentServiceProvider.GetService<AmpCorGroupForm>();
                // When no AmpCorGroupForm service is registered, the handler stops here and leaves
                // trace visibility and subscriptions unchanged.
                if (group == null)
                {
                    return;
                }
                CorrectionGroupGraphView groupView = group.GraphView;

                //Get the editable ParameterBase array from the EditorControl
                _ampcorEditParameter = groupView.TableEditorResult.EditParameter;
                // The editor's parameters may not exist yet; in that case this same handler is
                // attached to SourceLoaded, so the whole method runs again once the table source
                // loads.
                if (_ampcorEditParameter == null)
                {
                    //Register for a event that will be fired once the editable
                    //parameters are initialized
                    groupView.TableEditorResult.SourceLoaded += AmpcorGroupGraphState_ValueChanged;
                    return;
                }

                //Register/Unregister for the ValueChange event of the editable
                //ParameterBase, only update when AmpCor state on,
                for (int i = 0; i < _ampcorEditParameter.Count; ++i)
                {
                    // Edit-cell changes move the graph only while the group graph is on; turning
                    // it off detaches the handler from each edit parameter.
                    if (AmpcorGroupOn)
                        _ampcorEditParameter[i].ValueChanged += AmpcorEditParameter_ValueChanged;
                    else
                        _ampcorEditParameter[i].ValueChanged -= AmpcorEditParameter_ValueChanged;
                }

                // calculate and update the best fit line
                AmpcorEditParameter_ValueChanged(null, null);

                // Trace 0, labelled AmpCorGroup in the constructor, is shown exactly when the
                // graph state is on.
                _correctionGraph.Traces[0].On = AmpcorGroupOn;
            });

        }

        /// <summary>
        /// Sends the first edit parameter to the graph as the frequency and the second as the Y
        /// value, matching the two-column table the view sets up. The (double)(object) cast unboxes
        /// each Value, so each must be a boxed double or the cast throws.
        /// </summary>
        private void AmpcorEditParameter_ValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                _correctionGraph.EditXY(
                    (double)(object)_ampcorEditParameter[0].Value, //Freq
                    (double)(object)_ampcorEditParameter[1].Value);//YValue

                //Issue a redraw request, to redraw the curve
                _correctionGraph.Invalidate();
            });
        }

        /// <summary>
        /// Frames the selected range on the frequency axis with 12.5% of its width added on each
        /// side. For a range from 1 GHz to 2 GHz the offset is 125 MHz, the axis runs from 875 MHz
        /// to 2.125 GHz, and the adapter gets a center of 1.5 GHz and a span of 1.25 GHz. Each
        /// ampcor from 0 through Measured is then recomputed for that range before UpdateDisplay
        /// copies the results into the graph.
        /// </summary>
        private void AmpcorRangeTable_ValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                //Get the start and stop frequency in the current range
                double startFreq = _rangeStart[_selectedRange.Value - 1].Value;
                double stopFreq = _rangeStop[_selectedRange.Value - 1].Value;

                // Math.Abs keeps the padding positive even when stop lies below start.
                double offset = Math.Abs(stopFreq - startFreq) * .125;

                //Update the AmpCor group graph display
                _correctionGraph.StartStopFreq = new[] { startFreq - offset, stopFreq + offset };
                //Update each ampcor in the current range
                _ampcorGroupAdapter.CenterFrequency = (startFreq + stopFreq) / 2.0;
                _ampcorGroupAdapter.Span = stopFreq - startFreq + (offset *2);

                for (int j = 0; j <= (int)AmpcorTypeEnum.Measured; j++)
                {
                    _ampcorGroupAdapter.UpdateAmpcor(_selectedRange.Value - 1, j);
                }

                UpdateDisplay();
                _correctionGraph.Invalidate();
            });
        }

        /// <summary>
        /// Rescales the Y axis symmetrically around zero so that the selected range's largest
        /// absolute value fits. The axis starts at ±50 with reference 50. The maximum is taken over
        /// the range's Y lists below the Measured index and over its composite Y list. If the
        /// maximum stays 0, because the data is empty or all zero, the ±50 default remains.
        /// </summary>
        private void AmpcorYValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, () =>
            {
                // set standard reference level
                _correctionGraph.YRef.Value = 50.0;
                _correctionGraph.SetUpYRange(-50, 50);

                // determine display data range needed
                double maxValue = 0;
                double[] data;
                for (int j = 0; j < (int)AmpcorTypeEnum.Measured; j++)
                {
                    data = (double[])_rangeY[_selectedRange.Value - 1][j].Value.ToArray();
                    if (data.Length != 0)
                    {
                        for (int i = 0; i < data.Length; i++)
                        {
                            double val = Math.Abs(data[i]);
                            if (maxValue < val)
                                maxValue = val;
                        }
                    }
                }
                data = (double[])_rangeCompY[_selectedRange.Value - 1].Value.ToArray();
                foreach (var val1 in data)
                {
                    double val = Math.Abs(val1);
                    if (maxValue < val)
                        maxValue = val;
                }
                // maxValue is never negative, so this branch means some data is nonzero; the full
                // scale chosen below is always five times baseValue.
                if (maxValue != 0)
                {
                    double baseValue = 5;
                    // Growing case, for a maximum of 25 or more: baseValue rises in steps of 5 up
                    // to 30, then in steps of 10, until five times it exceeds the maximum. For a
                    // maximum of 100, baseValue goes 5, 10, 15, 20, 25, giving ±125.
                    if (maxValue >= baseValue * 5)
                    {
                        while (maxValue >= baseValue * 5)
                        {
                            if (baseValue < 30)
                                baseValue += 5;
                            else
                                baseValue += 10;
                        }
                    }
                    else
                    {
                        // Shrinking case, for a maximum below 25: baseValue steps down 5, 1, 0.5,
                        // 0.1, 0.05 by dividing alternately by 5 and by 2. It stops at the
                        // smallest step whose fivefold still exceeds the maximum. For 3 it stops
                        // at 1 (±5), for 0.3 at 0.1 (±0.5), and for 5 or 10 it stays at 5 (±25).
                        bool even = false; // starting with smaller number (5-10-20-...)
                        double prevValue = baseValue;
                        do
                        {
                            baseValue = prevValue;
                            if (even)
                                prevValue /= 2; // [... 10-5 - 20-10 ...]
                            else
                                prevValue /= 5; // [... 1-0.2 - 5-1 ...]
                            even = !even;
                        } while (maxValue < prevValue * 5);
                    }
                    // set YREF
                    _correctionGraph.YRef.Value = baseValue * 5;
                    _correctionGraph.SetUpYRange(-(baseValue * 5), baseValue * 5);
                }

                //Set the data in the correction graph
                 UpdateDisplay();

                //Issue a redraw request, to redraw the curve
                _correctionGraph.Invalidate();
            });
        }
    }
}
