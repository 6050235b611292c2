using System;
using System.IO;
using System.Text;
using GalriLio.Stubs;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GalriLio.Tests
{
    /// <summary>
    /// A temporary folder whose drives/ sub-folders are the stand-in engine's drives, with the
    /// stand-in registered over it, so that new DVDEngineXClass() reaches it.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public StandIn(params string[] driveNames)
        {
            this.Folder = Path.Combine(Path.GetTempPath(), "galrilio-" + Guid.NewGuid().ToString("N"));
            this.Drives = Path.Combine(this.Folder, "drives");
            Directory.CreateDirectory(this.Drives);
            foreach (string drive in driveNames)
            {
                Directory.CreateDirectory(Path.Combine(this.Drives, drive));
            }
            this.Engine = StandInEngine.Register(this.Drives);
        }

        public string Folder { get; }

        public string Drives { get; }

        public StandInEngine Engine { get; }

        /// <summary>
        /// A new engine through the library, initialised.
        /// </summary>
        public DVDEngineXClass NewEngine()
        {
            var engine = new DVDEngineXClass();
            engine.Initialize(false);
            return engine;
        }

        public string Drive(string name)
        {
            return Path.Combine(this.Drives, name);
        }

        /// <summary>
        /// Writes a file of the given bytes under the folder, with the folders on the way.
        /// </summary>
        public string File(string name, byte[] content)
        {
            string path = Path.Combine(this.Folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>
        /// A PCM WAV file with a LIST chunk before its data chunk of dataBytes bytes.
        /// </summary>
        public string Wave(string name, int dataBytes)
        {
            var stream = new MemoryStream();
            using (var writer = new BinaryWriter(stream, Encoding.ASCII))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(4 + 24 + 12 + 8 + dataBytes);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)2);
                writer.Write(44100);
                writer.Write(44100 * 4);
                writer.Write((short)4);
                writer.Write((short)16);
                writer.Write(Encoding.ASCII.GetBytes("LIST"));
                writer.Write(4);
                writer.Write(Encoding.ASCII.GetBytes("INFO"));
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(dataBytes);
                writer.Write(new byte[dataBytes]);
            }
            return this.File(name, stream.ToArray());
        }

        public void Dispose()
        {
            Directory.Delete(this.Folder, true);
        }
    }
}
