/*
 * The top-level JSON reply. The constructor sets empty General and Data objects, and FromJson
 * fills them in place. A reply that lacks either key, or gives it as null, therefore keeps the
 * empty default.
 */
using System;
using Newtonsoft.Json;

namespace Telbelor.Model.Data.KFCQRBarcode
{
    public class Response
    {
        public Response()
        {
            this.General = new General();
            this.Data = new Data();
        }

        [JsonProperty("general", NullValueHandling = NullValueHandling.Ignore)]
        public General General { get; set; }

        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public Data Data { get; set; }

        public static Response FromJson(string json) => JsonConvert.DeserializeObject<Response>(json, Converter.Settings);
    }
}
