/*
 * Holds one row of slot power results, with every column kept as preformatted text instead of
 * numbers.
 */
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// As a struct, a row read out of a collection is a copy, so setting a property on it leaves
    /// the stored row unchanged until the copy is written back.
    /// </summary>
    public struct PconSlotPowerResultsTableMember 
    {
        private string m_SlotNumber;
        private string m_SlotPowerResult;
        private string m_DeltaAdjPower;
        private string m_RelativePower;

        public string SlotNumber
        {
            get { return m_SlotNumber; }
            set { m_SlotNumber = value; }
        }
        public string SlotPowerResult
        {
            get { return m_SlotPowerResult; }
            set { m_SlotPowerResult = value; }
        }
        public string DeltaAdjPower
        {
            get { return this.m_DeltaAdjPower; }
            set { m_DeltaAdjPower = value; }
        }
        public string RelativePower
        {
            get { return this.m_RelativePower; }
            set { m_RelativePower = value; }
        }
    }
}
