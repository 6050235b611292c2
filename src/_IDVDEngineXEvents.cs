/*
 * Defines the engine's callback contract in three forms. First, a dispatch-only interface whose
 * seventeen methods carry DispIds 1 to 17. Second, one delegate per method with the same
 * parameters. Third, _IDVDEngineXEvents_Event, which exposes each method as a .NET event of the
 * matching delegate type. A handler added to one of those events is wired up by
 * _IDVDEngineXEvents_EventProvider; the engine then calls the dispatch method by DispId, and the
 * arguments reach the handler in the declared order. Parameters marked In and Out by ref carry the
 * handler's values back to the engine when it returns.
 */
namespace GalriLio
{
    /// <summary>
    /// The engine's event source: a dispatch interface that the sink helper implements and the
    /// engine calls through its connection point, one DispId a callback.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("CCAD1D8B-E648-4839-8CC3-AE585560F988")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IDVDEngineXEvents
    {
        /// <summary>
        /// InternalCall leaves the method without a body; the runtime carries the dispatch call.
        /// Dispatch arguments travel by position, so the order and widths here must match what the
        /// engine sends. nLeadIn and the three speed values are 16-bit shorts, while the other
        /// numbers are 32-bit ints. bCancel is In and Out, so whatever value the handler leaves in
        /// it is passed back when the call returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnWriteStatus(
            [global::System.Runtime.InteropServices.In]
            int dwTimeElapsed,
            [global::System.Runtime.InteropServices.In]
            short nLeadIn,
            [global::System.Runtime.InteropServices.In]
            int dwLayerBreak,
            [global::System.Runtime.InteropServices.In]
            int dwSectorsWritten,
            [global::System.Runtime.InteropServices.In]
            short nCurrentSpeed,
            [global::System.Runtime.InteropServices.In]
            short nMaxSpeed,
            [global::System.Runtime.InteropServices.In]
            short nMinSpeed,
            [global::System.Runtime.InteropServices.In]
            int nBytesUsed,
            [global::System.Runtime.InteropServices.In]
            int dwCacheSize,
            [global::System.Runtime.InteropServices.In]
            global::GalriLio.eWriteStatusCodeX nStatusCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            ref bool bCancel);

