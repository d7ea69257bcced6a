/*
 * Event argument types: HookEventArgs carries a hook code and two pointer-sized parameters, and
 * CbtEventArgs describes a window by handle, title, class name and dialog flag.
 */
using System;

namespace Agilent.SA.Application.Controls
{
    public class HookEventArgs : EventArgs
    {
        public int HookCode;
        public IntPtr wParam;
        public IntPtr lParam;
    }

    public class CbtEventArgs : EventArgs
    {
        public IntPtr Handle;
        public string Title;
        public string ClassName;
        public bool   IsDialogWindow;

        public CbtEventArgs()
        {
            
        }
    }
}
