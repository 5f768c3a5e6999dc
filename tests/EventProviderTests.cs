/*
 * Subscribe builds the provider type named by ComEventInterfaceAttribute on
 * _DMoviePlayerEvents_Event, passing the control's COM object. Adding and removing handlers on
 * that provider decides which calls made by control.Raise reach them. The heard list records, in
 * order, each call that got through. The tests check this list against add, remove, duplicate-add
 * and Dispose sequences, and check ConnectionPointReferences to see what the provider still holds
 * on the connection point.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MOVIEPLAYERLib;
using Stubs;
using Xunit;

public class EventProviderTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own control, cookies and
    /// heard list.
    /// </summary>
    private readonly MoviePlayerControl control = new MoviePlayerControl();
    private readonly List<string> heard = new List<string>();

    // What the runtime does when a client subscribes through _DMoviePlayerEvents_Event on the control.
    private _DMoviePlayerEvents_Event Subscribe()
    {
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DMoviePlayerEvents_Event), typeof(ComEventInterfaceAttribute));
        return (_DMoviePlayerEvents_Event)Activator.CreateInstance(attribute.EventProvider, control.ComObject);
    }

    private void Play(double position, string time)
    {
        control.Raise(sink => sink.OnPlaying(position, time));
    }

    [Fact]
    public void HandlersHearTheirEventsUntilRemovedAndALaterAddConnectsAgain()
    {
        var events = Subscribe();
        // String concatenation formats 12.5 as "12.5" and 13 as "13", which is why the entries
        // read as they do.
        _DMoviePlayerEvents_OnPlayingEventHandler playing = (position, time) => heard.Add("playing " + position + " " + time);
        _DMoviePlayerEvents_OnCompletedEventHandler completed = () => heard.Add("completed");
        events.OnPlaying += playing;
        events.OnCompleted += completed;

        Play(12.5, "00:00:12");
        control.Raise(sink => sink.OnCompleted());
        Assert.Equal(new[] { "playing 12.5 00:00:12", "completed" }, heard);

        // With OnPlaying removed, Play(13) adds nothing, while OnCompleted is still heard, so
        // heard gains only "completed".
        events.OnPlaying -= playing;
        Play(13, "00:00:13");
        control.Raise(sink => sink.OnCompleted());
        Assert.Equal(new[] { "playing 12.5 00:00:12", "completed", "completed" }, heard);

        events.OnCompleted -= completed;
        control.Raise(sink => sink.OnCompleted());
        Assert.Equal(3, heard.Count);
        // With both handlers gone, the provider holds no reference on the connection point, so the
        // count is back to 0.
        Assert.Equal(0, control.ConnectionPointReferences);

        events.OnPlaying += playing;
        Play(14, "00:00:14");
        // heard[3] is the fourth entry. It shows that a new add after removal is heard again.
        Assert.Equal("playing 14 00:00:14", heard[3]);

        // Disposing the provider with a handler still added ends its connections.
        ((IDisposable)events).Dispose();
        // After Dispose, Play(15) adds nothing, so the count stays at 4.
        Play(15, "00:00:15");
        Assert.Equal(4, heard.Count);
        Assert.Equal(0, control.ConnectionPointReferences);
    }

    [Fact]
    public void RemovingAnUnknownHandlerChangesNothing()
    {
        var events = Subscribe();
        _DMoviePlayerEvents_OnPlayingEventHandler playing = (position, time) => heard.Add(time);
        // Both removals name delegates that were never added: the first comes before the add, and
        // each lambda here is a new instance. Neither removal disconnects playing, so only "a" is
        // heard.
        events.OnPlaying -= playing;
        events.OnPlaying += playing;
        events.OnPlaying -= (position, time) => heard.Add("other");
        events.OnCompleted -= () => heard.Add("other");

        Play(1, "a");
        Assert.Equal(new[] { "a" }, heard);
    }

    [Fact]
    public void AHandlerAddedTwiceHearsTwiceAndNeedsTwoRemoves()
    {
        var events = Subscribe();
        _DMoviePlayerEvents_OnPlayingEventHandler playing = (position, time) => heard.Add(time);
        // Two adds give two entries for "a". One remove leaves one entry for "b". The second
        // remove leaves none for "c".
        events.OnPlaying += playing;
        events.OnPlaying += playing;
        Play(1, "a");
        events.OnPlaying -= playing;
        Play(2, "b");
        events.OnPlaying -= playing;
        Play(3, "c");
        Assert.Equal(new[] { "a", "a", "b" }, heard);
    }

    [Fact]
    public void AHelperForwardsOnlyItsOwnEvent()
    {
        var events = Subscribe();
        events.Converting += (position, duration) => heard.Add(position + "/" + duration);
        // OnCompleted and MouseMove have no handler here, so only Converting adds "30/120".
        control.Raise(sink => sink.OnCompleted());
        control.Raise(sink => sink.MouseMove(1, 0, 5, 6));
        control.Raise(sink => sink.Converting(30, 120));
        Assert.Equal(new[] { "30/120" }, heard);
    }
}
