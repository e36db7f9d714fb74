// Stands in for Windows' window manager and the window side of MFC (CWnd, CFrameWnd, CView, CDialog, CDocument,
// CWinApp): windows with small integer handles (kept at +32 of their objects), parent, control id, text, enabled,
// visible and focus; messages go to the window procedure the program handed in, else through the object's message
// map chain, with WM_COMMAND in a frame routed to the active view, its document, the frame, then the application.
// What MFC would print on a screen goes to the console.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

public static unsafe class Windows
{
    public const uint WM_DESTROY = 0x0002, WM_MOVE = 0x0003, WM_SETFOCUS = 0x0007, WM_CLOSE = 0x0010,
        WM_QUERYENDSESSION = 0x0011, WM_COMMAND = 0x0111;
    const uint WS_POPUP = 0x80000000, WS_VISIBLE = 0x10000000;
    const int IDOK = 1;

    sealed class Window
    {
        public CWnd* Object;
        public nint Parent;
        public uint Id, Style;
        public string Class, Text;
        public bool Enabled = true, Visible;
    }

    static readonly SortedDictionary<nint, Window> windows = new();
    static nint lastHandle;
    static nint focus;
    static readonly Dictionary<(nint, string), nint> virtuals = new();
    static readonly Dictionary<nint, string> kinds = new();
    static readonly Dictionary<nint, nint> activeViews = new();
    static readonly Dictionary<nint, uint> dialogs = new();
    static readonly AFX_MODULE_STATE* moduleState = (AFX_MODULE_STATE*)NativeMemory.AllocZeroed((nuint)sizeof(AFX_MODULE_STATE));
    static readonly AFX_MSGMAP* baseMap = (AFX_MSGMAP*)NativeMemory.AllocZeroed((nuint)sizeof(AFX_MSGMAP));

    // Shift, as the console's focus action holds it; the message the maker's hook swallows (set by a test only).
    public static bool ShiftDown;
    public static uint SwallowedMessage;

    public static readonly Dictionary<string, uint> MessageNames = new()
    {
        ["WM_DESTROY"] = WM_DESTROY, ["WM_MOVE"] = WM_MOVE, ["WM_SETFOCUS"] = WM_SETFOCUS, ["WM_CLOSE"] = WM_CLOSE,
        ["WM_QUERYENDSESSION"] = WM_QUERYENDSESSION, ["WM_COMMAND"] = WM_COMMAND,
    };

    public static string MessageName(uint message) =>
        MessageNames.FirstOrDefault(n => n.Value == message).Key ?? "0x" + message.ToString("X4");

    public static HWND__* Handle(CWnd* p) => p == null ? null : *(HWND__**)((byte*)p + 32);

    public static CWinApp* App => *(CWinApp**)((byte*)moduleState + 4);

    public static CWnd* MainWindow => App == null ? null : *(CWnd**)((byte*)App + 32);

    public static bool Exists(CWnd* p) => p != null && windows.ContainsKey((nint)Handle(p));

    public static void* Virtual(void* p, string name) => virtuals.TryGetValue(((nint)p, name), out nint fn) ? (void*)fn : null;

    public static void CObject_SetVirtual(CObject* p0, string p1, void* p2) => virtuals[((nint)p0, p1)] = (nint)p2;

    static void* Construct(void* p, string kind)
    {
        *(HWND__**)((byte*)p + 32) = null;
        kinds[(nint)p] = kind;
        return p;
    }

    public static CWnd* CWnd_Construct(CWnd* p0) => (CWnd*)Construct(p0, "CWnd");

    public static CFrameWnd* CFrameWnd_Construct(CFrameWnd* p0) => (CFrameWnd*)Construct(p0, "CFrameWnd");

    public static CDialogBar* CDialogBar_Construct(CDialogBar* p0) => (CDialogBar*)Construct(p0, "CDialogBar");

    public static CHtmlView* CHtmlView_Construct(CHtmlView* p0) => (CHtmlView*)Construct(p0, "CHtmlView");

    public static CDocument* CDocument_Construct(CDocument* p0) => p0;

    public static CWinApp* CWinApp_Construct(CWinApp* p0, sbyte* p1)
    {
        *(CWnd**)((byte*)p0 + 32) = null;
        *(CWinApp**)((byte*)moduleState + 4) = p0;
        return p0;
    }

