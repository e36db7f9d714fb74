// Stands in for the C runtime, the kernel's pointer encoding and ATL's CString: memory, encoded pointers and
// strings held in unmanaged memory.
using System;
using System.Runtime.InteropServices;

public static unsafe class Crt
{
    static readonly nuint cookie = (nuint)Random.Shared.NextInt64() | 1;

    /// <summary>
    /// Memory comes back zeroed here, unlike the C++ operator new, which leaves it uninitialized.
    /// </summary>
    public static void* @new(uint p0) => NativeMemory.AllocZeroed(p0 == 0 ? 1 : p0);

    public static void delete(void* p0) => NativeMemory.Free(p0);

    public static void* EncodePointer(void* _Ptr) => (void*)((nuint)_Ptr ^ cookie);

    public static void* DecodePointer(void* _Ptr) => (void*)((nuint)_Ptr ^ cookie);

    // A C string copied into unmanaged memory, freed with delete.
    public static sbyte* Copy(string text)
    {
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text + "\0");
        sbyte* copy = (sbyte*)@new((uint)bytes.Length);
        Marshal.Copy(bytes, 0, (IntPtr)copy, bytes.Length);
        return copy;
    }

    public static string Text(sbyte* p) => p == null ? "" : new string(p);

    public static ATL.CStringT* CString_Construct(ATL.CStringT* p0, sbyte* p1)
    {
        *(sbyte**)p0 = Copy(Text(p1));
        return p0;
    }

    public static void CString_Destruct(ATL.CStringT* p0)
    {
        delete(*(sbyte**)p0);
        *(sbyte**)p0 = null;
    }

    public static sbyte* CSimpleString_GetString(ATL.CSimpleStringT* p0) => *(sbyte**)p0;
}
