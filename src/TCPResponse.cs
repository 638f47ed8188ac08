/*
 * Carries a type, an MRN and a timer. The timer is a long, so it can hold values beyond the int
 * range.
 */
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
    public class TCPResponse
    {
        public string type { get; set; }
        public string MRN { get; set; }
        public long timer { get; set; }
    }
}
