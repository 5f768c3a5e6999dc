#pragma warning disable 1591

namespace AxMOVIEPLAYERLib
{

    /// <summary> 
    /// Support for pending event : _DMoviePlayerEvents_Event.OnPlaying
    /// </summary>
    public class _DMoviePlayerEvents_OnPlayingEvent
    {
        /// <summary>
        /// Support for parameter iCurrent of event OnPlaying
        /// </summary>
        public double iCurrent;

        /// <summary>
        /// Support for parameter strTime of event OnPlaying
        /// </summary>
        public string strTime;

        /// <summary>
        /// Constructor for _DMoviePlayerEvents_OnPlayingEvent.
        /// </summary>
        /// <param name="iCurrent">iCurrent</param>
        /// <param name="strTime">strTime</param>
        public _DMoviePlayerEvents_OnPlayingEvent(double iCurrent, string strTime)
        {
            // Fields are public and mutable, so a handler can change them and later handlers of
            // the same event see the change.
            this.iCurrent = iCurrent;
            this.strTime = strTime;
        }

    }


    /// <summary> 
    /// Support for pending event : _DMoviePlayerEvents_Event.OnStreamingBuffered
    /// </summary>
    public class _DMoviePlayerEvents_OnStreamingBufferedEvent
    {
        /// <summary>
        /// Support for parameter iDownloadPercent of event OnStreamingBuffered
        /// </summary>
        public double iDownloadPercent;

        /// <summary>
        /// Constructor for _DMoviePlayerEvents_OnStreamingBufferedEvent.
        /// </summary>
        /// <param name="iDownloadPercent">iDownloadPercent</param>
        public _DMoviePlayerEvents_OnStreamingBufferedEvent(double iDownloadPercent)
        {
            // Stored exactly as the player reported it; no rounding or range check happens here.
            this.iDownloadPercent = iDownloadPercent;
        }

    }


    /// <summary> 
    /// Support for pending event : _DMoviePlayerEvents_Event.OnStreamingErrorMsg
    /// </summary>
    public class _DMoviePlayerEvents_OnStreamingErrorMsgEvent
    {
        /// <summary>
        /// Support for parameter strMessage of event OnStreamingErrorMsg
        /// </summary>
        public string strMessage;

        /// <summary>
        /// Constructor for _DMoviePlayerEvents_OnStreamingErrorMsgEvent.
        /// </summary>
        /// <param name="strMessage">strMessage</param>
        public _DMoviePlayerEvents_OnStreamingErrorMsgEvent(string strMessage)
        {
            // A null message is stored as null.
            this.strMessage = strMessage;
        }

    }


    /// <summary> 
    /// Support for pending event : _DMoviePlayerEvents_Event.OnStreamingStatus
    /// </summary>
    public class _DMoviePlayerEvents_OnStreamingStatusEvent
    {
        /// <summary>
        /// Support for parameter iDownloadRate of event OnStreamingStatus
        /// </summary>
        public double iDownloadRate;

        /// <summary>
        /// Support for parameter iAvailableData of event OnStreamingStatus
        /// </summary>
        public double iAvailableData;

        /// <summary>
        /// Constructor for _DMoviePlayerEvents_OnStreamingStatusEvent.
        /// </summary>
        /// <param name="iDownloadRate">iDownloadRate</param>
        /// <param name="iAvailableData">iAvailableData</param>
        public _DMoviePlayerEvents_OnStreamingStatusEvent(double iDownloadRate, double iAvailableData)
        {
            // Rate and available data keep the order of the constructor parameters; swapping the
            // arguments would still compile because both are double.
            this.iDownloadRate = iDownloadRate;
            this.iAvailableData = iAvailableData;
        }

    }


    /// <summary> 
    /// Support for pending event : _DMoviePlayerEvents_Event.FullScreenKeyDown
    /// </summary>
    public class _DMoviePlayerEvents_FullScreenKeyDownEvent
    {
        /// <summary>
        /// Support for parameter iChar of event FullScreenKeyDown
        /// </summary>
        public short iChar;

        /// <summary>
        /// Support for parameter iFlags of event FullScreenKeyDown
        /// </summary>
        public short iFlags;

        /// <summary>
        /// Constructor for _DMoviePlayerEvents_FullScreenKeyDownEvent.
        /// </summary>
        /// <param name="iChar">iChar</param>
        /// <param name="iFlags">iFlags</param>
        public _DMoviePlayerEvents_FullScreenKeyDownEvent(short iChar, short iFlags)
        {
            // Stored as raw short values with no mapping to key constants.
            this.iChar = iChar;
            this.iFlags = iFlags;
        }

    }


    /// <summary> 
    /// Support for pending event : _DMoviePlayerEvents_Event.FullScreenKeyUp
    /// </summary>
    public class _DMoviePlayerEvents_FullScreenKeyUpEvent
    {
        /// <summary>
        /// Support for parameter iChar of event FullScreenKeyUp
        /// </summary>
        public short iChar;

