// Stands in for Xceed's file-system classes (Xceed.FileSystem): a file or a folder on disk that
// can be copied into a zip archive (Xceed.Zip.ZipArchive), and the events object that a copy
// takes. The zipping itself is handed on to System.IO.Compression; no progress events are raised.
using System.Collections.Generic;
using System.IO;
using Xceed.Zip;

namespace Xceed.FileSystem
{
    /// <summary>
    /// Carries the progress events of a copy; none are raised here.
    /// </summary>
    public class FileSystemEvents
    {
    }

    /// <summary>
    /// A file on disk.
    /// </summary>
    public class DiskFile
    {
        public DiskFile(string fullName)
        {
            FullName = fullName;
        }

        /// <summary>
        /// The file's path.
        /// </summary>
        public string FullName { get; }

        /// <summary>
        /// Copies the file into the root of the archive, replacing an entry of the same name only
        /// when replaceExistingFiles is set.
        /// </summary>
        public void CopyTo(ZipArchive destinationFolder, bool replaceExistingFiles)
        {
            destinationFolder.Add(new[] { new KeyValuePair<string, string>(FullName, Path.GetFileName(FullName)) }, replaceExistingFiles);
        }
    }

    /// <summary>
    /// A folder on disk.
    /// </summary>
    public class DiskFolder
    {
        public DiskFolder(string fullName)
        {
            FullName = fullName;
        }

        /// <summary>
        /// The folder's path.
        /// </summary>
        public string FullName { get; }

        /// <summary>
        /// Copies the folder, with all it holds, into the root of the archive under its own name.
        /// </summary>
        public void CopyTo(ZipArchive destinationFolder, bool replaceExistingFiles)
        {
            DirectoryInfo folder = new DirectoryInfo(FullName);
            string root = folder.Parent == null ? folder.FullName : folder.Parent.FullName;
            List<KeyValuePair<string, string>> files = new List<KeyValuePair<string, string>>();
            foreach (FileInfo file in folder.GetFiles("*", SearchOption.AllDirectories))
            {
                string entryName = file.FullName.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/');
                files.Add(new KeyValuePair<string, string>(file.FullName, entryName));
            }
            destinationFolder.Add(files, replaceExistingFiles);
        }
    }
}
