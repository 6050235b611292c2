/*
 * Receives event callbacks through the _IDVDEngineXEvents interface and relays each one to a
 * matching public delegate field, so handlers can be attached per event without implementing the
 * whole interface. Every callback method checks its own field and does nothing when that field is
 * null, so events with no handler are dropped silently. Arguments passed by ref, such as cancel or
 * suppress flags and error or item structures, reach the delegate by ref, so whatever a handler
 * writes is seen by the caller of the callback. The internal constructor starts every field at
 * null and the cookie at zero.
 */
namespace GalriLio
{
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so COM clients see this
    /// object only through the interfaces it implements; FHidden marks the type as hidden in type
    /// library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IDVDEngineXEvents_SinkHelper : _IDVDEngineXEvents
    {

        /// <summary>
        /// One delegate field per event; assigning a combined delegate makes one callback run
        /// several handlers in invocation-list order.
        /// </summary>
        public _IDVDEngineXEvents_OnWriteStatusEventHandler m_OnWriteStatusDelegate;
        public _IDVDEngineXEvents_OnTrackFileWarningEventHandler m_OnTrackFileWarningDelegate;
        public _IDVDEngineXEvents_OnTrackFileStatusEventHandler m_OnTrackFileStatusDelegate;
        public _IDVDEngineXEvents_OnWriteErrorEventHandler m_OnWriteErrorDelegate;
        public _IDVDEngineXEvents_OnFileVerifyStartEventHandler m_OnFileVerifyStartDelegate;
        public _IDVDEngineXEvents_OnFileVerifyEventHandler m_OnFileVerifyDelegate;
        public _IDVDEngineXEvents_OnFileVerifyCompleteEventHandler m_OnFileVerifyCompleteDelegate;
        public _IDVDEngineXEvents_OnItemAddedEventHandler m_OnItemAddedDelegate;
        public _IDVDEngineXEvents_OnItemRemovedEventHandler m_OnItemRemovedDelegate;
        public _IDVDEngineXEvents_OnItemRenamedEventHandler m_OnItemRenamedDelegate;
        public _IDVDEngineXEvents_OnItemImagePathChangedEventHandler m_OnItemImagePathChangedDelegate;
        public _IDVDEngineXEvents_OnItemEnumEventHandler m_OnItemEnumDelegate;
        public _IDVDEngineXEvents_OnItemReplaceFileEventHandler m_OnItemReplaceFileDelegate;
        public _IDVDEngineXEvents_OnLayoutResetEventHandler m_OnLayoutResetDelegate;
        public _IDVDEngineXEvents_OnEraseStatusEventHandler m_OnEraseStatusDelegate;
        public _IDVDEngineXEvents_OnEraseErrorEventHandler m_OnEraseErrorDelegate;
        public _IDVDEngineXEvents_OnAVStatusEventHandler m_OnAVStatusDelegate;
        /// <summary>
        /// Public integer kept with the delegates; it starts at zero and nothing in this class
        /// reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Write progress callback; the handler can set bCancel, and because it is passed by ref
        /// the new value goes back to the caller.
        /// </summary>
        public void OnWriteStatus(int dwTimeElapsed, short nLeadIn, int dwLayerBreak, int dwSectorsWritten, short nCurrentSpeed, short nMaxSpeed, short nMinSpeed, int nBytesUsed, int dwCacheSize, 
            eWriteStatusCodeX nStatusCode, ref bool bCancel)
        {
            // With no handler attached, bCancel keeps whatever value the caller passed in, so a
            // caller that passed false is not cancelled.
            if (this.m_OnWriteStatusDelegate != null)
            {
                this.m_OnWriteStatusDelegate(dwTimeElapsed, nLeadIn, dwLayerBreak, dwSectorsWritten, nCurrentSpeed, nMaxSpeed, nMinSpeed, nBytesUsed, dwCacheSize, nStatusCode, ref bCancel);
                return;
            }
        }
        
        /// <summary>
        /// pError is relayed by ref, so a handler may change the error structure or set pCancel,
        /// and the caller sees both changes.
        /// </summary>
        public void OnTrackFileWarning(int nCode, ref FileErrorX pError, int nBufferSize, ref bool pCancel)
        {
            if (this.m_OnTrackFileWarningDelegate != null)
            {
                this.m_OnTrackFileWarningDelegate(nCode, ref pError, nBufferSize, ref pCancel);
                return;
            }
        }
        
        /// <summary>
        /// All values here are passed by value, so a handler can only observe this status and
        /// cannot change anything the caller sees; bstrFilename may be null if the caller passes
        /// none.
        /// </summary>
        public void OnTrackFileStatus(int nCode, int nCurrent, int nTotal, int nDriveTotal, string bstrFilename)
        {
            if (this.m_OnTrackFileStatusDelegate != null)
            {
                this.m_OnTrackFileStatusDelegate(nCode, nCurrent, nTotal, nDriveTotal, bstrFilename);
                return;
            }
        }
        
        /// <summary>
        /// Write errors carry a WriteErrorX by ref; changes the handler makes to it flow back to
        /// the caller.
        /// </summary>
        public void OnWriteError(int nCode, ref WriteErrorX pError)
        {
            if (this.m_OnWriteErrorDelegate != null)
            {
                this.m_OnWriteErrorDelegate(nCode, ref pError);
                return;
            }
        }
        
        /// <summary>
        /// Plain notification with two counts and nothing returned; it fires nothing when no
        /// handler is set.
        /// </summary>
        public void OnFileVerifyStart(int nFileCount, int nTotalReadCount)
        {
            if (this.m_OnFileVerifyStartDelegate != null)
            {
                this.m_OnFileVerifyStartDelegate(nFileCount, nTotalReadCount);
                return;
            }
        }
        
        /// <summary>
        /// Per-file verify progress; when a combined delegate is attached, each handler receives
        /// pItem and bCancel as the previous handler left them, and the last value goes back to the
        /// caller.
        /// </summary>
        public void OnFileVerify(int nCode, ref DataItemX pItem, double dRate, double dVerifySpeed, eFileVerifyStatusCodeX nStatusCode, int nReadCount, int nTotalReadCount, ref bool bCancel)
        {
            if (this.m_OnFileVerifyDelegate != null)
            {
                this.m_OnFileVerifyDelegate(nCode, ref pItem, dRate, dVerifySpeed, nStatusCode, nReadCount, nTotalReadCount, ref bCancel);
                return;
            }
        }
        
        public void OnFileVerifyComplete(int nCode, int nFileCount, int nTotalReadCount)
        {
            if (this.m_OnFileVerifyCompleteDelegate != null)
            {
                this.m_OnFileVerifyCompleteDelegate(nCode, nFileCount, nTotalReadCount);
                return;
            }
        }
        
        /// <summary>
        /// The item callbacks from here through OnItemEnum share one shape: a code plus a DataItemX
        /// by ref, forwarded unchanged to their own delegate.
        /// </summary>
        public void OnItemAdded(int nCode, ref DataItemX pItem)
        {
            if (this.m_OnItemAddedDelegate != null)
            {
                this.m_OnItemAddedDelegate(nCode, ref pItem);
                return;
            }
        }
        
        public void OnItemRemoved(int nCode, ref DataItemX pItem)
        {
            if (this.m_OnItemRemovedDelegate != null)
            {
                this.m_OnItemRemovedDelegate(nCode, ref pItem);
                return;
            }
        }
        
        public void OnItemRenamed(int nCode, ref DataItemX pItem)
        {
            if (this.m_OnItemRenamedDelegate != null)
            {
                this.m_OnItemRenamedDelegate(nCode, ref pItem);
                return;
            }
        }
        
        public void OnItemImagePathChanged(int nCode, ref DataItemX pItem)
        {
            if (this.m_OnItemImagePathChangedDelegate != null)
            {
                this.m_OnItemImagePathChangedDelegate(nCode, ref pItem);
                return;
            }
        }
        
        public void OnItemEnum(int nCode, ref DataItemX pItem)
        {
            if (this.m_OnItemEnumDelegate != null)
            {
                this.m_OnItemEnumDelegate(nCode, ref pItem);
                return;
            }
        }
        
        /// <summary>
        /// bSuppress is the only value besides pItem that a handler can hand back; left untouched
        /// it keeps the caller's value.
        /// </summary>
        public void OnItemReplaceFile(int nCode, ref DataItemX pItem, string bstrNewFilename, ref bool bSuppress)
        {
            if (this.m_OnItemReplaceFileDelegate != null)
            {
                this.m_OnItemReplaceFileDelegate(nCode, ref pItem, bstrNewFilename, ref bSuppress);
                return;
            }
        }
        
        /// <summary>
        /// Carries only a code, so the handler gets no item or flag to change.
        /// </summary>
        public void OnLayoutReset(int nCode)
        {
            if (this.m_OnLayoutResetDelegate != null)
            {
                this.m_OnLayoutResetDelegate(nCode);
                return;
            }
        }
        
        /// <summary>
        /// nPercentComplete is a short passed by value; this method forwards it as received without
        /// checking its range.
        /// </summary>
        public void OnEraseStatus(int nCode, eEraseStatusCodeX nStatusCode, short nPercentComplete)
        {
            if (this.m_OnEraseStatusDelegate != null)
            {
                this.m_OnEraseStatusDelegate(nCode, nStatusCode, nPercentComplete);
                return;
            }
        }
        
        /// <summary>
        /// Erase errors pass a DeviceErrorX by ref, the same way write errors pass theirs.
        /// </summary>
        public void OnEraseError(int nCode, ref DeviceErrorX pError)
        {
            if (this.m_OnEraseErrorDelegate != null)
            {
                this.m_OnEraseErrorDelegate(nCode, ref pError);
                return;
            }
        }
        
        /// <summary>
        /// AV status passes both a filename and a cancel flag; only bCancel, as a ref argument, can
        /// change what the caller sees.
        /// </summary>
        public void OnAVStatus(int nCode, eAVStatusCodeX nStatusCode, string bstrFilename, short dPercentComplete, int dwBytesEncoded, ref bool bCancel)
        {
            if (this.m_OnAVStatusDelegate != null)
            {
                this.m_OnAVStatusDelegate(nCode, nStatusCode, bstrFilename, dPercentComplete, dwBytesEncoded, ref bCancel);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in the same assembly can create the helper and fill its fields.
        /// </summary>
        internal _IDVDEngineXEvents_SinkHelper()
        {
            // These assignments give the same values the runtime would already set by default, so
            // the object starts with no handlers and a zero cookie.
            this.m_dwCookie = 0;
            this.m_OnWriteStatusDelegate = null;
            this.m_OnTrackFileWarningDelegate = null;
            this.m_OnTrackFileStatusDelegate = null;
            this.m_OnWriteErrorDelegate = null;
            this.m_OnFileVerifyStartDelegate = null;
            this.m_OnFileVerifyDelegate = null;
            this.m_OnFileVerifyCompleteDelegate = null;
            this.m_OnItemAddedDelegate = null;
            this.m_OnItemRemovedDelegate = null;
            this.m_OnItemRenamedDelegate = null;
            this.m_OnItemImagePathChangedDelegate = null;
            this.m_OnItemEnumDelegate = null;
            this.m_OnItemReplaceFileDelegate = null;
            this.m_OnLayoutResetDelegate = null;
            this.m_OnEraseStatusDelegate = null;
            this.m_OnEraseErrorDelegate = null;
            this.m_OnAVStatusDelegate = null;
        }
    }
}
