// Stands in for Xceed's zip archive (Xceed.Zip.ZipArchive, ZipException), handing the work on to
// System.IO.Compression: files and folders are added to the archive file (created on first
// write), and its files are extracted to a folder. How far it goes: the members the backup code
// calls; the only name mask taken by CopyFilesTo is the empty one (every file). No licence key is
// asked for or checked.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Xceed.FileSystem;

namespace Xceed.Zip
{
    /// <summary>
    /// A zip file seen as a folder.
    /// </summary>
    public class ZipArchive
    {
        private readonly DiskFile zipFile;

        public ZipArchive(DiskFile zipFile)
        {
            this.zipFile = zipFile;
        }

        /// <summary>
        /// Writes files on disk (path, entry name) into the archive in one opening of it.
        /// </summary>
        internal void Add(IEnumerable<KeyValuePair<string, string>> files, bool replaceExistingFiles)
        {
            try
            {
                using (System.IO.Compression.ZipArchive archive = ZipFile.Open(zipFile.FullName, ZipArchiveMode.Update))
                {
                    foreach (KeyValuePair<string, string> file in files)
                    {
                        ZipArchiveEntry existing = archive.GetEntry(file.Value);
                        if (existing != null)
                        {
                            if (!replaceExistingFiles)
                            {
                                throw new ZipException("The archive already holds " + file.Value + ".");
                            }
                            existing.Delete();
                        }
                        archive.CreateEntryFromFile(file.Key, file.Value);
                    }
                }
            }
            catch (IOException exception)
            {
                throw new ZipException(exception.Message, exception);
            }
            catch (InvalidDataException exception)
            {
                throw new ZipException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Extracts the archive's files into the destination folder, keeping their sub-folders
        /// when recursive (otherwise only the files at the root). A file already there is replaced
        /// only when replaceExistingFiles is set; otherwise the copy fails.
        /// </summary>
        public void CopyFilesTo(FileSystemEvents events, object userData, DiskFolder destinationFolder, bool recursive, bool replaceExistingFiles, params object[] filters)
        {
            foreach (object filter in filters)
            {
                if (!string.IsNullOrEmpty(filter as string))
                {
                    throw new NotSupportedException("Only the empty name mask is supported.");
                }
            }
            try
            {
                using (System.IO.Compression.ZipArchive archive = ZipFile.OpenRead(zipFile.FullName))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        if (entry.FullName.EndsWith("/") || (!recursive && entry.FullName.Contains("/")))
                        {
                            continue;
                        }
                        string target = Path.Combine(destinationFolder.FullName, entry.FullName.Replace('/', Path.DirectorySeparatorChar));
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        entry.ExtractToFile(target, replaceExistingFiles);
                    }
                }
            }
            catch (IOException exception)
            {
                throw new ZipException(exception.Message, exception);
            }
            catch (InvalidDataException exception)
            {
                throw new ZipException(exception.Message, exception);
            }
        }
    }

    /// <summary>
    /// An error while reading or writing a zip archive.
    /// </summary>
    [Serializable]
    public class ZipException : Exception
    {
        public ZipException(string message) : base(message)
        {
        }

        public ZipException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
