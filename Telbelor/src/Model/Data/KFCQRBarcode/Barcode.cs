/*
 * Defines the barcode JSON shape and the ToJson extension methods, which write a Response or a
 * Requset with the shared settings in Converter. Null properties are left out of the output.
 */
using System;
using Newtonsoft.Json;

namespace Telbelor.Model.Data.KFCQRBarcode
{
    public class Barcode
    {
        [JsonProperty("content", NullValueHandling = NullValueHandling.Ignore)]
        public string Content { get; set; }

        [JsonProperty("image", NullValueHandling = NullValueHandling.Ignore)]
        public string Image { get; set; }
    }

    public static class Serialize
    {
        public static string ToJson(this Response self) => JsonConvert.SerializeObject(self, Converter.Settings);

        public static string ToJson(this Requset json) => JsonConvert.SerializeObject(json, Converter.Settings);
    }

    // The one JSON setting set the reply and the request are read and written with.
    internal static class Converter
    {
        /// <summary>
        /// Date-like strings stay strings when read, and metadata properties such as $type are read
        /// as ordinary properties.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { MetadataPropertyHandling = MetadataPropertyHandling.Ignore, DateParseHandling = DateParseHandling.None };
    }
}
