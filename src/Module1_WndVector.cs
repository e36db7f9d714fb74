internal unsafe partial class Module1
{
    internal static unsafe void WndVectorValue_Destruct(std.WndVectorValue* p)
    {
        WndVectorValue_Tidy(
            p);
    }

    /// <summary>
    /// The iterator keeps only the element pointer; the vector argument is not stored.
    /// </summary>
    internal static unsafe std.WndVectorIterator* VectorIterator_Construct(std.WndVectorIterator* p, CWnd** _Parg, std._Container_base0* _Pvector)
    {
        *((CWnd***)p) = _Parg;
        std.WndVectorIterator* __retval = p;
        return __retval;
    }

    internal static unsafe void WndVector_Orphan(std.WndVectorAlloc* p, CWnd** _First, CWnd** _Last)
    {
    }

    internal static unsafe CWnd** WndAllocator_Allocate(std.WndAllocator* p, uint _Count)
    {
        uint _Bytes;
        void* _Ptr;
        CWnd** _Ret;
        // 536870911 is 0x1FFFFFFF, the largest count whose size in 4-byte pointers fits 32 bits;
        // larger counts throw vector too long.
        if (536870911 < _Count)
        {
            ThrowVectorTooLong();
        }
        _Bytes = _Count * (uint)sizeof(CWnd*);
        // Blocks of 4096 bytes or more go through AllocateAligned, so they must be freed via
        // AdjustAlignedPointer; a count of 0 yields null.
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(
                _Bytes);
        }
        else if (0 < _Bytes)
        {
            _Ptr = @new(
                _Bytes);
        }
        else
        {
            _Ptr = null;
        }
        _Ret = ((CWnd**)(_Ptr));
        return _Ret;
    }

    internal static unsafe CWnd** UninitializedMove(CWnd** _First, CWnd** _Last, CWnd** _Dest, std.WndAllocator* _Al)
    {
        CWnd** _Next = _First;
        CWnd** _Dest_next = _Last;
        CopyMemmove(
            _Next,
            _Dest_next,
            _Dest);
        // Returns the end of the moved range: the byte distance is rounded to whole pointers, so 3
        // pointers (12 bytes) give Dest + 12.
        CWnd** __retval = ((CWnd**)(((byte*)(_Dest) + (((byte*)(_Dest_next) - (byte*)(_Next)) >> 2) * 4)));
        return __retval;
    }

    /// <summary>
    /// Uses memmove, so source and destination may overlap; the count is in bytes, not elements.
    /// </summary>
    internal static unsafe CWnd** CopyMemmove(CWnd** _First, CWnd** _Last, CWnd** _Dest)
    {
        uint _Count = (uint)((byte*)(_Last) - (byte*)(_First));
        memmove((void*)(_Dest), (void*)(_First), _Count);
        CWnd** __retval = ((CWnd**)(((byte*)(_Dest) + _Count)));
        return __retval;
    }
}
