/*
 * Contract for one result window: caption, size, result name, window order with its change event,
 * outline toggling and write-only annotation switches.
 */
namespace Agilent.SA.Application.Controls
{
	using System.Drawing;

	public interface IResultControl
	{

		event System.EventHandler WindowOrderChanged;

		string Caption { get; set; }
        Size DesiredSize { get; set;}
		string ResultName { get; set; }
		int NextWindowOrder { get; set; }
        void ShowOutline();
        void HideOutline();
        bool ScreenAnnotationVisible { set; }
		bool TraceAnnotationVisible { set; }
	}
}
