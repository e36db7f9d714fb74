internal unsafe partial class Module1
{
    internal static unsafe void AddressDlgBar_Destruct(CAddressDlgBar* p)
    {
        CDialogBar_Destruct((CDialogBar*)(p));
    }

    internal static unsafe void AddressDlgBar_DoDataExchange(CAddressDlgBar* p, CDataExchange* pDX)
    {
    }

    internal static unsafe AFX_MSGMAP* AddressDlgBar_GetMessageMap(CAddressDlgBar* p)
    {
        AFX_MSGMAP* __retval = AddressDlgBar_GetThisMessageMap();
        return __retval;
    }

    internal static unsafe void AddressDlgBar_OnMove(CAddressDlgBar* p, int x, int y)
    {
        InvalidateRect(
            *(HWND__**)((byte*)(p) + 32),
            null,
            1);
    }

    /// <summary>
    /// Offset 32 holds the window handle, the same one OnMove and DisableWnd read; passing 1 turns
    /// mouse and keyboard input back on.
    /// </summary>
    internal static unsafe void EnableWnd(CWnd* p)
    {
        EnableWindow(
            *(HWND__**)((byte*)(p) + 32),
            1);
    }

    /// <summary>
    /// Same as EnableWnd but passes 0, so the window stops taking mouse and keyboard input until
    /// EnableWnd is called.
    /// </summary>
    internal static unsafe void DisableWnd(CWnd* p)
    {
        EnableWindow(
            *(HWND__**)((byte*)(p) + 32),
            0);
    }

    internal static unsafe void Object_Dump(CObject* p, CDumpContext* dc)
    {
    }

    internal static unsafe void Object_AssertValid(CObject* p)
    {
    }

    internal static unsafe void Object_Serialize(CObject* p, CArchive* ar)
    {
    }

    internal static unsafe void Wnd_DoDataExchange(CWnd* p, CDataExchange* pDX)
    {
    }

    internal static unsafe void DeleteScalar(void* p)
    {
        delete(p);
    }
}
