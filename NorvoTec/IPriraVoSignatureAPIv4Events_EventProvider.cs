/*
 * Bridges .NET events to a COM object's connection point. Each subscription made through the
 * IPriraVoSignatureAPIv4Events_Event interface creates its own sink helper, advises it on one
 * connection point that is looked up lazily, and keeps the helper with its cookie in one list
 * shared by every event kind. Removing a handler finds the first helper whose delegate for that
 * event equals it and unadvises that helper's cookie. Once the shared list empties, it releases
 * the connection point and resets both fields, so the next subscription starts over. Add, remove
 * and Finalize all lock on the instance, and Dispose unadvises every stored cookie and releases
 * the connection point in one step.
 */
namespace NorvoTec
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    /// <summary>Provides access to all events contained in Interface IPriraVoSignatureAPIv4Events_Event</summary>
    internal sealed class IPriraVoSignatureAPIv4Events_EventProvider : IPriraVoSignatureAPIv4Events_Event, IDisposable
    {
        /// <summary>Creates and initializes an instance of the event provider class.</summary>
        /// <param name="objectWithEvents">Specifies the object containing the actual event methods.</param>
        public IPriraVoSignatureAPIv4Events_EventProvider(object objectWithEvents)
        {
            // The cast is the only use of objectWithEvents. An object that does not expose
            // IConnectionPointContainer makes construction fail with an InvalidCastException,
            // rather than failing later on the first subscription. No lookup happens here: the
            // connection point itself is found only when the first handler of any event is added.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(objectWithEvents));
        }

        /// <summary>Finalizes the instance and remove all known connection points.</summary>
        public void Dispose()
        {
            // Unadvises every sink still in the list and releases the connection point. It takes
            // the same lock as the add and remove methods, and any exception from those COM calls
            // is swallowed inside it.
            this.Finalize();
            // Runs after the COM connections have been torn down by the call above and asks the
            // runtime not to run finalization for this instance.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Set once by the constructor and only read afterwards. Init uses it to look up the
        /// connection point each time the provider goes from no handlers to one.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Null until the first handler of any event is added, and null again after the last one is
        /// removed. Init assigns it together with m_aEventSinkHelpers and the remove methods clear
        /// it together with that list, so the add methods treat a null here as the sign that Init
        /// must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Holds one sink helper per successful subscription, for all thirteen event kinds
        /// together, in the order they were added. The remove methods use its Count to decide
        /// whether the connection point can be released, so a single remaining helper of any kind
        /// keeps the connection alive for every event.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Looks up the connection point for the outgoing interface named by the GUID below and
        /// starts a fresh, empty helper list. It is called only from the add methods, while they
        /// hold the lock and only when m_ConnectionPoint is null; at that point the list field is
        /// null as well.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            // The sixteen bytes form the interface identifier passed to FindConnectionPoint. If
            // the container has no connection point for that identifier, the lookup fails and no
            // subscription is made.
            System.Guid tmpGuid = new System.Guid(new byte[] {
                    173,
                    97,
                    154,
                    227,
                    54,
                    217,
                    3,
                    70,
                    173,
                    8,
                    14,
                    178,
                    127,
                    80,
                    36,
                    13});
            // With the ComTypes interop signature used here, a failing HRESULT surfaces as an
            // exception. That exception propagates out of the calling add method before either
            // field is assigned, leaving the provider with no connection point and no list, so a
            // later add simply tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            // The connection point is assigned before the list is created. The calling add method
            // then advises on it and appends to the list within the same locked block.
            this.m_ConnectionPoint = pConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>Adds a new event handler for event OnActivate to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnActivate(IPriraVoSignatureAPIv4Events_OnActivateEventHandler handler)
        {
            // Locking on the instance serializes this method with every other add, remove and
            // Finalize call, so the lazy Init and the list update cannot interleave between
            // threads.
            lock (this)
            {
                // A null connection point means either that no handler has been added yet or that
                // the last one was removed. In both cases Init finds the connection point again
                // and creates a new empty list.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                // Each subscription gets its own helper object, so a handler added twice is
                // advised twice and ends up holding two separate cookies.
                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink with the COM object and returns the cookie
                // that identifies this connection. If it throws, the helper is never added to the
                // list, so nothing needs undoing.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise needs it later, both in the
                // remove methods and in Finalize.
                sinkHelper.m_dwCookie = cookie;
                // Only the OnActivate field is set on this helper. remove_OnActivate matches
                // helpers by this field, so it steps over helpers created for other event kinds.
                sinkHelper.m_OnActivateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnActivate from the internal event handler list.</summary>
        public void remove_OnActivate(IPriraVoSignatureAPIv4Events_OnActivateEventHandler handler)
        {
            // Shares the instance lock with the add methods, so the Count read below cannot change
            // while the loop runs.
            lock (this)
            {
                // The list is null before the first add and after the last remove, so removing a
                // handler in either state does nothing.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Count is taken before anything is removed, and it spans helpers of all event
                    // kinds, not only OnActivate ones.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        // Walks the shared list in insertion order and stops at the first match. A
                        // handler that matches nothing, or one that was added for another event,
                        // leaves the list unchanged.
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method on the same object matches the one stored
                            // at subscription. The null check skips helpers created for other
                            // events, whose OnActivate field was never set here.
                            if (((sinkHelper.m_OnActivateDelegate != null)
                                        && sinkHelper.m_OnActivateDelegate.Equals(handler)))
                            {
                                // The helper leaves the list before Unadvise is called. If
                                // Unadvise throws, the helper is already gone from the list, and
                                // Finalize will not try that cookie again.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so this is true exactly when
                                // the removed helper was the last one of any kind. For example,
                                // with one OnActivate helper and one OnPaint helper, removing
                                // OnActivate sees count 2 and keeps the connection point; removing
                                // OnPaint afterwards sees count 1 and releases it.
                                if ((count <= 1))
                                {
                                    // Releasing drops the wrapper's reference to the connection
                                    // point. Nulling both fields returns the provider to its
                                    // initial state, so the next add calls Init again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only one helper is removed per call, so a handler subscribed
                                // twice needs two removals before both of its connections are
                                // unadvised.
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnClick to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnClick(IPriraVoSignatureAPIv4Events_OnClickEventHandler handler)
        {
            // Uses the same locking and lazy setup as add_OnActivate. A connection point obtained
            // while adding a handler for any other event is reused here, since every event shares
            // it.
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                // Advise is called while the lock is held, so a second thread adding an OnClick
                // handler waits until this cookie is stored and this helper is listed.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is stored only in the OnClick slot, which is the field
                // remove_OnClick compares against.
                sinkHelper.m_OnClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnClick from the internal event handler list.</summary>
        public void remove_OnClick(IPriraVoSignatureAPIv4Events_OnClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // For example, with the list holding OnClick A and then OnClick B, removing B
                    // checks index 0 (A, not equal) and then matches index 1. It calls RemoveAt(1)
                    // and unadvises B's cookie; because count was 2, the connection point stays
                    // for A.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // The comparison is against the handler passed in, not against the
                            // helper, so any delegate equal to the subscribed one can end that
                            // subscription.
                            if (((sinkHelper.m_OnClickDelegate != null)
                                        && sinkHelper.m_OnClickDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnCreate to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnCreate(IPriraVoSignatureAPIv4Events_OnCreateEventHandler handler)
        {
            // If Init throws because the lookup fails, the lock statement still releases the lock
            // and the handler is not subscribed. m_ConnectionPoint stays null, so the next add of
            // any event retries the lookup.
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                // The out cookie starts at 0 only to satisfy definite assignment; the value kept
                // is whatever Advise returns.
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCreateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnCreate from the internal event handler list.</summary>
        public void remove_OnCreate(IPriraVoSignatureAPIv4Events_OnCreateEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // For example, if the list holds only OnCreate helper X, count is 1 and the
                    // first iteration matches. X is unadvised, and since count <= 1 the connection
                    // point is released and both fields become null.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // A helper added through add_OnCreate has only its OnCreate delegate
                            // set by this class, so the null test narrows the shared list down to
                            // OnCreate subscriptions.
                            if (((sinkHelper.m_OnCreateDelegate != null)
                                        && sinkHelper.m_OnCreateDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnDblClick to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnDblClick(IPriraVoSignatureAPIv4Events_OnDblClickEventHandler handler)
        {
            lock (this)
            {
                // This check and Init both run inside the lock, so two threads adding their first
                // handlers at the same moment cannot each look up and store a separate connection
                // point.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnDblClick from the internal event handler list.</summary>
        public void remove_OnDblClick(IPriraVoSignatureAPIv4Events_OnDblClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // For example, take three helpers: OnClick, then OnDblClick H, then OnDblClick
                    // H again. Removing H scans index 0 (no OnDblClick delegate), matches index 1,
                    // removes and unadvises it, and then breaks. The second H stays advised and
                    // the list size is now 2.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnDblClickDelegate != null)
                                        && sinkHelper.m_OnDblClickDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // After the release, later removes find a null list and return
                                // early, and a later add rebuilds everything through Init.
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnDestroy to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnDestroy(IPriraVoSignatureAPIv4Events_OnDestroyEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                // Advise hands this helper to the COM object as a sink for the event interface. It
                // becomes a separate connection with its own cookie even when other helpers are
                // already advised on the same connection point.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDestroyDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnDestroy from the internal event handler list.</summary>
        public void remove_OnDestroy(IPriraVoSignatureAPIv4Events_OnDestroyEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Helpers from other events fail the null test, and an OnDestroy
                            // helper holding a different delegate fails Equals. Both are stepped
                            // over by incrementing i.
                            if (((sinkHelper.m_OnDestroyDelegate != null)
                                        && sinkHelper.m_OnDestroyDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise ends the connection identified by the stored cookie on
                                // the shared connection point.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnDeactivate to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnDeactivate(IPriraVoSignatureAPIv4Events_OnDeactivateEventHandler handler)
        {
            lock (this)
            {
                // The connection point found here is the one FindConnectionPoint returned for the
                // GUID in Init, whichever event caused the first lookup.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Setting the OnDeactivate slot here is what lets remove_OnDeactivate, and no
                // other remove method, find this helper again.
                sinkHelper.m_OnDeactivateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnDeactivate from the internal event handler list.</summary>
        public void remove_OnDeactivate(IPriraVoSignatureAPIv4Events_OnDeactivateEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnDeactivateDelegate != null)
                                        && sinkHelper.m_OnDeactivateDelegate.Equals(handler)))
                            {
                                // RemoveAt shifts later helpers down one index, which is harmless
                                // because the loop breaks right after the removal instead of
                                // continuing with the old indices.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // If OnDeactivate helpers remain but no other kinds do, the size
                                // check still sees count above 1, so the connection point is kept
                                // for them.
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnKeyPress to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnKeyPress(IPriraVoSignatureAPIv4Events_OnKeyPressEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                // If the COM object refuses the sink, the exception leaves this method with the
                // list unchanged. If Init ran just before, the newly found connection point and
                // the empty list stay in place for later adds.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnKeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnKeyPress from the internal event handler list.</summary>
        public void remove_OnKeyPress(IPriraVoSignatureAPIv4Events_OnKeyPressEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnKeyPressDelegate != null)
                                        && sinkHelper.m_OnKeyPressDelegate.Equals(handler)))
                            {
                                // For example, with OnKeyPress K at index 2 among four helpers,
                                // indices 0 and 1 are checked and skipped, and K is removed at
                                // index 2. Since count was 4, the connection point is kept for the
                                // other three.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnPaint to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnPaint(IPriraVoSignatureAPIv4Events_OnPaintEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                // The cookie returned here is unique to this helper's connection; the remove
                // methods and Finalize rely on it to end exactly this subscription.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPaintDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnPaint from the internal event handler list.</summary>
        public void remove_OnPaint(IPriraVoSignatureAPIv4Events_OnPaintEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnPaintDelegate != null)
                                        && sinkHelper.m_OnPaintDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Only the emptiness of the whole list matters here. Removing the
                                // last OnPaint handler while, say, an OnGetAesKey handler is still
                                // listed leaves the connection point alive.
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnReadHighResBitmap to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnReadHighResBitmap(IPriraVoSignatureAPIv4Events_OnReadHighResBitmapEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                // Subscribing to OnReadHighResBitmap adds a connection on the same connection
                // point used by the user-interface events, not on a separate one.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnReadHighResBitmapDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnReadHighResBitmap from the internal event handler list.</summary>
        public void remove_OnReadHighResBitmap(IPriraVoSignatureAPIv4Events_OnReadHighResBitmapEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnReadHighResBitmapDelegate != null)
                                        && sinkHelper.m_OnReadHighResBitmapDelegate.Equals(handler)))
                            {
                                // The match is on the OnReadHighResBitmap slot only, so an equal
                                // delegate that was subscribed to a different event is left in
                                // place.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnGetAesKey to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnGetAesKey(IPriraVoSignatureAPIv4Events_OnGetAesKeyEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                // Each OnGetAesKey subscription, like every other, costs one Advise call and one
                // list entry.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetAesKeyDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnGetAesKey from the internal event handler list.</summary>
        public void remove_OnGetAesKey(IPriraVoSignatureAPIv4Events_OnGetAesKeyEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnGetAesKeyDelegate != null)
                                        && sinkHelper.m_OnGetAesKeyDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie unadvised is the one Advise returned when this helper
                                // was added, stored on the helper at that time.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnGetSignedDocHash to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnGetSignedDocHash(IPriraVoSignatureAPIv4Events_OnGetSignedDocHashEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                // Handlers for this event share the single helper list, so its position in the
                // list follows the order of all adds, not just OnGetSignedDocHash ones.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetSignedDocHashDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnGetSignedDocHash from the internal event handler list.</summary>
        public void remove_OnGetSignedDocHash(IPriraVoSignatureAPIv4Events_OnGetSignedDocHashEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnGetSignedDocHashDelegate != null)
                                        && sinkHelper.m_OnGetSignedDocHashDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // For example, with helpers OnGetSignedDocHash S and OnClick C,
                                // removing S sees count 2 and keeps the connection point. A later
                                // remove_OnClick(C) sees count 1 and releases it.
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnGetDeviceCertificate to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnGetDeviceCertificate(IPriraVoSignatureAPIv4Events_OnGetDeviceCertificateEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                // The connection point is guaranteed non-null here, because either it was already
                // set or Init just assigned it under this lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnGetDeviceCertificateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnGetDeviceCertificate from the internal event handler list.</summary>
        public void remove_OnGetDeviceCertificate(IPriraVoSignatureAPIv4Events_OnGetDeviceCertificateEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((sinkHelper.m_OnGetDeviceCertificateDelegate != null)
                                        && sinkHelper.m_OnGetDeviceCertificateDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // After RemoveAt, the helper is held only by the local sinkHelper
                                // variable until Unadvise returns.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Adds a new event handler for event OnLCDSignButton to the internal event handler list.</summary>
        /// <remarks>This method aquires a connection point to the underlying COM server if it has not already been done.</remarks>
        public void add_OnLCDSignButton(IPriraVoSignatureAPIv4Events_OnLCDSignButtonEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }

                IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = new IPriraVoSignatureAPIv4Events_SinkHelper();
                int cookie = 0;
                // The lock covers the whole sequence of lookup, Advise and list append, so
                // Finalize cannot run between the Advise call and the point where the cookie is
                // recorded.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLCDSignButtonDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>Removes an event handler for event OnLCDSignButton from the internal event handler list.</summary>
        public void remove_OnLCDSignButton(IPriraVoSignatureAPIv4Events_OnLCDSignButtonEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper = ((IPriraVoSignatureAPIv4Events_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // As in every remove method, the delegate must have been added through
                            // add_OnLCDSignButton to match; a helper carries a delegate only in
                            // the slot its add method set.
                            if (((sinkHelper.m_OnLCDSignButtonDelegate != null)
                                        && sinkHelper.m_OnLCDSignButtonDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            i = (i + 1);
                        }
                        while ((i < count));
                    }
                }
            }
        }

        /// <summary>Removes all event sinks from the connection point and releases it.</summary>
        public void Finalize()
        {
            // Takes the same lock as add and remove, so teardown cannot run while a subscription
            // is being advised or removed.
            lock (this)
            {
                // Any exception from Unadvise or ReleaseComObject is swallowed by the empty catch,
                // so this method does not throw. An exception partway through the loop skips the
                // remaining cookies and the release.
                try
                {
                    // A null connection point means nothing is advised, so there is nothing to
                    // undo; the list is then null as well and is not touched.
                    if ((this.m_ConnectionPoint != null))
                    {
                        // Every helper still in the list, whatever its event kind, has its cookie
                        // unadvised, in the order the helpers were added.
                        foreach (IPriraVoSignatureAPIv4Events_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        // Released once, after all cookies are unadvised, matching the single
                        // release the remove methods perform when the list empties.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        /// <summary>
        /// The event members are implemented explicitly, so subscribing with += or -= through an
        /// IPriraVoSignatureAPIv4Events_Event reference forwards to the matching add_ or remove_
        /// method. Those methods are also public and can be called directly.
        /// </summary>
        event IPriraVoSignatureAPIv4Events_OnActivateEventHandler IPriraVoSignatureAPIv4Events_Event.OnActivate { add { this.add_OnActivate(value); } remove { this.remove_OnActivate(value); } }
        event IPriraVoSignatureAPIv4Events_OnClickEventHandler IPriraVoSignatureAPIv4Events_Event.OnClick { add { this.add_OnClick(value); } remove { this.remove_OnClick(value); } }
        event IPriraVoSignatureAPIv4Events_OnCreateEventHandler IPriraVoSignatureAPIv4Events_Event.OnCreate { add { this.add_OnCreate(value); } remove { this.remove_OnCreate(value); } }
        event IPriraVoSignatureAPIv4Events_OnDblClickEventHandler IPriraVoSignatureAPIv4Events_Event.OnDblClick { add { this.add_OnDblClick(value); } remove { this.remove_OnDblClick(value); } }
        event IPriraVoSignatureAPIv4Events_OnDestroyEventHandler IPriraVoSignatureAPIv4Events_Event.OnDestroy { add { this.add_OnDestroy(value); } remove { this.remove_OnDestroy(value); } }
        event IPriraVoSignatureAPIv4Events_OnDeactivateEventHandler IPriraVoSignatureAPIv4Events_Event.OnDeactivate { add { this.add_OnDeactivate(value); } remove { this.remove_OnDeactivate(value); } }
        event IPriraVoSignatureAPIv4Events_OnKeyPressEventHandler IPriraVoSignatureAPIv4Events_Event.OnKeyPress { add { this.add_OnKeyPress(value); } remove { this.remove_OnKeyPress(value); } }
        event IPriraVoSignatureAPIv4Events_OnPaintEventHandler IPriraVoSignatureAPIv4Events_Event.OnPaint { add { this.add_OnPaint(value); } remove { this.remove_OnPaint(value); } }
        event IPriraVoSignatureAPIv4Events_OnReadHighResBitmapEventHandler IPriraVoSignatureAPIv4Events_Event.OnReadHighResBitmap { add { this.add_OnReadHighResBitmap(value); } remove { this.remove_OnReadHighResBitmap(value); } }
        /// <summary>
        /// The OnGetAesKey, OnGetSignedDocHash and OnGetDeviceCertificate accessors use the same
        /// connection point and helper list as the user-interface events above, so their
        /// subscriptions count toward the same last-handler check.
        /// </summary>
        event IPriraVoSignatureAPIv4Events_OnGetAesKeyEventHandler IPriraVoSignatureAPIv4Events_Event.OnGetAesKey { add { this.add_OnGetAesKey(value); } remove { this.remove_OnGetAesKey(value); } }
        event IPriraVoSignatureAPIv4Events_OnGetSignedDocHashEventHandler IPriraVoSignatureAPIv4Events_Event.OnGetSignedDocHash { add { this.add_OnGetSignedDocHash(value); } remove { this.remove_OnGetSignedDocHash(value); } }
        event IPriraVoSignatureAPIv4Events_OnGetDeviceCertificateEventHandler IPriraVoSignatureAPIv4Events_Event.OnGetDeviceCertificate { add { this.add_OnGetDeviceCertificate(value); } remove { this.remove_OnGetDeviceCertificate(value); } }
        /// <summary>
        /// As with the other twelve accessors, unsubscribing with -= removes only a helper whose
        /// OnLCDSignButton delegate equals value. Unsubscribing through another event's accessor
        /// never touches it.
        /// </summary>
        event IPriraVoSignatureAPIv4Events_OnLCDSignButtonEventHandler IPriraVoSignatureAPIv4Events_Event.OnLCDSignButton { add { this.add_OnLCDSignButton(value); } remove { this.remove_OnLCDSignButton(value); } }
    }
}
