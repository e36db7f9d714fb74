using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static unsafe AFX_MSGMAP* TrapFocusWnd_GetMessageMap(CTrapFocusWnd* p)
    {
        AFX_MSGMAP* __retval = TrapFocusWnd_GetThisMessageMap();
        return __retval;
    }

    internal static unsafe void TrapFocusWnd_OnSetFocus(CTrapFocusWnd* p, CWnd* pOldWnd)
    {
        if (*(void**)((byte*)(p) + 128) != null && *(void**)((byte*)(p) + 136) != null)
        {
            if ((GetKeyState(16) & 0x8000) != 0)
            {
                CWnd_SetFocus(
                    *(CWnd**)((byte*)(p) + 128));
            }
            else
            {
                CWnd_SetFocus(
                    *(CWnd**)((byte*)(p) + 136));
            }
        }
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical, System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Assert, UnmanagedCode = true)]
    internal static unsafe int UnwindFilter(_EXCEPTION_POINTERS* pExPtrs)
    {
        EHExceptionRecord* currentExceptionRecord = *(EHExceptionRecord**)((byte*)(pExPtrs) + 0);
        if (*(int*)currentExceptionRecord != unchecked((int)(0xe06d7363)))
        {
            return 0;
        }
        *__current_exception() = currentExceptionRecord;
        void* currentExceptionContextRecord = *(void**)((byte*)(pExPtrs) + 4);
        *__current_exception_context() = currentExceptionContextRecord;
        terminate();
        return 0;
    }

    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
    {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
    }

    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
    {
        throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
    }

    internal static void RegisterModuleUninitializer(System.EventHandler handler)
    {
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe System.Guid ToGuid(_GUID* guid)
    {
        System.Guid __retval = new System.Guid(((uint)(*(int*)((byte*)(guid) + 0))), ((ushort)(*(ushort*)((byte*)(guid) + 4))), ((ushort)(*(ushort*)((byte*)(guid) + 6))), *(byte*)((byte*)(guid) + 8), *(byte*)((byte*)(guid) + 9), *(byte*)((byte*)(guid) + 10), *(byte*)((byte*)(guid) + 11), *(byte*)((byte*)(guid) + 12), *(byte*)((byte*)(guid) + 13), *(byte*)((byte*)(guid) + 14), *(byte*)((byte*)(guid) + 15));
        return __retval;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        uint __reason = __scrt_native_dllmain_reason;
        switch (__reason)
        {
        case 0:
        case 1:
            return false;
        }
        return true;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe int DoNothing(void* cookie)
    {
        System.GC.KeepAlive(2147483647);
        return 0;
    }

    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsInitializationNeeded()
    {
        bool __retval = HasPerProcess() && !perProcessInitialized || HasNative() && !nativeInitialized && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized;
        return __retval;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool GetStartupFlag()
    {
        bool __retval = startupFlag;
        return __retval;
    }

    internal static void ResetInitialized()
    {
        initialized = 0;
    }

    internal static void ResetUninitialized()
    {
        uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain()
    {
        isDefaultDomain = false;
    }

    internal static void ResetInitializedPerAppDomain()
    {
        initializedPerAppDomain = CrtImplementationDetails.Progress.NotInitialized;
    }

    internal static void ResetInitializedPerProcess()
    {
        initializedPerProcess = CrtImplementationDetails.Progress.NotInitialized;
    }

    internal static void ResetInitializedVtables()
    {
        initializedVtables = CrtImplementationDetails.Progress.NotInitialized;
    }

    internal static void ResetInitializedNative()
    {
        initializedNative = CrtImplementationDetails.Progress.NotInitialized;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* p)
    {
        GcRoot_SetString((GcRoot*)(p), "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        DefaultDomain_Initialize();
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void InitializeUninitializer(CrtImplementationDetails.LanguageSupport* p)
    {
        GcRoot_SetString((GcRoot*)(p), "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new System.EventHandler(DomainUnload));
    }

    [System.Security.SecurityCritical]
    internal static void RunAppExitCallbacks()
    {
        _app_exit_callback();
    }

    [System.Security.SecurityCritical]
    internal static unsafe int UninitializeDefaultDomain(void* cookie)
    {
        _exit_callback();
        perProcessInitialized = false;
        if (nativeInitializedHere)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            nativeInitializedHere = false;
        }
        nativeInitialized = false;
        return 0;
    }

    [System.Security.SecurityCritical, System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success), System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void DomainUnload(object source, System.EventArgs arguments)
    {
        if (initialized != 0 && System.Threading.Interlocked.Exchange(ref uninitialized, 1) == 0)
        {
            bool isLastOne = System.Threading.Interlocked.Decrement(ref domainCount) == 0;
            RunAppExitCallbacks();
            if (isLastOne)
            {
                DefaultDomain_Uninitialize();
            }
        }
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough, System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void Cleanup(CrtImplementationDetails.LanguageSupport* p, System.Exception innerException)
    {
        try
        {
            bool isLastOne = System.Threading.Interlocked.Decrement(ref domainCount) == 0;
            RunAppExitCallbacks();
            if (isLastOne)
            {
                DefaultDomain_Uninitialize();
            }
        }
        catch (System.Exception ex)
        {
            ThrowNestedModuleLoadException(innerException, ex);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe CrtImplementationDetails.LanguageSupport* LanguageSupport_Construct(CrtImplementationDetails.LanguageSupport* p)
    {
        GcRoot_Construct(
            (GcRoot*)(p));
        CrtImplementationDetails.LanguageSupport* __retval = p;
        return __retval;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void LanguageSupport_Destruct(CrtImplementationDetails.LanguageSupport* p)
    {
        GcRoot_Destruct(
            (GcRoot*)(p));
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough, System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void LanguageSupport_Initialize(CrtImplementationDetails.LanguageSupport* p)
    {
        bool isSafeToDecrement = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            GcRoot_SetString((GcRoot*)(p), "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref domainCount);
                isSafeToDecrement = true;
            }
            LanguageSupport_InitializeSteps(p);
        }
        catch (System.Exception ex)
        {
            if (isSafeToDecrement)
            {
                Cleanup(p, ex);
            }
            ThrowModuleLoadException(GcRoot_GetString(
            (GcRoot*)(p)), ex);
        }
        catch
        {
            if (isSafeToDecrement)
            {
                Cleanup(p, null);
            }
            ThrowModuleLoadException(GcRoot_GetString(
            (GcRoot*)(p)), (System.Exception)null);
        }
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe string GcRoot_GetString(GcRoot* p)
    {
        System.IntPtr pHandle = new System.IntPtr(*(void**)((byte*)(p) + 0));
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pHandle);
        string __retval = ((string)(handle.Target));
        return __retval;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe GcRoot* GcRoot_SetString(GcRoot* p, string value)
    {
        System.IntPtr pHandle = new System.IntPtr(*(void**)((byte*)(p) + 0));
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pHandle);
        handle.Target = (value);
        return p;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void GcRoot_Destruct(GcRoot* p)
    {
        System.IntPtr pHandle = new System.IntPtr(*(void**)((byte*)(p) + 0));
        System.Runtime.InteropServices.GCHandle value = System.Runtime.InteropServices.GCHandle.FromIntPtr(pHandle);
        value.Free();
        *((void**)((byte*)(p) + 0)) = null;
    }

    [System.Security.SecuritySafeCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe GcRoot* GcRoot_Construct(GcRoot* p)
    {
        System.IntPtr pHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null));
        *((void**)((byte*)(p) + 0)) = pHandle.ToPointer();
        GcRoot* __retval = p;
        return __retval;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe System.ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            System.IntPtr p = new System.IntPtr(
                lockHandle);
            return ((System.ValueType)(System.Runtime.InteropServices.GCHandle.FromIntPtr(
                p)));
        }
        return null;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe void SetLockObject(object value)
    {
        lockHandle = null;
        SetLockHandle(value);
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockInitialized()
    {
        bool __retval = GetLockObject() != null;
        return __retval;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static void AddLockRef()
    {
        if (!IsLockInitialized())
        {
            SetLockObject(new object());
            lockRefCount = 0;
        }
        lockRefCount = lockRefCount + 1;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static void ReleaseLockRef()
    {
        lockRefCount = lockRefCount - 1;
        if (lockRefCount == 0)
        {
            FreeLockHandle();
        }
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static void EnterLock()
    {
        System.Threading.Monitor.Enter(
            GetLockObject());
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static void ExitLock()
    {
        System.Threading.Monitor.Exit(
            GetLockObject());
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool __retval = false;
        if (IsLockInitialized())
        {
            EnterLock();
            __retval = true;
        }
        return __retval;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool __retval = false;
        if (IsLockInitialized())
        {
            ExitLock();
            __retval = true;
        }
        return __retval;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        AddLockRef();
        bool __retval = IsLockInitialized();
        return __retval;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal static void ReleaseLock()
    {
        ReleaseLockRef();
    }

    [System.Security.SecurityCritical]
    internal static unsafe int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        delegate*<void>* __pstart;
        delegate*<void>* __pend;
        uint __new_list_size;
        uint __size_grow;
        uint __list_size;
        uint __count_grow;
        int __used_bytes;
        delegate*<void> __registered = null;
        int _Ret;
        if (func == null)
        {
            return -1;
        }
        if (TryEnterLock())
        {
            try
            {
                try
                {
                    __pstart = ((delegate*<void>*)(DecodePointer(
                        *__ponexitbegin_e)));
                    __pend = ((delegate*<void>*)(DecodePointer(
                        *__ponexitend_e)));
                    __used_bytes = (int)((byte*)(__pend) - (byte*)(__pstart));
                    if (*__pexit_list_size - 1 < ((uint)__used_bytes) >> 2)
                    {
                        try
                        {
                            __new_list_size = *__pexit_list_size * 4;
                            if (__new_list_size < 2048)
                            {
                                __size_grow = __new_list_size;
                            }
                            else
                            {
                                __size_grow = 2048;
                            }
                            System.IntPtr __block = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr(__pstart), new System.IntPtr(unchecked((int)(__new_list_size + __size_grow))));
                            __pend = ((delegate*<void>*)((byte*)(__block.ToPointer()) + __used_bytes));
                            __pstart = ((delegate*<void>*)(__block.ToPointer()));
                            __list_size = *__pexit_list_size;
                            if (512 < __list_size)
                            {
                                __count_grow = 512;
                            }
                            else
                            {
                                __count_grow = __list_size;
                            }
                            *__pexit_list_size = __list_size + __count_grow;
                        }
                        catch (System.OutOfMemoryException)
                        {
                            System.IntPtr __block = System.Runtime.InteropServices.Marshal.ReAllocHGlobal(new System.IntPtr(__pstart), new System.IntPtr(*(int*)__pexit_list_size * 4 + 16));
                            __pend = ((delegate*<void>*)((byte*)(__block.ToPointer()) + ((byte*)(__pend) - (byte*)(__pstart))));
                            __pstart = ((delegate*<void>*)(__block.ToPointer()));
                            *__pexit_list_size = *__pexit_list_size + 4;
                        }
                    }
                    *__pend = func;
                    __pend = ((delegate*<void>*)((byte*)(__pend) + sizeof(void*)));
                    __registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer(
                        (void*)(__pstart));
                    *__ponexitend_e = (delegate*<void>*)EncodePointer(
                        (void*)(__pend));
                }
                catch (System.OutOfMemoryException)
                {
                }
            }
            finally
            {
                TryExitLock();
            }
            if (__registered != null)
            {
                _Ret = 0;
                return _Ret;
            }
        }
        _Ret = -1;
        return _Ret;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        int _Ret = 0;
        if (InitializeLock())
        {
            System.IntPtr temp1 = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_m = ((delegate*<void>*)(EncodePointer(
                (void*)(temp1.ToPointer()))));
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32;
            _Ret = 1;
        }
        return _Ret;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        if (InitializeLock())
        {
            System.IntPtr temp1 = System.Runtime.InteropServices.Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = ((delegate*<void>*)(EncodePointer(
                (void*)(temp1.ToPointer()))));
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        System.IntPtr value = GetThisModuleHandle().ResolveMethodHandle(
            (int)(void*)methodToken).GetFunctionPointer();
        return (delegate*<void*>)value.ToPointer();
    }
}
