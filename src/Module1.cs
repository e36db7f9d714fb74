/*
 * Collects, in one partial class, the static bookkeeping fields and the native entry points that
 * managed code in Module1 calls to reach the C runtime, C++ exception and allocation support,
 * Win32, COM/OLE and MFC/ATL. No member has a managed body, so each call goes straight into native
 * code, with the calling convention set on each declaration: StdCall for Win32 and MFC free
 * functions, Cdecl for C runtime routines, and ThisCall for C++ member functions. ThisCall members
 * are exposed as flat functions whose first pointer is the object they run on. Constructors and
 * destructors come as separate Construct/Destruct pairs that work on storage the caller provides.
 * The static fields carry FixedAddressValueType so native code can hold pointers to them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// FixedAddressValueType gives this static one address for the life of its application domain,
    /// so a native pointer to it stays valid across garbage collections. Every field in this class
    /// carries the attribute for the same reason.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress initializedVtables;
    
    /// <summary>
    /// A plain int with the default value 0 until assigned, unlike the Progress-typed fields around
    /// it, which hold values of the CrtImplementationDetails.Progress type.
    /// </summary>
    [FixedAddressValueType]
    internal static int uninitialized;
    
    /// <summary>
    /// Progress-typed, like initializedVtables, initializedPerProcess and initializedPerAppDomain.
    /// Because the address is fixed, native code can read or update it through a pointer without
    /// pinning.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress initializedNative;
    
    /// <summary>
    /// Under .NET Framework each application domain gets its own copy of a managed static, so this
    /// and every other field here is per-domain state even though each copy has a fixed address.
    /// </summary>
    [FixedAddressValueType]
    internal static int initialized;
    
    /// <summary>
    /// The name says per process, but as a managed static the storage itself follows the per-domain
    /// rule above.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress initializedPerProcess;
    
    /// <summary>
    /// A C# bool takes one byte in managed memory, so native code reading it through a pointer must
    /// read one byte and not a four-byte Win32 BOOL. It defaults to false.
    /// </summary>
    [FixedAddressValueType]
    internal static bool isDefaultDomain;
    
    /// <summary>
    /// Progress-typed like the other initialized* fields, and starts at the type's default value
    /// until assigned.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress initializedPerAppDomain;
    
    /// <summary>
    /// A pointer into memory that holds parameterless, void-returning function pointers. C# pointer
    /// arithmetic on this type steps by one pointer size, 4 bytes on x86 and 8 on x64, so end minus
    /// begin counts entries and not bytes. For example, 24 bytes apart on x64 is 3 entries.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;
    
    /// <summary>
    /// Untyped native pointer. Like every static pointer it is null until something assigns it, so
    /// readers must handle null.
    /// </summary>
    [FixedAddressValueType]
    internal static void* lockHandle;
    
    /// <summary>
    /// Signed 32-bit count starting at 0. Its fixed address lets it be passed by reference, for
    /// example to Interlocked methods, without pinning.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;
    
    /// <summary>
    /// Unsigned, so it can never hold a negative size. It starts at 0.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    
    /// <summary>
    /// Same element type as __onexitend_app_domain. A function pointer taken from this memory can
    /// only be called once it is a real code address, so anything stored through EncodePointer must
    /// be decoded first.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Reverses EncodePointer: encoding a pointer and then decoding it in the same process gives
    /// back the original. The ReliabilityContract (WillNotCorruptState, Cer.Success) lets it be
    /// called inside a constrained execution region, such as a finally block prepared with
    /// RuntimeHelpers.PrepareConstrainedRegions.
    /// </summary>
    [DllImport("KERNEL32.dll"), SuppressUnmanagedCodeSecurity, SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Scrambles a pointer with a per-process secret, so the stored value is not a callable address
    /// until DecodePointer runs. An encoded null is not in general null, so a test for "not set"
    /// has to compare against an encoded null or decode first.
    /// </summary>
    [DllImport("KERNEL32.dll"), SecurityCritical, SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern void* EncodePointer(void* _Ptr);

    /// <summary>
    /// STAThread asks for a single-threaded COM apartment, which OLE initialisation such as
    /// AfxOleInit and the HTML view members below require. MethodImplOptions.Unmanaged with no
    /// DllImport makes this refer to native code in this image rather than to a DLL export.
    /// </summary>
    [STAThread] [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern uint _WinMainCRTStartup();

    /// <summary>
    /// A nonzero second argument enables the window and zero disables it. The result reports the
    /// earlier state (nonzero if the window was disabled before the call), not success or failure.
    /// SetLastError = true, as on every DllImport here, lets Marshal.GetLastWin32Error read the
    /// Win32 error code after the call.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int EnableWindow(HWND__* p0, int p1);

    /// <summary>
    /// ThisCall: p0 is the C++ object the member runs on, and every ThisCall import in this class
    /// follows this rule. A nonzero result means the message was handled and must not be translated
    /// or dispatched further.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CControlBar_PreTranslateMessage(CControlBar* p0, tagMSG* p1);

    /// <summary>
    /// Returns the MFC thread object for the calling thread. Pass it to CWinThread_GetMainWnd to
    /// reach that thread's main window.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CWinThread* AfxGetThread();

    /// <summary>
    /// Returns null when no child has ID p1. The CWnd may be a temporary wrapper that MFC deletes
    /// during idle processing, so it must be used at once and not stored.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CWnd* CWnd_GetDlgItem(CWnd* p0, int p1);

    /// <summary>
    /// Run-time support for C++ dynamic_cast. p0 is the object, p1 the offset of its vfptr, p2 and
    /// p3 the source and target type descriptors, and p4 is nonzero for a reference cast. A failed
    /// pointer cast returns null, and a failed reference cast throws std::bad_cast instead.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    /// <summary>
    /// A null rectangle invalidates the whole client area. A nonzero third argument also erases the
    /// background when the area is repainted.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int InvalidateRect(HWND__* p0, tagRECT* p1, int p2);

    /// <summary>
    /// CDC::MoveTo returns a CPoint by value. Under the C++ ABI, p1 is the slot that receives the
    /// previous current position, and the return value points to it. p2 and p3 are the new x and y
    /// in logical units.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CPoint* CDC_MoveTo(CDC* p0, CPoint* p1, int p2, int p3);

    /// <summary>
    /// Synchronous: returns only after the target window procedure has processed the message, so a
    /// window whose thread is stuck blocks the caller. SendMessageTimeoutA further down sets a
    /// limit on the wait.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int SendMessageA(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Returns the previous viewport origin by value, through the p1 slot as with CDC_MoveTo. Later
    /// drawing is offset by the new origin in device units.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CPoint* CDC_SetViewportOrg(CDC* p0, CPoint* p1, int p2, int p3);

    /// <summary>
    /// Converts the p3 points in place from p0's client coordinates to p1's, where a null handle
    /// means screen coordinates. The low word of the result is the horizontal shift and the high
    /// word the vertical shift: a move of 10 right and 20 down gives 0x0014000A. Because zero is
    /// also a valid shift, a zero result alone does not signal failure.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int MapWindowPoints(HWND__* p0, HWND__* p1, tagPOINT* p2, uint p3);

    /// <summary>
    /// Returns the permanent CWnd attached to the handle if there is one. Otherwise it creates a
    /// temporary wrapper that MFC frees during idle time, so the pointer must not be kept.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CWnd* CWnd_FromHandle(HWND__* p0);

    /// <summary>
    /// Returns the parent of a child window, or the owner of a pop-up window. Returns null for a
    /// top-level window that has neither.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern HWND__* GetParent(HWND__* p0);

    /// <summary>
    /// Sized array delete: p1 must equal the byte size the array was allocated with, and the memory
    /// must come from array new such as OperatorNewArray.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void OperatorDeleteArraySized(void* p0, uint p1);

    /// <summary>
    /// Sized scalar delete: p1 must equal the size passed to the matching new, or the allocator may
    /// release the wrong block size.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void delete(void* p0, uint p1);

    /// <summary>
    /// Plain operator delete. Passing null has no effect under the C++ rules.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void delete(void* p0);

    /// <summary>
    /// Runs the C++ destructor only. The memory under p0 stays allocated and must be released
    /// separately, and it must not be destructed twice.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CDialogBar_Destruct(CDialogBar* p0);

    /// <summary>
    /// Runs the C++ constructor on storage at p0, which the caller provides and sizes for a
    /// CDialogBar, and returns p0. Every Construct import below follows the same rules, and each
    /// must be paired with its Destruct on the same storage before that storage is freed.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CDialogBar* CDialogBar_Construct(CDialogBar* p0);

    /// <summary>
    /// Mid(iFirst): p0 is the source, p1 receives the by-value result, and p2 is the zero-based
    /// start index. The result runs to the end of the string: Mid(3) of "abcdef" gives "def", and a
    /// start past the end gives an empty string.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Mid(ATL.CStringT* p0, ATL.CStringT* p1, int p2);

    /// <summary>
    /// Left(nCount), with the same result slot as Mid: Left(2) of "abcdef" gives "ab". A count
    /// larger than the length returns the whole string.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Left(ATL.CStringT* p0, ATL.CStringT* p1, int p2);

    /// <summary>
    /// Returns the zero-based index of the last occurrence of the character, or -1 if it does not
    /// occur: for '/' in "a/b/c" the result is 3. The sbyte parameter is one ANSI character.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CString_ReverseFind(ATL.CStringT* p0, sbyte p1);

    /// <summary>
    /// Searches forward from index p2: Find('/', 2) in "a/b/c" gives 3. Returns -1 when nothing is
    /// found at or after p2.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CString_Find(ATL.CStringT* p0, sbyte p1, int p2);

    /// <summary>
    /// Case-sensitive comparison with a null-terminated ANSI string. The result is 0 for equal,
    /// negative or positive otherwise, so callers should test the sign and not for -1 or 1.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CString_Compare(ATL.CStringT* p0, sbyte* p1);

    /// <summary>
    /// Creates a modeless dialog from template p1 with parent p2 and returns nonzero on success.
    /// Unlike DoModal it returns at once, and the window stays until it is destroyed.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CDialog_Create(CDialog* p0, sbyte* p1, CWnd* p2);

    /// <summary>
    /// Reports an invalid argument through the C runtime and does not return to its caller.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    /// <summary>
    /// Sends WM_CLOSE to the application's main window, so that window's close handling decides
    /// whether the application actually exits.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CWinApp_OnAppExit(CWinApp* p0);

    /// <summary>
    /// The result is nonzero if the window was visible before the call. It reports the earlier
    /// state, not success.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_ShowWindow(CWnd* p0, int p1);

    /// <summary>
    /// p1 is the dialog template resource ID. A null parent p2 makes MFC use the application's main
    /// window when the dialog is shown.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CDialog* CDialog_Construct(CDialog* p0, uint p1, CWnd* p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CDialog_Destruct(CDialog* p0);

    /// <summary>
    /// Runs a modal loop and returns the value passed to EndDialog, usually IDOK (1) or IDCANCEL
    /// (2). It returns -1 when the dialog could not be created.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CDialog_DoModal(CDialog* p0);

    /// <summary>
    /// Skips leading white space and stops at the first non-digit: "12abc" gives 12. "abc" gives 0,
    /// so a 0 result cannot tell the number zero from unparseable text.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int atoi(sbyte* p0);

    /// <summary>
    /// Every key handle opened with RegOpenKeyExA must be closed exactly once. Like the other
    /// registry calls, the result is an error code, where 0 means success.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int RegCloseKey(HKEY__* p0);

    /// <summary>
    /// p5 is in/out: the buffer size in bytes on entry, the bytes written or needed on return. A
    /// result of 234 (ERROR_MORE_DATA) means the buffer was too small, and a null p4 queries the
    /// size alone. String data read this way is not guaranteed to end in a null character.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);

    /// <summary>
    /// p0 is a root key or an open key, p1 the subkey path, p2 reserved as 0, p3 the access mask,
    /// and p4 receives the new handle. The error code comes back as the return value, not through
    /// GetLastError.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int RegOpenKeyExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, HKEY__** p4);

    /// <summary>
    /// p1 is the class context, p3 the interface ID, and p4 receives an interface pointer that the
    /// caller must Release. The result is an HRESULT.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CoGetClassObject(_GUID* p0, uint p1, void* p2, _GUID* p3, void** p4);

    /// <summary>
    /// p0 and p2 are reserved and must be 0. On success p1 receives an IInternetSession reference
    /// that the caller must release.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CoInternetGetSession(uint p0, IInternetSession** p1, uint p2);

    /// <summary>
    /// p1 holds MB_* style flags and p2 a help context ID. The result is the ID of the button
    /// pressed, for example IDYES (6).
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int AfxMessageBox(sbyte* p0, uint p1, uint p2);

    /// <summary>
    /// Returns the module state now active for the calling thread. AfxMaintainState_Construct swaps
    /// in a different one for a scope.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern AFX_MODULE_STATE* AfxGetModuleState();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* TI_hemta_programforetag(ATL.CStringT* p0);

    /// <summary>
    /// After this call, MFC profile functions such as GetProfileInt and WriteProfileInt use
    /// HKEY_CURRENT_USER\Software\ followed by this key and the application name, instead of an INI
    /// file. Only calls made afterwards are affected.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CWinApp_SetRegistryKey(CWinApp* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ssdb_initiera_registry(sbyte* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern PROGID TI_hemta_progid();

    /// <summary>
    /// Stores p2 at index p1 and grows the array if needed. Setting index 5 in a two-element array
    /// grows it to six, and elements 2 to 4 become empty strings.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CStringArray_SetAtGrow(CStringArray* p0, int p1, sbyte* p2);

    /// <summary>
    /// Writes null bytes into the p0 buffer and keeps hidden per-thread state between calls. The
    /// first call passes the buffer, and each following call passes null to continue. It returns
    /// null when no tokens remain, and runs of delimiters are skipped: "a,,b" split on "," yields
    /// "a" then "b".
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern sbyte* strtok(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Copies up to and including the terminator. The destination must hold strlen(p1) + 1 bytes,
    /// and the two buffers must not overlap.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern sbyte* strcpy(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Array form of operator new. Memory from it must be released with an array delete such as
    /// OperatorDeleteArraySized, not with free or the scalar delete.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* OperatorNewArray(uint p0);

    /// <summary>
    /// Returns the process's own command-line buffer, which the system owns and which must not be
    /// freed. It includes the program path, possibly in quotes.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern sbyte* GetCommandLineA();

    /// <summary>
    /// Base CWinApp::InitInstance. Returning zero from start-up makes MFC end the application
    /// instead of entering the message loop.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWinApp_InitInstance(CWinApp* p0);

    /// <summary>
    /// Acts on a CCommandLineInfo already filled by CWinApp_ParseCommandLine, so parsing must come
    /// first. A zero result means start-up should fail.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWinApp_ProcessShellCommand(CWinApp* p0, CCommandLineInfo* p1);

    /// <summary>
    /// Fills p1 from the process command line, recognising flags and an optional file name.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CWinApp_ParseCommandLine(CWinApp* p0, CCommandLineInfo* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CCommandLineInfo_Destruct(CCommandLineInfo* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CCommandLineInfo* CCommandLineInfo_Construct(CCommandLineInfo* p0);

    /// <summary>
    /// The application takes ownership of the template and deletes it at shutdown, so the caller
    /// must not delete it.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CWinApp_AddDocTemplate(CWinApp* p0, CDocTemplate* p1);

    /// <summary>
    /// p1 is the resource ID shared by the menu, icon and strings. p2, p3 and p4 are the runtime
    /// classes of the document, frame and view, in that order.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CSingleDocTemplate* CSingleDocTemplate_Construct(CSingleDocTemplate* p0, uint p1, CRuntimeClass* p2, CRuntimeClass* p3, CRuntimeClass* p4);

    /// <summary>
    /// Null selects MFC's default control-container manager. It must run before any window that
    /// hosts ActiveX controls, such as an HTML view, is created.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void AfxEnableControlContainer(COccManager* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* AllocateMemory(uint p0);

    /// <summary>
    /// Ends the registration of a C++ exception object made by __CxxRegisterExceptionObject.
    /// Register and unregister calls must bracket the catch handling in matching pairs.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    /// <summary>
    /// Returns the byte size of the buffer that __CxxRegisterExceptionObject expects as storage.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Reports whether the exception being handled is a rethrow of the current one, so its object
    /// is not released twice.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// Records p0 as the exception being handled, using the storage at p1 sized by
    /// __CxxQueryExceptionSize.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Decides whether a C++ exception matches a catch clause, returning an exception-filter
    /// disposition that chooses between running the handler and continuing the search.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void LS_sett_program_id(ushort p0);

    /// <summary>
    /// Builds an empty string that allocates through string manager p1. Together with
    /// CString_GetStringManager it lets a new string share another string's memory manager.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Construct(ATL.CStringT* p0, ATL.IAtlStringMgr* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.IAtlStringMgr* CString_GetStringManager(ATL.CStringT* p0);

    /// <summary>
    /// Static helper: writes into p0 the text p1 (length p2) followed by p3 (length p4), with
    /// lengths in characters and excluding terminators. "ab",2 and "cde",3 give "abcde" with length
    /// 5.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CSimpleString_Concatenate(ATL.CSimpleStringT* p0, sbyte* p1, int p2, sbyte* p3, int p4);

    /// <summary>
    /// The returned pointer stays valid only until the string is changed or destroyed.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern sbyte* CSimpleString_GetString(ATL.CSimpleStringT* p0);

    /// <summary>
    /// p1 is a path pattern that may contain wildcards, and null means all files. p2 is reserved as
    /// 0. A nonzero result means at least one match, but MFC requires a FindNextFile call before
    /// the match's details can be read.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CFileFind_FindFile(CFileFind* p0, sbyte* p1, uint p2);

    /// <summary>
    /// The destructor also closes any search still open on the object.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CFileFind_Destruct(CFileFind* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CFileFind* CFileFind_Construct(CFileFind* p0);

    /// <summary>
    /// MarshalAs U1 reads a one-byte C++ bool. The default bool marshalling would read a four-byte
    /// BOOL and pick up whatever is in the upper three bytes.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool CSimpleString_IsEmpty(ATL.CSimpleStringT* p0);

    /// <summary>
    /// Ends a GetBuffer session. p1 = -1 means the length is found by scanning for the null
    /// terminator; any other value is taken as the exact new length. No other member may be called
    /// between GetBuffer and this call.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CSimpleString_ReleaseBuffer(ATL.CSimpleStringT* p0, int p1);

    /// <summary>
    /// Null p0 means the executable itself. The result is the number of characters copied without
    /// the terminator. A result equal to p2 means the path was cut short, for example 260 with a
    /// 260-character buffer.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint GetModuleFileNameA(HINSTANCE__* p0, sbyte* p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void TI_sett_progid(PROGID p0);

    /// <summary>
    /// Throws an MFC invalid-argument exception and does not return normally.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void AfxThrowInvalidArgException();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CStringArray_Destruct(CStringArray* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CStringArray* CStringArray_Construct(CStringArray* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ssdb_initiera_winfel();

    /// <summary>
    /// Initialises OLE for the calling thread, which must be single-threaded apartment. A zero
    /// result means OLE is unusable and start-up should stop.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int AfxOleInit();

    /// <summary>
    /// COleTemplateServer derives from COleObjectFactory, so this base destructor belongs to the
    /// teardown of that class too.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void COleObjectFactory_Destruct(COleObjectFactory* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern COleTemplateServer* COleTemplateServer_Construct(COleTemplateServer* p0);

    /// <summary>
    /// Loads string resource p1 into p0 and returns zero if no such resource is found.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CString_LoadString(ATL.CStringT* p0, uint p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int StringToNumber(sbyte* p0);

    /// <summary>
    /// Copies a null-terminated ANSI string. If the pointer value is a small integer resource ID
    /// rather than an address, the string resource with that ID is loaded instead.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Construct(ATL.CStringT* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CWinApp_Destruct(CWinApp* p0);

    /// <summary>
    /// p1 is the application name. Null makes MFC take it from the AFX_IDS_APP_TITLE string
    /// resource or, failing that, the executable's file name.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CWinApp* CWinApp_Construct(CWinApp* p0, sbyte* p1);

    /// <summary>
    /// Counts bytes before the first null, so "abc" gives 3. The terminator is not counted.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint strlen(sbyte* p0);

    /// <summary>
    /// Raises C++ exception object p0, whose type, copy and destroy routines are described by p1.
    /// It does not return to the caller.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Frees message storage that __std_exception_copy allocated, and leaves data it does not own
    /// alone.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void __std_exception_destroy(__std_exception_data* p0);

    /// <summary>
    /// Copies the message data of p0 into p1, allocating a private copy when needed. The copy must
    /// later be released with __std_exception_destroy.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void FreeObject(void* p0);

    /// <summary>
    /// The @ prefix lets the C# keyword new be used as a name. This is scalar operator new, and its
    /// memory must go back through one of the delete imports above.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* @new(uint p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void COleControlSite_Destruct(COleControlSite* p0);

    /// <summary>
    /// Builds a control site owned by container p1, which later hosts one ActiveX control.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern COleControlSite* COleControlSite_Construct(COleControlSite* p0, COleControlContainer* p1);

    /// <summary>
    /// Copy constructor. The two strings share one reference-counted buffer until either is
    /// changed, at which point the changed one gets its own copy.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Construct(ATL.CStringT* p0, ATL.CStringT* p1);

    /// <summary>
    /// Returns a writable buffer with room for at least p1 characters plus a terminator. The string
    /// must be finished with CSimpleString_ReleaseBuffer before it is used any other way.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern sbyte* CSimpleString_GetBuffer(ATL.CSimpleStringT* p0, int p1);

    /// <summary>
    /// Length in characters without the terminator, which for an ANSI string is a byte count.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CSimpleString_GetLength(ATL.CSimpleStringT* p0);

    /// <summary>
    /// The regions must not overlap. For overlapping regions use memmove, declared below.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* memcpy(void* p0, void* p1, uint p2);

    /// <summary>
    /// Assignment operator: after it, p0 shares p1's buffer as with the copy constructor, and p0 is
    /// returned.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Assign(ATL.CStringT* p0, ATL.CStringT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Construct(ATL.CStringT* p0);

    /// <summary>
    /// Drops this string's reference to its shared buffer. Every constructed CString needs this
    /// call, or the buffer is never released.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CString_Destruct(ATL.CStringT* p0);

    /// <summary>
    /// MFC exceptions caught by pointer are freed with Delete and not with operator delete, because
    /// some of them are not heap-allocated and Delete checks for that.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CException_Delete(CException* p0);

    /// <summary>
    /// The base version clears the document through DeleteContents and marks it unmodified. A zero
    /// result cancels creating the new document.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CDocument_OnNewDocument(CDocument* p0);

    /// <summary>
    /// Decrements the OLE application lock count. Every AfxOleLockApp must be matched by exactly
    /// one call to this.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void AfxOleUnlockApp();

    /// <summary>
    /// Increments the lock count that keeps an OLE application running while outside clients still
    /// hold its objects.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void AfxOleLockApp();

    /// <summary>
    /// Sets up the IDispatch support of a command target. It must run before the object is handed
    /// out through automation.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CCmdTarget_EnableAutomation(CCmdTarget* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CDocument_Destruct(CDocument* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CDocument* CDocument_Construct(CDocument* p0);

    /// <summary>
    /// Returns the CRuntimeClass of CDocument, the form expected by CSingleDocTemplate_Construct.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CRuntimeClass* CDocument_GetThisClass();

    /// <summary>
    /// Right(nCount), with the same result slot as Mid: Right(3) of "abcdef" gives "def".
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Right(ATL.CStringT* p0, ATL.CStringT* p1, int p2);

    /// <summary>
    /// p1 and p2 are screen coordinates. The hit result, either an object or a child ID, is written
    /// into the VARIANT at p3.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_accHitTest(CWnd* p0, int p1, int p2, tagVARIANT* p3);

    /// <summary>
    /// Writes the left, top, width and height of child p1 in screen coordinates to p2 through p5.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_accLocation(CWnd* p0, tagVARIANT p1, int* p2, int* p3, int* p4, int* p5);

    /// <summary>
    /// p2 receives a newly allocated BSTR, which the caller owns and must free with SysFreeString.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_get_accName(CWnd* p0, tagVARIANT p1, char** p2);

    /// <summary>
    /// p2 receives an IDispatch reference, or stays null when the child is a simple element and not
    /// an object.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_get_accChild(CWnd* p0, tagVARIANT p1, IDispatch** p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_GetAccessibleChildCount(CWnd* p0);

    /// <summary>
    /// Throws a _com_error carrying HRESULT p0 and does not return.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void _com_issue_error(int p0);

    /// <summary>
    /// p1 holds TPM_* flags and p2, p3 are screen coordinates. With TPM_RETURNCMD the result is the
    /// chosen command ID, or 0 if none was chosen. p5 is ignored.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CMenu_TrackPopupMenu(CMenu* p0, uint p1, int p2, int p3, CWnd* p4, tagRECT* p5);

    /// <summary>
    /// Fills the rectangle in screen coordinates, frame and caption included.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int GetWindowRect(HWND__* p0, tagRECT* p1);

    /// <summary>
    /// Like CWnd_FromHandle, this may return a temporary wrapper that must not be stored.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CMenu* CMenu_FromHandle(HMENU__* p0);

    /// <summary>
    /// p1 is a zero-based position. The result is null when the item at that position does not open
    /// a submenu.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern HMENU__* GetSubMenu(HMENU__* p0, int p1);

    /// <summary>
    /// The CMenu takes ownership of the handle and destroys it when the CMenu is destroyed. The
    /// call fails if the CMenu already holds a menu.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CMenu_Attach(CMenu* p0, HMENU__* p1);

    /// <summary>
    /// A loaded menu that is never attached to a window must be destroyed explicitly, for example
    /// through CMenu_DestroyMenu after CMenu_Attach.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern HMENU__* LoadMenuW(HINSTANCE__* p0, char* p1);

    /// <summary>
    /// Searches the modules in MFC's resource chain for resource p0 of type p1, and returns the
    /// instance handle that holds it.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern HINSTANCE__* AfxFindResourceHandle(sbyte* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CMenu_DestroyMenu(CMenu* p0);

    /// <summary>
    /// Makes p1 the active view. A nonzero p2 tells the views about the change through
    /// OnActivateView.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CFrameWnd_SetActiveView(CFrameWnd* p0, CView* p1, int p2);

    /// <summary>
    /// May return null when no view is active.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CView* CFrameWnd_GetActiveView(CFrameWnd* p0);

    /// <summary>
    /// Walks up the parent chain to the first frame window, returning null if there is none.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CFrameWnd* CWnd_GetParentFrame(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CHtmlView_OnDestroy(CHtmlView* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_IsWindowVisible(CWnd* p0);

    /// <summary>
    /// p1 identifies the command, where 1 is navigate forward and 2 is navigate back, and p2 says
    /// whether it is now available. This is the usual hook for enabling Back and Forward buttons.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CHtmlView_OnCommandStateChange(CHtmlView* p0, int p1, int p2);

    /// <summary>
    /// Reports progress p1 out of maximum p2. A progress of -1 means the download has finished.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CHtmlView_OnProgressChange(CHtmlView* p0, int p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CHtmlView_GoBack(CHtmlView* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CHtmlView_GoForward(CHtmlView* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CHtmlView_OnTitleChange(CHtmlView* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CHtmlView_OnDocumentComplete(CHtmlView* p0, sbyte* p1);

    /// <summary>
    /// Runs before each navigation. Setting *p6 to nonzero cancels it. p1 is the target URL, and p3
    /// the target frame name.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CHtmlView_OnBeforeNavigate2(CHtmlView* p0, sbyte* p1, uint p2, sbyte* p3, CByteArray* p4, sbyte* p5, int* p6);

    /// <summary>
    /// Like CString_Compare but ignoring case, so "ABC" and "abc" compare as 0.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CString_CompareNoCase(ATL.CStringT* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Assign(ATL.CStringT* p0, sbyte* p1);

    /// <summary>
    /// p1 is the URL, p2 the navigation flags, p3 the target frame, p4 extra headers, and p5 with
    /// p6 the post data and its length in bytes.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CHtmlView_Navigate(CHtmlView* p0, sbyte* p1, uint p2, sbyte* p3, sbyte* p4, void* p5, uint p6);

    /// <summary>
    /// p1 is the window to insert after in Z order. SWP_* flags in p6 can make the position, size
    /// or Z-order arguments be ignored.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_SetWindowPos(CWnd* p0, CWnd* p1, int p2, int p3, int p4, int p5, uint p6);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint CWnd_GetExStyle(CWnd* p0);

    /// <summary>
    /// Expands a client rectangle into the window rectangle that surrounds it, for the given style
    /// p1 and extended style p3, where p2 is nonzero if there is a menu bar. The borders and
    /// caption push the edges outward.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int AdjustWindowRectEx(tagRECT* p0, uint p1, int p2, uint p3);

    /// <summary>
    /// Handles can be reused, so a nonzero result only means that some window currently has this
    /// handle.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int IsWindow(HWND__* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CScrollView_OnScrollBy(CScrollView* p0, uint p1, int p2, int p3);

    /// <summary>
    /// Runs a browser command such as print or zoom. p3 carries input and p4 receives output, and
    /// either may be null when the command takes none.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CHtmlView_ExecWB(CHtmlView* p0, OLECMDID p1, OLECMDEXECOPT p2, tagVARIANT* p3, tagVARIANT* p4);

    /// <summary>
    /// Returns the document's IDispatch, which the caller must release. It may be null before any
    /// document has loaded.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern IDispatch* CHtmlView_GetHtmlDocument(CHtmlView* p0);

    /// <summary>
    /// Builds a VARIANT from the 32-bit value p1, typed by VARTYPE p2, for example VT_I4 or
    /// VT_BOOL.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern COleVariant* COleVariant_Construct(COleVariant* p0, int p1, ushort p2);

    /// <summary>
    /// Releases what the VARIANT holds and sets it to VT_EMPTY. The VARIANT must already be
    /// initialised, for example by VariantInit, or garbage is freed.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int VariantClear(tagVARIANT* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CHtmlView_GetBusy(CHtmlView* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CFormView_Destruct(CFormView* p0);

    /// <summary>
    /// A zero result aborts creation of the window.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CHtmlView_PreCreateWindow(CHtmlView* p0, tagCREATESTRUCTA* p1);

    /// <summary>
    /// Returns the class name in a buffer that the next call overwrites, so the name must be used
    /// or copied right away.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern sbyte* AfxRegisterWndClass(uint p0, HICON__* p1, HBRUSH__* p2, HICON__* p3);

    /// <summary>
    /// Returns the hosted control's IUnknown without adding a reference, so callers that keep it
    /// must AddRef it themselves.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern IUnknown* CWnd_GetControlUnknown(CWnd* p0);

    /// <summary>
    /// p1 is the CLSID, then come the name, style, rectangle, parent and control ID. p7 and p8 give
    /// persisted state and storage flag, and p9 is a licence key.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_CreateControl(CWnd* p0, _GUID* p1, sbyte* p2, uint p3, tagRECT* p4, CWnd* p5, uint p6, CFile* p7, int p8, char* p9);

    /// <summary>
    /// Client coordinates, so left and top are always 0 and right and bottom are the width and
    /// height.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int GetClientRect(HWND__* p0, tagRECT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_Create(CWnd* p0, sbyte* p1, sbyte* p2, uint p3, tagRECT* p4, CWnd* p5, uint p6, CCreateContext* p7);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void SidAvinitiera();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void SidInitiera();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern IHtmlGeneratorManager* GetGeneratorManagerInstance();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CHtmlView_Destruct(CHtmlView* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CHtmlView* CHtmlView_Construct(CHtmlView* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CRuntimeClass* CHtmlView_GetThisClass();

    /// <summary>
    /// Converts a wide string to ANSI using the current code page. Characters without a mapping
    /// become a default character.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Construct(ATL.CStringT* p0, char* p1);

    /// <summary>
    /// Only the sign of the result is meaningful: 0 for equal bytes, negative or positive at the
    /// first difference.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int memcmp(void* p0, void* p1, uint p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Append(ATL.CStringT* p0, sbyte* p1);

    /// <summary>
    /// p3 = -1 means the source ends with a null character, and the output then includes a
    /// terminator. p5 = 0 returns the size needed in bytes without writing anything. For CP_UTF8
    /// (65001), p6 and p7 must be null.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6, int* p7);

    /// <summary>
    /// Counts UTF-16 code units, not bytes: L"abc" gives 3.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint wcslen(char* p0);

    /// <summary>
    /// Returns null on failure. The memory must be freed with CoTaskMemFree.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* CoTaskMemAlloc(uint p0);

    /// <summary>
    /// Reads the length prefix, so embedded null characters are counted. A null BSTR gives 0.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint SysStringLen(char* p0);

    /// <summary>
    /// Only for memory from malloc-family allocators. Passing null does nothing.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void free(void* p0);

    /// <summary>
    /// Allocates p1 characters plus a terminator. When p0 is null the contents are left
    /// uninitialised. The result must be freed with SysFreeString.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern char* SysAllocStringLen(char* p0, uint p1);

    /// <summary>
    /// Same size-query rules as WideCharToMultiByte: "abc" with p3 = -1 needs 4 wide characters,
    /// terminator included.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

    /// <summary>
    /// Passing null does nothing.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void SysFreeString(char* p0);

    /// <summary>
    /// A negative result (high bit set) means the key is down. The low bit is the toggle state, for
    /// example Caps Lock. It reflects the thread's message queue at the time, not the key's live
    /// physical state.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern short GetKeyState(int p0);

    /// <summary>
    /// p1 receives the result. p2 is the section, p3 the entry, and p4 the default returned when
    /// the entry is missing.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CWinApp_GetProfileString(CWinApp* p0, ATL.CStringT* p1, sbyte* p2, sbyte* p3, sbyte* p4);

    /// <summary>
    /// p1 points to the interface ID and p2 receives the interface. The result is an HRESULT, for
    /// example 0x80004002 when the interface is not supported.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint CCmdTarget_ExternalQueryInterface(CCmdTarget* p0, void* p1, void** p2);

    /// <summary>
    /// Each reference added here must be balanced by exactly one CCmdTarget_ExternalRelease.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint CCmdTarget_ExternalAddRef(CCmdTarget* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint CCmdTarget_ExternalRelease(CCmdTarget* p0);

    /// <summary>
    /// Restores the module state that was active before the matching construct. Nested states must
    /// be destructed in reverse order of construction.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void AfxMaintainState_Destruct(AFX_MAINTAIN_STATE2* p0);

    /// <summary>
    /// Makes p1 the active module state until the object at p0 is destructed.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern AFX_MAINTAIN_STATE2* AfxMaintainState_Construct(AFX_MAINTAIN_STATE2* p0, AFX_MODULE_STATE* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void AfxThrowMemoryException();

    /// <summary>
    /// Throws an MFC OLE exception carrying status code p0 and does not return normally.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void AfxThrowOleException(int p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ExcelFactory* ExcelFactory_Construct(ExcelFactory* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* TypeInfo_GetName(type_info* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void TypeInfo_Destroy(type_info* p0, void* p1);

    /// <summary>
    /// Queues the message and returns at once. Any memory passed through p2 or p3 must outlive the
    /// processing of the message.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int PostMessageA(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// May return null when the thread has no main window yet.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CWnd* CWinThread_GetMainWnd(CWinThread* p0);

    /// <summary>
    /// Sets the VARIANT to VT_EMPTY without freeing anything, so it belongs before first use and
    /// not on a VARIANT that already holds data.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void VariantInit(tagVARIANT* p0);

    /// <summary>
    /// Copies a null-terminated wide string into a new BSTR. Null input gives null.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern char* SysAllocString(char* p0);

    /// <summary>
    /// Returns 1, 2 or 3 for less, equal or greater, and 0 on failure, so subtracting 2 gives a
    /// C-style sign. Lengths of -1 mean the strings are null-terminated, and p1 takes flags such as
    /// NORM_IGNORECASE.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CompareStringA(uint p0, uint p1, sbyte* p2, int p3, sbyte* p4, int p5);

    /// <summary>
    /// Repeats character p1 p2 times: '-' and 3 give "---".
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Construct(ATL.CStringT* p0, sbyte p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ProcessText(sbyte* p0);

    /// <summary>
    /// Interop calls can overwrite the thread's last error between native calls, so after a
    /// DllImport with SetLastError = true, Marshal.GetLastWin32Error gives the value that was
    /// actually captured.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint GetLastError();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_EnableWindow(CWnd* p0, int p1);

    /// <summary>
    /// Each handle from OpenEventA must be closed exactly once.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CloseHandle(void* p0);

    /// <summary>
    /// Signals the event. For an auto-reset event only one waiting thread is released.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int SetEvent(void* p0);

    /// <summary>
    /// p0 is the access mask, for example EVENT_MODIFY_STATE to allow SetEvent, and p1 the
    /// inheritance flag. The result is null if no event has that name, and the last error is then 2
    /// (ERROR_FILE_NOT_FOUND).
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* OpenEventA(uint p0, int p1, sbyte* p2);

    /// <summary>
    /// The base version lets the documents save or cancel first, then destroys the frame. When the
    /// frame is the main window, the application ends.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CFrameWnd_OnClose(CFrameWnd* p0);

    /// <summary>
    /// Returns p0 itself when the window has no active pop-up.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern HWND__* GetLastActivePopup(HWND__* p0);

    /// <summary>
    /// The same string gives the same message number in every process during the session, in the
    /// range 0xC000 to 0xFFFF. 0 means failure.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint RegisterWindowMessageA(sbyte* p0);

    /// <summary>
    /// p4 holds SMTO_* flags, p5 the timeout in milliseconds, and p6 receives the result. A return
    /// of 0 means the call failed or timed out.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int SendMessageTimeoutA(HWND__* p0, uint p1, uint p2, int p3, uint p4, uint p5, uint* p6);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int SetWindowPos(HWND__* p0, HWND__* p1, int p2, int p3, int p4, int p5, uint p6);

    /// <summary>
    /// Returns the previous value. Since 0 can be both a real previous value and the failure
    /// result, only the last-error code tells them apart. Style changes to the frame take effect
    /// after SetWindowPos with SWP_FRAMECHANGED.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int SetWindowLongA(HWND__* p0, int p1, int p2);

    /// <summary>
    /// Writes to the registry key chosen by CWinApp_SetRegistryKey, or to the INI file if no key
    /// was set.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWinApp_WriteProfileInt(CWinApp* p0, sbyte* p1, sbyte* p2, int p3);

    /// <summary>
    /// The length field of the structure must be set to its size (44 bytes) before the call.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_SetWindowPlacement(CWnd* p0, tagWINDOWPLACEMENT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CFrameWnd_OnDestroy(CFrameWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CFrameWnd_QueryStatus(CFrameWnd* p0);

    /// <summary>
    /// The base version passes focus on to the active view.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CFrameWnd_OnSetFocus(CFrameWnd* p0, CWnd* p1);

    /// <summary>
    /// Copies the text of list item p1 into p2.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CComboBox_GetLBText(CComboBox* p0, int p1, ATL.CStringT* p2);

    /// <summary>
    /// The base version handles accelerator keys before dispatch. A nonzero result means the
    /// message was consumed.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CFrameWnd_PreTranslateMessage(CFrameWnd* p0, tagMSG* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_Append(ATL.CStringT* p0, sbyte p1);

    /// <summary>
    /// Only sees windows attached to the calling thread's message queue, and returns null
    /// otherwise.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern HWND__* GetFocus();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_GetDlgCtrlID(CWnd* p0);

    /// <summary>
    /// The argument must be EOF or a value from 0 to 255. A signed character such as 0xE9 widens to
    /// -23, so it must pass through an unsigned byte first.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int iscntrl(int p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern HWND__* GetActiveWindow();

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CWnd_GetWindowText(CWnd* p0, ATL.CStringT* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CWnd_SetWindowText(CWnd* p0, sbyte* p1);

    /// <summary>
    /// p1 to p4 are x, y, width and height, and p5 requests a repaint. For a child window, x and y
    /// are relative to the parent's client area.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CWnd_MoveWindow(CWnd* p0, int p1, int p2, int p3, int p4, int p5);

    /// <summary>
    /// Converts in place. With the client origin at screen (100, 50), the screen point (130, 70)
    /// becomes (30, 20).
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int ScreenToClient(HWND__* p0, tagPOINT* p1);

    /// <summary>
    /// The reverse of ScreenToClient: (30, 20) in that same client area becomes (130, 70).
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int ClientToScreen(HWND__* p0, tagPOINT* p1);

    /// <summary>
    /// The base version lays out the control bars and the view again for the new size.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CFrameWnd_OnSize(CFrameWnd* p0, uint p1, int p2, int p3);

    /// <summary>
    /// Returns the window that had focus before, possibly as a temporary wrapper.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CWnd* CWnd_SetFocus(CWnd* p0);

    /// <summary>
    /// MFC's version returns nonzero when the class is newly registered and also when it was
    /// already registered.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int AfxRegisterClass(tagWNDCLASSA* p0);

    /// <summary>
    /// Null p0 with a standard ID such as IDC_ARROW (32512) loads a system cursor.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern HICON__* LoadCursorA(HINSTANCE__* p0, sbyte* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern HICON__* LoadIconW(HINSTANCE__* p0, char* p1);

    /// <summary>
    /// The base version fills in the frame's default window class and styles. A zero result aborts
    /// creation.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CFrameWnd_PreCreateWindow(CFrameWnd* p0, tagCREATESTRUCTA* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CopyRect(tagRECT* p0, tagRECT* p1);

    /// <summary>
    /// p1 is the button size and p2 the image size. Buttons must be at least 7 pixels wider and 6
    /// taller than the images, so 16x15 images need 23x22 buttons.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CToolBar_SetSizes(CToolBar* p0, tagSIZE p1, tagSIZE p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CToolBar_SetButtonText(CToolBar* p0, int p1, sbyte* p2);

    /// <summary>
    /// p1 is the button index, p2 its command ID, p3 its style, and p4 its image index.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CToolBar_SetButtonInfo(CToolBar* p0, int p1, uint p2, uint p3, int p4);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CImageList* CImageList_FromHandle(_IMAGELIST* p0);

    /// <summary>
    /// p2 is the colour treated as transparent. The result is the index of the first image added,
    /// or -1. The bitmap is split by image width, so a 160-pixel-wide bitmap with 16-pixel images
    /// adds 10 images.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int ImageList_AddMasked(_IMAGELIST* p0, HBITMAP__* p1, uint p2);

    /// <summary>
    /// p1 and p2 are the image width and height, p3 ILC_* flags, p4 the initial capacity and p5 how
    /// much it grows at a time.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CImageList_Create(CImageList* p0, int p1, int p2, uint p3, int p4, int p5);

    /// <summary>
    /// Returns the dimensions set by SetBitmapDimensionEx, in 0.1 mm units, and zeros if none were
    /// set. This is not the bitmap's pixel size.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int GetBitmapDimensionEx(HBITMAP__* p0, tagSIZE* p1);

    /// <summary>
    /// p2 is the image type. p3 and p4 are the desired size, 0 for the actual size, and p5 holds
    /// LR_* flags. Without LR_SHARED the caller must free the returned handle.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* LoadImageA(HINSTANCE__* p0, sbyte* p1, uint p2, int p3, int p4, uint p5);

    /// <summary>
    /// p1 lists the command IDs. ID_SEPARATOR (0) entries become separators, and a null p1 creates
    /// p2 empty buttons.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CToolBar_SetButtons(CToolBar* p0, uint* p1, int p2);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CClientDC_Destruct(CClientDC* p0);

    /// <summary>
    /// Gets the window's device context. CClientDC_Destruct releases it, so the object should live
    /// only as long as the drawing.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CClientDC* CClientDC_Construct(CClientDC* p0, CWnd* p1);

    /// <summary>
    /// With LOGPIXELSY (90) at 100% scaling the result is 96. A 9-point font height is then
    /// -MulDiv(9, 96, 72) = -12.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int GetDeviceCaps(HDC__* p0, int p1);

    /// <summary>
    /// Returns p3 when the entry is missing. The result is unsigned, so a stored negative number
    /// comes back as a large value until cast to int.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint CWinApp_GetProfileInt(CWinApp* p0, sbyte* p1, sbyte* p2, int p3);

    /// <summary>
    /// p1 is an array of string resource IDs, one per pane, and p2 the number of panes.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CStatusBar_SetIndicators(CStatusBar* p0, uint* p1, int p2);

    /// <summary>
    /// Takes CBRS_ALIGN_* flags. The frame must also allow docking on the matching sides before the
    /// bar can dock there.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CControlBar_EnableDocking(CControlBar* p0, uint p1);

    /// <summary>
    /// p1 is the child window to add, p2 its label, p3 an optional background bitmap, and p4 RBBS_*
    /// band styles.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CReBar_AddBar(CReBar* p0, CWnd* p1, sbyte* p2, CBitmap* p3, uint p4);

    /// <summary>
    /// The object takes ownership of handle p1. The call fails if the object already holds a
    /// handle.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CGdiObject_Attach(CGdiObject* p0, void* p1);

    /// <summary>
    /// The returned font must be freed with DeleteObject once it is no longer selected into any
    /// device context.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern HFONT__* CreateFontIndirectA(tagLOGFONTA* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CWnd_ApplyRect(CWnd* p0, tagRECT* p1);

    /// <summary>
    /// Returning -1 aborts creation of the window, and 0 lets it continue.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CFrameWnd_OnCreate(CFrameWnd* p0, tagCREATESTRUCTA* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CButton_Destruct(CButton* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_PreTranslateMessage(CWnd* p0, tagMSG* p1);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CWnd_Destruct(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CWnd* CWnd_Construct(CWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CControlBar_Destruct(CControlBar* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int SetRect(tagRECT* p0, int p1, int p2, int p3, int p4);

    /// <summary>
    /// Deletes the attached GDI handle and detaches it from the object.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CGdiObject_DeleteObject(CGdiObject* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CReBar* CReBar_Construct(CReBar* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CImageList_Destruct(CImageList* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CImageList* CImageList_Construct(CImageList* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CToolBar_Destruct(CToolBar* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CToolBar* CToolBar_Construct(CToolBar* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CStatusBar_Destruct(CStatusBar* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CStatusBar* CStatusBar_Construct(CStatusBar* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CFrameWnd_Destruct(CFrameWnd* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CFrameWnd* CFrameWnd_Construct(CFrameWnd* p0);

    /// <summary>
    /// Returns the CRuntimeClass of CFrameWnd, the form expected by CSingleDocTemplate_Construct.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern CRuntimeClass* CFrameWnd_GetThisClass();

    /// <summary>
    /// p1 is the destination size including the terminator, and p3 the maximum characters to copy.
    /// If the source does not fit, the invalid-parameter handler runs and the destination is set to
    /// an empty string. The result is 0 on success.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int strncpy_s(sbyte* p0, uint p1, sbyte* p2, uint p3);

    /// <summary>
    /// p0 selects the setting, and p2 points at the buffer it reads or writes. For example,
    /// SPI_GETWORKAREA (48) writes the desktop rectangle without the taskbar.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int SystemParametersInfoA(uint p0, uint p1, void* p2, uint p3);

    /// <summary>
    /// For example, SM_CXSCREEN (0) gives the primary screen width in pixels.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int GetSystemMetrics(int p0);

    /// <summary>
    /// Null returns the executable's own handle. No reference count is added, so the handle must
    /// not be freed.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern HINSTANCE__* GetModuleHandleA(sbyte* p0);

    /// <summary>
    /// The structure's size field must be set to 148 (its size) before the call, or the call fails.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int GetVersionExA(_OSVERSIONINFOA* p0);

    /// <summary>
    /// Unlike memcpy, copies correctly when the source and destination overlap.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// Only the low byte of p1 is used, so 0x141 fills with 0x41.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* memset(void* p0, int p1, uint p2);

    /// <summary>
    /// The base window procedure, which routes messages through the MFC message map.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CWnd_WindowProc(CWnd* p0, uint p1, uint p2, int p3);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int FM_windowproc(CWnd* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Converts in place and returns p0, so calls can be chained.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_MakeUpper(ATL.CStringT* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern ATL.CStringT* CString_MakeLower(ATL.CStringT* p0);

    /// <summary>
    /// Removes p2 characters starting at p1 and returns the new length: Delete(1, 2) on "abcdef"
    /// gives "adef" and returns 4.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CString_Delete(ATL.CStringT* p0, int p1, int p2);

    /// <summary>
    /// p1 must lie between 0 and length - 1. Other values raise an invalid-argument error.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.ThisCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern sbyte CSimpleString_GetAt(ATL.CSimpleStringT* p0, int p1);

    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern ATL.CAtlComModule* CAtlComModule_Construct(ATL.CAtlComModule* p0);

    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void CAtlComModule_Destruct(ATL.CAtlComModule* p0);

    /// <summary>
    /// Ends the ATL COM module's registration data. It belongs before the module is destructed.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void CAtlComModule_Term(ATL.CAtlComModule* p0);

    /// <summary>
    /// Returns null on success and returns the handle itself when freeing fails.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* LocalFree(void* p0);

    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Together with _Init_thread_lock, _Init_thread_unlock and _Init_thread_notify, this
    /// implements thread-safe initialisation of function-local statics. A thread that finds
    /// initialisation in progress waits here, for at most p0 milliseconds per wait, until notified.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_wait(uint p0);

    /// <summary>
    /// Wakes threads blocked in _Init_thread_wait once a static has finished initialising.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();

    /// <summary>
    /// Releases the lock taken by _Init_thread_lock. The two calls must always come in pairs.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();

    /// <summary>
    /// Takes the lock that guards the check of a local static's initialisation state.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();

    /// <summary>
    /// Returns where the context record of the exception being handled is kept.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void** __current_exception_context();

    /// <summary>
    /// Ends the process through the C++ terminate handler. It does not return.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void terminate();

    /// <summary>
    /// Returns where the exception record being handled is kept. It is used with
    /// __current_exception_context.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void** __current_exception();

    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void* _getFiberPtrId();

    /// <summary>
    /// Runs the registered exit handlers and flushes the C runtime, then returns to the caller
    /// instead of ending the process.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _cexit();

    /// <summary>
    /// The argument is in milliseconds. 0 gives up the rest of the time slice to other ready
    /// threads, and real delays are rounded to the system timer resolution.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.StdCall, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Ends the process abnormally without running exit handlers. It does not return.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void abort();

    /// <summary>
    /// Sets the stack-protection cookie. It has to run before any function that checks the cookie
    /// is entered.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();
}
