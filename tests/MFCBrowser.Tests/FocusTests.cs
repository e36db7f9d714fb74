/*
 * Checks where keyboard focus ends up. A focused frame passes focus to its browser view, and
 * ID_FOCUS_ADDRESSBAR moves it to the address combo. WM_SETFOCUS is ignored in two cases, and
 * typed focus actions on the window just below the view are forwarded onward.
 */
using Xunit;

public unsafe class FocusTests
{
    [Fact]
    public void TheFrameHandsItsFocusToTheViewAndTheCommandFocusesTheAddressCombo()
    {
        CMainFrame* frame = Session.Start();
        nint view = Session.Handle(Session.View(frame));

        Assert.EndsWith($"focus #{view}\n", Session.Capture(() => Module1.CWnd_SetFocus((CWnd*)frame)));

        nint combo = Session.Handle(Module1.MainFrame_GetAddressCombo(frame));
        Assert.EndsWith($"focus #{combo}\n", Session.Send(frame, Module1.WM_COMMAND, Module1.ID_FOCUS_ADDRESSBAR));
    }

    [Fact]
    public void TheFrameKeepsTheFocusWhileItsFlagIsSetOrWhenItComesFromItself()
    {
        CMainFrame* frame = Session.Start();
        nint view = Session.Handle(Session.View(frame));

        // wParam carries the frame's own handle as the source of the focus change.
        Assert.DoesNotContain($"focus #{view}", Session.Send(frame, Module1.WM_SETFOCUS, (uint)Session.Handle(frame)));

        *((byte*)frame + 1164) = 1;
        Assert.DoesNotContain($"focus #{view}", Session.Send(frame, Module1.WM_SETFOCUS));
    }

    [Fact]
    public void ATrapWindowSendsTheFocusOnAndBackwardsWithShift()
    {
        CMainFrame* frame = Session.Start();
        nint view = Session.Handle(Session.View(frame));
        nint combo = Session.Handle(Module1.MainFrame_GetAddressCombo(frame));
        nint trapBefore = view - 1;

        string output = Session.Type($"focus {trapBefore}\nfocus {trapBefore} shift\n");

        // Plain focus goes from the window with handle view minus one on to the view, while shift
        // sends it back to the address combo.
        Assert.Contains($"focus #{trapBefore}\nfocus #{view}\nfocus #{trapBefore}\nfocus #{combo}\n", output);
    }
}
