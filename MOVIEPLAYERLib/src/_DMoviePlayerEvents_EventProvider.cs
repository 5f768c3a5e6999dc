/*
 * Turns the events of a connection-point source into managed events, and declares a three-member
 * enumeration. The provider is built from an object cast to IConnectionPointContainer. The first
 * add of any event calls Init, which finds the connection point by the event interface's GUID and
 * starts the helper list. After that, every add advises a new sink helper, records its cookie and
 * the one delegate it carries, and appends it to the list. Every remove unadvises the first helper
 * of the same event kind whose delegate equals the handler, and drops the connection once the list
 * held only that helper. Add, remove and Dispose all lock the provider itself, so the list and the
 * connection point are always changed together.
 */
namespace MOVIEPLAYERLib {
    /// <summary>
    /// Gives managed events for the component's event interface. Each subscription gets its own
    /// sink helper, advised separately with its own cookie, so one event source can hold many
    /// connections at once. The connection point is looked up on the first subscription and
    /// released when the last subscription of any kind is removed, or when the provider is disposed.
    /// </summary>
    internal sealed class _DMoviePlayerEvents_EventProvider : MOVIEPLAYERLib._DMoviePlayerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and never reassigned. Init queries it again each time the
        /// provider reconnects after the last remove or after Dispose.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds every advised helper for all event kinds together. It is null before the first
        /// subscription and again after the last one is removed or the provider is disposed, and the
        /// remove accessors rely on that null to do nothing.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null while no subscription is live. Init assigns it just before creating the helper
        /// list, and the last remove and Dispose clear both fields together. The add accessors test
        /// this field to decide whether to call Init, and Dispose tests it before reading the
        /// list's Count.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Only the add accessors call this, and only while m_ConnectionPoint is null, so a list
        /// that still holds advised helpers is never replaced. If FindConnectionPoint throws,
        /// neither field is assigned and the add that called it fails before advising anything.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // FindConnectionPoint takes the interface ID by reference, and a property value cannot
            // be passed by ref, so the GUID is copied into a local first.
            System.Guid g = typeof(MOVIEPLAYERLib._DMoviePlayerEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = pCP;
            // A new list is created on every reconnect, because the previous one was set to null
            // when the last helper left or Dispose ran.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each handler added here gets its own new helper, and this accessor sets only
        /// m_OnCompletedDelegate on it. The remove accessors of the other events test their own
        /// delegate field for null, so they pass over this helper.
        /// </summary>
        public event MOVIEPLAYERLib._DMoviePlayerEvents_OnCompletedEventHandler OnCompleted {
            add {
                // Every add, remove and Dispose locks this same object. As a result, the null
                // test, Init, Advise and the append cannot interleave with a concurrent removal or
                // teardown.
                lock(this) {
                    // Null means nothing is subscribed: either nothing was ever added, or the last
                    // subscription was removed, or Dispose ran. Init then reconnects.
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the helper reaches the list. If it throws, the list is
                    // unchanged; on a first add, the connection point that Init found stays
                    // assigned while the list is empty.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    // The cookie is the only handle later passed to Unadvise, so it must stay with
                    // the helper it was issued for.
                    helper.m_dwCookie = cookie;
                    helper.m_OnCompletedDelegate = value;
                    // Adding the same handler twice creates two helpers with two cookies, so after
                    // two adds and one remove, one helper is still advised.
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            // Removes at most one subscription per call: the first helper, in add order, whose
            // OnCompleted delegate equals the handler. A handler that was never added, or a null
            // handler, matches nothing, and the call changes nothing.
            remove {
                lock(this) {
                    // A null list means no subscription is live, so there is nothing to unadvise
                    // or release.
                    if ((m_aEventSinkHelpers != null)) {
                        // The count is read once, before any RemoveAt, and the bound is never
                        // refreshed. This is sound only because the loop breaks right after it
                        // removes an item.
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers advised for other events leave this field null and are
                            // skipped. Delegate.Equals compares target and method, so a delegate
                            // newly built from the same method and instance matches the one that
                            // was added.
                            if (((helper.m_OnCompletedDelegate != null) 
                                        && helper.m_OnCompletedDelegate.Equals(value))) {
                                // The helper leaves the list before Unadvise is called, so if
                                // Unadvise throws, the list no longer holds it.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // helperCount was taken before RemoveAt, so 1 means the list is
                                // now empty, whatever event kinds it held. Example: with one
                                // OnCompleted helper and one Click helper, removing OnCompleted
                                // sees 2 and keeps the connection; removing Click afterwards sees
                                // 1 and releases it.
                                if ((helperCount == 1)) {
                                    // Drops the runtime wrapper's reference to the connection
                                    // point. Both fields are then set to null, so the next add of
                                    // any event goes back through Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stopping here is required: after RemoveAt the later helpers have
                                // moved down one index, and helperCount is one too high.
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same single list and connection point as every other event. A helper made by
        /// this accessor carries only m_DblClickDelegate.
        /// </summary>
        public event MOVIEPLAYERLib._DMoviePlayerEvents_DblClickEventHandler DblClick {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    // Example: after one OnCompleted handler and one DblClick handler are added,
                    // the list holds two helpers with two different cookies, both advised on the
                    // one shared connection point.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_DblClickDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A handler that was added through Click is not found here, because
                            // the Click accessor never sets m_DblClickDelegate on its helper.
                            if (((helper.m_DblClickDelegate != null) 
                                        && helper.m_DblClickDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Release depends on the total count across all kinds. Removing
                                // the last DblClick handler therefore keeps the connection while
                                // helpers for any other event remain.
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_ClickEventHandler Click {
            add {
                lock(this) {
                    // Skipped when a handler for any event is already subscribed, so Click reuses
                    // whatever connection point another event's add found.
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The delegate is assigned after Advise. A helper enters the list only once it
                    // holds both its cookie and this delegate.
                    helper.m_ClickDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Example: the list is [Click A, MouseMove B, Click C] and C is
                            // removed. Index 0 holds A, which is not equal; index 1 has a null
                            // m_ClickDelegate; index 2 matches. RemoveAt(2) runs, and because
                            // helperCount is 3 the connection is kept.
                            if (((helper.m_ClickDelegate != null) 
                                        && helper.m_ClickDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// This remove, like every other, walks the shared list from the start. Its cost grows with
        /// the number of live subscriptions of every kind, not only MouseMove ones.
        /// </summary>
        public event MOVIEPLAYERLib._DMoviePlayerEvents_MouseMoveEventHandler MouseMove {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_MouseMoveDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only the first equal helper goes. If the same handler was added
                            // three times, three removes are needed before none of its helpers
                            // remain.
                            if (((helper.m_MouseMoveDelegate != null) 
                                        && helper.m_MouseMoveDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_MouseDownEventHandler MouseDown {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the helper and cookie are simply discarded. A later remove
                    // of this handler then finds nothing to unadvise.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_MouseDownDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_MouseDownDelegate != null) 
                                        && helper.m_MouseDownDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with only a MouseDown helper in the list, helperCount
                                // is 1. After Unadvise, the connection point is released, and the
                                // next add of any event runs Init again.
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_MouseUpEventHandler MouseUp {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Which delegate field is assigned is the only difference between this add
                    // accessor and the others.
                    helper.m_MouseUpDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_MouseUpDelegate != null) 
                                        && helper.m_MouseUpDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie passed here is the one stored for this helper at add
                                // time, so only its connection is ended and the other helpers stay
                                // advised.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_OnPlayingEventHandler OnPlaying {
            add {
                lock(this) {
                    // The null test and Init run inside the lock, so two threads adding at once
                    // cannot both call Init and replace each other's list.
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnPlayingDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnPlayingDelegate != null) 
                                        && helper.m_OnPlayingDelegate.Equals(value))) {
                                // RemoveAt moves every later helper down one index. The break that
                                // follows means the loop never reads past this point with the
                                // shifted indices.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_MouseEnterEventHandler MouseEnter {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_MouseEnterDelegate = value;
                    // Helpers of all event kinds are kept in add order. Dispose later unadvises
                    // them in this same order.
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The match is by delegate equality, not by helper identity. Callers
                            // therefore remove with a handler rather than with anything the add
                            // returned.
                            if (((helper.m_MouseEnterDelegate != null) 
                                        && helper.m_MouseEnterDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_MouseLeaveEventHandler MouseLeave {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie starts at 0, but Advise overwrites it through the out parameter
                    // before it is stored on the helper.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_MouseLeaveDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_MouseLeaveDelegate != null) 
                                        && helper.m_MouseLeaveDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Reaching this branch leaves the provider in the same state as a
                                // newly constructed one, apart from the container it already
                                // holds.
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A helper from this accessor is found only by this event's remove, which tests
        /// m_OnStreamingBufferedDelegate.
        /// </summary>
        public event MOVIEPLAYERLib._DMoviePlayerEvents_OnStreamingBufferedEventHandler OnStreamingBuffered {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnStreamingBufferedDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnStreamingBufferedDelegate != null) 
                                        && helper.m_OnStreamingBufferedDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount == 1)) {
                                    // Here, in the other remove accessors and in Dispose,
                                    // ReleaseComObject is always called right before the field is
                                    // set to null, so the same reference is not released twice.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_OnStreamingErrorMsgEventHandler OnStreamingErrorMsg {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // A new helper is created even when one for this event already exists. Helpers
                    // are never shared or reused between subscriptions.
                    helper.m_OnStreamingErrorMsgDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnStreamingErrorMsgDelegate != null) 
                                        && helper.m_OnStreamingErrorMsgDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The list entry is already gone when Unadvise runs, so an
                                // exception from Unadvise leaves that subscription out of the list
                                // but still advised on the connection point.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_OnStreamingStatusEventHandler OnStreamingStatus {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    // Each successful add leaves exactly one new entry in the list and one new
                    // cookie on the connection point.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnStreamingStatusDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnStreamingStatusDelegate != null) 
                                        && helper.m_OnStreamingStatusDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The list is set to null rather than emptied. That null makes
                                // later removes return at once, and the null connection point
                                // makes the next add call Init.
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_FullScreenKeyUpEventHandler FullScreenKeyUp {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // After this, the helper's m_FullScreenKeyUpDelegate is the only field that
                    // the FullScreenKeyUp remove examines.
                    helper.m_FullScreenKeyUpDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_FullScreenKeyUpDelegate != null) 
                                        && helper.m_FullScreenKeyUpDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // The break comes after the release branch as well. Once the
                                // fields are null, no further list access is attempted in this
                                // call.
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_FullScreenKeyDownEventHandler FullScreenKeyDown {
            add {
                lock(this) {
                    // Because any live subscription keeps m_ConnectionPoint set, this test is true
                    // only when no event has a handler.
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_FullScreenKeyDownDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_FullScreenKeyDownDelegate != null) 
                                        && helper.m_FullScreenKeyDownDelegate.Equals(value))) {
                                // Removing the helper from the list comes first, then Unadvise,
                                // then, if the list is now empty, the release. The release needs
                                // the field to still be set for Unadvise to run.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_ConvertedEventHandler Converted {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    // Advise receives the helper object itself as the sink. Events from the source
                    // arrive on that helper, not on the provider.
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_ConvertedDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_ConvertedDelegate != null) 
                                        && helper.m_ConvertedDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: adding Converted twice and removing it twice sees
                                // helperCount 2 on the first remove, which keeps the connection,
                                // and 1 on the second, which releases it.
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        public event MOVIEPLAYERLib._DMoviePlayerEvents_ConvertingEventHandler Converting {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = new MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // As with every add, the first subscription after construction, after Dispose,
                    // or after the last remove also pays for the Init lookup.
                    helper.m_ConvertingDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        int index = 0;
                        for (
                         ; (index < helperCount); 
                        ) {
                            MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_ConvertingDelegate != null) 
                                        && helper.m_ConvertingDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((helperCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // At most one helper is unadvised per call, even if several later
                                // entries hold an equal Converting delegate.
                                break;
                            }
                            index = (index + 1);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add. The
        /// cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer. A null container is accepted here and fails only when Init
        /// first calls FindConnectionPoint.
        /// </summary>
        public _DMoviePlayerEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every helper still subscribed and releases the connection point, as the last
        /// remove does. A later add connects again.
        /// </summary>
        public void Dispose() {
            lock(this) {
                if ((m_ConnectionPoint != null)) {
                    // Count is read without a null check. This relies on the list being non-null
                    // whenever m_ConnectionPoint is.
                    int helperCount = m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                     ; (index < helperCount); 
                    ) {
                        MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper helper = ((MOVIEPLAYERLib._DMoviePlayerEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Each helper is unadvised in add order and left in place. The whole list
                        // is dropped after the loop instead of being emptied one entry at a time.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        index = (index + 1);
                    }
                    // The connection point is released once, after all cookies are unadvised,
                    // matching what the last remove does.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs whether or not anything was connected. A second Dispose finds m_ConnectionPoint
            // null and skips the teardown.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The members are declared without explicit values, so their underlying values are 0, 1 and 2
    /// in declaration order. A default-initialized value of this type is NOFILTER.
    /// </summary>
    public enum MYDECODERFILTERTYPE {
        
        /// <summary>
        /// Underlying value 0, the value any unassigned field of this enum type holds.
        /// </summary>
        NOFILTER,
        
        WHITELIST,
        
        /// <summary>
        /// Underlying value 2. Inserting a member before it would change that number wherever the
        /// value is stored or passed as an integer.
        /// </summary>
        BLACKLIST,
    }
}
