/*
 * Reports the local machine's name and one IPv4 address. GetComputerName reads it from
 * SystemInformation, and GetIp resolves the host's own name through DNS and scans the returned
 * addresses.
 */
using Telbelor.Model.Data.TTMSDATA;

namespace Telbelor.Model.Data
{
    public class Security
    {
        public string GetComputerName()
        {
          return System.Windows.Forms.SystemInformation.ComputerName;
        }

        public string GetIp()
        {
            // "?" is returned when the lookup yields no IPv4 address, so callers get a non-null
            // string rather than an empty result.
            string Ip = "?";
            System.Net.IPHostEntry host = System.Net.Dns.GetHostEntry(
            System.Net.Dns.GetHostName());
            foreach (System.Net.IPAddress ip in host.AddressList)
            {
                // "InterNetwork" is the name of the IPv4 address family; the loop never stops
                // early, so when the host has two IPv4 addresses the later one in AddressList is
                // the one returned.
                if (ip.AddressFamily.ToString() == "InterNetwork")
                {
                    Ip = ip.ToString();
                }
            }
            return Ip;

        }

    }
}
