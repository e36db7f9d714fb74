internal unsafe partial class Module1
{
    internal static unsafe CRuntimeClass* BrowserDoc_GetBaseClass()
    {
        CRuntimeClass* __retval = CDocument_GetThisClass();
        return __retval;
    }

    internal static unsafe AFX_MSGMAP* BrowserDoc_GetMessageMap(CBrowserDoc* p)
    {
        AFX_MSGMAP* __retval = BrowserDoc_GetThisMessageMap();
        return __retval;
    }

    internal static unsafe int BrowserDoc_SaveModified(CBrowserDoc* p)
    {
        // Always 1, so closing or replacing the document never asks to save changes.
        int __retval = 1;
        return __retval;
    }

    internal static unsafe int BrowserDoc_OnNewDocument(CBrowserDoc* p)
    {
        int __retval;
        // Any non-zero result from the base is turned into exactly 1.
        if (CDocument_OnNewDocument(
            (CDocument*)(p)) == 0)
        {
            __retval = 0;
        }
        else
        {
            __retval = 1;
        }
        return __retval;
    }

    internal static unsafe void BrowserDoc_Serialize(CBrowserDoc* p, CArchive* ar)
    {
        int bStoring;
        // Bit 0 of the archive mode word at offset 24 clear yields bStoring 1, set yields 0.
        if ((*(int*)((byte*)(ar) + 24) & 1) == 0)
        {
            bStoring = 1;
        }
        else
        {
            bStoring = 0;
        }
    }

    internal static unsafe uint BrowserDoc_GetMainWindowHandle(CBrowserDoc* p)
    {
        // The main window's handle at offset 32 is read as an int and returned as a 32-bit uint.
        uint __retval = (uint)(*(int*)((byte*)(AfxGetMainWnd()) + 32));
        return __retval;
    }

    /// <summary>
    /// Empty handler; calling it, or handlers 2 to 6, has no effect.
    /// </summary>
    internal static unsafe void Document_DefaultHandler1(CDocument* p)
    {
    }

    internal static unsafe void Document_DefaultHandler2(CDocument* p)
    {
    }

    internal static unsafe void Document_DefaultHandler3(CDocument* p)
    {
    }

    internal static unsafe void Document_DefaultHandler4(CDocument* p)
    {
    }

    internal static unsafe void Document_DefaultHandler5(CDocument* p)
    {
    }

    /// <summary>
    /// Offset 72 holds the modified flag; the value is stored as given, and IsModified returns it
    /// unchanged, so any non-zero value means modified.
    /// </summary>
    internal static unsafe void Document_SetModifiedFlag(CDocument* p, int bModified)
    {
        *((int*)((byte*)(p) + 72)) = bModified;
    }

    internal static unsafe int Document_IsModified(CDocument* p)
    {
        int __retval = *(int*)((byte*)(p) + 72);
        return __retval;
    }

    internal static unsafe void Document_DefaultHandler6(CDocument* p)
    {
    }

    internal static unsafe void* DocumentAdapter_GetHandle(CDocument.CDocumentAdapter* p)
    {
        // The adapter's handle is the pointer stored at offset 8.
        void* __retval = *(void**)((byte*)(p) + 8);
        return __retval;
    }

    internal static unsafe CRuntimeClass* BrowserView_GetBaseClass()
    {
        CRuntimeClass* __retval = CHtmlView_GetThisClass();
        return __retval;
    }

    internal static unsafe AFX_MSGMAP* BrowserView_GetMessageMap(CBrowserView* p)
    {
        AFX_MSGMAP* __retval = BrowserView_GetThisMessageMap();
        return __retval;
    }

    /// <summary>
    /// The class name in CREATESTRUCT (offset 64) is replaced with a newly registered window class
    /// with no style, cursor, brush or icon before the HTML view base creates the window.
    /// </summary>
    internal static unsafe int BrowserView_PreCreateWindow(CBrowserView* p, tagCREATESTRUCTA* cs)
    {
        *((sbyte**)((byte*)(cs) + 64)) = AfxRegisterWndClass(0, null, null, null);
        int __retval = CHtmlView_PreCreateWindow(
            (CHtmlView*)(p),
            cs);
        return __retval;
    }

    internal static unsafe void BrowserView_OnDraw(CBrowserView* p, CDC* pDC)
    {
        CBrowserDoc* pDoc = *(CBrowserDoc**)((byte*)(p) + 128);
    }

    internal static unsafe void BrowserView_OnInitialUpdate(CBrowserView* p)
    {
        // On the first update the view calls HtmlView_NavigateOrBlank with a null argument.
        HtmlView_NavigateOrBlank(
            (CHtmlView*)(p),
            null);
    }

    internal static unsafe void BrowserView_PrintDirect(CBrowserView* p)
    {
        // The four print commands differ only in command and option: this one prints without a
        // dialog, OnFilePrint shows the print dialog, and preview and page setup use the control's
        // default behaviour.
        CHtmlView_ExecWB(
            (CHtmlView*)(p),
            OLECMDID.OLECMDID_PRINT,
            OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER,
            null,
            null);
    }

    internal static unsafe void BrowserView_OnFilePrint(CBrowserView* p)
    {
        CHtmlView_ExecWB(
            (CHtmlView*)(p),
            OLECMDID.OLECMDID_PRINT,
            OLECMDEXECOPT.OLECMDEXECOPT_PROMPTUSER,
            null,
            null);
    }

    internal static unsafe void BrowserView_OnFilePrintPreview(CBrowserView* p)
    {
        CHtmlView_ExecWB(
            (CHtmlView*)(p),
            OLECMDID.OLECMDID_PRINTPREVIEW,
            OLECMDEXECOPT.OLECMDEXECOPT_DODEFAULT,
            null,
            null);
    }

    internal static unsafe void BrowserView_OnFilePageSetup(CBrowserView* p)
    {
        CHtmlView_ExecWB(
            (CHtmlView*)(p),
            OLECMDID.OLECMDID_PAGESETUP,
            OLECMDEXECOPT.OLECMDEXECOPT_DODEFAULT,
            null,
            null);
    }
}
