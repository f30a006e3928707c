/*
 * Models a JSON request with header, command and parameters sections for Newtonsoft.Json, and
 * reads one back through FromJson using Converter.Settings. Most properties carry
 * NullValueHandling.Ignore, so unset values are left out when writing and JSON nulls are skipped
 * when reading. The nullable long fields let an id or amount be omitted instead of being sent as
 * 0.
 */
using System;
using Newtonsoft.Json;

namespace Telbelor.Model.Data.KFCQRBarcode
{
    public class Requset
    {
        /// <summary>
        /// Creating all three sections up front means a new request is written with header, command
        /// and parameters objects present even before any field is set. A JSON text missing one of
        /// these keys also leaves the empty object in place after FromJson.
        /// </summary>
        public Requset()
        {
            Header = new Header();
            Parameters = new Parameters();
            Command = new Command();
        }

        [JsonProperty("header", NullValueHandling = NullValueHandling.Ignore)]
        public Header Header { get; set; }

        [JsonProperty("command", NullValueHandling = NullValueHandling.Ignore)]
        public Command Command { get; set; }

        [JsonProperty("parameters", NullValueHandling = NullValueHandling.Ignore)]
        public Parameters Parameters { get; set; }

        public static Requset FromJson(string json) => JsonConvert.DeserializeObject<Requset>(json, Converter.Settings);
    }

    public class Command
    {
        [JsonProperty("className", NullValueHandling = NullValueHandling.Ignore)]
        public string ClassName { get; set; }

        [JsonProperty("methodName", NullValueHandling = NullValueHandling.Ignore)]
        public string MethodName { get; set; }
    }

    public class Header
    {
        [JsonProperty("apiKey", NullValueHandling = NullValueHandling.Ignore)]
        public string ApiKey { get; set; }
    }

    public class Parameters
    {
        [JsonProperty("BusinessId", NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessId { get; set; }

        [JsonProperty("BusinessBranchId", NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessBranchId { get; set; }

        [JsonProperty("OrderId", NullValueHandling = NullValueHandling.Ignore)]
        public long? OrderId { get; set; }

        [JsonProperty("OperateType", NullValueHandling = NullValueHandling.Ignore)]
        public string OperateType { get; set; }

        [JsonProperty("BuyAmount", NullValueHandling = NullValueHandling.Ignore)]
        public long? BuyAmount { get; set; }

        [JsonProperty("IssueType", NullValueHandling = NullValueHandling.Ignore)]
        public string IssueType { get; set; }

        [JsonProperty("CreditAmount", NullValueHandling = NullValueHandling.Ignore)]
        public long? CreditAmount { get; set; }

        /// <summary>
        /// GroupId has no per-property null rule and is typed object, so whether a null is written
        /// follows Converter.Settings, and any JSON value kind is accepted when reading.
        /// </summary>
        [JsonProperty("GroupId")]
        public object GroupId { get; set; }

        [JsonProperty("UserMobile", NullValueHandling = NullValueHandling.Ignore)]
        public string UserMobile { get; set; }

        [JsonProperty("SpendId", NullValueHandling = NullValueHandling.Ignore)]
        public string SpendId { get; set; }
    }
}
