/*
 * Declares managed classes bound to COM classes: each carries ComImport and a CLSID in its Guid
 * attribute, so constructing one makes the runtime create the registered COM object, and each
 * extern InternalCall member is routed by the runtime to that object rather than to managed code.
 * The engine class hands out other objects through interface-typed results, such as devices from
 * GetDevice and images from its Create methods, and the image classes take a DeviceX back as an
 * argument to their write and import methods. Strings cross the boundary as BSTRs, and interface
 * results come back wrapped in runtime callable wrappers. Only the engine class declares a COM
 * event source, and its extern events carry notifications from the COM object to managed handlers.
 */
namespace GalriLio
{

    /// <summary>
    /// ComImport plus the Guid make new DVDEngineXClass() ask COM to create the object registered
    /// under this CLSID; if nothing is registered under it, construction throws a COMException
    /// instead of returning. ClassInterfaceType.None exposes the object only through the interfaces
    /// listed on the class, and FCanCreate marks it as creatable. ComSourceInterfaces names its
    /// event interface in a list of names each ended by a NUL, with an extra NUL closing the list,
    /// which is why the string ends in two NUL characters.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FPreDeclId)]
    [System.Runtime.InteropServices.Guid("C2FBBB5F-6FF7-4F6B-93A3-7EDB509AA938")]
    [System.Runtime.InteropServices.ComSourceInterfaces("GalriLio._IDVDEngineXEvents\0\0")]
    public class DVDEngineXClass : IDVDEngineX, DVDEngineX, _IDVDEngineXEvents_Event
    {

        /// <summary>
        /// Each DispId is the dispatch identifier that late-bound callers use to reach the member,
        /// so it must match the id the COM type reports. The parameter list and return type must
        /// likewise match the COM signature in order and type, because the runtime passes arguments
        /// by position and the compiler cannot catch a mismatch. Bool values use the runtime's COM
        /// default, VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Initialize([System.Runtime.InteropServices.InAttribute()] bool bUseASPI);

        /// <summary>
        /// There is no managed body, so nothing is cached on the managed side and every call
        /// crosses into COM for a fresh answer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsASPIAvailable();

        /// <summary>
        /// short is a 16-bit signed value, so the largest count this can report is 32767; GetDevice
        /// takes its index as the same type, so a count from here can bound an index loop without
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetDeviceCount();

        /// <summary>
        /// The returned DeviceX is a COM interface pointer wrapped in a runtime callable wrapper;
        /// that same object type is what the image classes' WriteDisc, WriteDiscFromImageFile and
        /// ImportDiscSession take as their device argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DeviceX GetDevice([System.Runtime.InteropServices.InAttribute()] short nIndex);

        /// <summary>
        /// Both arguments are in-only: the file name is copied into a BSTR for the call, and a null
        /// string is passed as a null BSTR rather than an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool EnableLog([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sLogFileName, [System.Runtime.InteropServices.InAttribute()] bool bCreateNew);

        /// <summary>
        /// No member here is marked PreserveSig, so a failing HRESULT from the COM object becomes a
        /// managed exception; for this method that is the only way a failure can show, since it
        /// returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisableLog();

        /// <summary>
        /// sMsg is copied into a BSTR for the duration of the call, so nothing the COM side does to
        /// that buffer can reach the managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LogMessage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg);

        /// <summary>
        /// The BSTR result is converted into a managed string and the native BSTR is freed by the
        /// marshaller, so the caller has no native memory to release; GetVersion below works the
        /// same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLibraryBuild();

        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVersion();

        /// <summary>
        /// This and the next two Create methods each return an interface pointer wrapped for
        /// managed use; DataImageX and AudioCDImageX are interfaces that the classes further down
        /// implement.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DataImageX CreateDataImage();

        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern AudioCDImageX CreateAudioCDImage();

        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DynamicDataImageX CreateDynamicDataImage();

        /// <summary>
        /// The outcome comes back as a bool while a failing HRESULT still throws, so a caller has
        /// to handle both a false result and an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool RescanDevices();

