internal unsafe partial class Module1
{
    /// <summary>
    /// Asks for 39 extra bytes and returns an address rounded down to a 32-byte boundary inside the
    /// block, with the raw pointer saved in the 8 bytes just before it. Example: raw 0x1004 plus 39
    /// is 0x102B, masked to 0x1020, so the back shift is 28.
    /// </summary>
    internal static unsafe void* AllocateAligned(uint _Bytes)
    {
        void* _Ptr;
        // Unsigned wrap check: if adding 39 overflows, the sum comes out no larger than _Bytes.
        if (_Bytes + 39U <= _Bytes)
        {
            ThrowVectorTooLong();
        }
        _Ptr = @new(_Bytes + 39U);
        if (_Ptr == null)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        // Since 39 minus the 31 bytes the mask can drop is 8, at least 8 bytes always stay free
        // below the result for the saved pointer.
        void* __retval = ((void*)(((nuint)(
            ((byte*)(_Ptr) + 39))) & ~(nuint)31U));
        *(void**)((byte*)(__retval) - 8) = _Ptr;
        return __retval;
    }

    /// <summary>
    /// Only the low 16 bits of the ID are kept and passed as a resource-ID pointer to the
    /// string-template overload.
    /// </summary>
    internal static unsafe int CDialog_Create(CDialog* p, uint nIDTemplate, CWnd* pParentWnd)
    {
        int __retval = CDialog_Create(
            (CDialog*)(p),
            (sbyte*)((ushort)(nIDTemplate)),
            pParentWnd);
        return __retval;
    }

    internal static unsafe uint WinApp_GetApplicationRecoveryPingInterval(CWinApp* p)
    {
        uint __retval = 5000;
        return __retval;
    }

    internal static unsafe void* WinApp_GetApplicationRecoveryParameter(CWinApp* p)
    {
        void* __retval = null;
        return __retval;
    }

    internal static unsafe uint WinApp_GetApplicationRestartFlags(CWinApp* p)
    {
        uint __retval = 0;
        return __retval;
    }

    internal static unsafe int WinApp_RestoreAutosavedFilesAtRestart(CWinApp* p)
    {
        // Offset 172 is a bit field of restart and recovery options; each getter here returns the
        // masked bit itself (32, 16, 8, 4, 2 or 1), so callers must test for non-zero, not for 1.
        int __retval = *(int*)((byte*)(p) + 172) & 32;
        return __retval;
    }

    internal static unsafe int WinApp_ReopenPreviousFilesAtRestart(CWinApp* p)
    {
        int __retval = *(int*)((byte*)(p) + 172) & 16;
        return __retval;
    }

    internal static unsafe int WinApp_SupportsAutosaveAtInterval(CWinApp* p)
    {
        int __retval = *(int*)((byte*)(p) + 172) & 8;
        return __retval;
    }

    internal static unsafe int WinApp_SupportsAutosaveAtRestart(CWinApp* p)
    {
        int __retval = *(int*)((byte*)(p) + 172) & 4;
        return __retval;
    }

    internal static unsafe int WinApp_SupportsApplicationRecovery(CWinApp* p)
    {
        int __retval = *(int*)((byte*)(p) + 172) & 2;
        return __retval;
    }

    internal static unsafe int WinApp_SupportsRestartManager(CWinApp* p)
    {
        int __retval = *(int*)((byte*)(p) + 172) & 1;
        return __retval;
    }

    /// <summary>
    /// Undoes AllocateAligned: grows the count by the same 39, reads the saved raw pointer, and
    /// accepts only a back shift of 8 to 39, the range AllocateAligned can yield, before handing
    /// back the raw base for freeing.
    /// </summary>
    internal static unsafe void AdjustAlignedPointer(void** _Ptr, uint* _Bytes)
    {
        *_Bytes = *_Bytes + 39;
        nuint _Base = *(nuint*)((byte*)(*_Ptr) - 8);
        nuint _Back_shift = (nuint)(*_Ptr) - _Base;
        if (_Back_shift < 8 || _Back_shift > 39)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        *_Ptr = (void*)_Base;
    }

    internal static unsafe void NoTrackObject_Destruct(CNoTrackObject* p)
    {
    }
}
