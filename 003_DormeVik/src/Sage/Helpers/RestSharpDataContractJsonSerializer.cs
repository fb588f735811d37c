/*
 * Deserializes a RestSharp response body with DataContractJsonSerializer after stripping the
 * trailing Z from each UTC timestamp in the text.
 */
using System.Runtime.Serialization.Json;
using RestSharp.Deserializers;
using RestSharp;
using System;
using System.Text.RegularExpressions;
using System.IO;
using System.Text;

namespace DormeVik.Sage.Helpers
{
    public class RestSharpDataContractJsonSerializer : IDeserializer
    {
        const string Pattern =
            @"(\d{4})-(\d{2})-(\d{2})T(\d{2}):(\d{2}):(\d{2}(?:\.\d*)?)Z";

        public T Deserialize<T>(IRestResponse response)
        {
            var parseableResponseString = response.Content;

            // Each match has the form yyyy-MM-ddTHH:mm:ss, with optional fractional seconds and a
            // final Z. Replace rewrites every copy of that text at once, so a repeated timestamp
            // is fully handled on the first pass.
            foreach (var match in Regex.Matches(parseableResponseString, Pattern))
            {
                parseableResponseString = parseableResponseString.Replace(match.ToString(), match.ToString().Replace("Z", ""));
            }
          
            var buffer = new MemoryStream(Encoding.UTF8.GetBytes(parseableResponseString));
            return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(buffer);
        }

        public string RootElement { get; set; }
        public string Namespace { get; set; }
        public string DateFormat { get; set; }
    }
}
