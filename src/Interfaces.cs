/*
 * Declares managed views of a COM component's dual interfaces: an engine that counts and hands out
 * devices and creates image objects, audio-CD and data image interfaces that take a device to
 * write to, an error-detail interface, a data-item node with parent and child links, and two
 * progress callbacks that carry a cancel flag. Every method is an InternalCall stub, so the
 * runtime forwards each call to the COM object through a vtable slot chosen by declaration order.
 * No method sets PreserveSig, so a failing HRESULT becomes a thrown exception and the bool or
 * other value seen in C# is the call's retval. Every string crosses as a BSTR, and several indices
 * and enum arguments are pinned to I2 or I4 widths.
 */
namespace GalriLio
{
    /// <summary>
    /// The Guid must equal the IID the COM object answers to, or casting the object to this
    /// interface throws InvalidCastException. FDual with FDispatchable makes the same members
    /// reachable through both the vtable and IDispatch, and FNonExtensible marks the dispatch
    /// member set as fixed. With no InterfaceType attribute, the interface defaults to dual, so
    /// slots follow IDispatch's methods in the order declared below, and moving or inserting a
    /// declaration shifts every later slot.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("5A47309C-6364-44D9-B441-AE98F0BDCFA5")]
    public interface IDVDEngineX
    {
        /// <summary>
        /// Inside COM interface methods a bool argument marshals by default as VARIANT_BOOL, which
        /// is -1 for true and 0 for false, and the bool result is the retval that follows a
        /// successful HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        bool Initialize(
            [global::System.Runtime.InteropServices.In]
            bool bUseASPI);

        /// <summary>
        /// DispIds here run 1, 3, 4 and skip 2. Late-bound callers bind by these numbers, so they
        /// must stay as the component defines them and must not be renumbered to close the gap.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        bool IsASPIAvailable();

        /// <summary>
        /// The count is a 16-bit value, and GetDevice takes a 16-bit index as well. A loop with an
        /// int counter therefore needs a cast such as (short)i, and no count above 32,767 can be
        /// expressed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        global::System.Int16 GetDeviceCount();

