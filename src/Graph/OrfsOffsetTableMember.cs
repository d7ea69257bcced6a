/*
 * Declares a value type that carries one row of an offset table: offset frequency, resolution
 * bandwidth, lower and upper result strings, limit strings and a column header. Its properties are
 * plain get and set pairs over private fields, with no validation or conversion.
 */
namespace Agilent.SA.Graph
{
	using System.Windows.Forms;

	using Agilent.SA;
	using Agilent.SA.Vision;
	using Agilent.SA.Vision.Display;
	using Agilent.SA.Vision.Configuration;
	using Agilent.SA.Utils;
	using Agilent.SA.Vision.Data;
	using Agilent.SA.Vision.Measurements;
	using Agilent.SA.Vision.MeasurementEngine;
    using Agilent.SA.CdmaDisplay;
    using Agilent.SA.PowerDisplay;
    using Agilent.SA.InstInterfaces;
    using Agilent.SA.Application;
    using Agilent.SA.Application.ResourceCatalog;
    using Agilent.SA.Utility;
    using Agilent.SA.Utility.Platform;

	/// <summary>
	/// Every value is a preformatted string, so whoever fills the struct decides formatting and
	/// units. A default instance has all thirteen strings null. As a struct it is copied on
	/// assignment, so setting a property on a copy leaves the original unchanged.
	/// </summary>
	public struct OrfsOffsetTableMember
	{
		/// <summary>
		/// Results come in matching lower and upper triples of relative, absolute and limit-delta
		/// strings.
		/// </summary>
		private	string m_offsetFrequency;
		private	string m_resBw;
		private	string m_lowerRelResults;
		private	string m_lowerAbsResults;
		private	string m_lowerLimitDelta;
		private	string m_upperRelResults;
		private	string m_upperAbsResults;
		private	string m_upperLimitDelta;

		/// <summary>
		/// Limit strings are kept apart from the results above, and nothing in the struct ties a
		/// limit to a result.
		/// </summary>
		private	string m_relLimit;
		private	string m_absLimit;
		private	string m_lowerRelLimit;
		private	string m_lowerAbsLimit;
        /// <summary>
        /// Header text is stored with the row data rather than on any list view column.
        /// </summary>
        private string m_columnHeader;

		public string OffsetFrequency
		{
			get
			{
				return m_offsetFrequency;
			}
			set
			{
				m_offsetFrequency = value;
			}
		}
		public string ResBw
		{
			get
			{
				return m_resBw;
			}
			set
			{
				m_resBw = value;
			}
		}
		public string LowerRelResults
		{
			get
			{
				return m_lowerRelResults;
			}
			set
			{
				m_lowerRelResults = value;
			}
		}
		public string LowerAbsResults
		{
			get
			{
				return m_lowerAbsResults;
			}
			set
			{
				m_lowerAbsResults = value;
			}
		}
		public string LowerLimitDelta
		{
			get
			{
				return m_lowerLimitDelta;
			}
			set
			{
				m_lowerLimitDelta = value;
			}
		}
		public string UpperRelResults
		{
			get
			{
				return m_upperRelResults;
			}
			set
			{
				m_upperRelResults = value;
			}
		}
		public string UpperAbsResults
		{
			get
			{
				return m_upperAbsResults;
			}
			set
			{
				m_upperAbsResults = value;
			}
		}
		public string UpperLimitDelta
		{
			get
			{
				return m_upperLimitDelta;
			}
			set
			{
				m_upperLimitDelta = value;
			}
        }

		public string RelLimit
		{
			get
			{
				return m_relLimit;
			}
			set
			{
				m_relLimit = value;
			}
		}
		public string AbsLimit
		{
			get
			{
				return m_absLimit;
			}
			set
			{
				m_absLimit = value;
			}
		}
		public string LowerRelLimit
		{
			get
			{
				return m_lowerRelLimit;
			}
			set
			{
				m_lowerRelLimit = value;
			}
		}
		public string LowerAbsLimit
		{
			get
			{
				return m_lowerAbsLimit;
			}
			set
			{
				m_lowerAbsLimit = value;
			}
		}

        public string ColumnHeader
        {
            get
            {
                return m_columnHeader;
            }
            set
            {
                m_columnHeader = value;
            }
        }
    }

}
