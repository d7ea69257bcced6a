/*
 * Contract for a container of result windows: naming, adding, cycling and zooming windows,
 * tracking the current and selected window, presetting, and write-only annotation switches.
 */
using System.Windows.Forms;

namespace Agilent.SA.Application.Controls
{
    public interface IResultsView
    {

        string ViewName { get; set; }

        void NextWindow(); 
        void ZoomWindow(); 
        void Zoom(bool val); 
        void AddWindow(IResultControl ctl); 
        IResultControl CurrentWindow { get;set; }
        int SelectedWindow { get; set; }
        void Preset(); 
        bool ScreenAnnotationVisible { set;}
        bool TraceAnnotationVisible { set;}
        bool IsDynamic { get; set;}
    }
}
