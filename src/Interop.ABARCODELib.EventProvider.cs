/*
 * Routes subscriptions to the eleven events of _IActiveBCEvents_Event, from LButtonDown to
 * DblClick, into add_ and remove_ methods. Callers holding only the interface type therefore reach
 * the same sink-helper list and connection point that Cleanup later walks. Cleanup runs from the
 * finaliser when the provider is collected. For each helper in list order it unadvises that
 * helper's cookie on the connection point, then releases the point.
 */
#pragma warning disable 1591

namespace ABARCODELib {
    
    
    /// <summary>
    /// _IActiveBCEvents_EventProvider: the events of _IActiveBCEvents_Event, each handed on to the
    /// add_X and remove_X methods of the other part, and the cleanup that Dispose and the
    /// finaliser run.
    /// </summary>
    internal sealed partial class _IActiveBCEvents_EventProvider {
        
        /// <summary>
        /// The implementation is explicit, so these events are reachable only through an
        /// _IActiveBCEvents_Event reference, such as the one the stub's Events property holds; each
        /// one is a two-line pass-through to add_X or remove_X.
        /// </summary>
        event _IActiveBCEvents_LButtonDownEventHandler _IActiveBCEvents_Event.LButtonDown {
            add {
                this.add_LButtonDown(value);
            }
            remove {
                this.remove_LButtonDown(value);
            }
        }
        
        event _IActiveBCEvents_LButtonUpEventHandler _IActiveBCEvents_Event.LButtonUp {
            add {
                this.add_LButtonUp(value);
            }
            remove {
                this.remove_LButtonUp(value);
            }
        }
        
        event _IActiveBCEvents_AfterDrawEventHandler _IActiveBCEvents_Event.AfterDraw {
            add {
                this.add_AfterDraw(value);
            }
            remove {
                this.remove_AfterDraw(value);
            }
        }
        
        event _IActiveBCEvents_ChangeSizeEventHandler _IActiveBCEvents_Event.ChangeSize {
            add {
                this.add_ChangeSize(value);
            }
            remove {
                this.remove_ChangeSize(value);
            }
        }
        
        event _IActiveBCEvents_MouseMoveEventHandler _IActiveBCEvents_Event.MouseMove {
            add {
                this.add_MouseMove(value);
            }
            remove {
                this.remove_MouseMove(value);
            }
        }
        
        event _IActiveBCEvents_LButtonDblClkEventHandler _IActiveBCEvents_Event.LButtonDblClk {
            add {
                this.add_LButtonDblClk(value);
            }
            remove {
                this.remove_LButtonDblClk(value);
            }
        }
        
        event _IActiveBCEvents_RButtonDblClkEventHandler _IActiveBCEvents_Event.RButtonDblClk {
            add {
                this.add_RButtonDblClk(value);
            }
            remove {
                this.remove_RButtonDblClk(value);
            }
        }
        
        event _IActiveBCEvents_RButtonDownEventHandler _IActiveBCEvents_Event.RButtonDown {
            add {
                this.add_RButtonDown(value);
            }
            remove {
                this.remove_RButtonDown(value);
            }
        }
        
        event _IActiveBCEvents_RButtonUpEventHandler _IActiveBCEvents_Event.RButtonUp {
            add {
                this.add_RButtonUp(value);
            }
            remove {
                this.remove_RButtonUp(value);
            }
        }
        
        event _IActiveBCEvents_ClickEventHandler _IActiveBCEvents_Event.Click {
            add {
                this.add_Click(value);
            }
            remove {
                this.remove_Click(value);
            }
        }
        
        event _IActiveBCEvents_DblClickEventHandler _IActiveBCEvents_Event.DblClick {
            add {
                this.add_DblClick(value);
            }
            remove {
                this.remove_DblClick(value);
            }
        }
        
        /// <summary>
        /// This runs only when the provider is collected; EventTests relies on it to stop a dropped
        /// provider's Click handler from firing.
        /// </summary>
        ~_IActiveBCEvents_EventProvider() {
            this.Cleanup();
        }
        
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point, if there is one.
        /// Like any finaliser's cleanup it lets no exception out.
        /// </summary>
        private void Cleanup() {
            // Locking on the instance itself holds off any other code locking the same provider,
            // so the helper list cannot change between reading its count and indexing it.
            lock(this) {
                // One exception ends the whole walk: any helpers after the failing one stay
                // advised, and the release is skipped.
                try {
                    // With no connection point Cleanup does nothing at all, whatever the helper
                    // list holds.
                    if ((this.m_ConnectionPoint != null)) {
                        // The count is read once; with three helpers, indexes 0, 1 and 2 are
                        // unadvised in list order.
                        int dwSinkHelperCount = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; (i < dwSinkHelperCount); i = (i + 1)) {
                            // Each entry is cast to _IActiveBCEvents_SinkHelper; any other type
                            // throws InvalidCastException, which the catch below swallows.
                            _IActiveBCEvents_SinkHelper oSink = ((_IActiveBCEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // m_dwCookie is the value Advise handed back for this sink; in the
                            // stub, Unadvise drops that cookie's entry so the sink stops being
                            // called.
                            this.m_ConnectionPoint.Unadvise(oSink.m_dwCookie);
                        }
                        // The release comes after all Unadvise calls because they still need the
                        // point; on an object that is not a COM object, such as the stub,
                        // Marshal.ReleaseComObject throws ArgumentException, and the catch
                        // swallows it.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (System.Exception ) {
                }
            }
        }
    }
}
#pragma warning restore 1591
