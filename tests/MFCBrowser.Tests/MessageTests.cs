/*
 * Checks the message box path and the frame's hook, which prints every frame message as an
 * FM_windowproc line before any handler runs.
 */
using Xunit;

public unsafe class MessageTests
{
    [Fact]
    public void AMessageIsShownOverTheWindowLentAsMainWindowWhichIsTakenBack()
    {
        CMainFrame* frame = Session.Start();
        *(CWnd**)((byte*)Module1.theApp + 32) = null;
        *(nint*)((byte*)Module1.theApp + 208) = Session.Handle(frame);
        ATL.CStringT* text = (ATL.CStringT*)Module1.@new((uint)sizeof(ATL.CStringT));
        fixed (byte* hello = "Hello\0"u8)
            Module1.CString_Construct(text, (sbyte*)hello);

        // The box appears over the frame whose handle was stored at offset 208, after the pointer
        // at offset 32 was cleared.
        Assert.Equal($"message box over #{Session.Handle(frame)}: Hello\n", Session.Capture(() => Module1.BrowserApp_ShowMessage(Module1.theApp, text)));
        // AfxGetMainWnd reads as null again afterwards.
        Assert.True(Module1.AfxGetMainWnd() == null);
    }

    [Fact]
    public void EveryMessageToTheFramePassesTheHookFirstAndASwallowedOneGoesNoFurther()
    {
        CMainFrame* frame = Session.Start();

        string output = Session.Send(frame, Module1.WM_COMMAND, Module1.ID_FILE_PRINT);
        Assert.Equal($"FM_windowproc #{Session.Handle(frame)} WM_COMMAND 57607 0\nExecWB OLECMDID_PRINT OLECMDEXECOPT_PROMPTUSER\n", output);

        // While this is set, the hook stops WM_CLOSE. The finally block resets it because the hook
        // state outlives this test.
        Windows.SwallowedMessage = Module1.WM_CLOSE;
        try
        {
            Assert.Equal($"FM_windowproc #{Session.Handle(frame)} WM_CLOSE 0 0: swallowed\n", Session.Send(frame, Module1.WM_CLOSE));
        }
        finally
        {
            Windows.SwallowedMessage = 0;
        }
    }
}
