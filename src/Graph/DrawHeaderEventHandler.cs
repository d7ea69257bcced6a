/*
 * Delegate for header drawing; unlike HeaderEventHandler it passes no sender.
 */
namespace Agilent.SA.Graph
{
	public delegate void DrawHeaderEventHandler(DrawHeaderEventArgs e);
}
