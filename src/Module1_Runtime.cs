internal unsafe partial class Module1
{
    // The C++/CLI runtime's start-up state.
    internal static bool startupFlag;
    internal static bool perProcessInitialized;
    internal static int domainCount;
    internal static bool nativeInitializedHere;
    internal static bool nativeInitialized;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

    // The process exit list: begin, end (both encoded) and its size.
    internal static delegate*<void>* __onexitbegin_m;
    internal static delegate*<void>* __onexitend_m;
    internal static uint __exit_list_size;

    // The native and the per-process initializer tables: this module's objects are made by Main, so both are empty.
    internal static delegate*<void>[] __xc = new delegate*<void>[0];
    internal static delegate*<void>[] __xc_mp = new delegate*<void>[0];

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasPerProcess()
    {
        bool __retval = __xc_mp.Length != 0;
        return __retval;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasNative()
    {
        bool __retval = __xc.Length != 0;
        return __retval;
    }

    internal static unsafe void Initterm(delegate*<void>[] table)
    {
        for (int i = 0; i < table.Length; i++)
        {
            table[i]();
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe void LanguageSupport_InitializeSteps(CrtImplementationDetails.LanguageSupport* p)
    {
        isDefaultDomain = System.AppDomain.CurrentDomain.IsDefaultAppDomain();
        initializedVtables = CrtImplementationDetails.Progress.Started;
        initializedVtables = CrtImplementationDetails.Progress.Finished;
        if (isDefaultDomain)
        {
            _initatexit_m();
            InitializeDefaultAppDomain(p);
        }
        initializedNative = CrtImplementationDetails.Progress.Started;
        if (HasNative() && !nativeInitialized && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)
        {
            __scrt_current_native_startup_state = __scrt_native_startup_state.initializing;
            Initterm(__xc);
            __scrt_current_native_startup_state = __scrt_native_startup_state.initialized;
            nativeInitializedHere = true;
        }
        nativeInitialized = true;
        initializedNative = CrtImplementationDetails.Progress.Finished;
        initializedPerProcess = CrtImplementationDetails.Progress.Started;
        if (HasPerProcess() && !perProcessInitialized)
        {
            Initterm(__xc_mp);
        }
        perProcessInitialized = true;
        initializedPerProcess = CrtImplementationDetails.Progress.Finished;
        initializedPerAppDomain = CrtImplementationDetails.Progress.Started;
        _initatexit_app_domain();
        initializedPerAppDomain = CrtImplementationDetails.Progress.Finished;
        initialized = 1;
        InitializeUninitializer(p);
    }

    [System.Security.SecurityCritical]
    internal static unsafe void DefaultDomain_Initialize()
    {
        DoNothing(null);
    }

    [System.Security.SecurityCritical]
    internal static unsafe void DefaultDomain_Uninitialize()
    {
        if (isDefaultDomain)
        {
            UninitializeDefaultDomain(null);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe void SetLockHandle(object value)
    {
        lockHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }

    [System.Security.SecurityCritical]
    internal static object GetLockObject()
    {
        System.ValueType handle = GetLockHandle();
        object __retval = handle != null ? ((System.Runtime.InteropServices.GCHandle)(handle)).Target : null;
        return __retval;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void FreeLockHandle()
    {
        ((System.Runtime.InteropServices.GCHandle)(GetLockHandle())).Free();
        lockHandle = null;
    }

    [System.Security.SecurityCritical]
    internal static unsafe int _atexit_m(delegate*<void> func)
    {
        fixed (uint* __pexit_list_size = &__exit_list_size)
        fixed (delegate*<void>** __ponexitend_e = &__onexitend_m, __ponexitbegin_e = &__onexitbegin_m)
        {
            int __retval = _atexit_helper(func, __pexit_list_size, __ponexitend_e, __ponexitbegin_e);
            return __retval;
        }
    }

    internal static unsafe void DestroyTheApp()
    {
        CWinApp_Destruct(
            (CWinApp*)(theApp));
    }

    [System.Security.SecurityCritical]
    internal static unsafe void _exit_callback()
    {
        ExitList_Run(__onexitbegin_m, __onexitend_m);
        __onexitbegin_m = null;
        __onexitend_m = null;
        __exit_list_size = 0;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void _app_exit_callback()
    {
        ExitList_Run(__onexitbegin_app_domain, __onexitend_app_domain);
        __onexitbegin_app_domain = null;
        __onexitend_app_domain = null;
        __exit_list_size_app_domain = 0;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void ExitList_Run(delegate*<void>* __onexitbegin_e, delegate*<void>* __onexitend_e)
    {
        if (__onexitbegin_e != null)
        {
            delegate*<void>* __pstart = (delegate*<void>*)DecodePointer(__onexitbegin_e);
            delegate*<void>* __pend = (delegate*<void>*)DecodePointer(__onexitend_e);
            while (--__pend >= __pstart)
            {
                if (*__pend != null)
                {
                    (*__pend)();
                }
            }
            System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(__pstart));
        }
    }
}
