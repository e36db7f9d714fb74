internal unsafe partial class Module1
{
    internal static unsafe CWnd* AfxGetMainWnd()
    {
        // A thread that cannot be found gives null rather than a failed call.
        CWinThread* pThread = AfxGetThread();
        CWnd* __retval = pThread != null ? CWinThread_GetMainWnd(pThread) : null;
        return __retval;
    }

    internal static unsafe void HtmlView_NavigateOrBlank(CHtmlView* p, sbyte* lpszURL)
    {
        // A null URL navigates to about:blank. The u8 literal is followed by a zero byte, so the
        // pinned pointer is a valid C string, but only inside this fixed block.
        fixed (byte* home = "about:blank"u8)
        {
            CHtmlView_Navigate(
                p,
                lpszURL != null ? lpszURL : (sbyte*)home,
                0,
                null,
                null,
                null,
                0);
        }
    }

    internal static unsafe void BrowserView_OnSetFocus(CBrowserView* p, CWnd* pOldWnd)
    {
        CWnd_SetFocus(
            (CWnd*)(p));
    }

    internal static unsafe int BrowserView_QueryState(CBrowserView* p)
    {
        // Gives 1 when the control reports not busy (GetBusy returns 0) and 0 when it is busy,
        // which inverts the busy flag.
        int __retval = CHtmlView_GetBusy(
            (CHtmlView*)(p)) == 0 ? 1 : 0;
        return __retval;
    }

    internal static unsafe char* A2WBSTR(sbyte* lp, int nLen)
    {
        // A null source or a zero length gives null. A length of -1 means a null-terminated
        // string, for which the measuring call counts the terminator.
        if (lp == null || nLen == 0)
        {
            return null;
        }
        int nConvertedLen = MultiByteToWideChar(0, 0, lp, nLen, null, 0);
        if (nConvertedLen == 0)
        {
            return null;
        }
        // SysAllocStringLen adds its own terminator, so with nLen -1 one character less is
        // allocated. For example, "abc" measures 4, so 3 characters are allocated.
        char* __retval = SysAllocStringLen(null, (uint)(nLen == -1 ? nConvertedLen - 1 : nConvertedLen));
        // If the second conversion writes a different count, the BSTR is freed and null is
        // returned, so callers never get a half-filled string.
        if (__retval != null && MultiByteToWideChar(0, 0, lp, nLen, __retval, nConvertedLen) != nConvertedLen)
        {
            SysFreeString(__retval);
            __retval = null;
        }
        return __retval;
    }

    internal static unsafe void WndVector_Tidy(std.WndVectorAlloc* p)
    {
        // Both structs are 24-byte blocks with the same pointers at the same offsets, so the cast
        // only changes the type seen.
        WndVectorValue_Tidy(
            (std.WndVectorValue*)(p));
    }

    internal static unsafe void WndVectorValue_Tidy(std.WndVectorValue* p)
    {
        // The pointer at offset 0 is the start of the storage, and a null one means nothing was
        // allocated, so nothing happens.
        CWnd** _First = *(CWnd***)p;
        if (_First != null)
        {
            void* _Ptr = _First;
            // The size is (pointer at offset 16 minus start) times the pointer size. For example,
            // 3 slots of 8 bytes gives 24 bytes.
            uint _Bytes = (uint)(*(CWnd***)((byte*)(p) + 16) - _First) * (uint)sizeof(CWnd*);
            // Blocks of 4096 bytes or more have their pointer and size adjusted before the free.
            if (_Bytes >= 4096)
            {
                AdjustAlignedPointer(&_Ptr, &_Bytes);
            }
            // All three pointers are nulled after the free, so a second Tidy finds a null start
            // and does nothing.
            delete(_Ptr, _Bytes);
            *((CWnd***)p) = null;
            *((CWnd***)((byte*)(p) + 8)) = null;
            *((CWnd***)((byte*)(p) + 16)) = null;
        }
    }

    internal static void ThrowVectorTooLong()
    {
        throw new System.InvalidOperationException("vector too long");
    }
}
