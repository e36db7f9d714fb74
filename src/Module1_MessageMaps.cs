/*
 * Builds the message maps for the program's app, dialog, address bar, document, view, frame and
 * focus-trap classes in unmanaged memory, one map per class, on demand. Each GetThisMessageMap
 * getter builds its map on the first call and caches it in a static field, so later calls return
 * the same map. The first field of each map points at an imported getter for the base class's map,
 * so a message the map lacks falls through to the base class. The handlers it names live in other
 * files of the class, apart from the About box handler at the end.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Windows message numbers and standard command IDs. A WM_COMMAND entry matches on both the
    /// message and the command ID, while other messages are given with an ID of 0.
    /// </summary>
    internal const uint WM_DESTROY = 0x0002;
    internal const uint WM_MOVE = 0x0003;
    internal const uint WM_SETFOCUS = 0x0007;
    internal const uint WM_CLOSE = 0x0010;
    internal const uint WM_QUERYENDSESSION = 0x0011;
    internal const uint WM_COMMAND = 0x0111;
    internal const uint ID_FILE_PAGE_SETUP = 0xE105;
    internal const uint ID_FILE_PRINT = 0xE107;
    internal const uint ID_FILE_PRINT_DIRECT = 0xE108;
    internal const uint ID_FILE_PRINT_PREVIEW = 0xE109;
    internal const uint ID_APP_ABOUT = 0xE140;
    internal const uint ID_APP_EXIT = 0xE141;
    internal const uint ID_FOCUS_ADDRESSBAR = 32771;
    internal const uint IDD_ABOUTBOX = 100;

    /// <summary>
    /// Each is null until its getter first runs, and is then reused for the rest of the process.
    /// </summary>
    internal static AFX_MSGMAP* messageMap_BrowserApp;
    internal static AFX_MSGMAP* messageMap_AboutDlg;
    internal static AFX_MSGMAP* messageMap_AddressDlgBar;
    internal static AFX_MSGMAP* messageMap_BrowserDoc;
    internal static AFX_MSGMAP* messageMap_BrowserView;
    internal static AFX_MSGMAP* messageMap_MainFrame;
    internal static AFX_MSGMAP* messageMap_TrapFocusWnd;

    /// <summary>
    /// Each import returns the base class's map and is stored as pfnGetBaseMap, so lookups continue
    /// into MFC's own tables.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern AFX_MSGMAP* CWinApp_GetThisMessageMap();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern AFX_MSGMAP* CDialog_GetThisMessageMap();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern AFX_MSGMAP* CDialogBar_GetThisMessageMap();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern AFX_MSGMAP* CDocument_GetThisMessageMap();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern AFX_MSGMAP* CHtmlView_GetThisMessageMap();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern AFX_MSGMAP* CFrameWnd_GetThisMessageMap();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern AFX_MSGMAP* CWnd_GetThisMessageMap();

    /// <summary>
    /// Allocates nEntries + 1 zeroed entries, so the slot after the last one set stays all zero and
    /// ends the table (nMessage 0, nSig AfxSig_end). With 5 entries it allocates 6 slots, and with
    /// 0 it allocates only the end slot, so that map defers everything to its base. Both blocks
    /// come from NativeMemory.
    /// </summary>
    internal static unsafe AFX_MSGMAP* MessageMap_Construct(delegate*<AFX_MSGMAP*> pfnGetBaseMap, int nEntries)
    {
        AFX_MSGMAP* __retval = (AFX_MSGMAP*)NativeMemory.AllocZeroed((nuint)sizeof(AFX_MSGMAP));
        __retval->pfnGetBaseMap = pfnGetBaseMap;
        __retval->lpEntries = (AFX_MSGMAP_ENTRY*)NativeMemory.AllocZeroed((nuint)(nEntries + 1), (nuint)sizeof(AFX_MSGMAP_ENTRY));
        return __retval;
    }

    /// <summary>
    /// There is no bounds check, so callers must keep nIndex below the count given to
    /// MessageMap_Construct or they overwrite the end marker. Setting nLastID to nID makes each
    /// entry cover one ID rather than a range, and nCode stays zero from the zeroed allocation.
    /// </summary>
    internal static unsafe void MessageMap_SetEntry(AFX_MSGMAP* p, int nIndex, uint nMessage, uint nID, AfxSig nSig, void* pfn)
    {
        AFX_MSGMAP_ENTRY* pEntry = p->lpEntries + nIndex;
        pEntry->nMessage = nMessage;
        pEntry->nID = nID;
        pEntry->nLastID = nID;
        pEntry->nSig = nSig;
        pEntry->pfn = pfn;
    }

    internal static unsafe AFX_MSGMAP* BrowserApp_GetThisMessageMap()
    {
        if (messageMap_BrowserApp == null)
        {
            // Two entries, at indexes 0 and 1, handle the About and Exit commands.
            messageMap_BrowserApp = MessageMap_Construct(&CWinApp_GetThisMessageMap, 2);
            MessageMap_SetEntry(messageMap_BrowserApp, 0, WM_COMMAND, ID_APP_ABOUT, AfxSig.AfxSig_vv, (delegate*<CBrowserApp*, void>)&BrowserApp_OnAppAbout);
            MessageMap_SetEntry(messageMap_BrowserApp, 1, WM_COMMAND, ID_APP_EXIT, AfxSig.AfxSig_vv, (delegate*<CBrowserApp*, void>)&BrowserApp_OnAppExit);
        }
        return messageMap_BrowserApp;
    }

    internal static unsafe AFX_MSGMAP* AboutDlg_GetThisMessageMap()
    {
        if (messageMap_AboutDlg == null)
        {
            // An empty table, so every message goes to CDialog's map.
            messageMap_AboutDlg = MessageMap_Construct(&CDialog_GetThisMessageMap, 0);
        }
        return messageMap_AboutDlg;
    }

    internal static unsafe AFX_MSGMAP* AddressDlgBar_GetThisMessageMap()
    {
        if (messageMap_AddressDlgBar == null)
        {
            messageMap_AddressDlgBar = MessageMap_Construct(&CDialogBar_GetThisMessageMap, 1);
            // With AfxSig_vii the handler receives the two coordinates unpacked from WM_MOVE, as
            // (this, x, y).
            MessageMap_SetEntry(messageMap_AddressDlgBar, 0, WM_MOVE, 0, AfxSig.AfxSig_vii, (delegate*<CAddressDlgBar*, int, int, void>)&AddressDlgBar_OnMove);
        }
        return messageMap_AddressDlgBar;
    }

    internal static unsafe AFX_MSGMAP* BrowserDoc_GetThisMessageMap()
    {
        if (messageMap_BrowserDoc == null)
        {
            messageMap_BrowserDoc = MessageMap_Construct(&CDocument_GetThisMessageMap, 0);
        }
        return messageMap_BrowserDoc;
    }

    internal static unsafe AFX_MSGMAP* BrowserView_GetThisMessageMap()
    {
        if (messageMap_BrowserView == null)
        {
            // Five entries fill indexes 0 to 4. Four are print and page commands and one is
            // WM_DESTROY, and the count must rise if an entry is added.
            messageMap_BrowserView = MessageMap_Construct(&CHtmlView_GetThisMessageMap, 5);
            MessageMap_SetEntry(messageMap_BrowserView, 0, WM_COMMAND, ID_FILE_PRINT, AfxSig.AfxSig_vv, (delegate*<CBrowserView*, void>)&BrowserView_OnFilePrint);
            MessageMap_SetEntry(messageMap_BrowserView, 1, WM_COMMAND, ID_FILE_PRINT_DIRECT, AfxSig.AfxSig_vv, (delegate*<CBrowserView*, void>)&BrowserView_PrintDirect);
            MessageMap_SetEntry(messageMap_BrowserView, 2, WM_COMMAND, ID_FILE_PRINT_PREVIEW, AfxSig.AfxSig_vv, (delegate*<CBrowserView*, void>)&BrowserView_OnFilePrintPreview);
            MessageMap_SetEntry(messageMap_BrowserView, 3, WM_COMMAND, ID_FILE_PAGE_SETUP, AfxSig.AfxSig_vv, (delegate*<CBrowserView*, void>)&BrowserView_OnFilePageSetup);
            MessageMap_SetEntry(messageMap_BrowserView, 4, WM_DESTROY, 0, AfxSig.AfxSig_vv, (delegate*<CBrowserView*, void>)&BrowserView_OnDestroy);
        }
        return messageMap_BrowserView;
    }

    internal static unsafe AFX_MSGMAP* MainFrame_GetThisMessageMap()
    {
        if (messageMap_MainFrame == null)
        {
            // WM_QUERYENDSESSION uses AfxSig_iv, so the int returned by
            // MainFrame_QueryBrowserState becomes the message's result.
            messageMap_MainFrame = MessageMap_Construct(&CFrameWnd_GetThisMessageMap, 4);
            MessageMap_SetEntry(messageMap_MainFrame, 0, WM_SETFOCUS, 0, AfxSig.AfxSig_vW, (delegate*<CMainFrame*, CWnd*, void>)&MainFrame_OnSetFocus);
            MessageMap_SetEntry(messageMap_MainFrame, 1, WM_CLOSE, 0, AfxSig.AfxSig_vv, (delegate*<CMainFrame*, void>)&MainFrame_OnClose);
            MessageMap_SetEntry(messageMap_MainFrame, 2, WM_COMMAND, ID_FOCUS_ADDRESSBAR, AfxSig.AfxSig_vv, (delegate*<CMainFrame*, void>)&MainFrame_FocusAddressBar);
            MessageMap_SetEntry(messageMap_MainFrame, 3, WM_QUERYENDSESSION, 0, AfxSig.AfxSig_iv, (delegate*<CMainFrame*, int>)&MainFrame_QueryBrowserState);
        }
        return messageMap_MainFrame;
    }

    internal static unsafe AFX_MSGMAP* TrapFocusWnd_GetThisMessageMap()
    {
        if (messageMap_TrapFocusWnd == null)
        {
            messageMap_TrapFocusWnd = MessageMap_Construct(&CWnd_GetThisMessageMap, 1);
            // A single WM_SETFOCUS entry sits on top of CWnd's map.
            MessageMap_SetEntry(messageMap_TrapFocusWnd, 0, WM_SETFOCUS, 0, AfxSig.AfxSig_vW, (delegate*<CTrapFocusWnd*, CWnd*, void>)&TrapFocusWnd_OnSetFocus);
        }
        return messageMap_TrapFocusWnd;
    }

    /// <summary>
    /// The dialog lives on the stack only for this call and is constructed before the modal loop
    /// and destructed after it returns. The app pointer p is not used.
    /// </summary>
    internal static unsafe void BrowserApp_OnAppAbout(CBrowserApp* p)
    {
        CAboutDlg aboutDlg;
        AboutDlg_Construct(&aboutDlg);
        CDialog_DoModal(
            (CDialog*)(&aboutDlg));
        AboutDlg_Destruct(&aboutDlg);
    }
}