    public static void CWinApp_Destruct(CWinApp* p0)
    {
        if (App == p0)
            *(CWinApp**)((byte*)moduleState + 4) = null;
        Console.WriteLine("application object destroyed");
    }

    public static AFX_MODULE_STATE* AfxGetModuleState() => moduleState;

    public static CWinThread* AfxGetThread() => (CWinThread*)App;

    public static CWnd* CWinThread_GetMainWnd(CWinThread* p0) => *(CWnd**)((byte*)p0 + 32);

    // MFC's own message maps end every chain here: the stand-in's base classes handle nothing themselves.
    public static AFX_MSGMAP* CWinApp_GetThisMessageMap() => baseMap;
    public static AFX_MSGMAP* CDialog_GetThisMessageMap() => baseMap;
    public static AFX_MSGMAP* CDialogBar_GetThisMessageMap() => baseMap;
    public static AFX_MSGMAP* CDocument_GetThisMessageMap() => baseMap;
    public static AFX_MSGMAP* CHtmlView_GetThisMessageMap() => baseMap;
    public static AFX_MSGMAP* CFrameWnd_GetThisMessageMap() => baseMap;
    public static AFX_MSGMAP* CWnd_GetThisMessageMap() => baseMap;

    /// <summary>
    /// Handles are handed out as 1, 2, 3 and so on, the call always succeeds, and no WM_CREATE is
    /// sent, unlike Windows, which sends it during creation and fails the call if the handler
    /// returns -1.
    /// </summary>
    public static int CWnd_Create(CWnd* p0, sbyte* p1, sbyte* p2, uint p3, tagRECT* p4, CWnd* p5, uint p6, CCreateContext* p7)
    {
        nint handle = ++lastHandle;
        windows[handle] = new Window
        {
            Object = p0, Parent = (nint)Handle(p5), Id = p6, Style = p3,
            Class = Crt.Text(p1), Text = Crt.Text(p2), Visible = (p3 & WS_VISIBLE) != 0,
        };
        *(HWND__**)((byte*)p0 + 32) = (HWND__*)handle;
        return 1;
    }

    public static CWnd* CWnd_FromHandle(HWND__* p0) => windows.TryGetValue((nint)p0, out Window w) ? w.Object : null;

    public static CWnd* CWnd_GetDlgItem(CWnd* p0, int p1) =>
        windows.Values.FirstOrDefault(w => w.Parent == (nint)Handle(p0) && w.Id == (uint)p1)?.Object;

    public static CFrameWnd* CWnd_GetParentFrame(CWnd* p0)
    {
        for (nint h = windows[(nint)Handle(p0)].Parent; windows.TryGetValue(h, out Window w); h = w.Parent)
            if (kinds.GetValueOrDefault((nint)w.Object) == "CFrameWnd")
                return (CFrameWnd*)w.Object;
        return null;
    }

    public static CView* CFrameWnd_GetActiveView(CFrameWnd* p0) => (CView*)activeViews.GetValueOrDefault((nint)p0);

    public static void CFrameWnd_SetActiveView(CFrameWnd* p0, CView* p1, int p2)
    {
        activeViews[(nint)p0] = (nint)p1;
        Console.WriteLine($"active view of #{(nint)Handle((CWnd*)p0)}: " + (p1 == null ? "none" : $"#{(nint)Handle((CWnd*)p1)}"));
    }

    public static int SendMessageA(HWND__* p0, uint p1, uint p2, int p3)
    {
        if (!windows.TryGetValue((nint)p0, out Window w))
            return 0;
        var windowProc = (delegate*<CWnd*, uint, uint, int, int>)Virtual(w.Object, "WindowProc");
        return windowProc != null ? windowProc(w.Object, p1, p2, p3) : CWnd_WindowProc(w.Object, p1, p2, p3);
    }

    public static int CWnd_WindowProc(CWnd* p0, uint p1, uint p2, int p3)
    {
        var targets = new List<nint> { (nint)p0 };
        if (p1 == WM_COMMAND && kinds.GetValueOrDefault((nint)p0) == "CFrameWnd")
        {
            nint view = activeViews.GetValueOrDefault((nint)p0);
            targets = new List<nint> { view, view == 0 ? 0 : *(nint*)((byte*)view + 128), (nint)p0, (nint)App };
        }
        foreach (nint target in targets.Where(t => t != 0))
            if (Dispatch((void*)target, p1, p2, p3, out int result))
                return result;
        return 0;
    }

