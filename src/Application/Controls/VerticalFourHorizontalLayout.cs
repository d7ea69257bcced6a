using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace Agilent.SA.Application.Controls {
    /// <summary>
    ///  This class manages the four vertical, four horizontal result layout.
    /// </summary>
    public class VerticalFourHorizontalLayout : LayoutBase {
        /// <summary>
        ///  Docks the result controls in a four vertical, four horizontal layout.
        /// </summary>
        /// <param name="theView">Control that will host split containers.</param>
        protected override void DoLayout(ResultsView theView) {

            // Needs at least five results and four splitters. Pane N here is the window number N
            // that Zoom receives.
            ResultControl results1 = m_Results[0];
            ResultControl results2 = m_Results[1];
            ResultControl results3 = m_Results[2];
            ResultControl results4 = m_Results[3];
            ResultControl results5 = m_Results[4];

            // Only the first splitter is added to the view directly. Each later splitter is nested
            // in the one before it, so the chain must be built in this order.
            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            SplitContainer splitter2 = m_Splitters[1];

            theView.AddSplitControls(results1, splitter2, splitter1);

            SplitContainer splitter3 = m_Splitters[2];

            theView.AddSplitControls(results2, splitter3, splitter2);

            SplitContainer splitter4 = m_Splitters[3];

            theView.AddSplitControls(results3, splitter4, splitter3);

            // The last splitter holds two panes, which is why five panes need only four splitters.
            theView.AddSplitControls(results4, results5, splitter4);
        }

        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();


            // Splitters are created only once; later calls reuse the list instead of adding
            // duplicates.
            if (m_Splitters.Count == 0) {

                // *** CREATE SPLITTER CONTAINERS ***

                // SplitContainer 1 :  left and right panels
                SplitContainer splitContainer1 = GetSplitter("Splitter1", Orientation.Vertical, new Point(0,0));

                // SplitContainer 2 :  top (one measurement panel)
                SplitContainer splitContainer2 = GetSplitter("Splitter2", Orientation.Horizontal, new Point(splitContainer1.Panel2.Left, splitContainer1.Panel2.Top) );

                // SplitContainer 3 :  two measurement panels with a horizontal splitter
                SplitContainer splitContainer3 = GetSplitter("Splitter3", Orientation.Horizontal, new Point(splitContainer1.Panel2.Left, splitContainer1.Panel2.Top));
 
                // SplitContainer 4 : third and fourth measurement panels with a horizontal splitter
                SplitContainer splitContainer4 = GetSplitter("Splitter4", Orientation.Horizontal, new Point(splitContainer1.Panel2.Left, splitContainer1.Panel2.Top));
 
                // The order of these adds sets the indexes that DoLayout, Zoom and SizeLayout rely
                // on.
                m_Splitters.Add(splitContainer1);
                m_Splitters.Add(splitContainer2);
                m_Splitters.Add(splitContainer3);
                m_Splitters.Add(splitContainer4);
            }
        }

        const int RESULTS_ONE = 1;
        const int RESULTS_TWO = 2;
        const int RESULTS_THREE = 3;
        const int RESULTS_FOUR = 4;
        const int RESULTS_FIVE = 5;

        /// <summary>
        /// Zooms into the appropriate control.
        /// </summary>
        /// <param name="currentWindow">The intended zoomed control.</param>
        /// <param name="resultSplitters">The list of result splitters from the parent </param>
        public override void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
            // Pane N sits in Panel1 of splitter N-1, with every later pane in that splitter's
            // Panel2. Zooming therefore hides Panel1 of all earlier splitters and Panel2 of its
            // own. Pane 5 has no splitter of its own, and numbers outside 1 to 5 change nothing.
            switch (currentWindow)
            {
                case RESULTS_ONE:
                    resultSplitters[0].Panel2Collapsed = true;
                    break;

                case RESULTS_TWO:
                    resultSplitters[0].Panel1Collapsed = true;
                    resultSplitters[1].Panel2Collapsed = true;
                    break;

                case RESULTS_THREE:
                    resultSplitters[0].Panel1Collapsed = true;
                    resultSplitters[1].Panel1Collapsed = true;
                    resultSplitters[2].Panel2Collapsed = true;
                    break;

                case RESULTS_FOUR:
                    resultSplitters[0].Panel1Collapsed = true;
                    resultSplitters[1].Panel1Collapsed = true;
                    resultSplitters[2].Panel1Collapsed = true;
                    resultSplitters[3].Panel2Collapsed = true;
                    break;

                case RESULTS_FIVE:
                    resultSplitters[0].Panel1Collapsed = true;
                    resultSplitters[1].Panel1Collapsed = true;
                    resultSplitters[2].Panel1Collapsed = true;
                    resultSplitters[3].Panel1Collapsed = true;
                    break;

            }
        }

        /// <summary>
        /// This method allows results sizes to be able to be controlled dynamically.
        /// For example a Full Span measurment would make the top result larger because
        /// of the Graph Refrences on the top of the graph.
        /// </summary>
        /// <param name="nextWindowList">The sorted dictionary of results controls.</param>
        /// <param name="resultSplitters">The list of result splitters.</param>
        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            if (CheckWidth(nextWindowList, resultSplitters))
            {
                // The first splitter divides left from right, so it takes a width; the others are
                // horizontal and take heights. Key 5 is not read because the last pane gets
                // whatever space is left.
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Width;
                resultSplitters[1].SplitterDistance = nextWindowList[2].DesiredSize.Height;
                resultSplitters[2].SplitterDistance = nextWindowList[3].DesiredSize.Height;
                resultSplitters[3].SplitterDistance = nextWindowList[4].DesiredSize.Height;
            }
        }
    }
}
