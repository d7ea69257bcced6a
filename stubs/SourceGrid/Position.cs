// Replacement for SourceGrid's Position (SourceGrid), written from its callers in src/: a cell's row and column.
using System;

namespace SourceGrid
{
	/// <summary> Row and column of a cell </summary>
	public struct Position
	{
		public Position(int row, int column)
		{
			Row = row;
			Column = column;
		}

		public int Row;
		public int Column;
	}
}
