/*
 * Drives the frame with WM_COMMAND messages and checks the printed trace. Print commands end in an
 * ExecWB call on the view, the about command runs dialog 100 and then destroys it, and an id that
 * no map holds produces only the hook's trace line.
 */
using Xunit;

public unsafe class CommandTests
{
    [Theory]
    [InlineData(Module1.ID_FILE_PRINT, "ExecWB OLECMDID_PRINT OLECMDEXECOPT_PROMPTUSER")]
    [InlineData(Module1.ID_FILE_PRINT_DIRECT, "ExecWB OLECMDID_PRINT OLECMDEXECOPT_DONTPROMPTUSER")]
    [InlineData(Module1.ID_FILE_PRINT_PREVIEW, "ExecWB OLECMDID_PRINTPREVIEW OLECMDEXECOPT_DODEFAULT")]
    [InlineData(Module1.ID_FILE_PAGE_SETUP, "ExecWB OLECMDID_PAGESETUP OLECMDEXECOPT_DODEFAULT")]
    public void PrintCommandsReachTheViewThroughTheMaps(uint command, string execWB)
    {
        CMainFrame* frame = Session.Start();

        // The appended newline makes the ExecWB line the last one printed.
        Assert.EndsWith(execWB + "\n", Session.Send(frame, Module1.WM_COMMAND, command));
    }

    [Fact]
    public void AboutCommandRunsTheAboutBoxModallyAndDestroysIt()
    {
        CMainFrame* frame = Session.Start();

        Assert.EndsWith("dialog 100: modal, IDOK\ndialog 100: destroyed\n", Session.Send(frame, Module1.WM_COMMAND, Module1.ID_APP_ABOUT));
    }

    [Fact]
    public void CommandThatNoMapHoldsReachesNoHandler()
    {
        CMainFrame* frame = Session.Start();

        string output = Session.Send(frame, Module1.WM_COMMAND, 0x1234);

        // 0x1234 is printed as decimal 4660, and nothing follows the hook line.
        Assert.Equal($"FM_windowproc #{Session.Handle(frame)} WM_COMMAND 4660 0\n", output);
        Assert.True(Module1.AfxGetMainWnd() == (CWnd*)frame);
    }
}
