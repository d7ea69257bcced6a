namespace Agilent.SA.Application.Controls
{
    /// <summary>
    /// Codes passed to a computer based training hook.
    /// </summary>
    public enum CbtHookAction
    {
        /// <summary>
        /// Values follow the Windows HCBT codes, which start at zero, so the order must not change.
        /// </summary>
        HCBT_MOVESIZE,
        HCBT_MINMAX,
        HCBT_QS,
        HCBT_CREATEWND,
        HCBT_DESTROYWND,
        HCBT_ACTIVATE,
        HCBT_CLICKSKIPPED,
        HCBT_KEYSKIPPED,
        HCBT_SYSCOMMAND,
        HCBT_SETFOCUS
    }

    /// <summary>
    /// Kinds of windows hook.
    /// </summary>
    public enum HookType
    {
        /// <summary>
        /// Values are cast to Windows hook ids, so members must stay in this order.
        /// </summary>
        WH_JOURNALRECORD,
        WH_JOURNALPLAYBACK,
        WH_KEYBOARD,
        WH_GETMESSAGE,
        WH_CALLWNDPROC,
        WH_CBT,
        WH_SYSMSGFILTER,
        WH_MOUSE,
        WH_HARDWARE,
        WH_DEBUG,
        WH_SHELL,
        WH_FOREGROUNDIDLE,
        WH_CALLWNDPROCRET,
        WH_KEYBOARD_LL,
        WH_MOUSE_LL
    }
}
