/*
 * Checks that ID_APP_EXIT closes and destroys the frame without a save prompt even when the
 * document is modified. It also checks that a set byte at offset 236 of the app makes exit hide
 * the frame instead, and that WM_CLOSE is ignored while a visible pop-up exists.
 */
using Xunit;

public unsafe class CloseTests
{
    [Fact]
    public void AppExitClosesTheMainWindowWithoutAskingToSave()
    {
        CMainFrame* frame = Session.Start();
        // The view holds its document pointer at offset 128. The document is marked modified so
        // that a save prompt would show up as a message box.
        Module1.Document_SetModifiedFlag(*(CDocument**)((byte*)Session.View(frame) + 128), 1);

        string output = Session.Send(frame, Module1.WM_COMMAND, Module1.ID_APP_EXIT);

        Assert.Contains("FM_windowproc #" + Session.Handle(frame) + " WM_CLOSE", output);
        Assert.Contains("destroy #" + Session.Handle(frame), output);
        Assert.DoesNotContain("message box", output);
        Assert.True(Module1.AfxGetMainWnd() == null);
    }

    [Fact]
    public void AppExitOnlyHidesTheMainWindowWhenTheAppSaysSo()
    {
        CMainFrame* frame = Session.Start();
        *((byte*)Module1.theApp + 236) = 1;

        string output = Session.Send(frame, Module1.WM_COMMAND, Module1.ID_APP_EXIT);

        Assert.Contains("show #" + Session.Handle(frame) + " SW_HIDE", output);
        Assert.DoesNotContain("destroy", output);
        Assert.True(Module1.AfxGetMainWnd() == (CWnd*)frame);
    }

    [Fact]
    public void CloseWaitsWhileAPopupWindowIsActive()
    {
        CMainFrame* frame = Session.Start();
        CWnd* popup = Module1.CWnd_Construct((CWnd*)Module1.@new(128));
        // 0x90000000 is WS_POPUP | WS_VISIBLE, a visible pop-up owned by the frame.
        Module1.CWnd_Create(popup, null, null, 0x90000000, null, (CWnd*)frame, 0, null);

        Assert.DoesNotContain("destroy", Session.Send(frame, Module1.WM_CLOSE));

        // 0 is SW_HIDE, and once the pop-up is hidden, WM_CLOSE goes on to destroy the frame.
        Module1.CWnd_ShowWindow(popup, 0);
        Assert.Contains("destroy #" + Session.Handle(frame), Session.Send(frame, Module1.WM_CLOSE));
    }
}
