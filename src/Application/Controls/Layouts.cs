/*
 * Arranges a fixed number of result controls inside a ResultsView by nesting WinForms
 * SplitContainers, with one LayoutBase subclass per arrangement. Each split layout fills
 * m_Splitters once in CreateSplitContainers. DoLayout then reads m_Results and m_Splitters by
 * index, puts the outer splitter in the view, nests inner splitters in panels and passes frames to
 * AddSplitControls. Zoom takes a 1-based window number and collapses panels so only that frame
 * stays visible; in every Zoom override an unmatched number falls to the last frame. SizeLayout
 * copies the DesiredSize of entries keyed 1, 2, 3 in a sorted dictionary into SplitterDistance
 * values, guarded by CheckWidth or by explicit range checks.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Agilent.SA.Application.Controls;

namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// Styles for arranging the windows
    /// </summary>
    public class SingleLayout : LayoutBase
    {
        /// <summary>
        /// When switching to single mode, the current window is used.
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            // use the current
            ResultControl singleControl = m_Results[0];
            // Only the first result is placed, and it goes straight into the view with no
            // splitter, so this layout never shows any further entries in m_Results.
            theView.Controls.Add(singleControl);

            // Makes the one control on screen the view's CurrentWindow.
            theView.CurrentWindow = singleControl;
        }
    }

    /// <summary>
    /// Style for two horizontal views
    /// </summary>
    public class DualHorizontalLayout : LayoutBase
    {
        /// <summary>
        /// Arrange two results horizontal
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            // m_Results[0] is passed as the first-panel control, which is the top panel because
            // the splitter is horizontal, and m_Results[1] as the second; Zoom and SizeLayout call
            // these windows 1 and 2.
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            SplitContainer splitter1 = m_Splitters[0];

            // The splitter is the only control this layout adds to the view directly; the two
            // frames are placed through AddSplitControls.
            theView.Controls.Add(splitter1);

            theView.AddSplitControls(frame1, frame2, splitter1);
        }

        /// <summary>
        /// Zoom two horizontal frames
        /// </summary>
        public override void Zoom(int _currentWindow, List<SplitContainer> resultSplitters)
        {
            // Window 1 is the top frame, so collapsing Panel2 hides the bottom one. Every other
            // value, including 2 and out-of-range numbers such as 0, collapses Panel1 and shows
            // window 2.
            if (_currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;
            }
            else
            {
                resultSplitters[0].Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Sets the single horizontal splitter from window 1's preferred height, because with
        /// horizontal orientation the distance is measured down from the top. Window 2's size is
        /// not read; it gets whatever remains. Key 1 must be in the dictionary or the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            // SplitterDistance throws if the value falls outside Panel1MinSize to the size minus
            // Panel2MinSize. This check leaves the splitter unchanged instead. For example, with
            // both minimums at 25 and a height of 400, only values from 25 to 375 are applied.
            int min = resultSplitters[0].Panel1MinSize;
            // Named max, but it holds Panel2MinSize, the space kept below the bar; the upper bound
            // is Height minus this value.
            int max = resultSplitters[0].Panel2MinSize;
            int val = nextWindowList[1].DesiredSize.Height;

            if (val >= min && val <= (resultSplitters[0].Height - max))
            {
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Height;
            }
        }

        /// <summary>
        /// Calls the base first, then builds the splitter only while the list is still empty.
        /// Repeated calls therefore do not append a second splitter, and index 0 stays the one that
        /// DoLayout, Zoom and SizeLayout use.
        /// </summary>
        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                m_Splitters.Add(GetSplitter("Splitter1", Orientation.Horizontal, new Point(0, 0)));
            }
        }
    }

    /// <summary>
    /// Style for two vertical frames
    /// </summary>
    public class DualVerticalLayout : LayoutBase
    {
        /// <summary>
        /// Arrange two results vertical
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            // m_Results[0] goes in the left panel and m_Results[1] in the right, because the
            // splitter is vertical; these are windows 1 and 2 in Zoom and SizeLayout.
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            theView.AddSplitControls(frame1, frame2, splitter1);
        }

        /// <summary>
        /// Zoom two vertical frames
        /// </summary>
        public override void Zoom(int _currentWindow, List<SplitContainer> resultSplitters)
        {
            // Window 1 keeps the left frame by hiding Panel2; any other number hides the left
            // frame and shows window 2.
            if (_currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;
            }
            else
            {
                resultSplitters[0].Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Uses window 1's preferred width, because a vertical splitter's distance runs across from
        /// the left edge. The distance is set only when CheckWidth returns true; otherwise the
        /// splitter stays where it is.
        /// </summary>
        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            if (CheckWidth(nextWindowList, resultSplitters))
            {
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Width;
            }
        }

        /// <summary>
        /// Same single-splitter setup as the horizontal layout, except for Orientation.Vertical,
        /// which puts the two panels side by side.
        /// </summary>
        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                m_Splitters.Add(GetSplitter("Splitter1", Orientation.Vertical, new Point(0, 0)));
            }
        }
    }

    /// <summary>
    /// Style for three bar having vertical and horizontal frames
    /// </summary>
    public class VerticalDualHorizontalLayout : LayoutBase
    {
        /// <summary>
        /// Arrange in three frames, one full height and two half-height
        /// with two bars, one full height and one half-height
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            // Indexes 0 to 2 of m_Results and 0 to 1 of m_Splitters are read without a count
            // check, so fewer entries throw ArgumentOutOfRangeException.
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            ResultControl frame3 = m_Results[2];
            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            SplitContainer splitter2 = m_Splitters[1];

            // Passing splitter2 as the second control nests it in splitter1's right panel, so
            // frame1 fills the left column and frames 2 and 3 share the right.
            theView.AddSplitControls(frame1, splitter2, splitter1);
            // splitter2 is horizontal, so frame2 takes the upper part of the right column and
            // frame3 the lower part.
            theView.AddSplitControls(frame2, frame3, splitter2);
        }
        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                SplitContainer splitter1 = GetSplitter("Splitter1", Orientation.Vertical, new Point(0, 0));
                SplitContainer splitter2 = GetSplitter("Splitter2", Orientation.Horizontal, new Point(splitter1.Panel2.Left, splitter1.Panel2.Top));
                // The add order fixes the indexes: 0 is the vertical outer splitter and 1 the
                // horizontal inner one, and DoLayout, Zoom and SizeLayout all depend on these
                // positions.
                m_Splitters.Add(splitter1);
                m_Splitters.Add(splitter2);
            }
        }

        /// <summary>
        /// Zoom in a full-size frame.
        /// </summary>
        public override void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
            // Window 1 is the whole left column, so hiding splitter 0's right panel is enough.
            // Window 2 hides the left column and the lower half on the right. Any other number,
            // such as 3, hides the left column and the upper half, leaving frame3.
            if (currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;
            }
            else if (currentWindow == 2)
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel2Collapsed = true;
            }
            else
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
            }
        }

        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            // Both distances are set together, and only when CheckWidth returns true. Splitter 0
            // takes window 1's width, and splitter 1 takes window 2's height, since window 2 is
            // the upper frame of the right column. Window 3 is not read.
            if (CheckWidth(nextWindowList, resultSplitters))
            {
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Width;
                resultSplitters[1].SplitterDistance = nextWindowList[2].DesiredSize.Height;
            }
        }
    }

    /// <summary>
    /// Style for four bars, three horizontal and one vertical
    /// </summary>
    public class VerticalTripleHorizontalLayout : LayoutBase
    {
        /// <summary>
        /// Arrange in four half-height frames
        /// with one vertical bar and three horizontal bars
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            // Needs four results and three splitters. splitter1 holds frame1 on the left and
            // splitter2 on the right; splitter2 holds frame2 above splitter3; splitter3 holds
            // frame3 above frame4.
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            ResultControl frame3 = m_Results[2];
            ResultControl frame4 = m_Results[3];
            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            SplitContainer splitter2 = m_Splitters[1];
            // Each call passes the next splitter in the chain as the second-panel control of the
            // previous one, so the right column is cut twice from the top down.
            theView.AddSplitControls(frame1, splitter2, splitter1);

            SplitContainer splitter3 = m_Splitters[2];
            theView.AddSplitControls(frame2, splitter3, splitter2);

            theView.AddSplitControls(frame3, frame4, splitter3);
        }

        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                SplitContainer splitter1 = GetSplitter("Splitter1", Orientation.Vertical, new Point(0, 0));
                SplitContainer splitter2 = GetSplitter("Splitter2", Orientation.Horizontal, new Point(splitter1.Panel2.Left, splitter1.Panel2.Top));
                SplitContainer splitter3 = GetSplitter("Splitter3", Orientation.Horizontal, new Point(splitter1.Panel2.Left, splitter1.Panel2.Top));
                // Indexes 0 to 2 follow the nesting order in DoLayout: the vertical outer
                // splitter, then the upper and lower horizontal splitters of the right column.
                m_Splitters.Add(splitter1);
                m_Splitters.Add(splitter2);
                m_Splitters.Add(splitter3);
            }
        }

        /// <summary>
        /// Zoom in a full-size frame.
        /// </summary>
        public override void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
            // Each step down the chain collapses Panel1 on every splitter above the target and
            // Panel2 on the target's own splitter. For window 3, splitter 0 hides frame1, splitter
            // 1 hides frame2 and splitter 2 hides frame4. Window 4 and any other number collapse
            // Panel1 on all three.
            if (currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;
            }
            else if (currentWindow == 2)
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel2Collapsed = true;
            }
            else if (currentWindow == 3)
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
                resultSplitters[2].Panel2Collapsed = true;
            }
            else
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
                resultSplitters[2].Panel1Collapsed = true;
            }
        }

        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            // Window 1's width sets the vertical bar, and the heights of windows 2 and 3 set the
            // two horizontal bars. Each height is measured inside its own nested splitter, so
            // window 3's height counts from the top of the space left below frame2. CheckWidth
            // decides whether all three are set or none.
            if (CheckWidth(nextWindowList, resultSplitters))
            {
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Width;
                resultSplitters[1].SplitterDistance = nextWindowList[2].DesiredSize.Height;
                resultSplitters[2].SplitterDistance = nextWindowList[3].DesiredSize.Height;
            }

        }
    }

    /// <summary>
    /// Style for quarter frames
    /// </summary>
    public class QuadLayout : LayoutBase
    {
        /// <summary>
        /// Arrange in quarter frames with three bars
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            // Two rows: horizontal splitter1 holds vertical splitter2 in its top panel and
            // vertical splitter3 in its bottom panel, giving frames 1 and 2 on top and frames 3
            // and 4 below.
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            ResultControl frame3 = m_Results[2];
            ResultControl frame4 = m_Results[3];
            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            SplitContainer splitter2 = m_Splitters[1];
            // splitter1's two panels are filled directly here, and the first AddSplitControls call
            // below passes null for both of its frame slots.
            splitter1.Panel1.Controls.Add(splitter2);

            SplitContainer splitter3 = m_Splitters[2];
            splitter1.Panel2.Controls.Add(splitter3);

            theView.AddSplitControls(null, null, splitter1);
            theView.AddSplitControls(frame1, frame2, splitter2);
            theView.AddSplitControls(frame3, frame4, splitter3);
        }

        /// <summary>
        /// Zoom into a particular quarter frame
        /// </summary>
        public override void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
            // Windows 1 and 2 keep the top row by hiding splitter 0's Panel2, then choose left or
            // right in splitter 1. Windows 3 and 4 hide the top row and choose in splitter 2. Any
            // number other than 1 to 3, including 4, shows frame4.
            if (currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;
                resultSplitters[1].Panel2Collapsed = true;
            }
            else if (currentWindow == 2)
            {
                resultSplitters[0].Panel2Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
            }
            else if (currentWindow == 3)
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[2].Panel2Collapsed = true;
            }
            else
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[2].Panel1Collapsed = true;
            }
        }

        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            // Splitter 0 takes window 1's height as the row boundary. Splitters 1 and 2 both take
            // window 1's width, so the top and bottom rows split at the same column: for a window
            // 1 of 300 by 200, the row bar sits at 200 and both column bars at 300. Other windows'
            // sizes are not read.
            if (CheckWidth(nextWindowList, resultSplitters))
            {
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Height;
                resultSplitters[1].SplitterDistance = nextWindowList[1].DesiredSize.Width;
                resultSplitters[2].SplitterDistance = nextWindowList[1].DesiredSize.Width;
            }
        }

        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                SplitContainer splitter1 = GetSplitter("Splitter1", Orientation.Horizontal, new Point(0, 0));
                SplitContainer splitter2 = GetSplitter("Splitter2", Orientation.Vertical, new Point(0, 0));
                SplitContainer splitter3 = GetSplitter("Splitter3", Orientation.Vertical, new Point(0, 0));
                // Index 0 is the horizontal row splitter; 1 and 2 are the vertical column
                // splitters of the top and bottom rows, matching how DoLayout nests them.
                m_Splitters.Add(splitter1);
                m_Splitters.Add(splitter2);
                m_Splitters.Add(splitter3);
            }
        }
    }

    /// <summary>
    /// Styles for three bars, one horizontal and two vertical
    /// </summary>
    public class DualTopSingleBottomLayout : LayoutBase
    {
        /// <summary>
        /// Arrange in three frames, two at the top above a single one at the bottom
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            ResultControl frame3 = m_Results[2];

            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            SplitContainer splitter2 = m_Splitters[1];

            // Nesting vertical splitter2 in the top panel puts frames 1 and 2 side by side above
            // frame3.
            splitter1.Panel1.Controls.Add(splitter2);

            // The first slot is null because the top panel already holds splitter2; frame3 fills
            // the whole bottom panel.
            theView.AddSplitControls(null, frame3, splitter1);
            theView.AddSplitControls(frame1, frame2, splitter2);
        }
        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                SplitContainer splitter1 = GetSplitter("Splitter1", Orientation.Horizontal, new Point(0, 0));
                SplitContainer splitter2 = GetSplitter("Splitter2", Orientation.Vertical, new Point(0, 0));
                m_Splitters.Add(splitter1);
                m_Splitters.Add(splitter2);
            }
        }

        /// <summary>
        /// Zoom into a full-size frame
        /// </summary>
        public override void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
            // Windows 1 and 2 both hide the bottom frame, then pick a side of splitter 1. Every
            // other number collapses the top panel, which hides frames 1 and 2 together and leaves
            // frame3.
            if (currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;
                resultSplitters[1].Panel2Collapsed = true;

            }
            else if (currentWindow == 2)
            {
                resultSplitters[0].Panel2Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;

            }
            else
            {
                // no top half
                resultSplitters[0].Panel1Collapsed = true;
            }
        }

        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            // The row bar takes window 1's height and the column bar takes window 1's width; the
            // sizes of windows 2 and 3 are not read. Both are set only when CheckWidth returns
            // true.
            if (CheckWidth(nextWindowList, resultSplitters))
            {
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Height;
                resultSplitters[1].SplitterDistance = nextWindowList[1].DesiredSize.Width;
            }

        }
    }

    /// <summary>
    /// Style for three bars, one vertical and two horizontal
    /// </summary>
    public class SingleTopDualBottomLayout : LayoutBase
    {
        /// <summary>
        /// Arrange in three frames, one large at the top and two smaller at the bottom
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            ResultControl frame3 = m_Results[2];

            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            SplitContainer splitter2 = m_Splitters[1];
            // splitter2 goes in the bottom panel, so frame1 spans the top and frames 2 and 3 sit
            // side by side below it.
            splitter1.Panel2.Controls.Add(splitter2);

            // The second slot is null because the bottom panel already holds splitter2.
            theView.AddSplitControls(frame1, null, splitter1);
            theView.AddSplitControls(frame2, frame3, splitter2);
        }
        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                SplitContainer splitter1 = GetSplitter("Splitter1", Orientation.Horizontal, new Point(0, 0));
                SplitContainer splitter2 = GetSplitter("Splitter2", Orientation.Vertical, new Point(0, 0));
                m_Splitters.Add(splitter1);
                m_Splitters.Add(splitter2);
            }
        }

        /// <summary>
        /// Zoom to a full-size frame.
        /// </summary>
        public override void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
            // Window 1 shows the top frame alone. Window 2 hides the top and the right-hand bottom
            // frame. Any other number hides the top and the left-hand bottom frame, showing
            // frame3.
            if (currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;
            }
            else if (currentWindow == 2)
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel2Collapsed = true;
            }
            else
            {
                // no top half
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
            }
        }

        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            // The row bar comes from window 1's height and the bottom column bar from window 2's
            // width, since window 2 is the left frame of the bottom row. Both are set only when
            // CheckWidth returns true.
            if (CheckWidth(nextWindowList, resultSplitters))
            {
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Height;
                resultSplitters[1].SplitterDistance = nextWindowList[2].DesiredSize.Width;
            }

        }
    }

    /// <summary>
    /// Style for two horizontal bars
    /// </summary>
    public class TripleHorizontalLayout : LayoutBase
    {
        /// <summary>
        /// Arrange in three frames with two horizontal bars
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            ResultControl frame3 = m_Results[2];

            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            SplitContainer splitter2 = m_Splitters[1];
            // A second horizontal splitter in the lower panel stacks three frames top to bottom:
            // frame1, then frames 2 and 3 inside splitter2.
            splitter1.Panel2.Controls.Add(splitter2);

            // The second slot is null because splitter1's lower panel already holds splitter2.
            theView.AddSplitControls(frame1, null, splitter1);
            theView.AddSplitControls(frame2, frame3, splitter2);
        }
        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                SplitContainer splitter1 = GetSplitter("Splitter1", Orientation.Horizontal, new Point(0, 0));
                SplitContainer splitter2 = GetSplitter("Splitter2", Orientation.Horizontal, new Point(0, 0));
                m_Splitters.Add(splitter1);
                m_Splitters.Add(splitter2);
            }
        }

        /// <summary>
        /// Zoom into a full-size frame
        /// </summary>
        public override void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
            // Window 1 hides everything below it, window 2 hides frames 1 and 3, and any other
            // number hides frames 1 and 2.
            if (currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;

            }
            else if (currentWindow == 2)
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel2Collapsed = true;

            }
            else
            {
                // no top half
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// This layout checks each splitter's range itself instead of calling CheckWidth. Key 1
        /// must be in the dictionary, and key 2 must be there too whenever the first check passes.
        /// </summary>
        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
             int min = resultSplitters[0].Panel1MinSize;
             int max = resultSplitters[0].Panel2MinSize;
             int val = nextWindowList[1].DesiredSize.Height;
             // An out-of-range first value returns at once, so the second splitter is skipped as
             // well. With Height 300 and both minimums at 25, a height of 290 exceeds 275 and
             // nothing changes, while 120 sets splitter 0 and goes on.
             if (val < min || val > (resultSplitters[0].Height - max))
             {
                 return;
             }
             resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Height;

             // The second check uses splitter 1's own minimums and Height. Failing it skips only
             // this splitter and leaves splitter 0 already moved.
             min = resultSplitters[1].Panel1MinSize;
             max = resultSplitters[1].Panel2MinSize;
             val = nextWindowList[2].DesiredSize.Height;
             if (val >= min && val <= (resultSplitters[1].Height - max))
             {
                 resultSplitters[1].SplitterDistance = nextWindowList[2].DesiredSize.Height;

             }
        }
    }

    /// <summary>
    /// Style for three bars, one horizontal and two vertical
    /// </summary>
    public class TripleTopSingleBottomLayout : LayoutBase
    {
        /// <summary>
        /// Arrange in four frames, three at the top and one larger at the bottom
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            ResultControl frame3 = m_Results[2];
            ResultControl frame4 = m_Results[3];

            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            SplitContainer splitter2 = m_Splitters[1];
            splitter1.Panel1.Controls.Add(splitter2);

            SplitContainer splitter3 = m_Splitters[2];
            // Nesting splitter3 in splitter2's right panel puts three frames side by side in the
            // top row: frame1 in splitter2's left panel, then frames 2 and 3 in splitter3, with
            // frame4 across the bottom.
            splitter2.Panel2.Controls.Add(splitter3);

            // Null marks each panel that already holds a nested splitter: splitter1's top and
            // splitter2's right.
            theView.AddSplitControls(null, frame4, splitter1);
            theView.AddSplitControls(frame1, null, splitter2);
            theView.AddSplitControls(frame2, frame3, splitter3);
        }
        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                SplitContainer splitter1 = GetSplitter("Splitter1", Orientation.Horizontal, new Point(0, 0));
                SplitContainer splitter2 = GetSplitter("Splitter2", Orientation.Vertical, new Point(0, 0));
                SplitContainer splitter3 = GetSplitter("Splitter3", Orientation.Vertical, new Point(0, 0));
                m_Splitters.Add(splitter1);
                m_Splitters.Add(splitter2);
                m_Splitters.Add(splitter3);
            }
        }

        /// <summary>
        /// Zoom to a full-size frame.
        /// </summary>
        public override void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
            // Windows 1 to 3 all hide the bottom frame through splitter 0's Panel2, then walk the
            // top row. Window 1 hides splitter 1's right side, window 2 hides frames 1 and 3, and
            // window 3 hides frames 1 and 2. Any other number hides the whole top row, leaving
            // frame4.
            if (currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;
                resultSplitters[1].Panel2Collapsed = true;

            }
            else if (currentWindow == 2)
            {
                resultSplitters[0].Panel2Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
                resultSplitters[2].Panel2Collapsed = true;

            }
            else if (currentWindow == 3)
            {
                resultSplitters[0].Panel2Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
                resultSplitters[2].Panel1Collapsed = true;

            }
            else
            {
                resultSplitters[0].Panel1Collapsed = true;

            }
        }

        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            // The row bar comes from window 1's height. Splitter 1 takes window 1's width, and
            // splitter 2 takes window 2's width, measured inside the space to the right of frame1.
            // All three are set only when CheckWidth returns true.
            if (CheckWidth(nextWindowList, resultSplitters))
            {
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Height;
                resultSplitters[1].SplitterDistance = nextWindowList[1].DesiredSize.Width;
                resultSplitters[2].SplitterDistance = nextWindowList[2].DesiredSize.Width;
            }

        }
    }

    /// <summary>
    /// Style for two vertical bars
    /// </summary>
    public class TripleVerticalLayout : LayoutBase
    {
        /// <summary>
        /// Arrange in three frames with two vertical bars
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            ResultControl frame3 = m_Results[2];

            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            SplitContainer splitter2 = m_Splitters[1];
            // A second vertical splitter in the right panel lines three frames up from left to
            // right.
            splitter1.Panel2.Controls.Add(splitter2);

            theView.AddSplitControls(frame1, null, splitter1);
            theView.AddSplitControls(frame2, frame3, splitter2);
        }
        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                SplitContainer splitter1 = GetSplitter("Splitter1", Orientation.Vertical, new Point(0, 0));
                SplitContainer splitter2 = GetSplitter("Splitter2", Orientation.Vertical, new Point(0, 0));
                m_Splitters.Add(splitter1);
                m_Splitters.Add(splitter2);
            }
        }


        /// <summary>
        /// Zoom into a full-size frame.
        /// </summary>
        public override void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
            // Window 1 hides the right panel that holds splitter2, window 2 hides frames 1 and 3,
            // and any other number hides frames 1 and 2.
            if (currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;

            }
            else if (currentWindow == 2)
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel2Collapsed = true;

            }
            else
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
            }
        }

        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            // The widths of windows 1 and 2 set the two bars, and window 3 takes the remainder.
            // Both are set only when CheckWidth returns true.
            if (CheckWidth(nextWindowList, resultSplitters))
            {
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Width;
                resultSplitters[1].SplitterDistance = nextWindowList[2].DesiredSize.Width;
            }

        }
    }

    /// <summary>
    /// Style for five bars and six frames
    /// </summary>
    public class SixLayout : LayoutBase
    {
        /// <summary>
        /// Arrange six frames with five bars
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            ResultControl frame3 = m_Results[2];
            ResultControl frame4 = m_Results[3];
            ResultControl frame5 = m_Results[4];
            ResultControl frame6 = m_Results[5];

            // Needs six results and five splitters. Horizontal splitter1 splits two rows. Each row
            // is a vertical splitter with a frame on the left and another vertical splitter
            // holding two frames on the right, giving frames 1 to 3 on top and 4 to 6 below.
            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            SplitContainer splitter2 = m_Splitters[1];
            splitter1.Panel1.Controls.Add(splitter2);

            SplitContainer splitter3 = m_Splitters[2];
            splitter2.Panel2.Controls.Add(splitter3);


            SplitContainer splitter4 = m_Splitters[3];
            splitter1.Panel2.Controls.Add(splitter4);

            SplitContainer splitter5 = m_Splitters[4];
            splitter4.Panel2.Controls.Add(splitter5);
            // Null is passed wherever a panel already holds a nested splitter: both panels of
            // splitter1 and the right panels of splitters 2 and 4.
            theView.AddSplitControls(null, null, splitter1);
            theView.AddSplitControls(frame1, null, splitter2);
            theView.AddSplitControls(frame2, frame3, splitter3);
            theView.AddSplitControls(frame4, null, splitter4);
            theView.AddSplitControls(frame5, frame6, splitter5);
        }

        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                SplitContainer splitter1 = GetSplitter("Splitter1", Orientation.Horizontal, new Point(0, 0));
                SplitContainer splitter2 = GetSplitter("Splitter2", Orientation.Vertical, new Point(0, 0));
                SplitContainer splitter3 = GetSplitter("Splitter3", Orientation.Vertical, new Point(0, 0));
                SplitContainer splitter4 = GetSplitter("Splitter4", Orientation.Vertical, new Point(0, 0));
                SplitContainer splitter5 = GetSplitter("Splitter5", Orientation.Vertical, new Point(0, 0));
                // Indexes 0 to 4 follow DoLayout's nesting: the row splitter, the top row's outer
                // and inner splitters, then the bottom row's outer and inner splitters. Zoom and
                // SizeLayout rely on these positions.
                m_Splitters.Add(splitter1);
                m_Splitters.Add(splitter2);
                m_Splitters.Add(splitter3);
                m_Splitters.Add(splitter4);
                m_Splitters.Add(splitter5);
            }
        }

        /// <summary>
        /// Zoom into a full-size frame.
        /// </summary>
        public override void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
            // Windows 1 to 3 keep the top row through splitter 0's Panel1 and then walk splitters
            // 1 and 2. Windows 4 to 6 hide the top row and walk splitters 3 and 4 the same way.
            // Any number outside 1 to 5 shows frame6.
            if (currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;
                resultSplitters[1].Panel2Collapsed = true;

            }
            else if (currentWindow == 2)
            {
                resultSplitters[0].Panel2Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
                resultSplitters[2].Panel2Collapsed = true;

            }
            else if (currentWindow == 3)
            {
                resultSplitters[0].Panel2Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
                resultSplitters[2].Panel1Collapsed = true;

            }
            else if (currentWindow == 4)
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[3].Panel2Collapsed = true;
            }

            else if (currentWindow == 5)
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[3].Panel1Collapsed = true;
                resultSplitters[4].Panel2Collapsed = true;

            }
            else
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[3].Panel1Collapsed = true;
                resultSplitters[4].Panel1Collapsed = true;
            }
        }

        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            // The row bar comes from window 1's height. The bottom row reuses the top row's
            // widths: splitter 3 gets window 1's width like splitter 1, and splitter 4 gets window
            // 2's width like splitter 2, so the columns line up; windows 4 to 6 are not read. With
            // window 1 at 200 wide and window 2 at 150, both rows put a bar at 200 and another at
            // 150 inside the remainder.
            if (CheckWidth(nextWindowList, resultSplitters))
            {
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Height;
                resultSplitters[1].SplitterDistance = nextWindowList[1].DesiredSize.Width;
                resultSplitters[2].SplitterDistance = nextWindowList[2].DesiredSize.Width;
                resultSplitters[3].SplitterDistance = nextWindowList[1].DesiredSize.Width;
                resultSplitters[4].SplitterDistance = nextWindowList[2].DesiredSize.Width;
            }

        }
    }

    /// <summary>
    /// Layout with four horizontal bars
    /// </summary>
    public class FourHorizontalLayout : LayoutBase
    {
        /// <summary>
        /// Arrange in four frames with alternating bars
        /// </summary>
        protected override void DoLayout(ResultsView theView)
        {
            ResultControl frame1 = m_Results[0];
            ResultControl frame2 = m_Results[1];
            ResultControl frame3 = m_Results[2];
            ResultControl frame4 = m_Results[3];

            SplitContainer splitter1 = m_Splitters[0];

            theView.Controls.Add(splitter1);

            SplitContainer splitter2 = m_Splitters[1];
            // Each horizontal splitter goes into the lower panel of the one before it, stacking
            // four frames from top to bottom.
            splitter1.Panel2.Controls.Add(splitter2);

            SplitContainer splitter3 = m_Splitters[2];
            splitter2.Panel2.Controls.Add(splitter3);

            // The second slots of splitters 1 and 2 are null because their lower panels hold the
            // next splitter.
            theView.AddSplitControls(frame1, null, splitter1);
            theView.AddSplitControls(frame2, null, splitter2);
            theView.AddSplitControls(frame3, frame4, splitter3);
        }
        protected override void CreateSplitContainers()
        {
            base.CreateSplitContainers();
            if (m_Splitters.Count == 0)
            {
                SplitContainer splitter1 = GetSplitter("Splitter1", Orientation.Horizontal, new Point(0, 0));
                SplitContainer splitter2 = GetSplitter("Splitter2", Orientation.Horizontal, new Point(0, 0));
                SplitContainer splitter3 = GetSplitter("Spliltter3", Orientation.Horizontal, new Point(0, 0));
                m_Splitters.Add(splitter1);
                m_Splitters.Add(splitter2);
                m_Splitters.Add(splitter3);
            }
        }

        /// <summary>
        /// Zoom to a full-size view.
        /// </summary>
        public override void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
            // Window n collapses Panel1 on every splitter above it and Panel2 on its own. Window 4
            // and any other number collapse Panel1 on all three, leaving frame4.
            if (currentWindow == 1)
            {
                resultSplitters[0].Panel2Collapsed = true;

            }
            else if (currentWindow == 2)
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel2Collapsed = true;

            }
            else if (currentWindow == 3)
            {
                // no top half
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
                resultSplitters[2].Panel2Collapsed = true;
            }
            else
            {
                resultSplitters[0].Panel1Collapsed = true;
                resultSplitters[1].Panel1Collapsed = true;
                resultSplitters[2].Panel1Collapsed = true;
            }
        }

        public override void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {

            // A preferred height outside a splitter's allowed range, Panel1MinSize to its height
            // minus Panel2MinSize, makes SplitterDistance throw, so such a splitter is left unchanged.
            int val = nextWindowList[1].DesiredSize.Height;
            if (val >= resultSplitters[0].Panel1MinSize && val <= (resultSplitters[0].Height - resultSplitters[0].Panel2MinSize))
            {
                resultSplitters[0].SplitterDistance = nextWindowList[1].DesiredSize.Height;
            }
            // Each check is independent, so a rejected first value does not stop the later
            // splitters from moving. Keys 1, 2 and 3 must all be in the dictionary.
            val = nextWindowList[2].DesiredSize.Height;
            if (val >= resultSplitters[1].Panel1MinSize && val <= (resultSplitters[1].Height - resultSplitters[1].Panel2MinSize))
            {
                resultSplitters[1].SplitterDistance = nextWindowList[2].DesiredSize.Height;
            }
            val = nextWindowList[3].DesiredSize.Height;
            if (val >= resultSplitters[2].Panel1MinSize && val <= (resultSplitters[2].Height - resultSplitters[2].Panel2MinSize))
            {
                resultSplitters[2].SplitterDistance = nextWindowList[3].DesiredSize.Height;
            }
        }
    }
}
