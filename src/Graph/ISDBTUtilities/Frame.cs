namespace Agilent.SA.Graph.ISDBTUtilities
{
    /// <summary>
    /// An ISDBT frame holding a collection of segments.
    /// </summary>
    public class Frame
    {
        /// <summary>
        /// SegNum is a separate stored value. Nothing here keeps it equal to Segs.Count.
        /// </summary>
        private int m_SegNum;
        private SegCollection m_Segs;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Frame()
        {
            // The collection is bound to this frame, so every Segment added through it gets this
            // frame as MyFrame.
            m_Segs = new SegCollection(this);
        }

        /// <summary>
        /// Total number of ISDBT segments
        /// </summary>
        public int SegNum
        {
            get
            {
                return m_SegNum;
            }
            set
            {
                m_SegNum = value;
            }
        }

        /// <summary>
        /// Collections of Segs
        /// </summary>
        public SegCollection Segs
        {
            get
            {
                return m_Segs;
            }
        }
    }
}
