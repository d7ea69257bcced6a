/*
 * Drives a soft-key panel for editing the rows of a table shown by an AdvancedTableEditorView.
 * One-of-N keys pick the Navigate column (-1) or one of up to two data columns, and two more keys
 * insert or delete a point. The constructor builds the keys from args, and ConnectEvents and
 * DisconnectEvents use the shared boolean state parameter to tell a first entry from a return
 * while still editing. Activation forces the measurement's Y Scale Type to Log and deactivation
 * writes the saved value back. Every cell move goes through TableEditorResult.SelectedCell, and
 * RefreshSelectedButton keeps the highlighted key in step with SelectedColumn.
 */
using System;
using Agilent.SA.InstInterfaces;
using Keysight.SA.Data;
using System.Windows.Forms;

using Agilent.SA.AppCommon;
using System.Drawing;

using Agilent.SA.Application.Controls;
using Agilent.SA.Types;
using Agilent.SA.Utils;

namespace Agilent.SA.Application
{
    public class MPAdapterTableEditPanelInfo : Agilent.SA.Application.SoftPanelInfo
    {
        #region members
        /// <summary>
        /// Keys for columns -1, 0 and 1. m_SoftkeyOne and m_SoftkeyTwo stay null when columns is
        /// too small, so every use of them is guarded by a columns check.
        /// </summary>
        protected IOneOfNSelectionSoftKeyInfo m_Navigate;
        protected IOneOfNSelectionSoftKeyInfo m_SoftkeyOne;
        protected IOneOfNSelectionSoftKeyInfo m_SoftkeyTwo;

        protected IImmediateActionSoftKeyInfo m_InsertPoint;
        protected IImmediateActionSoftKeyInfo m_DeletePoint;

        /// <summary>
        /// Shared flag taken from args[0]. False makes ConnectEvents run first-entry setup; true
        /// means the panel is connecting again while editing is still open.
        /// </summary>
        private Keysight.SA.Data.IBooleanParameter m_TableEditorState;
        /// <summary>
        /// Y Scale Type held by OnActivated while this panel forces Log, and written back by
        /// OnDeactivated.
        /// </summary>
        private Agilent.SA.Types.ScaleType m_savedScale;

        /// <summary>
        /// Looked up by name from the system data service. It may be null, and then no ready check
        /// is wired or run.
        /// </summary>
        private Keysight.SA.Data.IBooleanParameter m_MPAdapterReady;
        private Agilent.SA.InstInterfaces.ISystemDataService isd;

