/*
 * Request and response shapes for setting a technician's new PIN. The response has a status, a
 * message and technician records with the same fields as the ones returned for adding a patient
 * MRN.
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
    public class SetNewPIN_Request
    {
        public int TechnicianID { get; set; }
        public int CenterID { get; set; }
        /// <summary>
        /// Kept as a string, so leading zeros in the PIN are preserved.
        /// </summary>
        public string NewPIN { get; set; }
    }

    public class SetNewPIN_Response
    {
        public int status { get; set; }
        public string msg { get; set; }
        public List<SetNewPIN_Data> data { get; set; }
    }

    public class SetNewPIN_Data
    {
        public int Technician_Id { get; set; }
        public int Center_Id { get; set; }
        public string Room_No { get; set; }
        public string First_Name { get; set; }
        public string Last_Name { get; set; }
    }

}
