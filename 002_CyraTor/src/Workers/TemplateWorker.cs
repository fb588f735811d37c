/*
 * Wraps the cloud "templates" file store behind static methods that list, download, upload, rename
 * and delete template files. Each network method first calls AuthWorker.CloudRefresh and does
 * nothing, or returns null or false, when that gives null. Listing goes through BaseService and
 * TemplateService, while uploads build RestSharp requests directly with the bearer token and the
 * PracticeId and ClientId headers. GetFileList records the combined size of all listed files in
 * VARIABLES.TotalSize, and SaveFile checks that total before uploading, so the list should be
 * fetched first. Downloads record their target path in the static fileDownloadPath before calling
 * the service.
 */
using CyraTor.Models;
using CyraTor.Services;
using DranoVex.Views;
using VARIABLES = CyraTor.DXC.VARIABLES;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CyraTor.Workers
{
    public class TemplateWorker
    {
        /// <summary>
        /// Shared by every caller, because it is static; it holds the downloadPath from the most
        /// recent GetFile or GetAllFiles call.
        /// </summary>
        public static string fileDownloadPath;

        public static List<string> GetFileList(CloudConnectionInformation ConnectionInformation)
        {
            // A null result from the refresh ends the method with null rather than an empty list.
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                BaseService<APIFileItem> service = new BaseService<APIFileItem>(ConnectionInformation.ToAuthenticationContext, "templates/list", true);
                // The outer Result yields the inner Task from the async lambda, and the second
                // Result blocks until the listing arrives, so the caller waits synchronously.
                var bookmarks = Task.Factory.StartNew(async () => { return await service.Get(); }).Result.Result.ToList();

                List<string> bookmark_filenames = new List<string>();
                long m_totalSize = 0;
                foreach (var item in bookmarks)
                {
                    bookmark_filenames.Add(item.path);

                    long fileSize = 0;
                    // An item whose size is missing or not a number leaves fileSize at 0 and adds
                    // nothing to the total.
                    long.TryParse(item.size, out fileSize);
                    m_totalSize = m_totalSize += fileSize;
                }
                // Overwritten on every successful listing; SaveFile compares uploads against this
                // figure.
                VARIABLES.TotalSize = m_totalSize;
                return bookmark_filenames;
            }
            else
            {
                return null;
            }
        }

        public static List<string> GetFileList(CloudConnectionInformation ConnectionInformation, string folder)
        {
            // A plain prefix match on the full path: folder "Lead" keeps both "Lead/a.xlsx" and
            // "Leads/b.xlsx".
            return GetFileList(ConnectionInformation).ToList().Where(x => x.StartsWith(folder)).ToList();
        }

        public static void GetDocumentList(CloudConnectionInformation ConnectionInformation, DocumentListCollection collection, string folder)
        {
            // The collection is cleared only after the listing returns, so an exception from the
            // listing leaves the old items in place.
            List<string> files = GetFileList(ConnectionInformation).ToList();
            collection.Items.Clear();
            foreach (string item in files.Where(x => x.StartsWith(folder)).ToList())
            {
                // The cloud path is parsed as a local path: for "Audit/Programs/a.docx", Name is
                // "a.docx" and Folder is "Programs". FullName is set only when a file with that
                // relative path exists on local disk under the current directory; otherwise it is
                // empty.
                FileInfo tmp = new FileInfo(item);
                collection.Items.Add(new DocumentListItem { FileName = tmp.Name, Custom = false, Folder = tmp.Directory.Name, FullName = tmp.Exists ? tmp.FullName : String.Empty });
            }
        }

        /// <summary>
        /// Sends the source and destination paths to TemplateService.Rename; if the refresh gives
        /// null, nothing is sent.
        /// </summary>
        public static void RenameDocument(CloudConnectionInformation ConnectionInformation, string sourcename, string destinationname)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                Rename rename = new Rename { source = sourcename, destination = destinationname };
                TemplateService service = new TemplateService(ConnectionInformation.ToAuthenticationContext);
                service.Rename(rename);
            }
        }

        public static void DeleteDocument(CloudConnectionInformation ConnectionInformation, string sourcename)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                TemplateService service = new TemplateService(ConnectionInformation.ToAuthenticationContext);
                service.Delete(sourcename);
            }
        }
        public static void GetLeadSceduleMapping(CloudConnectionInformation ConnectionInformation, LeadScheduleMappingCollection collection)
        {
            
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                List<string> files = GetFileList(ConnectionInformation).ToList();
                foreach (string item in files)
                {
                }
            }
        }

        /// <summary>
        /// Union drops duplicate paths and keeps the lead schedule paths first, followed by any new
        /// audit program paths.
        /// </summary>
        public static List<string> GetAuditProgramsandFiles(CloudConnectionInformation ConnectionInformation,string LEAD_SCHEDULES,   string AUDIT_PROGRAMS)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                List<string> files = GetFileList(ConnectionInformation, LEAD_SCHEDULES).Union(GetFileList(ConnectionInformation, AUDIT_PROGRAMS)).ToList();
                return files;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The cloud keeps no document rows: a document is its file under templates, which
        /// SaveFile uploads. So creating one records nothing and gives false, as UpdateDocument does.
        /// </summary>
        public static bool CreateDocument(CloudConnectionInformation cloudConnectionInformation, DocumentItem documentItem)
        {
            return false;
        }

        public static bool CreateDocuments(CloudConnectionInformation cloudConnectionInformation, DocumentCollection documentCollection)
        {
            return false;
        }

        public static bool UpdateDocument(CloudConnectionInformation cloudConnectionInformation, DocumentItem documentItem)
        {
            return false;
        }

        public static bool UpdateDocuments(CloudConnectionInformation cloudConnectionInformation, DocumentCollection documentCollection)
        {
            return false;
        }

        /// <summary>
        /// Deletes the document's file, Folder\FileName in the templates store.
        /// </summary>
        public static bool DeleteDocument(CloudConnectionInformation ConnectionInformation, DocumentItem documentItem)
        {
            // On Windows, Folder "Programs" and FileName "a.docx" become "Programs\a.docx". The
            // method returns true whether or not the refresh succeeded and the delete was sent.
            DeleteDocument(ConnectionInformation, Path.Combine(documentItem.Folder, documentItem.FileName));
            return true;
        }

        /// <summary>
        /// Deletes the items one at a time in collection order and returns true once the loop ends.
        /// </summary>
        public static bool DeleteDocuments(CloudConnectionInformation ConnectionInformation, DocumentCollection documentCollection)
        {
            foreach (DocumentItem documentItem in documentCollection.Items)
            {
                DeleteDocument(ConnectionInformation, documentItem);
            }
            return true;
        }

        public static bool IsDocumentFileExtension(string fileName)
        {
            if (!String.IsNullOrEmpty(fileName))
            {
                // Lowercasing makes ".PDF" match ".pdf". A name with no extension gives an empty
                // string and falls to the default case, returning false.
                string extension = Path.GetExtension(fileName).ToLower();
                switch (extension)
                {
                    case ".xls":
                    case ".xlsx":
                    case ".bmp":
                    case ".png":
                    case ".pdf":
                    case ".jpg":
                    case ".zip":
                    case ".7z":
                    case ".rar":
                    case ".doc":
                    case ".docx":
                    case ".tiff":
                    case ".tx":
                        return true;
                    default:
                        return false;
                }
            }
            return false;
        }

        public static bool GetFile(CloudConnectionInformation ConnectionInformation, string file, string downloadPath)
        {
            try
            {
                if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
                {
                    // Creates any missing parent directory of downloadPath before the download
                    // starts.
                    FileInfo fi = new FileInfo(downloadPath);
                    if (!fi.Directory.Exists)
                    {
                        fi.Directory.Create();
                    }
                    // Set before the service call, so it already holds this path while the
                    // download runs.
                    fileDownloadPath = downloadPath;
                    TemplateService templateService = new TemplateService(ConnectionInformation.ToAuthenticationContext);
                    // The same nested-task pattern as the listing: files is the inner Task<bool>,
                    // and files.Result waits for it.
                    var files = Task.Factory.StartNew(async () => { return await templateService.Get(file); }).Result;
                    return files.Result;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Unlike GetFile, this does not create the download directory first.
        /// </summary>
        public static bool GetAllFiles(CloudConnectionInformation ConnectionInformation, string downloadPath)
        {
            try
            {
                if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
                {
                    fileDownloadPath = downloadPath;
                    TemplateService templateService = new TemplateService(ConnectionInformation.ToAuthenticationContext);
                    var files = Task.Factory.StartNew(async () => { return await templateService.Get(); }).Result;
                    return files.Result;
                }
                return false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static void SaveAllFiles(CloudConnectionInformation ConnectionInformation, string filepath, Stream stream)
        {
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                // Posts the whole stream as one multipart file part named "templates" to the
                // templates/All endpoint.
                var client = new RestClient(ServiceConfiguration.Instance.BaseAddress);
                var request = new RestRequest("templates/All", Method.POST);
                // The timeout is in milliseconds, so 300000 allows five minutes.
                request.Timeout = 300000;
                // Each header is added only when its value is non-empty, so an empty token sends
                // no Authorization header.
                if (!String.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.Access_Token))
                {
                    request.AddHeader("Authorization", "Bearer " + ConnectionInformation.ToAuthenticationContext.Access_Token);
                }
                if (!String.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.PracticeId))
                {
                    request.AddHeader("PracticeId", ConnectionInformation.ToAuthenticationContext.PracticeId);
                }
                if (!String.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.ClientId))
                {
                    request.AddHeader("ClientId", ConnectionInformation.ToAuthenticationContext.ClientId);
                }
                FileInfo file = new FileInfo(filepath);

                var memoryStream = new MemoryStream();
                // Copies from the stream's current position to its end, buffering the whole upload
                // in memory.
                stream.CopyTo(memoryStream);
                memoryStream.Seek(0, SeekOrigin.Begin);
                request.AddFile("templates", memoryStream.ToArray(), file.Name, contentType: null);

                // Only a transport failure sets ErrorException and is rethrown. A response with an
                // error status code returns normally.
                IRestResponse response = client.Execute(request);

                // Check for errors
                if (response.ErrorException != null)
                {
                    throw response.ErrorException;
                }
            }
        }

        public static void SaveFile(CloudConnectionInformation ConnectionInformation, string filepath, Stream stream)
        {
            // Needs a stream with a known Length. For example, a stored total of 449,000,000 plus
            // a 2,000,000-byte file gives 451,000,000, which is over 450,000,000, so a message box
            // is shown and nothing is uploaded.
            if ((VARIABLES.TotalSize + stream.Length) > 450000000)
            {
                System.Windows.Forms.MessageBox.Show("Warning this client is too large and this file cannot be uploaded into cloud", "Size Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (AuthWorker.CloudRefresh(ConnectionInformation) != null)
            {
                var client = new RestClient(ServiceConfiguration.Instance.BaseAddress);
                // The full relative filepath, folders included, becomes the request route, while
                // only its final name part is used as the upload's file name.
                var request = new RestRequest("templates/" + filepath, Method.POST);
                request.Timeout = 300000;
                if (!String.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.Access_Token))
                {
                    request.AddHeader("Authorization", "Bearer " + ConnectionInformation.ToAuthenticationContext.Access_Token);
                }
                if (!String.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.PracticeId))
                {
                    request.AddHeader("PracticeId", ConnectionInformation.ToAuthenticationContext.PracticeId);
                }
                if (!String.IsNullOrEmpty(ConnectionInformation.ToAuthenticationContext.ClientId))
                {
                    request.AddHeader("ClientId", ConnectionInformation.ToAuthenticationContext.ClientId);
                }
                FileInfo file = new FileInfo(filepath);

                var memoryStream = new MemoryStream();
                stream.CopyTo(memoryStream);
                memoryStream.Seek(0, SeekOrigin.Begin);
                // The single file part is named "template", not "templates" as in SaveAllFiles.
                request.AddFile("template", memoryStream.ToArray(), file.Name, contentType: null);

                IRestResponse response = client.Execute(request);

                // Check for errors
                if (response.ErrorException != null)
                {
                    throw response.ErrorException;
                }
            }
        }

    }
}
