/*
 * Completes _IDVDEngineXEvents_EventProvider with its finalizer and its explicit implementation of
 * _IDVDEngineXEvents_Event. Each of the seventeen events forwards add and remove to the matching
 * add_ and remove_ method, so subscribing through the interface and calling those methods take one
 * path. The finalizer walks m_aEventSinkHelpers, unadvising each helper's cookie on
 * m_ConnectionPoint, then releases the connection point and clears both fields.
 */
namespace GalriLio {
    
    
    internal sealed partial class _IDVDEngineXEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink helper still listed and releases the connection point, under the
        /// same lock as add and remove; Dispose runs it. A finalizer must not throw, so a failure
        /// here is dropped.
        /// </summary>
        ~_IDVDEngineXEvents_EventProvider() {
            // Enter sits before the try, so the Exit in finally runs only once the lock is
            // actually held.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point skips the whole body. Since the body sets it to null, a
                // second run does nothing.
                if ((this.m_ConnectionPoint != null)) {
                    // The count is read once, and the do-while runs only when it is positive,
                    // visiting indexes 0 to cnt-1. Three helpers, for example, are unadvised at 0,
                    // 1 and 2.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            _IDVDEngineXEvents_SinkHelper helper = ((_IDVDEngineXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Each helper's m_dwCookie is the value Unadvise needs to detach that
                            // helper's sink from the connection point.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                    // ReleaseComObject drops this wrapper's reference on the connection point
                    // right away, instead of waiting for the wrapper's own finalization.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // Clearing the list along with the connection point leaves the provider
                    // holding no helpers.
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception) {
            }
            finally {
                // Exit runs in finally, so the lock is released even when Unadvise or the release
                // throws and the catch drops the exception.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Explicit implementation: these accessors are reachable only through an
        /// _IDVDEngineXEvents_Event reference, such as a DVDEngineX, and each one only forwards the
        /// handler.
        /// </summary>
        event _IDVDEngineXEvents_OnWriteStatusEventHandler _IDVDEngineXEvents_Event.OnWriteStatus {
            add {
                this.add_OnWriteStatus(value);
            }
            remove {
                this.remove_OnWriteStatus(value);
            }
        }
        
        event _IDVDEngineXEvents_OnTrackFileWarningEventHandler _IDVDEngineXEvents_Event.OnTrackFileWarning {
            add {
                this.add_OnTrackFileWarning(value);
            }
            remove {
                this.remove_OnTrackFileWarning(value);
            }
        }
        
        event _IDVDEngineXEvents_OnTrackFileStatusEventHandler _IDVDEngineXEvents_Event.OnTrackFileStatus {
            add {
                this.add_OnTrackFileStatus(value);
            }
            remove {
                this.remove_OnTrackFileStatus(value);
            }
        }
        
        event _IDVDEngineXEvents_OnWriteErrorEventHandler _IDVDEngineXEvents_Event.OnWriteError {
            add {
                this.add_OnWriteError(value);
            }
            remove {
                this.remove_OnWriteError(value);
            }
        }
        
        event _IDVDEngineXEvents_OnFileVerifyStartEventHandler _IDVDEngineXEvents_Event.OnFileVerifyStart {
            add {
                this.add_OnFileVerifyStart(value);
            }
            remove {
                this.remove_OnFileVerifyStart(value);
            }
        }
        
        event _IDVDEngineXEvents_OnFileVerifyEventHandler _IDVDEngineXEvents_Event.OnFileVerify {
            add {
                this.add_OnFileVerify(value);
            }
            remove {
                this.remove_OnFileVerify(value);
            }
        }
        
        event _IDVDEngineXEvents_OnFileVerifyCompleteEventHandler _IDVDEngineXEvents_Event.OnFileVerifyComplete {
            add {
                this.add_OnFileVerifyComplete(value);
            }
            remove {
                this.remove_OnFileVerifyComplete(value);
            }
        }
        
        /// <summary>
        /// The item events forward like the rest. Although their delegates share a shape, each
        /// event keeps its own add_ and remove_ pair.
        /// </summary>
        event _IDVDEngineXEvents_OnItemAddedEventHandler _IDVDEngineXEvents_Event.OnItemAdded {
            add {
                this.add_OnItemAdded(value);
            }
            remove {
                this.remove_OnItemAdded(value);
            }
        }
        
        event _IDVDEngineXEvents_OnItemRemovedEventHandler _IDVDEngineXEvents_Event.OnItemRemoved {
            add {
                this.add_OnItemRemoved(value);
            }
            remove {
                this.remove_OnItemRemoved(value);
            }
        }
        
        event _IDVDEngineXEvents_OnItemRenamedEventHandler _IDVDEngineXEvents_Event.OnItemRenamed {
            add {
                this.add_OnItemRenamed(value);
            }
            remove {
                this.remove_OnItemRenamed(value);
            }
        }
        
        event _IDVDEngineXEvents_OnItemImagePathChangedEventHandler _IDVDEngineXEvents_Event.OnItemImagePathChanged {
            add {
                this.add_OnItemImagePathChanged(value);
            }
            remove {
                this.remove_OnItemImagePathChanged(value);
            }
        }
        
        event _IDVDEngineXEvents_OnItemEnumEventHandler _IDVDEngineXEvents_Event.OnItemEnum {
            add {
                this.add_OnItemEnum(value);
            }
            remove {
                this.remove_OnItemEnum(value);
            }
        }
        
        event _IDVDEngineXEvents_OnItemReplaceFileEventHandler _IDVDEngineXEvents_Event.OnItemReplaceFile {
            add {
                this.add_OnItemReplaceFile(value);
            }
            remove {
                this.remove_OnItemReplaceFile(value);
            }
        }
        
        event _IDVDEngineXEvents_OnLayoutResetEventHandler _IDVDEngineXEvents_Event.OnLayoutReset {
            add {
                this.add_OnLayoutReset(value);
            }
            remove {
                this.remove_OnLayoutReset(value);
            }
        }
        
        event _IDVDEngineXEvents_OnEraseStatusEventHandler _IDVDEngineXEvents_Event.OnEraseStatus {
            add {
                this.add_OnEraseStatus(value);
            }
            remove {
                this.remove_OnEraseStatus(value);
            }
        }
        
        event _IDVDEngineXEvents_OnEraseErrorEventHandler _IDVDEngineXEvents_Event.OnEraseError {
            add {
                this.add_OnEraseError(value);
            }
            remove {
                this.remove_OnEraseError(value);
            }
        }
        
        /// <summary>
        /// As with each pair above, remove forwards to the remove_ method matching its add_, so a
        /// handler is detached through the same event it was attached by.
        /// </summary>
        event _IDVDEngineXEvents_OnAVStatusEventHandler _IDVDEngineXEvents_Event.OnAVStatus {
            add {
                this.add_OnAVStatus(value);
            }
            remove {
                this.remove_OnAVStatus(value);
            }
        }
    }
}
