/*
 * Starts a document signing flow against a local HTTP listener and checks the record it leaves in
 * a fresh client file. The listener answers every SOAP call on a free loopback port with a reply
 * built by reflection from IBraneRenService. The program's settings value for the service address
 * is pointed at that listener before the call and put back afterwards. The test then reads the
 * client's AlvoDex documents and expects exactly one.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;
using BraneRen;
using DormeVik;
using DormeVik.Classes;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Views;
using TalraLor.Classes;
using Xunit;

namespace PrineLin.Tests
{
    public class AlvoDexTests
    {
        /// <summary>
        /// A signing flow started through the service (served here by a local listener answering
        /// every call with Success and document 42) leaves its signing record in the client file.
        /// </summary>
        [Fact]
        public void CreateDocumentWorkflowKeepsTheRecordOfTheStartedFlow()
        {
            // A Guid folder name keeps each run's client file and temporary data apart from
            // earlier runs.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            ConnectionInformation client = ClientFile.Create(Path.Combine(folder, "JalraVia.dxdb"));

            // Binding to port 0 lets the OS pick a free port. The listener is stopped straight
            // away so that HttpListener can bind the same port.
            var portFinder = new TcpListener(IPAddress.Loopback, 0);
            portFinder.Start();
            int port = ((IPEndPoint)portFinder.LocalEndpoint).Port;
            portFinder.Stop();
            var listener = new HttpListener();
            // HttpListener only accepts prefixes that end in a slash.
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // GetContext blocks, so Serve runs on a pool thread while the test calls the service
            // on this one.
            Task.Run(() => Serve(listener));
            // Reads the Settings.Default instance of the DormeVik assembly by reflection; its
            // indexer gets and sets a setting by name.
            var settings = (ApplicationSettingsBase)typeof(AlvoDexTools).Assembly.GetType("DormeVik.Properties.Settings").GetProperty("Default").GetValue(null);
            // The old address is kept so that the finally block can restore it for any later code
            // in the same process.
            object address = settings["DormeVik_AlvoDex_BraneRenService"];
            settings["DormeVik_AlvoDex_BraneRenService"] = $"http://127.0.0.1:{port}/api/net4/braneRenservicenet4.svc";
            try
            {
                // One signer, keyed by the signer's address, with that signer's list of signature
                // entries.
                var signatures = new Dictionary<string, List<SignatureClass>> { { "partner@example.com", new List<SignatureClass> { new SignatureClass("partner@example.com", 1, 100, 600) } } };
                AlvoDexTools.CreateDocumentWorkflow(client, signatures, new Token { TokenField = "token" }, "clerk", "Financials.pdf", "Please sign", new byte[] { 37, 80, 68, 70 });

                var documents = new AlvoDexDocumentCollection();
                documents.ReadItems(client);
                AlvoDexDocumentItem record = Assert.Single(documents.Items);
                // The id 42 can only have come from the listener's DocIDField; the name and
                // creator are the values passed to CreateDocumentWorkflow.
                Assert.Equal((42, "Financials.pdf", "clerk", "Created"), (record.DocumentId, record.DocumentName, record.CreatedBy, record.Status));
            }
            finally
            {
                // The setting is restored first, before any cleanup step that might throw.
                settings["DormeVik_AlvoDex_BraneRenService"] = address;
                listener.Close();
                Directory.Delete(folder, true);
                // The audit log folder is removed only if it exists, because Directory.Delete
                // throws on a missing folder.
                if (Directory.Exists(AuditTools.LogPath(client)))
                    Directory.Delete(AuditTools.LogPath(client), true);
            }
        }

        /// <summary>
        /// Answers each SOAP call with the operation's response contract, its ResultField
        /// "Success" and its DocIDField 42.
        /// </summary>
        private static void Serve(HttpListener listener)
        {
            const string ns = "https://alvodex.co.za/services/";
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // Once the test's finally block closes the listener, GetContext throws one of
                // these two exceptions; returning ends the loop and the task.
                try { context = listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                // SOAP 1.1 sends the action in quotes; trimming them lets it match the
                // OperationContract Action.
                string action = context.Request.Headers["SOAPAction"].Trim('"');
                // Single throws unless exactly one contract method carries this action.
                MethodInfo operation = typeof(IBraneRenService).GetMethods().Single(m => m.GetCustomAttribute<OperationContractAttribute>().Action == action);
                object response = Activator.CreateInstance(operation.ReturnType);
                operation.ReturnType.GetProperty("ResultField").SetValue(response, "Success");
                // Not every response type has DocIDField; GetProperty then returns null and the
                // conditional call skips it.
                operation.ReturnType.GetProperty("DocIDField")?.SetValue(response, 42);
                context.Response.ContentType = "text/xml; charset=utf-8";
                // Writes Envelope, then Body, then {Operation}Response, then {Operation}Result,
                // all in the service namespace. Disposing the writer flushes it before
                // Response.Close sends the reply.
                using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream))
                {
                    writer.WriteStartElement("s", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                    writer.WriteStartElement("s", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
                    writer.WriteStartElement(operation.Name + "Response", ns);
                    new DataContractSerializer(operation.ReturnType, operation.Name + "Result", ns).WriteObject(writer, response);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                context.Response.Close();
            }
        }
    }
}
