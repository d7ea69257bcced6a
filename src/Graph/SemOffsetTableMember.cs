/*
 * Holds the display text for one row of an offset table as ten independent strings. It keeps only
 * the start and stop frequency, the integration bandwidth, several numbered result columns with
 * two margin columns, and a header. Values are kept exactly as assigned, with no parsing,
 * formatting or validation.
 */
namespace Agilent.SA.Graph
{
    /// <summary>
    /// As a value type, each assignment or retrieval from a collection copies all ten strings.
    /// Setting a property on a copy does not change the stored original. A default instance has
    /// every field null.
    /// </summary>
    public struct SemOffsetTableMember
    {
        /// <summary>
        /// Each field is read and written only through its matching property below.
        /// </summary>
        private string m_StartFreq;
        private string m_StopFreq;
        private string m_IntegBW;
        private string m_Column4;
        private string m_Column4_Margin;
        private string m_Column5;
        private string m_Column6;
        private string m_Column6_Margin;
        private string m_Column7;
        /// <summary>
        /// Stored like the other columns, with no link to any particular column value.
        /// </summary>
        private string m_ColumnHeader;
        public string StartFreq
        {
            get
            {
                return this.m_StartFreq;
            }
            set
            {
                this.m_StartFreq = value;
            }
        }
        public string StopFreq
        {
            get
            {
                return this.m_StopFreq;
            }
            set
            {
                this.m_StopFreq = value;
            }
        }
        public string IntegBW
        {
            get
            {
                return this.m_IntegBW;
            }
            set
            {
                this.m_IntegBW = value;
            }
        }
        public string Column4
        {
            get
            {
                return this.m_Column4;
            }
            set
            {
                this.m_Column4 = value;
            }
        }
        public string Column4_Margin
        {
            get
            {
                return this.m_Column4_Margin;
            }
            set
            {
                this.m_Column4_Margin = value;
            }
        }
        public string Column5
        {
            get
            {
                return this.m_Column5;
            }
            set
            {
                this.m_Column5 = value;
            }
        }
        public string Column6
        {
            get
            {
                return this.m_Column6;
            }
            set
            {
                this.m_Column6 = value;
            }
        }
        public string Column6_Margin
        {
            get
            {
                return this.m_Column6_Margin;
            }
            set
            {
                this.m_Column6_Margin = value;
            }
        }
        public string Column7
        {
            get
            {
                return this.m_Column7;
            }
            set
            {
                this.m_Column7 = value;
            }
        }
        public string ColumnHeader
        {
            get
            {
                return this.m_ColumnHeader;
            }
            set
            {
                this.m_ColumnHeader = value;
            }
        }
    }
}
