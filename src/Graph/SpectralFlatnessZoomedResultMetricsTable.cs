/*
 * Defines a DataTable that holds spectral flatness result metrics, one row per item, with a start
 * index, stop index and item keys, then five values for the lower offset and five for the upper
 * offset. Each column is named by a constant from SpectralFlatnessResultMetricsKeys, so code that
 * fills or reads rows can use the same constants instead of repeating the strings. The values are
 * typed per column: dBm, dBc and the margin to the limit are double, pass/fail is a string, and
 * the offset index is an int.
 */
using System.Data;
using System.Resources;
using System.ComponentModel;

namespace Agilent.SA.Graph
{    
    /// <summary>
    /// The constructor creates all 13 columns, so a new table is ready for rows without any further
    /// setup.
    /// </summary>
    public class SpectralFlatnessZoomedResultMetricsTable: DataTable
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The table name passed to the base class is the same string as
        /// SpectralFlatnessResultMetricsKeys.SpectralFlatnessResultTable.
        /// </summary>
        public SpectralFlatnessZoomedResultMetricsTable():base("SpctralFlatnessResultTable")
        {
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.StartIndex, typeof(string));
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.StopIndex, typeof(string));
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.ItemKeys, typeof(string));
            // From here on, each offset has the same five typed columns. A value given to a double
            // or int column must convert to that type, or DataTable rejects the row.
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.LowerOffsetPowerIndBm, typeof(double));
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.LowerOffsetPowerIndBc, typeof(double));
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.LowerOffsetPowerToLimit, typeof(double));
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.LowerOffsetPowerPassFail, typeof(string));
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.LowerOffsetPowerIndex, typeof(int));
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.UpperOffsetPowerIndBm, typeof(double));
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.UpperOffsetPowerIndBc, typeof(double));
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.UpperOffsetPowerToLimit, typeof(double));
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.UpperOffsetPowerPassFail, typeof(string));
            this.Columns.Add(SpectralFlatnessResultMetricsKeys.UpperOffsetPowerIndex, typeof(int));
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
    /// <summary>
    /// Holds the names of the table and of its columns. A renamed constant renames the column, and
    /// any lookup that uses a string literal instead of the constant stops matching.
    /// </summary>
    public class SpectralFlatnessResultMetricsKeys
    {
        public const string SpectralFlatnessResultTable = "SpctralFlatnessResultTable";
        public const string StartIndex = "StartIndex";
        public const string StopIndex = "StopIndex";
        public const string ItemKeys = "ItemKeys";
        public const string LowerOffsetPowerIndBm = "LowerOffsetPowerIndBm";
        public const string LowerOffsetPowerIndBc = "LowerOffsetPowerIndBc";
        public const string LowerOffsetPowerToLimit = "LowerOffsetPowerToLimit";
        public const string LowerOffsetPowerPassFail = "LowerOffsetPowerPassFail";
        public const string LowerOffsetPowerIndex = "LowerOffsetPowerIndex";
        public const string UpperOffsetPowerIndBm = "UpperOffsetPowerIndBm";
        public const string UpperOffsetPowerIndBc = "UpperOffsetPowerIndBc";
        public const string UpperOffsetPowerToLimit = "UpperOffsetPowerToLimit";
        public const string UpperOffsetPowerPassFail = "UpperOffsetPowerPassFail";
        public const string UpperOffsetPowerIndex = "UpperOffsetPowerIndex";
    }
}
