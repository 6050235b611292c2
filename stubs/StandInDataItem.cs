// Stand-in for the native engine's data items, not the engine itself: a file or folder of a data
// image, answering from what the stand-in image knows of it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace GalriLio.Stubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInDataItem : DataItemX
    {
        private readonly StandInDataItem parent;
        private readonly List<StandInDataItem> subItems = new List<StandInDataItem>();
        private readonly string name;
        private readonly bool folder;
        private readonly bool imported;
        private DateTime fileTime;
        private bool hidden;
        private int instanceData;

        /// <summary>
        /// A new item, listed in its parent folder. Source is the file it is read from: a path on
        /// this machine, or its path in the image it was imported from.
        /// </summary>
        public StandInDataItem(StandInDataItem parent, string name, bool folder, string source, long size, DateTime fileTime, bool imported)
        {
            this.parent = parent;
            this.name = name;
            this.folder = folder;
            this.Source = source;
            this.Size = size;
            this.fileTime = fileTime;
            this.imported = imported;
            parent?.subItems.Add(this);
        }

        public string Source { get; }

        public long Size { get; }

        /// <summary>
        /// How many extents the file got on the disc it was last written to.
        /// </summary>
        public int Extents { get; set; }

        public static StandInDataItem Root()
        {
            return new StandInDataItem(null, "", true, "", 0, DateTime.Now, false);
        }

        public StandInDataItem SubItem(string subName)
        {
            return this.subItems.FirstOrDefault(item => item.name == subName);
        }

        public void Remove(string subName)
        {
            this.subItems.RemoveAll(item => item.name == subName);
        }

        public IEnumerable<StandInDataItem> Descendants()
        {
            return this.subItems.SelectMany(item => new[] { item }.Concat(item.Descendants()));
        }

        public bool IsFolder()
        {
            return this.folder;
        }

        public DataItemX GetParentFolder()
        {
            return this.parent;
        }

        public DateTime GetFileTime()
        {
            return this.fileTime;
        }

        public void SetFileTime(DateTime FileDate)
        {
            this.fileTime = FileDate;
        }

        public bool GetIsHidden()
        {
            return this.hidden;
        }

        public void SetIsHidden(bool bHide)
        {
            this.hidden = bHide;
        }

        /// <summary>
        /// Empty for an imported item, which has no file on this machine.
        /// </summary>
        public string GetSourceFilePath()
        {
            return this.imported ? "" : this.Source;
        }

        public string GetImagePath()
        {
            return this.parent == null ? @"\" : this.parent.GetImagePath().TrimEnd('\\') + @"\" + this.name;
        }

        public string GetImageName()
        {
            return this.name;
        }

        public string GetISOName()
        {
            return this.name.ToUpperInvariant();
        }

        public string GetJolietName()
        {
            return this.name;
        }

        public string GetUDFName()
        {
            return this.name;
        }

        /// <summary>
        /// Items here are never renamed or moved, so no path came before.
        /// </summary>
        public string GetPreviousImagePath()
        {
            return "";
        }

        public void SetInstanceData(int lData)
        {
            this.instanceData = lData;
        }

        public int GetInstanceData()
        {
            return this.instanceData;
        }

        public double GetFileSize()
        {
            return this.Size;
        }

        public bool IsImported()
        {
            return this.imported;
        }

        public int GetExtentCount()
        {
            return this.Extents;
        }

        public ExtentX GetExtent(int lIndex)
        {
            if (lIndex < 0 || lIndex >= this.Extents)
            {
                throw new ArgumentOutOfRangeException(nameof(lIndex), lIndex, "No extent has this index.");
            }
            return new StandInExtent();
        }

        public int GetSubItemCount()
        {
            return this.subItems.Count;
        }

        public DataItemX GetSubItem(int lIndex)
        {
            return this.subItems[lIndex];
        }
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInExtent : ExtentX
    {
    }
}
