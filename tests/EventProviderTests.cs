using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace GalriLio.Tests
{
    /// <summary>
    /// Mono routes no engine.OnWriteStatus += h to the provider, so these tests play the .NET
    /// Framework runtime's part: they create the provider over the stand-in engine and subscribe
    /// through it as _IDVDEngineXEvents_Event. Each provider is disposed: under Mono its finalizer,
    /// run by the garbage collector, could reach a connection point whose COM wrapper went first.
    /// </summary>
    public sealed class EventProviderTests : IDisposable
    {
        /// <summary>
        /// Each entry is either a status code with its sector count or an item's image path.
        /// </summary>
        private readonly List<string> heard = new List<string>();
        private readonly StandIn standIn = new StandIn("a");
        private readonly DVDEngineXClass engine;
        private readonly _IDVDEngineXEvents_EventProvider provider;
        private readonly _IDVDEngineXEvents_Event events;

        public EventProviderTests()
        {
            this.engine = this.standIn.NewEngine();
            this.provider = new _IDVDEngineXEvents_EventProvider(this.standIn.Engine);
            this.events = this.provider;
        }

        public void Dispose()
        {
            this.provider.Dispose();
            this.standIn.Dispose();
        }

        private void WriteStatus(int dwTimeElapsed, short nLeadIn, int dwLayerBreak, int dwSectorsWritten, short nCurrentSpeed, short nMaxSpeed, short nMinSpeed, int nBytesUsed, int dwCacheSize, eWriteStatusCodeX nStatusCode, ref bool bCancel)
        {
            this.heard.Add(nStatusCode + " " + dwSectorsWritten);
        }

        private void ItemAdded(int nCode, ref DataItemX pItem)
        {
            this.heard.Add(pItem.GetImagePath());
        }

        /// <summary>
        /// An audio image of two tracks, of one and two sectors.
        /// </summary>
        private AudioCDImageX TwoTracks()
        {
            // With 2352-byte sectors the two tracks take 1 and 2 sectors, so a write reports 1 and
            // then 3 sectors written.
            AudioCDImageX audio = this.engine.CreateAudioCDImage();
            audio.InsertTrack(this.standIn.Wave("one.wav", 2352), 1);
            audio.InsertTrack(this.standIn.Wave("two.wav", 4704), 2);
            return audio;
        }

        private string VideoTS(int ifoBytes)
        {
            return Path.GetDirectoryName(this.standIn.File(Path.Combine("VIDEO_TS", "VIDEO_TS.IFO"), new byte[ifoBytes]));
        }

        [Fact]
        public void AHandlerHearsAWriteAndCancelsIt()
        {
            AudioCDImageX audio = this.TwoTracks();
            this.events.OnWriteStatus += this.WriteStatus;
            // A status report follows each track with the running total, and wsWriteSuccess
            // follows with the final count.
            Assert.True(audio.WriteDisc(this.engine.GetDevice(0)));
            Assert.Equal(new[] { "wsWriting 1", "wsWriting 3", "wsWriteSuccess 3" }, this.heard);

            this.heard.Clear();
            // This handler runs after WriteStatus, so the first report is still recorded. Setting
            // bCancel stops the write before track two, and the cancel report carries the 1 sector
            // already written.
            _IDVDEngineXEvents_OnWriteStatusEventHandler cancel = (int t, short l, int b, int s, short c, short x, short n, int u, int z, eWriteStatusCodeX status, ref bool bCancel) => bCancel = true;
            this.events.OnWriteStatus += cancel;
            Assert.False(audio.WriteDisc(this.engine.GetDevice(0)));
            Assert.NotNull(audio.GetWriteError());
            Assert.Equal(new[] { "wsWriting 1", "wsWriteCancelled 1" }, this.heard);

            this.heard.Clear();
            this.events.OnWriteStatus -= cancel;
            // Calling CancelWrite inside a handler has the same effect as setting bCancel, because
            // the write checks the flag right after each report. Calling it before a write would
            // do nothing, since each write clears the flag at its start.
            this.events.OnWriteStatus += (int t, short l, int b, int s, short c, short x, short n, int u, int z, eWriteStatusCodeX status, ref bool bCancel) => audio.CancelWrite();
            Assert.False(audio.WriteDisc(this.engine.GetDevice(0)));
            Assert.Equal(new[] { "wsWriting 1", "wsWriteCancelled 1" }, this.heard);
        }

        [Fact]
        public void AFailedWriteIsToldToOnWriteError()
        {
            WriteErrorX told = null;
            this.events.OnWriteError += (int nCode, ref WriteErrorX pError) => told = pError;
            DataImageX data = this.engine.CreateDataImage();
            // An image with no content fails the write, and the handler receives the very object
            // GetWriteError returns.
            Assert.False(data.WriteDisc(this.engine.GetDevice(0)));
            Assert.NotNull(told);
            Assert.Same(data.GetWriteError(), told);
        }

        [Fact]
        public void RemovingTheLastHandlerReleasesThePointAndALaterAddConnectsAgain()
        {
            AudioCDImageX audio = this.TwoTracks();
            DataImageX data = this.engine.CreateDataImage();
            this.events.OnWriteStatus += this.WriteStatus;
            this.events.OnItemAdded += this.ItemAdded;

            // OnItemAdded still holds the connection, so the write is silent while the layout
            // reports the folder and then its file.
            this.events.OnWriteStatus -= this.WriteStatus;
            audio.WriteDisc(this.engine.GetDevice(0));
            data.AddDVDVideoLayout(this.VideoTS(1));
            Assert.Equal(new[] { @"\VIDEO_TS", @"\VIDEO_TS\VIDEO_TS.IFO" }, this.heard);

            this.heard.Clear();
            // With the last handler gone, neither the layout nor the write is heard.
            this.events.OnItemAdded -= this.ItemAdded;
            data.AddDVDVideoLayout(this.VideoTS(1));
            audio.WriteDisc(this.engine.GetDevice(0));
            Assert.Empty(this.heard);

            // Adding a handler again reconnects, and the write is heard in full.
            this.events.OnWriteStatus += this.WriteStatus;
            audio.WriteDisc(this.engine.GetDevice(0));
            Assert.Equal(new[] { "wsWriting 1", "wsWriting 3", "wsWriteSuccess 3" }, this.heard);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            AudioCDImageX audio = this.TwoTracks();
            // None of these removals changes anything: one comes before its handler was added, one
            // is a new lambda never added, and one is an item handler never added. The one
            // WriteStatus subscription stays, giving three reports.
            this.events.OnWriteStatus -= this.WriteStatus;
            this.events.OnWriteStatus += this.WriteStatus;
            this.events.OnWriteStatus -= (int t, short l, int b, int s, short c, short x, short n, int u, int z, eWriteStatusCodeX status, ref bool bCancel) => bCancel = true;
            this.events.OnItemAdded -= this.ItemAdded;
            Assert.True(audio.WriteDisc(this.engine.GetDevice(0)));
            Assert.Equal(3, this.heard.Count);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            AudioCDImageX audio = this.TwoTracks();
            this.events.OnWriteStatus += this.WriteStatus;
            this.events.OnWriteStatus += this.WriteStatus;
            // The handler was added twice, yet after Dispose neither copy is heard, although the
            // write succeeds.
            this.provider.Dispose();
            Assert.True(audio.WriteDisc(this.engine.GetDevice(0)));
            Assert.Empty(this.heard);

            // Subscribing after Dispose works again, and only the one new subscription is heard:
            // three entries, not six.
            this.events.OnWriteStatus += this.WriteStatus;
            audio.WriteDisc(this.engine.GetDevice(0));
            Assert.Equal(3, this.heard.Count);
        }

        [Fact]
        public void ItemsToldToOnItemAddedDescribeTheirFiles()
        {
            var items = new List<DataItemX>();
            this.events.OnItemAdded += (int nCode, ref DataItemX pItem) => items.Add(pItem);
            string folder = this.VideoTS(3000);
            DataImageX data = this.engine.CreateDataImage();
            data.AddDVDVideoLayout(folder);

            // items[0] is the VIDEO_TS folder, which is reported before its file.
            DataItemX file = items[1];
            Assert.False(file.IsFolder());
            Assert.Equal(@"\VIDEO_TS\VIDEO_TS.IFO", file.GetImagePath());
            Assert.Equal("VIDEO_TS.IFO", file.GetImageName());
            Assert.Equal(Path.Combine(folder, "VIDEO_TS.IFO"), file.GetSourceFilePath());
            Assert.Equal(3000.0, file.GetFileSize());
            Assert.False(file.IsImported());
            Assert.Same(items[0], file.GetParentFolder());
            Assert.True(items[0].IsFolder());
            Assert.Equal(1, items[0].GetSubItemCount());
            Assert.Same(file, items[0].GetSubItem(0));
            // The folder's parent is the root, whose image path is a single backslash.
            Assert.Equal(@"\", items[0].GetParentFolder().GetImagePath());

            // A file gets an extent only when it is written: none after layout, one after the
            // write.
            Assert.Equal(0, file.GetExtentCount());
            Assert.True(data.WriteDisc(this.engine.GetDevice(0)));
            Assert.Equal(1, file.GetExtentCount());

            items.Clear();
            DataImageX disc = this.engine.CreateDataImage();
            // Items imported from the disc keep their path and size, but they have no source file
            // and report IsImported.
            Assert.True(disc.ImportDiscSession(this.engine.GetDevice(0), eVolumeTypeX.vtISO9660_Joliet, 1));
            Assert.Equal(@"\VIDEO_TS\VIDEO_TS.IFO", items[1].GetImagePath());
            Assert.Equal("", items[1].GetSourceFilePath());
            Assert.True(items[1].IsImported());
            Assert.Equal(3000.0, items[1].GetFileSize());
        }
    }
}
