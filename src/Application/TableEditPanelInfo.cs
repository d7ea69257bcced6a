/*
 * Builds a soft-key panel that drives the table editor of an AdvancedTableEditorView. A Navigate
 * key and up to two column keys form one selection group whose highlight follows the editor's
 * SelectedColumn, and two action keys insert or delete rows. The constructor reads its args array
 * as follows: args[0] is a boolean parameter recording whether the editor is open, args[1] is the
 * view, args[2] and args[3] are column labels, and args[4] is an optional title. ConnectEvents
 * either opens the editor at the row remembered for the title or advances one cell, and
 * DisconnectEvents stores that row back. Activation forces the measurement's Y scale to Log, and
 * deactivation restores the scale that was saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using Agilent.SA.InstInterfaces;
using Agilent.SA.AppCommon;
using Agilent.SA.Application;
using Agilent.SA.Instrument;
using Agilent.SA.Application.Controls;
using Agilent.SA.Types;
using Agilent.SA.Physics;
using Agilent.SA.Instrument.Mimic;
using Agilent.SA.Application.DataModel;
using Agilent.SA.Application.ResourceCatalog;

namespace Agilent.SA.Application
{
	public class TableEditPanelInfo : SoftPanelInfo
	{
		protected IOneOfNSelectionSoftKeyInfo m_Navigate;
		protected IOneOfNSelectionSoftKeyInfo m_SoftkeyOne;
		protected IOneOfNSelectionSoftKeyInfo m_SoftkeyTwo;
        protected IImmediateActionSoftKeyInfo m_InsertPoint;
        protected IImmediateActionSoftKeyInfo m_DeletePoint;

		private Keysight.SA.Data.IBooleanParameter m_TableEditorState;
        private ScaleType m_savedScale;

        private AdvancedTableEditorView m_TableEditorView;
		protected TableEditorControl TableEditorResult;
        /// <summary>
        /// Number of column keys, from 0 to 2. NextCell and ProcessKeys also use it as the row
        /// width when they wrap the selected cell.
        /// </summary>
        private int columns;

        public TableEditPanelInfo(Agilent.SA.InstInterfaces.IDataDictionary dic, object[] args) : base(dic,args)
		{
            // The first two entries are the state parameter and the view, so each further entry up
            // to index 3 is a column label. Three entries give one column and four entries give
            // two.
            if (args.Length <= 4)
            {
                columns = args.Length - 2;
            }
            else if (args.Length > 4)
            {
                // A fifth entry holds the title, so the column count stops at 2.
                columns = 2;
            }

            // Only a non-null fifth entry sets Title. Title is also the key under which LastRow
            // remembers the selected row.
            if (args.Length > 4 && args[4] != null)
            {
                Title = (string)args[4];
            }

            m_TableEditorState = (Keysight.SA.Data.IBooleanParameter)args[0]; 
			m_TableEditorView = (AdvancedTableEditorView)args[1];
			TableEditorResult = m_TableEditorView.TableEditorResult;
			
			// These handlers run on activation and deactivation. They swap the measurement's Y
			// scale to Log and back.
			ActiveContext = new EventHandler(OnActivated);
			InactiveContext =new EventHandler(OnDeactivated);

			#region "Navigate" Key		
			
			m_Navigate = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(m_Navigate);

			m_Navigate.Enabled = true;
			m_Navigate.KeyState = SoftKeyStates.Normal;
			m_Navigate.Name = "m_Navigate";
            m_Navigate.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.Navigate );   
			m_Navigate.UserEnabled = false;
			m_Navigate.Visible = true;
			m_Navigate.Click = new EventHandler(this.Navigate_Clicked);

            m_Navigate.HelpContext = 27579;
			#endregion
		
			#region "SoftkeyOne" Key		

			Add(m_Navigate);

            // The column keys exist only when columns allows them, and otherwise stay null. For
            // this reason every later use of them is guarded by the same columns test.
            if (columns > 0)
            {
                m_SoftkeyOne = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(m_SoftkeyOne);

                m_SoftkeyOne.Enabled = true;
                m_SoftkeyOne.KeyState = SoftKeyStates.Normal;
                m_SoftkeyOne.Name = "m_SoftkeyOne";
                m_SoftkeyOne.LabelText1 = args[2] as string;
                m_SoftkeyOne.UserEnabled = false;
                m_SoftkeyOne.Visible = true;
                m_SoftkeyOne.Click = new EventHandler(this.SoftkeyOne_Clicked);

                m_SoftkeyOne.HelpContext = 27596;
                #endregion

                Add(m_SoftkeyOne);
            }
    
            if (columns > 1)
            {
                #region "SoftkeyTwo" Key

                m_SoftkeyTwo = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(m_SoftkeyTwo);

                m_SoftkeyTwo.Enabled = true;
                m_SoftkeyTwo.KeyState = SoftKeyStates.Normal;
                m_SoftkeyTwo.Name = "m_SoftkeyTwo";
                m_SoftkeyTwo.LabelText1 = args[3] as string;
                m_SoftkeyTwo.UserEnabled = false;
                m_SoftkeyTwo.Visible = true;
                m_SoftkeyTwo.Click = new EventHandler(this.SoftkeyTwo_Clicked);

                m_SoftkeyTwo.HelpContext = 27596;

                #endregion

                Add(m_SoftkeyTwo);
            }

			// Groups Navigate with the column keys so they act as one selection set.
			// RefreshSelectedButton still sets each key's state explicitly from SelectedColumn.
			OneOfNInfoList oneOfNList = new OneOfNInfoList();
			oneOfNList.Add( m_Navigate );
            if (columns > 0)
            {
                oneOfNList.Add(m_SoftkeyOne);
            }
            if (columns > 1)
            {
                oneOfNList.Add(m_SoftkeyTwo);
            }
			this.OneOfNInfoListCollection.Add( oneOfNList );
			
			//
			// "Insert Point" key
			//
            this.m_InsertPoint = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(this.m_InsertPoint);
            this.m_InsertPoint.Name = "m_InsertPoint";
            this.m_InsertPoint.ButtonStyle = ImmediateActionStyle.TwoLabels;
            this.m_InsertPoint.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.InsertPointBelow );           
            // Insert and Delete stay outside the selection group, so pressing them changes no
            // highlight.
            this.m_InsertPoint.Position = 4;
			this.m_InsertPoint.Click =new EventHandler(this.InsertPoint_Clicked);
			this.m_InsertPoint.HelpContext = 27594;
			Add(m_InsertPoint);
			//
			// "Delete Point" key
			//
            this.m_DeletePoint = Agilent.SA.Application.SoftKeyInfoFactory.CreateInstance(this.m_DeletePoint);
            this.m_DeletePoint.Name = "m_DeletePoint";
            this.m_DeletePoint.ButtonStyle = ImmediateActionStyle.OneLabel;
            this.m_DeletePoint.SetMultilineLabels(Agilent.SA.Application.ResourceCatalog.SoftpanelResources.DeletePoint );           
            this.m_DeletePoint.Position = 5;
			this.m_DeletePoint.Click =new EventHandler(this.DeletePoint_Clicked);
			this.m_DeletePoint.HelpContext = 27595;
			Add(m_DeletePoint);
			HelpContext = 27596;
		}

		protected override void ConnectEvents()
		{
			base.ConnectEvents();
			// The handler is subscribed before SelectedCell is set below, so that change already
			// refreshes the key highlight.
			m_TableEditorView.TableEditorResult.SelectedCellChanged += new EventHandler(this.SelectedCellChanged );
			RefreshSelectedButton();
            // A false state means the editor is closed. In that case it gets the container, is
            // marked open, and selects column -1 (Navigate) on the row stored for Title. If Title
            // is null, row 0 is used.
            if (((Keysight.SA.Data.IParameter<bool>)this.m_TableEditorState).Value == false)
            {
                m_TableEditorView.TableEditorResult.SoftPanelContainer = this.ParentControl as SoftPanelContainer;
                ((Keysight.SA.Data.IParameter<bool>)this.m_TableEditorState).Value = true;
                int lastSelectedRow = 0;
                if (Title != null)
                {
                    m_TableEditorView.TableEditorResult.LastRow.TryGetValue(Title, out lastSelectedRow);
                }
                m_TableEditorView.TableEditorResult.SelectedCell = new Point(-1, lastSelectedRow);
			} 
			else 
			{
				// When the editor is already open, connecting again moves to the next cell instead
				// of resetting the selection.
				NextCell();
			}
	    }
		/// <summary>
		/// The editor is closed only if the container has no controls or its current context is not
		/// a TermPanelInfo. Otherwise the state stays true, so the next ConnectEvents calls
		/// NextCell instead of reopening the editor.
		/// </summary>
		protected override void DisconnectEvents()
		{
			SoftPanelContainer softPanelContainer = this.ParentControl as SoftPanelContainer;
			if (softPanelContainer != null  && (softPanelContainer.Controls.Count == 0 ||
                softPanelContainer.CurrentContextInfo.GetType() != typeof( TermPanelInfo )))
			{
				CloseEditor();
			}
			this.BaseDisconnectEvents();
		}

		/// <summary>
		/// Disconnects without the close check. It saves the current row under Title before
		/// unsubscribing. Removing a new delegate works because delegates with the same target and
		/// method compare equal.
		/// </summary>
		protected void BaseDisconnectEvents()
		{
            if (Title != null)
            {
                m_TableEditorView.TableEditorResult.LastRow[this.Title] = m_TableEditorView.TableEditorResult.SelectedCell.Y;
            }
            m_TableEditorView.TableEditorResult.SelectedCellChanged -= new EventHandler(this.SelectedCellChanged );
      
            base.DisconnectEvents();
		}

		/// <summary>
		/// Sets the grid back to full-row selection, selects row 0 in column -1, and clears the
		/// state so the next ConnectEvents reopens the editor.
		/// </summary>
		protected void CloseEditor()
		{
			m_TableEditorView.TableEditorResult.m_tableEditorDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			m_TableEditorView.TableEditorResult.SelectedCell = new Point( -1,0 );
            ((Keysight.SA.Data.IParameter<bool>)this.m_TableEditorState).Value = false;
            (this.ParentControl as SoftPanelContainer).ActiveFunction.SelectedObject = null;
		}

		/// <summary>
		/// Returns without changes when there is no current measurement state. Only measurements
		/// with a "Y Scale Type" entry have their scale saved and forced to Log.
		/// </summary>
		private void OnActivated(Object sender, EventArgs e)
		{
            Agilent.SA.InstInterfaces.IDataDictionary dict = GetMeasState();
            if (dict == null)
                return;

            if (dict.Contains("Y Scale Type"))
            {
                var yvalue = dict.SafeGet<Keysight.SA.Data.IEnumParameter>("Y Scale Type");
                m_savedScale = (ScaleType)yvalue.Value;
                yvalue.Value = ScaleType.Log;
            }
            RefreshSelectedButton();
		}
		
		/// <summary>
		/// Writes back the scale saved by OnActivated, under the same "Y Scale Type" condition.
		/// </summary>
		private void OnDeactivated(Object sender, EventArgs e)
		{
            Agilent.SA.InstInterfaces.IDataDictionary dict = GetMeasState();
            if (dict == null)
                return;

            if (dict.Contains("Y Scale Type"))
            {
                var yvalue = dict.SafeGet<Keysight.SA.Data.IEnumParameter>("Y Scale Type");
                yvalue.Value = m_savedScale;
                return;
            }
        }

		/// <summary>
		/// Returns null when no application container is registered or when the current application
		/// is not an IApplication.
		/// </summary>
		private static Agilent.SA.InstInterfaces.IDataDictionary GetMeasState()
		{
			Agilent.SA.InstInterfaces.IDataDictionary dataDictionary = null;
			Agilent.SA.InstInterfaces.IApplicationContainer appCont = 
				InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.IApplicationContainer>();
			if (appCont != null )
			{
				IApplication app = appCont.CurrentApplication as IApplication;
				if( app != null )
					dataDictionary = app.CurrentMeasurement.DataDictionary;
			}

			return dataDictionary;
		}

		private void SelectedCellChanged(Object sender, EventArgs e)
		{
			RefreshSelectedButton();
		}

		/// <summary>
		/// Column -1 is the value RefreshSelectedButton maps to Navigate being highlighted.
		/// </summary>
		private void Navigate_Clicked(Object sender, EventArgs e)
		{
		    SoftPanelContainer softPanelContainer = this.ParentControl as SoftPanelContainer;
		    if (softPanelContainer != null)
                softPanelContainer.ActiveFunction.SelectedObject = null;
            m_TableEditorView.TableEditorResult.SelectedColumn = -1;
		}

		private void SoftkeyOne_Clicked(Object sender, EventArgs e)
		{
			m_TableEditorView.TableEditorResult.SelectedColumn = 0;
		}

		private void SoftkeyTwo_Clicked(Object sender, EventArgs e)
		{
			
			m_TableEditorView.TableEditorResult.SelectedColumn = 1;
		}

		protected void InsertPoint_Clicked( Object sender, EventArgs e )
		{
			m_TableEditorView.TableEditorResult.InsertPoint();
		}

		protected void DeletePoint_Clicked( Object sender, EventArgs e )
		{
			m_TableEditorView.TableEditorResult.DeletePoint( );
		}

		/// <summary>
		/// SelectedColumn -1 highlights Navigate, 0 highlights key one and 1 highlights key two.
		/// Any other value leaves every key Normal.
		/// </summary>
		private void RefreshSelectedButton()
		{
			int selectedColumn = m_TableEditorView.TableEditorResult.SelectedColumn;
			m_Navigate.KeyState = ((selectedColumn == -1) ? SoftKeyStates.Selected : SoftKeyStates.Normal);
            if (columns > 0)
            {
			    m_SoftkeyOne.KeyState = ((selectedColumn == 0) ? SoftKeyStates.Selected : SoftKeyStates.Normal);
            }
            if (columns > 1)
            {
                m_SoftkeyTwo.KeyState = ((selectedColumn == 1) ? SoftKeyStates.Selected : SoftKeyStates.Normal);
            }
		}

		/// <summary>
		/// With two columns, X=-1 moves to X=0 and X=0 moves to X=1. At X=1, since 1+1&gt;=2, a new
		/// row is inserted instead of moving.
		/// </summary>
		public void NextCell()
		{
			Point p = m_TableEditorView.TableEditorResult.SelectedCell;
			if (p.X + 1 >= columns)
				m_TableEditorView.TableEditorResult.InsertPoint();
			else
				m_TableEditorView.TableEditorResult.SelectedCell = new Point(p.X + 1, p.Y);

			RefreshSelectedButton();
		}

		/// <summary>
		/// Returns true for the keys it handles and false for any other key.
		/// </summary>
		public bool ProcessKeys(Keys e)
		{
			switch (e)
			{
				case Keys.Left:
					Point p;
					p = m_TableEditorView.TableEditorResult.SelectedCell;
					// Left wraps to the last column of the previous row, so with two columns (0,3)
					// becomes (1,2). At (0,0) nothing moves, but the key still counts as handled.
					if (p.X > 0)
					{
						m_TableEditorView.TableEditorResult.SelectedCell = new Point(p.X - 1, p.Y);
					}
					else if (p.Y > 0)
					{
						m_TableEditorView.TableEditorResult.SelectedCell = new Point(columns - 1, p.Y - 1);
					}
					return true;
				case Keys.Right:
					p = m_TableEditorView.TableEditorResult.SelectedCell;
					// Right wraps to column 0 of the next row without inserting a row, unlike
					// NextCell. With two columns, (1,3) becomes (0,4).
					if (p.X + 1 >= columns)
						m_TableEditorView.TableEditorResult.SelectedCell 
							= new Point(0, p.Y + 1);
					else
						m_TableEditorView.TableEditorResult.SelectedCell 
							= new Point(p.X + 1, p.Y);
					return true;
				case Keys.Up:
					p = m_TableEditorView.TableEditorResult.SelectedCell;
					// Up and Down change only the row and keep the column. No limit is applied
					// here.
					m_TableEditorView.TableEditorResult.SelectedCell = new Point(p.X, p.Y - 1);
					return true;
				case Keys.Down:
					p = m_TableEditorView.TableEditorResult.SelectedCell;
					m_TableEditorView.TableEditorResult.SelectedCell = new Point(p.X, p.Y + 1);
					return true;
				case Keys.Delete:
					m_TableEditorView.TableEditorResult.DeletePoint();
					return true;
				case Keys.Return:
					// Return first calls the editor's value-changed handler with null arguments.
					// It then moves like Right.
					m_TableEditorView.TableEditorResult.EditParameter_ValueChanged(null, null);
					p = m_TableEditorView.TableEditorResult.SelectedCell;
					if (p.X + 1 >= columns)
						m_TableEditorView.TableEditorResult.SelectedCell
							= new Point(0, p.Y + 1);
					else
						m_TableEditorView.TableEditorResult.SelectedCell
							= new Point(p.X + 1, p.Y);
					return true;
				default:
					return false;
			}
		}
	}
}
