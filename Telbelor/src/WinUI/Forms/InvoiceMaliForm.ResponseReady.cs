/*
 * Handles a terminal response once: it re-runs itself on the UI thread, shows the raw text, parses
 * it, and reports success only when the first-line code is "00".
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceMaliForm : BaseForm1
    {
        private void ResponseReady(string raw_response)
        {
            if (txt_raw_resp.InvokeRequired)
            {
                // Invoke waits for the UI thread, so the rest of the method runs only there.
                txt_raw_resp.Invoke(new Action<string>(ResponseReady), raw_response);
                return;
            }
            // Later responses are dropped until ParsianFinished is cleared again.
            if (!ParsianFinished)
            {
                // Set before the message, because MessageBox.Show's loop can deliver another answer
                // while the box is open.
                ParsianFinished = true;
                txt_raw_resp.Text = raw_response;
                //پارس کردن جواب دریافتی دستگاه
                txt_resp = Parsian_PCPOS.Response.GetParsedResp(raw_response);
                txt_resp = txt_resp.Replace(" ", "");

                // Only the first line holds the code; without a "\r" the whole text is used.
                int lineEnd = txt_resp.IndexOf("\r");
                string responseCode = lineEnd >= 0 ? txt_resp.Substring(0, lineEnd) : txt_resp;
                // Drops the first three characters, so "abc00" gives "00"; a line shorter than
                // three characters gives "", which reports failure.
                responseCode = responseCode.Length >= 3 ? responseCode.Substring(3) : "";

                if (responseCode == "00")
                {
                    MessageBox.Show("تراکنش با موفقیت انجام شد");
                }
                else
                {
                    MessageBox.Show("تراکنش با شکست مواجهه شد");
                }
            }
        }
    }
}
