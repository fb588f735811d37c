/*
 * Talks to a remote credential service over REST to find the certifications held by one holder and
 * to fetch each holding's seal image, and also scales images to fit a box. GetCertifications
 * drives the flow: it signs in once through GetToken, lists credentials with GetCredentials, then
 * calls GetHoldings for each credential, which calls GetHoldingImage for each holding, all with
 * the same bearer token. Every request is built by PrivySealRestRequest on a new client. The
 * network methods discard every exception, so a failure shows up only as an empty token, an empty
 * or shorter list, or a null image.
 */
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net;

namespace TalraLor.Classes.PrivySeal
{
    public class PrivySealWorker
    {
        /// <summary>
        /// RestSharp's Timeout is in milliseconds, so each request made through this new client
        /// gets 5 seconds.
        /// </summary>
        public static RestClient PrivySealRestClient(String uri)
        {
            return new RestClient(uri) { Timeout = 5000 };
        }

        /// <summary>
        /// Client and request come back through out parameters; callers add the Authorization
        /// header or the body afterwards.
        /// </summary>
        public static void PrivySealRestRequest(out RestClient restClient, out RestRequest restRequest, String uri, Method method)
        {
            restClient = PrivySealRestClient(uri);
            RestRequest req = new RestRequest(method);
            req.AddHeader("Content-Type", "application/vnd.api+json");
            req.AddHeader("Accept", "*/*");
            restRequest = req;
        }

        /// <summary>
        /// Returns an empty string unless the sign-in reply parses as JSON and holds
        /// data.attributes.token; empty content, a missing path, an unreachable host or invalid
        /// JSON all end that way, and callers treat empty as no session.
        /// </summary>
        public static String GetToken()
        {
            String token = String.Empty;
            try
            {
                RestClient restClient;
                RestRequest restRequest;
                PrivySealRestRequest(out restClient, out restRequest, "https://api.prod.privyseal.io/v1/auth/issuers/signin", Method.POST);
                // The sign-in body is a JSON object with email_address and password fields, sent
                // as the raw request body.
                restRequest.AddParameter("application/vnd.api+json", "{\"email_address\": \"<PRIVYSEAL_EMAIL>\",\"password\": \"<PRIVYSEAL_PASSWORD>\"\n}", ParameterType.RequestBody);
                IRestResponse response = restClient.Execute(restRequest); ;
                if (!String.IsNullOrEmpty(response.Content))
                {
                    JObject json = JObject.Parse(response.Content);
                    if (json["data"] != null && json["data"]["attributes"] != null && json["data"]["attributes"]["token"] != null)
                    {
                        token = json["data"]["attributes"]["token"].ToString();
                    }
                }
            }
            catch { }
            return token;
        }

        /// <summary>
        /// An empty or null email returns an empty list with no network call. If sign-in fails,
        /// GetCredentials gets an empty token and returns nothing, so the result is empty too;
        /// otherwise holdings from all credentials are appended in credential order.
        /// </summary>
        public static List<PrivySealItem> GetCertifications(String email)
        {
            List<PrivySealItem> certifications = new List<PrivySealItem>();
            if (!String.IsNullOrEmpty(email))
            {
                String token = GetToken();
                foreach (PrivySealItem credential in GetCredentials(token))
                {
                    certifications.AddRange(GetHoldings(token, credential, email));
                }
            }
            return certifications;
        }

        public static List<PrivySealItem> GetCredentials(String token)
        {
            List<PrivySealItem> credentials = new List<PrivySealItem>();
            if (!String.IsNullOrEmpty(token))
            {
                try
                {
                    RestClient restClient;
                    RestRequest restRequest;
                    PrivySealRestRequest(out restClient, out restRequest, "https://api.prod.privyseal.io/v1/credentials", Method.GET);
                    restRequest.AddHeader("Authorization", "Bearer " + token);
                    IRestResponse response = restClient.Execute(restRequest); ;
                    if (!String.IsNullOrEmpty(response.Content))
                    {
                        JObject json = JObject.Parse(response.Content);
                        if (json["data"] != null)
                        {
                            foreach (JToken t in json["data"].Children())
                            {
                                // An element with no id throws here, and the catch ends the loop,
                                // keeping the credentials added before it; a missing description
                                // leaves the title empty.
                                String credentialId = t["id"].ToString();
                                String title = String.Empty;
                                if (t["attributes"] != null && t["attributes"]["description"] != null)
                                {
                                    title = t["attributes"]["description"].ToString();
                                }
                                credentials.Add(new PrivySealItem()
                                {
                                    CredentialId = credentialId,
                                    Credential = title
                                });
                            }
                        }
                    }
                }
                catch { }
            }
            return credentials;
        }

