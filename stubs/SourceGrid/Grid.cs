// Replacement for SourceGrid's Grid (SourceGrid), written from its callers in src/: a table of cells drawn with plain WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SourceGrid
{
	/// <summary>
	/// A table of cells drawn onto a UserControl. FixedRows header rows stay at the top while the
	/// other rows scroll. A click selects the row; on a cell whose editor allows editing a click
	/// also toggles a bool value (which runs the cell's controllers).
	/// </summary>
	public class Grid : UserControl
	{
		private readonly List<Cells.Cell[]> m_rows = new List<Cells.Cell[]>();
		private readonly List<int> m_rowHeights = new List<int>();
		private readonly ColumnInfoCollection m_columns;
		private readonly RowInfoCollection m_rowInfos;
		private readonly Selection.SelectionBase m_selection;
		private readonly Cells.Views.Cell m_defaultView = new Cells.Views.Cell();
		private readonly Cells.Views.ColumnHeader m_defaultHeaderView = new Cells.Views.ColumnHeader();

		public Grid()
		{
			m_columns = new ColumnInfoCollection(this);
			m_rowInfos = new RowInfoCollection(this);
			m_selection = new Selection.SelectionBase(this);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
			AutoScroll = true;
			SelectionMode = GridSelectionMode.Cell;
		}

		#region Settings

		/// <summary> Whether typing starts editing (this grid edits only by click) </summary>
		public bool AcceptsInputChar { get; set; }
		/// <summary> Whether stretchable columns share the spare width </summary>
		public bool AutoStretchColumnsToFitWidth { get; set; }
		public CellOptimizeMode OptimizeMode { get; set; }
		/// <summary>
		/// SelectionMode is only stored. A click here always focuses a whole row, whereas in
		/// SourceGrid this setting decides whether a cell, a row or a column is selected.
		/// </summary>
		public GridSelectionMode SelectionMode { get; set; }
		public GridSpecialKeys SpecialKeys { get; set; }
		/// <summary> Tool tip of the grid </summary>
		public string ToolTipText { get; set; }
		/// <summary> Number of header rows kept at the top </summary>
		public int FixedRows { get; set; }

		public Selection.SelectionBase Selection { get { return m_selection; } }
		public ColumnInfoCollection Columns { get { return m_columns; } }
		public RowInfoCollection Rows { get { return m_rowInfos; } }
		public int RowsCount { get { return m_rows.Count; } }

		public int ColumnsCount
		{
			get { return m_columns.Count; }
			set
			{
				m_columns.SetCount(value);
				for (int r = 0; r < m_rows.Count; r++)
				{
					Cells.Cell[] row = m_rows[r];
					Array.Resize(ref row, value);
					m_rows[r] = row;
				}
				UpdateScrollSize();
			}
		}

		#endregion

		/// <summary> The cell at row, column (null if none); setting it places the cell there </summary>
		public Cells.Cell this[int row, int column]
		{
			get { return row >= 0 && row < m_rows.Count && column >= 0 && column < m_columns.Count ? m_rows[row][column] : null; }
			set
			{
				m_rows[row][column] = value;
				if (value != null)
				{
					value.Grid = this;
					value.Position = new Position(row, column);
				}
				Invalidate();
			}
		}

		/// <summary> Inserts an empty row </summary>
		internal void InsertRow(int index)
		{
			m_rows.Insert(index, new Cells.Cell[m_columns.Count]);
			m_rowHeights.Insert(index, Font.Height + 6);
			for (int r = index + 1; r < m_rows.Count; r++)
				foreach (Cells.Cell cell in m_rows[r])
					if (cell != null)
						cell.Position = new Position(r, cell.Position.Column);
			UpdateScrollSize();
			Invalidate();
		}

		/// <summary> Fits the auto-sized columns to their content and the rows to their fonts </summary>
		public void AutoSizeCells()
		{
			using (Graphics g = CreateGraphics())
			{
				for (int c = 0; c < m_columns.Count; c++)
				{
					int width = 20;
					for (int r = 0; r < m_rows.Count; r++)
						if (m_rows[r][c] != null)
							width = Math.Max(width, (int)g.MeasureString(m_rows[r][c].DisplayText, ViewOf(r, m_rows[r][c]).Font).Width + 8);
					m_columns[c].ContentWidth = width;
					if ((m_columns[c].AutoSizeMode & SourceGrid.AutoSizeMode.EnableAutoSize) != 0)
						m_columns[c].Width = width;
				}
				for (int r = 0; r < m_rows.Count; r++)
				{
					int height = Font.Height + 6;
					foreach (Cells.Cell cell in m_rows[r])
						if (cell != null)
							height = Math.Max(height, ViewOf(r, cell).Font.Height + 6);
					m_rowHeights[r] = height;
				}
			}
			StretchColumns();
		}

		/// <summary> Gives the spare width to the stretchable columns </summary>
		private void StretchColumns()
		{
			if (AutoStretchColumnsToFitWidth)
			{
				List<ColumnInfo> stretch = new List<ColumnInfo>();
				int total = 0;
				foreach (ColumnInfo column in m_columns)
				{
					if (!column.Visible)
						continue;
					if ((column.AutoSizeMode & SourceGrid.AutoSizeMode.EnableStretch) != 0)
					{
						column.Width = column.ContentWidth;
						stretch.Add(column);
					}
					total += column.Width;
				}
				int spare = ClientSize.Width - total;
				for (int i = 0; spare > 0 && i < stretch.Count; i++)
					stretch[i].Width += spare / stretch.Count + (i < spare % stretch.Count ? 1 : 0);
			}
			UpdateScrollSize();
			Invalidate();
		}

		private Cells.Views.Cell ViewOf(int row, Cells.Cell cell)
		{
			return cell.View ?? (row < FixedRows || cell is Cells.ColumnHeader ? m_defaultHeaderView : m_defaultView);
		}

		private int HeaderHeight
		{
			get
			{
				int h = 0;
				for (int r = 0; r < Math.Min(FixedRows, m_rows.Count); r++)
					h += m_rowHeights[r];
				return h;
			}
		}

		internal void UpdateScrollSize()
		{
			int width = 0, height = 0;
			foreach (ColumnInfo column in m_columns)
				if (column.Visible)
					width += column.Width;
			foreach (int h in m_rowHeights)
				height += h;
			AutoScrollMinSize = new Size(width, height);
		}

		/// <summary> Scrolls so that the row is visible </summary>
		internal void ShowRow(int row)
		{
			if (row < FixedRows || row >= m_rows.Count)
				return;
			int top = 0;
			for (int r = FixedRows; r < row; r++)
				top += m_rowHeights[r];
			int visible = ClientSize.Height - HeaderHeight;
			int scrolled = -AutoScrollPosition.Y;
			if (top < scrolled)
				AutoScrollPosition = new Point(-AutoScrollPosition.X, top);
			else if (top + m_rowHeights[row] > scrolled + visible)
				AutoScrollPosition = new Point(-AutoScrollPosition.X, top + m_rowHeights[row] - visible);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			StretchColumns();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			int header = HeaderHeight;
			int y = header + AutoScrollPosition.Y;
			for (int r = FixedRows; r < m_rows.Count; r++)
			{
				if (y + m_rowHeights[r] > header && y < ClientSize.Height)
				{
					g.SetClip(new Rectangle(0, header, ClientSize.Width, ClientSize.Height - header));
					DrawRow(g, r, y);
				}
				y += m_rowHeights[r];
			}
			g.ResetClip();
			y = 0;
			for (int r = 0; r < Math.Min(FixedRows, m_rows.Count); r++)
			{
				DrawRow(g, r, y);
				y += m_rowHeights[r];
			}
		}

		private void DrawRow(Graphics g, int row, int y)
		{
			int x = AutoScrollPosition.X;
			for (int c = 0; c < m_columns.Count; c++)
			{
				if (!m_columns[c].Visible)
					continue;
				Rectangle r = new Rectangle(x, y, m_columns[c].Width, m_rowHeights[row]);
				Cells.Cell cell = m_rows[row][c];
				if (cell != null)
					ViewOf(row, cell).Draw(g, r, row, cell.DisplayText);
				x += m_columns[c].Width;
			}
			if (row == m_selection.ActiveRow && row >= FixedRows)
			{
				Rectangle r = new Rectangle(AutoScrollPosition.X, y, x - AutoScrollPosition.X, m_rowHeights[row]);
				using (Brush b = new SolidBrush(m_selection.FocusBackColor))
					g.FillRectangle(b, r);
				if ((m_selection.FocusStyle & FocusStyle.FocusFrame) != 0 && m_selection.Border.Right.Width > 0)
					using (Pen p = new Pen(m_selection.Border.Right.Color, m_selection.Border.Right.Width))
						g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			int header = HeaderHeight, y = 0, row = -1;
			for (int r = 0; r < m_rows.Count && row < 0; r++)
			{
				int top = r < FixedRows ? y : y + AutoScrollPosition.Y;
				if (e.Y >= top && e.Y < top + m_rowHeights[r] && (r < FixedRows || e.Y >= header))
					row = r;
				y += m_rowHeights[r];
			}
			int x = AutoScrollPosition.X, column = -1;
			for (int c = 0; c < m_columns.Count && column < 0; c++)
			{
				if (!m_columns[c].Visible)
					continue;
				if (e.X >= x && e.X < x + m_columns[c].Width)
					column = c;
				x += m_columns[c].Width;
			}
			if (row < FixedRows || column < 0)
				return;
			m_selection.FocusRow(row);
			Cells.Cell cell = m_rows[row][column];
			if (cell != null && cell.Editor != null && cell.Editor.EnableEdit && cell.Value is bool)
				cell.Value = !(bool)cell.Value;
		}

		protected override bool IsInputKey(Keys keyData)
		{
			return (SpecialKeys & GridSpecialKeys.Arrows) != 0 && (keyData == Keys.Up || keyData == Keys.Down) || base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if ((SpecialKeys & GridSpecialKeys.Arrows) == 0)
				return;
			// Only Up and Down are handled, and they move the focus by whole rows. In SourceGrid,
			// Arrows also moves the focus between columns with Left and Right.
			int row = m_selection.ActiveRow;
			if (e.KeyCode == Keys.Up && row > FixedRows)
				m_selection.FocusRow(row - 1);
			else if (e.KeyCode == Keys.Down && row + 1 < m_rows.Count)
				m_selection.FocusRow(Math.Max(FixedRows, row + 1));
		}
	}

	/// <summary> Width and sizing of a column </summary>
	public class ColumnInfo
	{
		private readonly Grid m_grid;
		private int m_width = 80;
		private bool m_visible = true;

		internal ColumnInfo(Grid grid)
		{
			m_grid = grid;
			AutoSizeMode = AutoSizeMode.Default;
		}

		public AutoSizeMode AutoSizeMode { get; set; }
		/// <summary> Width that fits the content, from the last AutoSizeCells </summary>
		internal int ContentWidth { get; set; }

		public int Width
		{
			get { return m_width; }
			set { m_width = Math.Max(0, value); m_grid.UpdateScrollSize(); m_grid.Invalidate(); }
		}

		public bool Visible
		{
			get { return m_visible; }
			set { m_visible = value; m_grid.UpdateScrollSize(); m_grid.Invalidate(); }
		}
	}

	/// <summary> The columns of a grid </summary>
	public class ColumnInfoCollection : IEnumerable<ColumnInfo>
	{
		private readonly Grid m_grid;
		private readonly List<ColumnInfo> m_columns = new List<ColumnInfo>();

		internal ColumnInfoCollection(Grid grid)
		{
			m_grid = grid;
		}

		public int Count { get { return m_columns.Count; } }
		public ColumnInfo this[int index] { get { return m_columns[index]; } }

		internal void SetCount(int count)
		{
			while (m_columns.Count > Math.Max(0, count))
				m_columns.RemoveAt(m_columns.Count - 1);
			while (m_columns.Count < count)
				m_columns.Add(new ColumnInfo(m_grid));
		}

		public IEnumerator<ColumnInfo> GetEnumerator()
		{
			return m_columns.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return m_columns.GetEnumerator();
		}
	}

	/// <summary> The rows of a grid </summary>
	public class RowInfoCollection
	{
		private readonly Grid m_grid;

		internal RowInfoCollection(Grid grid)
		{
			m_grid = grid;
		}

		public int Count { get { return m_grid.RowsCount; } }

		/// <summary> Inserts an empty row at index </summary>
		public void Insert(int index)
		{
			m_grid.InsertRow(index);
		}
	}
}
