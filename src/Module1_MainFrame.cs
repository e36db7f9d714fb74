/*
 * Gives the main frame its browser view and address combo box, and destroys the frame's bar,
 * focus-trap window, window vector and button members through their base classes. The browser view
 * is the frame's active view cast to CBrowserView, so HasBrowser is true whenever any view is
 * active. The address combo is found as control 1003 on the child dialog at offset 1432.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static unsafe AFX_MSGMAP* MainFrame_GetMessageMap(CMainFrame* p)
    {
        AFX_MSGMAP* __retval = MainFrame_GetThisMessageMap();
        return __retval;
    }

    internal static unsafe void ReBar_Destruct(CReBar* p)
    {
        CControlBar_Destruct(
            (CControlBar*)(p));
    }

    internal static unsafe void TrapFocusWnd_Destruct(CTrapFocusWnd* p)
    {
        CWnd_Destruct(
            (CWnd*)(p));
    }

    internal static unsafe void WndVector_Destruct(WndVector* p)
    {
        // The tidy helper releases the vector's storage.
        WndVector_Tidy(
            (std.WndVectorAlloc*)(p));
    }

    internal static unsafe void MyButton_Destruct(CMainFrame.CMyButton* p)
    {
        CButton_Destruct(
            (CButton*)(p));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MainFrame_HasBrowser(CMainFrame* p)
    {
        bool __retval = MainFrame_GetBrowserView(p) != null;
        return __retval;
    }

    internal static unsafe CBrowserView* MainFrame_GetBrowserView(CMainFrame* p)
    {
        CBrowserView* __retval = ((CBrowserView*)(CFrameWnd_GetActiveView(
            (CFrameWnd*)(p))));
        return __retval;
    }

    internal static unsafe CComboBox* MainFrame_GetAddressCombo(CMainFrame* p)
    {
        // CWnd::GetDlgItem returns null when the dialog has no control 1003.
        CComboBox* __retval = ((CComboBox*)(CWnd_GetDlgItem(
            (CWnd*)(((byte*)(p) + 1432)),
            1003)));
        return __retval;
    }
}
