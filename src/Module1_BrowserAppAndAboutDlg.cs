internal unsafe partial class Module1
{
    internal static unsafe void CustomControlSite_Destruct(CCustomControlSite* p)
    {
        COleControlSite_Destruct((COleControlSite*)(p));
    }

    internal static unsafe void CustomOccManager_Destruct(CCustomOccManager* p)
    {
    }

    internal static unsafe void OccManager_Destruct(COccManager* p)
    {
    }

    internal static unsafe AFX_MSGMAP* BrowserApp_GetMessageMap(CBrowserApp* p)
    {
        AFX_MSGMAP* __retval = BrowserApp_GetThisMessageMap();
        return __retval;
    }

    internal static unsafe void OleTemplateServer_Destruct(COleTemplateServer* p)
    {
        COleObjectFactory_Destruct((COleObjectFactory*)(p));
    }

    /// <summary>
    /// The exception's first member is a CString, so destroying it comes down to freeing that
    /// string.
    /// </summary>
    internal static unsafe void BrowserException_Destruct(CBrowserException* p)
    {
        CString_Destruct(
            (ATL.CStringT*)(p));
    }

    /// <summary>
    /// If the app has no main window pointer (offset 32) but does have a handle at offset 208, that
    /// handle is wrapped as a temporary main window so the message box has an owner.
    /// </summary>
    internal static unsafe void BrowserApp_ShowMessage(CBrowserApp* p, ATL.CStringT* str)
    {
        // The app object comes from the module state, not from p.
        CBrowserApp* pApp = *(CBrowserApp**)((byte*)(AfxGetModuleState()) + 4);
        bool bTemporaryMainWnd = false;
        if (*(int*)((byte*)(pApp) + 32) == 0 && *(int*)((byte*)(pApp) + 208) != 0)
        {
            bTemporaryMainWnd = true;
            *(CWnd**)((byte*)(pApp) + 32) = CWnd_FromHandle(*(HWND__**)((byte*)(pApp) + 208));
        }
        AfxMessageBox(
            CSimpleString_GetString(
                (ATL.CSimpleStringT*)(str)),
            0,
            0);
        // Only a main window this call put in place is cleared; one that already existed is left
        // alone.
        if (bTemporaryMainWnd)
        {
            *((CWnd**)((byte*)(pApp) + 32)) = null;
        }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CBrowserException* BrowserException_CopyConstruct(CBrowserException* p, CBrowserException* other)
    {
        // Copying the exception means copy-constructing its string at the same address.
        CString_Construct(
            (ATL.CStringT*)(p),
            (ATL.CStringT*)(other));
        return p;
    }

    internal static unsafe void AboutDlg_Destruct(CAboutDlg* p)
    {
        CDialog_Destruct(
            (CDialog*)(p));
    }

    internal static unsafe void AboutDlg_DoDataExchange(CAboutDlg* p, CDataExchange* pDX)
    {
    }

    internal static unsafe AFX_MSGMAP* AboutDlg_GetMessageMap(CAboutDlg* p)
    {
        AFX_MSGMAP* __retval = AboutDlg_GetThisMessageMap();
        return __retval;
    }

    internal static unsafe void BrowserApp_OnAppExit(CBrowserApp* p)
    {
        // When the byte flag at offset 236 is set, exit only hides the main window and the
        // application keeps running; otherwise normal exit processing runs.
        if (*(byte*)((byte*)(p) + 236) != 0)
        {
            CWnd_ShowWindow(
                AfxGetMainWnd(),
                0);
        }
        else
        {
            CWinApp_OnAppExit((CWinApp*)(p));
        }
    }
}
