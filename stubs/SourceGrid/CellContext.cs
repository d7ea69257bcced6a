// Replacement for SourceGrid's CellContext (SourceGrid), written from its callers in src/: a cell found by grid and position.
using System;

namespace SourceGrid
{
	/// <summary> A cell of a grid, found by its position </summary>
	public class CellContext
	{
		public CellContext(Grid grid, Position position)
		{
			Grid = grid;
			Position = position;
		}

		public Grid Grid { get; private set; }
		public Position Position { get; private set; }

		/// <summary> The cell at the position (null if none) </summary>
		public Cells.Cell Cell { get { return Grid[Position.Row, Position.Column]; } }

		/// <summary> The cell's value; setting it runs the cell's controllers </summary>
		public object Value
		{
			get { return Cell == null ? null : Cell.Value; }
			set { if (Cell != null) Cell.Value = value; }
		}
	}
}
