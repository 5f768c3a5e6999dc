using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using MOVIEPLAYERLib;
using Stubs;

// Does the host's part with the stand-in control: a COM client and an AxMoviePlayer both receive its events.
static class Program
{
    static void Main()
    {
        var control = new MoviePlayerControl();

        // A COM client subscribes through the event interface, on the provider the runtime would create.
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DMoviePlayerEvents_Event), typeof(ComEventInterfaceAttribute));
        var events = (_DMoviePlayerEvents_Event)Activator.CreateInstance(attribute.EventProvider, control.ComObject);
        _DMoviePlayerEvents_OnPlayingEventHandler onPlaying = (position, time) => Console.WriteLine("client: OnPlaying {0} {1}", position, time);
        _DMoviePlayerEvents_OnCompletedEventHandler onCompleted = () => Console.WriteLine("client: OnCompleted");
        events.OnPlaying += onPlaying;
        events.OnCompleted += onCompleted;

        // The Windows Forms wrapper; its multicaster is advised here as AxHost does on Windows.
        var player = new AxMOVIEPLAYERLib.AxMoviePlayer();
        player.OnPlaying += (sender, e) => Console.WriteLine("AxMoviePlayer: OnPlaying {0} {1}", e.iCurrent, e.strTime);
        player.OnCompleted += (sender, e) => Console.WriteLine("AxMoviePlayer: OnCompleted");
        Guid iid = typeof(_DMoviePlayerEvents).GUID;
        IConnectionPoint point;
        ((IConnectionPointContainer)control.ComObject).FindConnectionPoint(ref iid, out point);
        int cookie;
        point.Advise(new AxMOVIEPLAYERLib.AxMoviePlayerEventMulticaster(player), out cookie);

        foreach (double position in new[] { 0, 12.5, 25 })
        {
            control.Raise(sink => sink.OnPlaying(position, TimeSpan.FromSeconds(position).ToString(@"hh\:mm\:ss")));
        }
        control.Raise(sink => sink.OnCompleted());

        point.Unadvise(cookie);
        events.OnPlaying -= onPlaying;
        events.OnCompleted -= onCompleted;
    }
}
