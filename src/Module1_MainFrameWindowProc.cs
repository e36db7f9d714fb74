internal unsafe partial class Module1
{
    internal static unsafe uint FrameWnd_GetHelpId(CFrameWnd* p)
    {
        // Offset 212 holds the help ID, returned as a uint.
        uint __retval = (uint)(*(int*)((byte*)(p) + 212));
        return __retval;
    }

    /// <summary>
    /// Message 1076 is TB_SETHOTIMAGELIST; the list's handle at offset 4 is sent, or null to clear
    /// it, and the previous list comes back wrapped by FromHandle.
    /// </summary>
    internal static unsafe CImageList* ToolBarCtrl_SetHotImageList(CToolBarCtrl* p, CImageList* pImageList)
    {
        _IMAGELIST* hImageList;
        if (pImageList == null)
        {
            hImageList = null;
        }
        else
        {
            hImageList = *(_IMAGELIST**)((byte*)(pImageList) + 4);
        }
        CImageList* __retval = CImageList_FromHandle(
            (_IMAGELIST*)SendMessageA(
                *(HWND__**)((byte*)(p) + 32),
                1076,
                0,
                (int)(hImageList)));
        return __retval;
    }

    /// <summary>
    /// Same as the hot list setter but sends 1072, TB_SETIMAGELIST, for the normal images.
    /// </summary>
    internal static unsafe CImageList* ToolBarCtrl_SetImageList(CToolBarCtrl* p, CImageList* pImageList)
    {
        _IMAGELIST* hImageList;
        if (pImageList == null)
        {
            hImageList = null;
        }
        else
        {
            hImageList = *(_IMAGELIST**)((byte*)(pImageList) + 4);
        }
        CImageList* __retval = CImageList_FromHandle(
            (_IMAGELIST*)SendMessageA(
                *(HWND__**)((byte*)(p) + 32),
                1072,
                0,
                (int)(hImageList)));
        return __retval;
    }

    internal static unsafe int MainFrame_WindowProc(CMainFrame* p, uint message, uint wParam, int lParam)
    {
        int __retval;
        // FM_windowproc runs first; if it returns 0 the message counts as handled and 0 is
        // returned, otherwise default CWnd processing runs.
        if (FM_windowproc(
            (CWnd*)(p),
            message,
            wParam,
            lParam) == 0)
        {
            __retval = 0;
        }
        else
        {
            __retval = CWnd_WindowProc(
                (CWnd*)(p),
                message,
                wParam,
                lParam);
        }
        return __retval;
    }

    internal static unsafe void delete(void* pObject, void* pPlace, CppImplementationDetails.__clr_placement_new_t placement)
    {
    }

    internal static unsafe void RegisterAtExit()
    {
        // Registers DestroyTheApp to run at process exit.
        _atexit_m(&DestroyTheApp);
    }
}
