/*
 * Drives a table editor control from soft keys and front-panel keys while a table of points is
 * edited. The constructor reads its arguments (edit-state flag, editor control, up to two column
 * labels and an optional title) and builds a one-of-N group of Navigate plus one key per column.
 * It also adds Insert and Delete keys. ConnectEvents and DisconnectEvents open and close an
 * editing session: the boolean parameter marks whether a session is open, and the control's
 * LastRow dictionary, keyed by Title, remembers the row between visits. Activation forces the
 * measurement's Y scale to Log and deactivation restores it. ProcessKeys and NextCell move the
 * selected cell across columns and rows.
 */
using System;
using Agilent.SA.AppCommon;
using System.Windows.Forms;
using System.Drawing;
using Keysight.SA.Data;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Agilent.SA.Application.Controls;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Application
{
    public class TableEditorPanelInfo : SoftPanelInfo
    {
        #region members

        protected IOneOfNSelectionSoftKeyInfo m_Navigate;
        protected IOneOfNSelectionSoftKeyInfo m_SoftkeyOne;
        protected IOneOfNSelectionSoftKeyInfo m_SoftkeyTwo;
        protected IImmediateActionSoftKeyInfo m_InsertPoint;
        protected IImmediateActionSoftKeyInfo m_DeletePoint;

        /// <summary>
        /// This is a shared flag. When it is false, the next ConnectEvents starts a fresh session;
        /// when it is true, the editor is already open and the cell simply advances.
        /// </summary>
        private IBooleanParameter m_TableEditorState;
        /// <summary>
        /// Holds the Y scale found on activation and is written back on deactivation. It keeps its
        /// old value when the measurement has no Y Scale Type.
        /// </summary>
        private ScaleType m_savedScale;
        protected TableEditorControl m_TableEditorControl;
        /// <summary>
        /// The number of editable columns, from 0 to 2, is set by the argument count. It decides
        /// which column keys exist and where cell movement wraps.
        /// </summary>
        private int columns;

        #endregion

        #region c'tor
        public TableEditorPanelInfo(IDataDictionary dic, object[] args) :
            base( dic, args)
        {
            // Argument layout is [0] state flag, [1] editor control, [2] and [3] column labels,
            // and [4] title. For example, 3 arguments give 1 column, 4 give 2, and 5 or more are
            // capped at 2.
            if (args.Length <= 4)
            {
                columns = args.Length - 2;
            }
            else if (args.Length > 4)
            {
                columns = 2;
            }

            // An integer parameter in slot 4 becomes the edit title followed by its current value;
            // for value 3 the title ends in " 3". Any other non-null object in that slot must be a
            // string.
            if (args.Length > 4 && args[4] != null)
            {
                if (args[4] is IIntParameter)
                {
                    IIntParameter intParam = (IIntParameter)args[4];
                    Title = $"{SoftpanelResources.EditCorrTitle} {intParam.Value}";
                }
                else
                {
                    Title = (string)args[4];
                }
            }

            m_TableEditorState = (IBooleanParameter)args[0];
            m_TableEditorControl = (TableEditorControl)args[1];

            // Scale switching is tied to panel activation and deactivation, separately from
            // ConnectEvents and DisconnectEvents.
            ActiveContext = OnActivated;
            InactiveContext = OnDeactivated;

            // create a one of N for navigate and softkeys
            m_Navigate = SoftKeyInfoFactory.CreateInstance(m_Navigate);
            m_Navigate.Enabled = true;
            m_Navigate.KeyState = SoftKeyStates.Normal;
            m_Navigate.Name = "m_Navigate";
            m_Navigate.LabelText1 = "Navigate";
            m_Navigate.UserEnabled = false;
            m_Navigate.Visible = true;
            m_Navigate.Click = Navigate_Clicked;
            m_Navigate.HelpContext = 27579;
            Add(m_Navigate);

            // Column keys exist only for columns that are present. Every later use of m_SoftkeyOne
            // or m_SoftkeyTwo repeats the same columns check because the fields stay null
            // otherwise.
            if (columns > 0)
            {
                m_SoftkeyOne = SoftKeyInfoFactory.CreateInstance(m_SoftkeyOne);
                m_SoftkeyOne.Enabled = true;
                m_SoftkeyOne.KeyState = SoftKeyStates.Normal;
                m_SoftkeyOne.Name = "m_SoftkeyOne";
                m_SoftkeyOne.LabelText1 = args[2] as String;
                m_SoftkeyOne.UserEnabled = false;
                m_SoftkeyOne.Visible = true;
                m_SoftkeyOne.Click = SoftkeyOne_Clicked;
                m_SoftkeyOne.HelpContext = 27596;
                Add(m_SoftkeyOne);
            }

            if (columns > 1)
            {
                m_SoftkeyTwo = SoftKeyInfoFactory.CreateInstance(m_SoftkeyTwo);
                m_SoftkeyTwo.Enabled = true;
                m_SoftkeyTwo.KeyState = SoftKeyStates.Normal;
                m_SoftkeyTwo.Name = "m_SoftkeyTwo";
                m_SoftkeyTwo.LabelText1 = args[3] as String;
                m_SoftkeyTwo.UserEnabled = false;
                m_SoftkeyTwo.Visible = true;
                m_SoftkeyTwo.Click = SoftkeyTwo_Clicked;
                m_SoftkeyTwo.HelpContext = 27596;
                Add(m_SoftkeyTwo);
            }

            // Navigate and the column keys form one selection group. RefreshSelectedButton marks
            // the key that matches SelectedColumn -1, 0 or 1.
            OneOfNInfoList oneOfnInfoList = new OneOfNInfoList();
            oneOfnInfoList.Add(m_Navigate);
            if (columns > 0)
            {
                oneOfnInfoList.Add(m_SoftkeyOne);
            }

            if (columns > 1)
            {
                oneOfnInfoList.Add(m_SoftkeyTwo);
            }

            this.OneOfNInfoListCollection.Add(oneOfnInfoList);

            // create an immediate actions for Insert/Delete
            m_InsertPoint = SoftKeyInfoFactory.CreateInstance(m_InsertPoint);
            m_InsertPoint.Name = "m_InsertPoint";
            m_InsertPoint.ButtonStyle = ImmediateActionStyle.TwoLabels;
            m_InsertPoint.LabelText1 = "Insert Point";
            m_InsertPoint.LabelText2 = "Below";
            // Insert and Delete use fixed positions 4 and 5 no matter how many column keys were
            // added.
            m_InsertPoint.Position = 4;
            m_InsertPoint.Click = InsertPoint_Clicked;
            m_InsertPoint.HelpContext = 27594;
            Add(m_InsertPoint);

            m_DeletePoint = SoftKeyInfoFactory.CreateInstance(m_DeletePoint);
            m_DeletePoint.Name = "m_DeletePoint";
            m_DeletePoint.ButtonStyle = ImmediateActionStyle.OneLabel;
            m_DeletePoint.LabelText1 = "Delete Point";
            m_DeletePoint.Position = 5;
            m_DeletePoint.Click = DeletePoint_Clicked;
            m_DeletePoint.HelpContext = 27595;
            Add(m_DeletePoint);
            this.HelpContext = 27596;
        }

        #endregion

        #region virtual methods
        protected override void ConnectEvents()
        {
            // Subscribing before the refresh keeps the key states in step with both the current
            // column and later cell changes.
            base.ConnectEvents();
            m_TableEditorControl.SelectedCellChanged += SelectedCellChanged;
            RefreshSelectedButton();

            // On the first entry of a session, the code attaches the container, marks the session
            // open and restores the remembered row with column -1, meaning no column. If Title is
            // null or has no saved row, lastrow stays 0.
            if (!m_TableEditorState.Value)
            {
                // if this is our first time invoking the table editor, we need to give it a softpanel container
                m_TableEditorControl.SoftPanelContainer = ParentControl as SoftPanelContainer;
                m_TableEditorState.Value = true;
                int lastrow = 0;
                if (Title != null)
                    m_TableEditorControl.LastRow.TryGetValue(Title, out lastrow);
                m_TableEditorControl.SelectedCell = new Point(-1, lastrow);
            }
            else
                NextCell();
        }

        protected override void DisconnectEvents()
        {
            SoftPanelContainer spc = ParentControl as SoftPanelContainer;
            if (spc != null)
            {
                // The session stays open only when a non-empty container switches to a
                // TermPanelInfo panel. Any other departure closes the editor, and a missing
                // container skips the check.
                if (spc.Controls.Count == 0 || spc.CurrentContextInfo.GetType() != typeof(TermPanelInfo))
                    CloseEditor();
            }
            BaseDisconnectEvents();
        }

        /// <summary>
        /// Saves the current row under Title so the next session resumes there, then unsubscribes.
        /// It does not close the editor or clear the state flag.
        /// </summary>
        protected void BaseDisconnectEvents()
        {
            if (Title != null)
                m_TableEditorControl.LastRow[Title] = m_TableEditorControl.SelectedCell.Y;
            m_TableEditorControl.SelectedCellChanged -= this.SelectedCellChanged;
            base.DisconnectEvents();
        }

        /// <summary>
        /// do this when we exit the panel
        /// </summary>
        protected void CloseEditor()
        {
            // Full-row selection with column -1 keeps the row but no cell. Clearing the flag makes
            // the next ConnectEvents start a new session.
            m_TableEditorControl.m_tableEditorDataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_TableEditorControl.SelectedCell = new Point(-1, m_TableEditorControl.SelectedCell.Y);
            m_TableEditorState.Value = false;
            (ParentControl as SoftPanelContainer).ActiveFunction.SelectedObject = null; // get rid of selected object sp
        }


        /// <summary>
        /// when the panel is the active softpanel, set the scale type to log so as to display the bars properly
        /// </summary>

        private void OnActivated(object sender, EventArgs e)
        {
            IDataDictionary md = GetMeasState();
            if (md == null)
                return;

            if (md.Contains("Y Scale Type"))
            {
                IEnumParameter yScale = md.SafeGet<IEnumParameter>("Y Scale Type");
                // The scale is saved even when it is already Log, so OnDeactivated restores
                // whatever was in force at activation.
                m_savedScale = (ScaleType)yScale.Value;
                if (!m_savedScale.Equals(ScaleType.Log))
                {
                    yScale.Value = ScaleType.Log;
                }
            }
            RefreshSelectedButton();
        }

        /// <summary>
        /// when we deactivate the softpanel, we change the scale type back
        /// </summary>
        private void OnDeactivated(object sender, EventArgs e)
        {
            IDataDictionary md = GetMeasState();

            if (md == null)
                return;

            if (md.Contains("Y Scale Type"))
            {
                IEnumParameter yScale = md.SafeGet<IEnumParameter>("Y Scale Type");
                // The value is written only when it differs, which avoids a needless parameter
                // change.
                if ((ScaleType)yScale.Value != m_savedScale)
                {
                    yScale.Value = m_savedScale;
                }
            }
        }


        /// <summary>
        /// gets the measurement state of the current application
        /// </summary>
        /// <returns>returns the DataDictionary of the current measurement, or null if there is no current application</returns>
        private static IDataDictionary GetMeasState()
        {
            IDataDictionary md = null;

            IApplicationContainer cnt = InstrumentServiceProvider.GetService<IApplicationContainer>();
            if (cnt != null)
            {
                // A current application that is not an IApplication also makes this method return
                // null.
                IApplication app = cnt.CurrentApplication as IApplication;
                if (app != null)
                {
                    md = app.CurrentMeasurement.DataDictionary;

                }
            }
            return md;
        }
        #endregion

        #region event handlers
        /// <summary>
        /// when the selected cell changes, adjust the soft key states
        /// </summary>
        private void SelectedCellChanged(object sender, EventArgs e)
        {
            RefreshSelectedButton();
        }

        /// <summary>
        /// when we get a navigate button click, clear the selected object and deselect the column
        /// </summary>
        private void Navigate_Clicked(object sender, EventArgs e)
        {
            SoftPanelContainer container = ParentControl as SoftPanelContainer;

            if (container != null)
            {
                container.ActiveFunction.SelectedObject = null;
            }
            // -1 is the no-column state, which RefreshSelectedButton shows by selecting Navigate.
            m_TableEditorControl.SelectedColumn = -1;
        }

        private void SoftkeyOne_Clicked(object sender, EventArgs e)
        {
            // Column 0 pairs with the label passed in args[2], and column 1 below pairs with
            // args[3].
            m_TableEditorControl.SelectedColumn = 0;
        }

        private void SoftkeyTwo_Clicked(object sender, EventArgs e)
        {
            m_TableEditorControl.SelectedColumn = 1;
        }

        protected void InsertPoint_Clicked(object sender, EventArgs e)
        {
            m_TableEditorControl.InsertPoint();
        }

        protected void InsertMidPoint_Clicked(object sender, EventArgs e)
        {
            m_TableEditorControl.InsertMidPoint();
        }

        protected void DeletePoint_Clicked(object sender, EventArgs e)
        {
            m_TableEditorControl.DeletePoint();
        }

        #endregion

        #region helpers
        private void RefreshSelectedButton()
        {
            int col = m_TableEditorControl.SelectedColumn;
            // Column keys are set only when the matching column is present.
            m_Navigate.KeyState = col == -1 ? SoftKeyStates.Selected : SoftKeyStates.Normal;
            if (columns > 0)
            {
                m_SoftkeyOne.KeyState = col == 0 ? SoftKeyStates.Selected : SoftKeyStates.Normal;
            }
            if (columns > 1)
            {
                m_SoftkeyTwo.KeyState = col == 1 ? SoftKeyStates.Selected : SoftKeyStates.Normal;
            }
        }

        /// <summary>
        /// Moves left to right, then wraps to column 0 of the next row. With 2 columns, (0,3) goes
        /// to (1,3) and (1,3) goes to (0,4). With 1 column, every call moves down a row.
        /// </summary>
        public void NextCell()
        {
            Point cell = m_TableEditorControl.SelectedCell;
            if (cell.X + 1 >= columns) // wrap to next row
            {
                m_TableEditorControl.SelectedCell = new Point(0, cell.Y + 1);
            }
            else // advance to next column
            {
                m_TableEditorControl.SelectedCell = new Point(cell.X + 1, cell.Y);
            }
            RefreshSelectedButton();
        }
        #endregion

        #region process key events

        /// <summary>
        /// Returns true for the six keys handled here and false for any other key.
        /// </summary>
        public bool ProcessKeys(Keys e)
        {
            switch (e)
            {
                case Keys.Left:
                    Point leftCell = m_TableEditorControl.SelectedCell;
                    // Left steps back one column, or from column 0 to the last column of the row
                    // above. With 2 columns, (0,5) becomes (1,4). At row 0, column 0, nothing
                    // moves.
                    if (leftCell.X > 0)
                    {
                        m_TableEditorControl.SelectedCell = new Point(leftCell.X - 1, leftCell.Y);
                    }
                    else
                    {
                        if (leftCell.Y > 0)
                        {
                            m_TableEditorControl.SelectedCell = new Point(columns - 1, leftCell.Y - 1);
                        }
                    }
                    return true;
                case Keys.Right:
                    Point rightCell = m_TableEditorControl.SelectedCell;
                    // Right uses the same wrap rule as NextCell but does not refresh the key
                    // states itself.
                    if (rightCell.X + 1 >= columns) // wrap to next row
                    {
                        m_TableEditorControl.SelectedCell = new Point(0, rightCell.Y + 1);
                    }
                    else // advance to next column
                    {
                        m_TableEditorControl.SelectedCell = new Point(rightCell.X + 1, rightCell.Y);
                    }
                    return true;
                case Keys.Up:
                    Point upCell = m_TableEditorControl.SelectedCell;
                    // Up and Down keep the column and move one row. No row limit is applied in
                    // this method.
                    m_TableEditorControl.SelectedCell = new Point(upCell.X, upCell.Y - 1);

                    return true;
                case Keys.Down:
                    Point downCell = m_TableEditorControl.SelectedCell;
                    m_TableEditorControl.SelectedCell = new Point(downCell.X, downCell.Y + 1);
                    return true;
                case Keys.Delete:
                    m_TableEditorControl.DeletePoint();
                    return true;
                case Keys.Return:
                    // The pending value is committed first by calling the control's value-changed
                    // handler with a null sender and null arguments. The cell then advances with
                    // the same wrap rule as Right.
                    m_TableEditorControl.EditParameter_ValueChanged(null, null);
                    Point returnCell = m_TableEditorControl.SelectedCell;
                    if (returnCell.X + 1 >= columns) // wrap to next row
                    {
                        m_TableEditorControl.SelectedCell = new Point(0, returnCell.Y + 1);
                    }
                    else // advance to next column
                    {
                        m_TableEditorControl.SelectedCell = new Point(returnCell.X + 1, returnCell.Y);
                    }
                    return true;
            }

            return false;
        }

        #endregion
    }
}
