/*
 * Checks the engine's own calls. It covers initialising with and without ASPI, the drive list and
 * its rescan, the bounds of device lookup, the log file, the reported version and the creation of
 * images. Drives are the sub-folders of the StandIn's drives folder, so a test adds or removes a
 * drive by creating or deleting a folder.
 */
using System;
using System.IO;
using GalriLio.Stubs;
using Xunit;

namespace GalriLio.Tests
{
    public class EngineTests
    {
        [Fact]
        public void InitializeRefusesASPIAndAcceptsThePlainLayer()
        {
            using (var standIn = new StandIn("a"))
            {
                var engine = new DVDEngineXClass();
                // ASPI is not offered, so Initialize(true) fails and leaves no devices.
                // Initialize(false) then finds the one drive.
                Assert.False(engine.IsASPIAvailable());
                Assert.False(engine.Initialize(true));
                Assert.Equal(0, engine.GetDeviceCount());
                Assert.True(engine.Initialize(false));
                Assert.Equal(1, engine.GetDeviceCount());
            }
        }

        [Fact]
        public void ListsTheDrivesAndFindsNewOnesOnRescan()
        {
            using (var standIn = new StandIn("b", "a"))
            {
                var engine = standIn.NewEngine();
                // Drives are listed by folder name, not in the order given, so a comes before b.
                Assert.Equal(2, engine.GetDeviceCount());
                Assert.Equal(standIn.Drive("a"), ((StandInDevice)engine.GetDevice(0)).Folder);
                Assert.Equal(standIn.Drive("b"), ((StandInDevice)engine.GetDevice(1)).Folder);

                Directory.CreateDirectory(standIn.Drive("c"));
                // A new folder is not seen until RescanDevices, which adds c as device 2.
                Assert.Equal(2, engine.GetDeviceCount());
                Assert.True(engine.RescanDevices());
                Assert.Equal(3, engine.GetDeviceCount());
                Assert.Equal(standIn.Drive("c"), ((StandInDevice)engine.GetDevice(2)).Folder);

                Directory.Delete(standIn.Drives, true);
                // Once the drives folder itself is gone, the rescan fails.
                Assert.False(engine.RescanDevices());
            }
        }

        [Fact]
        public void GetDeviceOutOfRangeThrows()
        {
            using (var standIn = new StandIn("a"))
            {
                var engine = standIn.NewEngine();
                // Valid indices run from 0 to count - 1, so one drive allows only 0.
                Assert.Throws<ArgumentOutOfRangeException>(() => engine.GetDevice(1));
                Assert.Throws<ArgumentOutOfRangeException>(() => engine.GetDevice(-1));
            }
        }

        [Fact]
        public void LogStartsFreshOrAppendsAndTakesMessagesOnlyWhileOn()
        {
            using (var standIn = new StandIn())
            {
                var engine = standIn.NewEngine();
                string log = Path.Combine(standIn.Folder, "engine.log");
                File.WriteAllText(log, "old" + Environment.NewLine);

                // Passing true truncates the old content, and passing false below appends. A
                // message logged while the log is off is dropped.
                Assert.True(engine.EnableLog(log, true));
                engine.LogMessage("first");
                engine.DisableLog();
                engine.LogMessage("while off");
                Assert.Equal(new[] { "first" }, File.ReadAllLines(log));

                Assert.True(engine.EnableLog(log, false));
                engine.LogMessage("second");
                engine.DisableLog();
                Assert.Equal(new[] { "first", "second" }, File.ReadAllLines(log));

                // Enabling a log in a folder that does not exist fails.
                Assert.False(engine.EnableLog(Path.Combine(standIn.Folder, "missing", "engine.log"), true));
            }
        }

        [Fact]
        public void VersionAndBuildAreTheStandInsOwn()
        {
            // The StandIn is needed only for its registration, which new DVDEngineXClass below
            // reaches; this engine is never initialised.
            using (var standIn = new StandIn())
            {
                var engine = new DVDEngineXClass();
                Version version = typeof(StandInEngine).Assembly.GetName().Version;
                Assert.Equal(version.ToString(), engine.GetVersion());
                Assert.Equal(version.Build.ToString(), engine.GetLibraryBuild());
            }
        }

        [Fact]
        public void CreatesANewImageEachCall()
        {
            using (var standIn = new StandIn())
            {
                var engine = new DVDEngineXClass();
                DataImageX data = engine.CreateDataImage();
                AudioCDImageX audio = engine.CreateAudioCDImage();
                DynamicDataImageX dynamic = engine.CreateDynamicDataImage();
                Assert.NotNull(data);
                Assert.NotNull(audio);
                Assert.NotNull(dynamic);
                // A second call returns a different object for each of the three kinds of image.
                Assert.NotSame(data, engine.CreateDataImage());
                Assert.NotSame(audio, engine.CreateAudioCDImage());
                Assert.NotSame(dynamic, engine.CreateDynamicDataImage());
            }
        }
    }
}