        private AdvancedTableEditorView m_TableEditorView ;
        protected TableEditorControl TableEditorResult;
        /// <summary>
        /// Number of data columns, 0 to 2. It bounds both the data keys built here and the wrap
        /// points of the cell moves.
        /// </summary>
        private int columns;
        #endregion
        public MPAdapterTableEditPanelInfo(IDataDictionary dic, object[] args)
            : base(dic, args)
        {
            // args holds the state flag, the view, up to two column labels and an optional title.
            // With 4 args columns is 2, with 3 it is 1 and with 2 it is 0; with 5 or more it stays
            // 2, because index 4 is the title.
            if (args.Length <= 4) {
                columns = args.Length - 2;
            }
            else if (args.Length > 4) {
                columns = 2;
            }

            // Title is set only from a fifth argument. It also keys LastRow, so a panel without
            // one neither restores nor saves its row.
            if(args.Length>4&&args[4]!=null)
            this.Title = (string)args[4];

            m_TableEditorState = (Keysight.SA.Data.IBooleanParameter)args[0];
            m_TableEditorView = (AdvancedTableEditorView)args[1];

            isd = InstrumentServiceProvider.GetService<ISystemDataService>();
            m_MPAdapterReady = isd["Multiport Adapter Ready"] as IBooleanParameter;

            TableEditorResult = m_TableEditorView.TableEditorResult;
            this.ActiveContext = new EventHandler(OnActivated);
            this.InactiveContext = new EventHandler(OnDeactivated);

            // Navigate is always built, and it is the only key in the group when columns is 0.
            m_Navigate = SoftKeyInfoFactory.CreateInstance(m_Navigate);
            m_Navigate.Enabled = true;
            m_Navigate.KeyState = AppCommon.SoftKeyStates.Normal;
            m_Navigate.Name = "m_Navigate";
            m_Navigate.LabelText1 = "Navigate";
            m_Navigate.UserEnabled = false;
            m_Navigate.Visible = true;
            m_Navigate.Click = new EventHandler(Navigate_Clicked);
            m_Navigate.HelpContext = 44294;
            this.Add(m_Navigate);

            if (columns>0) {
                m_SoftkeyOne = SoftKeyInfoFactory.CreateInstance(m_SoftkeyOne);
                m_SoftkeyOne.Enabled = true;
                m_SoftkeyOne.KeyState = AppCommon.SoftKeyStates.Normal;
                m_SoftkeyOne.Name = "m_SoftkeyOne";
                m_SoftkeyOne.LabelText1 = args[2] as string;
                m_SoftkeyOne.UserEnabled = false;
                m_SoftkeyOne.Visible = true;
                m_SoftkeyOne.Click = new EventHandler(SoftkeyOne_Clicked);
                m_SoftkeyOne.HelpContext = 44295;
                this.Add(m_SoftkeyOne);
            }
            if (columns>1) {
                m_SoftkeyTwo = SoftKeyInfoFactory.CreateInstance(m_SoftkeyTwo);
                m_SoftkeyTwo.Enabled = true;
                m_SoftkeyTwo.KeyState = AppCommon.SoftKeyStates.Normal;
                m_SoftkeyTwo.Name = "m_SoftkeyTwo";
                m_SoftkeyTwo.LabelText1 = args[3] as string;
                m_SoftkeyTwo.UserEnabled = false;
                m_SoftkeyTwo.Visible = true;
                m_SoftkeyTwo.Click = new EventHandler(SoftkeyTwo_Clicked);
                m_SoftkeyTwo.HelpContext = 44296;
                this.Add(m_SoftkeyTwo);
            }

            // Grouping makes the keys one-of-N; their Selected state is pushed from SelectedColumn
            // by RefreshSelectedButton.
            OneOfNInfoList oneofNList = new OneOfNInfoList();
            oneofNList.Add(m_Navigate);
            if (columns>0) {
                oneofNList.Add(m_SoftkeyOne);
            }
            if (columns>1) {
                oneofNList.Add(m_SoftkeyTwo);
            }
            this.OneOfNInfoListCollection.Add(oneofNList);

            // Insert and Delete are action keys at fixed positions 4 and 5, outside the one-of-N
            // group.
            m_InsertPoint = SoftKeyInfoFactory.CreateInstance(m_InsertPoint);
            m_InsertPoint.Name = "m_InsertPoint";
            m_InsertPoint.ButtonStyle = AppCommon.ImmediateActionStyle.TwoLabels;
            m_InsertPoint.LabelText1 = "Insert Point";
            m_InsertPoint.LabelText2 = "Below";
            m_InsertPoint.UserEnabled = false;
            m_InsertPoint.Position = 4;
            m_InsertPoint.Click = new EventHandler(InsertPoint_Clicked);
            m_InsertPoint.HelpContext = 44297;
            this.Add(m_InsertPoint);

            m_DeletePoint = SoftKeyInfoFactory.CreateInstance(m_DeletePoint);
            m_DeletePoint.Name = "m_DeletePoint";
            m_DeletePoint.ButtonStyle = AppCommon.ImmediateActionStyle.OneLabel;
            m_DeletePoint.LabelText1 = "Delete Point";
            m_DeletePoint.UserEnabled = false;
            m_DeletePoint.Position = 5;
            m_DeletePoint.Click = new EventHandler(DeletePoint_Clicked);
            m_DeletePoint.HelpContext = 44298;
            this.Add(m_DeletePoint);

            this.HelpContext = 44293;
        }

