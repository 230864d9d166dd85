/*
 * Bridges the _IActiveBCEvents callbacks raised through a COM connection point to .NET delegates,
 * and turns off the missing-XML-comment warning for the public members here. The provider keeps
 * the connection point container passed to its constructor and, on the first add_ call, looks up
 * the connection point for the _IActiveBCEvents interface. Each add_ call creates a new
 * _IActiveBCEvents_SinkHelper holding one delegate, advises it to that connection point and keeps
 * it in a list together with its cookie. The source calls every advised sink for every event, and
 * each sink forwards only the event whose delegate it holds. Each remove_ call unadvises the first
 * sink holding an equal delegate for that event; when the last sink goes, the provider releases
 * the connection point so the next add_ starts over. Add and remove both lock on the provider,
 * because they share the list and the connection point.
 */
#pragma warning disable 1591

namespace ABARCODELib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _IActiveBCEvents_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IActiveBCEvents_SinkHelper : _IActiveBCEvents {
        
        /// <summary>
        /// The provider's add_ methods set exactly one of these eleven delegate fields on each new
        /// sink and leave the other ten null, so every sink ignores all callbacks but one.
        /// </summary>
        public _IActiveBCEvents_LButtonDownEventHandler m_LButtonDownDelegate;
        
        public _IActiveBCEvents_LButtonUpEventHandler m_LButtonUpDelegate;
        
        public _IActiveBCEvents_AfterDrawEventHandler m_AfterDrawDelegate;
        
        public _IActiveBCEvents_ChangeSizeEventHandler m_ChangeSizeDelegate;
        
        public _IActiveBCEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public _IActiveBCEvents_LButtonDblClkEventHandler m_LButtonDblClkDelegate;
        
        public _IActiveBCEvents_RButtonDblClkEventHandler m_RButtonDblClkDelegate;
        
        public _IActiveBCEvents_RButtonDownEventHandler m_RButtonDownDelegate;
        
        public _IActiveBCEvents_RButtonUpEventHandler m_RButtonUpDelegate;
        
        public _IActiveBCEvents_ClickEventHandler m_ClickDelegate;
        
        public _IActiveBCEvents_DblClickEventHandler m_DblClickDelegate;
        