    // Looks the message up in the target's message map chain and calls the handler the entry names.
    static bool Dispatch(void* target, uint message, uint wParam, int lParam, out int result)
    {
        result = 0;
        var getMessageMap = (delegate*<void*, AFX_MSGMAP*>)Virtual(target, "GetMessageMap");
        uint id = wParam & 0xFFFF;
        for (AFX_MSGMAP* map = getMessageMap == null ? null : getMessageMap(target); map != null;
             map = map->pfnGetBaseMap == null ? null : map->pfnGetBaseMap())
        {
            for (AFX_MSGMAP_ENTRY* e = map->lpEntries; e != null && e->nSig != AfxSig.AfxSig_end; e++)
            {
                if (e->nMessage != message || (message == WM_COMMAND && (e->nCode != 0 || id < e->nID || id > e->nLastID)))
                    continue;
                switch (e->nSig)
                {
                    case AfxSig.AfxSig_vW:
                        ((delegate*<void*, CWnd*, void>)e->pfn)(target, CWnd_FromHandle((HWND__*)(nint)wParam));
                        break;
                    case AfxSig.AfxSig_vii:
                        ((delegate*<void*, int, int, void>)e->pfn)(target, (short)lParam, (short)(lParam >> 16));
                        break;
                    case AfxSig.AfxSig_iv:
                        result = ((delegate*<void*, int>)e->pfn)(target);
                        break;
                    default:
                        ((delegate*<void*, void>)e->pfn)(target);
                        break;
                }
                return true;
            }
        }
        return false;
    }

    // The maker's window hook: logs each message to the main frame and lets it through, unless a test set it to swallow it.
    public static int FM_windowproc(CWnd* p0, uint p1, uint p2, int p3)
    {
        bool swallowed = p1 == SwallowedMessage && p1 != 0;
        Console.WriteLine($"FM_windowproc #{(nint)Handle(p0)} {MessageName(p1)} {p2} {p3}" + (swallowed ? ": swallowed" : ""));
        return swallowed ? 0 : 1;
    }

    // DestroyWindow: WM_DESTROY to the window, then its children; the main window gone ends the message loop.
    public static void Destroy(HWND__* handle)
    {
        if (!windows.TryGetValue((nint)handle, out Window w))
            return;
        Console.WriteLine($"destroy #{(nint)handle}");
        SendMessageA(handle, WM_DESTROY, 0, 0);
        foreach (nint child in windows.Where(c => c.Value.Parent == (nint)handle).Select(c => c.Key).ToList())
            Destroy((HWND__*)child);
        windows.Remove((nint)handle);
        if (focus == (nint)handle)
            focus = 0;
        if (App != null && w.Object == MainWindow)
            *(CWnd**)((byte*)App + 32) = null;
    }

    public static void CFrameWnd_OnClose(CFrameWnd* p0)
    {
        nint view = activeViews.GetValueOrDefault((nint)p0);
        void* document = view == 0 ? null : *(void**)((byte*)view + 128);
        var saveModified = (delegate*<void*, int>)Virtual(document, "SaveModified");
        if (saveModified != null && saveModified(document) == 0)
            return;
        Destroy(Handle((CWnd*)p0));
    }

    public static void CWinApp_OnAppExit(CWinApp* p0) => SendMessageA(Handle(MainWindow), WM_CLOSE, 0, 0);

    /// <summary>
    /// Picks the visible pop-up child with the highest handle, so the one created last wins;
    /// Windows picks by activation order among owned windows.
    /// </summary>
    public static HWND__* GetLastActivePopup(HWND__* p0)
    {
        nint popup = windows.Where(w => w.Value.Parent == (nint)p0 && w.Value.Visible && (w.Value.Style & WS_POPUP) != 0)
            .Select(w => w.Key).LastOrDefault();
        return (HWND__*)(popup != 0 ? popup : (nint)p0);
    }

    public static int CWnd_ShowWindow(CWnd* p0, int p1)
    {
        Window w = windows[(nint)Handle(p0)];
        bool wasVisible = w.Visible;
        w.Visible = p1 != 0;
        Console.WriteLine($"show #{(nint)Handle(p0)} " + (p1 == 0 ? "SW_HIDE" : "SW_SHOW"));
        return wasVisible ? 1 : 0;
    }

