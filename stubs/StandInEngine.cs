// Stand-in for the native CD/DVD engine, not the engine itself: it answers the engine's calls from a
// folder whose sub-folders play the drives, so that the library's code runs where no engine is
// registered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace GalriLio.Stubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInEngine : DVDEngineX, IConnectionPointContainer
    {
        /// <summary>
        /// CONNECT_E_NOCONNECTION: the object has no connection point for that interface.
        /// </summary>
        private const int NoConnection = unchecked((int)0x80040200);

        private readonly StandInConnectionPoint events;
        private readonly string drivesFolder;
        private List<StandInDevice> drives = new List<StandInDevice>();
        private bool initialized;
        private StreamWriter log;

        public StandInEngine(string drivesFolder)
        {
            this.drivesFolder = drivesFolder;
            this.events = new StandInConnectionPoint(this);
        }

        /// <summary>
        /// Plays the host's part of COM registration under Mono: from now on new DVDEngineXClass()
        /// returns this engine, whose drives are the sub-folders of drivesFolder.
        /// </summary>
        public static StandInEngine Register(string drivesFolder)
        {
            var engine = new StandInEngine(drivesFolder);
            var factories = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            factories[typeof(DVDEngineXClass)] = new ObjectCreationDelegate(outer => Marshal.GetIUnknownForObject(engine));
            return engine;
        }

        public bool Initialize(bool bUseASPI)
        {
            if (bUseASPI && !this.IsASPIAvailable())
            {
                return false;
            }
            this.initialized = this.RescanDevices();
            return this.initialized;
        }

        /// <summary>
        /// There is no ASPI layer on this system.
        /// </summary>
        public bool IsASPIAvailable()
        {
            return false;
        }

        public short GetDeviceCount()
        {
            return (short)(this.initialized ? this.drives.Count : 0);
        }

        public DeviceX GetDevice(short nIndex)
        {
            if (nIndex < 0 || nIndex >= this.GetDeviceCount())
            {
                throw new ArgumentOutOfRangeException(nameof(nIndex), nIndex, "No drive has this index.");
            }
            return this.drives[nIndex];
        }

        public bool EnableLog(string sLogFileName, bool bCreateNew)
        {
            this.DisableLog();
            try
            {
                this.log = new StreamWriter(sLogFileName, !bCreateNew) { AutoFlush = true };
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }

        public void DisableLog()
        {
            this.log?.Dispose();
            this.log = null;
        }

        public void LogMessage(string sMsg)
        {
            this.log?.WriteLine(sMsg);
        }

        public string GetLibraryBuild()
        {
            return typeof(StandInEngine).Assembly.GetName().Version.Build.ToString();
        }

        public string GetVersion()
        {
            return typeof(StandInEngine).Assembly.GetName().Version.ToString();
        }

        public DataImageX CreateDataImage()
        {
            return new StandInDataImage(this);
        }

        public AudioCDImageX CreateAudioCDImage()
        {
            return new StandInAudioCDImage(this);
        }

        public DynamicDataImageX CreateDynamicDataImage()
        {
            return new StandInDynamicDataImage();
        }

        /// <summary>
        /// Each sub-folder of the drives folder is one drive, in name order.
        /// </summary>
        public bool RescanDevices()
        {
            if (!Directory.Exists(this.drivesFolder))
            {
                this.drives.Clear();
                return false;
            }
            this.drives = Directory.GetDirectories(this.drivesFolder).OrderBy(d => d, StringComparer.Ordinal).Select(d => new StandInDevice(d)).ToList();
            return true;
        }

        /// <summary>
        /// Hands out the connection point for _IDVDEngineXEvents as a COM object, as a COM server
        /// does, so that its caller can release it.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IDVDEngineXEvents).GUID)
            {
                throw new COMException("The engine has no connection point for " + riid + ".", NoConnection);
            }
            IntPtr unknown = Marshal.GetIUnknownForObject(this.events);
            try
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ComObject));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        /// <summary>
        /// A wrapper type for a COM object that is known only by the interfaces it answers to.
        /// </summary>
        [ComImport]
        [Guid("0F1B3C4E-7A2D-4E59-9C61-3B8D2E7F5A10")]
        private class ComObject
        {
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Calls every sink advised on the engine's connection point.
        /// </summary>
        internal void Fire(Action<_IDVDEngineXEvents> call)
        {
            foreach (_IDVDEngineXEvents sink in this.events.Sinks())
            {
                call(sink);
            }
        }

        /// <summary>
        /// Tells the sinks how a write goes; true when a handler set bCancel.
        /// </summary>
        internal bool FireWriteStatus(Stopwatch clock, int sectorsWritten, eWriteStatusCodeX status)
        {
            bool cancel = false;
            this.Fire(sink => sink.OnWriteStatus((int)clock.ElapsedMilliseconds, 0, 0, sectorsWritten, 0, 0, 0, 0, 0, status, ref cancel));
            return cancel;
        }

        // A COM object has no .NET events: callers reach the engine's events through the event
        // provider over its connection point, as the runtime does for DVDEngineXClass.
        private static Exception NoEvents()
        {
            return new NotSupportedException("Subscribe through _IDVDEngineXEvents_Event on DVDEngineXClass.");
        }

        event _IDVDEngineXEvents_OnWriteStatusEventHandler _IDVDEngineXEvents_Event.OnWriteStatus { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnTrackFileWarningEventHandler _IDVDEngineXEvents_Event.OnTrackFileWarning { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnTrackFileStatusEventHandler _IDVDEngineXEvents_Event.OnTrackFileStatus { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnWriteErrorEventHandler _IDVDEngineXEvents_Event.OnWriteError { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnFileVerifyStartEventHandler _IDVDEngineXEvents_Event.OnFileVerifyStart { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnFileVerifyEventHandler _IDVDEngineXEvents_Event.OnFileVerify { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnFileVerifyCompleteEventHandler _IDVDEngineXEvents_Event.OnFileVerifyComplete { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnItemAddedEventHandler _IDVDEngineXEvents_Event.OnItemAdded { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnItemRemovedEventHandler _IDVDEngineXEvents_Event.OnItemRemoved { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnItemRenamedEventHandler _IDVDEngineXEvents_Event.OnItemRenamed { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnItemImagePathChangedEventHandler _IDVDEngineXEvents_Event.OnItemImagePathChanged { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnItemEnumEventHandler _IDVDEngineXEvents_Event.OnItemEnum { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnItemReplaceFileEventHandler _IDVDEngineXEvents_Event.OnItemReplaceFile { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnLayoutResetEventHandler _IDVDEngineXEvents_Event.OnLayoutReset { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnEraseStatusEventHandler _IDVDEngineXEvents_Event.OnEraseStatus { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnEraseErrorEventHandler _IDVDEngineXEvents_Event.OnEraseError { add { throw NoEvents(); } remove { throw NoEvents(); } }
        event _IDVDEngineXEvents_OnAVStatusEventHandler _IDVDEngineXEvents_Event.OnAVStatus { add { throw NoEvents(); } remove { throw NoEvents(); } }
    }

    /// <summary>
    /// The engine's connection point for _IDVDEngineXEvents: the sinks advised on it, by cookie.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInConnectionPoint : IConnectionPoint
    {
        private readonly IConnectionPointContainer container;
        private readonly Dictionary<int, _IDVDEngineXEvents> sinks = new Dictionary<int, _IDVDEngineXEvents>();
        private int lastCookie;

        public StandInConnectionPoint(IConnectionPointContainer container)
        {
            this.container = container;
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_IDVDEngineXEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this.container;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (this.sinks)
            {
                pdwCookie = ++this.lastCookie;
                this.sinks.Add(pdwCookie, (_IDVDEngineXEvents)pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (this.sinks)
            {
                this.sinks.Remove(dwCookie);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        public _IDVDEngineXEvents[] Sinks()
        {
            lock (this.sinks)
            {
                return this.sinks.Values.ToArray();
            }
        }
    }

    /// <summary>
    /// Stand-in for one drive: a folder, into which writes put the disc's contents.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInDevice : DeviceX
    {
        public StandInDevice(string folder)
        {
            this.Folder = folder;
        }

        public string Folder { get; }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInDynamicDataImage : DynamicDataImageX
    {
    }
}