        /// <summary>
        /// Support for parameter iFlags of event FullScreenKeyUp
        /// </summary>
        public short iFlags;

        /// <summary>
        /// Constructor for _DMoviePlayerEvents_FullScreenKeyUpEvent.
        /// </summary>
        /// <param name="iChar">iChar</param>
        /// <param name="iFlags">iFlags</param>
        public _DMoviePlayerEvents_FullScreenKeyUpEvent(short iChar, short iFlags)
        {
            // Same layout as the key-down event, but a separate type so handlers stay distinct.
            this.iChar = iChar;
            this.iFlags = iFlags;
        }

    }


    /// <summary> 
    /// Support for pending event : _DMoviePlayerEvents_Event.Converting
    /// </summary>
    public class _DMoviePlayerEvents_ConvertingEvent
    {
        /// <summary>
        /// Support for parameter iCurPos of event Converting
        /// </summary>
        public double iCurPos;

        /// <summary>
        /// Support for parameter iDuration of event Converting
        /// </summary>
        public double iDuration;

        /// <summary>
        /// Constructor for _DMoviePlayerEvents_ConvertingEvent.
        /// </summary>
        /// <param name="iCurPos">iCurPos</param>
        /// <param name="iDuration">iDuration</param>
        public _DMoviePlayerEvents_ConvertingEvent(double iCurPos, double iDuration)
        {
            // The current position and duration are kept in parameter order; both are double, so a
            // swapped call would still compile.
            this.iCurPos = iCurPos;
            this.iDuration = iDuration;
        }

    }

    /// <summary>
    /// Handler for processing event AxMoviePlayerEventMulticaster.OnPlaying
    /// </summary>
    public delegate void _DMoviePlayerEvents_OnPlayingEventHandler(object sender, _DMoviePlayerEvents_OnPlayingEvent e);


    /// <summary>
    /// Handler for processing event AxMoviePlayerEventMulticaster.OnStreamingBuffered
    /// </summary>
    public delegate void _DMoviePlayerEvents_OnStreamingBufferedEventHandler(object sender, _DMoviePlayerEvents_OnStreamingBufferedEvent e);


    /// <summary>
    /// Handler for processing event AxMoviePlayerEventMulticaster.OnStreamingErrorMsg
    /// </summary>
    public delegate void _DMoviePlayerEvents_OnStreamingErrorMsgEventHandler(object sender, _DMoviePlayerEvents_OnStreamingErrorMsgEvent e);


    /// <summary>
    /// Handler for processing event AxMoviePlayerEventMulticaster.OnStreamingStatus
    /// </summary>
    public delegate void _DMoviePlayerEvents_OnStreamingStatusEventHandler(object sender, _DMoviePlayerEvents_OnStreamingStatusEvent e);


    /// <summary>
    /// Handler for processing event AxMoviePlayerEventMulticaster.FullScreenKeyUp
    /// </summary>
    public delegate void _DMoviePlayerEvents_FullScreenKeyUpEventHandler(object sender, _DMoviePlayerEvents_FullScreenKeyUpEvent e);


    /// <summary>
    /// Handler for processing event AxMoviePlayerEventMulticaster.FullScreenKeyDown
    /// </summary>
    public delegate void _DMoviePlayerEvents_FullScreenKeyDownEventHandler(object sender, _DMoviePlayerEvents_FullScreenKeyDownEvent e);


    /// <summary>
    /// Handler for processing event AxMoviePlayerEventMulticaster.Converting
    /// </summary>
    public delegate void _DMoviePlayerEvents_ConvertingEventHandler(object sender, _DMoviePlayerEvents_ConvertingEvent e);


    /// <summary>
    /// Handler for processing event AxMoviePlayerEventMulticaster.MouseDown
    /// </summary>
    public delegate void _DMoviePlayerEvents_MouseDownEventHandler(object sender, _DMoviePlayerEvents_MouseDownEvent e);


    /// <summary>
    /// Handler for processing event AxMoviePlayerEventMulticaster.MouseMove
    /// </summary>
    public delegate void _DMoviePlayerEvents_MouseMoveEventHandler(object sender, _DMoviePlayerEvents_MouseMoveEvent e);


    /// <summary>
    /// Handler for processing event AxMoviePlayerEventMulticaster.MouseUp
    /// </summary>
    public delegate void _DMoviePlayerEvents_MouseUpEventHandler(object sender, _DMoviePlayerEvents_MouseUpEvent e);

