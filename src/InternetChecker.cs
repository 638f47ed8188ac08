using RestSharp;
using System.Configuration;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Net.Http.Headers;
using PdfSharp.Pdf;
using Urls = DalteLio.Properties.Settings;

namespace DalteLio
{
    public static class InternetChecker
    {
        /// <summary>
        /// The host pinged, read once from the config like ReProAPI.APIURL.
        /// </summary>
        public static string PingHost = ConfigurationManager.AppSettings["PingHost"];

        /// <summary>
        /// Treats a successful ping to the PingHost address within one second as being online.
        /// </summary>
        public static bool IsInternetAvailable()
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    // Networks that block ICMP report offline even when HTTP would work.
                    PingReply reply = ping.Send(PingHost, 1000);
                    return reply.Status == IPStatus.Success;
                }
            }
            catch
            {
                // Any ping failure, including a missing network stack, counts as offline rather
                // than throwing.
                return false;
            }
        }
    }
}