        public static List<PrivySealItem> GetHoldings(String token, PrivySealItem credential, String identifier)
        {
            List<PrivySealItem> holdings = new List<PrivySealItem>();
            if (!String.IsNullOrEmpty(token))
            {
                try
                {
                    RestClient restClient;
                    RestRequest restRequest;
                    // The identifier goes into the request path as given; each returned holding is
                    // tagged with the credential's id and title.
                    PrivySealRestRequest(out restClient, out restRequest, "https://api.prod.privyseal.io/v1/credentials/" + credential.CredentialId + "/holdings/holder_unique_identifiers/" + identifier, Method.GET);
                    restRequest.AddHeader("Authorization", "Bearer " + token);
                    IRestResponse response = restClient.Execute(restRequest); ;
                    if (!String.IsNullOrEmpty(response.Content))
                    {
                        JObject json = JObject.Parse(response.Content);
                        if (json["data"] != null)
                        {
                            foreach (JToken t in json["data"].Children())
                            {
                                String holdingId = t["id"].ToString();
                                String name = String.Empty;
                                String idNumber = String.Empty;
                                if (t["attributes"] != null && t["attributes"]["fullname"] != null)
                                {
                                    name = t["attributes"]["fullname"].ToString();
                                }
                                if (t["attributes"] != null && t["attributes"]["unique_identifier"] != null)
                                {
                                    idNumber = t["attributes"]["unique_identifier"].ToString();
                                }
                                PrivySealItem holding = new PrivySealItem()
                                {
                                    CredentialId = credential.CredentialId,
                                    Credential = credential.Credential,
                                    HoldingId = holdingId,
                                    Holding = name + " (" + idNumber + ")"
                                };
                                // One image request per holding, made in sequence with the same
                                // token; a null image leaves HoldingImage unset.
                                Image holdingImage = GetHoldingImage(holding.HoldingId, token);
                                if (holdingImage != null)
                                {
                                    holding.HoldingImage = holdingImage;
                                }
                                holdings.Add(holding);
                            }
                        }
                    }
                }
                catch { }
            }
            return holdings;
        }

        /// <summary>
        /// With no token passed it signs in first, so a caller can fetch an image from a holding id
        /// alone; if no token can be obtained it returns null.
        /// </summary>
        public static Image GetHoldingImage(String holdingId, String token = null)
        {
            Image holdingImage = null;
            if (String.IsNullOrEmpty(token))
            {
                token = GetToken();
            }
            if (!String.IsNullOrEmpty(token))
            {
                try
                {
                    RestClient restClient;
                    RestRequest restRequest;
                    PrivySealRestRequest(out restClient, out restRequest, "https://seals.prod.privyseal.io/" + holdingId, Method.GET);
                    restRequest.AddHeader("Authorization", "Bearer " + token);
                    IRestResponse response = restClient.Execute(restRequest); ;
                    // Either condition is enough, so a non-OK reply with a body is still decoded;
                    // bytes that are not an image, or an OK reply with no bytes, throw inside the
                    // try and the result stays null.
                    if (response.StatusCode == HttpStatusCode.OK || response.RawBytes != null)
                    {
                        using (MemoryStream stream = new MemoryStream(response.RawBytes))
                        {
                            holdingImage = Image.FromStream(stream);
                        }
                    }
                }
                catch { }
            }
            return holdingImage;
        }

        /// <summary>
        /// Fits the image inside maxWidth by maxHeight and keeps its aspect ratio, scaling up as
        /// well as down; e.g. 400x200 into 100x100 gives ratios 0.25 and 0.5, the smaller wins, and
        /// the result is 100x50.
        /// </summary>
        public static Image ScaleImage(Image image, int maxWidth, int maxHeight, bool fillWithWhite = false)
        {
            try
            {
                var ratioX = (double)maxWidth / image.Width;
                var ratioY = (double)maxHeight / image.Height;
                var ratio = Math.Min(ratioX, ratioY);
                var newWidth = (int)(image.Width * ratio);
                var newHeight = (int)(image.Height * ratio);
                // Truncation can make a side 0 for a very thin image, e.g. 1000x1 into 100x100
                // gives 100x0; a 1x1 bitmap is returned instead.
                if (newHeight > 0 && newWidth > 0)
                {
                    var newImage = new Bitmap(newWidth, newHeight);
                    newImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);
                    using (var graphics = Graphics.FromImage(newImage))
                    {
                        if (fillWithWhite)
                        {
                            // The fill comes before drawing so transparent areas come out white;
                            // its rectangle is at least as large as the bitmap, so it covers all
                            // of it.
                            graphics.FillRectangle(Brushes.White, new RectangleF(0, 0, maxWidth, maxHeight));
                        }
                        graphics.SmoothingMode = SmoothingMode.HighQuality;
                        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                        graphics.DrawImage(image, new Rectangle(0, 0, newWidth, newHeight));
                    }
                    return newImage;
                }
                else
                {
                    return new Bitmap(1, 1);
                }
            }
            catch { }
            // Any exception, such as a null image, returns the input unchanged; on success the
            // caller gets a new bitmap and the input is not disposed.
            return image;
        }
    }
}
