using System;
using System.Collections;

namespace Agilent.SA.Graph.MediaFLOUtilities
{
    /// <summary>
    /// Collection of MLCs.
    /// </summary>
    public class MLCCollection : ArrayList
    {
        /// <summary>
        /// Owning frame. Add, AddRange and the indexer setter stamp it onto each MLC.
        /// </summary>
        private Frame m_Frame;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="myFrame"></param>
        public MLCCollection(Frame myFrame) : base()
        {
            m_Frame = myFrame;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="myFrame"></param>
        /// <param name="c"></param>
        public MLCCollection(Frame myFrame, ICollection c)
            : base(c)
        {
            // The base constructor copies c directly without calling the AddRange override, so
            // the MLCs are stamped here.
            m_Frame = myFrame;
            foreach (object o in c)
            {
                MLC mlc = (MLC)o;
                mlc.MyFrame = m_Frame;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="myFrame"></param>
        /// <param name="capacity"></param>
        public MLCCollection(Frame myFrame, int capacity)
            : base(capacity)
        {
            m_Frame = myFrame;
        }

        /// <summary>
        /// Add an MLC to the collection.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public override int Add(object value)
        {
            // Any value that is not an MLC throws InvalidCastException, and null throws when
            // MyFrame is set, so neither is stored.
            MLC mlc = (MLC)value;
            mlc.MyFrame = m_Frame;

            return base.Add(value);
        }

        /// <summary>
        /// Add a collcetion of MLCs to this collection.
        /// </summary>
        /// <param name="c"></param>
        public override void AddRange(ICollection c)
        {
            // Every element is cast and stamped before anything is added. A bad element therefore
            // throws before the base add, leaving the earlier elements stamped but none of them in
            // the list.
            foreach (object o in c)
            {
                MLC mlc = (MLC)o;
                mlc.MyFrame = m_Frame;
            }

            base.AddRange(c);
        }

        /// <summary>
        /// Allows grabbing an MLC at a given index.
        /// </summary>
        public override object this[int index]
        {
            get { return base[index]; }
            set
            {
                // The incoming MLC is stamped. The MLC it replaces keeps its MyFrame.
                MLC mlc = (MLC)value;
                mlc.MyFrame = m_Frame;

                base[index] = value;
            }
        }
    }

    /// <summary>
    /// A MediaFlo MLC.
    /// </summary>
    public class MLC
    {
        /// <summary>
        /// Back-reference set by MLCCollection when the MLC is stored.
        /// </summary>
        private Frame m_MyFrame;

        private bool m_Active;
        /// <summary>
        /// Index into the MediaFLO colour tables. MediaFLOInactiveColorIndex (201) always draws
        /// red.
        /// </summary>
        private int m_ColorIndex;
        private int m_Index; // SC number within frame, from 0.
        private int m_StartSymbol;
        private int m_CellNum;
        private int m_StartSlot;
        private int m_MinSlot;
        private int m_MaxSlot;


        /// <summary>
        /// Frame that owns this MLC.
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
        /// Is the MLC active.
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
        /// Color of each MLC.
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
        /// Number that identifies the MLC.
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
        /// Starting symbol of the MLC.
        /// </summary>
        public int StartSymbol
        {
            get
            {
                return m_StartSymbol;
            }
            set
            {
                m_StartSymbol = value;
            }
        }

        /// <summary>
        /// Number of cells in the MLC.
        /// </summary>
        public int CellNum
        {
            get
            {
                return m_CellNum;
            }
            set
            {
                m_CellNum = value;
            }
        }

        /// <summary>
        /// Starting slot of the MLC.
        /// </summary>
        public int StartSlot
        {
            get
            {
                return m_StartSlot;
            }
            set
            {
                m_StartSlot = value;
            }
        }

        /// <summary>
        /// Minimum slot of the MLC.
        /// </summary>
        public int MinSlot
        {
            get
            {
                return m_MinSlot;
            }
            set
            {
                m_MinSlot = value;
            }
        }

        /// <summary>
        /// Maximum slot of the MLC.
        /// </summary>
        public int MaxSlot
        {
            get
            {
                return m_MaxSlot;
            }
            set
            {
                m_MaxSlot = value;
            }
        }
    }
}