        /// <summary>
        /// The events from here through OnAVStatus are extern: adding a handler makes the runtime
        /// connect to the event source named by ComSourceInterfaces and invoke the delegate when
        /// the COM object fires the matching method, and removing the handler disconnects it. Each
        /// delegate type fixes the parameters its handlers receive.
        /// </summary>
        public virtual extern event _IDVDEngineXEvents_OnWriteStatusEventHandler OnWriteStatus;
        public virtual extern event _IDVDEngineXEvents_OnTrackFileWarningEventHandler OnTrackFileWarning;
        public virtual extern event _IDVDEngineXEvents_OnTrackFileStatusEventHandler OnTrackFileStatus;
        public virtual extern event _IDVDEngineXEvents_OnWriteErrorEventHandler OnWriteError;
        public virtual extern event _IDVDEngineXEvents_OnFileVerifyStartEventHandler OnFileVerifyStart;
        public virtual extern event _IDVDEngineXEvents_OnFileVerifyEventHandler OnFileVerify;
        public virtual extern event _IDVDEngineXEvents_OnFileVerifyCompleteEventHandler OnFileVerifyComplete;
        /// <summary>
        /// The item events that start here are wired the same way as the write and verify events
        /// above; only their delegate types differ.
        /// </summary>
        public virtual extern event _IDVDEngineXEvents_OnItemAddedEventHandler OnItemAdded;
        public virtual extern event _IDVDEngineXEvents_OnItemRemovedEventHandler OnItemRemoved;
        public virtual extern event _IDVDEngineXEvents_OnItemRenamedEventHandler OnItemRenamed;
        public virtual extern event _IDVDEngineXEvents_OnItemImagePathChangedEventHandler OnItemImagePathChanged;
        public virtual extern event _IDVDEngineXEvents_OnItemEnumEventHandler OnItemEnum;
        public virtual extern event _IDVDEngineXEvents_OnItemReplaceFileEventHandler OnItemReplaceFile;
        public virtual extern event _IDVDEngineXEvents_OnLayoutResetEventHandler OnLayoutReset;
        /// <summary>
        /// OnEraseStatus and OnEraseError follow the same subscription rules; a handler receives
        /// nothing unless it is subscribed before the COM object fires the event.
        /// </summary>
        public virtual extern event _IDVDEngineXEvents_OnEraseStatusEventHandler OnEraseStatus;
        public virtual extern event _IDVDEngineXEvents_OnEraseErrorEventHandler OnEraseError;
        public virtual extern event _IDVDEngineXEvents_OnAVStatusEventHandler OnAVStatus;
    }

    /// <summary>
    /// This class has no ComSourceInterfaces, so it raises no managed events. DefaultMember names
    /// AudioWriteMode as the member that reflection and late-bound callers use when no member name
    /// is given.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMember("AudioWriteMode")]
    [System.Runtime.InteropServices.Guid("51496FEE-8200-4B10-B57C-EB5D64DB28A0")]
    public class AudioCDImageXClass : IAudioCDImageX, AudioCDImageX
    {

        /// <summary>
        /// DispIds are scoped to each class's COM type, so this class can reuse numbers that the
        /// engine class also uses, such as 6, without conflict.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern WriteErrorX GetWriteError();

        /// <summary>
        /// CancelWrite is a separate call on the same object that runs WriteDisc; it takes no
        /// arguments and returns nothing, so only an exception can signal a failure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelWrite();

        /// <summary>
        /// The device passed in is unwrapped to its underlying COM interface pointer for the call;
        /// it is the DeviceX obtained from the engine's GetDevice.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool WriteDisc([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeviceX device);

        /// <summary>
        /// Track numbers here and in the track methods below are 32-bit int, while the engine's
        /// device index is short, so a value such as 40000 fits here but would not fit a short
        /// without overflow.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int InsertTrack([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName, [System.Runtime.InteropServices.InAttribute()] int nTrack);

        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool RemoveTrack([System.Runtime.InteropServices.InAttribute()] int nTrack);

        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetTrackCount();

        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetTrackFileName([System.Runtime.InteropServices.InAttribute()] int nTrack);

        /// <summary>
        /// The enum crosses as its underlying integer, so a number returned by the COM object that
        /// has no named member of eAudioFileTypeX still arrives as that number instead of failing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern eAudioFileTypeX GetTrackAudioFileType([System.Runtime.InteropServices.InAttribute()] int nTrack);

        /// <summary>
        /// Sizes in blocks are int, so the largest count this or GetImageSizeBlocks can report is
        /// 2147483647 blocks.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetTrackSizeBlocks([System.Runtime.InteropServices.InAttribute()] int nTrack);

        /// <summary>
        /// ClearTracks takes no track number, unlike RemoveTrack, and returns nothing, so only an
        /// exception can report a failure.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearTracks();

        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetImageSizeBlocks();
    }

    /// <summary>
    /// The attribute order differs from the other classes but has no effect; DefaultMember names
    /// DVDVideoMode as the default member for late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E2CF7A4D-056A-48FD-80C4-3F269335188A")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Reflection.DefaultMember("DVDVideoMode")]
    public class DataImageXClass : IDataImageX, DataImageX
    {

        /// <summary>
        /// IsImported reads a bool from the COM object; ImportDiscSession and ImportImageFile
        /// further down are the calls on this class that take a source to import from.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsImported();

        /// <summary>
        /// The bool returned by SetBootableMode is a separate value from bEnable, so a caller must
        /// look at the result rather than assume the call took effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SetBootableMode([System.Runtime.InteropServices.InAttribute()] bool bEnable);

        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetBootableMode();

        /// <summary>
        /// These three getters each return an interface-typed object; each wrapper holds a COM
        /// reference until it is released or collected, so holding many of them without
        /// Marshal.ReleaseComObject keeps the COM objects alive longer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern FileLayoutX GetFileLayout();

        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VolumeInfoX GetVolumeInfo();

        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern BootOptionsX GetBootOptions();

