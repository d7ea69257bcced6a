/*
 * Displays the amplitude correction curve chosen by a one-based selection parameter on a
 * CorrectionGraph, and sizes the graph's axes from that correction's X and Y lists. The
 * constructor subscribes to every element of both lists and to the table-editor state. Any change
 * recomputes the axes for the selected correction only, updates the adapter and redraws. All graph
 * work is marshaled to the UI thread with SafeBeginInvoke. While table editing is on, the editor's
 * first two edit parameters, X then Y, position an edit point on the graph.
 */
using Agilent.SA.GPSA;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Utils;
using Keysight.Ccl.Api.UI;
using Keysight.SA.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Agilent.SA.Application.Controls
{
    public class MPAdapterCorrectionGraphControl : ResultControl
    {
        private CorrectionGraph m_CorrectionGraph;
        /// <summary>
        /// One-based: the adapter handler and the X and Y arrays are indexed with Value - 1.
        /// </summary>
        private IIntParameter m_selectedCorr;

        private IBooleanParameter m_AmpcorTableEditorState; // Flag to enter Data (Amplitude) Correction Table Edit Mode
        private List<INumericParameter> m_AmpcorEditParameter; // Parameters needed for Editable Table GUI
        private IListParameterArray m_AmpcorXValues;
        private IListParameterArray m_AmpcorYValues;
        private IDataDictionary m_data;

        private const bool m_AutoXScale = true; // Dynamic X Range Setting
        private const bool m_AutoYScale = true; // Dynamic Y Range Setting

        protected MPAdapterAmpcorAdapter m_ampcorAdapter;

        #region Constructors and Dispose

        public MPAdapterCorrectionGraphControl(IDataDictionary data)
        {
            InitializeComponent();
            m_data = data;
            m_CorrectionGraph.Traces[0].Label.Name = "AmpCor";
            
            // Parameters are looked up by key and cast with as, so a missing key or a wrong type
            // leaves the field null.
            m_AmpcorTableEditorState = m_data["MPAdapterAmpcorTableEditorState"] as IBooleanParameter;
            m_selectedCorr = m_data["MPAdapterAmpcorSelected"] as IIntParameter;
            m_AmpcorXValues = m_data["MPAdapterAmpcorX"] as IListParameterArray;
            m_AmpcorYValues = m_data["MPAdapterAmpcorY"] as IListParameterArray;
            DefaultGraph = m_CorrectionGraph;

            this.EventConnectionManager.Add(m_AmpcorTableEditorState, AmpcorTableEditorState_ValueChanged);

            // Each correction's X list gets its own subscription, but the handler always reads the
            // currently selected correction.
            for (int i = 0; i < m_AmpcorXValues.Size; i++)
            {
                this.EventConnectionManager.Add(m_AmpcorXValues[i], AmpcorXValues_ValueChanged);
            }

            for (int i = 0; i < m_AmpcorYValues.Size; i++)
            {
                this.EventConnectionManager.Add(m_AmpcorYValues[i], AmpcorYValues_ValueChanged);
            }

            // Built with the same EventConnectionManager, so its subscriptions share the control's
            // connection handling.
            m_ampcorAdapter = new MPAdapterAmpcorAdapter(m_data, this.EventConnectionManager);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.m_CorrectionGraph = new CorrectionGraph();
            this.SuspendLayout();
            // 
            // AmpCorrectionGraphControl
            // 
            this.m_CorrectionGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(m_CorrectionGraph);
            this.Name = "MPAdapterAmpCorResultControl";
            this.Size = new System.Drawing.Size(496, 288);
            this.ResumeLayout(false);

        }
        #endregion

        protected override void Activate()
        {
            // The adapter's events are connected only while the control is active: take up the
            // corrections' On states and settings changed meanwhile.
            m_ampcorAdapter.OnSetup();
            // Sets Dynamic X Range
            AmpcorXValues_ValueChanged(this, null);
            // Sets Dynamic Y Range
            AmpcorYValues_ValueChanged(this, null);
        }

        #region Private methods

        /// <summary>
        /// Updates the displayed Ampcor trace when selected AmpCor index changes. 
        /// </summary>
        public void UpdateDisplay()
        {
            // Updates the trace based on selected Ampcor
            this.UpdateAmpcorTrace(m_selectedCorr.Value);
        }

        /// <summary>
        /// TableEditor needs the ResultControl to be activated otherwise will throw an exception.
        /// </summary>
        public void ForcedActivate()
        {
            Activate();
        }

        /// <summary>
        /// Default Y reference used when there is no Y data or all values are zero, giving an axis
        /// of -50 to 50.
        /// </summary>
        const double defMarkerY = 50.0;
        const double m_dynamicMarkerRange = 5.0;
        const double m_dynamicMarkerRangeStep = 10.0;

        private void UpdateAmpcorTrace(int selectedCorr)
        {
            IMPAdapterAmpcorHandler ampHandler = m_ampcorAdapter.Ampcorhandler;
            // The handler is zero-based, so selection 1 reads entry 0.
            var corr = ampHandler[selectedCorr - 1];
            if (corr.Spectrum != null)
            {
                m_CorrectionGraph.UpdateAmpcor(selectedCorr, corr, corr.Spectrum.Y, corr.Spectrum.NumPoints);
           }
            else
            {
                // With no spectrum, a single zero point is passed so the graph still receives a
                // valid array.
                m_CorrectionGraph.UpdateAmpcor(selectedCorr, corr , new double[1], 1);
            }
        }

        /// <summary>
        /// Handles Enable/Disable of the Table Editor for Ampcor
        /// </summary>
        private void AmpcorTableEditorState_ValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, delegate()   
            {
                bool isTableEditorStateOn = m_AmpcorTableEditorState.Value;

                // If the form service is not available, nothing is hooked and the graph's edit
                // state is left unchanged.
                var ampcorForm = InstrumentServiceProvider.GetService<MPAdapterAmpCorForm>();
                if (ampcorForm == null)
                {
                    return;
                }

                CommonTableEditorView tableView   = ampcorForm.TableView;
                m_AmpcorEditParameter = tableView.TableEditorResult.EditParameter;

                // The editor's parameters are not ready yet; this same handler is hooked to
                // SourceLoaded so it runs again once they are.
                if (null == m_AmpcorEditParameter)
                {
                    tableView.TableEditorResult.SourceLoaded += AmpcorTableEditorState_ValueChanged;
                    return;
                }

                // Needed Event Handler for Editable Table GUI
                for (int i = 0; i < m_AmpcorEditParameter.Count; i++)
                {
                    // Hooks the edit parameters while editing is on and unhooks them when it is
                    // off, so the graph tracks edits only during editing.
                    if (isTableEditorStateOn) 
                    {
                        m_AmpcorEditParameter[i].ValueChanged += AmpcorEditParameter_ValueChanged;
                    }
                    else
                    {
                        m_AmpcorEditParameter[i].ValueChanged -= AmpcorEditParameter_ValueChanged;
                    }
                }

                // Called directly once so the edit point reflects the editor's current values
                // before any edit is made.
                AmpcorEditParameter_ValueChanged(null, null);
                m_CorrectionGraph.EditAmpcor = isTableEditorStateOn;
                // The curve too: the one pushed on activation came before editing was on.
                UpdateDisplay();
                m_CorrectionGraph.Traces[0].On= isTableEditorStateOn;
                        
            });
        }

        /// <summary>
        /// New Marker display generated when editing values on the Table Editor for Ampcor
        /// </summary>
        private void AmpcorEditParameter_ValueChanged(object sender, EventArgs e)
        {
            ControlsHelper.SafeBeginInvoke(this, 
            delegate ()   {
                // Parameter 0 is read as the X value and parameter 1 as the Y value.
                m_CorrectionGraph.EditXY(
                (double)m_AmpcorEditParameter[0].Value,
                (double)m_AmpcorEditParameter[1].Value);
                m_CorrectionGraph.Invalidate();
            });
        }

        private void AmpcorXValues_ValueChanged(object sender, EventArgs e)
        {
           ControlsHelper.SafeBeginInvoke(this, delegate()
            {
                // ToArray takes a copy, so the list's later changes do not alter this computation.
                double[] listXValue = m_AmpcorXValues[m_selectedCorr.Value - 1].Value.ToArray();  
                // An empty list sets the start and stop frequencies to 0 and 0.
                if (listXValue.Length == 0)
                {
                    double[] range = new double[2];
                    m_CorrectionGraph.StartStopFreq = range;
               }
                else
                {
                    double minRange = (double)listXValue[0];
                    double maxRange = (double)listXValue[listXValue.Length - 1];
                    // The first element is taken as the low end and the last as the high end; if
                    // the last is below the first, the axis, center and span are left unchanged.
                    if (maxRange - minRange >= 0.0)
                    {
                        // Pads each side by 12.5% of the width. For 1e9 to 2e9 the pad is 1.25e8,
                        // the axis runs 0.875e9 to 2.125e9, the center is 1.5e9 and the span is
                        // 1.25e9.
                        double range = Math.Abs((double)maxRange - (double)minRange) * 0.125;
                        double[] limit = new double[2];
                        limit[0] = (double)minRange - range;
                        limit[1] = (double)maxRange + range;
                        m_CorrectionGraph.StartStopFreq = limit;
                        m_ampcorAdapter.CenterFrequency = (minRange + maxRange) / 2;
                        m_ampcorAdapter.Span =
                            (double)maxRange - (double)minRange + range * 2;
                    }        
                }
                // Runs even when the range was not set, so the adapter and the curve still follow
                // the new X values.
                m_ampcorAdapter.UpdateAmpcor(m_selectedCorr.Value - 1);
                UpdateDisplay();
                m_CorrectionGraph.Invalidate();
            });
        }

        private void AmpcorYValues_ValueChanged(object sender, EventArgs e)
        {
           ControlsHelper.SafeBeginInvoke(this, 
                delegate()  {
                    double[] listYValue = m_AmpcorYValues[m_selectedCorr.Value - 1].Value.ToArray();
                    if (listYValue.Length != 0)
                    {
                        // The scale is symmetric about zero, so it is sized from the largest
                        // magnitude, negative values included.
                        double maxRange = Math.Abs((double)listYValue[0]);
                        for (int i=1; i < listYValue.Length; i++)
                        {
                            double range = Math.Abs((double)listYValue[i]);
                            if (maxRange < range)
                            {
                                maxRange = range;
                            }
                        }

                        // All-zero data would give a zero-height axis, so the default of plus or
                        // minus 50 is used instead.
                        if (maxRange == 0.0)
                        {
                            m_CorrectionGraph.YRef.Value = defMarkerY;
                            m_CorrectionGraph.SetUpYRange(-defMarkerY, defMarkerY);
                        }
                        else
                        {
                            // Set the Y Scale by setting the Ref level from the
                            // maximum Ampcor data value
                            double multiplier = m_dynamicMarkerRange;
                            // The reference is five times multiplier. Large values grow multiplier
                            // by 5 up to 30 and by 10 after that until five times it exceeds the
                            // maximum. For a maximum of 40: 5 becomes 10, giving an axis of plus
                            // or minus 50. For 200: 5, 10, 15, 20, 25, 30, 40, 50, giving plus or
                            // minus 250.
                            if (maxRange >= multiplier * 5.0)
                            {
                                while (maxRange >= multiplier * 5.0)
                                {
                                    if (multiplier < 30)
                                    {
                                        multiplier += m_dynamicMarkerRange;
                                    }
                                    else
                                    {
                                        multiplier += m_dynamicMarkerRangeStep;
                                    }
                                }
                            }
                            else
                            {
                                // Small values shrink multiplier by dividing alternately by 5 and
                                // by 2 (5, 1, 0.5, 0.1, ...), keeping the last value whose
                                // fivefold still covers the maximum. For 12 the result stays 5
                                // (plus or minus 25); for 3 it becomes 1 (plus or minus 5).
                                bool skip = false;
                                double tmpM1 = multiplier;
                                do 
                                {
                                    multiplier = tmpM1;
                                    if (skip == true)
                                    {
                                        tmpM1 = tmpM1 / 2.0;
                                    }
                                    else
                                    {
                                        tmpM1 = tmpM1 / 5.0;
                                    }
                                    skip = !skip;
                                } while (maxRange < tmpM1 * 5.0);
                            }
                            
                            // The reference sits at the top of the axis, so the axis spans from
                            // minus to plus that value.
                            m_CorrectionGraph.YRef.Value = multiplier * 5.0;
                            m_CorrectionGraph.SetUpYRange( -multiplier * 5.0, multiplier * 5.0);
                        }
                    }
                    else
                    {
                        m_CorrectionGraph.YRef.Value = defMarkerY;
                        m_CorrectionGraph.SetUpYRange(-defMarkerY, defMarkerY);
                    }

                    // Updates the adapter for the selected correction before redrawing, so the
                    // trace uses its current data.
                    m_ampcorAdapter.UpdateAmpcor(m_selectedCorr.Value - 1);
                    UpdateDisplay();
                    m_CorrectionGraph.Invalidate();
                }
            );

       }
        #endregion
    }
}
