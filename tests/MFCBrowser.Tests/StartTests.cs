/*
 * Runs the built program as a separate dotnet process to check startup, the window list and the
 * shutdown order. It also calls the view's PreCreateWindow directly on a hand-filled create
 * structure.
 */
using System.Diagnostics;
using Xunit;

public unsafe class StartTests
{
    [Fact]
    public void StartsNavigatesAndOnQuitDestroysTheWindowsAndRunsTheExitTimeFunction()
    {
        var start = new ProcessStartInfo("dotnet", typeof(Module1).Assembly.Location)
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var program = Process.Start(start);
        program.StandardInput.Write("list\nquit\n");
        program.StandardInput.Close();
        // Reading stdout to its end before WaitForExit keeps a full pipe from blocking the child.
        string output = program.StandardOutput.ReadToEnd();
        program.WaitForExit();

        Assert.Equal(0, program.ExitCode);
        Assert.Contains("navigate about:blank", output);
        Assert.Contains("#1 CFrameWnd parent #0 id 0 'MFCBrowser' visible", output);
        Assert.Contains("#3 CWnd parent #2 id 1003 class ComboBox", output);
        Assert.Contains("#5 CHtmlView parent #1 id 59648", output);
        // If "destroy #1" is missing, IndexOf gives -1 and the slice throws, which fails the test.
        string shutdown = output[output.IndexOf("destroy #1")..];
        Assert.Contains("browser control released\nactive view of #1: none", shutdown);
        Assert.EndsWith("application object destroyed\n", shutdown);
    }

    [Fact]
    public void TheViewPutsItsWindowClassInTheCreateStructuresClassNameField()
    {
        CMainFrame* frame = Session.Start();
        tagCREATESTRUCTA cs = default;
        *(int*)((byte*)&cs + 40) = 7;

        Module1.BrowserView_PreCreateWindow(Session.View(frame), &cs);

        Assert.Equal("AfxWnd", new string(*(sbyte**)((byte*)&cs + 64)));
        Assert.Equal(7, *(int*)((byte*)&cs + 40));
    }
}