    public static CWnd* CWnd_SetFocus(CWnd* p0)
    {
        nint old = focus;
        focus = (nint)Handle(p0);
        Console.WriteLine($"focus #{focus}");
        SendMessageA((HWND__*)focus, WM_SETFOCUS, (uint)old, 0);
        return CWnd_FromHandle((HWND__*)old);
    }

    /// <summary>
    /// Every key except VK_SHIFT reads as up, and shift reads as down only while ShiftDown is set.
    /// </summary>
    public static short GetKeyState(int p0) => p0 == 0x10 && ShiftDown ? unchecked((short)0x8000) : (short)0;

    public static void CFrameWnd_OnSetFocus(CFrameWnd* p0, CWnd* p1)
    {
        // The frame's own part: the focus stays where it was set until the program hands it on.
    }

    public static int CFrameWnd_QueryStatus(CFrameWnd* p0) => windows.ContainsKey((nint)Handle((CWnd*)p0)) ? 1 : 0;

    /// <summary>
    /// Only prints; no WM_PAINT follows, unlike Windows, which marks the area and later queues a
    /// paint.
    /// </summary>
    public static int InvalidateRect(HWND__* p0, tagRECT* p1, int p2)
    {
        Console.WriteLine($"repaint #{(nint)p0}");
        return 1;
    }

    public static int EnableWindow(HWND__* p0, int p1)
    {
        Window w = windows[(nint)p0];
        bool wasDisabled = !w.Enabled;
        w.Enabled = p1 != 0;
        Console.WriteLine($"#{(nint)p0} " + (w.Enabled ? "enabled" : "disabled"));
        return wasDisabled ? 1 : 0;
    }

    public static void CWnd_SetWindowText(CWnd* p0, sbyte* p1)
    {
        windows[(nint)Handle(p0)].Text = Crt.Text(p1);
        Console.WriteLine($"#{(nint)Handle(p0)} text: {Crt.Text(p1)}");
    }

    /// <summary>
    /// Returns IDOK at once without waiting for anyone, whatever buttons the flags ask for.
    /// </summary>
    public static int AfxMessageBox(sbyte* p0, uint p1, uint p2)
    {
        Console.WriteLine($"message box over #{(nint)Handle(MainWindow)}: {Crt.Text(p0)}");
        return IDOK;
    }

    public static CDialog* CDialog_Construct(CDialog* p0, uint p1, CWnd* p2)
    {
        dialogs[(nint)p0] = p1;
        return (CDialog*)Construct(p0, "CDialog");
    }

    /// <summary>
    /// Returns IDOK without running a dialog, so OnInitDialog and the dialog's own handlers never
    /// run, unlike MFC's modal loop.
    /// </summary>
    public static int CDialog_DoModal(CDialog* p0)
    {
        Console.WriteLine($"dialog {dialogs[(nint)p0]}: modal, IDOK");
        return IDOK;
    }

    public static void CDialog_Destruct(CDialog* p0)
    {
        Console.WriteLine($"dialog {dialogs[(nint)p0]}: destroyed");
        dialogs.Remove((nint)p0);
        kinds.Remove((nint)p0);
        foreach (var key in virtuals.Keys.Where(k => k.Item1 == (nint)p0).ToList())
            virtuals.Remove(key);
    }

    /// <summary>
    /// Clears one field and succeeds without calling DeleteContents, which MFC's OnNewDocument
    /// calls first.
    /// </summary>
    public static int CDocument_OnNewDocument(CDocument* p0)
    {
        *(int*)((byte*)p0 + 72) = 0;
        Console.WriteLine("new document");
        return 1;
    }

    static readonly sbyte* wndClass = Crt.Copy("AfxWnd");

    /// <summary>
    /// Gives the same name whatever the arguments, where MFC builds a distinct class name from
    /// them.
    /// </summary>
    public static sbyte* AfxRegisterWndClass(uint p0, HICON__* p1, HBRUSH__* p2, HICON__* p3) => wndClass;

    // The list the console prints: one line a window.
    public static IEnumerable<string> List() => windows.Select(w =>
        $"#{w.Key} {kinds.GetValueOrDefault((nint)w.Value.Object, "CWnd")} parent #{w.Value.Parent} id {w.Value.Id}" +
        (w.Value.Class != "" ? $" class {w.Value.Class}" : "") + (w.Value.Text != "" ? $" '{w.Value.Text}'" : "") +
        (w.Value.Visible ? " visible" : " hidden") + (w.Value.Enabled ? "" : " disabled") + (focus == w.Key ? " focus" : ""));
}
