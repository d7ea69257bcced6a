using System;
using System.Collections;

namespace Agilent.SA.Graph.ISDBTUtilities
{
    /// <summary>
    /// Collection of ISDBT Segs.
    /// </summary>
    public class SegCollection : ArrayList
    {
        /// <summary>
        /// Owning frame. Add, AddRange and the indexer setter stamp it onto each Segment.
        /// </summary>
        private Frame m_Frame;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="myFrame"></param>
        public SegCollection(Frame myFrame) : base()
        {
            m_Frame = myFrame;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="myFrame"></param>
        /// <param name="c"></param>
        public SegCollection(Frame myFrame, ICollection c)
            : base(c)
        {
            // The base constructor copies c directly without calling the AddRange override, so
            // the segments are stamped here.
            m_Frame = myFrame;
            foreach (object o in c)
            {
                Segment seg = (Segment)o;
                seg.MyFrame = m_Frame;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="myFrame"></param>
        /// <param name="capacity"></param>
        public SegCollection(Frame myFrame, int capacity)
            : base(capacity)
        {
            m_Frame = myFrame;
        }

        /// <summary>
        /// Add an Seg to the collection.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override int Add(object value)
        {
            // Any value that is not a Segment throws InvalidCastException, and null throws when
            // MyFrame is set, so neither is stored.
            Segment seg = (Segment)value;
            seg.MyFrame = m_Frame;

            return base.Add(value);
        }

        /// <summary>
        /// Add a collcetion of ISDBTSegs to this collection.
        /// </summary>
        /// <param name="c"></param>
        public override void AddRange(ICollection c)
        {
            // Every element is cast and stamped before anything is added. A bad element therefore
            // throws before the base add, leaving the earlier elements stamped but none of them in
            // the list.
            foreach (object o in c)
            {
                Segment seg = (Segment)o;
                seg.MyFrame = m_Frame;
            }

            base.AddRange(c);
        }

        /// <summary>
        /// Allows grabbing an Seg at a given index.
        /// </summary>
        public override object this[int index]
        {
            get { return base[index]; }
            set
            {
                // The incoming Segment is stamped. The Segment it replaces keeps its MyFrame.
                Segment seg = (Segment)value;
                seg.MyFrame = m_Frame;

                base[index] = value;
            }
        }
    }

    /// <summary>
    /// A ISDBT Segment.
    /// </summary>
    public class Segment
    {
        /// <summary>
        /// Back-reference set by SegCollection when the segment is stored.
        /// </summary>
        private Frame m_MyFrame;

        private bool m_Active;
        private bool m_Selected;
        /// <summary>
        /// Index into the ISDBT colour tables. ISDBTInactiveColorIndex (201) always draws red.
        /// </summary>
        private int m_ColorIndex;
        private int m_Index; // SC number within frame, from 0.
        private int m_Position; // What is its position in the file (0 center, 1-13 current part a, 14-26 current part b)
        private int m_num;

        /// <summary>
        /// Frame that owns this Seg.
        /// </summary>
        public Frame MyFrame
        {
            get
            {
                return m_MyFrame;
            }
            set
            {
                m_MyFrame = value;
            }
        }

        /// <summary>
        /// Is the Seg active.
        /// </summary>
        public bool Active
        {
            get
            {
                return m_Active;
            }
            set
            {
                m_Active = value;
            }
        }

        /// <summary>
        /// Is the Seg selected.
        /// </summary>
        public bool Selected
        {
            get
            {
                return m_Selected;
            }
            set
            {
                m_Selected = value;
            }
        }

        /// <summary>
        /// Color of each segment.
        /// </summary>
        public int ColorIndex
        {
            get
            {
                return m_ColorIndex;
            }
            set
            {
                m_ColorIndex = value;
            }
        }

        /// <summary>
        /// Number that identifies the segment.
        /// </summary>
        public int Index
        {
            get
            {
                return m_Index;
            }
            set
            {
                m_Index = value;
            }
        }
        /// <summary>
        /// Position of the Segment in the part
        /// </summary>
        public int Position
        {
            get
            {
                return m_Position;
            }
            set
            {
                m_Position = value;
            }
        }

        /// <summary>
        /// Idenitifier of the Segment.
        /// </summary>
        public int Num
        {
            get
            {
                return m_num;
            }
            set
            {
                m_num = value;
            }
        }
    }
}
