/*
 * Checks the data image in several ways. It lays out a VIDEO_TS folder in 2048-byte blocks, saves
 * it as an image file and imports it back, imports a session from a drive after writing to it, and
 * writes a disc from a saved image file. The 6 blocks from the helper's three files are the size
 * each round trip must keep.
 */
using System.IO;
using Xunit;

namespace GalriLio.Tests
{
    public class DataImageTests
    {
        /// <summary>
        /// A VIDEO_TS folder of 6000 + 4096 + 1 bytes: 3 + 2 + 1 blocks.
        /// </summary>
        private static string VideoTS(StandIn standIn)
        {
            standIn.File(Path.Combine("VIDEO_TS", "VIDEO_TS.IFO"), new byte[6000]);
            standIn.File(Path.Combine("VIDEO_TS", "VTS_01_1.VOB"), new byte[4096]);
            return Path.GetDirectoryName(standIn.File(Path.Combine("VIDEO_TS", "VTS_01_0.IFO"), new byte[] { 7 }));
        }

        [Fact]
        public void LaysOutAVideoTSFolderAndCountsItsBlocks()
        {
            using (var standIn = new StandIn())
            {
                DataImageX data = standIn.NewEngine().CreateDataImage();
                // A successful layout reports dleNoError. The byte size is the block count times
                // the 2048-byte block: 6 × 2048 = 12288.
                Assert.True(data.AddDVDVideoLayout(VideoTS(standIn)));
                Assert.Equal(eDVDLayoutErrorCodeX.dleNoError, data.GetDVDLayoutError());
                Assert.Equal(2048, data.GetBlockSize());
                Assert.Equal(6, data.GetImageSizeBlocks());
                Assert.Equal(6 * 2048.0, data.GetImageSizeBytes());
            }
        }

        [Fact]
        public void RefusesAFolderWithoutVideoTSIfo()
        {
            using (var standIn = new StandIn())
            {
                DataImageX data = standIn.NewEngine().CreateDataImage();
                // Only VTS_01_1.VOB exists, so the layout is refused with dleMissingVideoTSIFO and
                // nothing is added to the image.
                string folder = Path.GetDirectoryName(standIn.File(Path.Combine("VIDEO_TS", "VTS_01_1.VOB"), new byte[10]));
                Assert.False(data.AddDVDVideoLayout(folder));
                Assert.Equal(eDVDLayoutErrorCodeX.dleMissingVideoTSIFO, data.GetDVDLayoutError());
                Assert.Equal(0, data.GetImageSizeBlocks());
            }
        }

        [Fact]
        public void ASavedImageFileImportsWithTheSameSize()
        {
            using (var standIn = new StandIn())
            {
                var engine = standIn.NewEngine();
                DataImageX data = engine.CreateDataImage();
                data.AddDVDVideoLayout(VideoTS(standIn));
                string saved = Path.Combine(standIn.Folder, "saved.iso");
                Assert.True(data.SaveImageFile(saved));
                // Saving into a folder that does not exist fails; the folder is not created.
                Assert.False(data.SaveImageFile(Path.Combine(standIn.Folder, "missing", "saved.iso")));

                DataImageX copy = engine.CreateDataImage();
                // A fresh image is not imported until ImportImageFile succeeds, and the import
                // keeps all 6 blocks.
                Assert.False(copy.IsImported());
                Assert.True(copy.ImportImageFile(saved, eVolumeTypeX.vtISO9660_Joliet));
                Assert.True(copy.IsImported());
                Assert.Equal(eImportErrorCodeX.impNoError, copy.GetImportError());
                Assert.Equal(6, copy.GetImageSizeBlocks());

                // An imported image is saved from the image that it came from.
                string again = Path.Combine(standIn.Folder, "again.iso");
                Assert.True(copy.SaveImageFile(again));
                DataImageX third = engine.CreateDataImage();
                // The second import asks only for vtISO9660, while the first asked for Joliet, and
                // it still finds 6 blocks.
                Assert.True(third.ImportImageFile(again, eVolumeTypeX.vtISO9660));
                Assert.Equal(6, third.GetImageSizeBlocks());
            }
        }

        [Fact]
        public void ImportRefusesAMissingFileAndOneThatIsNoImage()
        {
            using (var standIn = new StandIn())
            {
                DataImageX data = standIn.NewEngine().CreateDataImage();
                // A missing file fails with impFileOpenError, while a readable file of 40000 zero
                // bytes fails with impInvalidFormatError. Neither leaves the image marked as
                // imported.
                Assert.False(data.ImportImageFile(Path.Combine(standIn.Folder, "missing.iso"), eVolumeTypeX.vtISO9660));
                Assert.Equal(eImportErrorCodeX.impFileOpenError, data.GetImportError());
                Assert.False(data.ImportImageFile(standIn.File("notes.iso", new byte[40000]), eVolumeTypeX.vtISO9660));
                Assert.Equal(eImportErrorCodeX.impInvalidFormatError, data.GetImportError());
                Assert.False(data.IsImported());
            }
        }

        [Fact]
        public void BurnsToADriveAndImportsItsSession()
        {
            using (var standIn = new StandIn("a", "b"))
            {
                var engine = standIn.NewEngine();
                DataImageX data = engine.CreateDataImage();
                data.AddDVDVideoLayout(VideoTS(standIn));
                // Device 0 is drive a, which this write gives one session; device 1, drive b, is
                // never written.
                Assert.True(data.WriteDisc(engine.GetDevice(0)));
                Assert.Null(data.GetWriteError());

                DataImageX disc = engine.CreateDataImage();
                // Drive b holds no session and drive a holds only session 1, so both asks report
                // impNoSessions. Session numbers start at 1.
                Assert.False(disc.ImportDiscSession(engine.GetDevice(1), eVolumeTypeX.vtISO9660_Joliet, 1));
                Assert.Equal(eImportErrorCodeX.impNoSessions, disc.GetImportError());
                Assert.False(disc.ImportDiscSession(engine.GetDevice(0), eVolumeTypeX.vtISO9660_Joliet, 2));
                Assert.Equal(eImportErrorCodeX.impNoSessions, disc.GetImportError());
                Assert.True(disc.ImportDiscSession(engine.GetDevice(0), eVolumeTypeX.vtISO9660_Joliet, 1));
                Assert.True(disc.IsImported());
                Assert.Equal(6, disc.GetImageSizeBlocks());
            }
        }

        [Fact]
        public void WritesADiscFromAnImageFile()
        {
            using (var standIn = new StandIn("a"))
            {
                var engine = standIn.NewEngine();
                DataImageX data = engine.CreateDataImage();
                data.AddDVDVideoLayout(VideoTS(standIn));
                string saved = Path.Combine(standIn.Folder, "saved.iso");
                data.SaveImageFile(saved);

                DataImageX burner = engine.CreateDataImage();
                // A missing image file fails the write and sets an error. The successful write
                // that follows clears it, because each write starts with no error.
                Assert.False(burner.WriteDiscFromImageFile(Path.Combine(standIn.Folder, "missing.iso"), engine.GetDevice(0)));
                Assert.NotNull(burner.GetWriteError());
                Assert.True(burner.WriteDiscFromImageFile(saved, engine.GetDevice(0)));
                Assert.Null(burner.GetWriteError());
                // Importing the burned session shows the drive received the saved image's 6
                // blocks.
                Assert.True(burner.ImportDiscSession(engine.GetDevice(0), eVolumeTypeX.vtISO9660, 1));
                Assert.Equal(6, burner.GetImageSizeBlocks());
            }
        }
    }
}