        #region Protected event handlers
        protected override void ConnectEvents()
        {
            base.ConnectEvents();

            if (m_MPAdapterReady != null)
            {
                // DisconnectEvents removes this handler with an equal new delegate, which works
                // because delegates compare by target and method.
                m_MPAdapterReady.AfterValueChanged += new EventHandler(OnMPAdapterReadyValueChanged);
            }
            this.m_TableEditorView.TableEditorResult.SelectedCellChanged += new EventHandler(SelectedCellChanged); //->RefreshSelectedButton();
            RefreshSelectedButton();
            // On first entry the editor gets its container and the flag is set. The cell then goes
            // to the Navigate column (X = -1) of the row last saved under Title, or row 0 when
            // Title is null.
            if (!m_TableEditorState.Value) {
                // Just came in.
                // Init the panel on first open.
                this.m_TableEditorView.TableEditorResult.SoftPanelContainer = this.ParentControl as SoftPanelContainer;
                m_TableEditorState.Value = true;
                int row = 0;

                if(this.Title != null )
                    m_TableEditorView.TableEditorResult.LastRow.TryGetValue(this.Title, out row); 
                m_TableEditorView.TableEditorResult.SelectedCell = new Point(-1, row);
            }
            else {
                //Still in table edit
                NextCell();
            }
            
        }

        protected override void DisconnectEvents()
        {
            if (m_MPAdapterReady != null)
            {
                m_MPAdapterReady.AfterValueChanged -= new EventHandler(OnMPAdapterReadyValueChanged);
            }

            SoftPanelContainer container = this.ParentControl as SoftPanelContainer;
            if (container != null)
            {
                // Closing clears the shared flag, so the next ConnectEvents takes the first-entry
                // path rather than advancing the cell.
                if (container.Controls.Count == 0 || container.CurrentContextInfo.GetType() != typeof(TermPanelInfo))
                {
                    //Term can stay in context when page is switched, other panels cannot.
                    CloseEditor();
                }
            }
            // Runs after the close check, so the row saved to LastRow is the one CloseEditor left
            // selected; CloseEditor keeps Y.
            BaseDisconnectEvents();

           
        }
        #endregion

        /// <summary>
        /// Saves the selected row under Title for the next first entry, detaches the selected-cell
        /// handler and then lets the base class disconnect. These are the steps that do not depend
        /// on the close check.
        /// </summary>
        protected void BaseDisconnectEvents()
        {
            if (Title != null)
                m_TableEditorView.TableEditorResult.LastRow[this.Title] = m_TableEditorView.TableEditorResult.SelectedCell.Y;
            this.m_TableEditorView.TableEditorResult.SelectedCellChanged -= new EventHandler(SelectedCellChanged); //->RefreshSelectedButton();
            base.DisconnectEvents();
        }

        /// <summary>
        /// Puts the grid back to whole-row selection and clears both the shared flag and the
        /// active-function highlight. Clearing the flag is what makes the next ConnectEvents do
        /// first-entry setup.
        /// </summary>
        protected void CloseEditor()
        {
            this.m_TableEditorView.TableEditorResult.m_tableEditorDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Returns to the entry state: navigate mode on the current row.
            this.m_TableEditorView.TableEditorResult.SelectedCell = new Point(-1, this.m_TableEditorView.TableEditorResult.SelectedCell.Y);  //leave the way we came in.
            this.m_TableEditorState.Value = false;
            ((this.ParentControl as SoftPanelContainer)).ActiveFunction.SelectedObject = null; //remove highlight
        }

        private void OnActivated(object sender, EventArgs e)
        {
            // Update Scale Type to Log
            IDataDictionary meas = GetMeasState();
            if (null == meas)
            {
                return;
            }

            if (meas.Contains("Y Scale Type"))
            {
                IEnumParameter scaleType = meas.SafeGet<IEnumParameter>("Y Scale Type");
                // Save off scale in current mode so we can reset it to that value on deactivation
                m_savedScale = (ScaleType)scaleType.Value;
                scaleType.Value = ScaleType.Log;  // This scale looks ok for MP Adapter and it is what the user has.
            }

            if (m_MPAdapterReady != null)
            {
                // Runs the ready check once at activation, so the panel backs out at once if the
                // adapter is already not ready, not only on a later change.
                OnMPAdapterReadyValueChanged(this, System.EventArgs.Empty);
            }

            RefreshSelectedButton();
        }

