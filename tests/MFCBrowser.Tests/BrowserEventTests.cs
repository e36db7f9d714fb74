/*
 * Checks that navigation drives the view's forward and back flags at offsets 348 and 352, that
 * pop-ups are blocked, and that the frame's state query follows its active view. Each step
 * compares the text Session captures.
 */
using Xunit;

public unsafe class BrowserEventTests
{
    static int Forward(CBrowserView* view) => *(int*)((byte*)view + 348);

    static int Back(CBrowserView* view) => *(int*)((byte*)view + 352);

    [Fact]
    public void NavigationTracksBackAndForwardAndPopupsAreBlocked()
    {
        CMainFrame* frame = Session.Start();
        CBrowserView* view = Session.View(frame);

        string output = Session.Capture(() =>
        {
            fixed (byte* url = "http://example.com/\0"u8)
                Module1.CHtmlView_Navigate((CHtmlView*)view, (sbyte*)url, 0, null, null, null, 0);
        });
        Assert.Equal("navigate http://example.com/\nprogress 100/100\ncommand state CSC_NAVIGATEFORWARD disabled\n"
            + "command state CSC_NAVIGATEBACK enabled\n", output);
        // After a first navigation only back is available, so Forward is 0 and Back is 1, and
        // GoBack then GoForward swap the two flags.
        Assert.Equal((0, 1), (Forward(view), Back(view)));

        Session.Capture(() => Module1.CHtmlView_GoBack((CHtmlView*)view));
        Assert.Equal((1, 0), (Forward(view), Back(view)));

        Session.Capture(() => Module1.CHtmlView_GoForward((CHtmlView*)view));
        Assert.Equal((0, 1), (Forward(view), Back(view)));

        Assert.Contains("pop-up http://example.com/ad: blocked", Session.Type("popup http://example.com/ad\n"));
    }

    [Fact]
    public void OnlyTheBackAndForwardCommandsMoveTheirFlags()
    {
        CBrowserView* view = Session.View(Session.Start());

        // Command 3 moves neither flag, while 1 (CSC_NAVIGATEFORWARD) sets forward and 2
        // (CSC_NAVIGATEBACK) sets back.
        Session.Capture(() => Module1.BrowserView_OnCommandStateChange(view, 3, 1));
        Assert.Equal((0, 0), (Forward(view), Back(view)));
        Session.Capture(() => Module1.BrowserView_OnCommandStateChange(view, 1, 1));
        Assert.Equal((1, 0), (Forward(view), Back(view)));
        Session.Capture(() => Module1.BrowserView_OnCommandStateChange(view, 2, 1));
        Assert.Equal((1, 1), (Forward(view), Back(view)));
    }

    [Fact]
    public void TheFrameAnswersItsQueryThroughTheViewAndWithNoViewNo()
    {
        CMainFrame* frame = Session.Start();

        Assert.Equal(1, Module1.MainFrame_QueryBrowserState(frame));

        // Once the active view is cleared the query returns 0, since there is no view to ask.
        Session.Capture(() => Module1.CFrameWnd_SetActiveView((CFrameWnd*)frame, null, 0));
        Assert.Equal(0, Module1.MainFrame_QueryBrowserState(frame));
    }
}
