/*
 * Static helpers for client data folders: they pack folders into zip archives in fresh temporary
 * folders, unpack and reshape web synchronization archives, copy, list and size folders, classify
 * files by extension, and build or trim paths. Web synchronization runs through
 * CreateWebSyncZipFile, which copies document files into category folders and passes each batch to
 * CreateZipFile. The return side runs through WebSyncUnZipFile, which extracts with ExtractZipFile
 * and then moves files under a "JalraVia Files" level. Other methods wrap database-backed workers
 * for client locks, file locks, customer access records, server documents and sign-offs, and merge
 * spreadsheet workbooks. No state is kept between calls; the methods share only the file system
 * and the temporary root under the system temp path.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Collections.Generic;
using Xceed.Zip;
using Xceed.FileSystem;
using DormeVik.Classes;
using DranoVex.Views;
using System.Windows.Forms;
using SpreadsheetGear;
using System.Linq;
using static DormeVik.Extensions.ExceptionExtensions;
using DormeVik.Classes.Arguments;
using DormeVik.Extensions;
using System.Diagnostics;
using DormeVik.Classes.XBRL;
using static DormeVik.Classes.EnumsClass;

namespace DormeVik.ToolClasses
{
    /// <summary>
    /// Stateless class: every member is static, so callers use it without an instance and calls can
    /// run in any order.
    /// </summary>
    public class FileTools
    {
        [DllImport("shell32.dll")]
        private static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, [Out] StringBuilder pszPath);

        /// <summary>
        /// Win32 short (8.3) path lookup used by GetShortenedPathName; with CharSet.Auto and LPTStr
        /// the strings are marshalled as Unicode on current Windows.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)] string lpszLongPath,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder lpszShortPath,
            uint cchBuffer);

        /// <summary>
        /// Clears the "Client_Open" lock for this license code, but only when the client store is
        /// present: a SQLite file that exists on disk, or a SQL Server database that the worker
        /// reports as existing.
        /// </summary>
        public static void ClearClientOpen(ConnectionInformation connectionInformation, string licenseCode)
        {
            // The && operators bind tighter than ||, so the line reads as (SQLite and file exists)
            // or (SQL Server and database count above zero); any other connection type never
            // clears the lock.
            if ((connectionInformation.ConnectionType == CONNECTION_TYPES.SQLITE && File.Exists(connectionInformation.Database)) || connectionInformation.ConnectionType == CONNECTION_TYPES.SQL_SERVER && DatabaseWorker.CustomerDatabaseExists(connectionInformation, connectionInformation.Database) > 0)
            {
                ClientLocksWorker.ClearClientLock(connectionInformation, licenseCode, "Client_Open");
            }
        }

        /// <summary>
        /// Deletes through the Visual Basic file system layer so the file goes to the Recycle Bin
        /// rather than being removed outright.
        /// </summary>
        public static void SendFileToRecycleBin(string filePath)
        {
            // OnlyErrorDialogs suppresses the progress dialog but still shows error dialogs, and
            // UICancelOption.DoNothing means a user cancel returns quietly instead of throwing.
            Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(filePath, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
        }

        /// <summary>
        /// Folder version of SendFileToRecycleBin with the same dialog and cancel behaviour; the
        /// whole folder tree is sent to the Recycle Bin.
        /// </summary>
        public static void SendFolderToRecycleBin(string folder)
        {
            Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(folder, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
        }

        /// <summary>
        /// Zips the top-level subfolders and files of clientPath into zipFileName inside a new
        /// random temporary folder and returns the archive path. CreateWebSyncZipFile calls it once
        /// per batch.
        /// </summary>
        public static string CreateZipFile(string clientPath, string zipFileName)
        {
            // Forces a collection and finalizer run first, so handles released by finalizers are
            // closed before files are read into the archive.
            EnsureGarbageCollected();

            // The random name makes each call use its own folder under %TEMP%\Jalravia, so two
            // archives with the same zipFileName never collide.
            DirectoryInfo tempFolder = new DirectoryInfo(Path.GetTempPath() + @"Jalravia\" + Path.GetRandomFileName());

            // A random folder name normally does not exist yet; if it does, its old contents are
            // removed so the archive starts from an empty folder.
            if (tempFolder.Exists)
            {
                tempFolder.Delete(true);
            }

            Directory.CreateDirectory(tempFolder.FullName);

            string filePath = tempFolder.FullName + @"\" + zipFileName;

            try
            {
                // The archive is bound to the disk file; items copied into it below are written to
                // that file.
                var zipFile = new ZipArchive(new DiskFile(filePath));

                DirectoryInfo dataFolder = new DirectoryInfo(clientPath);

                // Each subfolder is copied whole, including nested content, and the true argument
                // replaces entries of the same name already in the archive.
                foreach (DirectoryInfo dir in dataFolder.GetDirectories())
                {
                    (new DiskFolder(dir.FullName)).CopyTo(zipFile, true);
                }

                foreach (FileInfo file in dataFolder.GetFiles())
                {
                    (new DiskFile(file.FullName)).CopyTo(zipFile, true);
                }
            }
            catch (ZipException ex)
            {
                // Only ZipException is caught and logged; any other exception escapes to the
                // caller.
                ex.Log();
            }

            // The path is returned even when a ZipException was logged, so the file there may be
            // missing or incomplete.
            return filePath;
        }

        /// <summary>
        /// Single-file variant: the archive takes the source file's full name plus ".zip", so
        /// "report.pdf" becomes "report.pdf.zip" in a new random temporary folder.
        /// </summary>
        public static string CreateZipFile(string fileName)
        {
            // Same preparation as the folder overload: run finalizers, then use a fresh random
            // folder under %TEMP%\Jalravia.
            EnsureGarbageCollected();

            DirectoryInfo tempFolder = new DirectoryInfo(Path.GetTempPath() + @"Jalravia\" + Path.GetRandomFileName());

            if (tempFolder.Exists)
            {
                tempFolder.Delete(true);
            }

            Directory.CreateDirectory(tempFolder.FullName);

            FileInfo file = new FileInfo(fileName);

            string filePath = tempFolder.FullName + @"\" + file.Name + ".zip";

            try
            {
                var zipFile = new ZipArchive(new DiskFile(filePath));

                (new DiskFile(fileName)).CopyTo(zipFile, true);
            }
            catch (ZipException ex)
            {
                // As in the folder overload, a ZipException is only logged and the archive path is
                // still returned.
                ex.Log();
            }

            return filePath;
        }

        /// <summary>
        /// Extracts the whole archive into destinationFolderPath and reports success as a bool
        /// instead of throwing.
        /// </summary>
        public static bool ExtractZipFile(string zipFilePath, string destinationFolderPath)
        {
            try
            {
                var zipFile = new ZipArchive(new DiskFile(zipFilePath));

                var diskFolder = new DiskFolder(destinationFolderPath);

                // A bare events object is passed because the copy call needs one; no handlers are
                // attached here.
                FileSystemEvents eventss = new FileSystemEvents();

                zipFile.CopyFilesTo(eventss, "Extracting", diskFolder, true, false, "");

                // Reaching this line means the copy call returned without an exception.
                return true;
            }
            catch
            {
                // Any failure, such as a missing archive, a bad destination or an entry error,
                // gives false and the exception is discarded.
                return false;
            }
        }

        /// <summary>
        /// Copies files from sourceFolder into destinationFolder, overwriting existing files, and
        /// descends into subfolders when recursive is set. The destination is created on demand.
        /// </summary>
        public static void CopyDirectory(string sourceFolder, string destinationFolder, bool recursive, bool excludeAFSBackups = false)
        {
            DirectoryInfo source = new DirectoryInfo(sourceFolder);
            // A missing source is reported as ArgumentException with the path in the message,
            // before any destination folder is created.
            if (!source.Exists)
                throw new System.ArgumentException(
                    "Source folder does not exist -> " + sourceFolder);

            if (!System.IO.Directory.Exists(destinationFolder))
            {
                System.IO.Directory.CreateDirectory(destinationFolder);
            }

            FileInfo[] files = source.GetFiles();
            foreach (FileInfo file in files)
            {
                // When excludeAFSBackups is set, names starting with "[" are skipped; IsPYFile
                // below treats the same bracket prefix as a previous-year file.
                if ((!excludeAFSBackups || (excludeAFSBackups && !file.Name.StartsWith("["))))
                {
                    var filePath = Path.Combine(destinationFolder, file.Name);
                    // The true argument overwrites a destination file of the same name instead of
                    // throwing.
                    file.CopyTo(filePath, true);
                }
            }

            if (recursive)
            {
                DirectoryInfo[] dirs = source.GetDirectories();
                foreach (DirectoryInfo directory in dirs)
                {
                    string dest = Path.Combine(destinationFolder, directory.Name);
                    // Each subfolder maps to a folder of the same name under the destination, so
                    // the tree shape is kept.
                    CopyDirectory(directory.FullName, dest, recursive);
                }
            }

            source = null;
        }

        public static void ClientCount(UserAuditArgs userAuditArgs, string folder, string auditType)
        {
            // Maps user folder name to a detail string; every user folder gets an entry, empty
            // until counted.
            Dictionary<string, string> dataCounts = new Dictionary<string, string>();

            // Maps methodology name to a map of tax year to data folder count, gathered across all
            // users.
            Dictionary<string, Dictionary<int, int>> methodologies = new Dictionary<string, Dictionary<int, int>>();

            try
            {
                Stopwatch stopWatch = Stopwatch.StartNew();
                DirectoryInfo currentFolder = new DirectoryInfo(folder);
                if (currentFolder.Exists)
                {
                    foreach (DirectoryInfo user in currentFolder.GetDirectories())
                    {
                        // A user with no data folders keeps the empty detail string but still gets
                        // a Frameworks row below.
                        if (!dataCounts.ContainsKey(user.Name)) dataCounts.Add(user.Name, string.Empty);

                        Dictionary<int, int> taxYears = new Dictionary<int, int>();
                        DirectoryInfo[] dataFolders = user.GetDirectories();
                        if (dataFolders.Length > 0)
                        {
                            StringBuilder stringBuilder = new StringBuilder();
                            // The leading count covers every data folder, including those with no
                            // tax year, so the year counts can add up to less than it.
                            stringBuilder.Append(dataFolders.Length + " >> ");

                            foreach (DirectoryInfo folders in dataFolders)
                            {
                                // Folder names such as "2023_Audit" give 2023; names that do not
                                // match give 0 and are left out of both the year and methodology
                                // counts.
                                int ctaxYear = ClientFolderTaxYear(folders.Name);
                                
                                if (ctaxYear > 0)
                                {
                                    if (!taxYears.ContainsKey(ctaxYear)) taxYears.Add(ctaxYear, 0);
                                    taxYears[ctaxYear] += 1;
                                    // The methodology is read from each data folder's own store
                                    // through a connection built for that folder, so each dated
                                    // folder is opened once.
                                    string methodology = CompanySettingsWorker.GetMethodology(ConnectionInformationTools.ConnectionInformation("Jalravia", CLIENT_TYPES.CLIENT, 0, folders.FullName), "");

                                    if (string.IsNullOrEmpty(methodology) == false)
                                    {
                                        // The inner year map is created and stored in the same
                                        // statement, so years always points to the map held in
                                        // methodologies.
                                        if (!methodologies.TryGetValue(methodology, out var years)) methodologies.Add(methodology, years = new Dictionary<int, int>());

                                        if (!years.ContainsKey(ctaxYear)) years.Add(ctaxYear, 0);
                                        years[ctaxYear] += 1;
                                    }
                                }
                            }

                            foreach (KeyValuePair<int, int> keyValuePair in taxYears)
                            {
                                // Example: data folders "2022_A", "2023_B", "2023_C" and "Misc"
                                // give "4 >> 2022:1,2023:2,", with a trailing comma after the last
                                // pair.
                                stringBuilder.Append(keyValuePair.Key + ":" + keyValuePair.Value + ",");
                            }
                            dataCounts[user.Name] = stringBuilder.ToString();
                        }
                    }

                    foreach (KeyValuePair<string, string> pair in dataCounts)
                    {
                        // The three Add calls must stay together so AuditTypes, Summaries and
                        // Details keep the same index for a row.
                        userAuditArgs.AuditTypes.Add(auditType + " Frameworks");

                        userAuditArgs.Summaries.Add(pair.Key);

                        userAuditArgs.Details.Add(pair.Value);
                    }

                    foreach (KeyValuePair<string, Dictionary<int, int>> methodology in methodologies)
                    {
                        StringBuilder stringBuilder = new StringBuilder();
                        // The number before ">>" here is the count of distinct years for this
                        // methodology, not the number of folders.
                        stringBuilder.Append(methodology.Value.Count + " >> "); 
                        foreach (KeyValuePair<int, int> year in methodology.Value)
                        {
                            stringBuilder.Append(year.Key + ":" + year.Value + ",");
                        }

                        userAuditArgs.AuditTypes.Add(auditType + " Methodologies");

                        userAuditArgs.Summaries.Add(methodology.Key);

                        userAuditArgs.Details.Add(stringBuilder.ToString());
                    }
                }

                stopWatch.Stop();
            }
            catch
            {
                // Any exception ends the method silently. Rows are only appended after the scan,
                // so a failure while scanning adds no rows.
                return;
            }
        }

        /// <summary>
        /// Reads a leading four-digit year from a folder name. The name must be longer than five
        /// characters, start with a digit and contain an underscore anywhere; otherwise the result
        /// is 0.
        /// </summary>
        private static int ClientFolderTaxYear(string folder)
        {
            int taxYear = 0;
            if (folder.Length > 5)
            {
                if(char.IsNumber(folder, 0))
                { 
                    if (folder.Contains("_"))
                    {
                        // Only the first four characters are parsed; "20x3_a" fails to parse, and
                        // TryParse then sets taxYear to 0.
                        Int32.TryParse(folder.Substring(0, 4), out taxYear);
                    }
                }
            }

            return taxYear;
        }

        /// <summary>
        /// Records a customer access row with the local current time for every connection type
        /// except API, where nothing is written.
        /// </summary>
        public static void InsertCustomerAccess(ConnectionInformation connectionInformation, string displayName, string licenseCode, string version)
        {
            if (connectionInformation.ConnectionType != CONNECTION_TYPES.API)
            {
                new CustomerAccessItem()
                {
                    DisplayName = displayName,
                    AccessDate = DateTime.Now,
                    LicenseCode = licenseCode,
                    Version = version
                }.CreateItem(connectionInformation);
            }
        }

        /// <summary>
        /// Reports whether a client store is configured enough to use. SQLite needs an existing
        /// file, SQL Server needs non-empty server and database names (no connection is tried), and
        /// API needs an authentication context. A null argument or any other type gives false.
        /// </summary>
        public static bool ClientFileOpen(ConnectionInformation connectionInformation)
        {
            if (connectionInformation != null)
            {
                switch (connectionInformation.ConnectionType)
                {
                    case CONNECTION_TYPES.SQLITE:

                        if (!string.IsNullOrEmpty(connectionInformation.Database) && File.Exists(connectionInformation.Database))
                        {
                            return true;
                        }

                        break;
                    case CONNECTION_TYPES.SQL_SERVER:

                        if (!string.IsNullOrEmpty(connectionInformation.Server) && !string.IsNullOrEmpty(connectionInformation.Database))
                        {
                            return true;
                        }

                        break;
                    case CONNECTION_TYPES.API:

                        if (connectionInformation.CloudConnectionInformation != null && connectionInformation.CloudConnectionInformation.ToAuthenticationContext != null)
                        {
                            return true;
                        }

                        break;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets or clears the lock on one file through the file worker, for user and instance, only
        /// when a client store is open and the relative path is non-empty; otherwise it does
        /// nothing.
        /// </summary>
        public static void LockFile(ConnectionInformation connectionInformation, string userName, string AppInstance, string relativeFilePath, bool locked)
        {
            if (ClientFileOpen(connectionInformation))
            {
                if (!string.IsNullOrEmpty(relativeFilePath))
                {
                    FileWorker.SetFileLock(connectionInformation, relativeFilePath, locked, userName, AppInstance);
                }
            }
        }

        /// <summary>
        /// Reads the whole file into a byte array sized from the stream length.
        /// </summary>
        public static byte[] GetFileBytes(string filePath)
        {
            byte[] buffer;

            // The file is opened for read and write access, so the call needs write permission on
            // the file.
            FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite);
            try
            {
                int length = (int)fs.Length;
                buffer = new byte[length];
                int count;
                int sum = 0;

                // Read can return fewer bytes than asked, so the loop keeps reading at offset sum
                // until Read returns 0.
                while ((count = fs.Read(buffer, sum, length - sum)) > 0)
                {
                    sum += count;
                }
            }
            finally
            {
                // Closing in finally releases the handle even when a read throws; the exception
                // still reaches the caller.
                fs.Close();
            }
            return buffer;
        }

        /// <summary>
        /// Returns a FileInfo only when the name has an extension: "notes.txt" gives a FileInfo,
        /// while "notes" or a path the constructor rejects gives null.
        /// </summary>
        public static FileInfo ValidFileInfo(string fileName)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(fileName);

                if (!string.IsNullOrEmpty(fileInfo.Extension))
                {
                    return fileInfo;
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Accepts a full path or a bare extension, since Path.GetExtension(".pdf") is ".pdf";
        /// FolderFileSize and CreateWebSyncZipFile pass just the extension.
        /// </summary>
        public static bool IsDocumentFileExtension(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                // Lower-casing makes the match case-insensitive, so "SCAN.PDF" matches ".pdf"; a
                // name with no extension gives "" and falls through to false.
                string ext = Path.GetExtension(fileName).ToLower();

                switch(ext)
                {
                    case ".bmp":
                    case ".doc":
                    case ".docx":
                    case ".jpg":
                    case ".png":
                    case ".pdf":
                    case ".tiff":
                    case ".tx":
                    case ".xls":
                    case ".zip":
                    case ".7z":
                    case ".rar":
                    case ".xlsx":
                    case ".xhtml":
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Case-insensitive match on four image extensions only; ".jpeg" and ".tif" give false.
        /// </summary>
        public static bool IsImageFileExtension(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                FileInfo fileInfo = new FileInfo(fileName);

                if (fileInfo.Extension.Equals(".jpg", StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
                else if (fileInfo.Extension.Equals(".bmp", StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
                else if (fileInfo.Extension.Equals(".png", StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
                else if (fileInfo.Extension.Equals(".tiff", StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True for the four backup extensions, compared in lower case; any other extension, or an
        /// empty or null name, gives false.
        /// </summary>
        public static bool IsBackupFileExtension(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                FileInfo fileInfo = new FileInfo(fileName);

                if (fileInfo.Extension.ToLower().Equals(".bak"))
                {
                    return true;
                }
                else if (fileInfo.Extension.ToLower().Equals(".autobak"))
                {
                    return true;
                }
                else if (fileInfo.Extension.ToLower().Equals(".undobak"))
                {
                    return true;
                }
                else if (fileInfo.Extension.ToLower().Equals(".autobakbmp"))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// With no fileName this returns only a random file name, with no folder, plus the optional
        /// extension. With a fileName it creates a new random folder under %TEMP%\Jalravia and
        /// returns a full path inside it.
        /// </summary>
        public static string GetTempFileName(string fileName, string fileExtension)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                if (string.IsNullOrEmpty(fileExtension))
                {
                    return Path.GetRandomFileName();
                }
                else
                {
                    // Every dot is stripped from the extension before one is added back, so ".pdf"
                    // and "pdf" both give ".pdf", while "tar.gz" gives ".targz".
                    return Path.GetRandomFileName() + "." + fileExtension.Replace(".", string.Empty);
                }
            }
            else
            {
                string tempPath = Path.GetTempPath() + @"Jalravia\" + Path.GetRandomFileName() + @"\";
                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }

                if (string.IsNullOrEmpty(fileExtension))
                {
                    return tempPath + @"\" + fileName;
                }
                else
                {
                    // Example: ("report", ".pdf") gives a path ending in "report.pdf" inside the
                    // newly created random folder.
                    return tempPath + @"\" + fileName + "." + fileExtension.Replace(".", string.Empty);
                }
            }
        }

        //Function For Read Folder And File //
        public static List<string> ListDirectoryFiles(string directoryPath, bool recursively)
        {
            // Non-recursive mode returns bare file names from the top folder. Recursive mode
            // returns paths relative to directoryPath, built by the overload below.
            List<string> files = new List<string>();

            if (recursively)
            {
                ListDirectoryFiles(ref files, directoryPath, directoryPath);
            }
            else
            {
                // A null, empty or missing path gives an empty list rather than an exception.
                if (!string.IsNullOrEmpty(directoryPath) && Directory.Exists(directoryPath))
                {
                    DirectoryInfo directory = new DirectoryInfo(directoryPath);
                    foreach (FileInfo file in directory.GetFiles())
                    {
                        files.Add(file.Name);
                    }
                }
            }

            return files;
        }

        /// <summary>
        /// Depth-first walk that appends each file path with parentPath removed. Subfolder files
        /// are added before the current folder's own files.
        /// </summary>
        public static void ListDirectoryFiles(ref List<string> appendToList, string parentPath, string directoryPath)
        {
            if (!string.IsNullOrEmpty(directoryPath) && Directory.Exists(directoryPath))
            {
                DirectoryInfo directory = new DirectoryInfo(directoryPath);

                foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                {
                    ListDirectoryFiles(ref appendToList, parentPath, subDirectory.FullName);
                }

                foreach (FileInfo file in directory.GetFiles())
                {
                    // Replace removes every occurrence of parentPath. With "C:\data" as the root,
                    // "C:\data\sub\a.txt" becomes "\sub\a.txt", so the leading separator stays
                    // unless the root ends with one.
                    string path = file.FullName.Replace(parentPath, string.Empty);
                    // Contains is a linear scan, so a path already in the list is skipped rather
                    // than added twice.
                    if (!appendToList.Contains(path))
                    {
                        appendToList.Add(path);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the preparer, reviewer and partner-reviewer names for one item from the electronic
        /// review collection. A name is written only when its sign-off flag is set, so the caller's
        /// value is kept otherwise.
        /// </summary>
        public static void LoadSignOffs(string sMenu, string sItem, string relativeFilePath, ref string preparedBy, ref string reviewedBy, ref string partnerReviewedBy)
        {
            Dictionary<string, ElectronicReviewItem> keyValuePairs = DXD.COLLECTIONS.ElectronicReviewCollection.AsNameOrPathDicationary();

            if (string.IsNullOrEmpty(relativeFilePath))
            {
                // With no relative path the key is "menu_item". The lookup lower-cases the key, so
                // the dictionary is expected to hold lower-case keys.
                relativeFilePath = sMenu + "_" + sItem;
            }

            if (keyValuePairs.TryGetValue(relativeFilePath.ToLower(), out ElectronicReviewItem electronicReviewItem))
            {
                if (electronicReviewItem.Prepared)
                {
                    preparedBy = electronicReviewItem.PreparedBy;
                }

                if (electronicReviewItem.Reviewed)
                {
                    reviewedBy = electronicReviewItem.ReviewedBy;
                }

                if (electronicReviewItem.PartnerReviewed)
                {
                    partnerReviewedBy = electronicReviewItem.PartnerReviewedBy;
                }
            }
        }

        /// <summary>
        /// Same lookup as LoadSignOffs, but for the three sign-off dates. If the item is found,
        /// each date is set to its value or to DateTime.MinValue when not signed; if it is not
        /// found, all three ref values stay as passed.
        /// </summary>
        public static void LoadSignOffDates(string sMenu, string sItem, string relativeFilePath, ref DateTime preparedDate, ref DateTime reviewedDate, ref DateTime partnerReviewedDate)
        {
            Dictionary<string, ElectronicReviewItem> keyValuePairs = DXD.COLLECTIONS.ElectronicReviewCollection.AsNameOrPathDicationary();

            if (string.IsNullOrEmpty(relativeFilePath))
            {
                relativeFilePath = sMenu + "_" + sItem;
            }

            if (keyValuePairs.TryGetValue(relativeFilePath.ToLower(), out ElectronicReviewItem electronicReviewItem))
            {
                if (electronicReviewItem.Prepared)
                {
                    preparedDate = electronicReviewItem.DatePrepared;
                }
                else
                {
                    preparedDate = DateTime.MinValue;
                }

                if (electronicReviewItem.Reviewed)
                {
                    reviewedDate = electronicReviewItem.DateReviewed;
                }
                else
                {
                    reviewedDate = DateTime.MinValue;
                }

                if (electronicReviewItem.PartnerReviewed)
                {
                    partnerReviewedDate = electronicReviewItem.DatePartnerReviewed;
                }
                else
                {
                    partnerReviewedDate = DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// Path overload; it wraps the path in a FileInfo and gives the same result as the FileInfo
        /// overload.
        /// </summary>
        public static string GetFileNumberPrefix(string filePath, bool majorOnly = true)
        {
            return GetFileNumberPrefix(new FileInfo(filePath), majorOnly);
        }

        /// <summary>
        /// Takes the file-number marker from a file name: drop the extension, cut at the first
        /// space, and when majorOnly is set cut at the first dot. Example: "A1.2 Cash.docx" gives
        /// "A1.2", then "A1" with majorOnly.
        /// </summary>
        public static string GetFileNumberPrefix(FileInfo fileInfo, bool majorOnly = true)
        {
            // Note, this is how the Audit Program Resolves the File Number
            string markerSelected = Path.GetFileNameWithoutExtension(fileInfo.Name);

            // The check is > 0, so a name that starts with a space is not cut.
            if (markerSelected.IndexOf(" ") > 0)
            {
                markerSelected = markerSelected.Substring(0, markerSelected.IndexOf(" "));
            }

            if (majorOnly)
            {
                if (markerSelected.Contains("."))
                {
                    markerSelected = markerSelected.Substring(0, markerSelected.IndexOf("."));
                }
            }

            return markerSelected;
        }

        /// <summary>
        /// Finds the audit program whose From..To marker range holds the prefix and returns its
        /// AuditProgramSeq, or 0 when the prefix is empty or nothing matches.
        /// </summary>
        public static int GetAuditProgramForPrefix(string prefix, AuditProgramFileCollection auditProgramFileCollection)
        {
            int auditProgramForPrefix = 0;

            List<AuditProgramFileItem> items = null;
            if (prefix.Length > 0)
            {
                // Candidates must have a From marker of the same length as the prefix, and the
                // prefix must sort between From and To under culture-aware CompareTo. The prefix
                // is compared with any apostrophes doubled.
                items = auditProgramFileCollection.Items.Where(x => x.AuditProgramFileFrom.Length == prefix.Length && x.AuditProgramFileFrom.CompareTo(prefix.Replace("'", "''")) <= 0 && x.AuditProgramFileTo.CompareTo(prefix.Replace("'", "''")) >= 0).ToList();
            }
            else
            {
                return auditProgramForPrefix;
            }

            if (items != null && items.Count > 0)
            {
                // With several candidates, ties are broken by the layout of trailing digits,
                // computed the same way for the prefix and for each From marker.
                if (items.Count > 1)
                {
                    bool allowedCharactersDetected = true;
                    int numberStartPositionMarkerSelected = prefix.Length - 1;
                    // The loop checks characters from the end, and i ends as the count of trailing
                    // digits before the first non-digit. Example: "AB1" stops at i=1, giving start
                    // 1 and length 2. If no non-digit is found before the first character, as in
                    // "A12", the start keeps length-1, which is 2.
                    for (int i = 0; i < prefix.Length - 1; i++)
                    {
                        try
                        {
                            int value = 0;
                            if (!int.TryParse(prefix.Substring(prefix.Length - i - 1, 1), out value))
                            {
                                allowedCharactersDetected = false;
                            }
                        }
                        catch
                        {
                            allowedCharactersDetected = false;
                        }

                        if (allowedCharactersDetected == false)
                        {
                            numberStartPositionMarkerSelected = i;
                            break;
                        }
                    }

                    // Because candidates already share the prefix length, equal start values also
                    // mean equal lengths here.
                    int numberLengthMarkerSelected = (prefix.Length - numberStartPositionMarkerSelected);

                    foreach (AuditProgramFileItem auditProgramFile in items)
                    {
                        string markerFrom = auditProgramFile.AuditProgramFileFrom;

                        bool allowedCharactersp = true;
                        int numberStartPositionp = markerFrom.Length - 1;
                        for (int i = 0; i < markerFrom.Length - 1; i++)
                        {
                            try
                            {
                                int value = 0;
                                if (!int.TryParse(markerFrom.Substring(markerFrom.Length - i - 1, 1), out value))
                                {
                                    allowedCharactersp = false;
                                }
                            }
                            catch
                            {
                                allowedCharactersp = false;
                            }

                            if (allowedCharactersp == false)
                            {
                                numberStartPositionp = i;
                                break;
                            }
                        }

                        int numberLengthp = (markerFrom.Length - numberStartPositionp);
                        // The first candidate whose trailing-digit layout equals the prefix's
                        // wins; if none match, the result stays 0.
                        if (numberStartPositionp == numberStartPositionMarkerSelected && (numberLengthp == numberLengthMarkerSelected))
                        {
                            auditProgramForPrefix = auditProgramFile.AuditProgramSeq;
                            break;
                        }
                    }
                }
                else
                {
                    // A single candidate is taken without the digit-layout check.
                    auditProgramForPrefix = items[0].AuditProgramSeq;
                }
            }
            return auditProgramForPrefix;
        }

        /// <summary>
        /// Makes a path relative by removing rowPath, or startupPath plus a backslash when rowPath
        /// is empty. Unless keepSingleApostrophe is set, apostrophes are then doubled by
        /// MakeQuerySafe.
        /// </summary>
        public static string GetRelativeFilePath(string filePath, string rowPath, string startupPath, bool keepSingleApostrophe = false)
        {
            // rowPath must not be null, since its Length is read; Replace removes every occurrence
            // of it, not only a leading one.
            if (rowPath.Length > 0)
            {
                filePath = filePath.Replace(rowPath, string.Empty);
            }
            else
            {
                filePath = filePath.Replace(startupPath + @"\", string.Empty);
            }

            if (keepSingleApostrophe) return filePath;

            return MakeQuerySafe(filePath);
        }

        /// <summary>
        /// Doubles single apostrophes for query text, so "O'Brien" becomes "O''Brien". Any text
        /// that already has a doubled apostrophe is returned unchanged, which stops a second call
        /// from doubling again.
        /// </summary>
        public static string MakeQuerySafe(string filePath)
        {
            if (filePath.Contains("''"))
            {
                return filePath;
            }
            else if (filePath.Contains(@"'"))
            {
                return filePath.Replace(@"'", @"''");
            }

            return filePath;
        }

        /// <summary>
        /// Returns the shared documents location for the program. On OS version 5.1 it is built
        /// from ALLUSERSPROFILE plus "Documents"; on any other version it comes from the
        /// CommonDocuments special folder. The same two subfolders are appended in both cases.
        /// </summary>
        public static string GetPublicJalraviaFolder()
        {
            bool osIsXP = false;

            if (Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1)
            {
                osIsXP = true;
            }

            if (osIsXP)
            {
                return Environment.GetEnvironmentVariable("ALLUSERSPROFILE") + Path.DirectorySeparatorChar + "Documents" + Path.DirectorySeparatorChar + "Korvane Labs" + Path.DirectorySeparatorChar + "Jalravia";
            }
            else
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + @"\Korvane Labs\Jalravia";
            }
        }

        /// <summary>
        /// Joins folders with the platform separator after trimming one trailing separator from
        /// each part except the last, so "C:\a\" and "b" give "C:\a\b".
        /// </summary>
        public static string CombinedPath(string parentFolder, string childFolder)
        {
            return RemoveTrailingDirectorySeperator(parentFolder) + Path.DirectorySeparatorChar + childFolder;
        }

        public static string CombinedPath(string parentFolder, string childFolder, string grandChildFolder)
        {
            return RemoveTrailingDirectorySeperator(parentFolder) + Path.DirectorySeparatorChar + RemoveTrailingDirectorySeperator(childFolder) + Path.DirectorySeparatorChar + grandChildFolder;
        }

        public static string CombinedPath(string parentFolder, string childFolder, string grandChildFolder, string greatGrandChildFolder)
        {
            return RemoveTrailingDirectorySeperator(parentFolder) + Path.DirectorySeparatorChar + RemoveTrailingDirectorySeperator(childFolder) + Path.DirectorySeparatorChar + RemoveTrailingDirectorySeperator(grandChildFolder) + Path.DirectorySeparatorChar + greatGrandChildFolder;
        }

        /// <summary>
        /// Only one trailing separator is removed, and the alternate separator "/" is not trimmed.
        /// </summary>
        private static string RemoveTrailingDirectorySeperator(string folder)
        {
            if (folder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                return folder.Substring(0, folder.Length - 1);
            }
            else
            {
                return folder;
            }
        }
        

        /// <summary>
        /// Returns the short 8.3 form of an existing path, using an 8192-character buffer. The API
        /// result code is not checked, so the text is whatever the call wrote into the buffer.
        /// </summary>
        public static string GetShortenedPathName(string path)
        {
            var shortPath = new StringBuilder(8192);
            var buffer = (uint)shortPath.Capacity;
            GetShortPathName(path, shortPath, buffer);
            return shortPath.ToString();
        }

        /// <summary>
        /// Merges the selected sheets from newWorkbook into existingWorkbook, adding any missing
        /// sheets by name and copying their contents. It then rebuilds the index sheet and returns
        /// existingWorkbook.
        /// </summary>
        public static IWorkbook UpdateWorkbook(WorkSheetCollection fileDataSet, IWorkbook existingWorkbook, IWorkbook newWorkbook, bool guidColumnEnabled, string entityType, string numberFormat, SPREAD_TYPES spreadType, bool conditionalFormattingEnabled, string conditionalColour)
        {
            // Both workbook sets are locked for the whole merge and released after the index
            // rebuild, so other threads cannot touch either workbook meanwhile.
            existingWorkbook.WorkbookSet.GetLock();
            newWorkbook.WorkbookSet.GetLock();

            IWorksheet balanceSheet = null;
            IWorksheet responseSheet = null;
                        
            // If several sheet names start with "response" or "balance", the last one in workbook
            // order is the one used for placement.
            foreach (IWorksheet sheet in existingWorkbook.Worksheets)
            {
                if (sheet.Name.StartsWith("response", StringComparison.CurrentCultureIgnoreCase))
                {
                    responseSheet = sheet;
                }
                if (sheet.Name.StartsWith("balance", StringComparison.CurrentCultureIgnoreCase))
                {
                    balanceSheet = sheet;
                }
            }

            foreach (WorkSheetItem workSheetItem in fileDataSet.Items)
            {
                if (workSheetItem.Selected)
                {
                    var existingSheet = existingWorkbook.Worksheets[workSheetItem.WorkSheet];
                    if (existingSheet == null)
                    {
                        // Missing report, members or response sheets are inserted before the
                        // response sheet, or else before the balance sheet, or else appended. All
                        // other missing sheets are appended.
                        if (workSheetItem.WorkSheet.StartsWith("report", StringComparison.CurrentCultureIgnoreCase) || workSheetItem.WorkSheet.StartsWith("members", StringComparison.CurrentCultureIgnoreCase) || workSheetItem.WorkSheet.StartsWith("response", StringComparison.CurrentCultureIgnoreCase))
                        {
                            if (responseSheet != null)
                            {
                                existingSheet = existingWorkbook.Worksheets.AddBefore(responseSheet);
                            }
                            else if (balanceSheet != null)
                            {
                                existingSheet = existingWorkbook.Worksheets.AddBefore(balanceSheet);
                            }
                            else
                            {
                                existingSheet = existingWorkbook.Worksheets.Add();
                            }
                        }
                        else
                        {
                            existingSheet = existingWorkbook.Worksheets.Add();
                        }

                        existingSheet.Name = workSheetItem.WorkSheet;
                    }

                    // The source sheet is looked up by the same name; a selected sheet with no
                    // match in newWorkbook is created empty and left so.
                    var newSheet = newWorkbook.Worksheets[existingSheet.Name];
                    if (newSheet != null)
                    {
                        SpreadTools.CopyWorksheetContents(newSheet, existingSheet);
                    }
                }
            }

            // The index is rebuilt after every sheet is in place so that it lists the final set of
            // sheets.
            SpreadTools.RecreateWorkbookIndexSheet(existingWorkbook, guidColumnEnabled, entityType, numberFormat, spreadType, conditionalFormattingEnabled, conditionalColour);

            existingWorkbook.WorkbookSet.ReleaseLock();
            newWorkbook.WorkbookSet.ReleaseLock();

            return existingWorkbook;
        }

        /// <summary>
        /// Runs a full collection, waits for pending finalizers, then sleeps 100 ms. Callers use it
        /// before zipping or deleting files so that handles closed by finalizers are released
        /// first.
        /// </summary>
        public static void EnsureGarbageCollected()
        {
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Extracts a web synchronization archive next to itself, deletes the archive, then moves
        /// each extracted document file so that a "JalraVia Files" folder forms the second level of
        /// its relative path.
        /// </summary>
        public static void WebSyncUnZipFile(string ZipFile)
        {
            // An archive file that is downloaded from the web synchronization will have the secondary "JalraVia Files" folder merged with first level folders not the main path.
            // This causes issues since the fix for "Cashbook files disappear after web synchronization and client re-opening"  since this extra folder causes duplicate folders to be
            // created and the fix for the other issue (Cashbook files disappear after web synchronization and client re-opening) allows duplicate folders to exists, so we need to unzip the file
            // and change the path.
            FileInfo webSyncZipFile = new FileInfo(ZipFile);
            // Extraction goes into the archive's own folder. Its bool result is not checked, so a
            // failed extract still leads to the archive being deleted.
            ExtractZipFile(webSyncZipFile.FullName, webSyncZipFile.DirectoryName);
            EnsureGarbageCollected();
            webSyncZipFile.Delete();

            // The entry list is taken once, after extraction and deletion, so later moves do not
            // change which entries are visited; folders are included but fail the extension test.
            foreach (string file in Directory.GetFileSystemEntries(webSyncZipFile.DirectoryName, "*", SearchOption.AllDirectories).ToList())
            {
                if (FileTools.IsDocumentFileExtension(file))
                {
                    FileInfo fileInfo = new FileInfo(file);

                    // The relative path is taken from the archive folder, e.g.
                    // "Reports\Sub\x.pdf".
                    string relativeFilePath = fileInfo.FullName.Replace(webSyncZipFile.DirectoryName + Path.DirectorySeparatorChar, string.Empty);

                    // We have to swap out two different types of path seperators first
                    relativeFilePath = relativeFilePath.Replace(@"/", @"\");

                    // A file with no separator sits at the top level and keeps its path, so it is
                    // not moved.
                    if (relativeFilePath.Contains(@"\"))
                    {
                        if (relativeFilePath.LastIndexOf(@"\") != relativeFilePath.IndexOf(@"\"))
                        {
                            // Two or more separators: the whole middle segment, from after the
                            // first separator to before the last, is replaced by "JalraVia Files".
                            // Example: "Reports\Sub\x.pdf" becomes "Reports\JalraVia Files\x.pdf".
                            // Replace acts on every occurrence of that segment text, not only the
                            // middle one.
                            relativeFilePath = relativeFilePath.Replace(relativeFilePath.Substring(relativeFilePath.IndexOf(@"\") + 1, (relativeFilePath.LastIndexOf(@"\") - relativeFilePath.IndexOf(@"\")) - 1), "JalraVia Files");
                        }
                        else
                        {
                            // Exactly one separator: a second level is inserted after the first
                            // segment, so "Reports\x.pdf" becomes "Reports\JalraVia Files\x.pdf".
                            relativeFilePath = relativeFilePath.Insert(relativeFilePath.IndexOf(@"\"), @"\JalraVia Files");
                        }
                    }

                    // The target is built from the archive folder plus the rewritten relative
                    // path, and its folder is created first so that Move has somewhere to go.
                    FileInfo newFileInfo = new FileInfo(webSyncZipFile.Directory + @"\" + relativeFilePath);
                    newFileInfo.Directory.Create();

                    // A file already in its target folder is left in place; otherwise File.Move
                    // throws if a file of that name already exists there.
                    if (fileInfo.Directory.FullName != newFileInfo.Directory.FullName)
                    {
                        File.Move(fileInfo.FullName, newFileInfo.FullName);
                    }

                    // After a move, the old folder is removed only when it has no files and no
                    // subfolders left.
                    if (fileInfo.Directory.GetFiles().Count() < 1 && fileInfo.Directory.GetDirectories().Count() < 1)
                    {
                        fileInfo.Directory.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the document files under clientPath into category folders in a temporary folder
        /// and zips them in batches of about 20,000,000 bytes. It returns one archive path per
        /// batch, or an empty list when no file qualifies.
        /// </summary>
        public static List<string> CreateWebSyncZipFile(string clientPath, AuditProgramFileCollection auditProgramFileCollection, AuditProgramCollection auditProgramCollection, bool noMethodolgy, string zipFileName)
        {
            EnsureGarbageCollected();

            DirectoryInfo tempFolder = new DirectoryInfo(Path.GetTempPath() + @"Jalravia\" + Path.GetRandomFileName());

            if (tempFolder.Exists)
            {
                tempFolder.Delete(true);
            }

            // Every file and folder at any depth is listed up front. Folders drop out at the
            // extension test below.
            var files = Directory.GetFileSystemEntries(clientPath, "*", SearchOption.AllDirectories).ToList();

            bool found = false;

            long size = 0;

            List<string> files1 = new List<string>();

            foreach (var file in files)
            {
                // The size check runs before the next file, so a batch closes once it is past the
                // limit. Example: at 19,000,000 bytes a 3,000,000-byte file is still added, and
                // the 22,000,000-byte batch is zipped before the following file.
                if (size > 20000000)
                {
                    size = 0;
                    // The batch folder is zipped and a new random folder is used for the next
                    // batch; it is created only when the first file is copied into it.
                    files1.Add(CreateZipFile(tempFolder.FullName, zipFileName));
                    tempFolder = new DirectoryInfo(Path.GetTempPath() + @"Jalravia\" + Path.GetRandomFileName());
                    if (tempFolder.Exists)
                    {
                        tempFolder.Delete(true);
                    }
                }

                FileInfo fileInfo = new FileInfo(file);

                // Only non-hidden files with a document extension are copied; found is cleared
                // after each copy so it applies to one file only.
                if (IsDocumentFileExtension(fileInfo.Extension) && !fileInfo.Attributes.HasFlag(FileAttributes.Hidden))
                {
                    found = true;
                }

                if (found)
                {
                    // 1) Financial Data
                    if (file.Contains("Financial Data"))
                    {
                        FileInfo source = new FileInfo(file);

                        var targetFile = tempFolder.FullName + @"\Financial Data\" + source.Name;

                        FileInfo target = new FileInfo(targetFile);

                        target.Directory.Create();

                        source.CopyTo(targetFile, true);

                        size += source.Length;
                    }
                    // 2) Lead Schedules
                    else if (file.Contains("Lead Schedules"))
                    {
                        FileInfo source = new FileInfo(file);

                        var targetFile = tempFolder.FullName + @"\Lead Schedules\" + source.Name;

                        FileInfo target = new FileInfo(targetFile);

                        target.Directory.Create();

                        source.CopyTo(targetFile, true);

                        size += source.Length;
                    }
                    // 3) Audit Programs
                    else if (file.Contains("Audit Programs") && !noMethodolgy)
                    {
                        FileInfo source = new FileInfo(file);

                        var targetFile = tempFolder.FullName + @"\Audit Programs\" + source.Name;

                        FileInfo target = new FileInfo(targetFile);

                        target.Directory.Create();

                        source.CopyTo(targetFile, true);

                        size += source.Length;
                    }
                    // 4) Reports
                    else if (file.Contains("Reports"))
                    {
                        FileInfo source = new FileInfo(file);

                        var targetFile = tempFolder.FullName + @"\Reports\" + source.Name;

                        FileInfo target = new FileInfo(targetFile);

                        target.Directory.Create();

                        source.CopyTo(targetFile, true);

                        size += source.Length;
                    }
                    // 5) Taxation
                    else if (file.Contains("Taxation"))
                    {
                        FileInfo source = new FileInfo(file);

                        var targetFile = tempFolder.FullName + @"\Taxation\" + source.Name;

                        FileInfo target = new FileInfo(targetFile);

                        target.Directory.Create();

                        source.CopyTo(targetFile, true);

                        size += source.Length;
                    }
                    // 6) Client Setup
                    else if (file.Contains("Client Setup"))
                    {
                        FileInfo source = new FileInfo(file);

                        var targetFile = tempFolder.FullName + @"\Client Setup\" + source.Name;

                        FileInfo target = new FileInfo(targetFile);

                        target.Directory.Create();

                        source.CopyTo(targetFile, true);

                        size += source.Length;
                    }
                    else
                    {
                        FileInfo source = new FileInfo(file);

                        var targetFile = tempFolder.FullName + @"\Documents\" + source.Name;

                        FileInfo target = new FileInfo(targetFile);

                        target.Directory.Create();

                        source.CopyTo(targetFile, true);

                        size += source.Length;
                    }

                    found = false;
                }
            }

            // The folder exists only if at least one file was copied since the last batch, so an
            // empty trailing batch adds no archive.
            if (Directory.Exists(tempFolder.FullName))
            {
                files1.Add(CreateZipFile(tempFolder.FullName, zipFileName));
            }

            return files1;
        }

        /// <summary>
        /// Downloads every document listed for the connection and writes it under path as
        /// path\Folder\FileName, creating folders as needed and overwriting existing files.
        /// </summary>
        public static void GetServerFiles(ConnectionInformation connectionInformation, string path)
        {
            List<string> documentSeqsToErrorLog = new List<string>();
            DocumentListCollection documentListCollection = new DocumentListCollection();
            documentListCollection.ReadItems(string.Empty, null, null, connectionInformation);
            foreach (DocumentListItem documentListItem in documentListCollection.Items)
            {
                bool go = true;

                if (documentSeqsToErrorLog.Count > 0)
                {
                    if (!documentSeqsToErrorLog.Contains(documentListItem.Seq.ToString()))
                    {
                        go = false;
                    }
                }

                if (go)
                {
                    try
                    {
                        // Each document's content is fetched one at a time; documents that are
                        // missing or have empty content are skipped.
                        DocumentItem docItem = DocumentsWorker.GetDocument(connectionInformation, documentListItem.Seq);

                        if (docItem != null)
                        {
                            if (docItem.FileContent != null)
                            {
                                if (docItem.FileContent.Count() > 0)
                                {
                                    string docPath = (path + @"\" + documentListItem.Folder + @"\" + documentListItem.FileName);

                                    // Entries whose folder or name resolve outside path, for
                                    // example through "..\", are skipped rather than written.
                                    if (!IsPathInsideFolder(docPath, path))
                                    {
                                        continue;
                                    }

                                    FileInfo fileInfo = new FileInfo(docPath);

                                    if (!fileInfo.Directory.Exists)
                                    {
                                        Directory.CreateDirectory(fileInfo.Directory.FullName);
                                    }

                                    // Any failure for one document is swallowed by the empty
                                    // catch, and the loop moves on to the next document.
                                    File.WriteAllBytes(docPath, docItem.FileContent);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Both paths are made full before comparing. The trailing backslash added to folder means
        /// "C:\data2\x" is not counted as inside "C:\data"; the comparison ignores case.
        /// </summary>
        private static bool IsPathInsideFolder(string filePath, string folder)
        {
            string basePath = Path.GetFullPath(folder + @"\");
            return Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Sums the sizes of files with a document extension anywhere under clientPath. Other files
        /// count for nothing, and extensionless folder entries are skipped by the extension test.
        /// </summary>
        public static long FolderFileSize(string clientPath)
        {
            long size = 0;

            var files = Directory.GetFileSystemEntries(clientPath, "*", SearchOption.AllDirectories).ToList();

            foreach (var file in files)
            {
                FileInfo fileInfo = new FileInfo(file);

                if (IsDocumentFileExtension(fileInfo.Extension))
                {
                    size += fileInfo.Length;
                }
            }

            return size;
        }

        /// <summary>
        /// Picks the XBRL workbook path. A stored "XBRLDocumentPath" setting wins; otherwise, for
        /// SQLite only, it looks in Financial Data\JalraVia Files for a single candidate .xlsx.
        /// </summary>
        public static string GetXBRLWorkbookPath(ConnectionInformation connectionInformation, string clientFolder)
        {
            string xbrlDocumentPath = WarehouseWorker.GetSetting(connectionInformation, "XBRLDocumentPath", string.Empty);

            if (!string.IsNullOrEmpty(xbrlDocumentPath))
            {
                return xbrlDocumentPath;
            }

            if (connectionInformation.ConnectionType == CONNECTION_TYPES.SQLITE)
            {
                DirectoryInfo jalraviaFilesFolder = new DirectoryInfo(clientFolder + @"\Financial Data\JalraVia Files");

                if (jalraviaFilesFolder.Exists)
                {
                    List<string> excelWorkbooks = new List<string>();

                    foreach (FileInfo fileInfo in jalraviaFilesFolder.GetFiles())
                    {
                        // Candidates are .xlsx files that are not bracketed previous-year files
                        // and whose upper-cased name does not contain "COPY".
                        if (fileInfo.Extension.ToLower() == ".xlsx" && IsPYFile(fileInfo.Name) != true)
                        {
                            if (fileInfo.Name.ToUpper().Contains("COPY") != true)
                            {
                                excelWorkbooks.Add(fileInfo.FullName);
                            }
                        }
                    }

                    // Only exactly one candidate is accepted; zero or several fall through to the
                    // return below.
                    if (excelWorkbooks.Count == 1)
                    {
                        return excelWorkbooks.First();
                    }
                }
            }

            // At this point the setting was null or empty, so that value is what the caller
            // receives when no single workbook is found.
            return xbrlDocumentPath;
        }

        /// <summary>
        /// True for names that begin with "[" and contain "]" anywhere, such as "[PY]
        /// Accounts.xlsx"; null input is not handled.
        /// </summary>
        public static bool IsPYFile(string fileName)
        {
            if (fileName.StartsWith("[") && fileName.Contains("]"))
            {
                return true;
            }
            else return false;
        }
    }
}
