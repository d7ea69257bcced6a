// Stand-in for Syncfusion's DockingStyle (Syncfusion.Windows.Forms.Tools): the side a DockingManager docks a control to.
namespace Syncfusion.Windows.Forms.Tools
{
	public enum DockingStyle
	{
		Top,
		Bottom,
		Left,
		Right
	}
}
