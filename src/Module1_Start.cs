using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    internal static CBrowserApp* theApp;

    // Hands the host what the object's vtable would: the program's override of the MFC virtual of that name.
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CObject_SetVirtual(CObject* p0, string p1, void* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWinApp_Run(CWinApp* p0);

    [ModuleInitializer]
    internal static unsafe void ModuleInitialize()
    {
        CrtImplementationDetails.LanguageSupport languageSupport;
        LanguageSupport_Construct(&languageSupport);
        LanguageSupport_Initialize(&languageSupport);
        LanguageSupport_Destruct(&languageSupport);
    }

    internal static unsafe int Main()
    {
        BrowserApp_InitInstance();
        int __retval = CWinApp_Run(
            (CWinApp*)(theApp));
        return __retval;
    }

    internal static unsafe CMainFrame* BrowserApp_InitInstance()
    {
        theApp = BrowserApp_Construct((CBrowserApp*)@new((uint)sizeof(CBrowserApp)));
        RegisterAtExit();
        CBrowserDoc* pDoc = BrowserDoc_Construct((CBrowserDoc*)@new((uint)sizeof(CBrowserDoc)));
        CMainFrame* pFrame = MainFrame_Construct((CMainFrame*)@new((uint)sizeof(CMainFrame)));
        CWnd* pAddressBar = (CWnd*)((byte*)(pFrame) + 1432);
        CWnd* pCombo = CWnd_Construct((CWnd*)@new((uint)sizeof(CComboBox)));
        CTrapFocusWnd* pTrapBefore = TrapFocusWnd_Construct((CTrapFocusWnd*)@new((uint)sizeof(CTrapFocusWnd)));
        CBrowserView* pView = BrowserView_Construct((CBrowserView*)@new((uint)sizeof(CBrowserView)));
        CTrapFocusWnd* pTrapAfter = TrapFocusWnd_Construct((CTrapFocusWnd*)@new((uint)sizeof(CTrapFocusWnd)));
        fixed (byte* title = "MFCBrowser"u8, address = "Address"u8, comboBox = "ComboBox"u8)
        {
            // WS_OVERLAPPEDWINDOW; the others WS_CHILD | WS_VISIBLE, the bar AFX_IDW_DIALOGBAR, the view AFX_IDW_PANE_FIRST
            CWnd_Create((CWnd*)(pFrame), null, (sbyte*)title, 0x00CF0000, null, null, 0, null);
            CWnd_Create(pAddressBar, null, (sbyte*)address, 0x50000000, null, (CWnd*)(pFrame), 0xE805, null);
            CWnd_Create(pCombo, (sbyte*)comboBox, null, 0x50000000, null, pAddressBar, 1003, null);
        }
        tagCREATESTRUCTA cs = default;
        *((CBrowserDoc**)((byte*)(pView) + 128)) = pDoc;
        BrowserView_PreCreateWindow(pView, &cs);
        CWnd_Create((CWnd*)(pTrapBefore), null, null, 0x50000000, null, (CWnd*)(pFrame), 0, null);
        CWnd_Create((CWnd*)(pView), *(sbyte**)((byte*)(&cs) + 64), null, 0x50000000, null, (CWnd*)(pFrame), 0xE900, null);
        CWnd_Create((CWnd*)(pTrapAfter), null, null, 0x50000000, null, (CWnd*)(pFrame), 0, null);
        *((CWnd**)((byte*)(pTrapBefore) + 128)) = pCombo;
        *((CWnd**)((byte*)(pTrapBefore) + 136)) = (CWnd*)(pView);
        *((CWnd**)((byte*)(pTrapAfter) + 128)) = (CWnd*)(pView);
        *((CWnd**)((byte*)(pTrapAfter) + 136)) = pCombo;
        CFrameWnd_SetActiveView((CFrameWnd*)(pFrame), (CView*)(pView), 0);
        *((CWnd**)((byte*)(theApp) + 32)) = (CWnd*)(pFrame);
        BrowserDoc_OnNewDocument(pDoc);
        BrowserView_OnInitialUpdate(pView);
        CWnd_ShowWindow((CWnd*)(pFrame), 5);
        return pFrame;
    }

    internal static unsafe CBrowserApp* BrowserApp_Construct(CBrowserApp* p)
    {
        CWinApp_Construct((CWinApp*)(p), null);
        *((HWND__**)((byte*)(p) + 208)) = null;
        *((byte*)((byte*)(p) + 236)) = 0;
        CObject_SetVirtual((CObject*)(p), "GetMessageMap", (void*)(delegate*<CBrowserApp*, AFX_MSGMAP*>)&BrowserApp_GetMessageMap);
        return p;
    }

    internal static unsafe CBrowserDoc* BrowserDoc_Construct(CBrowserDoc* p)
    {
        CDocument_Construct((CDocument*)(p));
        CObject_SetVirtual((CObject*)(p), "GetMessageMap", (void*)(delegate*<CBrowserDoc*, AFX_MSGMAP*>)&BrowserDoc_GetMessageMap);
        CObject_SetVirtual((CObject*)(p), "SaveModified", (void*)(delegate*<CBrowserDoc*, int>)&BrowserDoc_SaveModified);
        return p;
    }

    internal static unsafe CMainFrame* MainFrame_Construct(CMainFrame* p)
    {
        CFrameWnd_Construct((CFrameWnd*)(p));
        *((byte*)((byte*)(p) + 1164)) = 0;
        AddressDlgBar_Construct((CAddressDlgBar*)((byte*)(p) + 1432));
        CObject_SetVirtual((CObject*)(p), "GetMessageMap", (void*)(delegate*<CMainFrame*, AFX_MSGMAP*>)&MainFrame_GetMessageMap);
        CObject_SetVirtual((CObject*)(p), "WindowProc", (void*)(delegate*<CMainFrame*, uint, uint, int, int>)&MainFrame_WindowProc);
        return p;
    }

    internal static unsafe CAddressDlgBar* AddressDlgBar_Construct(CAddressDlgBar* p)
    {
        CDialogBar_Construct((CDialogBar*)(p));
        CObject_SetVirtual((CObject*)(p), "GetMessageMap", (void*)(delegate*<CAddressDlgBar*, AFX_MSGMAP*>)&AddressDlgBar_GetMessageMap);
        return p;
    }

    internal static unsafe CTrapFocusWnd* TrapFocusWnd_Construct(CTrapFocusWnd* p)
    {
        CWnd_Construct((CWnd*)(p));
        *((CWnd**)((byte*)(p) + 128)) = null;
        *((CWnd**)((byte*)(p) + 136)) = null;
        CObject_SetVirtual((CObject*)(p), "GetMessageMap", (void*)(delegate*<CTrapFocusWnd*, AFX_MSGMAP*>)&TrapFocusWnd_GetMessageMap);
        return p;
    }

    internal static unsafe CBrowserView* BrowserView_Construct(CBrowserView* p)
    {
        CHtmlView_Construct((CHtmlView*)(p));
        *((int*)((byte*)(p) + 348)) = 0;
        *((int*)((byte*)(p) + 352)) = 0;
        CObject_SetVirtual((CObject*)(p), "GetMessageMap", (void*)(delegate*<CBrowserView*, AFX_MSGMAP*>)&BrowserView_GetMessageMap);
        CObject_SetVirtual((CObject*)(p), "OnProgressChange", (void*)(delegate*<CBrowserView*, int, int, void>)&BrowserView_OnProgressChange);
        CObject_SetVirtual((CObject*)(p), "OnCommandStateChange", (void*)(delegate*<CBrowserView*, int, int, void>)&BrowserView_OnCommandStateChange);
        CObject_SetVirtual((CObject*)(p), "OnNewWindow2", (void*)(delegate*<CBrowserView*, IDispatch**, int*, void>)&BrowserView_OnNewWindow2);
        return p;
    }

    internal static unsafe CAboutDlg* AboutDlg_Construct(CAboutDlg* p)
    {
        CDialog_Construct((CDialog*)(p), IDD_ABOUTBOX, null);
        CObject_SetVirtual((CObject*)(p), "GetMessageMap", (void*)(delegate*<CAboutDlg*, AFX_MSGMAP*>)&AboutDlg_GetMessageMap);
        return p;
    }
}
