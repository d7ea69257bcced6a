using System;
using System.Drawing;

namespace Agilent.SA.Graph.DrawEngine
{
	/// <summary> Hands the graphics being drawn on to the drawing steps of a graph </summary>
	public partial class DrawTraceEventArgs : System.EventArgs
	{
		private readonly Graphics m_graphics;

		public DrawTraceEventArgs(Graphics graphics)
		{
			m_graphics = graphics;
		}

		/// <summary> The graphics of the paint </summary>
		public Graphics Graphics { get { return m_graphics; } }
	}
}
