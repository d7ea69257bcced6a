/*
 * Holds one measurement's display state as a plain value: its name, a limit string, whether its
 * category and the measurement itself are enabled, whether a pass/fail result exists, and that
 * result. The constructor sets all six fields, and each property reads or writes exactly one field
 * with no checks, so null names or limits pass through unchanged.
 */
using DevAge.Drawing;
using SourceGrid;
using SourceGrid.Cells;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Controllers;
using DevAge.Drawing.VisualElements;
using System.Windows.Forms;

namespace Agilent.SA.Graph.SAM
{
    /// <summary>
    /// Being a struct, it is copied on assignment and when read out of a collection, so setting a
    /// property on such a copy leaves the stored instance unchanged until the copy is written back.
    /// </summary>
    public struct MeasurementDetails
    {
        private string m_name;
        private string m_limit;
        private bool m_categoryEnable;
        private bool m_measEnable;
        private bool m_passFailAvailable;
        private bool m_passFail;

        public MeasurementDetails(string name, string limit, bool categoryEnable, bool measEnable, bool passFailAvailable, bool passFail)
        {
            m_name = name;
            m_limit = limit;
            m_categoryEnable = categoryEnable;
            m_measEnable = measEnable;
            m_passFailAvailable = passFailAvailable;
            m_passFail = passFail;
        }

        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        public string Limit
        {
            get
            {
                return m_limit;
            }
            set
            {
                m_limit = value;
            }
        }

        public bool CategorylEnable
        {
            get
            {
                return m_categoryEnable;
            }
            set
            {
                m_categoryEnable = value;
            }
        }

        public bool MeasEnable
        {
            get
            {
                return m_measEnable;
            }
            set
            {
                m_measEnable = value;
            }
        }

        public bool PassFailAvailable
        {
            get
            {
                return m_passFailAvailable;
            }
            set
            {
                m_passFailAvailable = value;
            }
        }

        /// <summary>
        /// Independent of PassFailAvailable: setting either one never changes the other.
        /// </summary>
        public bool PassFail
        {
            get
            {
                return m_passFail;
            }
            set
            {
                m_passFail = value;
            }
        }
    }
}
