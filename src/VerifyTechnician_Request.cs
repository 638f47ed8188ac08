/*
 * Request and response shapes for verifying a technician by center and PIN. The response records
 * add a SetNewPin field to the room and name fields.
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
    public class VerifyTechnician_Request
    {
        /// <summary>
        /// A string here, whereas the other request classes take TechnicianID as an int.
        /// </summary>
        public string TechnicianID { get; set; }
        public int CenterID { get; set; }
        public string PIN { get; set; }
    }

    // Response class
    public class VerifyTechnician_Response
    {
        public int status { get; set; }
        public string msg { get; set; }
        public List<VerifyTechnician_Data> data { get; set; }
    }

    public class VerifyTechnician_Data
    {
        public int Technician_Id { get; set; }
        public int Center_Id { get; set; }
        /// <summary>
        /// An int rather than a bool; nothing here defines which values it takes.
        /// </summary>
        public int SetNewPin { get; set; }
        public string Room_No { get; set; }
        public string First_Name { get; set; }
        public string Last_Name { get; set; }
    }
}
