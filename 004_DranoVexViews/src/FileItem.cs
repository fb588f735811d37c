/*
 * Describes a file by its main and sub directory, name and full path, and holds its contents as a
 * byte array.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class FileItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }

        public string MainDir { get; set; }

        public string SubDir { get; set; }

        public string FileName { get; set; }

        public string FilePath { get; set; }

        [View]
        public byte[] FileData { get; set; }
    }
}
