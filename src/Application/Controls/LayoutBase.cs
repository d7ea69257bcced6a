/*
 * Base for arranging result controls in split containers. PerformLayout creates the containers
 * through the CreateSplitContainers hook only on its first call for an instance, then hands the
 * view to the subclass's DoLayout on every call. Zoom, SizeLayout and CreateSplitContainers do
 * nothing unless overridden.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.SA.Application.Controls;

namespace Agilent.SA.Application.Controls
{
    public abstract class LayoutBase
    {
        protected List<ResultControl> m_Results = null;
        protected List<Tuple<Type, object[]>> m_ResultTypes = null;
        protected List<SplitContainer> m_Splitters = new List<SplitContainer>();
        private bool m_SplittersCreated = false;

        protected abstract void DoLayout(ResultsView theView);


        public List<ResultControl> Results
        {
            get { return m_Results; }
            set { m_Results = value; }
        }

        public List<Tuple<Type, object[]>> ResultTypes
        {
            get { return m_ResultTypes; }
            set { m_ResultTypes = value; }
        }

        public virtual void PerformLayout(ResultsView theView)
        {
            if (!m_SplittersCreated)
            {
                CreateSplitContainers();
                m_SplittersCreated = true;
            }
            DoLayout(theView);
        }

        public virtual void Zoom(int currentWindow, List<SplitContainer> resultSplitters)
        {
        }



        public virtual void SizeLayout(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {

        }

        /// <summary>
        /// True only when the width of the window keyed 1 is strictly greater than both panel
        /// minimums of the first splitter; a width of 300 with minimums of 25 gives true. Key 1
        /// must exist and the splitter list must be non-empty, or the lookups throw.
        /// </summary>
        public virtual bool CheckWidth(SortedDictionary<int, IResultControl> nextWindowList, List<SplitContainer> resultSplitters)
        {
            //Get the width of the window
            int width = nextWindowList[1].DesiredSize.Width;

            //Get the splitter panels min sizes - all splitters have the same value?
            int min1 = resultSplitters[0].Panel1MinSize;
            int min2 = resultSplitters[0].Panel2MinSize;

            //check to see if the width of the is greater than min of the panels
            bool goodWidth = (width > min1) && (width > min2);
            return goodWidth;
        }

        protected virtual void CreateSplitContainers() {}

        /// <summary>
        /// Returns a new container that fills its parent, with a 3D border and a 2-pixel splitter;
        /// the caller must add it to a control before it shows.
        /// </summary>
        protected SplitContainer GetSplitter(string name, Orientation or, System.Drawing.Point location)
        {
            SplitContainer s;
            s = new SplitContainer();
            s.Dock = DockStyle.Fill;
            s.Location = location;
            s.BorderStyle = BorderStyle.Fixed3D;
            s.Orientation = or;
            s.Name = name;
            s.SplitterWidth = 2;
            return s;
        }

    }
}