        /// <summary>
        /// pError is a struct passed by reference rather than an interface pointer. Since
        /// FileErrorX declares no fields, a handler sees nothing through it. pCancel, like bCancel
        /// elsewhere, carries the handler's value back on return.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void OnTrackFileWarning(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            ref global::GalriLio.FileErrorX pError,
            [global::System.Runtime.InteropServices.In]
            int nBufferSize,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            ref bool pCancel);

        /// <summary>
        /// Every parameter is In only, so this is a one-way notice. The file name arrives as a BSTR
        /// marshalled to a .NET string, and changes a handler makes to it do not go back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void OnTrackFileStatus(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            int nCurrent,
            [global::System.Runtime.InteropServices.In]
            int nTotal,
            [global::System.Runtime.InteropServices.In]
            int nDriveTotal,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string bstrFilename);

        /// <summary>
        /// MarshalAs Interface passes pError as a COM interface pointer. Because it is In and Out
        /// by ref, a reference the handler stores in it replaces the one the engine passed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void OnWriteError(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::GalriLio.WriteErrorX pError);

        /// <summary>
        /// Together with OnWriteStatus, this is one of only two callbacks that take no nCode; it
        /// receives just the two counts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        void OnFileVerifyStart(
            [global::System.Runtime.InteropServices.In]
            int nFileCount,
            [global::System.Runtime.InteropServices.In]
            int nTotalReadCount);

        /// <summary>
        /// The widest item callback. pItem is an in-out interface pointer, the rate and verify
        /// speed are doubles, and the two read counts follow nStatusCode in that order. bCancel
        /// returns the handler's value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        void OnFileVerify(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::GalriLio.DataItemX pItem,
            [global::System.Runtime.InteropServices.In]
            double dRate,
            [global::System.Runtime.InteropServices.In]
            double dVerifySpeed,
            [global::System.Runtime.InteropServices.In]
            global::GalriLio.eFileVerifyStatusCodeX nStatusCode,
            [global::System.Runtime.InteropServices.In]
            int nReadCount,
            [global::System.Runtime.InteropServices.In]
            int nTotalReadCount,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            ref bool bCancel);

        /// <summary>
        /// Repeats the two counts of OnFileVerifyStart, this time after an nCode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        void OnFileVerifyComplete(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            int nFileCount,
            [global::System.Runtime.InteropServices.In]
            int nTotalReadCount);

        /// <summary>
        /// OnItemAdded, OnItemRemoved, OnItemRenamed, OnItemImagePathChanged and OnItemEnum share
        /// this exact shape: an nCode and an in-out DataItemX. They differ only in DispId, so the
        /// DispId alone decides which one a call from the engine reaches.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        void OnItemAdded(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::GalriLio.DataItemX pItem);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        void OnItemRemoved(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::GalriLio.DataItemX pItem);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        void OnItemRenamed(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::GalriLio.DataItemX pItem);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        void OnItemImagePathChanged(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::GalriLio.DataItemX pItem);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        void OnItemEnum(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::GalriLio.DataItemX pItem);

        /// <summary>
        /// Adds the new file name as an In-only BSTR, plus bSuppress, whose value as the handler
        /// leaves it is returned to the engine.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        void OnItemReplaceFile(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::GalriLio.DataItemX pItem,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string bstrNewFilename,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            ref bool bSuppress);

        /// <summary>
        /// The only callback with a single parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        void OnLayoutReset(
            [global::System.Runtime.InteropServices.In]
            int nCode);

        /// <summary>
        /// Status and progress arrive as In values only; nothing flows back, unlike the erase error
        /// callback that follows.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        void OnEraseStatus(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            global::GalriLio.eEraseStatusCodeX nStatusCode,
            [global::System.Runtime.InteropServices.In]
            short nPercentComplete);

        /// <summary>
        /// Passes a DeviceErrorX, not the WriteErrorX of OnWriteError, as an in-out interface
        /// pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(16)]
        void OnEraseError(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::GalriLio.DeviceErrorX pError);

        /// <summary>
        /// dPercentComplete is declared as a short, like nPercentComplete in OnEraseStatus. This
        /// callback combines a BSTR file name with bCancel, which again returns the handler's
        /// value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(17)]
        void OnAVStatus(
            [global::System.Runtime.InteropServices.In]
            int nCode,
            [global::System.Runtime.InteropServices.In]
            global::GalriLio.eAVStatusCodeX nStatusCode,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string bstrFilename,
            [global::System.Runtime.InteropServices.In]
            short dPercentComplete,
            [global::System.Runtime.InteropServices.In]
            int dwBytesEncoded,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            ref bool bCancel);
    }

    /// <summary>
    /// Each delegate repeats its dispatch method's parameters in order, without the marshalling
    /// attributes. ref stays, so a handler's write to bCancel or to an interface ref is visible to
    /// the code that invoked it. ComVisible(false) keeps these types out of what .NET exposes to
    /// COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnWriteStatusEventHandler(int dwTimeElapsed, short nLeadIn, int dwLayerBreak, int dwSectorsWritten, short nCurrentSpeed, short nMaxSpeed, short nMinSpeed, int nBytesUsed, int dwCacheSize, eWriteStatusCodeX nStatusCode, ref bool bCancel);

    /// <summary>
    /// Its parameters must stay in step with OnTrackFileWarning, since the event of that name uses
    /// this delegate for the same callback, including the struct passed by ref.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnTrackFileWarningEventHandler(int nCode, ref FileErrorX pError, int nBufferSize, ref bool pCancel);

    /// <summary>
    /// No parameter is ref, so nothing a handler does to these values reaches the invoker.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnTrackFileStatusEventHandler(int nCode, int nCurrent, int nTotal, int nDriveTotal, string bstrFilename);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnWriteErrorEventHandler(int nCode, ref WriteErrorX pError);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnFileVerifyStartEventHandler(int nFileCount, int nTotalReadCount);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnFileVerifyEventHandler(int nCode, ref DataItemX pItem, double dRate, double dVerifySpeed, eFileVerifyStatusCodeX nStatusCode, int nReadCount, int nTotalReadCount, ref bool bCancel);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnFileVerifyCompleteEventHandler(int nCode, int nFileCount, int nTotalReadCount);

    /// <summary>
    /// The five item delegates share one parameter list but remain distinct types, so a handler for
    /// one item event cannot be added to another without its own delegate.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemAddedEventHandler(int nCode, ref DataItemX pItem);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemRemovedEventHandler(int nCode, ref DataItemX pItem);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemRenamedEventHandler(int nCode, ref DataItemX pItem);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemImagePathChangedEventHandler(int nCode, ref DataItemX pItem);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemEnumEventHandler(int nCode, ref DataItemX pItem);

    /// <summary>
    /// bSuppress stays ref, so the handler's value flows back just as in the dispatch method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnItemReplaceFileEventHandler(int nCode, ref DataItemX pItem, string bstrNewFilename, ref bool bSuppress);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnLayoutResetEventHandler(int nCode);

    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnEraseStatusEventHandler(int nCode, eEraseStatusCodeX nStatusCode, short nPercentComplete);

    /// <summary>
    /// The DeviceErrorX ref mirrors OnEraseError, so a handler may replace the reference it
    /// receives.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnEraseErrorEventHandler(int nCode, ref DeviceErrorX pError);

    /// <summary>
    /// Parameter order follows OnAVStatus exactly, with nCode first and bCancel last.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDVDEngineXEvents_OnAVStatusEventHandler(int nCode, eAVStatusCodeX nStatusCode, string bstrFilename, short dPercentComplete, int dwBytesEncoded, ref bool bCancel);

    /// <summary>
    /// The events of _IDVDEngineXEvents as .NET events; ComEventInterface names the provider that
    /// turns each add and remove into a sink advised on the engine's connection point.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::GalriLio._IDVDEngineXEvents), typeof(global::GalriLio._IDVDEngineXEvents_EventProvider))]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public interface _IDVDEngineXEvents_Event
    {
        /// <summary>
        /// Each event uses the delegate named after it, one for each of the seventeen dispatch
        /// methods, listed in DispId order.
        /// </summary>
        event global::GalriLio._IDVDEngineXEvents_OnWriteStatusEventHandler OnWriteStatus;
        event global::GalriLio._IDVDEngineXEvents_OnTrackFileWarningEventHandler OnTrackFileWarning;
        event global::GalriLio._IDVDEngineXEvents_OnTrackFileStatusEventHandler OnTrackFileStatus;
        event global::GalriLio._IDVDEngineXEvents_OnWriteErrorEventHandler OnWriteError;
        event global::GalriLio._IDVDEngineXEvents_OnFileVerifyStartEventHandler OnFileVerifyStart;
        event global::GalriLio._IDVDEngineXEvents_OnFileVerifyEventHandler OnFileVerify;
        event global::GalriLio._IDVDEngineXEvents_OnFileVerifyCompleteEventHandler OnFileVerifyComplete;
        event global::GalriLio._IDVDEngineXEvents_OnItemAddedEventHandler OnItemAdded;
        event global::GalriLio._IDVDEngineXEvents_OnItemRemovedEventHandler OnItemRemoved;
        event global::GalriLio._IDVDEngineXEvents_OnItemRenamedEventHandler OnItemRenamed;
        event global::GalriLio._IDVDEngineXEvents_OnItemImagePathChangedEventHandler OnItemImagePathChanged;
        event global::GalriLio._IDVDEngineXEvents_OnItemEnumEventHandler OnItemEnum;
        event global::GalriLio._IDVDEngineXEvents_OnItemReplaceFileEventHandler OnItemReplaceFile;
        event global::GalriLio._IDVDEngineXEvents_OnLayoutResetEventHandler OnLayoutReset;
        event global::GalriLio._IDVDEngineXEvents_OnEraseStatusEventHandler OnEraseStatus;
        event global::GalriLio._IDVDEngineXEvents_OnEraseErrorEventHandler OnEraseError;
        /// <summary>
        /// The last event, for DispId 17. Adding a callback takes a dispatch method, a delegate and
        /// an event here, all in the same parameter order, plus the provider's add_ and remove_
        /// accessors.
        /// </summary>
        event global::GalriLio._IDVDEngineXEvents_OnAVStatusEventHandler OnAVStatus;
    }
}
