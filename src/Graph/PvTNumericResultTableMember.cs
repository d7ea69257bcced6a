/*
 * Holds one row of numeric results as a mutable struct: a region name, an enable flag and eight
 * double values, each exposed through a property that reads or writes its private field directly
 * with no checks.
 */
namespace Agilent.SA.Graph
{
    /// <summary>
    /// As a value type, assignment copies every field, so setting a property on a copy leaves the
    /// original unchanged until the copy is stored back.
    /// </summary>
    public struct PvTNumericResultTableMember
    {
        /// <summary>
        /// Null in a default instance until the setter assigns it.
        /// </summary>
        private string m_RegionName;
        public string RegionName
        {
            get { return this.m_RegionName; }
            set { this.m_RegionName = value; }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool m_EnableState;
        public bool EnableState
        {
            get
            {
                return m_EnableState;
            }
            set
            {
                m_EnableState = value;
            }
        }
        /// <summary>
        /// Each double defaults to 0.0 and keeps any value given, including NaN or infinity.
        /// </summary>
        private double m_AvgPwrAbs;
        public double AvgPwrAbs
        {
            get { return this.m_AvgPwrAbs; }
            set { this.m_AvgPwrAbs = value; }
        }
        private double m_AvgPwrRel;
        public double AvgPwrRel
        {
            get { return this.m_AvgPwrRel; }
            set { this.m_AvgPwrRel = value; }
        }
        private double m_MaxPkPwrAbs;
        public double MaxPkPwrAbs
        {
            get { return this.m_MaxPkPwrAbs; }
            set { this.m_MaxPkPwrAbs = value; }
        }
        private double m_MaxPkPwrRel;
        public double MaxPkPwrRel
        {
            get { return this.m_MaxPkPwrRel; }
            set { this.m_MaxPkPwrRel = value; }
        }
        private double m_MinPkPwrAbs;
        public double MinPkPwrAbs
        {
            get { return this.m_MinPkPwrAbs; }
            set { this.m_MinPkPwrAbs = value; }
        }
        private double m_MinPkPwrRel;
        public double MinPkPwrRel
        {
            get { return this.m_MinPkPwrRel; }
            set { this.m_MinPkPwrRel = value; }
        }
        /// <summary>
        /// Stored independently; nothing here derives it from the other fields.
        /// </summary>
        private double m_RelToUpperLimit;
        public double RelToUpperLimit
        {
            get { return this.m_RelToUpperLimit; }
            set { this.m_RelToUpperLimit = value; }
        }
        private double m_RelToLowerLimit;
        public double RelToLowerLimit
        {
            get { return this.m_RelToLowerLimit; }
            set { this.m_RelToLowerLimit = value; }
        }
    }
}
