using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using AutoMapper;
using CyraTor;
using CyraTor.MapProfiles;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;
using Xunit;

namespace PrineLin.Tests
{
    [Collection("CloudAddress")]
    public class CyraTorTests
    {
        [Fact]
        public void TrialBalanceEntryMapsToALocalRowAndBack()
        {
            var year = new FinancialYear(2024, 2, 12) { Id = Guid.NewGuid() };
            var years = new Dictionary<Guid, FinancialYear> { { year.Id, year } };
            var entry = new TrialBalanceEntry { Id = Guid.NewGuid(), Account = "1000", Name = "Bank", FinancialYearId = year.Id, Month3 = 12.5m, LeadReference = "Lead Schedules/bank.xlsx" };

            var rows = new TrialBalanceCollection();
            new MapperConfiguration(c => c.AddProfile(new TrialBalanceMap(rows, years, new Dictionary<Guid, Client>())))
                .CreateMapper().Map<List<TrialBalanceItem>>(new List<TrialBalanceEntry> { entry });

            TrialBalanceItem row = Assert.Single(rows.Items);
            Assert.Equal(2024, row.TaxYear);
            Assert.Equal("1000", row.AccountNo);
            Assert.Equal(12.5m, row.Month3TB);
            Assert.Equal(@"Lead Schedules\JalraVia Files\bank.xlsx", row.Reference);

            TrialBalanceEntry back = new MapperConfiguration(c => c.AddProfile(new ReverseTrialBalanceMap(FinancialYearWorker.GetReverseFinancialYearsDictionary(years))))
                .CreateMapper().Map<TrialBalanceEntry>(row);
            Assert.Equal(entry.Id, back.Id);
            Assert.Equal(year.Id, back.FinancialYearId);
            Assert.Equal(12.5m, back.Month3);
            Assert.Null(back.AccountMappingId);
        }

        [Fact]
        public void SignsInThenUploadsAndDownloadsTheClientFilesAtTheConfiguredAddress()
        {
            var portFinder = new TcpListener(IPAddress.Loopback, 0);
            portFinder.Start();
            int port = ((IPEndPoint)portFinder.LocalEndpoint).Port;
            portFinder.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            var requests = new List<string>();
            Task server = Task.Run(() =>
            {
                for (int i = 0; i < 3; i++)
                {
                    HttpListenerContext context = listener.GetContext();
                    string body = new StreamReader(context.Request.InputStream, Encoding.GetEncoding("ISO-8859-1")).ReadToEnd();
                    requests.Add($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath} {context.Request.Headers["Authorization"]} {context.Request.Headers["PracticeId"]} {body}");
                    byte[] answer = Encoding.ASCII.GetBytes(context.Request.Url.AbsolutePath == "/connect/token" ? "{\"access_token\":\"T1\",\"refresh_token\":\"R1\",\"expires_in\":3600}" : "zipped");
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                }
            });
            string download = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
            try
            {
                ServiceConfiguration.Instance.BaseAddress = $"http://127.0.0.1:{port}/";
                ServiceConfiguration.Instance.IdentityAddress = $"http://127.0.0.1:{port}";

                CloudConnectionInformation session = AuthWorker.CloudAuth(null, "clerk@example.com", "secret");
                session.ToAuthenticationContext.PracticeId = "P1";
                TemplateWorker.SaveAllFiles(session, "All.zip", new MemoryStream(Encoding.ASCII.GetBytes("client files")));
                Assert.True(TemplateWorker.GetAllFiles(session, download));
                Assert.True(server.Wait(10000));

                Assert.Equal("T1", session.ToAuthenticationContext.Access_Token);
                Assert.StartsWith("POST /connect/token   grant_type=password&username=clerk%40example.com&password=secret", requests[0]);
                Assert.StartsWith("POST /templates/All Bearer T1 P1 ", requests[1]);
                Assert.Contains("filename=\"All.zip\"", requests[1]);
                Assert.Contains("client files", requests[1]);
                Assert.StartsWith("GET /templates/All Bearer T1 P1", requests[2]);
                Assert.Equal("zipped", File.ReadAllText(download));
            }
            finally
            {
                listener.Close();
                File.Delete(download);
            }
        }
    }
}
