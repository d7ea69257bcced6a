/*
 * Provides process-wide static events for the error display (clear, page down, page up, history
 * list, status list, refresh page). Each Raise method invokes its event with a null sender and
 * EventArgs.Empty.
 */
using System;

namespace Agilent.SA.IACUI
{
    public class ErrorEvents
    {
        public static event EventHandler ClearErrors;
        public static event EventHandler PageDown;
        public static event EventHandler PageUp;
        public static event EventHandler HistoryList;
        public static event EventHandler StatusList;
        public static event EventHandler RefreshShowErrorsPage;

        public static   void RaiseClearErrors()
        {
            // The null test skips the call when nothing has subscribed, since invoking a null
            // delegate would throw. Every Raise method below uses the same check.
            if (ClearErrors != null)
                ClearErrors(null, EventArgs.Empty);
        }
        public static void RaisePageDown()
        {
            if (PageDown != null)
                PageDown(null, EventArgs.Empty);
        }
        public static void RaisePageUp()
        {
            if (PageUp != null)
                PageUp(null, EventArgs.Empty);
        }
        public static void RaiseHistoryList()
        {
            if (HistoryList != null)
                HistoryList(null, EventArgs.Empty);
        }
        public static void RaiseStatusList()
        {
            if (StatusList != null)
                StatusList(null, EventArgs.Empty);
        }
        public static void RaiseRefreshShowErrorsPage()
        {
            if (RefreshShowErrorsPage != null)
                RefreshShowErrorsPage(null, EventArgs.Empty);
        }
    }
}
