// Stand-in for the native engine's data image, not the engine itself: files laid out under image
// paths, written as an ISO 9660 image with Joliet names by DiscUtils, and read back from one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using DiscUtils.Iso9660;

namespace GalriLio.Stubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInDataImage : StandInImage, DataImageX
    {
        private const int BlockSize = 2048;

        /// <summary>
        /// The file that a drive's disc is in its folder.
        /// </summary>
        private const string DiscFileName = "disc.iso";

        private StandInDataItem root = StandInDataItem.Root();
        private bool bootable;
        private bool imported;
        private string importedFrom;
        private bool importedJoliet;
        private eImportErrorCodeX importError = eImportErrorCodeX.impNoError;
        private eDVDLayoutErrorCodeX layoutError = eDVDLayoutErrorCodeX.dleNoError;

        public StandInDataImage(StandInEngine engine)
            : base(engine)
        {
        }

        public bool IsImported()
        {
            return this.imported;
        }

        public bool SetBootableMode(bool bEnable)
        {
            this.bootable = bEnable;
            return true;
        }

        public bool GetBootableMode()
        {
            return this.bootable;
        }

        public FileLayoutX GetFileLayout()
        {
            return new StandInFileLayout();
        }

        public VolumeInfoX GetVolumeInfo()
        {
            return new StandInVolumeInfo();
        }

        public BootOptionsX GetBootOptions()
        {
            return new StandInBootOptions();
        }

        /// <summary>
        /// Lays the files of a folder that holds VIDEO_TS.IFO out under \VIDEO_TS.
        /// </summary>
        public bool AddDVDVideoLayout(string sVideoTSFolder)
        {
            if (!File.Exists(Path.Combine(sVideoTSFolder, "VIDEO_TS.IFO")))
            {
                this.layoutError = eDVDLayoutErrorCodeX.dleMissingVideoTSIFO;
                return false;
            }
            foreach (string file in Directory.GetFiles(sVideoTSFolder).OrderBy(f => f, StringComparer.Ordinal))
            {
                var info = new FileInfo(file);
                this.Add(@"\VIDEO_TS\" + info.Name, file, info.Length, info.LastWriteTime, false);
            }
            this.layoutError = eDVDLayoutErrorCodeX.dleNoError;
            return true;
        }

        public eImportErrorCodeX GetImportError()
        {
            return this.importError;
        }

        public eDVDLayoutErrorCodeX GetDVDLayoutError()
        {
            return this.layoutError;
        }

        public int GetBlockSize()
        {
            return BlockSize;
        }

        public int GetImageSizeBlocks()
        {
            return this.Files().Sum(file => Blocks(file.Size));
        }

        public double GetImageSizeBytes()
        {
            return (double)this.GetImageSizeBlocks() * BlockSize;
        }

        /// <summary>
        /// Writes the image as the drive's disc, reporting after each file; each file then has the
        /// extents that it got on the disc.
        /// </summary>
        public bool WriteDisc(DeviceX device)
        {
            string disc = DiscFile(device);
            List<StandInDataItem> files = this.Files().ToList();
            return this.Write(files, file => Blocks(file.Size), () =>
            {
                this.Build(disc);
                using (var stream = File.OpenRead(disc))
                using (var reader = new CDReader(stream, true))
                {
                    foreach (StandInDataItem file in files)
                    {
                        file.Extents = reader.PathToClusters(file.GetImagePath()).Length;
                    }
                }
            });
        }

        public bool WriteDiscFromImageFile(string sImageFilePath, DeviceX device)
        {
            return this.Write(new[] { sImageFilePath }, path =>
            {
                File.Copy(path, DiscFile(device), true);
                return Blocks(new FileInfo(path).Length);
            }, null);
        }

        public bool SaveImageFile(string sOutputPath)
        {
            try
            {
                this.Build(sOutputPath);
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Imports the drive's disc, which holds one session.
        /// </summary>
        public bool ImportDiscSession(DeviceX device, eVolumeTypeX type, short nSession)
        {
            string disc = DiscFile(device);
            if (nSession != 1 || !File.Exists(disc))
            {
                this.importError = eImportErrorCodeX.impNoSessions;
                return false;
            }
            return this.ImportImageFile(disc, type);
        }

        /// <summary>
        /// The files of an ISO 9660 image become the image's, read with their Joliet names when type
        /// has the Joliet bit.
        /// </summary>
        public bool ImportImageFile(string sImageFilePath, eVolumeTypeX type)
        {
            if (!File.Exists(sImageFilePath))
            {
                this.importError = eImportErrorCodeX.impFileOpenError;
                return false;
            }
            bool joliet = (type & eVolumeTypeX.vtJoliet) != 0;
            using (var stream = File.OpenRead(sImageFilePath))
            {
                if (!CDReader.Detect(stream))
                {
                    this.importError = eImportErrorCodeX.impInvalidFormatError;
                    return false;
                }
                this.root = StandInDataItem.Root();
                using (var reader = new CDReader(stream, joliet))
                {
                    foreach (string file in reader.GetFiles("", "*.*", SearchOption.AllDirectories))
                    {
                        string imagePath = file.Split(';')[0];
                        this.Add(imagePath, file, reader.GetFileLength(file), reader.GetLastWriteTime(file), true);
                    }
                }
            }
            this.importedFrom = sImageFilePath;
            this.importedJoliet = joliet;
            this.imported = true;
            this.importError = eImportErrorCodeX.impNoError;
            return true;
        }

        private static string DiscFile(DeviceX device)
        {
            return Path.Combine(((StandInDevice)device).Folder, DiscFileName);
        }

        private static int Blocks(long bytes)
        {
            return (int)((bytes + BlockSize - 1) / BlockSize);
        }

        /// <summary>
        /// Adds a file under its image path, with the folders on the way, and tells each new item to
        /// the engine's sinks; a file already at that path gives way to the new one.
        /// </summary>
        private void Add(string imagePath, string source, long size, DateTime fileTime, bool fromImport)
        {
            string[] names = imagePath.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            StandInDataItem folder = this.root;
            for (int i = 0; i < names.Length - 1; i++)
            {
                folder = folder.SubItem(names[i]) ?? this.Added(new StandInDataItem(folder, names[i], true, "", 0, fileTime, fromImport));
            }
            folder.Remove(names[names.Length - 1]);
            this.Added(new StandInDataItem(folder, names[names.Length - 1], false, source, size, fileTime, fromImport));
        }

        private StandInDataItem Added(StandInDataItem item)
        {
            DataItemX added = item;
            this.Engine.Fire(sink => sink.OnItemAdded(0, ref added));
            return item;
        }

        private IEnumerable<StandInDataItem> Files()
        {
            return this.root.Descendants().Where(item => !item.IsFolder());
        }

        /// <summary>
        /// Writes the image as an ISO 9660 file with Joliet names; imported files are read from the
        /// image they came from.
        /// </summary>
        private void Build(string outputPath)
        {
            var builder = new CDBuilder { UseJoliet = true };
            var opened = new List<IDisposable>();
            try
            {
                CDReader source = null;
                if (this.importedFrom != null)
                {
                    var stream = File.OpenRead(this.importedFrom);
                    opened.Add(stream);
                    source = new CDReader(stream, this.importedJoliet);
                    opened.Add(source);
                }
                foreach (StandInDataItem item in this.root.Descendants())
                {
                    string path = item.GetImagePath().TrimStart('\\');
                    if (item.IsFolder())
                    {
                        builder.AddDirectory(path);
                    }
                    else if (item.IsImported())
                    {
                        var content = source.OpenFile(item.Source, FileMode.Open);
                        opened.Add(content);
                        builder.AddFile(path, content);
                    }
                    else
                    {
                        builder.AddFile(path, item.Source);
                    }
                }
                builder.Build(outputPath);
            }
            finally
            {
                opened.Reverse();
                opened.ForEach(o => o.Dispose());
            }
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInFileLayout : FileLayoutX
    {
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInVolumeInfo : VolumeInfoX
    {
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInBootOptions : BootOptionsX
    {
    }
}
