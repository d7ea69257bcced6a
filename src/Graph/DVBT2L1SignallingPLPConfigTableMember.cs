/*
 * Holds one row of a configuration table as thirteen string fields, each behind a plain get/set
 * property with no checks, conversion or default value.
 */
using System;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// As a struct, assigning a row to another variable copies all thirteen field references, so
    /// later property sets on one copy do not show in the other.
    /// </summary>
    public struct DVBT2L1SignallingPLPConfigTableMember
    {
        /// <summary>
        /// Each field starts as null in a default-constructed row, and no property supplies a
        /// fallback, so readers see null until a value is set.
        /// </summary>
        private string m_ID;
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        private string m_Type;
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
        private string m_PayloadType;
        public string PayloadType
        {
            get { return m_PayloadType; }
            set { m_PayloadType = value; }
        }
        private string m_GroupID;
        public string GroupID
        {
            get { return m_GroupID; }
            set { m_GroupID = value; }
        }
        private string m_FEC_Type;
        public string FEC_Type
        {
            get { return m_FEC_Type; }
            set { m_FEC_Type = value; }
        }
        private string m_FEC_Block;
        public string FEC_Block
        {
            get { return m_FEC_Block; }
            set { m_FEC_Block = value; }
        }
        private string m_ModFormat;
        public string ModFormat
        {
            get { return m_ModFormat; }
            set { m_ModFormat = value; }
        }
        private string m_ConstellationRotation;
        public string ConstellationRotation
        {
            get { return m_ConstellationRotation; }
            set { m_ConstellationRotation = value; }
        }
        /// <summary>
        /// m_CR is the backing field of Code_Rate; the field and property names differ, so a search
        /// for one will not find the other.
        /// </summary>
        private string m_CR;
        public string Code_Rate
        {
            get { return m_CR; }
            set { m_CR = value; }
        }
        private string m_TimeILLen;
        public string TimeILLen
        {
            get { return m_TimeILLen; }
            set { m_TimeILLen = value; }
        }
        private string m_TimeILType;
        public string TimeILType
        {
            get { return m_TimeILType; }
            set { m_TimeILType = value; }
        }
        private string m_Start;
        public string Start
        {
            get { return m_Start; }
            set { m_Start = value; }
        }
        private string m_Static;
        public string Static
        {
            get { return m_Static; }
            set { m_Static = value; }
        }
    }  //end struct DVBT2L1SignallingPLPConfigTableMember
}
