namespace Agilent.SA.Graph.MediaFLOUtilities
{
    /// <summary>
    /// A MediaFLO frame holding a collection of MLCs.
    /// </summary>
    public class Frame
    {
        /// <summary>
        /// MLCNum is a separate stored value. Nothing here keeps it equal to MLCs.Count.
        /// </summary>
        private int m_MLCNum;
        /// <summary>
        /// Stored as given, with no check against the number of MLCs.
        /// </summary>
        private int m_CurrentMLC;
        private MLCCollection m_MLCs;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Frame()
        {
            // The collection is bound to this frame, so every MLC added through it gets this frame
            // as MyFrame.
            m_MLCs = new MLCCollection(this);
        }

        /// <summary>
        /// Total number of MLCs
        /// </summary>
        public int MLCNum
        {
            get
            {
                return m_MLCNum;
            }
            set
            {
                m_MLCNum = value;
            }
        }

        /// <summary>
        /// Currently selected MLC
        /// </summary>
        public int CurrentMLC
        {
            get
            {
                return m_CurrentMLC;
            }
            set
            {
                m_CurrentMLC = value;
            }
        }

        /// <summary>
        /// Collections of MLC
        /// </summary>
        public MLCCollection MLCs
        {
            get
            {
                return m_MLCs;
            }
        }
    }
}