        /// <summary>
        /// The folder path is passed as a BSTR; a false result comes back as a value, while a
        /// failing HRESULT throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddDVDVideoLayout([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVideoTSFolder);

        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern WriteErrorX GetWriteError();

        /// <summary>
        /// Error codes come back as enums carrying their underlying integers; GetDVDLayoutError
        /// below does the same with its own enum type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern eImportErrorCodeX GetImportError();

        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern eDVDLayoutErrorCodeX GetDVDLayoutError();

        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetBlockSize();

        /// <summary>
        /// An int block count caps at 2147483647, so a byte size is given separately as a double in
        /// GetImageSizeBytes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetImageSizeBlocks();

        /// <summary>
        /// A double holds whole numbers exactly up to 2^53, so a byte count of 4700000000, beyond
        /// int's 2147483647, still comes back exact here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetImageSizeBytes();

        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CancelWrite();

        /// <summary>
        /// This WriteDisc has its own DispId, 29, on this class's COM type, distinct from the audio
        /// image's WriteDisc at 8, although both take the same DeviceX argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool WriteDisc([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeviceX device);

        /// <summary>
        /// The path comes before the device here; because the runtime passes arguments by position,
        /// swapping them in this declaration would no longer match the COM method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool WriteDiscFromImageFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sImageFilePath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeviceX device);

        /// <summary>
        /// The output path is passed as a BSTR and the outcome comes back as bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SaveImageFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sOutputPath);

        /// <summary>
        /// The session number is a 16-bit short, like the engine's device index, and the volume
        /// type crosses as the enum's underlying integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ImportDiscSession([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DeviceX device, [System.Runtime.InteropServices.InAttribute()] eVolumeTypeX type, [System.Runtime.InteropServices.InAttribute()] short nSession);

        /// <summary>
        /// ImportImageFile uses the same eVolumeTypeX parameter as ImportDiscSession but reads from
        /// a file path instead of a device.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ImportImageFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sImageFilePath, [System.Runtime.InteropServices.InAttribute()] eVolumeTypeX type);
    }

    /// <summary>
    /// Instances are reached through the DataItemX interface results of this class's own methods;
    /// the class declares no events and no default member.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("14725AC8-AAAB-48E5-914E-26BE824FEBE9")]
    public class DataItemXClass : IDataItemX, DataItemX
    {

        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsFolder();

        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DataItemX GetParentFolder();

        /// <summary>
        /// System.DateTime crosses COM as an OLE Automation DATE, a double count of days, so
        /// SetFileTime followed by GetFileTime may not give back sub-millisecond parts unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.DateTime GetFileTime();

        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFileTime([System.Runtime.InteropServices.InAttribute()] System.DateTime FileDate);

        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetIsHidden();

        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetIsHidden([System.Runtime.InteropServices.InAttribute()] bool bHide);

        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSourceFilePath();

        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetImagePath();

        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetImageName();

        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetISOName();

        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetJolietName();

        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetUDFName();

        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPreviousImagePath();

        /// <summary>
        /// SetInstanceData and GetInstanceData both use a 32-bit int, so a value passed to one fits
        /// the other's return type without narrowing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetInstanceData([System.Runtime.InteropServices.InAttribute()] int lData);

        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetInstanceData();

        /// <summary>
        /// The size is a double for the same reason as GetImageSizeBytes: it holds whole byte
        /// counts beyond int's range exactly up to 2^53.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetFileSize();

        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsImported();

        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetExtentCount();

        /// <summary>
        /// The index is an int, matching the int GetExtentCount returns, and the result is an
        /// ExtentX interface wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ExtentX GetExtent([System.Runtime.InteropServices.InAttribute()] int lIndex);

        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetSubItemCount();

        /// <summary>
        /// GetSubItem and GetParentFolder both return DataItemX, the same interface this class
        /// implements, so a caller can walk from an item to its sub-items or to its parent without
        /// changing type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern DataItemX GetSubItem([System.Runtime.InteropServices.InAttribute()] int lIndex);
    }

    /// <summary>
    /// DefaultMember names GetErrorContextMsg, the member that carries DispId 0 below, the dispatch
    /// id COM automation treats as an object's default value.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("6DC0CC9C-776F-4B7D-9CDE-4744691918A8")]
    [System.Reflection.DefaultMember("GetErrorContextMsg")]
    public class DeviceErrorXClass : IDeviceErrorX, DeviceErrorX
    {

        /// <summary>
        /// DispId 0 makes this the value late-bound clients receive when they read the error object
        /// itself without naming a member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetErrorContextMsg();

        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSenseErrorMsg();

        /// <summary>
        /// The code comes back as eDeviceErrorCodeX carrying its underlying integer, so it can be
        /// compared or switched on without parsing the message strings.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern eDeviceErrorCodeX GetDeviceErrorCode();

        /// <summary>
        /// Like the other string getters, the BSTR is converted to a managed string and freed by
        /// the marshaller, leaving the caller nothing native to release.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSenseString();
    }
}
