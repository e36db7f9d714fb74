internal unsafe partial class Module1
{
    // The C++/CLI runtime's start-up state.
    internal static bool wh;
    internal static bool wj;
    internal static int wk;
    internal static bool wn;
    internal static bool wq;
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;
    internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

    // The process exit list: begin, end (both encoded) and its size.
    internal static delegate*<void>* xa;
    internal static delegate*<void>* xe;
    internal static uint xb;

    // The native and the per-process initializer tables: this module's objects are made by Main, so both are empty.
    internal static delegate*<void>[] __xc = new delegate*<void>[0];
    internal static delegate*<void>[] __xc_mp = new delegate*<void>[0];

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ajn()
    {
        bool __retval = __xc_mp.Length != 0;
        return __retval;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ajo()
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
    internal static unsafe void akf(b.LanguageSupport* p)
    {
        isDefaultDomain = System.AppDomain.CurrentDomain.IsDefaultAppDomain();
        initializedVtables = b.Progress.Started;
        initializedVtables = b.Progress.Finished;
        if (isDefaultDomain)
        {
            _initatexit_m();
            InitializeDefaultAppDomain(p);
        }
        initializedNative = b.Progress.Started;
        if (ajo() && !wq && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)
        {
            __scrt_current_native_startup_state = __scrt_native_startup_state.initializing;
            Initterm(__xc);
            __scrt_current_native_startup_state = __scrt_native_startup_state.initialized;
            wn = true;
        }
        wq = true;
        initializedNative = b.Progress.Finished;
        initializedPerProcess = b.Progress.Started;
        if (ajn() && !wj)
        {
            Initterm(__xc_mp);
        }
        wj = true;
        initializedPerProcess = b.Progress.Finished;
        initializedPerAppDomain = b.Progress.Started;
        _initatexit_app_domain();
        initializedPerAppDomain = b.Progress.Finished;
        initialized = 1;
        InitializeUninitializer(p);
    }

    [System.Security.SecurityCritical]
    internal static unsafe void ajr()
    {
        DoNothing(null);
    }

    [System.Security.SecurityCritical]
    internal static unsafe void aki()
    {
        if (isDefaultDomain)
        {
            UninitializeDefaultDomain(null);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe void aku(object value)
    {
        lockHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
    }

    [System.Security.SecurityCritical]
    internal static object akv()
    {
        System.ValueType handle = GetLockHandle();
        object __retval = handle != null ? ((System.Runtime.InteropServices.GCHandle)(handle)).Target : null;
        return __retval;
    }

    [System.Security.SecurityCritical]
    internal static unsafe void akw()
    {
        ((System.Runtime.InteropServices.GCHandle)(GetLockHandle())).Free();
        lockHandle = null;
    }

    [System.Security.SecurityCritical]
    internal static unsafe int _atexit_m(delegate*<void> func)
    {
        fixed (uint* __pexit_list_size = &xb)
        fixed (delegate*<void>** __ponexitend_e = &xe, __ponexitbegin_e = &xa)
        {
            int __retval = _atexit_helper(func, __pexit_list_size, __ponexitend_e, __ponexitbegin_e);
            return __retval;
        }
    }

    internal static unsafe void aiy()
    {
        CWinApp_Destruct(
            (CWinApp*)(theApp));
    }

    [System.Security.SecurityCritical]
    internal static unsafe void _exit_callback()
    {
        ExitList_Run(xa, xe);
        xa = null;
        xe = null;
        xb = 0;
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
