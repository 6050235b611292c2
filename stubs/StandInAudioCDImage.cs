// Stand-in for the native engine's audio-CD image, not the engine itself: a track list of WAV files
// that a write copies into a drive's folder as Track01.wav, Track02.wav and so on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace GalriLio.Stubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInAudioCDImage : StandInImage, AudioCDImageX
    {
        /// <summary>
        /// The bytes of one audio-CD sector.
        /// </summary>
        private const int SectorBytes = 2352;

        private readonly List<KeyValuePair<string, long>> tracks = new List<KeyValuePair<string, long>>();

        public StandInAudioCDImage(StandInEngine engine)
            : base(engine)
        {
        }

        public bool WriteDisc(DeviceX device)
        {
            string folder = ((StandInDevice)device).Folder;
            return this.Write(Enumerable.Range(1, this.tracks.Count).ToList(), n =>
            {
                File.Copy(this.GetTrackFileName(n), Path.Combine(folder, string.Format("Track{0:00}.wav", n)), true);
                return this.GetTrackSizeBlocks(n);
            }, null);
        }

        /// <summary>
        /// Puts a WAV file at position nTrack, or after the last track for a position outside 1 to
        /// count+1; 0, adding nothing, for a file that is missing or no WAV.
        /// </summary>
        public int InsertTrack(string sFileName, int nTrack)
        {
            long dataBytes = WaveDataBytes(sFileName);
            if (dataBytes < 0)
            {
                return 0;
            }
            if (nTrack < 1 || nTrack > this.tracks.Count + 1)
            {
                nTrack = this.tracks.Count + 1;
            }
            this.tracks.Insert(nTrack - 1, new KeyValuePair<string, long>(sFileName, dataBytes));
            return nTrack;
        }

        public bool RemoveTrack(int nTrack)
        {
            if (nTrack < 1 || nTrack > this.tracks.Count)
            {
                return false;
            }
            this.tracks.RemoveAt(nTrack - 1);
            return true;
        }

        public int GetTrackCount()
        {
            return this.tracks.Count;
        }

        public string GetTrackFileName(int nTrack)
        {
            return this.Track(nTrack).Key;
        }

        public eAudioFileTypeX GetTrackAudioFileType(int nTrack)
        {
            this.Track(nTrack);
            return eAudioFileTypeX.aftWAV;
        }

        public int GetTrackSizeBlocks(int nTrack)
        {
            return (int)((this.Track(nTrack).Value + SectorBytes - 1) / SectorBytes);
        }

        public void ClearTracks()
        {
            this.tracks.Clear();
        }

        public int GetImageSizeBlocks()
        {
            int blocks = 0;
            for (int n = 1; n <= this.tracks.Count; n++)
            {
                blocks += this.GetTrackSizeBlocks(n);
            }
            return blocks;
        }

        private KeyValuePair<string, long> Track(int nTrack)
        {
            if (nTrack < 1 || nTrack > this.tracks.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(nTrack), nTrack, "No track has this number.");
            }
            return this.tracks[nTrack - 1];
        }

        /// <summary>
        /// The size of the data chunk of a RIFF/WAVE file, or -1 for a file that is missing or no WAV.
        /// </summary>
        private static long WaveDataBytes(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return -1;
            }
            using (var reader = new BinaryReader(File.OpenRead(fileName)))
            {
                Stream stream = reader.BaseStream;
                byte[] header = reader.ReadBytes(12);
                if (header.Length < 12 || Encoding.ASCII.GetString(header, 0, 4) != "RIFF" || Encoding.ASCII.GetString(header, 8, 4) != "WAVE")
                {
                    return -1;
                }
                while (stream.Position + 8 <= stream.Length)
                {
                    string chunk = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    uint size = reader.ReadUInt32();
                    if (chunk == "data")
                    {
                        return size;
                    }
                    stream.Seek(size + (size & 1), SeekOrigin.Current);
                }
                return -1;
            }
        }
    }
}
