/*
 * A JSON payload with a ticket id and two Barcode objects. Properties that are absent or null in
 * the input stay null, and null ones are omitted when written.
 */
using Newtonsoft.Json;

namespace Telbelor.Model.Data.KFCQRBarcode
{
    public class Data
    {
        [JsonProperty("ticketId", NullValueHandling = NullValueHandling.Ignore)]
        public string TicketId { get; set; }

        [JsonProperty("barcode1", NullValueHandling = NullValueHandling.Ignore)]
        public Barcode Barcode1 { get; set; }

        [JsonProperty("barcode2", NullValueHandling = NullValueHandling.Ignore)]
        public Barcode Barcode2 { get; set; }
    }
}
