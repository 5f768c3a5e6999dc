/*
 * The test calls the methods of AxMoviePlayerEventMulticaster directly, in place of the control,
 * and checks what reaches the AxMoviePlayer's events. Each handler stores its sender or its event
 * args in a local. The assertions then check two things: the player itself is the sender, and each
 * argument lands in the matching field of the event args.
 */
using AxMOVIEPLAYERLib;
using Xunit;

public class AxMoviePlayerTests
{
    [Fact]
    public void ControlCallsReachTheWrappersEventsWithSenderAndValues()
    {
        var player = new AxMoviePlayer();
        // The sink that CreateSink connects on Windows; here the test makes the control's calls on it.
        var sink = new AxMoviePlayerEventMulticaster(player);
        // The locals start null, so an event that never fired fails its assertion.
        object playingSender = null, clickSender = null;
        _DMoviePlayerEvents_OnPlayingEvent playing = null;
        _DMoviePlayerEvents_ConvertingEvent converting = null;
        _DMoviePlayerEvents_OnStreamingStatusEvent status = null;
        _DMoviePlayerEvents_MouseDownEvent mouseDown = null;
        int doubleClicks = 0;
        player.OnPlaying += (sender, e) => { playingSender = sender; playing = e; };
        player.Converting += (sender, e) => converting = e;
        player.OnStreamingStatus += (sender, e) => status = e;
        player.MouseDownEvent += (sender, e) => mouseDown = e;
        player.ClickEvent += (sender, e) => clickSender = sender;
        player.DblClick += (sender, e) => doubleClicks++;

        sink.OnPlaying(12.5, "00:00:12");
        sink.Converting(30, 120);
        sink.OnStreamingStatus(64, 2048);
        sink.MouseDown(1, 2, 40, 25);
        sink.Click();
        // No handler listens for MouseUp. With doubleClicks, the sequence MouseDown, Click,
        // MouseUp checks that one click raises no DblClick.
        sink.MouseUp(1, 0, 40, 25);

        // Assert.Same compares references, so the sender must be that very AxMoviePlayer instance
        // and not the sink.
        Assert.Same(player, playingSender);
        Assert.Same(player, clickSender);
        Assert.Equal(0, doubleClicks);
        Assert.Equal(12.5, playing.iCurrent);
        Assert.Equal("00:00:12", playing.strTime);
        Assert.Equal(30, converting.iCurPos);
        Assert.Equal(120, converting.iDuration);
        Assert.Equal(64, status.iDownloadRate);
        Assert.Equal(2048, status.iAvailableData);
        // Comparing arrays checks all four fields in order: button 1, shift 2, x 40, y 25.
        Assert.Equal(new[] { 1, 2, 40, 25 }, new[] { mouseDown.button, mouseDown.shift, mouseDown.x, mouseDown.y });
    }
}
