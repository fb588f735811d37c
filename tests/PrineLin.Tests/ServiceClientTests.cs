using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DormeVik;
using DormeVik.Classes;
using DormeVik.Clickatell;
using DormeVik.Extensions;
using DormeVik.ToolClasses;
using DranoVex.Views;
using Xunit;

namespace PrineLin.Tests
{
    /// <summary>
    /// The program's clients of outside services (Tally, a mail server, Clickatell), each pointed
    /// by its address setting at a tiny listener on a free 127.0.0.1 port that answers from what
    /// the client sends.
    /// </summary>
    public class ServiceClientTests : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxdb");
        private readonly ConnectionInformation openClient = DXD.CLIENT.ConnectionInformation;

        public ServiceClientTests()
        {
            listener.Start();
        }

        private int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        public void Dispose()
        {
            listener.Stop();
            DXD.CLIENT.ConnectionInformation = openClient;
            File.Delete(file);
        }

        /// <summary>
        /// Answers each HTTP request (its header and body) with the XML that answer makes of it.
        /// </summary>
        private void ServeHttp(Func<string, string> answer)
        {
            Task.Run(() =>
            {
                while (true)
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        var reader = new StreamReader(client.GetStream());
                        var request = new StringBuilder();
                        for (string line; (line = reader.ReadLine()) != string.Empty; )
                            request.AppendLine(line);
                        var body = new char[int.Parse(Regex.Match(request.ToString(), @"Content-Length: (\d+)").Groups[1].Value)];
                        if (request.ToString().Contains("100-continue"))
                            client.GetStream().Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
                        reader.ReadBlock(body, 0, body.Length);
                        byte[] reply = Encoding.UTF8.GetBytes(answer(request + new string(body)));
                        byte[] head = Encoding.ASCII.GetBytes($"HTTP/1.1 200 OK\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: {reply.Length}\r\nConnection: close\r\n\r\n");
                        client.GetStream().Write(head, 0, head.Length);
                        client.GetStream().Write(reply, 0, reply.Length);
                    }
            });
        }

        /// <summary>
        /// ImportTally asks Tally (localhost at the port given) for the Balance Sheet, Profit and
        /// Loss and Stock Summary reports and writes their accounts to the open client's trial
        /// balance as opening balances: an account already there is updated, the others are added.
        /// </summary>
        [Fact]
        public void ImportsTallyReportsAsOpeningBalances()
        {
            string Account(string name, string amount) => $"<DSPACCNAME><DSPDISPNAME>{name}</DSPDISPNAME><DSPDISPAMT>{amount}</DSPDISPAMT></DSPACCNAME><BSAMT><BSMAINAMT>{amount}</BSMAINAMT></BSAMT>";
            var reports = new Dictionary<string, string>
            {
                { "Balance Sheet", Account("Cash", "500.00") + Account("Capital Account", "-1000.00") },
                { "Profit And Loss", Account("Sales Accounts", "-2000.00") },
                { "Stock Summary", "<DSPACCNAME><DSPDISPNAME>Widgets</DSPDISPNAME></DSPACCNAME><DSPSTKCL><DSPCLQTY>10</DSPCLQTY><DSPCLRATE>5</DSPCLRATE><DSPCLAMTA>50.00</DSPCLAMTA></DSPSTKCL>" }
            };
            ServeHttp(request => "<ENVELOPE>" + reports[Regex.Match(request, "<REPORTNAME>(.*?)</REPORTNAME>").Groups[1].Value] + "</ENVELOPE>");
            ConnectionInformation client = ClientFile.Create(file);
            DXD.CLIENT.ConnectionInformation = client;
            var existing = new TrialBalanceCollection();
            existing.Items.Add(new TrialBalanceItem { AccountNo = "Cash", Name = "Bank and cash", TaxYear = 2024, OpeningBalance = 1m });
            existing.CreateItems(client);

            Assert.True(TallyWorker.ImportTally(2024, Port));

            var rows = new TrialBalanceCollection();
            rows.ReadItems(connectionInformation: client);
            Assert.Equal(new[] { ("Capital Account", 1000m), ("Cash", -500m), ("Sales Accounts", 2000m), ("Widgets", 50m) },
                rows.Items.Where(r => r.TaxYear == 2024).Select(r => (r.AccountNo, r.OpeningBalance)).OrderBy(r => r.AccountNo));
        }

        /// <summary>
        /// SendMail sends a website query through a mail server (its server and port settings):
        /// the message reaches the server with its sender, recipient, subject and the HTML body
        /// made of the query.
        /// </summary>
        [Fact]
        public async Task MailsAWebsiteQueryThroughTheServer()
        {
            Task<string> received = Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    var reader = new StreamReader(client.GetStream());
                    var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    var mail = new StringBuilder();
                    bool data = false;
                    writer.WriteLine("220 127.0.0.1");
                    // Each command gets its reply; the message's lines get none until its closing dot.
                    for (string line; (line = reader.ReadLine()) != "QUIT"; mail.AppendLine(line))
                        if (!data || line == ".")
                            writer.WriteLine((data = line == "DATA") ? "354 go on" : "250 ok");
                    writer.WriteLine("221 bye");
                    return mail.ToString();
                }
            });
            var server = new SmtpClass { SmtpServer = "127.0.0.1", SmtpPort = Port, UserName = "clerk", Password = "secret" };

            Assert.True(SMTPTools.SendMail("web@example.com", "office@example.com", "Ann & Co", "ann@example.com", "example.com", "Website query", "Call <me>", server));

            string mail = await received;
            Assert.Contains("MAIL FROM:<web@example.com>", mail);
            Assert.Contains("RCPT TO:<office@example.com>", mail);
            Assert.Contains("Subject: Website query", mail);
            Assert.Contains("<strong>From: </strong>Ann &amp; Co<br/>", mail);
            Assert.Contains("<strong>Message: </strong><br/>Call &lt;me&gt;", mail);
        }

        /// <summary>
        /// The Clickatell proxy at its Url: auth reads the session id that the server makes of the
        /// user, and sendmsg, sent with it, reads the message ids that the server gives back.
        /// </summary>
        [Fact]
        public void PushServerProxyAuthenticatesAndSendsAMessage()
        {
            ServeHttp(request =>
            {
                string Value(string name) => Regex.Match(request, $"<{name}[^>]*>([^<]*)<").Groups[1].Value;
                string result = request.Contains("webservice.php/auth")
                    ? $"<return xsi:type='xsd:string'>OK: {Value("user")}-{Value("api_id")}</return>"
                    : $"<return xsi:type='soapenc:Array' soapenc:arrayType='xsd:string[1]'><item xsi:type='xsd:string'>ID: {Value("session_id")} to {Value("Item")}</item></return>";
                string method = Regex.Match(request, "<tns:(\\w+)>").Groups[1].Value;
                return "<soap:Envelope xmlns:soap='http://schemas.xmlsoap.org/soap/envelope/' xmlns:soapenc='http://schemas.xmlsoap.org/soap/encoding/' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xmlns:xsd='http://www.w3.org/2001/XMLSchema'>"
                    + $"<soap:Body soap:encodingStyle='http://schemas.xmlsoap.org/soap/encoding/'><tns:{method}Response xmlns:tns='http://api.clickatell.com/soap/webservice'>{result}</tns:{method}Response></soap:Body></soap:Envelope>";
            });
            var proxy = new PushServerWS { Url = $"http://127.0.0.1:{Port}/soap/webservice.php" };

            string session = proxy.auth(1234, "clerk", "secret");
            string[] ids = proxy.sendmsg(session.Substring(4), 1234, "clerk", "secret", new[] { "27820000000" }, "Acme", "Hello", 0, 0, 0, 0, 0f, 0, 0, 0, 0, "m1", 0, "SMS_TEXT", "", "", 0);

            Assert.Equal("OK: clerk-1234", session);
            Assert.Equal(new[] { "ID: clerk-1234 to 27820000000" }, ids);
        }
    }
}
