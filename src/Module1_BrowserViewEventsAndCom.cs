internal unsafe partial class Module1
{
    internal static unsafe void BrowserView_OnProgressChange(CBrowserView* p, int nProgress, int nProgressMax)
    {
        // Progress is passed to the base unchanged.
        CHtmlView_OnProgressChange(
            (CHtmlView*)(p),
            nProgress,
            nProgressMax);
    }

    internal static unsafe void BrowserView_OnCommandStateChange(CBrowserView* p, int nCommand, int bEnable)
    {
        // Command 1 is CSC_NAVIGATEFORWARD and 2 is CSC_NAVIGATEBACK; their enable states are kept
        // at offsets 348 and 352, and every command, these two included, is still passed on to the
        // base.
        if (nCommand == 1)
        {
            *((int*)((byte*)(p) + 348)) = bEnable;
        }
        else if (nCommand == 2)
        {
            *((int*)((byte*)(p) + 352)) = bEnable;
        }
        CHtmlView_OnCommandStateChange(
            (CHtmlView*)(p),
            nCommand,
            bEnable);
    }

    internal static unsafe void BrowserView_OnNewWindow2(CBrowserView* p, IDispatch** ppDisp, int* Cancel)
    {
        *Cancel = 1;
    }

    /// <summary>
    /// After the base cleanup, if the frame still holds this view as active, it is cleared with
    /// notify set so the frame is not left pointing at a destroyed view.
    /// </summary>
    internal static unsafe void BrowserView_OnDestroy(CBrowserView* p)
    {
        CHtmlView_OnDestroy(
            (CHtmlView*)(p));
        CFrameWnd* pFrame = CWnd_GetParentFrame(
            (CWnd*)(p));
        if (pFrame != null && CFrameWnd_GetActiveView(
            pFrame) == p)
        {
            CFrameWnd_SetActiveView(
                pFrame,
                null,
                1);
        }
    }

    /// <summary>
    /// The accessibility calls are passed straight to CWnd; accLocation moves varChild to the
    /// second argument to match the CWnd signature.
    /// </summary>
    internal static unsafe int FormView_accHitTest(CFormView* p, int xLeft, int yTop, tagVARIANT* pvarChild)
    {
        int __retval = CWnd_accHitTest(
            (CWnd*)(p),
            xLeft,
            yTop,
            pvarChild);
        return __retval;
    }

    internal static unsafe int FormView_accLocation(CFormView* p, int* pxLeft, int* pyTop, int* pcxWidth, int* pcyHeight, tagVARIANT varChild)
    {
        int __retval = CWnd_accLocation(
            (CWnd*)(p),
            varChild,
            pxLeft,
            pyTop,
            pcxWidth,
            pcyHeight);
        return __retval;
    }

    internal static unsafe int FormView_get_accName(CFormView* p, tagVARIANT varChild, char** pszName)
    {
        int __retval = CWnd_get_accName(
            (CWnd*)(p),
            varChild,
            pszName);
        return __retval;
    }

    internal static unsafe int FormView_get_accChild(CFormView* p, tagVARIANT varChild, IDispatch** ppdispChild)
    {
        int __retval = CWnd_get_accChild(
            (CWnd*)(p),
            varChild,
            ppdispChild);
        return __retval;
    }

    /// <summary>
    /// Writes the CWnd child count and always returns S_OK (0).
    /// </summary>
    internal static unsafe int FormView_get_accChildCount(CFormView* p, int* pcountChildren)
    {
        *pcountChildren = CWnd_GetAccessibleChildCount(
            (CWnd*)(p));
        int __retval = 0;
        return __retval;
    }

    internal static unsafe int Menu_LoadMenu(CMenu* p, uint nIDResource)
    {
        // Resource type 4 is RT_MENU; the module holding that menu is found first, the menu is
        // loaded from it, and the handle is attached, so the result is whatever Attach returns.
        int __retval = CMenu_Attach(
            p,
            LoadMenuW(
                AfxFindResourceHandle(
                    (sbyte*)((ushort)(nIDResource)),
                    (sbyte*)4),
                (char*)((ushort)(nIDResource))));
        return __retval;
    }

    internal static unsafe void Object_Destruct(CObject* p)
    {
    }

    internal static unsafe void OleVariant_Destruct(COleVariant* p)
    {
        // VariantClear releases whatever the variant holds (string, interface, array).
        VariantClear(
            (tagVARIANT*)(p));
    }

    internal static unsafe int InternetSecurityManager_GetSecurityId(CCustomControlSite.XInternetSecurityManager* p, char* pwszUrl, byte* pbSecurityId, uint* pcbSecurityId, uint dwReserved)
    {
        // Each of the six security-manager methods returns 0x800C0011, INET_E_DEFAULT_ACTION,
        // which tells the browser to use its default security manager for that call.
        int __retval = unchecked((int)(0x800C0011u));
        return __retval;
    }

    internal static unsafe int InternetSecurityManager_GetSecuritySite(CCustomControlSite.XInternetSecurityManager* p, IInternetSecurityMgrSite** ppSite)
    {
        int __retval = unchecked((int)(0x800C0011u));
        return __retval;
    }

    internal static unsafe int InternetSecurityManager_GetZoneMappings(CCustomControlSite.XInternetSecurityManager* p, uint dwZone, IEnumString** ppenumString, uint dwFlags)
    {
        int __retval = unchecked((int)(0x800C0011u));
        return __retval;
    }

    internal static unsafe int InternetSecurityManager_QueryCustomPolicy(CCustomControlSite.XInternetSecurityManager* p, char* pwszUrl, _GUID* guidKey, byte** ppPolicy, uint* pcbPolicy, byte* pContext, uint cbContext, uint dwReserved)
    {
        int __retval = unchecked((int)(0x800C0011u));
        return __retval;
    }

    internal static unsafe int InternetSecurityManager_SetSecuritySite(CCustomControlSite.XInternetSecurityManager* p, IInternetSecurityMgrSite* pSite)
    {
        int __retval = unchecked((int)(0x800C0011u));
        return __retval;
    }

    internal static unsafe int InternetSecurityManager_SetZoneMapping(CCustomControlSite.XInternetSecurityManager* p, uint dwZone, char* lpszPattern, uint dwFlags)
    {
        int __retval = unchecked((int)(0x800C0011u));
        return __retval;
    }

    internal static unsafe void ComBSTR_Destruct(ATL.CComBSTR* p)
    {
        // The first field is the BSTR, freed with SysFreeString.
        SysFreeString(
            *(char**)p);
    }

    /// <summary>
    /// A non-null ANSI string is converted to a BSTR, length -1 meaning it runs to its terminator;
    /// a null source yields a null BSTR without throwing.
    /// </summary>
    internal static unsafe ATL.CComBSTR* ComBSTR_Construct(ATL.CComBSTR* p, sbyte* pSrc)
    {
        if (pSrc != null)
        {
            *((char**)p) = A2WBSTR(
                pSrc,
                -1);
            if (*(char**)p == null)
            {
                // A null result after conversion is taken as out of memory and thrown as
                // E_OUTOFMEMORY (0x8007000E).
                ThrowHresult(unchecked((int)(0x8007000Eu)));
            }
        }
        else
        {
            *((char**)p) = null;
        }
        ATL.CComBSTR* __retval = p;
        return __retval;
    }

    internal static int _AfxInitManaged()
    {
        int __retval = 0;
        return __retval;
    }

    internal static void ThrowHresult(int hr)
    {
        // E_OUTOFMEMORY becomes an MFC memory exception; every other HRESULT becomes an OLE
        // exception carrying that code.
        if (hr == unchecked((int)(0x8007000Eu)))
        {
            AfxThrowMemoryException();
        }
        else
        {
            AfxThrowOleException(
                hr);
        }
    }

    internal static unsafe uint ImpIDispatch_AddRef(CImpIDispatch* p)
    {
        // The reference count at offset 4 is incremented and the new value returned.
        uint __retval = (uint)(*(int*)((byte*)(p) + 4) + 1);
        *(int*)((byte*)(p) + 4) = (int)__retval;
        return __retval;
    }

    internal static unsafe uint ImpIDispatch_Release(CImpIDispatch* p)
    {
        // Only decrements and returns the count; the object is not freed here when it reaches
        // zero.
        uint __retval = (uint)(*(int*)((byte*)(p) + 4) - 1);
        *(int*)((byte*)(p) + 4) = (int)__retval;
        return __retval;
    }

    internal static unsafe int ImpIDispatch_GetTypeInfoCount(CImpIDispatch* p, uint* pctinfo)
    {
        // Both type-info methods return E_NOTIMPL (0x80004001), so no type information is offered.
        int __retval = unchecked((int)(0x80004001u));
        return __retval;
    }

    internal static unsafe int ImpIDispatch_GetTypeInfo(CImpIDispatch* p, uint iTInfo, uint lcid, ITypeInfo** ppTInfo)
    {
        int __retval = unchecked((int)(0x80004001u));
        return __retval;
    }

    internal static unsafe CRuntimeClass* MainFrame_GetBaseClass()
    {
        CRuntimeClass* __retval = CFrameWnd_GetThisClass();
        return __retval;
    }
}
