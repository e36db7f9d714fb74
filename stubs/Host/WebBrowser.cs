// Stands in for Internet Explorer's WebBrowser control behind CHtmlView: each view keeps a history with back and
// forward; after each move the control fires the view's progress and command-state events; a page's request for a
// new window fires the new-window event; ExecWB prints the command it ran.
using System;
using System.Collections.Generic;

public static unsafe class WebBrowser
{
    const int CSC_NAVIGATEFORWARD = 1, CSC_NAVIGATEBACK = 2;

    sealed class Control
    {
        public readonly List<string> History = new();
        public int Current = -1;
        public bool Busy;
    }

    static readonly Dictionary<nint, Control> controls = new();

    static Control Of(CHtmlView* view) =>
        controls.TryGetValue((nint)view, out Control c) ? c : controls[(nint)view] = new Control();

    public static int CHtmlView_PreCreateWindow(CHtmlView* p0, tagCREATESTRUCTA* p1) => 1;

    /// <summary>
    /// The whole navigation finishes inside this call, firing its events before it returns, while
    /// the real control navigates asynchronously and fires them later.
    /// </summary>
    public static void CHtmlView_Navigate(CHtmlView* p0, sbyte* p1, uint p2, sbyte* p3, sbyte* p4, void* p5, uint p6)
    {
        Control c = Of(p0);
        c.History.RemoveRange(c.Current + 1, c.History.Count - c.Current - 1);
        c.History.Add(Crt.Text(p1));
        MoveTo(p0, c.History.Count - 1);
    }

    public static void CHtmlView_GoBack(CHtmlView* p0)
    {
        if (Of(p0).Current > 0)
            MoveTo(p0, Of(p0).Current - 1);
    }

    public static void CHtmlView_GoForward(CHtmlView* p0)
    {
        if (Of(p0).Current < Of(p0).History.Count - 1)
            MoveTo(p0, Of(p0).Current + 1);
    }

    static void MoveTo(CHtmlView* view, int index)
    {
        Control c = Of(view);
        c.Current = index;
        c.Busy = true;
        Console.WriteLine($"navigate {c.History[index]}");
        var onProgressChange = (delegate*<CHtmlView*, int, int, void>)Windows.Virtual(view, "OnProgressChange");
        if (onProgressChange == null)
            onProgressChange = &CHtmlView_OnProgressChange;
        var onCommandStateChange = (delegate*<CHtmlView*, int, int, void>)Windows.Virtual(view, "OnCommandStateChange");
        if (onCommandStateChange == null)
            onCommandStateChange = &CHtmlView_OnCommandStateChange;
        onProgressChange(view, 100, 100);
        onCommandStateChange(view, CSC_NAVIGATEFORWARD, index < c.History.Count - 1 ? 1 : 0);
        onCommandStateChange(view, CSC_NAVIGATEBACK, index > 0 ? 1 : 0);
        c.Busy = false;
    }

    // A page asks for a new window: the new-window event decides, and the control reports whether it was cancelled.
    public static bool RequestNewWindow(CHtmlView* view, string url)
    {
        IDispatch* disp = null;
        int cancel = 0;
        var onNewWindow2 = (delegate*<CHtmlView*, IDispatch**, int*, void>)Windows.Virtual(view, "OnNewWindow2");
        if (onNewWindow2 != null)
            onNewWindow2(view, &disp, &cancel);
        // No window opens here when the event leaves cancel at zero; the real control would open
        // one.
        Console.WriteLine($"pop-up {url}: " + (cancel != 0 ? "blocked" : "opened"));
        return cancel != 0;
    }

    public static void CHtmlView_OnProgressChange(CHtmlView* p0, int p1, int p2) => Console.WriteLine($"progress {p1}/{p2}");

    public static void CHtmlView_OnCommandStateChange(CHtmlView* p0, int p1, int p2) =>
        Console.WriteLine("command state " + p1 switch
        {
            CSC_NAVIGATEFORWARD => "CSC_NAVIGATEFORWARD",
            CSC_NAVIGATEBACK => "CSC_NAVIGATEBACK",
            _ => p1.ToString(),
        } + (p2 != 0 ? " enabled" : " disabled"));

    public static int CHtmlView_GetBusy(CHtmlView* p0) => Of(p0).Busy ? 1 : 0;

    /// <summary>
    /// Only prints the command and ignores both variants, whereas the real ExecWB carries the
    /// command out and can fill the output variant.
    /// </summary>
    public static void CHtmlView_ExecWB(CHtmlView* p0, OLECMDID p1, OLECMDEXECOPT p2, tagVARIANT* p3, tagVARIANT* p4) =>
        Console.WriteLine($"ExecWB {p1} {p2}");

    public static void CHtmlView_OnDestroy(CHtmlView* p0)
    {
        controls.Remove((nint)p0);
        Console.WriteLine("browser control released");
    }
}
