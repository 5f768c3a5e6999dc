/*
 * Receives player events through the _DMoviePlayerEvents interface and relays each one to a
 * delegate held in a public field. Each interface method checks its own delegate field and, when
 * it is set, calls it with the event's arguments unchanged; when it is null the event is dropped
 * silently. The delegate fields are assigned from outside the class, and the int cookie field is
 * only stored here, never read. The constructor is internal, so only this assembly can create
 * instances.
 */
namespace MOVIEPLAYERLib {
    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented event interface, with no
    /// automatic class interface; FHidden marks the type as hidden in the type library.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DMoviePlayerEvents_SinkHelper : _DMoviePlayerEvents {
        /// <summary>
        /// There is one delegate per event method, and a null field means nothing listens to that
        /// event. Because delegates are multicast, a single call here runs every handler combined
        /// into the field, in the order they were combined.
        /// </summary>
        public _DMoviePlayerEvents_OnCompletedEventHandler m_OnCompletedDelegate;
        public _DMoviePlayerEvents_DblClickEventHandler m_DblClickDelegate;
        public _DMoviePlayerEvents_ClickEventHandler m_ClickDelegate;
        public _DMoviePlayerEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DMoviePlayerEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DMoviePlayerEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DMoviePlayerEvents_OnPlayingEventHandler m_OnPlayingDelegate;
        public _DMoviePlayerEvents_MouseEnterEventHandler m_MouseEnterDelegate;
        public _DMoviePlayerEvents_MouseLeaveEventHandler m_MouseLeaveDelegate;
        public _DMoviePlayerEvents_OnStreamingBufferedEventHandler m_OnStreamingBufferedDelegate;
        public _DMoviePlayerEvents_OnStreamingErrorMsgEventHandler m_OnStreamingErrorMsgDelegate;
        public _DMoviePlayerEvents_OnStreamingStatusEventHandler m_OnStreamingStatusDelegate;
        public _DMoviePlayerEvents_FullScreenKeyUpEventHandler m_FullScreenKeyUpDelegate;
        public _DMoviePlayerEvents_FullScreenKeyDownEventHandler m_FullScreenKeyDownDelegate;
        public _DMoviePlayerEvents_ConvertedEventHandler m_ConvertedDelegate;
        public _DMoviePlayerEvents_ConvertingEventHandler m_ConvertingDelegate;
        /// <summary>
        /// Set to zero in the constructor; no method of this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null test matters because invoking a null delegate throws NullReferenceException,
        /// which would reach the code that raised the event. The empty else branch means an
        /// unhandled event simply returns.
        /// </summary>
        public void OnCompleted() {
            if ((this.m_OnCompletedDelegate != null)) {
                this.m_OnCompletedDelegate();
            }
            else {
            }
        }
        
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
            else {
            }
        }
        
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
            else {
            }
        }
        
        /// <summary>
        /// Button, Shift, x and y pass through exactly as received; this class neither validates
        /// nor converts them, so their units and bit meanings are those of the event source.
        /// </summary>
        public void MouseMove(short Button, short Shift, int x, int y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(Button, Shift, x, y);
            }
            else {
            }
        }
        
        public void MouseDown(short Button, short Shift, int x, int y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(Button, Shift, x, y);
            }
            else {
            }
        }
        
        public void MouseUp(short Button, short Shift, int x, int y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(Button, Shift, x, y);
            }
            else {
            }
        }
        
        /// <summary>
        /// iCurrent and strTime reach the handler together in one call, and a null strTime is
        /// forwarded as is.
        /// </summary>
        public void OnPlaying(double iCurrent, string strTime) {
            if ((this.m_OnPlayingDelegate != null)) {
                this.m_OnPlayingDelegate(iCurrent, strTime);
            }
            else {
            }
        }
        
        public void MouseEnter() {
            if ((this.m_MouseEnterDelegate != null)) {
                this.m_MouseEnterDelegate();
            }
            else {
            }
        }
        
        public void MouseLeave() {
            if ((this.m_MouseLeaveDelegate != null)) {
                this.m_MouseLeaveDelegate();
            }
            else {
            }
        }
        
        public void OnStreamingBuffered(double iDownloadPercent) {
            if ((this.m_OnStreamingBufferedDelegate != null)) {
                this.m_OnStreamingBufferedDelegate(iDownloadPercent);
            }
            else {
            }
        }
        
        /// <summary>
        /// A null or empty strMessage is forwarded unchanged; any filtering is left to the handler.
        /// </summary>
        public void OnStreamingErrorMsg(string strMessage) {
            if ((this.m_OnStreamingErrorMsgDelegate != null)) {
                this.m_OnStreamingErrorMsgDelegate(strMessage);
            }
            else {
            }
        }
        
        /// <summary>
        /// Both values arrive as doubles and reach the handler in the same order, rate first and
        /// then available data.
        /// </summary>
        public void OnStreamingStatus(double iDownloadRate, double iAvailableData) {
            if ((this.m_OnStreamingStatusDelegate != null)) {
                this.m_OnStreamingStatusDelegate(iDownloadRate, iAvailableData);
            }
            else {
            }
        }
        
        /// <summary>
        /// Key-up and key-down carry the same (iChar, iFlags) pair of shorts, and neither is
        /// interpreted here.
        /// </summary>
        public void FullScreenKeyUp(short iChar, short iFlags) {
            if ((this.m_FullScreenKeyUpDelegate != null)) {
                this.m_FullScreenKeyUpDelegate(iChar, iFlags);
            }
            else {
            }
        }
        
        public void FullScreenKeyDown(short iChar, short iFlags) {
            if ((this.m_FullScreenKeyDownDelegate != null)) {
                this.m_FullScreenKeyDownDelegate(iChar, iFlags);
            }
            else {
            }
        }
        
        public void Converted() {
            if ((this.m_ConvertedDelegate != null)) {
                this.m_ConvertedDelegate();
            }
            else {
            }
        }
        
        /// <summary>
        /// iCurPos and iDuration are forwarded raw, so a handler that computes a fraction such as
        /// 30 / 120 = 0.25 must guard against a zero iDuration itself.
        /// </summary>
        public void Converting(double iCurPos, double iDuration) {
            if ((this.m_ConvertingDelegate != null)) {
                this.m_ConvertingDelegate(iCurPos, iDuration);
            }
            else {
            }
        }
        
        /// <summary>
        /// Every field is set explicitly to its default, so a fresh instance starts with no
        /// handlers attached and a zero cookie.
        /// </summary>
        internal _DMoviePlayerEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnCompletedDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ClickDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_OnPlayingDelegate = null;
            this.m_MouseEnterDelegate = null;
            this.m_MouseLeaveDelegate = null;
            this.m_OnStreamingBufferedDelegate = null;
            this.m_OnStreamingErrorMsgDelegate = null;
            this.m_OnStreamingStatusDelegate = null;
            this.m_FullScreenKeyUpDelegate = null;
            this.m_FullScreenKeyDownDelegate = null;
            this.m_ConvertedDelegate = null;
            this.m_ConvertingDelegate = null;
        }
    }
}
