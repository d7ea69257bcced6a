/*
 * Wraps one grid row and exposes its cells as typed properties by column index, with no data of
 * its own: each getter reads the cell's current Value and each setter writes straight back to it,
 * so edits made through the item and edits made to the row stay the same data.
 */
using System.Windows.Forms;

namespace Agilent.SA.Graph
{
    public class CarrierInfoItem
    {
        /// <summary>
        /// All properties address this row's cells by column index 0 through 8, so the grid needs
        /// at least nine columns in this order.
        /// </summary>
        private DataGridViewRow _row;

        public CarrierInfoItem(DataGridViewRow row)
        {
            _row = row;
        }

        public int CarrierNum
        {
            // Unboxing cast: throws if the cell holds null or anything other than a boxed int.
            get { return (int)_row.Cells[0].Value; }
            set { _row.Cells[0].Value = value; }
        }

        public string CarrierPower
        {
            // A null cell reads as null here; a non-string value makes the cast throw.
            get { return (string)_row.Cells[1].Value; }
            set { _row.Cells[1].Value = value; }
        }

        public string IntegBW
        {
            get { return (string)_row.Cells[2].Value; }
            set { _row.Cells[2].Value = value; }
        }

        public string Filter
        {
            get { return (string)_row.Cells[3].Value; }
            set { _row.Cells[3].Value = value; }
        }

        /// <summary>
        /// Offset or absolute frequency
        /// </summary>
        public string OffsetFreq
        {
            get { return (string)_row.Cells[4].Value; }
            set { _row.Cells[4].Value = value; }
        }

        public string SubBlockIndex
        {
            get { return (string)_row.Cells[5].Value; }
            set { _row.Cells[5].Value = value; }
        }

        public string PowerPresent
        {
            get { return (string)_row.Cells[6].Value; }
            set { _row.Cells[6].Value = value; }
        }

        public string ParamSetName
        {
            get { return (string)_row.Cells[7].Value; }
            set { _row.Cells[7].Value = value; }
        }

        public string CarrierPSD
        {
            get { return (string)_row.Cells[8].Value; }
            set { _row.Cells[8].Value = value; }
        }
    }
}
