/*
 * Exchanges a customer's client archive with a web sync service through RestSharp POST requests.
 * The download method writes the response bytes to Client.zip inside a folder, extracts them into
 * that same folder and then deletes the zip. The upload method reads one whole file into memory
 * and posts it as a multipart file. Both methods send the same user key, customer sequence and
 * empty session id headers and use a five-minute timeout.
 */
using DormeVik.ToolClasses;
using DranoVex.Views;
using RestSharp;
using System;
using System.Diagnostics;
using System.IO;

namespace DormeVik
{
    public class UploadWorker : BaseWorker
    {
        /// <summary>
        /// Here filePath is a folder: the archive is written to filePath\Client.zip, which replaces
        /// any existing file of that name and is removed once extracted.
        /// </summary>
        public static void DownloadFileFromCloud(UserItem user, int customerSeq, string filePath)
        {
            Stopwatch clock = Stopwatch.StartNew();
            string url = "https://websync.example/";
            string requestUrl = "websyncupload/api/download";
            var client = new RestClient(url);

            var request = new RestRequest(requestUrl, Method.POST);
            // 300000 milliseconds is five minutes.
            request.Timeout = 300000;
            request.AddHeader("ApplicationName", "Jalravia");
            request.AddHeader("UserKey", user.Userkey);
            request.AddHeader("CustomerSeq", customerSeq.ToString());
            request.AddHeader("SessionId", string.Empty);

            // The raw response body is written to disk as-is, and the extraction step that follows
            // expects it to be a zip archive.
            var response = client.DownloadData(request);
            File.WriteAllBytes(filePath + @"\Client.zip", response);
            FileTools.ExtractZipFile(filePath + @"\Client.zip", filePath);
            File.Delete(filePath + @"\Client.zip");
            clock.Stop();
        }

        /// <summary>
        /// Unlike the download method, filePath here names the file to send, not a folder.
        /// </summary>
        public static void UploadFileToCloud(UserItem user, int customerSeq, string filePath)
        {
            Stopwatch clock = Stopwatch.StartNew();
            string url = "https://websync.example/";
            string requestUrl = "websyncupload/api/upload";
            var client = new RestClient(url);

            var request = new RestRequest(requestUrl, Method.POST);
            request.Timeout = 300000;
            request.AddHeader("ApplicationName", "Jalravia");
            request.AddHeader("UserKey", user.Userkey);
            request.AddHeader("CustomerSeq", customerSeq.ToString());
            request.AddHeader("SessionId", string.Empty);

            using (FileStream fileStream = File.OpenRead(filePath))
            using (MemoryStream memStream = new MemoryStream())
            {
                fileStream.CopyTo(memStream);

                memStream.Seek(0, SeekOrigin.Begin);
                // The server receives the content under the form field "Client" with the file name
                // "Client.zip", whatever the local file is called.
                request.AddFile("Client", memStream.ToArray(), "Client.zip");
            }

            IRestResponse response = client.Execute(request);
            // RestSharp sets ErrorException for transport or deserialization failures, so an HTTP
            // error status alone does not raise an exception here.
            if (response.ErrorException != null)
            {
                throw response.ErrorException;
            }
            clock.Stop();
        }
    }
}
