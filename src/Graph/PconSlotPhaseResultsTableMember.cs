/*
 * Holds one row of per-slot phase results as strings: slot number and phase, phase discontinuity,
 * EVM, phase, frequency and magnitude error, and IQ offset. It is a struct of plain get/set pairs
 * with no checks, so copies are independent and a default instance has every field null.
 */
namespace Agilent.SA.Graph
{
    /// <summary>
    /// Values are kept as text, so any number formatting or unit must be applied before assignment,
    /// and readers must parse them back.
    /// </summary>
    public struct PconSlotPhaseResultsTableMember
    {
        private string m_SlotNumber;
        private string m_SlotPhase;
        private string m_PhaseDiscon;
        private string m_EVM;
        private string m_PhaseError;
        private string m_FrequencyError;
        private string m_MagError;
        private string m_IQOffset;

        public string SlotNumber {
            get { return m_SlotNumber; }
            set { m_SlotNumber = value; }
        }

        public string SlotPhase {
            get { return m_SlotPhase; }
            set { m_SlotPhase = value; }
        }

        public string PhaseDiscon{
            get { return m_PhaseDiscon; }
            set { m_PhaseDiscon = value; }
        }

        public string EVM{
            get { return m_EVM; }
            set { m_EVM = value; }
        }

        public string PhaseError{
            get { return m_PhaseError; }
            set { m_PhaseError = value; }
        }

        public string FrequencyError{
            get { return m_FrequencyError; }
            set { m_FrequencyError = value; }
        }

        public string MagError {
            get { return m_MagError; }
            set { m_MagError = value; }
        }

        public string IQOffset{
            get { return m_IQOffset; }
            set { m_IQOffset = value; }
        }

    }
}