    /// <summary>
    /// Receives the events of the player control and forwards them to the hosting wrapper.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMoviePlayerEventMulticaster : MOVIEPLAYERLib._DMoviePlayerEvents
    {
        /// <summary>
        /// Holds the hosting control so each callback from the player can be raised as a .NET event
        /// on it; a null parent makes every callback throw a NullReferenceException.
        /// </summary>
        public AxMoviePlayerEventMulticaster(AxMoviePlayer parent)
        {
            this.parent = parent;
        }

        private AxMoviePlayer parent;

        /// <summary>
        /// ActiveX is firing the event OnCompleted to client.
        /// </summary>		
        public virtual void OnCompleted()
        {
            // Events without parameters carry a fresh System.EventArgs, which holds no data.
            System.EventArgs e = new System.EventArgs();
            // The sender passed on is the hosting control, not this multicaster, so handlers see
            // the same sender they subscribed to.
            parent.RaiseOnOnCompleted(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event DblClick to client.
        /// </summary>		
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event Click to client.
        /// </summary>		
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            // Click is raised through RaiseOnClickEvent, a different method from the DblClick
            // path, so both notifications reach handlers independently.
            parent.RaiseOnClickEvent(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event MouseMove to client.
        /// </summary>		
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            // A new event object is built per call, so a handler that keeps a reference sees
            // values that later MouseMove callbacks never overwrite.
            _DMoviePlayerEvents_MouseMoveEvent e = new _DMoviePlayerEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event MouseDown to client.
        /// </summary>		
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DMoviePlayerEvents_MouseDownEvent e = new _DMoviePlayerEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event MouseUp to client.
        /// </summary>		
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DMoviePlayerEvents_MouseUpEvent e = new _DMoviePlayerEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event OnPlaying to client.
        /// </summary>		
        public virtual void OnPlaying(double iCurrent, string strTime)
        {
            // strTime is passed through as received; it may be null or empty, and nothing here
            // checks or parses it against iCurrent.
            _DMoviePlayerEvents_OnPlayingEvent e = new _DMoviePlayerEvents_OnPlayingEvent(iCurrent, strTime);
            parent.RaiseOnOnPlaying(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event MouseEnter to client.
        /// </summary>		
        public virtual void MouseEnter()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnMouseEnterEvent(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event MouseLeave to client.
        /// </summary>		
        public virtual void MouseLeave()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnMouseLeaveEvent(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event OnStreamingBuffered to client.
        /// </summary>		
        public virtual void OnStreamingBuffered(double iDownloadPercent)
        {
            // The percentage is forwarded as received; nothing here clamps it to 0 through 100.
            _DMoviePlayerEvents_OnStreamingBufferedEvent e = new _DMoviePlayerEvents_OnStreamingBufferedEvent(iDownloadPercent);
            parent.RaiseOnOnStreamingBuffered(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event OnStreamingErrorMsg to client.
        /// </summary>		
        public virtual void OnStreamingErrorMsg(string strMessage)
        {
            // The message string is forwarded unchanged, including null, so handlers must cope
            // with a missing message.
            _DMoviePlayerEvents_OnStreamingErrorMsgEvent e = new _DMoviePlayerEvents_OnStreamingErrorMsgEvent(strMessage);
            parent.RaiseOnOnStreamingErrorMsg(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event OnStreamingStatus to client.
        /// </summary>		
        public virtual void OnStreamingStatus(double iDownloadRate, double iAvailableData)
        {
            // Both rate and available data arrive as doubles and are forwarded without range
            // checks; negative or NaN values reach handlers as sent.
            _DMoviePlayerEvents_OnStreamingStatusEvent e = new _DMoviePlayerEvents_OnStreamingStatusEvent(iDownloadRate, iAvailableData);
            parent.RaiseOnOnStreamingStatus(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event FullScreenKeyUp to client.
        /// </summary>		
        public virtual void FullScreenKeyUp(short iChar, short iFlags)
        {
            // Key codes and flags stay as short values from the player and are not converted to
            // Windows Forms Keys, so handlers must interpret them themselves.
            _DMoviePlayerEvents_FullScreenKeyUpEvent e = new _DMoviePlayerEvents_FullScreenKeyUpEvent(iChar, iFlags);
            parent.RaiseOnFullScreenKeyUp(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event FullScreenKeyDown to client.
        /// </summary>		
        public virtual void FullScreenKeyDown(short iChar, short iFlags)
        {
            // Key-down builds its own event type, separate from key-up, so a handler for one event
            // cannot be attached to the other.
            _DMoviePlayerEvents_FullScreenKeyDownEvent e = new _DMoviePlayerEvents_FullScreenKeyDownEvent(iChar, iFlags);
            parent.RaiseOnFullScreenKeyDown(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event Converted to client.
        /// </summary>		
        public virtual void Converted()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnConverted(parent, e);
        }

        /// <summary>
        /// ActiveX is firing the event Converting to client.
        /// </summary>		
        public virtual void Converting(double iCurPos, double iDuration)
        {
            // Progress and duration are forwarded separately; a handler computing a fraction must
            // guard against a zero duration, e.g. 30 of 120 gives 0.25, but 30 of 0 divides by
            // zero.
            _DMoviePlayerEvents_ConvertingEvent e = new _DMoviePlayerEvents_ConvertingEvent(iCurPos, iDuration);
            parent.RaiseOnConverting(parent, e);
        }

    }

}
#pragma warning restore 1591
