// Stands in for the message loop (CWinApp::Run) with the console as the screen: each typed line is a user's action
// as the message it sends, and the host prints what it did. The loop ends when the main window is gone, on quit,
// or at the end of input; the main window is destroyed then if it is still there.
using System;
using System.Collections.Generic;
using System.Globalization;

public static unsafe class MessageLoop
{
    static readonly Dictionary<string, uint> commandNames = new()
    {
        ["ID_FILE_PAGE_SETUP"] = 0xE105, ["ID_FILE_PRINT"] = 0xE107, ["ID_FILE_PRINT_DIRECT"] = 0xE108,
        ["ID_FILE_PRINT_PREVIEW"] = 0xE109, ["ID_APP_ABOUT"] = 0xE140, ["ID_APP_EXIT"] = 0xE141,
    };

    const string Help = "actions: list | send <window> <message> [wParam] [lParam] | command <id> | focus <window> [shift]"
        + " | navigate <url> | back | forward | popup <url> | quit";

    static uint Number(string text, Dictionary<string, uint> names) =>
        names != null && names.TryGetValue(text.ToUpperInvariant(), out uint value) ? value
        : text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? uint.Parse(text[2..], NumberStyles.HexNumber)
        : uint.Parse(text.TrimStart('#'));

    public static int CWinApp_Run(CWinApp* p0)
    {
        Console.WriteLine(Help);
        string line;
        while (Windows.Exists(Windows.MainWindow) && (line = Console.In.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                continue;
            if (words[0] == "quit")
                break;
            try
            {
                Act(words);
            }
            catch (Exception e) when (e is FormatException or OverflowException or IndexOutOfRangeException or KeyNotFoundException)
            {
                Console.WriteLine(Help);
            }
        }
        if (Windows.Exists(Windows.MainWindow))
            Windows.Destroy(Windows.Handle(Windows.MainWindow));
        // Always returns 0 here, and ExitInstance is never called, whereas MFC's Run returns
        // whatever ExitInstance returns.
        return 0;
    }

    static void Act(string[] words)
    {
        var view = (CHtmlView*)Windows.CFrameWnd_GetActiveView((CFrameWnd*)Windows.MainWindow);
        switch (words[0])
        {
            case "list":
                foreach (string entry in Windows.List())
                    Console.WriteLine(entry);
                break;
            case "send":
                int result = Windows.SendMessageA((HWND__*)(nint)Number(words[1], null), Number(words[2], Windows.MessageNames),
                    words.Length > 3 ? Number(words[3], commandNames) : 0, words.Length > 4 ? (int)Number(words[4], null) : 0);
                Console.WriteLine($"result {result}");
                break;
            case "command":
                Windows.SendMessageA(Windows.Handle(Windows.MainWindow), Windows.WM_COMMAND, Number(words[1], commandNames), 0);
                break;
            case "focus":
                Windows.ShiftDown = words.Length > 2 && words[2] == "shift";
                CWnd* window = Windows.CWnd_FromHandle((HWND__*)(nint)Number(words[1], null));
                if (window == null)
                    throw new KeyNotFoundException();
                Windows.CWnd_SetFocus(window);
                Windows.ShiftDown = false;
                break;
            case "navigate":
                fixed (byte* url = System.Text.Encoding.UTF8.GetBytes(words[1] + "\0"))
                    WebBrowser.CHtmlView_Navigate(view, (sbyte*)url, 0, null, null, null, 0);
                break;
            case "back":
                WebBrowser.CHtmlView_GoBack(view);
                break;
            case "forward":
                WebBrowser.CHtmlView_GoForward(view);
                break;
            case "popup":
                WebBrowser.RequestNewWindow(view, words[1]);
                break;
            default:
                Console.WriteLine(Help);
                break;
        }
    }
}
