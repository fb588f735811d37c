/*
 * Sends HTML notification mails over SMTP and opens Outlook drafts with a file attached. Most
 * public Prepare methods first check for an internet connection, then try a client SMTP
 * configuration (only when it has a server name and a positive port), then a primary one and
 * sometimes a secondary one, each only while no earlier attempt has returned true. The Send
 * methods build an HTML body with a StringBuilder, create an SmtpClient from an SmtpClass, and
 * send. Failure handling differs: the support senders log and return false, so the next server is
 * tried, while the other senders let exceptions escape, which ends the chain. The class holds no
 * fields, so calls share no state.
 */
using GrapeCity.ActiveReports.Export.Pdf.Section;
using System;
using System.Net.Mail;
using System.Text;
using GrapeCity.ActiveReports.Document;
using Microsoft.Office.Interop.Outlook;
using DormeVik.Classes;
using DormeVik.Extensions;
using Exception = System.Exception;

namespace DormeVik.ToolClasses
{
    /// <summary>
    /// Every member is static and there are no fields, so methods can be called in any order
    /// without setup.
    /// </summary>
    public class SMTPTools
    {

        /// <summary>
        /// Tries up to three SMTP configurations in turn and returns true once a send succeeds.
        /// SendMail either returns true or throws, so success stays false only while no send has
        /// been attempted. As a result, primary runs only when the client configuration was
        /// skipped, and secondary runs only when both client and primary were skipped. A send that
        /// throws leaves this method through the exception, without trying the next server.
        /// </summary>
        public static bool PrepareMail(string sender, string recipient, string name, string email, string url, string subject, string emailMessage, SmtpClass clientSMTP, SmtpClass primarySMTP, SmtpClass secondarySMTP)
        {
            bool success = false;
            // With no connection, the method returns false before any SmtpClient is created, so
            // callers cannot tell this case apart from every configuration being skipped.
            if (!CommonTools.CheckForInternetConnection())
            {
                return false;
            }
            //try client SMTP
            if (clientSMTP != null && clientSMTP.SmtpServer != null && clientSMTP.SmtpServer.Length > 0 && clientSMTP.SmtpPort > 0)
            {
                // The client configuration is used only if it is non-null, has a non-empty server
                // name and has a port above zero; primary and secondary are checked only for null.
                success = SendMail(sender, recipient, name, email, url, subject, emailMessage, clientSMTP);
            }
            //try primary
            if (primarySMTP != null && !success)
            {
                // The primary configuration is reached only when success is still false, which
                // here means the client configuration was skipped.
                success = SendMail(sender, recipient, name, email, url, subject, emailMessage, primarySMTP);
            }
            //try secondary
            if (secondarySMTP != null && !success)
            {
                // The secondary configuration is reached only if neither client nor primary
                // produced a send.
                success = SendMail(sender, recipient, name, email, url, subject, emailMessage, secondarySMTP);
            }
            return success;
        }


