/*
 * Delegate for window events, carrying the sender and WindowEventArgs.
 */
namespace Agilent.SA.Application.Controls
{
    public delegate void WindowEventHandler(object sender, WindowEventArgs e); 
}
