/*
 * Declares the program's classes as opaque blocks whose sizes fit the byte offsets the code and
 * tests read. It also declares the C runtime startup states, the module-load exception types, and
 * ModuleUninitializer, which queues handlers and runs them newest first when the process exits.
 * The std namespace holds the 24-byte block for a vector of window pointers, which is freed
 * through WndVectorValue_Tidy.
 */
using System.Runtime.InteropServices;

// The program's own classes: opaque blocks reached at byte offsets, sized for 8-byte pointers.
[StructLayout(LayoutKind.Sequential, Size = 240)] internal struct CBrowserApp { }
[StructLayout(LayoutKind.Sequential, Size = 80)] internal struct CBrowserDoc { }
/// <summary>
/// Tests read ints at offsets 348 and 352, which end at 356 and so fit within 360, and a CDocument
/// pointer at offset 128.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 360)] internal struct CBrowserView { }
[StructLayout(LayoutKind.Sequential, Size = 160)] internal struct CAddressDlgBar { }
[StructLayout(LayoutKind.Sequential, Size = 160)] internal struct CAboutDlg { }
[StructLayout(LayoutKind.Sequential, Size = 144)] internal struct CTrapFocusWnd { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct CBrowserException { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CCustomOccManager { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CImpIDispatch { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcRoot { }
/// <summary>
/// Three 8-byte pointers, read at offsets 0, 8 and 16 by WndVectorValue_Tidy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct WndVector { }

/// <summary>
/// Tests reach the address bar as a 128-byte CWnd at offset 1432, which ends at 1560 and so fits
/// within 1592.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 1592)]
internal struct CMainFrame
{
    [StructLayout(LayoutKind.Sequential, Size = 128)] internal struct CMyButton { }
}

[StructLayout(LayoutKind.Sequential, Size = 256)]
internal struct CCustomControlSite
{
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct XInternetSecurityManager { }
}

internal enum __scrt_native_startup_state
{
    uninitialized,
    initializing,
    initialized,
}

namespace CrtImplementationDetails
{
    internal enum Progress
    {
        NotInitialized,
        Started,
        Finished,
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct LanguageSupport { }

    internal sealed class ThisModule { }

    internal class ModuleLoadException : System.Exception
    {
        internal ModuleLoadException(string message) : base(message) { }
        internal ModuleLoadException(string message, System.Exception innerException) : base(message, innerException) { }
    }

    internal sealed class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// The outer and inner exceptions go to the base class, and the third exception is kept
        /// separately.
        /// </summary>
        internal ModuleLoadExceptionHandlerException(string message, System.Exception innerException, System.Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        internal System.Exception NestedException { get; }
    }

    // Runs the module's uninitialization handlers when the process exits, the last added first.
    internal sealed class ModuleUninitializer
    {
        /// <summary>
        /// The first access to the class creates this single instance, whose constructor subscribes
        /// to ProcessExit, so handlers run only when the process exits.
        /// </summary>
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
        private readonly System.Collections.Generic.Stack<System.EventHandler> handlers = new System.Collections.Generic.Stack<System.EventHandler>();

        private ModuleUninitializer()
        {
            System.AppDomain.CurrentDomain.ProcessExit += SingletonDomainUnload;
        }

        internal void AddHandler(System.EventHandler handler)
        {
            // The lock is reentrant, so a handler that calls AddHandler while running on the exit
            // thread pushes without blocking, and the loop then runs that handler too.
            lock (handlers)
            {
                handlers.Push(handler);
            }
        }

        private void SingletonDomainUnload(object source, System.EventArgs arguments)
        {
            lock (handlers)
            {
                // Each handler is popped before it is called, so none runs twice. An exception
                // from a handler leaves the loop and skips the rest.
                while (handlers.Count != 0)
                {
                    handlers.Pop()(source, arguments);
                }
            }
        }
    }
}

namespace CppImplementationDetails
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct __clr_placement_new_t { }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Container_base0 { }
    /// <summary>
    /// WndVectorValue and WndVectorAlloc must stay the same size, because WndVector_Tidy casts one
    /// to the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct WndVectorValue { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct WndVectorAlloc { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct WndVectorIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct WndAllocator { }
}