        /// <summary>
        /// Builds and sends one website query mail through the given server, returning true on
        /// success and rethrowing any failure. Smtp must be non-null, because its fields are read
        /// before anything else. The MailMessage constructor throws before any network activity if
        /// sender or recipient is null, empty or not a valid address.
        /// </summary>
        public static bool SendMail(string sender, string recipient, string name, string email, string url, string subject, string emailMessage, SmtpClass Smtp)
        {
            var servername = Smtp.SmtpServer;
            var port = Smtp.SmtpPort;
            var username = Smtp.UserName;
            var password = Smtp.Password;
            var ssl = Smtp.Ssl;

            // The subject is assigned unencoded, while the body fields below are HTML-encoded.
            var message = new MailMessage(sender, recipient);
            message.Subject = subject;
            message.IsBodyHtml = true;

            //body
            var body = string.Empty;
            var emailbody = new StringBuilder();
            // The charset is declared inside the HTML markup only; the MailMessage body encoding
            // is not set here.
            emailbody.AppendLine("<META HTTP-EQUIV='Content-Type' CONTENT='text/html; charset=iso-8859-1'>");
            emailbody.AppendLine("<html>");
            emailbody.AppendLine("  <head>");
            emailbody.AppendLine("    <style>");
            emailbody.AppendLine("        @font-face");
            emailbody.AppendLine("        {font-family:Calibri;");
            emailbody.AppendLine("        panose-1:2 15 5 2 2 2 4 3 2 4;}");
            emailbody.AppendLine("    </style>");
            emailbody.AppendLine("  </head>");
            emailbody.AppendLine("  <body lang=\"EN-GB\" link=\"blue\" vlink=\"purple\" style=\"background-color:white;\">");
            emailbody.AppendLine("    <span lang=\"EN-US\" style='font-size:12.5pt;font-family:\"Calibri\",\"Arial\";color:gray'>");
            emailbody.AppendLine("      <br/>");
            emailbody.AppendLine("      Dear Jalravia,");
            emailbody.AppendLine("      <br/>");
            emailbody.AppendLine("      a new website query for you:");
            emailbody.AppendLine("      <br/><br/>");
            // Each visitor-supplied field goes through HtmlEncode, so characters such as angle
            // brackets and ampersands show as text instead of being read as markup; for example,
            // "a<b" is written as "a&lt;b".
            emailbody.AppendLine("      <strong>From: </strong>" + System.Net.WebUtility.HtmlEncode(name) + "<br/>");
            emailbody.AppendLine("      <strong>Email: </strong>" + System.Net.WebUtility.HtmlEncode(email) + "<br/>");
            emailbody.AppendLine("      <strong>Website: </strong>" + System.Net.WebUtility.HtmlEncode(url));
            emailbody.AppendLine("      <br/><br/>");
            // The message is encoded as a single string, so any line breaks in it are not turned
            // into br tags and the mail client collapses them like other HTML whitespace.
            emailbody.AppendLine("      <strong>Message: </strong><br/>" + System.Net.WebUtility.HtmlEncode(emailMessage));
            emailbody.AppendLine("      <br/><br/>");
            emailbody.AppendLine("      Kind Regards,<br/>");
            // The sign-off repeats the encoded visitor name, so the mail reads as if it were
            // signed by the person who sent the query.
            emailbody.AppendLine("      " + System.Net.WebUtility.HtmlEncode(name));
            emailbody.AppendLine("    </span>");
            emailbody.AppendLine("  </body>");
            emailbody.AppendLine("</html>");
            body = emailbody.ToString();

            message.Body = body;
            // No Timeout is set on this client, so the SmtpClient default applies, unlike the
            // support senders, which take timeOut from the caller.
            var smtp = new SmtpClient(servername, port);
            // Credentials are always attached, even when UserName and Password are empty.
            smtp.Credentials = new System.Net.NetworkCredential(username, password);
            smtp.EnableSsl = ssl;
            try
            {
                // A successful Send is the only path that returns true; any exception goes to the
                // catch below and leaves the method.
                smtp.Send(message);
                return true;
            }
            catch (Exception er)
            {
                // Rethrowing here passes the failure up through PrepareMail, so the fallback chain
                // does not continue after a thrown send.
                throw er;
            }
        }


        #region Support Mail


        /// <summary>
        /// Support-request version of the fallback chain: client (only with a server name and a
        /// positive port), then primary, then secondary, each only while success is false. Unlike
        /// PrepareMail, the sender here returns false when the SMTP send fails, so a failing server
        /// does lead on to the next configuration. timeOut is passed through to SmtpClient.Timeout,
        /// which is in milliseconds. It still throws if building the message fails, for example on
        /// a bad address or a missing attachment file.
        /// </summary>
        public static bool prepareSupportMail(string sender, string recipient, int timeOut, string supportRequestText, string attachmentPath, bool eventlog, string strUserEmailAddress, string strUserDisplayName, string strApplicationName, string strCompanyName, string strlicenseCode, SmtpClass clientSMTP, SmtpClass primarySMTP, SmtpClass secondarySMTP)
        {
            // Without a connection, no configuration is tried and false is returned.
            if (!CommonTools.CheckForInternetConnection())
            {
                return false;
            }
            // These locals are overwritten by each configuration in turn, so each attempt uses
            // only the settings of the configuration being tried.
            var servername = string.Empty;
            var port = 0;
            var username = string.Empty;
            var password = string.Empty;
            var usecredentials = false;
            var ssl = false;
            var success = false;
            //try client SMTP
            if (clientSMTP != null && clientSMTP.SmtpServer != null && clientSMTP.SmtpServer.Length > 0 && clientSMTP.SmtpPort > 0)
            {
                servername = clientSMTP.SmtpServer;
                port = clientSMTP.SmtpPort;
                username = clientSMTP.UserName;
                password = clientSMTP.Password;
                usecredentials = clientSMTP.UseCredentials;
                ssl = clientSMTP.Ssl;
                success = SendSupportRequestSMTP(sender, recipient, username, password, servername, port, ssl, timeOut, supportRequestText, attachmentPath, eventlog, strUserEmailAddress, strUserDisplayName, strApplicationName, strCompanyName, strlicenseCode);
            }
            // Primary is tried if the client configuration was skipped or its send returned false.
            if (primarySMTP != null && !success)
            {
                servername = primarySMTP.SmtpServer;
                port = primarySMTP.SmtpPort;
                username = primarySMTP.UserName;
                password = primarySMTP.Password;
                usecredentials = primarySMTP.UseCredentials;
                ssl = primarySMTP.Ssl;
                success = SendSupportRequestSMTP(sender, recipient, username, password, servername, port, ssl, timeOut, supportRequestText, attachmentPath, eventlog, strUserEmailAddress, strUserDisplayName, strApplicationName, strCompanyName, strlicenseCode);
            }
            // Secondary is the last attempt; if it also returns false, the method returns false.
            if (secondarySMTP != null && !success)
            {
                servername = secondarySMTP.SmtpServer;
                port = secondarySMTP.SmtpPort;
                username = secondarySMTP.UserName;
                password = secondarySMTP.Password;
                usecredentials = secondarySMTP.UseCredentials;
                ssl = secondarySMTP.Ssl;
                success = SendSupportRequestSMTP(sender, recipient, username, password, servername, port, ssl, timeOut, supportRequestText, attachmentPath, eventlog, strUserEmailAddress, strUserDisplayName, strApplicationName, strCompanyName, strlicenseCode);
            }
            return success;
        }

