/*
 * Connects .NET event subscriptions to COM connection-point notifications for the
 * _IDVDEngineXEvents interface. The constructor keeps the container object, and the first add_
 * call on any event runs Init, which asks the container for the matching connection point and
 * creates the shared sink list. Each add_ method builds its own _IDVDEngineXEvents_SinkHelper,
 * advises it on that connection point, stores the returned cookie and the handler in the helper,
 * and appends it to the list. Each remove_ method finds the first helper holding an equal handler
 * and unadvises its cookie; when that helper was the last one of any event kind, it also releases
 * the connection point and clears the list so a later add_ reconnects. All add_ and remove_
 * methods lock a monitor held on this instance, so subscription changes never interleave.
 */
namespace GalriLio {
    
    
    internal sealed partial class _IDVDEngineXEvents_EventProvider : _IDVDEngineXEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and never replaced. Init asks it for the connection point
        /// each time m_ConnectionPoint is null, so subscribing again after every handler has been
        /// removed reconnects through this same container object.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Shared by all seventeen event kinds: one sink helper per add_ call, whatever the event.
        /// It is null before the first add_ and again after the last helper is removed, and it is
        /// null exactly when m_ConnectionPoint is null, because Init sets both and the last removal
        /// clears both.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. The add_ methods test this field, not the list, to decide
        /// whether Init must run first; the remove_ methods release it through ReleaseComObject
        /// only when the final helper goes away.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add_ methods, inside the monitor, and only while m_ConnectionPoint
        /// is null, so it never overwrites a live connection or a list that still holds helpers.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pLocalCP;
            // Type.GUID yields the interface identifier associated with the event interface type;
            // FindConnectionPoint takes it by ref because the COM signature passes a pointer to
            // the GUID.
            System.Guid eventsInterfaceId = typeof(_IDVDEngineXEvents).GUID;
            // The ComTypes declaration turns a failing HRESULT into an exception. If that happens,
            // neither field below is assigned, the exception leaves the calling add_ method
            // through its finally block, and the next add_ call simply tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out pLocalCP);
            this.m_ConnectionPoint = pLocalCP;
            // The list is created only after the connection point was found, which keeps both
            // fields non-null together. Because Init runs only when both are null, no existing
            // helpers are lost here.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes h to the OnWriteStatus event. Each call, even with a handler already
        /// subscribed, creates a separate helper and a separate Advise connection with its own
        /// cookie, so adding the same handler twice makes two entries that need two
        /// remove_OnWriteStatus calls to undo.
        /// </summary>
        public void add_OnWriteStatus(_IDVDEngineXEvents_OnWriteStatusEventHandler h) {
            // Every add_ and remove_ method locks the same object, this instance, so the null
            // checks, Init, Advise and list changes below run as one step relative to other
            // subscribers.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy connection: the connection point is looked up only when the first handler
                // of any event arrives, or again after the last removal set it back to null.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A fresh helper per handler; its other delegate fields stay null, which the
                // remove_ methods rely on to skip helpers that belong to other events.
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored. If it throws, the helper is never added
                // to the list, the fields are left as they were apart from a connection that Init
                // may just have made, and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only handle the connection point gives for this connection;
                // remove_OnWriteStatus passes it back to Unadvise to end exactly this subscription
                // and no other.
                helper.m_dwCookie = cookie;
                // Only the OnWriteStatus slot of this helper is filled; the helper is already
                // advised at this point, but the lock stays held until it is also listed.
                helper.m_OnWriteStatusDelegate = h;
                // Appended last, so the list order is subscription order; remove_ methods scan
                // from index 0 and therefore remove the oldest matching entry first.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // Releasing in finally means an exception from Init or Advise cannot leave the
                // monitor held and block every later add_ or remove_ call on this provider.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes h from OnWriteStatus. Example: helpers [A(h1 OnWriteStatus), B(h2
        /// OnWriteStatus), C(h3 OnItemAdded)]; removing h2 takes cnt=3, skips A, matches B at index
        /// 1, removes it, unadvises B's cookie, and breaks because 3 &gt; 1, leaving [A, C] and the
        /// connection open. Removing h3 later through remove_OnItemAdded with only C left takes
        /// cnt=1 and tears the connection down.
        /// </summary>
        public void remove_OnWriteStatus(_IDVDEngineXEvents_OnWriteStatusEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is subscribed to any event, so the call returns
                // without touching the connection point; removing a handler that was never added
                // is a silent no-op.
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The do-while would read index 0 before testing its condition, so this guard
                    // stops an empty list from throwing on the first indexer access.
                    if ((0 < cnt)) {
                        do {
                            // The list is a non-generic ArrayList, so each entry is cast back;
                            // only sink helpers are ever added by the add_ methods.
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The null check skips helpers created for other events. Delegate
                            // Equals compares target and method, so a new delegate built from the
                            // same instance method still matches; a null h matches nothing,
                            // because only non-null fields reach Equals.
                            if (((helper.m_OnWriteStatusDelegate != null) 
                                        && helper.m_OnWriteStatusDelegate.Equals(h))) {
                                // Removing by index while iterating is harmless here because both
                                // branches below leave the loop right away. RemoveAt runs before
                                // Unadvise, so if Unadvise throws, the helper is already gone from
                                // the list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // cnt was read before RemoveAt, so cnt > 1 means at least one
                                // helper, of this or any other event, is still listed and still
                                // needs the connection point.
                                if ((cnt > 1)) {
                                    // Only the first matching helper is removed per call; any
                                    // other helpers holding the same handler stay subscribed.
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // ReleaseComObject drops this wrapper's reference to the COM
                                // connection point, so the field must not be used again; nulling
                                // it also makes the next add_ call run Init.
                                this.m_ConnectionPoint = null;
                                // Clearing the list together with the connection point restores
                                // the both-null state that Init expects, so Init creates a fresh
                                // list instead of reusing this empty one.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Reached only when the current entry did not match; the loop ends
                            // after cnt entries without a match, leaving everything unchanged.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                // The lock is released even if Unadvise or ReleaseComObject throws, so a failed
                // removal cannot block later subscriptions.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnTrackFileWarning with the same steps as add_OnWriteStatus: connect on
        /// demand, advise a new helper, keep its cookie, list it.
        /// </summary>
        public void add_OnTrackFileWarning(_IDVDEngineXEvents_OnTrackFileWarningEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    // Whichever event is subscribed first triggers the connection; after that all
                    // event kinds share the one connection point while each handler keeps its own
                    // cookie.
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnTrackFileWarning slot is set, so this helper can be found solely by
                // remove_OnTrackFileWarning.
                helper.m_OnTrackFileWarningDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest helper whose OnTrackFileWarning handler equals h; helpers of other
        /// events count toward cnt, so the connection is released only if this was the very last
        /// helper of any kind.
        /// </summary>
        public void remove_OnTrackFileWarning(_IDVDEngineXEvents_OnTrackFileWarningEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers added for other events hold null here and are skipped
                            // without calling Equals.
                            if (((helper.m_OnTrackFileWarningDelegate != null) 
                                        && helper.m_OnTrackFileWarningDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A count of exactly 1 means the list is now empty, which is the
                                // only case that falls through to the release below.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnTrackFileStatus; calling it twice with one handler yields two
        /// independently advised helpers.
        /// </summary>
        public void add_OnTrackFileStatus(_IDVDEngineXEvents_OnTrackFileStatusEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                // Every subscription costs one Advise round trip, so n handlers across all events
                // mean n cookies held by one connection point.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The OnTrackFileStatus slot is the only one set; its cookie was stored just
                // before.
                helper.m_OnTrackFileStatusDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnTrackFileStatus subscription equal to h, unadvising its cookie; with no
        /// list, or no equal handler, nothing changes.
        /// </summary>
        public void remove_OnTrackFileStatus(_IDVDEngineXEvents_OnTrackFileStatusEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnTrackFileStatusDelegate != null) 
                                        && helper.m_OnTrackFileStatusDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // With cnt = 2 before removal, one helper remains afterwards, so
                                // the method stops here and the shared connection stays open.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnWriteError; if Init throws because the container offers no matching
        /// connection point, no helper is created and the exception reaches the caller.
        /// </summary>
        public void add_OnWriteError(_IDVDEngineXEvents_OnWriteErrorEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnWriteError slot is filled, which marks the helper as belonging to
                // this event for remove_OnWriteError.
                helper.m_OnWriteErrorDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnWriteError subscription equal to h; the scan stops at the first match, so
        /// duplicates need repeated calls.
        /// </summary>
        public void remove_OnWriteError(_IDVDEngineXEvents_OnWriteErrorEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Equality is tested only on this event's slot; a helper for the same
                            // handler method on another event is never matched here.
                            if (((helper.m_OnWriteErrorDelegate != null) 
                                        && helper.m_OnWriteErrorDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnFileVerifyStart through a new advised helper appended at the end of
        /// the shared list.
        /// </summary>
        public void add_OnFileVerifyStart(_IDVDEngineXEvents_OnFileVerifyStartEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The OnFileVerifyStart slot is set after Advise has returned and the cookie is
                // stored, all under the same lock.
                helper.m_OnFileVerifyStartDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnFileVerifyStart subscription equal to h and, if it was the only helper
        /// left, drops the connection point.
        /// </summary>
        public void remove_OnFileVerifyStart(_IDVDEngineXEvents_OnFileVerifyStartEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnFileVerifyStartDelegate != null) 
                                        && helper.m_OnFileVerifyStartDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // cnt counts helpers of all events, not only OnFileVerifyStart
                                // ones, so other events' subscribers keep the connection alive.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnFileVerify; each call adds exactly one list entry and one cookie.
        /// </summary>
        public void add_OnFileVerify(_IDVDEngineXEvents_OnFileVerifyEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper is identified for removal only by its OnFileVerify slot.
                helper.m_OnFileVerifyDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnFileVerify subscription equal to h; an unknown handler leaves the list and
        /// connection untouched.
        /// </summary>
        public void remove_OnFileVerify(_IDVDEngineXEvents_OnFileVerifyEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnFileVerifyDelegate != null) 
                                        && helper.m_OnFileVerifyDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Breaking after the first match keeps cnt and index valid, since
                                // the list has shifted after RemoveAt.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnFileVerifyComplete via a new helper advised on the shared connection
        /// point.
        /// </summary>
        public void add_OnFileVerifyComplete(_IDVDEngineXEvents_OnFileVerifyCompleteEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The OnFileVerifyComplete slot alone is set; all other delegate slots of the
                // helper remain null.
                helper.m_OnFileVerifyCompleteDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnFileVerifyComplete subscription equal to h, releasing the connection point
        /// when the list would otherwise be empty.
        /// </summary>
        public void remove_OnFileVerifyComplete(_IDVDEngineXEvents_OnFileVerifyCompleteEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnFileVerifyCompleteDelegate != null) 
                                        && helper.m_OnFileVerifyCompleteDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with [A(OnItemAdded), B(OnFileVerifyComplete)],
                                // removing B's handler reads cnt=2, so A keeps the connection and
                                // the method breaks here.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnItemAdded; a handler already subscribed is advised again rather than
        /// detected as a duplicate.
        /// </summary>
        public void add_OnItemAdded(_IDVDEngineXEvents_OnItemAddedEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnItemAdded slot is filled, pairing this helper with
                // remove_OnItemAdded.
                helper.m_OnItemAddedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnItemAdded subscription equal to h; if the list is null because everything
        /// was removed earlier, the call does nothing.
        /// </summary>
        public void remove_OnItemAdded(_IDVDEngineXEvents_OnItemAddedEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnItemAddedDelegate != null) 
                                        && helper.m_OnItemAddedDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Only when this helper was the sole entry does execution continue
                                // to the release and reset below.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnItemRemoved with a dedicated helper and cookie.
        /// </summary>
        public void add_OnItemRemoved(_IDVDEngineXEvents_OnItemRemovedEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The OnItemRemoved slot is set; the cookie stored just before is what
                // remove_OnItemRemoved unadvises.
                helper.m_OnItemRemovedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnItemRemoved subscription equal to h, scanning from the oldest entry.
        /// </summary>
        public void remove_OnItemRemoved(_IDVDEngineXEvents_OnItemRemovedEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnItemRemovedDelegate != null) 
                                        && helper.m_OnItemRemovedDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Other helpers remain when cnt > 1, so the connection point must
                                // stay referenced.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnItemRenamed; a failure in Advise leaves the list without the new
        /// helper.
        /// </summary>
        public void add_OnItemRenamed(_IDVDEngineXEvents_OnItemRenamedEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This helper's OnItemRenamed slot is its only non-null delegate.
                helper.m_OnItemRenamedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnItemRenamed subscription equal to h, and clears both fields when it was
        /// the last helper.
        /// </summary>
        public void remove_OnItemRenamed(_IDVDEngineXEvents_OnItemRenamedEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnItemRenamedDelegate != null) 
                                        && helper.m_OnItemRenamedDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The early exit keeps the connection open for the remaining
                                // helpers of any event.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnItemImagePathChanged through a newly advised helper.
        /// </summary>
        public void add_OnItemImagePathChanged(_IDVDEngineXEvents_OnItemImagePathChangedEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnItemImagePathChanged slot is set, so other remove_ methods skip this
                // entry.
                helper.m_OnItemImagePathChangedDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnItemImagePathChanged subscription equal to h; the search ends at the first
        /// equal handler.
        /// </summary>
        public void remove_OnItemImagePathChanged(_IDVDEngineXEvents_OnItemImagePathChangedEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnItemImagePathChangedDelegate != null) 
                                        && helper.m_OnItemImagePathChangedDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A pre-removal count above one means the list is not empty yet,
                                // so no release happens.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnItemEnum; the connection is made here if no handler of any event is
        /// currently listed.
        /// </summary>
        public void add_OnItemEnum(_IDVDEngineXEvents_OnItemEnumEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The OnItemEnum slot is the one remove_OnItemEnum compares against h.
                helper.m_OnItemEnumDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnItemEnum subscription equal to h, unadvising only that helper's cookie.
        /// </summary>
        public void remove_OnItemEnum(_IDVDEngineXEvents_OnItemEnumEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnItemEnumDelegate != null) 
                                        && helper.m_OnItemEnumDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The connection point is released only from the single-entry
                                // case, never while other subscribers remain.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnItemReplaceFile; each subscription is advised separately on the shared
        /// connection point.
        /// </summary>
        public void add_OnItemReplaceFile(_IDVDEngineXEvents_OnItemReplaceFileEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnItemReplaceFile slot is filled, leaving the helper invisible to other
                // events' remove_ methods.
                helper.m_OnItemReplaceFileDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnItemReplaceFile subscription equal to h; without a match, nothing is
        /// unadvised.
        /// </summary>
        public void remove_OnItemReplaceFile(_IDVDEngineXEvents_OnItemReplaceFileEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnItemReplaceFileDelegate != null) 
                                        && helper.m_OnItemReplaceFileDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // cnt reflects the list size before RemoveAt; values above one
                                // mean helpers are still listed.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnLayoutReset with its own advised helper and cookie.
        /// </summary>
        public void add_OnLayoutReset(_IDVDEngineXEvents_OnLayoutResetEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The OnLayoutReset slot is set, tying this helper to remove_OnLayoutReset.
                helper.m_OnLayoutResetDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnLayoutReset subscription equal to h, tearing down the connection if the
        /// list would become empty.
        /// </summary>
        public void remove_OnLayoutReset(_IDVDEngineXEvents_OnLayoutResetEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnLayoutResetDelegate != null) 
                                        && helper.m_OnLayoutResetDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Remaining helpers still need the connection, so the release
                                // below is skipped.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnEraseStatus; connecting on demand if the connection point is currently
        /// null.
        /// </summary>
        public void add_OnEraseStatus(_IDVDEngineXEvents_OnEraseStatusEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnEraseStatus slot is filled; the helper has already been advised with
                // its cookie.
                helper.m_OnEraseStatusDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnEraseStatus subscription equal to h, oldest matching entry first.
        /// </summary>
        public void remove_OnEraseStatus(_IDVDEngineXEvents_OnEraseStatusEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnEraseStatusDelegate != null) 
                                        && helper.m_OnEraseStatusDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Breaking here leaves both fields intact for the other
                                // subscribers.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnEraseError through a newly advised helper appended to the shared list.
        /// </summary>
        public void add_OnEraseError(_IDVDEngineXEvents_OnEraseErrorEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnEraseError slot is set, so remove_OnEraseError is the only remover
                // that can match it.
                helper.m_OnEraseErrorDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnEraseError subscription equal to h; a null list or an unknown handler
        /// leaves everything unchanged.
        /// </summary>
        public void remove_OnEraseError(_IDVDEngineXEvents_OnEraseErrorEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnEraseErrorDelegate != null) 
                                        && helper.m_OnEraseErrorDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Only a list that held one entry before removal leads to
                                // releasing the connection point.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes h to OnAVStatus with the same connect-advise-store steps as every other add_
        /// method.
        /// </summary>
        public void add_OnAVStatus(_IDVDEngineXEvents_OnAVStatusEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IDVDEngineXEvents_SinkHelper helper = new _IDVDEngineXEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The OnAVStatus slot is the only delegate set on this helper.
                helper.m_OnAVStatusDelegate = h;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnAVStatus subscription equal to h and, when it was the last helper of any
        /// event, releases and clears the connection state.
        /// </summary>
        public void remove_OnAVStatus(_IDVDEngineXEvents_OnAVStatusEventHandler h) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnAVStatusDelegate != null) 
                                        && helper.m_OnAVStatusDelegate.Equals(h))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Call unadvise for the connection point
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // With other helpers still listed, the shared connection point
                                // stays referenced.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // There are no more handlers to the events, release 
                                // the connection point and reset to null to allow 
                                //future connections (may be connecting to
                                // a different implementation).
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the container; no COM call happens until the first add_. A null container is
        /// stored as null and fails with a NullReferenceException in Init on the first
        /// subscription, while an object that is not an IConnectionPointContainer throws
        /// InvalidCastException here.
        /// </summary>
        public _IDVDEngineXEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Does not touch the list or the connection point directly; it runs the instance's
        /// finalization logic once and then takes the object off the finalization queue.
        /// </summary>
        public void Dispose() {
            // GetMethod finds the non-public Finalize declared on object, and MethodInfo.Invoke
            // dispatches virtually, so any Finalize override on this instance runs here with no
            // arguments.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Finalization already ran through the call above, so the garbage collector is told
            // not to run it a second time.
            System.GC.SuppressFinalize(this);
        }

    }
}
