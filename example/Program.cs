/*
 * Reads a drives folder and options from the command line and hands the folder to
 * StandInEngine.Register. It then runs a DVDEngineXClass through device queries, logging and the
 * three image factories, printing each result. An audio pass runs only when audio files are given,
 * and a DVD-video pass only when --video-ts names a folder. When a drive exists, each pass writes
 * to drive 0 and lists the files then found in that drive's folder, which is read by casting the
 * device to StandInDevice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GalriLio;
using GalriLio.Stubs;

namespace GalriLio.Example
{
    /// <summary>
    /// Registers the stand-in engine over a drives folder, then uses the library as a caller would.
    /// Usage: GalriLio.Example.exe DRIVES_FOLDER [--video-ts FOLDER] [AUDIO_FILE ...]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Without the drives folder nothing can be registered, so usage goes to stderr and the
            // program returns exit code 2.
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: GalriLio.Example.exe DRIVES_FOLDER [--video-ts FOLDER] [AUDIO_FILE ...]");
                return 2;
            }
            string videoTS = null;
            var audioFiles = new List<string>();
            // The loop starts at 1 because args[0] is the drives folder. A --video-ts given as the
            // last argument has no value, so it falls to the else branch and is kept as an audio
            // file. If --video-ts is repeated, the last folder wins. Example: D --video-ts V a.wav
            // gives videoTS V and one audio file, a.wav.
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--video-ts" && i + 1 < args.Length)
                {
                    videoTS = args[++i];
                }
                else
                {
                    audioFiles.Add(args[i]);
                }
            }

            StandInEngine.Register(args[0]);
            var engine = new DVDEngineXClass();
            Console.WriteLine("IsASPIAvailable: " + engine.IsASPIAvailable());
            Console.WriteLine("Initialize(ASPI): " + engine.Initialize(true));
            Console.WriteLine("Initialize: " + engine.Initialize(false));
            short drives = engine.GetDeviceCount();
            Console.WriteLine("Drives: " + drives);
            for (short i = 0; i < drives; i++)
            {
                // The cast throws InvalidCastException if GetDevice returns anything but a
                // StandInDevice.
                Console.WriteLine("  drive " + i + ": " + ((StandInDevice)engine.GetDevice(i)).Folder);
            }

            string logFile = Path.Combine(Path.GetTempPath(), "galrilio-example.log");
            Console.WriteLine("EnableLog(" + logFile + "): " + engine.EnableLog(logFile, true));
            engine.LogMessage("Hello from the example.");
            // The log is read back only after DisableLog; File.ReadAllText throws if no file
            // exists at that path.
            engine.DisableLog();
            Console.WriteLine("Log: " + File.ReadAllText(logFile).Trim());
            Console.WriteLine("Version: " + engine.GetVersion() + ", build " + engine.GetLibraryBuild());
            Console.WriteLine("CreateDataImage: " + (engine.CreateDataImage() != null));
            Console.WriteLine("CreateAudioCDImage: " + (engine.CreateAudioCDImage() != null));
            Console.WriteLine("CreateDynamicDataImage: " + (engine.CreateDynamicDataImage() != null));
            // With no drives, drive stays null and both passes skip their WriteDisc call and
            // folder listing.
            DeviceX drive = drives > 0 ? engine.GetDevice(0) : null;

            if (audioFiles.Count > 0)
            {
                AudioCDImageX audio = engine.CreateAudioCDImage();
                foreach (string file in audioFiles)
                {
                    Console.WriteLine("InsertTrack(" + file + "): " + audio.InsertTrack(file, 0));
                }
                PrintTracks(audio);
                // Track numbers start at 1, as PrintTracks counts them, so this drops the track
                // listed first.
                Console.WriteLine("RemoveTrack(1): " + audio.RemoveTrack(1));
                PrintTracks(audio);
                if (drive != null)
                {
                    bool written = audio.WriteDisc(drive);
                    // GetWriteError is consulted only when the write failed, and only whether it
                    // is non-null is shown.
                    Console.WriteLine("WriteDisc: " + written + (written ? "" : ", error object: " + (audio.GetWriteError() != null)));
                    PrintFolder(drive);
                }
            }

            if (videoTS != null)
            {
                DataImageX data = engine.CreateDataImage();
                bool laidOut = data.AddDVDVideoLayout(videoTS);
                Console.WriteLine("AddDVDVideoLayout(" + videoTS + "): " + laidOut + (laidOut ? "" : ", " + data.GetDVDLayoutError()));
                Console.WriteLine("Size: " + data.GetImageSizeBlocks() + " blocks of " + data.GetBlockSize() + ", " + data.GetImageSizeBytes() + " bytes");
                string imageFile = Path.Combine(Path.GetTempPath(), "galrilio-example.iso");
                bool saved = data.SaveImageFile(imageFile);
                // FileInfo.Length is read only after a successful save, because it throws when the
                // file does not exist.
                Console.WriteLine("SaveImageFile(" + imageFile + "): " + saved + (saved ? ", " + new FileInfo(imageFile).Length + " bytes" : ""));
                // A fresh image imports the ISO just saved. The import runs, and its error is
                // printed, even when the save failed.
                DataImageX copy = engine.CreateDataImage();
                bool importedFile = copy.ImportImageFile(imageFile, eVolumeTypeX.vtISO9660_Joliet);
                Console.WriteLine("ImportImageFile: " + importedFile + ", " + copy.GetImportError());
                Console.WriteLine("Imported size: " + copy.GetImageSizeBlocks() + " blocks, IsImported: " + copy.IsImported());
                if (drive != null)
                {
                    Console.WriteLine("WriteDisc: " + copy.WriteDisc(drive));
                    PrintFolder(drive);
                }
            }
            return 0;
        }

        private static void PrintTracks(AudioCDImageX audio)
        {
            int count = audio.GetTrackCount();
            // Tracks are numbered 1 to count inclusive. With count 0 the loop is skipped and only
            // the total line prints.
            for (int n = 1; n <= count; n++)
            {
                Console.WriteLine("  track " + n + ": " + audio.GetTrackFileName(n) + ", " + audio.GetTrackAudioFileType(n) + ", " + audio.GetTrackSizeBlocks(n) + " blocks");
            }
            Console.WriteLine("  total: " + audio.GetImageSizeBlocks() + " blocks in " + count + " tracks");
        }

        private static void PrintFolder(DeviceX drive)
        {
            // Directory.GetFiles lists only the folder's top level, so files in subfolders are not
            // shown.
            foreach (string file in Directory.GetFiles(((StandInDevice)drive).Folder))
            {
                Console.WriteLine("  on the disc: " + Path.GetFileName(file) + ", " + new FileInfo(file).Length + " bytes");
            }
        }
    }
}