        private void OnMPAdapterReadyValueChanged(object sender, System.EventArgs e)
        {
            // The flag is read, and Previous is called, inside the delegate handed to
            // ControlsHelper.SafeBeginInvoke on ParentControl rather than directly in the event
            // call. A not-ready adapter sends the container back to the previous panel.
            ControlsHelper.SafeBeginInvoke(ParentControl, new MethodInvoker(delegate()
            {
                if (!m_MPAdapterReady.Value)
                {
                    SoftPanelContainer container = this.ParentControl as SoftPanelContainer;
                    if (container != null)
                    {
                        container.Previous();
                    }
                }
            }));
        }

        private void OnDeactivated(object sender, EventArgs e)
        {
            // Restore the saved Scale Type
            IDataDictionary meas = GetMeasState();
            if (null == meas)
            {
                return;
            }

            if (meas.Contains("Y Scale Type"))
            {
                IEnumParameter scaleType = meas.SafeGet<IEnumParameter>("Y Scale Type");
                // Relies on OnActivated having stored m_savedScale earlier for this panel
                // instance.
                scaleType.Value = m_savedScale; // Replace with what the user had
            }
        }

        /// <summary>
        /// Returns the current measurement's data dictionary, or null when there is no application
        /// container or the current application is not an IApplication. Both callers then do
        /// nothing.
        /// </summary>
        private static IDataDictionary GetMeasState()
        {
            IDataDictionary meas = null;

            IApplicationContainer ac = InstrumentServiceProvider.GetService<IApplicationContainer>();
            if (null != ac)
            {
                IApplication ia = ac.CurrentApplication as IApplication;
                if (null != ia)
                {
                    meas = ia.CurrentMeasurement.DataDictionary;
                }
            }
            return meas;
        }

        private void SelectedCellChanged(object sender, EventArgs e)
        {
            RefreshSelectedButton();
        }

        private void Navigate_Clicked(object sender, EventArgs e)
        {
            SoftPanelContainer container = this.ParentControl as SoftPanelContainer;
            if (container != null)
            {
                container.ActiveFunction.SelectedObject = null; //remove highlight
            }
            // Column -1 is the Navigate column, matching the X = -1 used on first entry and by
            // CloseEditor.
            m_TableEditorView.TableEditorResult.SelectedColumn = -1;
        }

        private void SoftkeyOne_Clicked(object sender, EventArgs e)
        {
            // Column indexes 0 and 1 match the keys built from args[2] and args[3].
            m_TableEditorView.TableEditorResult.SelectedColumn = 0;
        }

        private void SoftkeyTwo_Clicked(object sender, EventArgs e)
        {
            m_TableEditorView.TableEditorResult.SelectedColumn = 1;
        }

        private void InsertPoint_Clicked(object sender, EventArgs e)
        {
            this.m_TableEditorView.TableEditorResult.InsertPoint();
        }

        private void DeletePoint_Clicked(object sender, EventArgs e)
        {
            this.m_TableEditorView.TableEditorResult.DeletePoint();
        }

        /// <summary>
        /// Marks as Selected the key whose column equals SelectedColumn and leaves the rest Normal.
        /// For example, SelectedColumn 1 with columns 2 selects only m_SoftkeyTwo. The columns
        /// checks skip keys that were never built.
        /// </summary>
        private void RefreshSelectedButton()
        {
            int column = m_TableEditorView.TableEditorResult.SelectedColumn;
            m_Navigate.KeyState = (column == -1) ? AppCommon.SoftKeyStates.Selected : AppCommon.SoftKeyStates.Normal ;
            if (columns > 0)
            {
                m_SoftkeyOne.KeyState = (column == 0) ? AppCommon.SoftKeyStates.Selected : AppCommon.SoftKeyStates.Normal;
            }
            if (columns > 1)
            {
                m_SoftkeyTwo.KeyState = (column == 1) ? AppCommon.SoftKeyStates.Selected : AppCommon.SoftKeyStates.Normal;
            }
        }

