/*
 * Deserializes a RestSharp response body with Json.NET after removing the trailing Z from every
 * UTC timestamp that matches Pattern; RestSharpHelper registers it for application/json responses.
 */
using RestSharp;
using RestSharp.Deserializers;
using System;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace DormeVik.Sage.Helpers
{
    public class RestSharpJsonDotNetSerializer : IDeserializer
    {
        const string Pattern =
            @"(\d{4})-(\d{2})-(\d{2})T(\d{2}):(\d{2}):(\d{2}(?:\.\d*)?)Z";

        public T Deserialize<T>(IRestResponse response)
        {
            var parseableResponseString = response.Content;

            // A null response body makes Regex.Matches throw ArgumentNullException before any
            // parsing happens.
            foreach (var match in Regex.Matches(parseableResponseString, Pattern))
            {
                parseableResponseString = parseableResponseString.Replace(match.ToString(), match.ToString().Replace("Z", ""));
            }

            // For a reference type T, content that is only the JSON literal null gives a null
            // result.
            var obj = JsonConvert.DeserializeObject<T>(parseableResponseString);

            return obj;
        }

        public string RootElement { get; set; }
        public string Namespace { get; set; }
        public string DateFormat { get; set; }
    }
}
