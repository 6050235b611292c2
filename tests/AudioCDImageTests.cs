/*
 * Checks the audio image through the library. It covers inserting tracks, how they are numbered,
 * their size in sectors, refusing files that are not readable WAV audio, and a write that copies
 * each track into the first drive's folder. Each test opens its own StandIn, whose temporary
 * folder and drives are deleted on dispose, and gets an engine already initialised from it.
 */
using System;
using System.IO;
using Xunit;

namespace GalriLio.Tests
{
    public class AudioCDImageTests
    {
        [Fact]
        public void KeepsANumberedTrackListWithSizesInSectors()
        {
            using (var standIn = new StandIn())
            {
                AudioCDImageX audio = standIn.NewEngine().CreateAudioCDImage();
                string a = standIn.Wave("a.wav", 2352);
                string b = standIn.Wave("b.wav", 2353);
                string c = standIn.Wave("c.wav", 10);

                // Track positions are 1-based and clamped, and the return is the position taken.
                // Inserting a at 0 lands it at 1. Inserting b at 1 pushes a to 2. Inserting c at 9
                // lands it at the end, 3.
                Assert.Equal(1, audio.InsertTrack(a, 0));
                Assert.Equal(1, audio.InsertTrack(b, 1));
                Assert.Equal(3, audio.InsertTrack(c, 9));
                Assert.Equal(3, audio.GetTrackCount());
                Assert.Equal(new[] { b, a, c }, new[] { audio.GetTrackFileName(1), audio.GetTrackFileName(2), audio.GetTrackFileName(3) });
                Assert.Equal(eAudioFileTypeX.aftWAV, audio.GetTrackAudioFileType(2));
                // Sizes round up to whole 2352-byte sectors. b's 2353 bytes take 2, a's 2352 take
                // exactly 1, and c's 10 bytes still take 1, so the image is 4.
                Assert.Equal(new[] { 2, 1, 1 }, new[] { audio.GetTrackSizeBlocks(1), audio.GetTrackSizeBlocks(2), audio.GetTrackSizeBlocks(3) });
                Assert.Equal(4, audio.GetImageSizeBlocks());

                // Removing track 1, which is b, renumbers the rest, so track 3 no longer exists
                // and removing it fails. Numbers outside 1 to count, including 0, throw.
                Assert.True(audio.RemoveTrack(1));
                Assert.False(audio.RemoveTrack(3));
                Assert.Equal(2, audio.GetTrackCount());
                Assert.Equal(a, audio.GetTrackFileName(1));
                Assert.Equal(c, audio.GetTrackFileName(2));
                Assert.Throws<ArgumentOutOfRangeException>(() => audio.GetTrackFileName(3));
                Assert.Throws<ArgumentOutOfRangeException>(() => audio.GetTrackSizeBlocks(0));

                audio.ClearTracks();
                Assert.Equal(0, audio.GetTrackCount());
                Assert.Equal(0, audio.GetImageSizeBlocks());
            }
        }

        [Fact]
        public void RefusesAMissingFileAndOneThatIsNoWave()
        {
            using (var standIn = new StandIn())
            {
                AudioCDImageX audio = standIn.NewEngine().CreateAudioCDImage();
                // A refused insert returns 0 and adds nothing. This holds for a missing file, for
                // plain text, and for a RIFF/WAVE header with no fmt or data chunk after it.
                Assert.Equal(0, audio.InsertTrack(Path.Combine(standIn.Folder, "missing.wav"), 1));
                Assert.Equal(0, audio.InsertTrack(standIn.File("notes.txt", new byte[] { 65, 66, 67, 10 }), 1));
                Assert.Equal(0, audio.InsertTrack(standIn.File("riff.wav", System.Text.Encoding.ASCII.GetBytes("RIFF\0\0\0\0WAVE")), 1));
                Assert.Equal(0, audio.GetTrackCount());
            }
        }

        [Fact]
        public void WritesTheTracksIntoTheDrivesFolder()
        {
            using (var standIn = new StandIn("a"))
            {
                var engine = standIn.NewEngine();
                AudioCDImageX audio = engine.CreateAudioCDImage();
                string one = standIn.Wave("one.wav", 5000);
                string two = standIn.Wave("two.wav", 100);
                audio.InsertTrack(one, 1);
                audio.InsertTrack(two, 2);

                // The tracks land in the drive's folder as Track01.wav and Track02.wav, byte for
                // byte the source files. A successful write leaves no error object.
                Assert.True(audio.WriteDisc(engine.GetDevice(0)));
                Assert.Null(audio.GetWriteError());
                Assert.Equal(File.ReadAllBytes(one), File.ReadAllBytes(Path.Combine(standIn.Drive("a"), "Track01.wav")));
                Assert.Equal(File.ReadAllBytes(two), File.ReadAllBytes(Path.Combine(standIn.Drive("a"), "Track02.wav")));
            }
        }

        [Fact]
        public void AWriteWithNoTracksFailsWithAnErrorObject()
        {
            using (var standIn = new StandIn("a"))
            {
                var engine = standIn.NewEngine();
                AudioCDImageX audio = engine.CreateAudioCDImage();
                // With no tracks the write fails before touching the drive, so the drive's folder
                // stays empty while GetWriteError holds an error.
                Assert.False(audio.WriteDisc(engine.GetDevice(0)));
                Assert.NotNull(audio.GetWriteError());
                Assert.Empty(Directory.GetFiles(standIn.Drive("a")));
            }
        }
    }
}
