/*
 * Declares the COM interfaces through which .NET code reaches the engine and the objects it hands
 * out. The five interfaces with a CoClass attribute can be created with new, which creates the
 * named class. DVDEngineX also joins IDVDEngineX to _IDVDEngineXEvents_Event, so one reference
 * carries both the engine's methods and its events. The other interfaces are dual, dispatchable
 * and declared without members. FileErrorX is a struct with no fields, sequential layout and
 * 4-byte packing, and the warning callback receives it by reference.
 */
namespace GalriLio
{
    /// <summary>
    /// Coclass interfaces: each carries the Guid of the interface it extends, and CoClass lets
    /// callers write new on the interface to create the class it names.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("5A47309C-6364-44D9-B441-AE98F0BDCFA5")]
    [global::System.Runtime.InteropServices.CoClass(typeof(global::GalriLio.DVDEngineXClass))]
    public interface DVDEngineX : global::GalriLio.IDVDEngineX, global::GalriLio._IDVDEngineXEvents_Event
    {
    }

    /// <summary>
    /// Program gets this type from CreateAudioCDImage without a cast; new AudioCDImageX() would
    /// instead create an AudioCDImageXClass directly.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("B0190ECA-A831-44BD-9B2E-74000ECA96E2")]
    [global::System.Runtime.InteropServices.CoClass(typeof(global::GalriLio.AudioCDImageXClass))]
    public interface AudioCDImageX : global::GalriLio.IAudioCDImageX
    {
    }

    /// <summary>
    /// CreateDataImage returns this type, and Program uses it to lay out DVD video, save an image
    /// file and import one.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("639520A1-3657-493E-8326-C88A8E90B4A9")]
    [global::System.Runtime.InteropServices.CoClass(typeof(global::GalriLio.DataImageXClass))]
    public interface DataImageX : global::GalriLio.IDataImageX
    {
    }

    /// <summary>
    /// The verify and item callbacks of _IDVDEngineXEvents pass this by ref as a COM interface
    /// pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("A232E886-AAA6-4471-98E3-520E09F80D95")]
    [global::System.Runtime.InteropServices.CoClass(typeof(global::GalriLio.DataItemXClass))]
    public interface DataItemX : global::GalriLio.IDataItemX
    {
    }

    /// <summary>
    /// OnEraseError passes this by ref as a COM interface pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("8A5A6560-9B11-4980-943B-5332A91FC11A")]
    [global::System.Runtime.InteropServices.CoClass(typeof(global::GalriLio.DeviceErrorXClass))]
    public interface DeviceErrorX : global::GalriLio.IDeviceErrorX
    {
    }

    /// <summary>
    /// Objects that members only pass or return; no caller reaches a member of theirs.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("651834C2-9B9C-4DA4-B1C7-B47F091B6AE4")]
    public interface DeviceX
    {
    }

    /// <summary>
    /// OnWriteError passes this by ref. Since it declares no members, a handler can only hold it,
    /// test it for null or pass it on.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("ACBF3006-FBCF-4975-8FB2-E07F93898FF6")]
    public interface WriteErrorX
    {
    }

    /// <summary>
    /// A cast from any of these member-less interfaces to another COM interface goes through
    /// QueryInterface on the underlying object, and throws InvalidCastException if the object does
    /// not support that interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("FEF2CBFF-1452-4F6B-9506-43A93C11913E")]
    public interface FileLayoutX
    {
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("503A04A5-A8FA-4293-B16C-079A3903649F")]
    public interface VolumeInfoX
    {
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("6D2338AD-B948-47BE-9C0C-CAD219FB34C1")]
    public interface BootOptionsX
    {
    }

    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("4FEF61A7-ED2E-4D79-9B7F-A58505AC1F24")]
    public interface ExtentX
    {
    }

    /// <summary>
    /// This interface has no CoClass attribute, so new on it does not compile, unlike the five
    /// interfaces that carry one.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType(
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible |
        global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.Guid("563AD794-C934-4A12-9849-A9A141B72CE8")]
    public interface DynamicDataImageX
    {
    }

    /// <summary>
    /// Handed by reference to OnTrackFileWarning; nothing reads its fields.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public struct FileErrorX
    {
    }
}
