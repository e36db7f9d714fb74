/*
 * Wraps the program's entry points for tests by redirecting Console.Out around each call and
 * returning the captured text. Start runs InitInstance and yields the frame that later calls need.
 * Send and Handle read a window's handle at byte offset 32, and Type feeds the run loop from a
 * string instead of the keyboard.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the program as Main does, sends it messages or types actions at the host's loop, and returns what it printed.
internal static unsafe class Session
{
    internal static CMainFrame* Start()
    {
        CMainFrame* frame = null;
        Capture(() => frame = Module1.BrowserApp_InitInstance());
        return frame;
    }

    internal static string Type(string actions)
    {
        var keyboard = Console.In;
        Console.SetIn(new StringReader(actions));
        try
        {
            return Capture(() => Module1.CWinApp_Run((CWinApp*)Module1.theApp));
        }
        finally
        {
            Console.SetIn(keyboard);
        }
    }

    internal static string Send(void* window, uint message, uint wParam = 0, int lParam = 0) =>
        Capture(() => Module1.SendMessageA(*(HWND__**)((byte*)window + 32), message, wParam, lParam));

    internal static string Capture(Action action)
    {
        var screen = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            // Restoring in finally keeps an exception from leaving output redirected, though any
            // captured text is then lost.
            Console.SetOut(screen);
        }
        return output.ToString();
    }

    internal static CBrowserView* View(CMainFrame* frame) => Module1.MainFrame_GetBrowserView(frame);

    internal static nint Handle(void* window) => *(nint*)((byte*)window + 32);
}
