/*
 * Builds a black details-view list headed "Zone List", with the columns Zone, Type, Offset, Symb
 * Len and STC. The bool constructor can drop the STC column, and callers fill the rows through the
 * exposed list view.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.SA.FPGAAccess;
using Agilent.SA.DataInterfaces;
using Agilent.SA.Attributes;
using Agilent.SA.GraphInterfacesImpl;
using Agilent.SA.MessageCatalog;
using Agilent.PSA.Instrument;
using System.Runtime.CompilerServices;
using Keysight.SA.Data;
using System.Diagnostics.CodeAnalysis;


namespace Agilent.SA.Graph
{
    /// <summary>
    /// Summary description for :ZoneListDisplay.
    /// </summary>
    public class ZoneListDisplay : MetricsDisplayBase
    {
        #region private variables
        /// <summary>
        /// Nothing in this class assigns this container, so it can stay null, which is why Dispose
        /// checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private FlickerFreeListView m_ZoneListView;
        private System.Windows.Forms.Label m_ZoneList_Label;
        private System.Windows.Forms.ColumnHeader colZoneID;
        private System.Windows.Forms.ColumnHeader colZoneType;
        private System.Windows.Forms.ColumnHeader colOffset;
        private System.Windows.Forms.ColumnHeader colSymbols;
        private System.Windows.Forms.ColumnHeader colSTCMatrix;
        #endregion

        #region Constructor/Dispose
        /// <summary>
        /// Initializes a new instance of the <see cref="ZoneListDisplay"/> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ZoneListDisplay() : base()
        {
            // The designer setup has to run first, so that the STC column header exists when the
            // bool constructor removes it.
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="isSTCshown">if set to <c>true</c> [is STC shown].</param>
        public ZoneListDisplay(bool isSTCshown) : this()
        {
            if (!isSTCshown)
            {
                // STC is the last of the five columns, so removing it leaves Zone, Type, Offset
                // and Symb Len at indexes 0 to 3, unchanged.
                m_ZoneListView.Columns.Remove(colSTCMatrix);
            }
        }

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.ScrollableControl"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal and not on the
            // finalizer path, where other managed objects may already be gone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Gets the zone list view.
        /// </summary>
        /// <value>The zone list view.</value>
        public FlickerFreeListView ZoneListView
        {
            // Returns the live control rather than a copy. When the instance was built with STC
            // hidden, this view has four columns instead of five.
            get { return m_ZoneListView; }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_ZoneListView = new FlickerFreeListView();
            this.colZoneID = new System.Windows.Forms.ColumnHeader();
            this.colZoneType = new System.Windows.Forms.ColumnHeader();
            this.colOffset = new System.Windows.Forms.ColumnHeader();
            this.colSymbols = new System.Windows.Forms.ColumnHeader();
            this.colSTCMatrix = new System.Windows.Forms.ColumnHeader();
            this.m_ZoneList_Label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_ZoneListView
            // 
            this.m_ZoneListView.BackColor = System.Drawing.Color.Black;
            this.m_ZoneListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                              this.colZoneID,
                                                                                              this.colZoneType,
                                                                                              this.colOffset,
                                                                                              this.colSymbols,
                                                                                              this.colSTCMatrix});
            this.m_ZoneListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_ZoneListView.ForeColor = System.Drawing.Color.White;
            this.m_ZoneListView.Location = new System.Drawing.Point(16, 56);
            this.m_ZoneListView.Name = "m_ZoneListView";
            this.m_ZoneListView.Size = new System.Drawing.Size(528, 256);
            this.m_ZoneListView.TabIndex = 0;
            this.m_ZoneListView.UseCompatibleStateImageBehavior = false;
            this.m_ZoneListView.View = System.Windows.Forms.View.Details;
            // 
            // colZoneID
            // 
            this.colZoneID.Text = "Zone";
            this.colZoneID.Width = 53;
            // 
            // colZoneType
            // 
            this.colZoneType.Text = "Type";
            // 
            // colOffset
            // 
            this.colOffset.Text = "Offset";
            this.colOffset.Width = 67;
            // 
            // colSymbols
            // 
            this.colSymbols.Text = "Symb Len";
            this.colSymbols.Width = 92;
            // 
            // colSTCMatrix
            // 
            this.colSTCMatrix.Text = "STC";
            this.colSTCMatrix.Width = 123;
            // 
            // m_ZoneList_Label
            // 
            this.m_ZoneList_Label.BackColor = System.Drawing.Color.Transparent;
            this.m_ZoneList_Label.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_ZoneList_Label.ForeColor = System.Drawing.Color.White;
            this.m_ZoneList_Label.Location = new System.Drawing.Point(16, 8);
            this.m_ZoneList_Label.Name = "m_ZoneList_Label";
            this.m_ZoneList_Label.Size = new System.Drawing.Size(88, 24);
            this.m_ZoneList_Label.TabIndex = 1;
            this.m_ZoneList_Label.Text = "Zone List";
            // 
            // ZoneListDisplay
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.m_ZoneList_Label);
            this.Controls.Add(this.m_ZoneListView);
            this.DirtyMarkerFont = new System.Drawing.Font("Arial", 30F);
            this.Name = "ZoneListDisplay";
            this.Size = new System.Drawing.Size(568, 336);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
