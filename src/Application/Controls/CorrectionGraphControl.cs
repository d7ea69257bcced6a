/*
 * Shows the selected amplitude correction as a curve on a CorrectionGraph, and keeps the graph's
 * axes in step with that correction's X and Y lists from a data dictionary. The constructor looks
 * up the parameters and subscribes handlers to every element of the X and Y list arrays and to the
 * table editor state. It then creates the AmpcorAdapter that the handlers later feed. Each handler
 * does its work through ControlsHelper.SafeBeginInvoke: the X handler sets the frequency scale and
 * the adapter's center and span, the Y handler picks a range symmetric about zero, and both then
 * push the correction to the adapter and redraw. The selected correction number is 1-based, so
 * every lookup subtracts one.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.SA.Graph;
using Agilent.SA.GPSA;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Utils;
using Keysight.SA.Data;
using Xsa.Presentation.DrawEngineBase;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// User control interface 
    /// </summary>
    public class CorrectionGraphControl : ResultControl
    {
        /// <summary>
        /// Created in InitializeComponent, docked to fill the control and registered as
        /// DefaultGraph.
        /// </summary>
        private CorrectionGraph m_CorrectionGraph;
        /// <summary>
        /// 1-based number of the correction on show; handlers turn it into an index with Value - 1.
        /// </summary>
        private IIntParameter m_selectedCorr;
        private IBooleanParameter m_AmpcorTableEditorState;
        /// <summary>
        /// Edit parameters taken from the AmpCorForm table editor; element 0 is read as X and
        /// element 1 as Y, so at least two entries are needed once editing is on.
        /// </summary>
        private List<INumericParameter> m_AmpcorEditParameter = null;
        /// <summary>
        /// One list parameter per correction; only the selected correction's element is read,
        /// though a change to any element triggers a rescale.
        /// </summary>
        private IListParameterArray m_AmpcorXValues;
        private IListParameterArray m_AmpcorYValues;
        private IDataDictionary m_data;
        private const bool m_AutoXScale = true;
        private const bool m_AutoYScale = true;

        protected AmpcorAdapter m_ampcorAdapter;		// This member variable is null until the AmpcorAdapter is instantiated.
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="data"></param>
        public CorrectionGraphControl(IDataDictionary data)
            : base()
        {

            InitializeComponent();

            m_data = data;
            m_CorrectionGraph.Traces[0].Label.Name = "AmpCor";

            m_AmpcorTableEditorState = m_data["AmpcorTableEditorState"] as IBooleanParameter;
            m_selectedCorr = m_data["AmpcorSelected"] as IIntParameter;
            m_AmpcorXValues = m_data["AmpcorX"] as IListParameterArray;
            m_AmpcorYValues = m_data["AmpcorY"] as IListParameterArray;

            DefaultGraph = m_CorrectionGraph;

            EventConnectionManager.Add(m_AmpcorTableEditorState, AmpcorTableEditorState_ValueChanged);
            // Every element gets the same handler, so editing any correction's list rescales and
            // redraws, but always from the selected correction.
            for (int i = 0; i < m_AmpcorXValues.Size; i++)
            {
                EventConnectionManager.Add(m_AmpcorXValues[i], AmpcorXValues_ValueChanged);
            }

            for (int i = 0; i < m_AmpcorYValues.Size; i++)
            {
                EventConnectionManager.Add(m_AmpcorYValues[i], AmpcorYValues_ValueChanged);
            }

            //Create an instance of the M&I ampcor adapter.
            m_ampcorAdapter = new AmpcorAdapter(m_data, EventConnectionManager);
        }

        private void InitializeComponent()
        {
            this.m_CorrectionGraph = new CorrectionGraph();
            this.SuspendLayout();
            // 
            // m_CorrectionGraph
            // 
            this.m_CorrectionGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.m_CorrectionGraph);
            this.Name = "AmpCorResultControl";
            this.Size = new System.Drawing.Size(496, 288);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Refreshes the graph scales and trace from the
        /// current correction values.
        /// </summary>
        protected override void Activate()
        {
            // The adapter's events are connected only while the control is active: take up the
            // corrections' On states and settings changed meanwhile.
            m_ampcorAdapter.OnSetup();
            // Calling both handlers with null arguments rescales from the current lists and
            // redraws, through the same SafeBeginInvoke path as an event-driven change.
            this.AmpcorXValues_ValueChanged(this, null);
            this.AmpcorYValues_ValueChanged(this, null);

        }

        /// <summary>
        /// To update the Ampcortrace based on selected Ampcor
        /// </summary>
        public void UpdateDisplay()
        {
            UpdateAmpcorTrace((int)m_selectedCorr.Value);
        }

        /// <summary>
        /// Force the Activate.
        /// </summary>
        public void ForcedActivate()
        {
            // Public entry to the protected Activate, so outside callers can force the adapter
            // setup and a rescale.
            this.Activate();
        }

        /// <summary>
        /// Update the AmpCor trace.
        /// </summary>
        /// <param name="selectedCorr"></param>
        private void UpdateAmpcorTrace(int selectedCorr)
        {
            IAmpcorHandler m_AmpcorHandler = m_ampcorAdapter.Ampcorhandler;
            // The handler is indexed from zero, so correction 1 is element 0.
            Ampcor ampcor = m_AmpcorHandler[selectedCorr - 1];

            // With a spectrum, its Y values and point count are drawn; without one, a single
            // zero-valued point is sent so the graph still gets a valid array.
            if (ampcor.Spectrum != null)
            {
                m_CorrectionGraph.UpdateAmpcor(selectedCorr, ampcor, ampcor.Spectrum.Y, ampcor.Spectrum.NumPoints);
            }
            else
            {
                // There are not any points for this AmpCor (could be disabled).  Send an array of length 1.
                m_CorrectionGraph.UpdateAmpcor(selectedCorr, ampcor, new double[1], 1);
            }
        }

        void AmpcorTableEditorState_ValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                bool newValue = m_AmpcorTableEditorState.Value;

                // Without an AmpCorForm service there is no table editor to follow, so the graph
                // is left as it is.
                AmpCorForm ampCor = InstrumentServiceProvider.GetService<AmpCorForm>();
                if (ampCor == null) return;

                CommonTableEditorView tableEditor = ampCor.TableView;

                m_AmpcorEditParameter = tableEditor.TableEditorResult.EditParameter;

                if (m_AmpcorEditParameter == null)
                {
                    // The edit parameters are not loaded yet, so this handler is run again when
                    // the editor's source loads, and nothing else is done now.
                    tableEditor.TableEditorResult.SourceLoaded += AmpcorTableEditorState_ValueChanged;
                    return;
                }

                // Each edit parameter is subscribed when editing turns on and unsubscribed when it
                // turns off.
                for (int i = 0; i < m_AmpcorEditParameter.Count; i++)
                {
                    if (newValue)
                        m_AmpcorEditParameter[i].ValueChanged += AmpcorEditParameter_ValueChanged;
                    else
                        m_AmpcorEditParameter[i].ValueChanged -= AmpcorEditParameter_ValueChanged;
                }

                // Pushes the current edit point once, so the marker shows without waiting for the
                // first edit.
                AmpcorEditParameter_ValueChanged(null, null);

                m_CorrectionGraph.EditAmpcor = newValue;
                // The curve too: the one pushed on activation came before editing was on.
                UpdateDisplay();
                m_CorrectionGraph.Traces[0].On = newValue;
            });
        }

        void AmpcorEditParameter_ValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                m_CorrectionGraph.EditXY((double)m_AmpcorEditParameter[0].Value, (double)m_AmpcorEditParameter[1].Value);
                m_CorrectionGraph.Invalidate(false);
            });
        }

        void AmpcorXValues_ValueChanged(object sender, EventArgs e)
        {
            
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                // The selected correction's list is read, whichever element raised the change.
                double[] x = (double[])m_AmpcorXValues[(int)m_selectedCorr.Value - 1].Value.ToArray();
                if (x.Length != 0)
                {
                    double xfirst = x[0];
                    double xlast = x[x.Length - 1];

                    // Set the scale only if the points are in ascending order.
                    if ((xlast - xfirst) >= 0)
                    {
                        //one division, both directions
                        double span = Math.Abs(xlast - xfirst) * (1d / 8);
                        // Widens the range by one eighth on each side; for points 1e6 to 9e6, span
                        // is 1e6, start/stop is 0 to 10e6, adapter center is 5e6 and adapter span
                        // is 10e6. A single point gives zero span, so start equals stop.
                        m_CorrectionGraph.StartStopFreq = new double[2] { xfirst - span, xlast + span };
                        m_ampcorAdapter.CenterFrequency = (double)(xlast + xfirst) / 2d;
                        m_ampcorAdapter.Span = xlast - xfirst + span * 2;
                    }
                }
                else
                {
                    // With no points, start and stop are both 0; a descending list leaves the
                    // previous scale untouched.
                    m_CorrectionGraph.StartStopFreq = new double[2];
                }

                // The adapter takes the zero-based index.
                m_ampcorAdapter.UpdateAmpcor((int)m_selectedCorr.Value - 1);

                this.UpdateDisplay();
                m_CorrectionGraph.Invalidate(false);
            });
        }

        void AmpcorYValues_ValueChanged(object sender, EventArgs e)
        {
            
            ControlsHelper.SafeBeginInvoke(this, delegate
            {
                double[] y = (double[])m_AmpcorYValues[(int)m_selectedCorr.Value - 1].Value.ToArray();
                if (y.Length != 0)
                {
                    // The largest absolute Y value sets a range symmetric about zero.
                    double magMax2 = Math.Abs(y[0]);
                    for (int i = 1; i < y.Length; i++)
                    {
                        double magCurrent = Math.Abs(y[i]);
                        if (magMax2 < magCurrent)
                        {
                            magMax2 = magCurrent;
                        }
                    }

                    // An all-zero list, like an empty one below, falls back to ±50 with the
                    // reference at 50.
                    if (magMax2 == 0)
                    {
                        m_CorrectionGraph.YRef.Value = 50;
                        m_CorrectionGraph.SetUpYRange(-50, 50);
                    }
                    else
                    {
                        // Steps up from 5, by 5 while below 30 and by 10 after that, until 5 ×
                        // value exceeds the peak; a peak of 40 ends at 10 (±50), and a peak of 180
                        // climbs 5, 10, …, 30, 40 (±200).
                        double value = 5.0;
                        if (magMax2 >= (value * 5.0))
                        {
                            while (magMax2 >= value * 5.0)
                            {
                                if (value < 30)
                                {
                                    value += 5;
                                }
                                else
                                {
                                    value += 10;
                                }
                            }
                        }
                        else
                        {
                            // Steps down by dividing by 5 and by 2 in turn (5, 1, 0.5, 0.1, …) and
                            // keeps the value before the first one whose 5× no longer exceeds the
                            // peak; a peak of 3 gives 1 (±5), and a peak of 10 keeps 5 (±25).
                            bool toggle = false;
                            double _previousValue = value;
                            do
                            {
                                value = _previousValue;
                                if (toggle)
                                    _previousValue = _previousValue / 2.0;
                                else
                                    _previousValue = _previousValue / 5.0;

                                toggle = !toggle;
                            } while (magMax2 < (_previousValue * 5.0));
                        }

                        // The reference level is the top of the range.
                        m_CorrectionGraph.YRef.Value = value * 5.0;
                        m_CorrectionGraph.SetUpYRange(-value * 5.0, value * 5.0);
                    }
                }
                else
                {
                    m_CorrectionGraph.YRef.Value = 50;
                    m_CorrectionGraph.SetUpYRange(-50, 50);
                }

                m_ampcorAdapter.UpdateAmpcor((int)m_selectedCorr.Value - 1);

                this.UpdateDisplay();
                m_CorrectionGraph.Invalidate(false);
            });
        }
    }
}
