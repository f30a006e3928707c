/*
 * Sends a JSON string to a URL as the form field "data" in a POST and returns the response body
 * decoded as UTF-8.
 */
using System;
using System.Text;
using System.Net;
using System.Collections.Specialized;

namespace Telbelor.Model.Data.KFCQRBarcode
{
    /// <summary>
    /// Represent the HTTP Helper.
    /// </summary>
    public class HTTP_Helper_Request
    {
        // Methods
        public HTTP_Helper_Request() { }
        public string get_Response(string url, string p_json)
        {
            string _value = string.Empty;
            // If the request throws, the exception is discarded and the initial string.Empty is
            // returned, the same value an empty response body gives.
            try
            {
              using (WebClient client = new WebClient())
              {
                NameValueCollection form = new NameValueCollection();
                form.Add("data", p_json);
                // UploadValues form-encodes the collection and blocks until the whole response has
                // been read; the using block then disposes the client.
                byte[] response = client.UploadValues(url, "POST", form);
                _value = System.Text.Encoding.UTF8.GetString(response);
              }

             }
            catch (Exception)
            {
            }
            return _value;
        }
    }
}
