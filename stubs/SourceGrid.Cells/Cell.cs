// Replacement for SourceGrid's Cells.Cell (SourceGrid.Cells), written from its callers in src/: a cell of the grid with its value, look, editor and controllers.
using System;
using System.Collections.Generic;

namespace SourceGrid.Cells
{
	/// <summary>
	/// A cell: a value, the view that draws it, an editor that turns it into text (and lets a
	/// click toggle a bool), and controllers told when the value changes.
	/// </summary>
	public class Cell : ICellVirtual
	{
		private object m_value;
		private Views.Cell m_view;
		private readonly List<Controllers.ControllerBase> m_controllers = new List<Controllers.ControllerBase>();

		public Cell() : this(null)
		{
		}

		public Cell(object value) : this(value, value == null ? typeof(string) : value.GetType())
		{
		}

		public Cell(object value, Type valueType)
		{
			m_value = value;
			ValueType = valueType;
		}

		/// <summary> Type of the value </summary>
		public Type ValueType { get; private set; }

		/// <summary> The grid and position the cell was put at </summary>
		internal Grid Grid { get; set; }
		internal Position Position { get; set; }

		/// <summary> The value; a change repaints the grid and runs the controllers </summary>
		public object Value
		{
			get { return m_value; }
			set
			{
				if (Equals(m_value, value))
					return;
				m_value = value;
				if (Grid == null)
					return;
				Grid.Invalidate();
				CellContext context = new CellContext(Grid, Position);
				foreach (Controllers.ControllerBase controller in m_controllers.ToArray())
					controller.OnValueChanged(context, EventArgs.Empty);
			}
		}

		/// <summary> The look of the cell; a change repaints the grid </summary>
		public Views.Cell View
		{
			get { return m_view; }
			set
			{
				m_view = value;
				if (Grid != null)
					Grid.Invalidate();
			}
		}

		public Editors.EditorBase Editor { get; set; }

		/// <summary> Adds a controller told when the value changes </summary>
		public void AddController(Controllers.ControllerBase controller)
		{
			if (controller != null && !m_controllers.Contains(controller))
				m_controllers.Add(controller);
		}

		/// <summary> The text shown: the editor's conversion of the value, or the value's own text </summary>
		public string DisplayText
		{
			get { return Editor != null ? Editor.ValueToDisplayString(m_value) : m_value == null ? string.Empty : m_value.ToString(); }
		}
	}
}