        /// <summary>
        /// Builds a support-request mail, with an optional file attachment, and sends it through
        /// one server. It returns true on success and false when Send throws. An exception raised
        /// while building the message is rethrown by the outer catch, so the caller's fallback
        /// chain stops.
        /// </summary>
        private static bool SendSupportRequestSMTP(string sender, string recipient, string userName, string password, string smtpServer, int smtpPort, bool ssl, int timeOut, string supportRequestText, string attachmentPath, bool eventlog, string strUserEmailAddress, string strUserDisplayName, string strApplicationName, string strCompanyName, string strlicenseCode)
        {
            try
            {
                // The company name is shown as the client name in both the subject and the body.
                var clientName = strCompanyName;
                //Create the message.
                var message = new MailMessage(sender, recipient);
                // The subject is the display name and the company joined by a bullet, for example
                // "Ann • Acme".
                message.Subject = strUserDisplayName + " • " + clientName;
                message.IsBodyHtml = true;
                //body
                var emailbody = new StringBuilder();
                emailbody.AppendLine("<META HTTP-EQUIV='Content-Type' CONTENT='text/html; charset=iso-8859-1'>");
                emailbody.AppendLine("<html>");
                emailbody.AppendLine("  <head>");
                emailbody.AppendLine("      <style>");
                emailbody.AppendLine("          @font-face");
                emailbody.AppendLine("          {font-family:Calibri;");
                emailbody.AppendLine("          panose-1:2 15 5 2 2 2 4 3 2 4;}");
                emailbody.AppendLine("      </style>");
                emailbody.AppendLine("  </head>");
                emailbody.AppendLine("  <body lang=EN-GB link=blue vlink=purple bgcolor=#GGGGGG>");
                emailbody.AppendLine("  <span lang=EN-US style='font-size:12.5pt;font-family:\"Calibri\",\"Arial\";color:gray'>");
                emailbody.AppendLine("      <br/>");
                emailbody.AppendLine("      Dear Northwind Support Team,");
                emailbody.AppendLine("      <br/><br/>");
                // Display name, license code, client name, user email and request text are
                // concatenated into the HTML without encoding, unlike SendMail.
                emailbody.AppendLine("      Please note that <b>" + strUserDisplayName + "</b> has lodged a request for support via Jalravia.<br/>");
                emailbody.AppendLine("      (Jalravia License " + strlicenseCode + ")<br/><br/>");
                emailbody.AppendLine("      Find data attached for their Client <b>" + clientName + "</b>.<br/>");
                emailbody.AppendLine("      Return correspondence to <b>" + strUserEmailAddress + "</b>.<br/><br/>");
                emailbody.AppendLine("      The support request was described as:<br/>\"" + supportRequestText + "\"<br/><br/>");
                // The date is written as a two-digit day, the full month name and a four-digit
                // year, and the time in 24-hour form; each comes from its own DateTime.Now call,
                // in the culture current at that moment.
                emailbody.AppendLine("      This mail was sent on <b>" + DateTime.Now.ToString("dd MMMM yyyy") + "</b> at <b>" + DateTime.Now.ToString("HH:mm:ss") + "</b>.<br/><br/>");
                emailbody.AppendLine("      Kind Regards,<br/>");
                emailbody.AppendLine("      Jalravia");
                emailbody.AppendLine("  </span>");
                emailbody.AppendLine("  </body>");
                emailbody.AppendLine("</html>");
                var body = emailbody.ToString();
                message.Body = body;

                // Create and add an attachment to the message.
                if (attachmentPath != null && attachmentPath.Length > 0)
                {
                    // The Attachment constructor opens the file at this path, so a missing or
                    // locked file throws here and reaches the outer catch rather than the send
                    // catch.
                    var attachment = new Attachment(attachmentPath);
                    message.Attachments.Add(attachment);
                }

                var smtp = new SmtpClient(smtpServer, smtpPort);
                smtp.Credentials = new System.Net.NetworkCredential(userName, password);
                // Timeout is in milliseconds, so a timeOut of 30000 gives up after 30 seconds.
                smtp.Timeout = timeOut;
                smtp.EnableSsl = ssl;
                try
                {
                    // A send that succeeds returns true, which stops prepareSupportMail from
                    // trying further configurations.
                    smtp.Send(message);
                    return true;
                }
                catch (Exception ex)
                {
                    // Send failures are first logged through the Log extension, and then written
                    // to the event log under strApplicationName when eventlog is true.
                    ex.Log(null, "");
                    if (eventlog)
                    {
                        AuditTools.WriteToEventLog(strApplicationName, false, "Send Suport Request: " + ex.Message, null);
                    }
                    // Returning false rather than throwing is what lets prepareSupportMail move on
                    // to the next configuration.
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Only failures before Send reach this point, such as an invalid address or
                // attachment path, and they are passed to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Same client, primary and secondary fallback as prepareSupportMail, used to report that a
        /// client with an outstanding support request has been opened. It has no request text and
        /// no attachment. It returns false when there is no connection or every attempted send
        /// fails.
        /// </summary>
        public static bool prepareSupportOutstandingMail(string sender, string recipient, int timeOut, bool eventlog, string strUserEmailAddress, string strUserDisplayName,
            string strApplicationName, string strCompanyName, string strlicenseCode, SmtpClass clientSMTP, SmtpClass primarySMTP, SmtpClass secondarySMTP)
        {
            // No connection means nothing is sent and false is returned straight away.
            if (!CommonTools.CheckForInternetConnection())
            {
                return false;
            }
            var servername = string.Empty;
            var port = 0;
            var username = string.Empty;
            var password = string.Empty;
            var usecredentials = false;
            var ssl = false;
            var success = false;
            //try client SMTP
            if (clientSMTP != null && clientSMTP.SmtpServer != null && clientSMTP.SmtpServer.Length > 0 && clientSMTP.SmtpPort > 0)
            {
                servername = clientSMTP.SmtpServer;
                port = clientSMTP.SmtpPort;
                username = clientSMTP.UserName;
                password = clientSMTP.Password;
                usecredentials = clientSMTP.UseCredentials;
                ssl = clientSMTP.Ssl;
                success = SendSupportOutstandingSMTP(sender, recipient, username, password, servername, port, ssl, timeOut, eventlog, strUserEmailAddress, strUserDisplayName, strApplicationName, strCompanyName, strlicenseCode);
            }
            // Primary runs if the client configuration was skipped or SendSupportOutstandingSMTP
            // returned false.
            if (primarySMTP != null && !success)
            {
                servername = primarySMTP.SmtpServer;
                port = primarySMTP.SmtpPort;
                username = primarySMTP.UserName;
                password = primarySMTP.Password;
                usecredentials = primarySMTP.UseCredentials;
                ssl = primarySMTP.Ssl;
                success = SendSupportOutstandingSMTP(sender, recipient, username, password, servername, port, ssl, timeOut, eventlog, strUserEmailAddress, strUserDisplayName, strApplicationName, strCompanyName, strlicenseCode);
            }
            // Secondary runs only after both earlier routes gave no success.
            if (secondarySMTP != null && !success)
            {
                servername = secondarySMTP.SmtpServer;
                port = secondarySMTP.SmtpPort;
                username = secondarySMTP.UserName;
                password = secondarySMTP.Password;
                usecredentials = secondarySMTP.UseCredentials;
                ssl = secondarySMTP.Ssl;
                success = SendSupportOutstandingSMTP(sender, recipient, username, password, servername, port, ssl, timeOut, eventlog, strUserEmailAddress, strUserDisplayName, strApplicationName, strCompanyName, strlicenseCode);
            }
            return success;
        }

        /// <summary>
        /// Sends the outstanding-request notice through one server. Send failures are logged and
        /// return false; errors while building the message are rethrown.
        /// </summary>
        private static bool SendSupportOutstandingSMTP(string sender, string recipient, string userName, string password, string smtpServer, int smtpPort, bool ssl, int timeOut, bool eventlog, string strUserEmailAddress, string strUserDisplayName, string strApplicationName, string strCompanyName, string strlicenseCode)
        {
            try
            {
                var clientName = strCompanyName;
                //Create the message.
                var message = new MailMessage(sender, recipient);
                // The "Cancelled - " prefix is what sets this subject apart from the one in
                // SendSupportRequestSMTP, which otherwise uses the same display name and client
                // format.
                message.Subject = "Cancelled - " + strUserDisplayName + " • " + clientName;
                message.IsBodyHtml = true;
                //body
                var emailbody = new StringBuilder();
                emailbody.AppendLine("<META HTTP-EQUIV='Content-Type' CONTENT='text/html; charset=iso-8859-1'>");
                emailbody.AppendLine("<html>");
                emailbody.AppendLine("  <head>");
                emailbody.AppendLine("      <style>");
                emailbody.AppendLine("          @font-face");
                emailbody.AppendLine("          {font-family:Calibri;");
                emailbody.AppendLine("          panose-1:2 15 5 2 2 2 4 3 2 4;}");
                emailbody.AppendLine("      </style>");
                emailbody.AppendLine("  </head>");
                emailbody.AppendLine("  <body lang=EN-GB link=blue vlink=purple bgcolor=#GGGGGG>");
                emailbody.AppendLine("  <span lang=EN-US style='font-size:12.5pt;font-family:\"Calibri\",\"Arial\";color:gray'>");
                emailbody.AppendLine("      <br/>");
                emailbody.AppendLine("      Dear Northwind Support Team,");
                emailbody.AppendLine("      <br/><br/>");
                emailbody.AppendLine("      Please note that <b>" + strUserDisplayName + "</b> has lodged a request for support via Jalravia.<br/>");
                emailbody.AppendLine("      (Jalravia License " + strlicenseCode + ")<br/><br/>");
                // The body names the opened client and the outstanding request, in place of the
                // attachment and request text of the support-request mail.
                emailbody.AppendLine("      Has opened their Client <b>" + clientName + "</b>.<br/>");
                emailbody.AppendLine("      This opened Client has an outstanding support request.<br/>");
                emailbody.AppendLine("      Return correspondence to <b>" + strUserEmailAddress + "</b>.<br/><br/>");
                emailbody.AppendLine("      This mail was sent on <b>" + DateTime.Now.ToString("dd MMMM yyyy") + "</b> at <b>" + DateTime.Now.ToString("HH:mm:ss") + "</b>.<br/><br/>");
                emailbody.AppendLine("      Kind Regards,<br/>");
                emailbody.AppendLine("      Jalravia");
                emailbody.AppendLine("  </span>");
                emailbody.AppendLine("  </body>");
                emailbody.AppendLine("</html>");
                var body = emailbody.ToString();
                message.Body = body;

                var smtp = new SmtpClient(smtpServer, smtpPort);
                smtp.Credentials = new System.Net.NetworkCredential(userName, password);
                // timeOut is in milliseconds, as in SendSupportRequestSMTP.
                smtp.Timeout = timeOut;
                smtp.EnableSsl = ssl;
                try
                {
                    smtp.Send(message);
                    return true;
                }
                catch (Exception ex)
                {
                    ex.Log(null, "");
                    if (eventlog)
                    {
                        // The event-log text uses the same "Send Suport Request" prefix as the
                        // support-request sender, so entries from the two methods cannot be told
                        // apart by prefix.
                        AuditTools.WriteToEventLog(strApplicationName, false, "Send Suport Request: " + ex.Message, null);
                    }
                    // False lets prepareSupportOutstandingMail continue with the next
                    // configuration.
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #endregion

        /// <summary>
        /// Create and compose an outlook email document
        /// </summary>
        /// <param name="Caption"></param>
        /// <param name="reportDocument"></param>
        /// <param name="message"></param>
        public static void ComposeReportEmail(string Caption, SectionDocument reportDocument, string message)
        {
            // The report is first written to a temporary PDF and then attached by value to a new
            // Outlook mail. Display is called with true, so the call blocks until the user closes
            // the draft. The temporary file is not deleted here.
            try
            {
                PdfExport pdfexp = new PdfExport();
                // Metafile content is converted to PNG at 300 dpi and the highest image quality,
                // which favours print fidelity over file size.
                pdfexp.ConvertMetaToPng = true;
                pdfexp.ImageResolution = 300;
                pdfexp.ImageQuality = ImageQuality.Highest;
                // "Preview: " is stripped from the caption before it is used as the base name of
                // the temporary file, so a caption "Preview: Ledger" yields a name built from
                // "Ledger".
                var path = FileTools.GetTempFileName(Caption.Replace("Preview: ", string.Empty), ".pdf");
                pdfexp.Export(reportDocument, path);

                Application outlook_app;
                // Get the COM object application
                outlook_app = new Application();
                MailItem mail_item = (MailItem)outlook_app.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                // The subject also drops "Preview: " and appends a fixed suffix, so "Preview:
                // Ledger" becomes "Ledger" plus that suffix.
                mail_item.Subject = message.Replace("Preview: ", string.Empty) + " sent from Jalravia";
                // you can use the Add method of the Attachments object to link to the document
                mail_item.Attachments.Add(path, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue, System.Type.Missing, System.Type.Missing);
                // Display(true) shows the draft modally; the user sends or discards it, and
                // nothing is sent from code.
                mail_item.Display(true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same flow as ComposeReportEmail, but it attaches an existing document at documentPath
        /// instead of exporting a report, and it creates no file of its own.
        /// </summary>
        public static void ComposePreviewEmail(string message, string documentPath)
        {
            try
            {
                Application outlook_app;
                // Get the COM object application
                outlook_app = new Application();
                MailItem mail_item = (MailItem)outlook_app.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
                mail_item.Subject = message.Replace("Preview: ", string.Empty) + " sent from Jalravia";
                // you can use the Add method of the Attachments object to link to the document
                mail_item.Attachments.Add(documentPath, Microsoft.Office.Interop.Outlook.OlAttachmentType.olByValue, System.Type.Missing, System.Type.Missing);
                mail_item.Display(true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Sends a review notice to a fixed recipient through a single server, with no internet
        /// check and no fallback. Any failure is thrown to the caller. smtpClass must be non-null,
        /// because its fields are read first.
        /// </summary>
        public static void SendElectronicReviewNotification(string fileName, string eventName, string strCompanyName, string strDisplayName, SmtpClass smtpClass)
        {
            var servername = smtpClass.SmtpServer;
            var port = smtpClass.SmtpPort;
            var username = smtpClass.UserName;
            var password = smtpClass.Password;
            var usecredentials = smtpClass.UseCredentials;
            var ssl = smtpClass.Ssl;
            var clientName = strCompanyName;
            //Create the message.
            var message = new MailMessage("notifications@reviewmail.example", "manager@supportdesk.example");
            message.Subject = strDisplayName + " • " + clientName;
            message.IsBodyHtml = true;
            //body
            var emailbody = new StringBuilder();
            emailbody.AppendLine("<META HTTP-EQUIV='Content-Type' CONTENT='text/html; charset=iso-8859-1'>");
            emailbody.AppendLine("<html>");
            emailbody.AppendLine("  <head>");
            emailbody.AppendLine("    <style>");
            emailbody.AppendLine("        @font-face");
            emailbody.AppendLine("        {font-family:Calibri;");
            emailbody.AppendLine("        panose-1:2 15 5 2 2 2 4 3 2 4;}");
            emailbody.AppendLine("    </style>");
            emailbody.AppendLine("  </head>");
            emailbody.AppendLine("  <body lang=\"EN-GB\" link=\"blue\" vlink=\"purple\" style=\"background-color:white;\">");
            emailbody.AppendLine("    <span lang=\"EN-US\" style='font-size:12.5pt;font-family:\"Calibri\",\"Arial\";color:gray'>");
            emailbody.AppendLine("      <br/>");
            emailbody.AppendLine("      Dear Manager,");
            emailbody.AppendLine("      <br/><br/>");
            // File name, event name and display name are inserted into the HTML without encoding.
            emailbody.AppendLine("      Please note that the working paper <strong>" + fileName + "</strong> <br/>has been set as <strong>" + eventName + "</strong> by <strong>" + strDisplayName + "</strong> and is awaiting your review.<br/><br/><br/>");
            emailbody.AppendLine("      Kind Regards,<br/>");
            emailbody.AppendLine("      Jalravia");
            emailbody.AppendLine("    </span>");
            emailbody.AppendLine("  </body>");
            emailbody.AppendLine("</html>");
            var body = emailbody.ToString();
            message.Body = body;

            // 300000 milliseconds gives each send up to five minutes before it times out.
            var timeOut = 300000;
            var smtp = new SmtpClient(servername, port);
            smtp.Credentials = new System.Net.NetworkCredential(username, password);
            smtp.Timeout = timeOut;
            smtp.EnableSsl = ssl;
            try
            {
                // There is no return value; the caller learns of a failure only through the
                // exception.
                smtp.Send(message);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Mails a support request to the support desk.
        /// The attachment is added only when sBackupToMail is not empty.
        /// </summary>
        /// <param name="sIssue"></param>
        /// <param name="strUserEmailAddress"></param>
        /// <param name="strDisplayName"></param>
        /// <param name="sBackupToMail"></param>
        /// <param name="strDate"></param>
        /// <param name="attachment"></param>
        public static void EmailFileTool(
            string sIssue, 
            string strUserEmailAddress, 
            string strDisplayName, 
            string sBackupToMail, 
            string strDate,
            Attachment attachment)
        {
            // Destination, sender and server are fixed, so this method ignores any SmtpClass
            // configuration.
            var toaddress = "support@supportdesk.example";
            var fromaddress = "support@supportdesk.example";
            var password = "<SMTP_PASSWORD>";
            var servername = "mail.supportdesk.example";

            // strDate is used as the client name, so the date string appears in the subject and in
            // the "Client" line of the body.
            var clientName = strDate;
            //Create the message.
            var message = new MailMessage(fromaddress, toaddress);
            message.Subject = strDisplayName + " • " + clientName;
            message.IsBodyHtml = true;
            //body
            var emailbody = new StringBuilder();
            emailbody.AppendLine("<META HTTP-EQUIV='Content-Type' CONTENT='text/html; charset=iso-8859-1'>");
            emailbody.AppendLine("<html>");
            emailbody.AppendLine("  <head>");
            emailbody.AppendLine("      <style>");
            emailbody.AppendLine("          @font-face");
            emailbody.AppendLine("          {font-family:Calibri;");
            emailbody.AppendLine("          panose-1:2 15 5 2 2 2 4 3 2 4;}");
            emailbody.AppendLine("      </style>");
            emailbody.AppendLine("  </head>");
            emailbody.AppendLine("  <body lang=EN-GB link=blue vlink=purple bgcolor=#GGGGGG>");
            emailbody.AppendLine("  <span lang=EN-US style='font-size:12.5pt;font-family:\"Calibri\",\"Arial\";color:gray'>");
            emailbody.AppendLine("      <br/>");
            emailbody.AppendLine("      Dear Northwind Support Team,");
            emailbody.AppendLine("      <br/><br/>");
            emailbody.AppendLine("      Please note that <b>" + strDisplayName + "</b> has lodged a request for support via Jalravia.<br/>");
            emailbody.AppendLine("      Find fie attached for their Client <b>" + clientName + "</b>.<br/>");
            emailbody.AppendLine("      Return correspondence to <b>" + strUserEmailAddress + "</b>.<br/><br/>");
            emailbody.AppendLine("      The support request was described as:<br/>\"" + sIssue + "\"<br/><br/>");
            emailbody.AppendLine("      This mail was sent on <b>" + DateTime.Now.ToString("dd MMMM yyyy") + "</b> at <b>" + DateTime.Now.ToString("HH:mm:ss") + "</b>.<br/><br/>");
            emailbody.AppendLine("      Kind Regards,<br/>");
            emailbody.AppendLine("      Jalravia");
            emailbody.AppendLine("  </span>");
            emailbody.AppendLine("  </body>");
            emailbody.AppendLine("</html>");
            var body = emailbody.ToString();
            message.Body = body;

            // sBackupToMail is only checked for length and is not used otherwise; a null value
            // throws here before the mail is sent.
            if (sBackupToMail.Length > 0)
            {
                message.Attachments.Add(attachment);
            }
            // Port 25 is used with no EnableSsl setting, so the SmtpClient default for SSL
            // applies.
            var port = 25;
            var smtp = new SmtpClient(servername, port);
            // The sender address doubles as the login user name.
            smtp.Credentials = new System.Net.NetworkCredential(fromaddress, password);
            try
            {
                smtp.Send(message);
            }
            catch (SmtpException er)
            {
                // Only SmtpException is caught and rethrown; other exceptions leave the method
                // anyway, so both kinds reach the caller.
                throw er;
            }
        }



        /// <summary>
        /// Two-step fallback, client then primary, with no secondary. SendTransferMail returns true
        /// or throws, so primary is used only when the client configuration lacks a server name or
        /// a positive port. If the client send throws, the exception leaves this method.
        /// </summary>
        public static bool PrepareTransferMail(string sender, string recipient, string subject, string emailMessage, SmtpClass clientSMTP, SmtpClass primarySMTP, string cc)
        {
            bool success = false;
            // No connection returns false before any message is built.
            if (!CommonTools.CheckForInternetConnection())
            {
                return false;
            }
            //try client SMTP
            if (clientSMTP != null && clientSMTP.SmtpServer != null && clientSMTP.SmtpServer.Length > 0 && clientSMTP.SmtpPort > 0)
            {
                success = SendTransferMail(sender, recipient, subject, emailMessage, clientSMTP, cc);
            }
            //try primary
            if (primarySMTP != null && !success)
            {
                success = SendTransferMail(sender, recipient, subject, emailMessage, primarySMTP, cc);
            }
            return success;
        }


        /// <summary>
        /// Sends emailMessage as raw HTML inside the shared template, with copies to the sender and
        /// to cc. The caller may pass markup such as br tags, because the text is not encoded.
        /// smtpClass must be non-null.
        /// </summary>
        public static bool SendTransferMail(string sender, string recipient, string subject, string emailMessage, SmtpClass smtpClass, string cc)
        {
            var servername = smtpClass.SmtpServer;
            var port = smtpClass.SmtpPort;
            var username = smtpClass.UserName;
            var password = smtpClass.Password;
            var ssl = smtpClass.Ssl;
            var message = new MailMessage(sender, recipient);
            // The sender is copied on the mail as well as cc, so the sender keeps a copy of what
            // was sent.
            message.CC.Add(sender);
            // MailAddressCollection.Add throws on a null, empty or malformed cc string, so a
            // missing cc stops the send before the server is contacted.
            message.CC.Add(cc);
            message.Subject = subject;
            message.IsBodyHtml = true;

            //body
            var emailbody = new StringBuilder();
            emailbody.AppendLine("<META HTTP-EQUIV='Content-Type' CONTENT='text/html; charset=iso-8859-1'>");
            emailbody.AppendLine("<html>");
            emailbody.AppendLine("  <head>");
            emailbody.AppendLine("    <style>");
            emailbody.AppendLine("        @font-face");
            emailbody.AppendLine("        {font-family:Calibri;");
            emailbody.AppendLine("        panose-1:2 15 5 2 2 2 4 3 2 4;}");
            emailbody.AppendLine("    </style>");
            emailbody.AppendLine("  </head>");
            emailbody.AppendLine("  <body lang=\"EN-GB\" link=\"blue\" vlink=\"purple\" style=\"background-color:white;\">");
            emailbody.AppendLine("    <span lang=\"EN-US\" style='font-size:12.5pt;font-family:\"Calibri\",\"Arial\";color:gray'>");
            emailbody.AppendLine("      <br/>");
            emailbody.AppendLine("      " + emailMessage);
            emailbody.AppendLine("    </span>");
            emailbody.AppendLine("  </body>");
            emailbody.AppendLine("</html>");
            var body = emailbody.ToString();
            message.Body = body;

            var smtp = new SmtpClient(servername, port);
            smtp.Credentials = new System.Net.NetworkCredential(username, password);
            // No Timeout is set, so the SmtpClient default applies.
            smtp.EnableSsl = ssl;
            try
            {
                smtp.Send(message);
                return true;
            }
            catch (Exception er)
            {
                // Failures are rethrown, so PrepareTransferMail does not fall back after a thrown
                // send.
                throw er;
            }
        }


        /// <summary>
        /// Sends the deactivation notice through the client configuration, or through primary when
        /// the client one is unusable. SendDeactivatedMail returns true or throws, so primary is
        /// only reached when the client configuration was skipped. The IsNullOrEmpty test already
        /// covers the separate null check on SmtpServer.
        /// </summary>
        public static bool PrepareDeacticatedMail(string sender, string recipient, string code, string zipPassword, SmtpClass clientSMTP, SmtpClass primarySMTP)
        {
            bool success = false;
            // Without a connection, false is returned and no configuration is touched.
            if (!CommonTools.CheckForInternetConnection())
            {
                return false;
            }
            //try client SMTP
            if (clientSMTP != null && clientSMTP.SmtpServer != null && !string.IsNullOrEmpty(clientSMTP.SmtpServer) && clientSMTP.SmtpPort > 0)
            {
                success = SendDeactivatedMail(sender, recipient, code, zipPassword, clientSMTP);
            }
            //try primary
            if (primarySMTP != null && !success)
            {
                success = SendDeactivatedMail(sender, recipient, code, zipPassword, primarySMTP);
            }
            return success;
        }

        /// <summary>
        /// Builds a fixed-subject deactivation mail naming the license code and the value given as
        /// zipPassword, and sends it through the given configuration. It returns true on success
        /// and rethrows on failure. The parameter is called clientSMTP, but PrepareDeacticatedMail
        /// also passes the primary configuration through it.
        /// </summary>
        public static bool SendDeactivatedMail(string sender, string recipient, string code, string zipPassword, SmtpClass clientSMTP)
        {
            var servername = clientSMTP.SmtpServer;
            var port = clientSMTP.SmtpPort;
            var username = clientSMTP.UserName;
            var password = clientSMTP.Password;
            var ssl = clientSMTP.Ssl;
            var message = new MailMessage(sender, recipient);
            message.Subject = "License Code Deactivated";
            message.IsBodyHtml = true;

            //body
            var body = string.Empty;
            var emailbody = new StringBuilder();
            emailbody.AppendLine("<META HTTP-EQUIV='Content-Type' CONTENT='text/html; charset=iso-8859-1'>");
            emailbody.AppendLine("<html>");
            emailbody.AppendLine("  <head>");
            emailbody.AppendLine("    <style>");
            emailbody.AppendLine("        @font-face");
            emailbody.AppendLine("        {font-family:Calibri;");
            emailbody.AppendLine("        panose-1:2 15 5 2 2 2 4 3 2 4;}");
            emailbody.AppendLine("    </style>");
            emailbody.AppendLine("  </head>");
            emailbody.AppendLine("  <body lang=\"EN-GB\" link=\"blue\" vlink=\"purple\" style=\"background-color:white;\">");
            emailbody.AppendLine("    <span lang=\"EN-US\" style='font-size:12.5pt;font-family:\"Calibri\",\"Arial\";color:gray'>");
            emailbody.AppendLine("      <br/>");
            emailbody.AppendLine("      License Code Deactivated");
            emailbody.AppendLine("      <br/>");
            // code and zipPassword are inserted unencoded into the body, and the code is followed
            // by an apostrophe-s, so "ABC" reads as "ABC's license file".
            emailbody.AppendLine("      Please note that " + code + "'s license file was retired using " + zipPassword);
            emailbody.AppendLine("      <br/>");
            emailbody.AppendLine("    </span>");
            emailbody.AppendLine("  </body>");
            emailbody.AppendLine("</html>");
            body = emailbody.ToString();

            message.Body = body;
            var smtp = new SmtpClient(servername, port);
            smtp.Credentials = new System.Net.NetworkCredential(username, password);
            // SSL follows the configuration, and no Timeout is set, so the SmtpClient default
            // applies.
            smtp.EnableSsl = ssl;
            try
            {
                smtp.Send(message);
                return true;
            }
            catch (Exception er)
            {
                // Rethrowing means a failed client send ends PrepareDeacticatedMail instead of
                // falling back to primary.
                throw er;
            }
        }


    }

}
