// Stands in for the product's cloud service (see Program.cs): the HTTP side. It answers the requests
// the desktop's cloud workers send, as they send them:
//   POST connect/token                 sign-in (grant_type password or refresh_token), for the users
//                                      of the settings file; a wrong password is refused (400)
//   GET  version/desktop-conversions   the lowest desktop version (no token needed)
//   GET  Practices                     the signed-in user's practices
//   GET  Users, Users/GetCurrent       the practice's users, the signed-in user with its role
//   POST Clients                       creates or updates clients, each kept read-only: as a
//                                      billing stand-in it answers unpaid, and the engagement fee
//                                      that unlocks a client is never paid here
//   DELETE Clients/ClearCurrent        empties the current client (ClientId header) of its records
//                                      and files, keeping the client and its financial years
//   templates/All (POST zip, GET zip), templates/lists, templates/rename, templates/{path}
//                                      the client's files
//   any other endpoint                 GET [?$filter&$expand&$orderby], GET endpoint/{key},
//                                      POST (a JSON list, or one object), DELETE, DELETE endpoint/keys
//                                      with the keys as a JSON string "g1,g2" (see EntityStore)
// Every request but the first two needs a token it issued, and PracticeId must be one of the
// user's practices.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudService
{
    /// <summary>
    /// The service on an HttpListener: Start it on a prefix such as "http://127.0.0.1:5000/".
    /// </summary>
    public class CloudServer : IDisposable
    {
        private readonly ServiceSettings settings;
        private readonly EntityStore store = new EntityStore();
        private readonly Dictionary<string, ServiceUser> accessTokens = new Dictionary<string, ServiceUser>();
        private readonly Dictionary<string, ServiceUser> refreshTokens = new Dictionary<string, ServiceUser>();

        /// <summary>
        /// Each client's files (practice|client to path to bytes).
        /// </summary>
        private readonly Dictionary<string, SortedDictionary<string, byte[]>> files = new Dictionary<string, SortedDictionary<string, byte[]>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Endpoints that hold one record per client, read back as that record.
        /// </summary>
        private static readonly string[] singleRecords = { "XbrlStatuses" };

        private HttpListener listener;

        public CloudServer(ServiceSettings settings)
        {
            this.settings = settings;
            foreach (var collection in settings.Collections)
            {
                store.AddShared(collection.Key, collection.Value.OfType<JObject>());
            }
        }

        public void Start(string prefix)
        {
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(Listen);
        }

        public void Dispose()
        {
            listener?.Close();
        }

        private async Task Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Handle(context));
            }
        }

        private class Reply
        {
            public int Status = 200;
            public byte[] Body = new byte[0];
            public string ContentType = "application/json";

            public static Reply Json(JToken json, int status = 200)
            {
                return new Reply { Status = status, Body = Encoding.UTF8.GetBytes(json.ToString(Formatting.None)) };
            }

            public static Reply Error(int status, string message)
            {
                return Json(new JObject { ["error"] = message }, status);
            }
        }

        private void Handle(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                byte[] body;
                using (var memory = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(memory);
                    body = memory.ToArray();
                }
                lock (store.Lock)
                {
                    reply = Route(context.Request, body);
                }
            }
            catch (Exception exception)
            {
                reply = Reply.Error(500, exception.Message);
            }
            Console.WriteLine($"{context.Request.HttpMethod} {context.Request.RawUrl} -> {reply.Status}");
            try
            {
                context.Response.StatusCode = reply.Status;
                context.Response.ContentType = reply.ContentType;
                context.Response.ContentLength64 = reply.Body.Length;
                context.Response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // the caller has gone
            }
        }

        private Reply Route(HttpListenerRequest request, byte[] body)
        {
            string raw = request.RawUrl;
            string query = raw.Contains("?") ? raw.Substring(raw.IndexOf('?') + 1) : string.Empty;
            string[] path = (raw.Contains("?") ? raw.Substring(0, raw.IndexOf('?')) : raw)
                .Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            var parameters = query.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2))
                .Select(p => new KeyValuePair<string, string>(Uri.UnescapeDataString(p[0]), p.Length > 1 ? Uri.UnescapeDataString(p[1]) : string.Empty))
                .ToList();
            string method = request.HttpMethod.ToUpperInvariant();
            string first = path[0].ToLowerInvariant();

            if (first == "connect" && path.Length == 2 && path[1] == "token" && method == "POST")
            {
                return Token(Encoding.UTF8.GetString(body));
            }
            if (first == "version" && method == "GET")
            {
                return Reply.Json(new JValue(settings.DesktopConversionVersion));
            }

            string authorization = request.Headers["Authorization"] ?? string.Empty;
            if (!authorization.StartsWith("Bearer ") || !accessTokens.TryGetValue(authorization.Substring(7), out ServiceUser user))
            {
                return Reply.Error(401, "Not signed in");
            }
            var scope = new Scope { PracticeId = request.Headers["PracticeId"], ClientId = request.Headers["ClientId"] };
            if (!string.IsNullOrEmpty(scope.PracticeId) && !user.BelongsTo(scope.PracticeId))
            {
                return Reply.Error(403, "Not a practice of this user");
            }

            switch (first)
            {
                case "practices":
                    return Practices(user);
                case "users":
                    return Users(user, path, scope);
                case "templates":
                    return Templates(path, method, body, request.ContentType, scope);
                case "clients":
                    if (path.Length == 2 && path[1] == "ClearCurrent" && method == "DELETE")
                    {
                        store.DeleteClientRecords(scope, "FinancialYears");
                        files.Remove(scope.PracticeId + "|" + scope.ClientId);
                        return new Reply();
                    }
                    if (path.Length == 1 && method == "POST")
                    {
                        JToken posted = ParseJson(body);
                        foreach (JObject client in posted is JArray list ? list.OfType<JObject>() : new[] { (JObject)posted })
                        {
                            EntityStore.Set(client, "ReadOnly", true);
                        }
                        body = Encoding.UTF8.GetBytes(posted.ToString(Formatting.None));
                    }
                    break;
            }
            return Records(path, method, body, parameters, scope);
        }

        private Reply Token(string form)
        {
            Dictionary<string, string> fields = form.Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => Uri.UnescapeDataString(p[0].Replace('+', ' ')), p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : string.Empty);
            fields.TryGetValue("grant_type", out string grant);
            ServiceUser user = null;
            if (grant == "password")
            {
                user = settings.Users.FirstOrDefault(u => string.Equals(u.email, fields.ContainsKey("username") ? fields["username"] : null, StringComparison.OrdinalIgnoreCase)
                                                       && u.Password == (fields.ContainsKey("password") ? fields["password"] : null));
            }
            else if (grant == "refresh_token" && fields.TryGetValue("refresh_token", out string refresh) && refreshTokens.TryGetValue(refresh, out user))
            {
                refreshTokens.Remove(refresh);
            }
            if (user == null)
            {
                return Reply.Error(400, "invalid_grant");
            }
            string access = Guid.NewGuid().ToString("N");
            string renewal = Guid.NewGuid().ToString("N");
            accessTokens[access] = user;
            refreshTokens[renewal] = user;
            return Reply.Json(new JObject
            {
                ["access_token"] = access,
                ["id_token"] = user.Id.ToString(),
                ["refresh_token"] = renewal,
                ["expires_in"] = settings.TokenLifetimeSeconds
            });
        }

        private Reply Practices(ServiceUser user)
        {
            return Reply.Json(new JArray(settings.Practices.Where(p => user.BelongsTo(p["Id"].ToString()))));
        }

        private Reply Users(ServiceUser user, string[] path, Scope scope)
        {
            if (path.Length == 2 && path[1] == "GetCurrent")
            {
                return Reply.Json(user.ToJson(scope.PracticeId));
            }
            if (path.Length == 1)
            {
                return Reply.Json(new JArray(settings.Users.Where(u => u.BelongsTo(scope.PracticeId)).Select(u => u.ToJson(scope.PracticeId))));
            }
            return Reply.Error(404, "Not served");
        }

        private Reply Records(string[] path, string method, byte[] body, List<KeyValuePair<string, string>> parameters, Scope scope)
        {
            string collection = path[0];
            string[][] expands = parameters.Where(p => p.Key == "$expand").Select(p => p.Value.Split('/')).ToArray();
            if (path.Length == 1)
            {
                switch (method)
                {
                    case "GET":
                        if (singleRecords.Contains(collection, StringComparer.OrdinalIgnoreCase))
                        {
                            JObject record = store.Query(collection, scope, new string[0], null).FirstOrDefault()
                                ?? store.Save(collection, new JObject { ["ClientId"] = scope.ClientId }, scope);
                            return Reply.Json(record);
                        }
                        List<JObject> items = store.Query(collection, scope, parameters.Where(p => p.Key == "$filter").Select(p => p.Value),
                                                          parameters.Where(p => p.Key == "$orderby").Select(p => p.Value).FirstOrDefault());
                        foreach (JObject item in items)
                        {
                            foreach (string[] expand in expands)
                            {
                                store.Expand(item, collection, expand, scope);
                            }
                        }
                        return Reply.Json(new JArray(items));
                    case "POST":
                        JToken posted = ParseJson(body);
                        if (posted is JArray list)
                        {
                            return Reply.Json(new JArray(list.OfType<JObject>().Select(x => store.Save(collection, x, scope))));
                        }
                        if (posted is JObject one)
                        {
                            return Reply.Json(store.Save(collection, one, scope));
                        }
                        return Reply.Error(400, "A JSON list or object is expected");
                    case "DELETE":
                        store.DeleteAll(collection, scope);
                        return new Reply();
                }
            }
            else if (path.Length == 2)
            {
                if (path[1] == "keys" && method == "DELETE")
                {
                    string keys = ParseJson(body)?.ToString() ?? string.Empty;
                    store.DeleteKeys(collection, keys.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries), scope);
                    return new Reply();
                }
                if (method == "GET")
                {
                    JObject item = store.Find(collection, path[1].Trim('{', '}'), scope);
                    if (item == null)
                    {
                        return Reply.Error(404, "Not found");
                    }
                    foreach (string[] expand in expands)
                    {
                        store.Expand(item, collection, expand, scope);
                    }
                    return Reply.Json(item);
                }
            }
            return Reply.Error(404, "Not served by this stand-in");
        }

        private Reply Templates(string[] path, string method, byte[] body, string contentType, Scope scope)
        {
            string key = scope.PracticeId + "|" + scope.ClientId;
            if (!files.TryGetValue(key, out var clientFiles))
            {
                clientFiles = files[key] = new SortedDictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
            }
            string name = string.Join("/", path.Skip(1));
            if (name == "All" && method == "POST")
            {
                using (var zip = new ZipArchive(new MemoryStream(FormFile(body, contentType, "templates")), ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries.Where(e => !e.FullName.EndsWith("/")))
                    {
                        using (var content = entry.Open())
                        using (var memory = new MemoryStream())
                        {
                            content.CopyTo(memory);
                            clientFiles[entry.FullName] = memory.ToArray();
                        }
                    }
                }
                return new Reply();
            }
            if (name == "All" && method == "GET")
            {
                using (var memory = new MemoryStream())
                {
                    using (var zip = new ZipArchive(memory, ZipArchiveMode.Create, true))
                    {
                        foreach (var file in clientFiles)
                        {
                            using (var stream = zip.CreateEntry(file.Key).Open())
                            {
                                stream.Write(file.Value, 0, file.Value.Length);
                            }
                        }
                    }
                    return new Reply { Body = memory.ToArray(), ContentType = "application/zip" };
                }
            }
            if (name == "lists" && method == "GET")
            {
                return Reply.Json(new JArray(clientFiles.Select(f => new JObject { ["path"] = f.Key, ["size"] = f.Value.Length.ToString() })));
            }
            if (name == "rename" && method == "POST")
            {
                JObject rename = (JObject)ParseJson(body);
                string source = rename.Value<string>("source");
                if (!clientFiles.TryGetValue(source, out byte[] content))
                {
                    return Reply.Error(404, "No such file");
                }
                clientFiles.Remove(source);
                clientFiles[rename.Value<string>("destination")] = content;
                return new Reply();
            }
            switch (method)
            {
                case "GET":
                    return clientFiles.TryGetValue(name, out byte[] content)
                        ? new Reply { Body = content, ContentType = "application/octet-stream" }
                        : Reply.Error(404, "No such file");
                case "POST":
                    clientFiles[name] = FormFile(body, contentType, "template");
                    return new Reply();
                case "DELETE":
                    clientFiles.Remove(name);
                    return new Reply();
            }
            return Reply.Error(404, "Not served by this stand-in");
        }

        /// <summary>
        /// The content of the named file field of a multipart/form-data body.
        /// </summary>
        private static byte[] FormFile(byte[] body, string contentType, string field)
        {
            string boundary = "--" + contentType.Split(';').Select(p => p.Trim())
                .First(p => p.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase)).Substring(9).Trim('"');
            Encoding latin = Encoding.GetEncoding("ISO-8859-1");
            string text = latin.GetString(body);
            foreach (string part in text.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headerEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headerEnd < 0)
                {
                    continue;
                }
                string headers = part.Substring(0, headerEnd);
                if (headers.IndexOf("name=\"" + field + "\"", StringComparison.OrdinalIgnoreCase) < 0 && headers.IndexOf("name=" + field + ";", StringComparison.OrdinalIgnoreCase) < 0)
                {
                    continue;
                }
                string content = part.Substring(headerEnd + 4);
                if (content.EndsWith("\r\n"))
                {
                    content = content.Substring(0, content.Length - 2);
                }
                return latin.GetBytes(content);
            }
            throw new ArgumentException("No form field " + field);
        }

        private static JToken ParseJson(byte[] body)
        {
            if (body.Length == 0)
            {
                return null;
            }
            using (var reader = new JsonTextReader(new StreamReader(new MemoryStream(body), Encoding.UTF8)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
            {
                return JToken.ReadFrom(reader);
            }
        }
    }
}
