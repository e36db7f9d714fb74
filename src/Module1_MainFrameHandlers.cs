internal unsafe partial class Module1
{
    /// <summary>
    /// The combo text is set and then strUrl is destroyed, so this call takes ownership of the
    /// string and the caller must not destroy it again.
    /// </summary>
    internal static unsafe void MainFrame_SetAddress(CMainFrame* p, ATL.CStringT* strUrl)
    {
        CWnd_SetWindowText(
            (CWnd*)(MainFrame_GetAddressCombo(
                p)),
            CSimpleString_GetString(
                (ATL.CSimpleStringT*)(strUrl)));
        CString_Destruct(
            strUrl);
    }

    internal static unsafe void MainFrame_OnSetFocus(CMainFrame* p, CWnd* pFocusWnd)
    {
        // Nothing happens while the byte flag at offset 1164 is set or when focus moves from the
        // frame to itself; otherwise the base runs first, then the browser view, if any, gets the
        // focus.
        if (*((byte*)((byte*)(p) + 1164)) == 0 && pFocusWnd != p)
        {
            CFrameWnd_OnSetFocus(
                (CFrameWnd*)(p),
                pFocusWnd);
            if (MainFrame_GetBrowserView(
                p) != null)
            {
                BrowserView_OnSetFocus(
                    MainFrame_GetBrowserView(
                    p),
                    pFocusWnd);
            }
        }
    }

    internal static unsafe int MainFrame_QueryBrowserState(CMainFrame* p)
    {
        int __retval;
        // The frame status query runs first; the result is the browser view's state, or 0 when
        // there is no view.
        CFrameWnd_QueryStatus(
            (CFrameWnd*)(p));
        if (MainFrame_GetBrowserView(p) != null)
        {
            __retval = BrowserView_QueryState(
                MainFrame_GetBrowserView(
                p));
        }
        else
        {
            __retval = 0;
        }
        return __retval;
    }

    internal static unsafe void MainFrame_FocusAddressBar(CMainFrame* p)
    {
        CWnd_SetFocus(
            (CWnd*)(MainFrame_GetAddressCombo(
                p)));
    }

    internal static unsafe void MainFrame_OnClose(CMainFrame* p)
    {
        // Closes only when the frame's last active popup is the frame itself, so a close request
        // is ignored while a popup or dialog owned by the frame is open.
        if (*(HWND__**)((byte*)(CWnd_FromHandle(GetLastActivePopup(
            *(HWND__**)((byte*)(p) + 32)))) + 32) == *(HWND__**)((byte*)(p) + 32))
        {
            CFrameWnd_OnClose(
                (CFrameWnd*)(p));
        }
    }
}
