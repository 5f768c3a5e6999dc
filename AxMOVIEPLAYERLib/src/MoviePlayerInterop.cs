#pragma warning disable 1591

namespace AxMOVIEPLAYERLib
{

    /// <summary>
    /// Windows Forms host of the player control. Its events are raised by the
    /// AxMoviePlayerEventMulticaster that CreateSink connects to the control's connection point.
    /// </summary>
    public class AxMoviePlayer : System.Windows.Forms.AxHost
    {
        private object ocx;

        private AxMoviePlayerEventMulticaster eventMulticaster;

        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The CLSID handed to AxHost stands for the control; on Windows the registered control's
        /// own CLSID goes here.
        /// </summary>
        public AxMoviePlayer() :
                base("{C5BD213E-DEBB-4D1D-9645-7A5CE16728D5}")
        {
        }

        public event System.EventHandler OnCompleted;

        public event System.EventHandler DblClick;

        public event System.EventHandler ClickEvent;

        public event _DMoviePlayerEvents_MouseMoveEventHandler MouseMoveEvent;

        public event _DMoviePlayerEvents_MouseDownEventHandler MouseDownEvent;

        public event _DMoviePlayerEvents_MouseUpEventHandler MouseUpEvent;

        public event _DMoviePlayerEvents_OnPlayingEventHandler OnPlaying;

        public event System.EventHandler MouseEnterEvent;

        public event System.EventHandler MouseLeaveEvent;

        public event _DMoviePlayerEvents_OnStreamingBufferedEventHandler OnStreamingBuffered;

        public event _DMoviePlayerEvents_OnStreamingErrorMsgEventHandler OnStreamingErrorMsg;

        public event _DMoviePlayerEvents_OnStreamingStatusEventHandler OnStreamingStatus;

        public event _DMoviePlayerEvents_FullScreenKeyUpEventHandler FullScreenKeyUp;

        public event _DMoviePlayerEvents_FullScreenKeyDownEventHandler FullScreenKeyDown;

        public event System.EventHandler Converted;

        public event _DMoviePlayerEvents_ConvertingEventHandler Converting;

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxMoviePlayerEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MOVIEPLAYERLib._DMoviePlayerEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = this.GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        internal void RaiseOnOnCompleted(object sender, System.EventArgs e)
        {
            if ((this.OnCompleted != null))
            {
                this.OnCompleted(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.DblClick != null))
            {
                this.DblClick(sender, e);
            }
        }

        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.ClickEvent != null))
            {
                this.ClickEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DMoviePlayerEvents_MouseMoveEvent e)
        {
            if ((this.MouseMoveEvent != null))
            {
                this.MouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DMoviePlayerEvents_MouseDownEvent e)
        {
            if ((this.MouseDownEvent != null))
            {
                this.MouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DMoviePlayerEvents_MouseUpEvent e)
        {
            if ((this.MouseUpEvent != null))
            {
                this.MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnOnPlaying(object sender, _DMoviePlayerEvents_OnPlayingEvent e)
        {
            if ((this.OnPlaying != null))
            {
                this.OnPlaying(sender, e);
            }
        }

        internal void RaiseOnMouseEnterEvent(object sender, System.EventArgs e)
        {
            if ((this.MouseEnterEvent != null))
            {
                this.MouseEnterEvent(sender, e);
            }
        }

        internal void RaiseOnMouseLeaveEvent(object sender, System.EventArgs e)
        {
            if ((this.MouseLeaveEvent != null))
            {
                this.MouseLeaveEvent(sender, e);
            }
        }

        internal void RaiseOnOnStreamingBuffered(object sender, _DMoviePlayerEvents_OnStreamingBufferedEvent e)
        {
            if ((this.OnStreamingBuffered != null))
            {
                this.OnStreamingBuffered(sender, e);
            }
        }

        internal void RaiseOnOnStreamingErrorMsg(object sender, _DMoviePlayerEvents_OnStreamingErrorMsgEvent e)
        {
            if ((this.OnStreamingErrorMsg != null))
            {
                this.OnStreamingErrorMsg(sender, e);
            }
        }

        internal void RaiseOnOnStreamingStatus(object sender, _DMoviePlayerEvents_OnStreamingStatusEvent e)
        {
            if ((this.OnStreamingStatus != null))
            {
                this.OnStreamingStatus(sender, e);
            }
        }

        internal void RaiseOnFullScreenKeyUp(object sender, _DMoviePlayerEvents_FullScreenKeyUpEvent e)
        {
            if ((this.FullScreenKeyUp != null))
            {
                this.FullScreenKeyUp(sender, e);
            }
        }

        internal void RaiseOnFullScreenKeyDown(object sender, _DMoviePlayerEvents_FullScreenKeyDownEvent e)
        {
            if ((this.FullScreenKeyDown != null))
            {
                this.FullScreenKeyDown(sender, e);
            }
        }

        internal void RaiseOnConverted(object sender, System.EventArgs e)
        {
            if ((this.Converted != null))
            {
                this.Converted(sender, e);
            }
        }

        internal void RaiseOnConverting(object sender, _DMoviePlayerEvents_ConvertingEvent e)
        {
            if ((this.Converting != null))
            {
                this.Converting(sender, e);
            }
        }
    }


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
    /// Support for pending event : _DMoviePlayerEvents_Event.MouseDown
    /// </summary>
    public class _DMoviePlayerEvents_MouseDownEvent
    {
        /// <summary>
        /// Support for parameter button of event MouseDown
        /// </summary>
        public short button;

        /// <summary>
        /// Support for parameter shift of event MouseDown
        /// </summary>
        public short shift;

        /// <summary>
        /// Support for parameter x of event MouseDown
        /// </summary>
        public int x;

        /// <summary>
        /// Support for parameter y of event MouseDown
        /// </summary>
        public int y;

        /// <summary>
        /// Constructor for _DMoviePlayerEvents_MouseDownEvent.
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public _DMoviePlayerEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }

    }


    /// <summary> 
    /// Support for pending event : _DMoviePlayerEvents_Event.MouseMove
    /// </summary>
    public class _DMoviePlayerEvents_MouseMoveEvent
    {
        /// <summary>
        /// Support for parameter button of event MouseMove
        /// </summary>
        public short button;

        /// <summary>
        /// Support for parameter shift of event MouseMove
        /// </summary>
        public short shift;

        /// <summary>
        /// Support for parameter x of event MouseMove
        /// </summary>
        public int x;

        /// <summary>
        /// Support for parameter y of event MouseMove
        /// </summary>
        public int y;

        /// <summary>
        /// Constructor for _DMoviePlayerEvents_MouseMoveEvent.
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public _DMoviePlayerEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }

    }


    /// <summary> 
    /// Support for pending event : _DMoviePlayerEvents_Event.MouseUp
    /// </summary>
    public class _DMoviePlayerEvents_MouseUpEvent
    {
        /// <summary>
        /// Support for parameter button of event MouseUp
        /// </summary>
        public short button;

        /// <summary>
        /// Support for parameter shift of event MouseUp
        /// </summary>
        public short shift;

        /// <summary>
        /// Support for parameter x of event MouseUp
        /// </summary>
        public int x;

        /// <summary>
        /// Support for parameter y of event MouseUp
        /// </summary>
        public int y;

        /// <summary>
        /// Constructor for _DMoviePlayerEvents_MouseUpEvent.
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="shift">shift</param>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        public _DMoviePlayerEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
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
