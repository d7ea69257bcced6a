using System.Windows.Forms;
using Agilent.SA.Vxi11;
using Agilent.SA.Instrument;
using Agilent.SA.Resourcestrings;
using Keysight.SA.Resourcestrings;
using Agilent.SA.Controls;
using Agilent.SA.Types;
using Agilent.SA.Scpi;
using Agilent.SA.Plugins.ApiHoldingTank;

namespace Agilent.SA.Graph
{
    /// <summary>
    /// Used to scpi query the carrier details for any format
    /// </summary>
    public struct TypeBTableMember
    {
        /// <summary>
        /// member store as string.  ":CSUB<index>"
        /// </summary>
        private string m_segIndex;
        /// <summary>
        /// member store as string.   next used for file name construction ":CTR" and ":CSUB"
        /// </summary>
        private string m_ctrSubChan;
        /// <summary>
        /// member store as string
        /// </summary>
        private string m_CFDiff;
        /// <summary>
        /// member to store the carrier frequency as string
        /// </summary>   
        private string m_CF;
        /// <summary>
        /// The modulation format as string
        /// </summary>
        private string m_ModFormat;

        // Basic property setups
        public string SegIndex
        {
            // Plain field access with no validation: any string, including null or empty, is
            // stored as given and returned unchanged.
            get { return m_segIndex; }
            set { m_segIndex = value; }
        }

        /// <summary>
        /// Held as text and never parsed here, so its format is whatever the caller writes.
        /// </summary>
        public string CtrSubChan
        {
            get { return m_ctrSubChan; }
            set { m_ctrSubChan = value; }
        }
  
        /// <summary>
        /// Kept as a string, so no numeric range or unit is enforced on this value.
        /// </summary>
        public string CFDiff
        {
            get { return m_CFDiff; }
            set { m_CFDiff = value; }
        }        

        public string CF
        {
            get { return m_CF; }
            set { m_CF = value; }
        }    

        /// <summary>
        /// As a struct, copying an instance copies all five fields; setting a property on a copy
        /// leaves the original unchanged.
        /// </summary>
        public string ModFormat
        {
            get { return m_ModFormat; }
            set { m_ModFormat = value; }
        }
    }
}
