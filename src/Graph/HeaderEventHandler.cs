/*
 * Delegate for header events, carrying the sender and HeaderEventArgs.
 */
namespace Agilent.SA.Graph
{
	public delegate void HeaderEventHandler(object sender, HeaderEventArgs e);
}