        /// <summary>
        /// MarshalAs Interface on the return wraps the raw interface pointer in a runtime callable
        /// wrapper typed as DeviceX. The explicit I2 on nIndex keeps the argument at two bytes, so
        /// its signed range is -32,768 to 32,767. The DeviceX object returned here is the argument
        /// that WriteDisc, WriteDiscFromImageFile and ImportDiscSession expect.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.DeviceX GetDevice(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
            short nIndex);

        /// <summary>
        /// Both arguments are inputs only. The file name goes out as a BSTR, so a null C# string
        /// arrives as a null BSTR, and bCreateNew travels as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        bool EnableLog(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sLogFileName,
            [global::System.Runtime.InteropServices.In]
            bool bCreateNew);

        /// <summary>
        /// Returns nothing, so the only failure a caller can see is an exception produced from a
        /// failing HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        void DisableLog();

        /// <summary>
        /// The message is passed in as a BSTR built from the managed string for the length of the
        /// call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        void LogMessage(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sMsg);

        /// <summary>
        /// For a BSTR return the marshaler copies the text into a managed string and frees the
        /// BSTR, so the caller owns no native memory afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLibraryBuild();

        /// <summary>
        /// Same marshaling as GetLibraryBuild: a BSTR retval turned into a managed string, with
        /// DispId 10 directly after it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetVersion();

        /// <summary>
        /// DispId jumps from 10 to 12 here. The returned DataImageX wrapper is the object whose
        /// write methods take a DeviceX from GetDevice.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.DataImageX CreateDataImage();

        /// <summary>
        /// Returns an AudioCDImageX wrapper; tracks are then added to it by file name and written
        /// through its WriteDisc with a DeviceX.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.AudioCDImageX CreateAudioCDImage();

        /// <summary>
        /// Returns a DynamicDataImageX wrapper through the same interface-pointer marshaling as the
        /// other factory methods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.DynamicDataImageX CreateDynamicDataImage();

        /// <summary>
        /// Declared last, so it occupies the final vtable slot of this interface; a method inserted
        /// above it would move it and break calls on the native side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        bool RescanDevices();
    }

    /// <summary>
    /// DefaultMember names GetErrorContextMsg, which carries DispId 0 below, so the default member
    /// seen by reflection and the one seen by late-bound COM callers coincide.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("8A5A6560-9B11-4980-943B-5332A91FC11A")]
    [global::System.Reflection.DefaultMember("GetErrorContextMsg")]
    public interface IDeviceErrorX
    {
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the member a late-bound client reaches when it reads the error
        /// object itself as a value, so this message is what such clients get by default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(0)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetErrorContextMsg();

        /// <summary>
        /// Returns its text as a BSTR that the marshaler converts and frees; it is a separate
        /// string from GetSenseString at DispId 3.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSenseErrorMsg();

        /// <summary>
        /// The enum result has no MarshalAs, so it crosses as the enum's underlying integer, and a
        /// value not named in eDeviceErrorCodeX still comes through as a plain number.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        global::GalriLio.eDeviceErrorCodeX GetDeviceErrorCode();

        /// <summary>
        /// Last slot of this interface, after GetDeviceErrorCode; its text returns through the same
        /// BSTR marshaling as the two message getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSenseString();
    }

    /// <summary>
    /// Tracks are added by file name and track number, read back by track number, and written to a
    /// DeviceX. DispIds start at 6 and are contiguous through 16. DefaultMember names a member that
    /// is not among the methods declared in this interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Reflection.DefaultMember("AudioWriteMode")]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("B0190ECA-A831-44BD-9B2E-74000ECA96E2")]
    public interface IAudioCDImageX
    {
        /// <summary>
        /// The same method, with the same WriteErrorX return, appears on IDataImageX at DispId 22,
        /// so code that reads write errors can treat both image kinds alike through the vtable, but
        /// not by DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.WriteErrorX GetWriteError();

        /// <summary>
        /// This method is DispId 7 here but DispId 28 on IDataImageX, so a late-bound caller must
        /// use each interface's own number.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        void CancelWrite();

        /// <summary>
        /// The device goes in as an interface pointer taken from the wrapper; the bool is the
        /// retval, while a failing HRESULT throws instead of returning false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        bool WriteDisc(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            global::GalriLio.DeviceX device);

        /// <summary>
        /// The file name is a BSTR and nTrack is an explicit four-byte I4. The int result is
        /// returned to the caller without further marshaling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        int InsertTrack(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sFileName,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            int nTrack);

        /// <summary>
        /// Takes a track number with the same I4 width as InsertTrack and reports the outcome as a
        /// bool retval.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        bool RemoveTrack(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            int nTrack);

        /// <summary>
        /// Returns an int count of tracks with no MarshalAs, so it crosses as a four-byte integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        int GetTrackCount();

        /// <summary>
        /// Maps a track number back to its file name, returned as a BSTR that the marshaler
        /// converts and frees.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetTrackFileName(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            int nTrack);

        /// <summary>
        /// Takes the same I4 track number and returns an enum as its underlying integer; a value
        /// outside eAudioFileTypeX's named members still arrives as a number.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        global::GalriLio.eAudioFileTypeX GetTrackAudioFileType(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            int nTrack);

        /// <summary>
        /// Returns a per-track size as an int count of blocks, so it tops out at 2,147,483,647.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        int GetTrackSizeBlocks(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            int nTrack);

        /// <summary>
        /// Takes no arguments and returns nothing; a failure appears only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        void ClearTracks();

        /// <summary>
        /// Last member of this interface; it returns an int block count for the whole image with
        /// the same 2,147,483,647 ceiling as the per-track size.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(16)]
        int GetImageSizeBlocks();
    }

    /// <summary>
    /// Covers a data image's bootable flag, layout, volume and boot-option objects, DVD-Video
    /// layout, import from a disc session or image file, size queries, and writing to a device or a
    /// saved image file. DispIds run 7 to 12 and then 21 to 33, and this is the order the vtable
    /// slots follow. DefaultMember names a member that is not declared here.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("639520A1-3657-493E-8326-C88A8E90B4A9")]
    [global::System.Reflection.DefaultMember("DVDVideoMode")]
    public interface IDataImageX
    {
        /// <summary>
        /// Returns a bool retval; ImportDiscSession and ImportImageFile are the methods here that
        /// take an import source.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        bool IsImported();

        /// <summary>
        /// SetBootableMode and GetBootableMode form a pair, and both pass the flag as a
        /// VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        bool SetBootableMode(
            [global::System.Runtime.InteropServices.In]
            bool bEnable);

        /// <summary>
        /// Takes no arguments; its bool retval is the read side of SetBootableMode.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        bool GetBootableMode();

        /// <summary>
        /// The layout comes back as a FileLayoutX wrapper around an interface pointer rather than
        /// as copied data.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.FileLayoutX GetFileLayout();

        /// <summary>
        /// Returns a VolumeInfoX wrapper through the same interface-pointer marshaling as
        /// GetFileLayout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.VolumeInfoX GetVolumeInfo();

        /// <summary>
        /// Returns a BootOptionsX wrapper; GetBootableMode is the separate flag kept beside it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.BootOptionsX GetBootOptions();

        /// <summary>
        /// DispId jumps from 12 to 21 here while the vtable slot is simply the next one. The folder
        /// path is passed as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(21)]
        bool AddDVDVideoLayout(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sVideoTSFolder);

        /// <summary>
        /// Uses DispId 22 here; the same method on IAudioCDImageX has DispId 6.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(22)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.WriteErrorX GetWriteError();

        /// <summary>
        /// Returns an eImportErrorCodeX value as its underlying integer with no MarshalAs; its name
        /// pairs it with the two Import methods at the end of this interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(23)]
        global::GalriLio.eImportErrorCodeX GetImportError();

        /// <summary>
        /// Returns an eDVDLayoutErrorCodeX as its underlying integer; its name pairs it with
        /// AddDVDVideoLayout.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(24)]
        global::GalriLio.eDVDLayoutErrorCodeX GetDVDLayoutError();

        /// <summary>
        /// Returns the block size as an int with no MarshalAs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(25)]
        int GetBlockSize();

        /// <summary>
        /// The size in blocks is an int, so it cannot exceed 2,147,483,647 blocks.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(26)]
        int GetImageSizeBlocks();

        /// <summary>
        /// The byte size is a double. A count such as 5,000,000,000 bytes exceeds int's
        /// 2,147,483,647, but a double holds every integer up to 2^53 exactly, so it stays exact
        /// here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(27)]
        double GetImageSizeBytes();

        /// <summary>
        /// Takes no arguments and returns nothing; it has DispId 28 on this interface and DispId 7
        /// on IAudioCDImageX.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(28)]
        void CancelWrite();

        /// <summary>
        /// Same shape as IAudioCDImageX.WriteDisc but at DispId 29; the device is marshaled as an
        /// interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(29)]
        bool WriteDisc(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            global::GalriLio.DeviceX device);

        /// <summary>
        /// The image file path comes first and the device second; swapping them would not compile,
        /// since one is a BSTR string and the other a DeviceX.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(30)]
        bool WriteDiscFromImageFile(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sImageFilePath,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            global::GalriLio.DeviceX device);

        /// <summary>
        /// The output path is a BSTR, and the bool is the retval reported after a successful
        /// HRESULT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(31)]
        bool SaveImageFile(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sOutputPath);

        /// <summary>
        /// The three arguments use different widths: the device as an interface pointer, the volume
        /// type forced to a four-byte I4, and the session number as a two-byte I2 with a signed
        /// range up to 32,767.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(32)]
        bool ImportDiscSession(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            global::GalriLio.DeviceX device,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            global::GalriLio.eVolumeTypeX type,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
            short nSession);

        /// <summary>
        /// Takes the same I4 volume type as ImportDiscSession, but the source is an image file path
        /// in a BSTR instead of a device and session.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(33)]
        bool ImportImageFile(
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sImageFilePath,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            global::GalriLio.eVolumeTypeX type);
    }

    /// <summary>
    /// Each item links up through GetParentFolder and down through GetSubItemCount and GetSubItem,
    /// so a caller can walk the item tree in both directions. For each item it also gives names,
    /// source and image paths, size, time, hidden flag and extents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("A232E886-AAA6-4471-98E3-520E09F80D95")]
    public interface IDataItemX
    {
        /// <summary>
        /// Returns a bool retval with no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        bool IsFolder();

        /// <summary>
        /// Returns the parent as another DataItemX wrapper, through the same interface-pointer
        /// marshaling that GetSubItem uses for children.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.DataItemX GetParentFolder();

        /// <summary>
        /// DateTime crosses COM as an OLE DATE, a double that counts days with the time of day as
        /// the fraction, so noon is .5; it carries no time zone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        global::System.DateTime GetFileTime();

        /// <summary>
        /// FileDate goes out as the same OLE DATE double that GetFileTime returns, and no
        /// DateTimeKind survives the trip.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void SetFileTime(
            [global::System.Runtime.InteropServices.In]
            global::System.DateTime FileDate);

        /// <summary>
        /// Read side of SetIsHidden, returned as a bool retval.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        bool GetIsHidden();

        /// <summary>
        /// The flag crosses as a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        void SetIsHidden(
            [global::System.Runtime.InteropServices.In]
            bool bHide);

        /// <summary>
        /// Each path and name getter from here to GetPreviousImagePath returns a BSTR that the
        /// marshaler copies into a managed string and then frees.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSourceFilePath();

        /// <summary>
        /// A separate string from GetSourceFilePath at DispId 7, returned through the same BSTR
        /// marshaling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetImagePath();

        /// <summary>
        /// Returns a BSTR, converted and freed by the marshaler like the other name getters.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetImageName();

        /// <summary>
        /// One of three separately returned name forms, each with its own DispId from 10 to 12.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetISOName();

        /// <summary>
        /// Returned through the same BSTR marshaling as GetISOName and GetUDFName.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetJolietName();

        /// <summary>
        /// Last of the three name getters, at DispId 12.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUDFName();

        /// <summary>
        /// Returns its path as a BSTR at DispId 13.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPreviousImagePath();

        /// <summary>
        /// lData is a plain 32-bit int, so a value wider than 32 bits, such as a pointer in a
        /// 64-bit process, does not fit in it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        void SetInstanceData(
            [global::System.Runtime.InteropServices.In]
            int lData);

        /// <summary>
        /// Returns the same 32-bit width that SetInstanceData accepts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        int GetInstanceData();

        /// <summary>
        /// The size is a double, exact for whole byte counts up to 2^53, well beyond int's
        /// 2,147,483,647.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(16)]
        double GetFileSize();

        /// <summary>
        /// Returns a bool retval with no arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(17)]
        bool IsImported();

        /// <summary>
        /// The count bounds the indices to pass to GetExtent, and both use a four-byte int.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(18)]
        int GetExtentCount();

        /// <summary>
        /// lIndex has no MarshalAs and crosses as a four-byte integer; the extent comes back as an
        /// ExtentX wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(19)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.ExtentX GetExtent(
            [global::System.Runtime.InteropServices.In]
            int lIndex);

        /// <summary>
        /// The child count goes with GetSubItem, just as GetExtentCount goes with GetExtent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(20)]
        int GetSubItemCount();

        /// <summary>
        /// Returns each child as a DataItemX wrapper, the same type GetParentFolder returns, so the
        /// same code can handle any node.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(21)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::GalriLio.DataItemX GetSubItem(
            [global::System.Runtime.InteropServices.In]
            int lIndex);
    }

    /// <summary>
    /// Unlike the interfaces above, its TypeLibType omits FNonExtensible; it is still dual, so the
    /// method order below fixes the vtable slots.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("BAA78696-42E2-40DD-83E8-B29662CB4D64")]
    public interface IDataVerifyCBX
    {
        /// <summary>
        /// Both arguments are plain 32-bit ints passed in only; lFileCount has the same width as
        /// the count later given to OnFileVerify.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnFileVerifyStart(
            [global::System.Runtime.InteropServices.In]
            int lImageID,
            [global::System.Runtime.InteropServices.In]
            int lFileCount);

        /// <summary>
        /// objItem and bCancel are In/Out by reference, so a value the implementation assigns is
        /// marshaled back to the caller after the call. A progress fraction can be taken as
        /// dFileBytesCompared / dFileBytesTotal, for example 1,048,576 of 4,194,304 giving 25%, but
        /// the total must be checked for zero before dividing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void OnFileVerify(
            [global::System.Runtime.InteropServices.In]
            int lImageID,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            ref global::GalriLio.DataItemX objItem,
            [global::System.Runtime.InteropServices.In]
            double dFileBytesCompared,
            [global::System.Runtime.InteropServices.In]
            double dFileBytesTotal,
            [global::System.Runtime.InteropServices.In]
            global::GalriLio.eFileVerifyStatusCodeX fvStatus,
            [global::System.Runtime.InteropServices.In]
            int lFileIndex,
            [global::System.Runtime.InteropServices.In]
            int lFileCount,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            ref bool bCancel);

        /// <summary>
        /// All three counts arrive as 32-bit ints. Read together, lMatchedFiles 9 with lFileCount
        /// 10 means one file was not counted as matched.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void OnFileVerifyComplete(
            [global::System.Runtime.InteropServices.In]
            int lImageID,
            [global::System.Runtime.InteropServices.In]
            int lFileCount,
            [global::System.Runtime.InteropServices.In]
            int lMatchedFiles);
    }

    /// <summary>
    /// The same callback shape as IDataVerifyCBX: dual and dispatchable without FNonExtensible,
    /// with a single member at DispId 1.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("DC24F973-DF48-4149-AAD3-E82A32650EFA")]
    public interface IAudioVideoCBX
    {
        /// <summary>
        /// nProgress is pinned to a two-byte I2, while nTrack is a four-byte int. bCancel is In/Out
        /// by reference, so setting it in the implementation sends the value back, and sFileName
        /// arrives as a BSTR converted to a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnAVStatus(
            [global::System.Runtime.InteropServices.In]
            int lImageID,
            [global::System.Runtime.InteropServices.In]
            global::GalriLio.eAVStatusCodeX status,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            string sFileName,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I2)]
            short nProgress,
            [global::System.Runtime.InteropServices.In]
            int nTrack,
            [global::System.Runtime.InteropServices.In]
            [global::System.Runtime.InteropServices.Out]
            ref bool bCancel);
    }
}
