using RestSharp;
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
        /// Treats a successful ping to one public address within one second as being online.
        /// </summary>
        public static bool IsInternetAvailable()
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    // Networks that block ICMP report offline even when HTTP would work.
                    PingReply reply = ping.Send("8.8.8.8", 1000);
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
