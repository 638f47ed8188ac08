/*
 * Request and response shapes for checking an activation code. The request sends only the code,
 * and the response returns a status, a message and a list of center and company records.
 */
using RestSharp;
using System.Collections.Generic;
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
    public class VerifyActivationCode_Request
    {
        public string ActivationCode { get; set; }
    }
    public class VerifyActivationCode_Response
    {
        public int status { get; set; }
        public string msg { get; set; }
        public List<VerifyActivationCode_Data> data { get; set; }
    }
    public class VerifyActivationCode_Data
    {
        public int center_id { get; set; }
        public int company_id { get; set; }
        public string company_name { get; set; }
        /// <summary>
        /// These names use lower case with underscores, unlike the request's ActivationCode.
        /// </summary>
        public string activation_code { get; set; }
    }

}
