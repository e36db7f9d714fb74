/*
 * Checks that setting the frame's address writes it into the combo box, and that the bar at frame
 * offset 1432 repaints when moved and reports being disabled and enabled, each judged by Session's
 * recorded text.
 */
using Xunit;

public unsafe class AddressBarTests
{
    [Fact]
    public void TheAddressShowsInTheComboAndTheBarRepaintsWhenMovedAndIsEnabledAndDisabled()
    {
        CMainFrame* frame = Session.Start();
        CWnd* bar = (CWnd*)((byte*)frame + 1432);
        nint combo = Session.Handle(Module1.MainFrame_GetAddressCombo(frame));
        ATL.CStringT* url = (ATL.CStringT*)Module1.@new((uint)sizeof(ATL.CStringT));
        fixed (byte* text = "http://example.com/\0"u8)
            Module1.CString_Construct(url, (sbyte*)text);

        Assert.Equal($"#{combo} text: http://example.com/\n", Session.Capture(() => Module1.MainFrame_SetAddress(frame, url)));
        // The lParam packs x in the low word and y in the high word, so 0x00200010 moves the bar
        // to x 16, y 32.
        Assert.Equal($"repaint #{Session.Handle(bar)}\n", Session.Send(bar, Module1.WM_MOVE, 0, 0x00200010));
        Assert.Equal($"#{Session.Handle(bar)} disabled\n", Session.Capture(() => Module1.DisableWnd(bar)));
        Assert.Equal($"#{Session.Handle(bar)} enabled\n", Session.Capture(() => Module1.EnableWnd(bar)));
    }
}
