/*
 * Declares the COM event contract of a movie player control and its managed counterpart. The
 * control fires each event through IDispatch by DispId on the dispinterface below. A .NET client
 * instead subscribes to same-named events on the _DMoviePlayerEvents_Event interface, whose
 * attribute links it to the source interface and to an event provider type. Each event's delegate
 * repeats the parameter list of the matching source method, so the three declarations for one
 * event must change together.
 */
namespace MOVIEPLAYERLib
{
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// Calls arrive through IDispatch::Invoke keyed by DispId, so the DispId values, not member
    /// order or names, must match the control's type library. Renumbering one stops that event from
    /// reaching its handler.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("18AA3404-79CB-4333-82CE-A9815E8115DB")]
    public interface _DMoviePlayerEvents
    {
        [DispId(1), PreserveSig]
        void OnCompleted();
        /// <summary>
        /// The negative DispIds here and on the mouse events are the standard OLE stock event
        /// identifiers: -600 Click, -601 DblClick, -605 MouseDown, -606 MouseMove and -607 MouseUp.
        /// The control's own events use 1 through 11.
        /// </summary>
        [PreserveSig, DispId(-601)]
        void DblClick();
        [PreserveSig, DispId(-600)]
        void Click();
        /// <summary>
        /// ComAliasName only records the type library alias for pixel coordinates. The values still
        /// marshal as plain 32-bit integers, and the same holds for MouseDown and MouseUp.
        /// </summary>
        [PreserveSig, DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-605), PreserveSig]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-607), PreserveSig]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// The time text arrives as a BSTR and is converted to a managed string before the handler
        /// sees it.
        /// </summary>
        [DispId(2), PreserveSig]
        void OnPlaying(double iCurrent, [MarshalAs(UnmanagedType.BStr)] string strTime);
        [DispId(3), PreserveSig]
        void MouseEnter();
        [PreserveSig, DispId(4)]
        void MouseLeave();
        [DispId(5), PreserveSig]
        void OnStreamingBuffered(double iDownloadPercent);
        [PreserveSig, DispId(6)]
        void OnStreamingErrorMsg([MarshalAs(UnmanagedType.BStr)] string strMessage);
        [PreserveSig, DispId(7)]
        void OnStreamingStatus(double iDownloadRate, double iAvailableData);
        /// <summary>
        /// Both full-screen key events share one shape of two 16-bit values. Handlers receive them
        /// as sent, with no conversion.
        /// </summary>
        [PreserveSig, DispId(8)]
        void FullScreenKeyUp(short iChar, short iFlags);
        [DispId(9), PreserveSig]
        void FullScreenKeyDown(short iChar, short iFlags);
        [DispId(10), PreserveSig]
        void Converted();
        [DispId(11), PreserveSig]
        void Converting(double iCurPos, double iDuration);
    }

    /// <summary>
    /// Managed events of the source interface. A client subscribes through this interface on the
    /// control's COM object; the runtime finds the event provider by the ComEventInterface attribute.
    /// </summary>
    [ComEventInterface(typeof(_DMoviePlayerEvents), typeof(_DMoviePlayerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DMoviePlayerEvents_Event
    {
        /// <summary>
        /// Adding or removing a handler on these events goes through the event provider named in
        /// the attribute above. Each event name equals the matching source method name, and there
        /// is one event for each of the sixteen source methods.
        /// </summary>
        event _DMoviePlayerEvents_OnCompletedEventHandler OnCompleted;
        event _DMoviePlayerEvents_DblClickEventHandler DblClick;
        event _DMoviePlayerEvents_ClickEventHandler Click;
        event _DMoviePlayerEvents_MouseMoveEventHandler MouseMove;
        event _DMoviePlayerEvents_MouseDownEventHandler MouseDown;
        event _DMoviePlayerEvents_MouseUpEventHandler MouseUp;
        event _DMoviePlayerEvents_OnPlayingEventHandler OnPlaying;
        event _DMoviePlayerEvents_MouseEnterEventHandler MouseEnter;
        event _DMoviePlayerEvents_MouseLeaveEventHandler MouseLeave;
        event _DMoviePlayerEvents_OnStreamingBufferedEventHandler OnStreamingBuffered;
        event _DMoviePlayerEvents_OnStreamingErrorMsgEventHandler OnStreamingErrorMsg;
        event _DMoviePlayerEvents_OnStreamingStatusEventHandler OnStreamingStatus;
        event _DMoviePlayerEvents_FullScreenKeyUpEventHandler FullScreenKeyUp;
        event _DMoviePlayerEvents_FullScreenKeyDownEventHandler FullScreenKeyDown;
        event _DMoviePlayerEvents_ConvertedEventHandler Converted;
        event _DMoviePlayerEvents_ConvertingEventHandler Converting;
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates managed-only. Each delegate's parameters, including
    /// marshalling attributes, mirror the source method of the same event, so a signature change
    /// there needs the same change here.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_ClickEventHandler();
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_ConvertedEventHandler();
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_ConvertingEventHandler(double iCurPos, double iDuration);
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_DblClickEventHandler();
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_FullScreenKeyDownEventHandler(short iChar, short iFlags);
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_FullScreenKeyUpEventHandler(short iChar, short iFlags);
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_MouseEnterEventHandler();
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_MouseLeaveEventHandler();
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_OnCompletedEventHandler();
    /// <summary>
    /// The BStr attribute is repeated here so the delegate's string parameter matches the source
    /// method's marshalling.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_OnPlayingEventHandler(double iCurrent, [MarshalAs(UnmanagedType.BStr)] string strTime);
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_OnStreamingBufferedEventHandler(double iDownloadPercent);
    /// <summary>
    /// As with OnPlaying, the message is a BSTR from the control, handed to handlers as a managed
    /// string.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_OnStreamingErrorMsgEventHandler([MarshalAs(UnmanagedType.BStr)] string strMessage);
    [ComVisible(false)]
    public delegate void _DMoviePlayerEvents_OnStreamingStatusEventHandler(double iDownloadRate, double iAvailableData);
}