        /// <summary>
        /// Move the current cell right, or insert a point when the last column is selected.
        /// </summary>
        public void NextCell() 
        {
            // With columns 2, the cell moves from (-1, 3) to (0, 3) and from (0, 3) to (1, 3).
            // From (1, 3) a point is inserted instead of moving. With columns 0 every call
            // inserts.
            Point c = this.m_TableEditorView.TableEditorResult.SelectedCell;
            if (c.X + 1 >= columns)
            {
                this.m_TableEditorView.TableEditorResult.InsertPoint();
            }
            else
            {
                this.m_TableEditorView.TableEditorResult.SelectedCell = new Point(c.X + 1, c.Y) ;
            }
            RefreshSelectedButton();
        }

        /// <summary>
        /// Returns true when the key is handled here and false for any other key, so the caller can
        /// handle it.
        /// </summary>
        public bool ProcessKeys(Keys e)
        {
            Point c;
            switch (e)
            {
                case Keys.Left:              // Arrow Left
                    c = this.m_TableEditorView.TableEditorResult.SelectedCell;

                    // Left wraps to the last data column of the row above: with columns 2, (0, 5)
                    // and (-1, 5) both go to (1, 4). At (0, 0) or (-1, 0) nothing moves.
                    if (c.X > 0)
                    {
                        this.m_TableEditorView.TableEditorResult.SelectedCell = new Point(c.X - 1, c.Y);
                    }
                    else if (c.Y>0)
                    {
                        this.m_TableEditorView.TableEditorResult.SelectedCell = new Point(columns - 1, c.Y - 1);
                    }
                    return true;
                case Keys.Right: //Right
                    c = this.m_TableEditorView.TableEditorResult.SelectedCell;

                    // Right wraps to column 0 of the next row; with columns 2, (1, 4) goes to (0,
                    // 5). Unlike NextCell, it never inserts a point.
                    if (c.X + 1 >= columns)
                    {
                        this.m_TableEditorView.TableEditorResult.SelectedCell = new Point(0, c.Y + 1);
                    }
                    else
                    {
                        this.m_TableEditorView.TableEditorResult.SelectedCell = new Point(c.X + 1, c.Y ); 
                    }
                    return true;
                case Keys.Up: //Up
                    c = this.m_TableEditorView.TableEditorResult.SelectedCell;
                    // Up and Down change only the row index and keep X, including -1.
                    this.m_TableEditorView.TableEditorResult.SelectedCell = new Point(c.X, c.Y - 1);
                    return true;
                case Keys.Down: //Down
                    c = this.m_TableEditorView.TableEditorResult.SelectedCell;
                    this.m_TableEditorView.TableEditorResult.SelectedCell = new Point(c.X, c.Y + 1); 
                    return true;
                case Keys.Delete:              // DEL
                    this.m_TableEditorView.TableEditorResult.DeletePoint();
                    return true;

                case Keys.Return:
                        // Commits the value being edited before reading the cell, then moves
                        // exactly as Right does.
                        this.m_TableEditorView.TableEditorResult.EditParameter_ValueChanged(null, null); //force commit
                        c = this.m_TableEditorView.TableEditorResult.SelectedCell;
                        if (c.X + 1 >= columns)
                        {
                            this.m_TableEditorView.TableEditorResult.SelectedCell = new Point(0, c.Y + 1);
                        }
                        else
                        {
                            this.m_TableEditorView.TableEditorResult.SelectedCell = new Point(c.X + 1, c.Y );
                        }

                        return true;
                default:
                    return false;
            }
        }
    }
}
