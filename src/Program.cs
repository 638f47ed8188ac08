/*
 * Starts the Windows Forms app as a single instance. A named mutex decides whether this process is
 * the first one, and only then is the FreshLogin registry value set and Form1 run. A second launch
 * shows a notice and exits without writing to the registry.
 */
using RestSharp;
using System;
using System.Configuration.Assemblies;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Net.Http.Headers;
using PdfSharp.Pdf;
using Urls = DalteLio.Properties.Settings;
using System.Threading;

namespace DalteLio
{
    static class Program
    {
        // Create mutex to identify app instance
        private static Mutex mutex = null;

        [STAThread]
        static void Main()
        {
            string mutexName = "SingleInstanceApp"; // unique ID
            bool createdNew;

            // Check if another instance exists
            mutex = new Mutex(true, mutexName, out createdNew);

            if (createdNew)
            {
                // First instance, run your app
                try
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Written before Form1 is created, so the value is already stored when the
                    // form runs.
                    SetRegistry("FreshLogin", "YES");
                    Application.Run(new Form1());
                }
                catch (Exception ex)
                {
                    // A failure of the form is shown before the program closes.
                    MessageBox.Show(ex.Message, "RePro DX", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Reached only on the path where this process created the mutex, so it holds
                    // the ownership it releases.
                    mutex.ReleaseMutex();
                }
            }
            else
            {
                // Another instance exists, just exit
                MessageBox.Show("Another instance of this application is already running.",
                                "RePro DX",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
        }



        public static void SetRegistry(string Key, string Value)
        {
            try
            {
                string SoftwarePath = "SOFTWARE\\" + "GALRATOActivationCode";
                // CreateSubKey opens the key under HKEY_CURRENT_USER, creating it if absent. Any
                // exception is swallowed, so a failed write goes unreported.
                using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(SoftwarePath))
                {
                    if (rk != null)
                        rk.SetValue(Key, Value);
                }
            }
            catch
            {
            }
        }
    }
}
