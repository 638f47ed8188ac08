/*
 * Request and response shapes for adding a patient MRN. The request carries the technician, center
 * and MRN, and the response wraps a status, a message and a list of technician records.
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
    public class AddPatientMRN_Request
    {
        public int TechnicianID { get; set; }
        public int CenterID { get; set; }
        public string PatientMRN { get; set; }
    }

    // Response class
    public class AddPatientMRN_Response
    {
        public int status { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// A list rather than a single record, and nothing here gives it a default, so it may be
        /// null or empty.
        /// </summary>
        public List<AddPatientMRN_Data> data { get; set; }
    }

    public class AddPatientMRN_Data
    {
        public int Technician_Id { get; set; }
        public int Center_Id { get; set; }
        public string Room_No { get; set; }
        public string First_Name { get; set; }
        public string Last_Name { get; set; }
    }

}