        /// <summary>
        /// The connection point returns this value from Advise, and the same value must go to
        /// Unadvise to detach this sink. It stays 0 until Advise sets it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The source calls this on every advised sink, so the null check matters: only a sink
        /// created by add_LButtonDown has this delegate and passes nFlags, x and y on unchanged;
        /// every other sink returns without doing anything.
        /// </summary>
        public void LButtonDown(int nFlags, int x, int y) {
            if ((this.m_LButtonDownDelegate != null)) {
                this.m_LButtonDownDelegate(nFlags, x, y);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the three arguments only when this sink was made by add_LButtonUp; a sink made
        /// for a different event receives the same call and drops it.
        /// </summary>
        public void LButtonUp(int nFlags, int x, int y) {
            if ((this.m_LButtonUpDelegate != null)) {
                this.m_LButtonUpDelegate(nFlags, x, y);
                return;
            }
        }
        
        /// <summary>
        /// Takes no arguments, so the delegate is called with none; a sink made for any other event
        /// skips it.
        /// </summary>
        public void AfterDraw() {
            if ((this.m_AfterDrawDelegate != null)) {
                this.m_AfterDrawDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Runs the ChangeSize delegate when this sink holds one; for example, with one Click sink
        /// and one ChangeSize sink advised, both receive this call and only the second forwards it.
        /// </summary>
        public void ChangeSize() {
            if ((this.m_ChangeSizeDelegate != null)) {
                this.m_ChangeSizeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Passes nFlags, x and y straight through with no change to the coordinates; the same null
        /// rule as the other callbacks decides whether anything runs.
        /// </summary>
        public void MouseMove(int nFlags, int x, int y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(nFlags, x, y);
                return;
            }
        }
        
        /// <summary>
        /// Forwards only on a sink made by add_LButtonDblClk; no attempt is made to pair this with
        /// the LButtonDown and LButtonUp callbacks, which reach their own sinks separately.
        /// </summary>
        public void LButtonDblClk(int nFlags, int x, int y) {
            if ((this.m_LButtonDblClkDelegate != null)) {
                this.m_LButtonDblClkDelegate(nFlags, x, y);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the right-button double click arguments only when this sink holds that
        /// delegate.
        /// </summary>
        public void RButtonDblClk(int nFlags, int x, int y) {
            if ((this.m_RButtonDblClkDelegate != null)) {
                this.m_RButtonDblClkDelegate(nFlags, x, y);
                return;
            }
        }
        
        /// <summary>
        /// Forwards only on a sink made by add_RButtonDown; other sinks ignore it.
        /// </summary>
        public void RButtonDown(int nFlags, int x, int y) {
            if ((this.m_RButtonDownDelegate != null)) {
                this.m_RButtonDownDelegate(nFlags, x, y);
                return;
            }
        }
        
        /// <summary>
        /// Forwards only on a sink made by add_RButtonUp; other sinks ignore it.
        /// </summary>
        public void RButtonUp(int nFlags, int x, int y) {
            if ((this.m_RButtonUpDelegate != null)) {
                this.m_RButtonUpDelegate(nFlags, x, y);
                return;
            }
        }
        
        /// <summary>
        /// Forwards the argument-free Click callback only when this sink holds the Click delegate.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Forwards the argument-free DblClick callback only when this sink holds the DblClick
        /// delegate.
        /// </summary>
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Internal, so outside this assembly no code can create a sink; the provider creates one
        /// per add_ call and sets one delegate after Advise.
        /// </summary>
        internal _IActiveBCEvents_SinkHelper() {
            // The zero cookie and the null delegates give the state every callback's null check
            // relies on until the provider sets a delegate.
            this.m_dwCookie = 0;
            this.m_LButtonDownDelegate = null;
            this.m_LButtonUpDelegate = null;
            this.m_AfterDrawDelegate = null;
            this.m_ChangeSizeDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_LButtonDblClkDelegate = null;
            this.m_RButtonDblClkDelegate = null;
            this.m_RButtonDownDelegate = null;
            this.m_RButtonUpDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
        }
    }

    /// <summary>
    /// _IActiveBCEvents_EventProvider
    /// </summary>
    internal sealed partial class _IActiveBCEvents_EventProvider : _IActiveBCEvents_Event, System.IDisposable {
        /// <summary>
        /// Cast from the constructor argument; the provider calls FindConnectionPoint on it only
        /// from Init, on the first add_ and after the last handler is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink per successful add_ call, in the order they were added. It is null before the
        /// first add_ and again after the last matching remove_, and every remove_ treats null as
        /// having no handlers.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means the provider is not connected; every add_ checks this field, not the list, to
        /// decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point by the GUID of the _IActiveBCEvents interface and starts
        /// an empty sink list, so add_ can advise right after.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = typeof(_IActiveBCEvents).GUID;
            // If this call throws, neither field has been assigned yet, so the provider stays
            // unconnected and the next add_ runs Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            // Assigned last, after the list exists, so a non-null connection point always comes
            // with a list for add_ to append to.
            this.m_ConnectionPoint = pCP;
        }
        
        /// <summary>
        /// Adds a new LButtonDown event handler to _IActiveBCEvents
        /// </summary>
        public void add_LButtonDown(_IActiveBCEvents_LButtonDownEventHandler NewDelegate) {
            // Every add_ and remove_ method locks the same object, so two threads cannot both run
            // Init or change the list at once.
            lock(this) {
                // True on the first add_ and again after the last handler was removed, since
                // remove_ sets this field back to null.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new sink for each call: adding the same delegate twice makes two sinks, and
                // that handler then runs twice per event.
                _IActiveBCEvents_SinkHelper oSink = new _IActiveBCEvents_SinkHelper();
                // Advise hands the sink to the source and writes the cookie straight into the
                // sink's field. If it throws, the sink never reaches the list and no delegate is
                // set.
                this.m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                // Set after Advise: a callback that arrives between the two finds this field still
                // null and is dropped, not sent to a half-built sink.
                oSink.m_LButtonDownDelegate = NewDelegate;
                // Kept so that remove_LButtonDown can find the sink by its delegate and pass its
                // cookie to Unadvise.
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes an existing LButtonDown event handler from _IActiveBCEvents
        /// </summary>
        public void remove_LButtonDown(_IActiveBCEvents_LButtonDownEventHandler RemoveDelegate) {
            // Finds the first sink whose LButtonDown delegate equals the argument, detaches it
            // and, if it was the only sink of any kind, disconnects the provider.
            lock(this) {
                // Null means no add_ has succeeded since the last disconnect, so there is nothing
                // to remove and the call does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Counted before removal, so after RemoveAt the bound is one too high; this is
                    // harmless only because the loop breaks right after removing.
                    int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                        _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality compares target and method, so a different lambda with
                        // the same body does not match. A sink made for another event has null
                        // here and is skipped.
                        if (((oSink.m_LButtonDownDelegate != null) 
                                    && RemoveDelegate.Equals(oSink.m_LButtonDownDelegate))) {
                            // The sink leaves the list before Unadvise, using the cookie saved on
                            // it by add_.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // The count taken before removal; 1 means the list is now empty.
                            // Example: handlers for Click and LButtonDown, count 2, removing one
                            // keeps the connection; removing the other sees count 1 and
                            // disconnects.
                            if ((dwSinkHelperCount == 1)) {
                                // Releases the connection point found by Init; the container from
                                // the constructor is kept, so a later add_ can look it up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Clearing both fields together keeps the rule that they are null
                                // or non-null as a pair, which add_ and remove_ rely on.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one sink is removed per call: a delegate added twice needs two
                            // matching remove_ calls.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new LButtonUp event handler to _IActiveBCEvents
        /// </summary>
        public void add_LButtonUp(_IActiveBCEvents_LButtonUpEventHandler NewDelegate) {
            // Same sequence as add_LButtonDown: connect if needed, advise a new sink, set the
            // LButtonUp delegate on it, then keep it in the shared list.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IActiveBCEvents_SinkHelper oSink = new _IActiveBCEvents_SinkHelper();
                // The cookie written here is the only handle for detaching this sink later.
                this.m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_LButtonUpDelegate = NewDelegate;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes an existing LButtonUp event handler from _IActiveBCEvents
        /// </summary>
        public void remove_LButtonUp(_IActiveBCEvents_LButtonUpEventHandler RemoveDelegate) {
            // Scans every kind of sink in the shared list but matches only on the LButtonUp field.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                        _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((oSink.m_LButtonUpDelegate != null) 
                                    && RemoveDelegate.Equals(oSink.m_LButtonUpDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // The last-sink test counts sinks of all events: with one LButtonUp
                            // and one MouseMove sink, removing the LButtonUp handler leaves the
                            // connection open.
                            if ((dwSinkHelperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new AfterDraw event handler to _IActiveBCEvents
        /// </summary>
        public void add_AfterDraw(_IActiveBCEvents_AfterDrawEventHandler NewDelegate) {
            // Advises a sink that answers only AfterDraw; the list may already hold sinks for
            // other events under the same connection point.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IActiveBCEvents_SinkHelper oSink = new _IActiveBCEvents_SinkHelper();
                // After this call the source can call this sink for any event, before the next
                // line sets its delegate.
                this.m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_AfterDrawDelegate = NewDelegate;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes an existing AfterDraw event handler from _IActiveBCEvents
        /// </summary>
        public void remove_AfterDraw(_IActiveBCEvents_AfterDrawEventHandler RemoveDelegate) {
            // Removes the first sink whose AfterDraw delegate equals the argument; with no match
            // the call returns and changes nothing.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                        _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((oSink.m_AfterDrawDelegate != null) 
                                    && RemoveDelegate.Equals(oSink.m_AfterDrawDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // True only when this AfterDraw sink was the last sink of any event
                            // kind.
                            if ((dwSinkHelperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new ChangeSize event handler to _IActiveBCEvents
        /// </summary>
        public void add_ChangeSize(_IActiveBCEvents_ChangeSizeEventHandler NewDelegate) {
            // Each ChangeSize handler gets its own sink and its own advise on the same connection
            // point.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IActiveBCEvents_SinkHelper oSink = new _IActiveBCEvents_SinkHelper();
                // If Init found no connection point and this field stays null, this call fails
                // before a sink is stored.
                this.m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_ChangeSizeDelegate = NewDelegate;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes an existing ChangeSize event handler from _IActiveBCEvents
        /// </summary>
        public void remove_ChangeSize(_IActiveBCEvents_ChangeSizeEventHandler RemoveDelegate) {
            // Removes the first equal ChangeSize handler in add order; later equal handlers stay
            // advised.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                        _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((oSink.m_ChangeSizeDelegate != null) 
                                    && RemoveDelegate.Equals(oSink.m_ChangeSizeDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // Disconnect happens only when the list held exactly this one sink
                            // before removal.
                            if ((dwSinkHelperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new MouseMove event handler to _IActiveBCEvents
        /// </summary>
        public void add_MouseMove(_IActiveBCEvents_MouseMoveEventHandler NewDelegate) {
            // MouseMove handlers are advised the same way as button handlers; the arguments are
            // passed through by the sink.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IActiveBCEvents_SinkHelper oSink = new _IActiveBCEvents_SinkHelper();
                // Advise writes the cookie into the sink, and remove_MouseMove later passes that
                // value back.
                this.m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_MouseMoveDelegate = NewDelegate;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes an existing MouseMove event handler from _IActiveBCEvents
        /// </summary>
        public void remove_MouseMove(_IActiveBCEvents_MouseMoveEventHandler RemoveDelegate) {
            // Like remove_LButtonDown, it uses the count taken before removal and relies on the
            // break that follows.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                        _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((oSink.m_MouseMoveDelegate != null) 
                                    && RemoveDelegate.Equals(oSink.m_MouseMoveDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // Example: three sinks in the list, count 3; removing one MouseMove
                            // handler keeps the connection point and leaves two sinks.
                            if ((dwSinkHelperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new LButtonDblClk event handler to _IActiveBCEvents
        /// </summary>
        public void add_LButtonDblClk(_IActiveBCEvents_LButtonDblClkEventHandler NewDelegate) {
            // Creates a sink for the left double click; the separate LButtonDown and LButtonUp
            // sinks are unaffected.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IActiveBCEvents_SinkHelper oSink = new _IActiveBCEvents_SinkHelper();
                // Advise before the delegate is set, as in every add_ method.
                this.m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_LButtonDblClkDelegate = NewDelegate;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes an existing LButtonDblClk event handler from _IActiveBCEvents
        /// </summary>
        public void remove_LButtonDblClk(_IActiveBCEvents_LButtonDblClkEventHandler RemoveDelegate) {
            // Handlers are matched by delegate equality, not by cookie, so callers never see
            // cookies.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                        _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((oSink.m_LButtonDblClkDelegate != null) 
                                    && RemoveDelegate.Equals(oSink.m_LButtonDblClkDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // Releasing the connection point here means the next add_ of any event
                            // runs Init again.
                            if ((dwSinkHelperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new RButtonDblClk event handler to _IActiveBCEvents
        /// </summary>
        public void add_RButtonDblClk(_IActiveBCEvents_RButtonDblClkEventHandler NewDelegate) {
            // A right-button double click handler gets its own sink and its own cookie.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IActiveBCEvents_SinkHelper oSink = new _IActiveBCEvents_SinkHelper();
                // If this throws, the list and the connection point stay as they were before the
                // call.
                this.m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_RButtonDblClkDelegate = NewDelegate;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes an existing RButtonDblClk event handler from _IActiveBCEvents
        /// </summary>
        public void remove_RButtonDblClk(_IActiveBCEvents_RButtonDblClkEventHandler RemoveDelegate) {
            // Removes at most one sink, the first whose right double click delegate matches.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                        _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((oSink.m_RButtonDblClkDelegate != null) 
                                    && RemoveDelegate.Equals(oSink.m_RButtonDblClkDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // A count of 1 means this was the only sink left, so the provider
                            // disconnects.
                            if ((dwSinkHelperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new RButtonDown event handler to _IActiveBCEvents
        /// </summary>
        public void add_RButtonDown(_IActiveBCEvents_RButtonDownEventHandler NewDelegate) {
            // A right-button down handler is advised on its own sink; RButtonUp handlers stay
            // separate.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IActiveBCEvents_SinkHelper oSink = new _IActiveBCEvents_SinkHelper();
                // The cookie is stored on the sink itself, not in a separate map.
                this.m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_RButtonDownDelegate = NewDelegate;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes an existing RButtonDown event handler from _IActiveBCEvents
        /// </summary>
        public void remove_RButtonDown(_IActiveBCEvents_RButtonDownEventHandler RemoveDelegate) {
            // A null list means the provider is not connected, so there is nothing to unadvise.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                        _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((oSink.m_RButtonDownDelegate != null) 
                                    && RemoveDelegate.Equals(oSink.m_RButtonDownDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // Only the last remaining sink releases the connection point; other
                            // removals leave it open.
                            if ((dwSinkHelperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new RButtonUp event handler to _IActiveBCEvents
        /// </summary>
        public void add_RButtonUp(_IActiveBCEvents_RButtonUpEventHandler NewDelegate) {
            // Advises a new sink that forwards only RButtonUp.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IActiveBCEvents_SinkHelper oSink = new _IActiveBCEvents_SinkHelper();
                // Advise can throw here; in that case the sink is not added to the list.
                this.m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_RButtonUpDelegate = NewDelegate;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes an existing RButtonUp event handler from _IActiveBCEvents
        /// </summary>
        public void remove_RButtonUp(_IActiveBCEvents_RButtonUpEventHandler RemoveDelegate) {
            // Matches the first sink whose RButtonUp delegate equals the argument.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                        _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((oSink.m_RButtonUpDelegate != null) 
                                    && RemoveDelegate.Equals(oSink.m_RButtonUpDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // A count of 1 before removal means the list is now empty.
                            if ((dwSinkHelperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new Click event handler to _IActiveBCEvents
        /// </summary>
        public void add_Click(_IActiveBCEvents_ClickEventHandler NewDelegate) {
            // Click handlers get one sink each; adding the same handler twice makes it run twice
            // per click.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IActiveBCEvents_SinkHelper oSink = new _IActiveBCEvents_SinkHelper();
                // The delegate is set on the next line, after this call.
                this.m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_ClickDelegate = NewDelegate;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes an existing Click event handler from _IActiveBCEvents
        /// </summary>
        public void remove_Click(_IActiveBCEvents_ClickEventHandler RemoveDelegate) {
            // Removes the first equal Click handler; a second copy of the same handler stays
            // advised.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                        _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((oSink.m_ClickDelegate != null) 
                                    && RemoveDelegate.Equals(oSink.m_ClickDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // Disconnects only when this Click sink was the last sink of any kind.
                            if ((dwSinkHelperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds a new DblClick event handler to _IActiveBCEvents
        /// </summary>
        public void add_DblClick(_IActiveBCEvents_DblClickEventHandler NewDelegate) {
            // Advises a sink for the argument-free DblClick event.
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IActiveBCEvents_SinkHelper oSink = new _IActiveBCEvents_SinkHelper();
                // The source may already call this sink before its DblClick delegate is set; the
                // null check drops such calls.
                this.m_ConnectionPoint.Advise(oSink, out oSink.m_dwCookie);
                oSink.m_DblClickDelegate = NewDelegate;
                this.m_aEventSinkHelpers.Add(oSink);
            }
        }
        
        /// <summary>
        /// Removes an existing DblClick event handler from _IActiveBCEvents
        /// </summary>
        public void remove_DblClick(_IActiveBCEvents_DblClickEventHandler RemoveDelegate) {
            // Matches only sinks whose DblClick field equals the argument; sinks for other events
            // are skipped.
            lock(this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                        _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((oSink.m_DblClickDelegate != null) 
                                    && RemoveDelegate.Equals(oSink.m_DblClickDelegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                            // A count of 1 means the list is now empty, so the connection point is
                            // released and both fields are cleared.
                            if ((dwSinkHelperCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// _IActiveBCEvents_EventProvider constructor 
        /// </summary>
        public _IActiveBCEvents_EventProvider(object ConnectionPointContainer) {
            // Only stores the container; no COM call is made until the first add_ runs Init. An
            // object that does not support IConnectionPointContainer fails this cast here with
            // InvalidCastException.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(ConnectionPointContainer));
        }
        
        /// <summary>
        /// Dispose Method
        /// </summary>
        public void Dispose() {
            // Cleanup runs first; then finalization is suppressed, so no finalizer runs for this
            // object after Dispose.
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
