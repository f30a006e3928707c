/*
 * A JSON status block. The nullable status and error code stay null when absent, so a missing
 * value can be told apart from false or zero.
 */
using Newtonsoft.Json;

namespace Telbelor.Model.Data.KFCQRBarcode
{
    public class General
    {
        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Status { get; set; }

        [JsonProperty("text", NullValueHandling = NullValueHandling.Ignore)]
        public string Text { get; set; }

        [JsonProperty("errorCode", NullValueHandling = NullValueHandling.Ignore)]
        public long? ErrorCode { get; set; }
    }
}
