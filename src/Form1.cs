/*
 * Runs a borderless window in the corner of the screen that steps a technician through stacked
 * panels: activation, login, setting a PIN, a start screen, patient MRN entry and confirmation, a
 * countdown and an idle lock. Values returned by the REST calls are kept under a current-user
 * registry subkey, and Form1_Load reads them back to pick the first panel. After a login or a new
 * PIN, ConnectTCPClient opens a socket whose listener turns "timer" and "stop" messages into a
 * countdown or a return to the start screen. Timers and worker tasks run off the UI thread, so
 * every screen change goes through Invoke helpers.
 */
using RestSharp;
using SocketApplication.CustomControls;
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq.Expressions;
using System.Media;
using System.Net.Sockets;
using System.Net.Http;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using WinFormAnimation;
using SocketApplication.API;

namespace DalteLio
{
    public partial class Form1 : Form
    {
        #region"***Declaration"
        /// <summary>
        /// Raised by the listener with each raw chunk before it is split into messages.
        /// ConnectTCPClient adds one console handler on every successful connection and none is
        /// ever removed, so after three connections each chunk is written three times.
        /// </summary>
        public event Action<string> DataReceived;
        /// <summary>
        /// One-second countdown tick. Form1_Load creates it only on the path that ends on a start
        /// or login screen, and the listener creates it when it is still null. Its Elapsed runs on
        /// a thread-pool thread.
        /// </summary>
        public System.Timers.Timer timer;
        /// <summary>
        /// Half-second tick that blinks the progress ring's inner colour once five or fewer seconds
        /// are left. It is created and started in the same places as timer.
        /// </summary>
        public System.Timers.Timer timerColorChange;
        /// <summary>
        /// Built in the constructor and enabled by Form1_Load or after login. Key presses and mouse
        /// moves restart it, and when it fires the lock panel is shown.
        /// </summary>
        public System.Timers.Timer idleTimer;
        /// <summary>
        /// Length of the current countdown in seconds, taken from the server's timer message.
        /// Timer_Elapsed shows elapsed time as totalSeconds minus remainingSeconds.
        /// </summary>
        public int totalSeconds = 0; 
        /// <summary>
        /// Chooses which of the two blink colours the next half-second tick paints; each tick flips
        /// it.
        /// </summary>
        public bool isDefaultColor = true;
        /// <summary>
        /// Seconds left in the countdown. It is static and is read by both timers and written by
        /// the listener, so all three threads share it.
        /// </summary>
        public static int remainingSeconds = 0;
        /// <summary>
        /// 30 minutes expressed in milliseconds: 30 × 60 × 1000 = 1,800,000, the interval of
        /// idleTimer.
        /// </summary>
        public int IdleTimeLimit = (int)TimeSpan.FromMinutes(30).TotalMilliseconds;
        /// <summary>
        /// Created once in the constructor. The listener loop runs until it is cancelled, which
        /// happens only in Form1_FormClosing.
        /// </summary>
        public CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Server address and port come from the application config. ConnectTCPClient parses the
        /// port with TryParse, so a missing or non-numeric value becomes port 0.
        /// </summary>
        public string TCPIP = ConfigurationManager.AppSettings["TCPIP"];
        public string TCPPort = ConfigurationManager.AppSettings["TCPPort"];
        /// <summary>
        /// Replaced by a new client on each connection attempt in ConnectTCPClient.
        /// </summary>
        private TcpClient client = new TcpClient();
        public DateTime LastPingCommand = new DateTime();
        
        #endregion
        /// <summary>
        /// Sets up the window shape, the progress ring's start value and the idle timer. The choice
        /// of which panel to show is left to Form1_Load.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
            // Width and Height already hold the size set by InitializeComponent, 310 by 414 with
            // no border. The region clips the window to that rectangle with corners of 5-pixel
            // ellipses.
            this.Region = Region.FromHrgn(CreateRoundRectRgn(0, 0, this.Width, this.Height, 5, 5));

            pBar.Minimum = 0;
            // Clears the value set at design time so the ring starts empty.
            pBar.Value = 0;
            idleTimer = new System.Timers.Timer(IdleTimeLimit);
            idleTimer.Elapsed += IdleTimer_Elapsed;
            // AutoReset would refire every interval, but IdleTimer_Elapsed stops the timer once
            // the lock panel is up.
            idleTimer.AutoReset = true;
            this.KeyDown += new KeyEventHandler(Form1_KeyDown);
            // The focus is always on a box or button, so the form sees their keys first.
            this.KeyPreview = true;

            // A single source serves the window's whole life. Once cancelled, every listener loop
            // exits and none restarts.
            cancellationTokenSource = new CancellationTokenSource();
        }

        /// <summary>
        /// Chooses the first panel from the stored values in a fixed order. With no activation code
        /// it shows screen 1. With no technician ID it shows screen 2. With SETNEWPIN missing or
        /// "1" it shows screen 3. Otherwise it shows screen 2 when FreshLogin is "YES", and screen
        /// 4 in every other case. IsScreenDisplay becomes false as soon as a panel is chosen, so no
        /// later check overrides it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            var workingArea = Screen.PrimaryScreen.WorkingArea;
            // Places the window 5 pixels inside the bottom-right corner of the primary working
            // area. For example, a 1920×1040 working area gives x = 1920 − 310 − 5 = 1605 and y =
            // 1040 − 414 − 5 = 621.
            this.Location = new Point(workingArea.Right - this.Width - 5, workingArea.Bottom - this.Height - 5);
            string ActivationCode = GetRegistry("ACTIVATIONCODE");
            string TechnicianID = GetRegistry("TECHNICIANID");
            string NewPin = GetRegistry("SETNEWPIN");
            bool IsScreenDisplay = true;
            // GetRegistry returns null for a missing value and an empty string for a missing
            // subkey, and IsNullOrEmpty treats both as unset.
            if (string.IsNullOrEmpty(ActivationCode))
            {
                AllScreenVisible(false);
                pScreen1.Visible = true;
                pScreen1.Location = new Point(0, 0);
                IsScreenDisplay = false;
                
            }

            if(IsScreenDisplay && string.IsNullOrEmpty(TechnicianID)) 
            {
                AllScreenVisible(false);
                pScreen2.Visible = true;
                pScreen2.Location = new Point(0, 0);
                IsScreenDisplay = false;
            }
            else if(IsScreenDisplay && !string.IsNullOrEmpty(TechnicianID))
            {
                // The greeting labels on the lock panel use the first name stored by the last
                // successful login, PIN set or MRN submit.
                string Techname = GetRegistry("TECHNAME");
                lUserNameDisplay1.Text = "Hello " + Techname;
                lUserNameDisplay2.Text = "Not " + Techname + "?";
            }

            // A missing SETNEWPIN counts the same as "1", so a technician with no stored flag is
            // asked for a new PIN.
            if (IsScreenDisplay && (string.IsNullOrEmpty(NewPin) || NewPin== "1"))
            {
                AllScreenVisible(false);
                pScreen3.Visible = true;
                pScreen3.Location = new Point(0, 0);  
                IsScreenDisplay= false;
            }
            if(IsScreenDisplay)
            {
                string isFreshLogin = GetRegistry("FreshLogin");
                // Only the exact text "YES" sends the user back to the login panel; any other
                // value, or none, leads to the start screen.
                if(!string.IsNullOrEmpty(isFreshLogin) && isFreshLogin== "YES")
                {
                    AllScreenVisible(false);
                    pScreen2.Visible = true;
                    pScreen2.Location = new Point(0, 0);
                }
                else
                {
                    AllScreenVisible(false);
                    pScreen4.Visible = true;
                    pScreen4.Location = new Point(0, 0);
                }
                // The countdown timers are created here but not started. The listener starts them
                // when a timer message arrives, and it creates them itself when this branch was
                // skipped.
                timer = new System.Timers.Timer(1000);
                timer.Elapsed += Timer_Elapsed;
                timer.AutoReset = true;

                timerColorChange = new System.Timers.Timer(500); // 500 ms (half a second)
                timerColorChange.Elapsed += TimerColorChange_Elapsed;
                timerColorChange.AutoReset = true;

                // Setting Enabled to true starts the idle countdown, so on this path inactivity
                // locks the window after 30 minutes.
                idleTimer.Enabled = true;
            }

           
        }

        /// <summary>
        /// KeyPreview routes every key press here first. Stopping and starting the timer restarts
        /// its full 30-minute interval.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            idleTimer.Stop();
            idleTimer.Start();
            if (e.KeyCode == Keys.Escape)
            {
                this.WindowState = FormWindowState.Minimized;
            }
        }

        #region "***CloseButton"
        /// <summary>
        /// Every panel's close picture shares this handler. It minimizes the window and leaves it
        /// running, so the socket and timers keep working.
        /// </summary>
        private void picClose_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        #endregion


        /// <summary>
        /// Only a close started by the user cancels the listener and disposes the idle timer. Other
        /// close reasons, such as a system shutdown, leave both untouched.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                cancellationTokenSource?.Cancel();
                idleTimer?.Dispose();
            }
        }
        #region"***Timers"
        
        /// <summary>
        /// Runs every 500 ms but does nothing until five or fewer seconds remain. From then on it
        /// alternates LightBlue and LightGreen, about ten changes over the last five seconds. When
        /// remainingSeconds reaches 0 it stops itself and restores white. The two branches do the
        /// same work, either marshalled to the UI thread or run directly.
        /// </summary>
        private void TimerColorChange_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (remainingSeconds > 5) return;
            if (pBar.InvokeRequired)
            {
                pBar.Invoke(new Action(() =>
                {
                    pBar.InnerColor = isDefaultColor ? Color.LightBlue : Color.LightGreen;
                    isDefaultColor = !isDefaultColor;
                    if (remainingSeconds == 0)
                    {
                        timerColorChange.Stop();
                        pBar.InnerColor = Color.White;
                    }
                }));
            }
            else
            {
                pBar.InnerColor = isDefaultColor ? Color.LightBlue : Color.LightGreen;
                isDefaultColor = !isDefaultColor;
                if (remainingSeconds == 0)
                {
                    timerColorChange.Stop();
                    pBar.InnerColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Each tick removes one second and redraws the ring. For example, with totalSeconds 120,
        /// the first tick leaves 119, sets Value to 1 and shows "01:59". The tick that reaches 0
        /// shows "00:00", and the next tick takes the else branch, which stops the timer and
        /// returns to the start screen one second later. A countdown that starts at zero or below
        /// goes straight to that branch.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (remainingSeconds > 0)
            {
                remainingSeconds--;

                // The completion sound starts one second before the display reaches zero.
                if(remainingSeconds==1)
                    PlaySound();
                if (pBar.InvokeRequired)
                {
                    pBar.Invoke(new Action(() =>
                    {
                        pBar.Value = totalSeconds - remainingSeconds;
                        pBar.Text = FormatTime(remainingSeconds);
                    }));
                }
                else
                {
                    pBar.Value = totalSeconds - remainingSeconds;
                    pBar.Text = FormatTime(remainingSeconds);
                }
                // Ten seconds before the end, the window is restored and raised. This runs on a
                // separate task so the tick thread is not held while the form is shown.
                if(remainingSeconds==10)
                {
                    
                    Task.Run(() => { OpenFormFromThread(); });
                }
            }
            else
            {
                timer.Stop();
                // AllScreenVisible marshals each panel change itself, so it can be called from
                // this timer thread, while the panel is shown through its own Invoke.
                AllScreenVisible(false);
                pScreen4.Invoke(new Action(() =>
                {
                    pScreen4.Visible = true;
                    pScreen4.Location = new Point(0, 0);
                }));
            }
           
        }
        #endregion
        /// <summary>
        /// Shared by the form and panels 1 to 7; the lock panel has no MouseMove handler, so moving
        /// over it does not restart the timer. The timer is always stopped, but it restarts only
        /// when a technician ID is stored, so before the first login mouse movement leaves it
        /// stopped. The registry is read on every move event.
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            idleTimer.Stop();
            string TechnicianID = GetRegistry("TECHNICIANID");
            if (!string.IsNullOrEmpty(TechnicianID))
                idleTimer.Start();
        }
        /// <summary>
        /// Fires on a thread-pool thread, where InvokeRequired is true. It hides every panel, shows
        /// the lock panel and stops the idle timer inside the UI call, then clears the unlock PIN
        /// box.
        /// </summary>
        private void IdleTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            AllScreenVisible(false);
            if (pScreen8.InvokeRequired)
            {
                pScreen8.Invoke(new Action(() =>
                {
                    pScreen8.Visible = true;
                    pScreen8.Location = new Point(0, 0);
                    idleTimer.Stop();
                }));
                RefreshTextBoxControl(tbUnlockPIN,true);
            }
        }

        #region"***All methods----"
        /// <summary>
        /// Opens the current-user subkey read-only and returns the named value as trimmed text. A
        /// missing subkey gives an empty string, a missing value gives null, and any exception is
        /// swallowed and gives an empty string.
        /// </summary>
        public string GetRegistry(string Key)
        {
            string RegKeyValue = string.Empty;
            try
            {
                string _SoftwarePath = "SOFTWARE\\GALRATOActivationCode";
                using (RegistryKey sKey = Registry.CurrentUser.OpenSubKey(_SoftwarePath))
                {
                    if (sKey != null)
                    {
                        // The null-conditional leaves RegKeyValue null when the value is absent,
                        // because ToString and Trim are then skipped.
                        RegKeyValue = sKey.GetValue(Key)?.ToString().Trim();
                    }
                }
            }
            catch
            {

            }
            return RegKeyValue;
        }
        /// <summary>
        /// CreateSubKey opens the subkey for writing, or creates it on first use. Values are stored
        /// as strings, and a failed write is ignored without notice.
        /// </summary>
        public void SetRegistry(string Key,string Value)
        {
            try
            {
                string _SoftwarePath = "SOFTWARE\\GALRATOActivationCode";
                using (RegistryKey sKey = Registry.CurrentUser.CreateSubKey(_SoftwarePath))
                {
                    if (sKey != null)
                    {                        
                        sKey.SetValue(Key, Value);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Hides or shows all eight panels, then hides and empties all twelve error labels.
        /// Navigation always calls this with false and then shows one panel, so error text from a
        /// previous visit never carries over. Each Invoke is synchronous, so the panels are hidden
        /// by the time the method returns, whichever thread called it.
        /// </summary>
        public void AllScreenVisible(bool Visible)
        {
                pScreen1.Invoke(new Action(() =>{pScreen1.Visible = Visible;}));
                pScreen2.Invoke(new Action(() =>{pScreen2.Visible= Visible;}));
                pScreen3.Invoke(new Action(() =>{pScreen3.Visible= Visible;}));
                pScreen4.Invoke(new Action(() =>{pScreen4.Visible= Visible;}));
                pScreen5.Invoke(new Action(() =>{pScreen5.Visible= Visible;}));
                pScreen6.Invoke(new Action(() =>{pScreen6.Visible= Visible;}));
                pScreen7.Invoke(new Action(() =>{pScreen7.Visible= Visible;}));
                pScreen8.Invoke(new Action(() => { pScreen8.Visible = Visible; }));
            RefreshLabelControl(APIErrorScreen1, "", false);
            RefreshLabelControl(ErrorScreen1, "", false);
            RefreshLabelControl(ErrorScreen2_TechnicianID, "", false);
            RefreshLabelControl(ErrorScreen2_PIN, "", false);
            RefreshLabelControl(APIErrorScreen2, "", false);
            RefreshLabelControl(APIErrorScreen3, "", false);
            RefreshLabelControl(ErrorScreen3_NewPIN, "", false);
            RefreshLabelControl(ErrorScreen3_ConfirmPIN, "", false);
            RefreshLabelControl(APIErrorScreen5, "", false);
            RefreshLabelControl(ErrorScreen5, "", false);
            RefreshLabelControl(APIErrorScreen8, "", false);
            RefreshLabelControl(ErrorScreen8, "", false);
        }

        /// <summary>
        /// Plays the sound file from the application folder. A missing or unreadable file only
        /// means no sound, because every error is swallowed.
        /// </summary>
        private void PlaySound()
        {
            string path = System.IO.Path.Combine(Application.StartupPath, "Success.wav"); 
            try
            {
                using (System.Media.SoundPlayer player = new System.Media.SoundPlayer(path))
                {
                    player.Play(); 
                }
            }
            catch
            {
                
            }
        }
        /// <summary>
        /// Splits seconds into a zero-padded "MM:SS" string. For example, 125 becomes "02:05".
        /// Minutes are not capped, so 6000 seconds becomes "100:00".
        /// </summary>
        private static string FormatTime(int totalSeconds)
        {
            // Calculate minutes and seconds
            int minutes = totalSeconds / 60;
            int seconds = totalSeconds % 60;

            // Return formatted time as MM:SS
            return $"{minutes:D2}:{seconds:D2}";
        }
        #endregion
        #region "***Screen 1 Events"
        /// <summary>
        /// Shows the loader on the button, then runs validation and the activation request on a
        /// worker task so the window stays responsive. On success it stores the centre, company and
        /// activation values from the first data row, clears both login boxes and shows the login
        /// panel. On failure it shows and logs the server message. The try covers only queuing the
        /// task; anything the task body throws stays on the task.
        /// </summary>
        private void btnSubmitScreen1_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshButtonControl(btnSubmitScreen1, true);
                Task.Run(() =>
                {
                    // An empty code skips the request, restores the button text, shows the field
                    // error and puts focus back in the box.
                    if (string.IsNullOrEmpty(tbActivationCode.Texts))
                    {
                        RefreshButtonControl(btnSubmitScreen1, false);
                        RefreshLabelControl(ErrorScreen1, "Please enter activation code.", true);
                        RefreshTextBoxControl(tbActivationCode, false);
                    }
                    else
                    {
                        // API call
                        VerifyActivationCode_Request oReq = new VerifyActivationCode_Request() { ActivationCode = tbActivationCode.Texts };
                        VerifyActivationCode_Response oRes = ReProAPI.VerifyActivationCode_ExecuteAPI(oReq);
                        // Only the status field decides the branch; msg is shown to the user as it
                        // stands on failure.
                        if (oRes.status == POSAPIStatus.Success)
                        {
                            // All four stored values come from the first entry of data; Form1_Load
                            // later treats a non-empty ACTIVATIONCODE as activated.
                            SetRegistry("CENTERID", oRes.data[0].center_id.ToString());
                            SetRegistry("COMPANYID", oRes.data[0].company_id.ToString());
                            SetRegistry("COMPANYNAME", oRes.data[0].company_name.ToString());
                            SetRegistry("ACTIVATIONCODE", oRes.data[0].activation_code.ToString());

                            RefreshButtonControl(btnSubmitScreen1, false);
                            AllScreenVisible(false);
                            RefreshTextBoxControl(tbLoginTechnicianID, true);
                            RefreshTextBoxControl(tbLoginPIN, true);
                            RefreshPanelControl(pScreen2);


                            
                        }
                        else
                        {
                            RefreshButtonControl(btnSubmitScreen1, false);
                            RefreshLabelControl(APIErrorScreen1, oRes.msg, true);
                            //Log
                            LogMessage(oRes.msg);
                        }
                    }
                });
            }
            catch
            {

            }
        }
       /// <summary>
       /// Enter calls the submit handler directly, with null arguments that it does not use. Any
       /// text in the box hides both the field error and the server error.
       /// </summary>
       private void tbActivationCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSubmitScreen1_Click(null,null); 
            }
            if (tbActivationCode.Texts.Length > 0)
            {
                ErrorScreen1.Visible = false;
                ErrorScreen1.Text = string.Empty;
                APIErrorScreen1.Visible = false;
                APIErrorScreen1.Text = string.Empty;
            }
        }

        #endregion

        #region "***Screen 2 Events"
        /// <summary>
        /// Checks both boxes on its own worker task, so both field errors can show at once. When
        /// both are empty, focus ends in the PIN box because that refresh runs last. The request is
        /// sent only when both boxes hold text. Success stores the technician's details and sends
        /// the user to the PIN panel or to the start screen.
        /// </summary>
        private void btnSubmitScreen2_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshButtonControl(btnSubmitScreen2, true);
                Task.Run(() =>
                {
                    if (string.IsNullOrEmpty(tbLoginTechnicianID.Texts))
                    {
                        RefreshButtonControl(btnSubmitScreen2, false);
                        RefreshLabelControl(ErrorScreen2_TechnicianID, "Please enter technician ID.", true);
                        RefreshTextBoxControl(tbLoginTechnicianID, false);
                    }
                    if (string.IsNullOrEmpty(tbLoginPIN.Texts))
                    {
                        RefreshButtonControl(btnSubmitScreen2, false);
                        RefreshLabelControl(ErrorScreen2_PIN, "Please enter PIN.", true);
                        RefreshTextBoxControl(tbLoginPIN, false);
                        if(!string.IsNullOrEmpty(tbLoginTechnicianID.Texts))
                        RefreshTextBoxControl(tbLoginPIN, false);
                    }
                    if (!string.IsNullOrEmpty(tbLoginTechnicianID.Texts) && !string.IsNullOrEmpty(tbLoginPIN.Texts))
                    {
                        // API call
                        string CenterID = GetRegistry("CENTERID");
                        int iCenterID = 0;
                        // A missing or non-numeric stored centre ID leaves iCenterID at 0, and 0
                        // is sent.
                        int.TryParse(CenterID, out iCenterID);
                        // The technician ID is sent exactly as typed, as text.
                        VerifyTechnician_Request oReq = new VerifyTechnician_Request() { CenterID = iCenterID, TechnicianID = tbLoginTechnicianID.Texts, PIN = tbLoginPIN.Texts };
                        VerifyTechnician_Response oRes = ReProAPI.VerifyTechnician_ExecuteAPI(oReq);
                        if (oRes.status == POSAPIStatus.Success)
                        {
                            // SETNEWPIN is stored as the number's text, which Form1_Load compares
                            // with "1".
                            SetRegistry("TECHNICIANID", oRes.data[0].Technician_Id.ToString());
                            SetRegistry("CENTERID", oRes.data[0].Center_Id.ToString());
                            SetRegistry("SETNEWPIN", oRes.data[0].SetNewPin.ToString());
                            SetRegistry("ROOMNO", oRes.data[0].Room_No.ToString());
                            SetRegistry("TECHNAME", oRes.data[0].First_Name.ToString() ?? "");
                            RefreshLabelControl(lUserNameDisplay1, "Hello " + oRes.data[0].First_Name.ToString(), true);
                            RefreshLabelControl(lUserNameDisplay2, "Not " + oRes.data[0].First_Name.ToString() + "?", true);
                            AllScreenVisible(false);
                            RefreshButtonControl(btnSubmitScreen2, false);
                            // A SetNewPin of 1 leads to the new-PIN panel with both boxes cleared.
                            // Any other value leads to the start screen, starts the idle timer and
                            // connects the socket on this worker. ConnectTCPClient retries every
                            // 10 seconds until it connects, so this task does not finish until
                            // then.
                            if (oRes.data[0].SetNewPin == 1) //New
                            {
                                RefreshTextBoxControl(tbNewPIN, true);
                                RefreshTextBoxControl(tbConfirmPIN, true);
                                RefreshPanelControl(pScreen3);
                            }
                            else
                            {
                                RefreshPanelControl(pScreen4);
                                idleTimer.Enabled = true;
                                idleTimer.Start();
                                ConnectTCPClient();
                            }
                        }
                        else
                        {
                            RefreshButtonControl(btnSubmitScreen2, false);
                            RefreshLabelControl(APIErrorScreen2, oRes.msg, true);
                            //Log
                            LogMessage(oRes.msg);
                        }
                    }
                });
            }
            catch
            {

            }
        }
        /// <summary>
        /// Enter moves focus to the PIN box instead of submitting.
        /// </summary>
        private void tbLoginTechnicianID_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbLoginPIN.Focus();
            }

            if (tbLoginTechnicianID.Texts.Length > 0)
            {
                ErrorScreen2_TechnicianID.Visible = false;
                ErrorScreen2_TechnicianID.Text = string.Empty;
                APIErrorScreen2.Visible = false;
                APIErrorScreen2.Text = string.Empty;
            }
        }
        /// <summary>
        /// Enter submits before the length check below runs. After the check, 1 to 3 digits show
        /// the length message, an empty box shows the prompt, and a full box hides both errors.
        /// </summary>
        private void tbLoginPIN_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSubmitScreen2_Click(null,null);
            }

            if (tbLoginPIN.Texts.Length > 0 && tbLoginPIN.Texts.Length < 4)
            {
                RefreshLabelControl(ErrorScreen2_PIN, "PIN must be 4 digit long.", true);
            }
            else if(tbLoginPIN.Texts.Length <= 0 )
            {
                RefreshLabelControl(ErrorScreen2_PIN, "Please enter PIN.", true);
            }
            else if(tbLoginPIN.Texts.Length > 0)
            {
                ErrorScreen2_PIN.Visible = false;
                ErrorScreen2_PIN.Text = string.Empty;
                APIErrorScreen2.Visible = false;
                APIErrorScreen2.Text = string.Empty;
            }

        }
        #endregion






        /// <summary>
        /// Validates both PIN boxes on a worker task. It sends the request only when both are
        /// filled and equal. A success stores the returned details, shows the start screen, starts
        /// the idle timer and connects the socket. When the new PIN is empty but the confirm box is
        /// filled, no branch below sends anything.
        /// </summary>
        private void btnSubmitScreen3_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshButtonControl(btnSubmitScreen3, true);
                Task.Run(() =>
                {
                    if (string.IsNullOrEmpty(tbNewPIN.Texts))
                    {
                        RefreshButtonControl(btnSubmitScreen3, false);
                        if(tbNewPIN.Texts.Length==0)
                        RefreshLabelControl(ErrorScreen3_NewPIN, "Please enter new PIN.", true);
                        else if (tbNewPIN.Texts.Length < 4)
                            RefreshLabelControl(ErrorScreen3_NewPIN, "PIN must be 4 digits long.", true);
                        RefreshTextBoxControl(tbNewPIN, false);
                    }
                    if (string.IsNullOrEmpty(tbConfirmPIN.Texts))
                    {
                        RefreshButtonControl(btnSubmitScreen3, false);
                        // The confirm box is focused only when the new-PIN box is filled;
                        // otherwise the focus set for the new-PIN box just above stays.
                        if(tbConfirmPIN.Texts.Length==0)
                        RefreshLabelControl(ErrorScreen3_ConfirmPIN, "Please enter confirm PIN.", true);
                        if(!string.IsNullOrEmpty(tbNewPIN.Texts))
                        RefreshTextBoxControl(tbConfirmPIN, false);
                    }
                    // Enter in the confirm box submits before its key check runs, so the two boxes
                    // are compared here too, and a mismatch is not sent.
                    else if (!string.IsNullOrEmpty(tbNewPIN.Texts) && tbNewPIN.Texts != tbConfirmPIN.Texts)
                    {
                        RefreshButtonControl(btnSubmitScreen3, false);
                        RefreshLabelControl(ErrorScreen3_ConfirmPIN, "New PIN and Confirm PIN does not match.", true);
                    }
                    else if (!string.IsNullOrEmpty(tbNewPIN.Texts) && !string.IsNullOrEmpty(tbConfirmPIN.Texts))
                    {
                        // API call
                        string CenterID = GetRegistry("CENTERID");
                        string TechnicianID = GetRegistry("TECHNICIANID");
                        int iCenterID = 0;
                        int iTechnicianID = 0;
                        int.TryParse(CenterID, out iCenterID);
                        int.TryParse(TechnicianID, out iTechnicianID);

                        // Only the new PIN is sent; the confirm box serves the local comparison
                        // alone.
                        SetNewPIN_Request oReq = new SetNewPIN_Request() { CenterID = iCenterID, TechnicianID = iTechnicianID, NewPIN = tbNewPIN.Texts };
                        SetNewPIN_Response oRes = ReProAPI.SetNewPIN_ExecuteAPI(oReq);
                        if (oRes.status == POSAPIStatus.Success)
                        {
                            SetRegistry("TECHNICIANID", oRes.data[0].Technician_Id.ToString());
                            SetRegistry("CENTERID", oRes.data[0].Center_Id.ToString());
                            SetRegistry("ROOMNO", oRes.data[0].Room_No.ToString());
                            SetRegistry("TECHNAME", oRes.data[0].First_Name.ToString() ?? "");
                            // The new PIN is set, so the server no longer asks for one.
                            SetRegistry("SETNEWPIN", "0");

                            AllScreenVisible(false);
                            RefreshButtonControl(btnSubmitScreen3, false);
                            RefreshPanelControl(pScreen4);
                            idleTimer.Enabled = true;
                            idleTimer.Start();
                            // As after a login, the start screen opens the socket connection.
                            ConnectTCPClient();
                        }
                        else
                        {
                            RefreshButtonControl(btnSubmitScreen3, false);
                            RefreshLabelControl(APIErrorScreen3, oRes.msg, true);
                            //Log
                            LogMessage(oRes.msg);
                        }
                    }
                });
            }
            catch
            {

            }
            finally
            {
                // The finally runs as soon as the task is queued, not when it ends. So whenever
                // this handler runs, it enables a button that tbConfirmPIN_KeyUp had disabled on a
                // mismatch.
                btnSubmitScreen3.Enabled = true;
            }
        }
        /// <summary>
        /// Enter moves focus to the confirm box. The length messages follow the same three cases as
        /// the login PIN box.
        /// </summary>
        private void tbNewPIN_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tbConfirmPIN.Focus();
            }

            if (tbNewPIN.Texts.Length > 0 && tbNewPIN.Texts.Length < 4)
            {
                RefreshLabelControl(ErrorScreen3_NewPIN, "PIN must be 4 digit long.", true);
            }
            else if (tbNewPIN.Texts.Length <= 0)
            {
                RefreshLabelControl(ErrorScreen3_NewPIN, "Please enter PIN.", true);
            }
            else if (tbNewPIN.Texts.Length > 0)
            {
                ErrorScreen3_NewPIN.Visible = false;
                ErrorScreen3_NewPIN.Text = string.Empty;
                APIErrorScreen3.Visible = false;
                APIErrorScreen3.Text = string.Empty;
            }


        }

        /// <summary>
        /// After the usual length messages, a full confirm PIN is compared with the new PIN. A
        /// mismatch shows the message and disables the submit button, and a match enables it again.
        /// </summary>
        private void tbConfirmPIN_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSubmitScreen3_Click(null, null);
            }
            if (tbConfirmPIN.Texts.Length > 0 && tbConfirmPIN.Texts.Length < 4)
            {
                RefreshLabelControl(ErrorScreen3_ConfirmPIN, "PIN must be 4 digit long.", true);
            }
            else if (tbConfirmPIN.Texts.Length <= 0)
            {
                RefreshLabelControl(ErrorScreen3_ConfirmPIN, "Please enter PIN.", true);
            }
            else if (tbConfirmPIN.Texts.Length > 0)
            {
                ErrorScreen3_ConfirmPIN.Visible = false;
                ErrorScreen3_ConfirmPIN.Text = string.Empty;
                APIErrorScreen3.Visible = false;
                APIErrorScreen3.Text = string.Empty;

                if (tbNewPIN.Texts != tbConfirmPIN.Texts)
                {
                    ErrorScreen3_ConfirmPIN.Visible = true;
                    ErrorScreen3_ConfirmPIN.Text = "New PIN and Confirm PIN does not match.";
                    btnSubmitScreen3.Enabled = false;
                }
                else
                {
                    ErrorScreen3_ConfirmPIN.Visible = false;
                    ErrorScreen3_ConfirmPIN.Text = string.Empty;
                    btnSubmitScreen3.Enabled = true;
                }
            }
            
        }

        /// <summary>
        /// Runs on the UI thread and opens MRN entry with an empty box.
        /// </summary>
        private void btnStartReProcessing_Click(object sender, EventArgs e)
        {
            AllScreenVisible(false);
            tbPatiendMRN.Texts = string.Empty;
            pScreen5.Visible = true;
            pScreen5.Location = new Point(0, 0);
        }

        /// <summary>
        /// Sends the typed MRN with the stored centre and technician IDs, converted to numbers,
        /// with 0 when missing. The server message is logged for both outcomes. Success stores the
        /// returned details and shows the confirmation panel, while failure keeps MRN entry open
        /// with the message shown.
        /// </summary>
        private void btnSubmitScreen5_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshButtonControl(btnSubmitScreen5, true);
                Task.Run(() =>
                {
                    if (string.IsNullOrEmpty(tbPatiendMRN.Texts))
                    {
                        RefreshButtonControl(btnSubmitScreen5, false);
                        RefreshLabelControl(ErrorScreen5, "Please enter patient MRN.", true);
                        RefreshTextBoxControl(tbPatiendMRN, false);
                    }
                    else
                    {
                        // API call
                        string CenterID = GetRegistry("CENTERID");
                        string TechnicianID = GetRegistry("TECHNICIANID");
                        int iCenterID = 0;
                        int iTechnicianID = 0;
                        int.TryParse(CenterID, out iCenterID);
                        int.TryParse(TechnicianID, out iTechnicianID);
                        AddPatientMRN_Request oReq = new AddPatientMRN_Request() { CenterID = iCenterID, TechnicianID = iTechnicianID, PatientMRN = tbPatiendMRN.Texts };
                        AddPatientMRN_Response oRes = ReProAPI.AddPatientMRN_ExecuteAPI(oReq);
                        LogMessage($"MRN Submit: {oRes.msg}");
                        if (oRes.status == POSAPIStatus.Success)
                        {
                            SetRegistry("TECHNICIANID", oRes.data[0].Technician_Id.ToString());
                            SetRegistry("CENTERID", oRes.data[0].Center_Id.ToString());
                            SetRegistry("ROOMNO", oRes.data[0].Room_No.ToString());
                            SetRegistry("TECHNAME", oRes.data[0].First_Name.ToString() ?? "");
                            AllScreenVisible(false);
                            RefreshButtonControl(btnSubmitScreen5, false);
                            RefreshPanelControl(pScreen6);
                        }
                        else
                        {
                            RefreshButtonControl(btnSubmitScreen5, false);
                            RefreshLabelControl(APIErrorScreen5, oRes.msg, true);
                        }
                    }
                });
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter submits the MRN, and any text in the box hides both errors.
        /// </summary>
        private void tbPatiendMRN_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSubmitScreen5_Click(null,null);
            }
            if (tbPatiendMRN.Texts.Length > 0)
            {
                ErrorScreen5.Visible = false;
                ErrorScreen5.Text = string.Empty;
                APIErrorScreen5.Visible = false;
                APIErrorScreen5.Text = string.Empty;
            }
        }

        /// <summary>
        /// Returns from the confirmation panel to an empty MRN entry, so another patient can be
        /// entered.
        /// </summary>
        private void btnCloseScreen6_Click(object sender, EventArgs e)
        {
            AllScreenVisible(false);
            RefreshPanelControl(pScreen5);
            tbPatiendMRN.Texts = string.Empty;
        }

        /// <summary>
        /// Checks the PIN typed on the lock panel against the stored technician. The stored ID goes
        /// through int and back to text, so "0042" is sent as "42" and a non-numeric value as "0".
        /// Success stores the returned details, picks the PIN panel or the start screen the same
        /// way as login, and restarts the idle timer. Failure keeps the lock panel with the server
        /// message.
        /// </summary>
        private void btnUnlockScreen8_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshButtonControl(btnUnlockScreen8, true);
                Task.Run(() =>
                {
                    if (string.IsNullOrEmpty(tbUnlockPIN.Texts))
                    {
                        RefreshButtonControl(btnUnlockScreen8, false);
                        RefreshLabelControl(ErrorScreen8, "Please enter PIN.", true);
                        RefreshTextBoxControl(tbUnlockPIN, false);
                    }
                    else
                    {
                        string CenterID = GetRegistry("CENTERID");
                        string TechnicianID = GetRegistry("TECHNICIANID");
                        int iCenterID = 0;
                        int iTechnicianID = 0;
                        int.TryParse(CenterID, out iCenterID);
                        int.TryParse(TechnicianID, out iTechnicianID);
                        VerifyTechnician_Request oReq = new VerifyTechnician_Request() { CenterID = iCenterID, TechnicianID = iTechnicianID.ToString(), PIN = tbUnlockPIN.Texts };
                        VerifyTechnician_Response oRes = ReProAPI.VerifyTechnician_ExecuteAPI(oReq);
                        if (oRes.status == POSAPIStatus.Success)
                        {
                            SetRegistry("TECHNICIANID", oRes.data[0].Technician_Id.ToString());
                            SetRegistry("CENTERID", oRes.data[0].Center_Id.ToString());
                            SetRegistry("SETNEWPIN", oRes.data[0].SetNewPin.ToString());
                            SetRegistry("ROOMNO", oRes.data[0].Room_No.ToString());
                            SetRegistry("TECHNAME", oRes.data[0].First_Name.ToString() ?? "");
                            AllScreenVisible(false);
                            RefreshButtonControl(btnUnlockScreen8, false);
                            if (oRes.data[0].SetNewPin == 1) //New
                            {
                                RefreshTextBoxControl(tbNewPIN, true);
                                RefreshTextBoxControl(tbConfirmPIN, true);
                                RefreshPanelControl(pScreen3);
                            }
                            else
                            {
                                RefreshPanelControl(pScreen4);
                            }
                            idleTimer.Start();
                        }
                        else
                        {
                            RefreshButtonControl(btnUnlockScreen8, false);
                            RefreshLabelControl(APIErrorScreen8, oRes.msg, true);
                            //Log
                            LogMessage(oRes.msg);
                        }
                    }
                });
            }
            catch
            {

            }
            finally
            {
                // As on the PIN panel, this runs once the task is queued and leaves the button
                // enabled.
                btnUnlockScreen8.Enabled = true;
            }
        }

        /// <summary>
        /// Enter submits before the length check runs. The messages follow the same cases as the
        /// other PIN boxes.
        /// </summary>
        private void tbUnlockPIN_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode== Keys.Return)
            {
                btnUnlockScreen8_Click(null,null);
            }
            if (tbUnlockPIN.Texts.Length > 0 && tbUnlockPIN.Texts.Length < 4)
            {
                RefreshLabelControl(ErrorScreen8, "PIN must be 4 digit long.", true);
            }
            else if (tbUnlockPIN.Texts.Length <= 0)
            {
                RefreshLabelControl(ErrorScreen8, "Please enter PIN.", true);
            }
            else if (tbUnlockPIN.Texts.Length > 0)
            {
                ErrorScreen8.Visible = false;
                ErrorScreen8.Text = string.Empty;
                APIErrorScreen8.Visible = false;
                APIErrorScreen8.Text = string.Empty;
            }
        }

        /// <summary>
        /// Clears the login boxes and shows the login panel. The stored technician values stay
        /// until a new login overwrites them.
        /// </summary>
        private void lChangeUser_Click(object sender, EventArgs e)
        {
            tbLoginTechnicianID.Texts = string.Empty;
            tbLoginPIN.Texts = string.Empty;
            AllScreenVisible(false);
            pScreen2.Visible = true;
            pScreen2.Location = new Point(0, 0);
        }
        #region "***Start TCP Client"       
        /// <summary>
        /// Loops until a connection succeeds, waiting 10 seconds after each failure, with no limit
        /// on attempts; the calling thread is blocked for the whole wait. Each attempt closes the
        /// previous client, connects a new one, starts the listener and then sends the connect
        /// message. A stored technician ID of "17" gives {"type":"connect", "technician_id":17},
        /// with the ID inserted unquoted.
        /// </summary>
        public void ConnectTCPClient()
        {
            try
            {
                bool isConnected = false;
                int iTCPPort = 0;
                // A missing or non-numeric port setting leaves iTCPPort at 0.
                int.TryParse(TCPPort, out iTCPPort);

                while (!isConnected)
                {
                    try
                    {
                        // A socket that serves the technician signed in before can't connect
                        // again, so each try starts from a new client.
                        client.Close();
                        client = new TcpClient();
                        client.Connect(TCPIP, iTCPPort);
                        isConnected = true;
                        NetworkStream stream = client.GetStream();
                        // The background thread runs ListenForDataAsync only up to its first
                        // await. After that, each read's continuation runs on thread-pool threads
                        // and the thread itself ends.
                        Thread listenerThread = new Thread(() => ListenForDataAsync(stream));
                        listenerThread.IsBackground = true;
                        // The listener starts before the connect message is written, so it is
                        // already reading when the server answers.
                        listenerThread.Start();
                        string TechnicianID = GetRegistry("TECHNICIANID");
                        string connectMessage = "{\"type\":\"connect\", \"technician_id\":" + TechnicianID + "}";
                        byte[] connectBuffer = Encoding.UTF8.GetBytes(connectMessage);
                        stream.Write(connectBuffer, 0, connectBuffer.Length);
                        // Subscribe to DataReceived event to handle the received data
                        DataReceived += (data) => Console.WriteLine("Received from server: " + data);
                        break; 
                    }
                    catch (Exception ex)
                    {
                        // When the server closes the socket straight after the connect, the
                        // connect message can't be written: that try has failed too.
                        isConnected = false;
                        LogMessage("Connection failed: " + ex.Message + " Retrying in 10 seconds...");
                        // Wait for 10 seconds before retrying
                        Thread.Sleep(TimeSpan.FromSeconds(10));
                    }
                }

                if (!isConnected)
                {
                    LogMessage("Unable to establish connection after multiple attempts.");
                }
            }
            catch (Exception ex)
            {
                LogMessage("Connection Error: " + ex.Message);
            }
        }        
        /// <summary>
        /// Restores, shows and raises the window on the UI thread, calling itself through Invoke
        /// when it is on another thread. Called from a worker, BringToFrontApp runs twice: once
        /// inside the marshalled call and again after Invoke returns. All errors are swallowed.
        /// </summary>
        private void OpenFormFromThread()
        {
            try
            {

                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(OpenFormFromThread));
                }
                else
                {
                    // This executes on the UI thread
                    WindowState = FormWindowState.Normal; // Restore form if minimized
                    Show();                              // Make it visible
                    this.BringToFront();                // Bring it into focus
                }
                BringToFrontApp();
            }
            catch 
            {
                
            }
        }
        /// <summary>
        /// Returns false for a null client, a socket that is not connected, or any exception;
        /// otherwise the result depends on the two polls below. Connected reflects only the last
        /// operation, so the polls make the check current.
        /// </summary>
        public static bool IsTcpConnected(TcpClient client)
        {
            try
            {
                if (client != null && client.Client != null && client.Client.Connected)
                {
                    // Perform a quick poll to check if the socket is still functional
                    bool isReadable = client.Client.Poll(1000, SelectMode.SelectRead);
                    bool isWritable = client.Client.Poll(1000, SelectMode.SelectWrite);
                    // Available counts the bytes already received and not yet read.
                    bool isDataAvailable = client.Client.Available > 0;

                    // Both polls wait up to 1000 microseconds each. A socket that is readable with
                    // no data waiting has been closed by the peer; any other is connected while it
                    // is writable.
                    return !(isReadable && !isDataAvailable) && isWritable;
                }
            }
            catch (SocketException)
            {
                return false; // Socket error means the connection is broken
            }
            catch (Exception)
            {
                return false; // Handle other unexpected exceptions
            }
            return false; // Default fallback
        }
       
        /// <summary>
        /// Reads up to 1024 bytes at a time until cancellation, a zero-byte read or an exception.
        /// pending joins chunks so that messages can be cut at closing braces. sb records step
        /// markers on every pass; only the catch below writes them, to show how far the loop got.
        /// </summary>
        public async Task ListenForDataAsync(NetworkStream stream)
        {
            byte[] buffer = new byte[1024];  // Buffer to read data
            StringBuilder sb = new StringBuilder();
            string pending = "";
            try
            {
                while (!cancellationTokenSource.Token.IsCancellationRequested)
                {
                    sb.Append("1106-");
                    // Wait for data to be received
                    int bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length);
                    sb.Append("1113-" );
                    if (bytesRead > 0)
                    {
                        sb.Append("1116-");
                        // Every chunk's length and text are written to the log file before any
                        // parsing.
                        LogMessage(string.Format("Bytes Length: {0}", bytesRead.ToString()));
                        sb.Append("1118-");
                        string receivedData = Encoding.UTF8.GetString(buffer, 0, bytesRead);
                        sb.Append("1121-");
                        LogMessage("Received Data: " + receivedData);
                        // Trigger the DataReceived event
                        DataReceived?.Invoke(receivedData);

                        // Check if keyword 'timer' is present      
                        // One read can hold part of a message or several: each message ends at its
                        // closing brace, and what follows the last one waits for the next read.
                        pending += receivedData;
                        // For example, a pending text of {"a":1}{"b" yields {"a":1} as one message
                        // and keeps {"b" for the next read. Each message ends at the first closing
                        // brace, so a nested object would be cut at its inner brace.
                        while (pending.Contains("}"))
                        {
                            receivedData = pending.Substring(0, pending.IndexOf('}') + 1);
                            pending = pending.Substring(receivedData.Length);
                            sb.Append("1126-");
                            // The match is a case-insensitive substring test on the whole message.
                            // "timer" is tested before "stop", so a message containing both starts
                            // a countdown.
                            if (receivedData.ToLower().Contains("timer"))
                            {
                                sb.Append("1135-");
                                // TCPResponse carries the end time as Unix seconds in timer and
                                // the patient MRN.
                                TCPResponse oResponse = Newtonsoft.Json.JsonConvert.DeserializeObject<TCPResponse>(receivedData);
                                sb.Append("1141" + receivedData);

                                long utcTimestamp = oResponse.timer;

                                // Convert to DateTime
                                DateTime dateTime = DateTimeOffset.FromUnixTimeSeconds(utcTimestamp).UtcDateTime;

                                // Convert to local time
                                DateTime localDateTime = TimeZoneInfo.ConvertTimeFromUtc(dateTime, TimeZoneInfo.Local);

                                // The countdown is the gap between the end time and now, cut
                                // toward zero. For example, an end time 89.6 seconds away gives
                                // totalSeconds and remainingSeconds of 89. An end time in the past
                                // gives zero or less, which the first tick turns into a return to
                                // the start screen.
                                TimeSpan ts = localDateTime - DateTime.Now;
                                totalSeconds = (int)ts.TotalSeconds; 
                                remainingSeconds = (int)ts.TotalSeconds;
                                LogMessage(string.Format("TotalSeconds: {0} Date: {1}-", totalSeconds, oResponse.timer));
                                // The timers are null when Form1_Load chose an earlier panel, such
                                // as when this socket was opened after a fresh login.
                                if (timer == null)
                                {
                                    timer = new System.Timers.Timer(1000);
                                    timer.Elapsed += Timer_Elapsed;
                                    timer.AutoReset = true;
                                }

                                if(timerColorChange== null)
                                {
                                    timerColorChange = new System.Timers.Timer(500); // 500 ms (half a second)
                                    timerColorChange.Elapsed += TimerColorChange_Elapsed;
                                    timerColorChange.AutoReset = true;
                                }
                                timer.Start();
                                timerColorChange.Start();
                                // The ring's maximum becomes the countdown length, so
                                // Timer_Elapsed's elapsed-seconds value fills it exactly at zero.
                                RefreshProgressBar(pBar, totalSeconds);
                                RefreshLabelControl(lPatientMRN, "MRN: " + oResponse.MRN, true);
                                AllScreenVisible(false);
                                RefreshPanelControl(pScreen7);
                                // The window is raised on another task so that this read loop can
                                // carry on at once.
                                Task.Run(()=>OpenFormFromThread());

                            }
                            else if (receivedData.ToLower().Contains("stop"))
                            {
                                // A stop message ends any countdown: both timers stop, the shared
                                // seconds return to 0, the ring shows "00:00", the MRN label is
                                // hidden and the start screen returns.
                                sb.Append("1178-");
                                timer?.Stop();
                                timerColorChange?.Stop();
                                totalSeconds = 0;
                                remainingSeconds = 0;
                                RefreshProgressBar(pBar, totalSeconds,true);
                                RefreshLabelControl(lPatientMRN,"", false);
                                AllScreenVisible(false);
                                RefreshPanelControl(pScreen4);
                                Task.Run(()=>OpenFormFromThread());
                            }
                        }
                    }
                    else
                    {
                        // The server closed the socket, and every read now returns 0 at once: unless
                        // the form is closing, a new connection and listener take over from this one.
                        if (!cancellationTokenSource.Token.IsCancellationRequested)
                            ConnectTCPClient();
                        // ConnectTCPClient returns only after it has started a new listener, so
                        // this loop ends and the new one takes over.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike a zero-byte read, an exception ends the loop without calling
                // ConnectTCPClient. The log line includes the exception and the step-marker trail.
                LogMessage("Error in receiving data: "+ex.ToString()+" "+ sb.ToString());
                // Handle any exceptions during data receiving
            }
        }

        #endregion

        #region"Reset Screens"
        /// <summary>
        /// While a request runs, the button text is replaced by the loader image. The false branch
        /// restores the text the button showed before, kept in its Tag.
        /// </summary>
        public void RefreshButtonControl(SAButton button,bool IsImageDisplay)
        {
            try
            {
                if (IsImageDisplay)
                {
                    button.Invoke(new MethodInvoker(() =>
                    {
                        // The length check stops a second call with true from overwriting the
                        // saved text with the empty text already on the button.
                        if (button.Text.Length > 0) button.Tag = button.Text;
                        button.Text = "";
                        button.Image = DalteLio.Properties.Resources.Loader;
                    }));

                }
                else
                {
                    button.Invoke(new MethodInvoker(() =>
                    {
                        button.Image = null;
                        // When Tag does not hold a string, the button keeps its current text.
                        button.Text = button.Tag as string ?? button.Text;
                    }));
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Marshalled through the form: a label hidden since start has no handle yet, and Mono then
        /// runs lbl.Invoke on the calling worker, which becomes the label's owner thread.
        /// </summary>
        public void RefreshLabelControl(Label lbl, string Message, bool IsDiplay)
        {
            try
            {
                // Invoke waits until the UI thread has run the change. Called from the UI thread,
                // it runs directly.
                this.Invoke(new MethodInvoker(() =>
                {
                    lbl.Text = Message;
                    lbl.Visible = IsDiplay;
                }));
            }
            catch
            {
            }
        }
        /// <summary>
        /// True empties the box, and false, the default, moves focus into it so the user can
        /// correct it. The work runs on the box's UI thread.
        /// </summary>
        public void RefreshTextBoxControl(SATextBox tb,bool IsEmpty = false)
        {
            try
            {
                tb.Invoke( new MethodInvoker(() =>
                { 
                    if(IsEmpty)
                    {
                        tb.Texts = string.Empty;
                    }
                    else
                    {
                        tb.Focus();
                    }
                }));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Panels are spread out in the designer layout, but the client area is 310 by 414, so a
        /// panel is in view only at (0,0). Every navigation therefore both shows the panel and
        /// moves it there.
        /// </summary>
        public void RefreshPanelControl(Panel pnl)
        {
            try
            {
                pnl.Invoke(new MethodInvoker(() =>
                {
                    pnl.Visible = true;
                    pnl.Location = new Point(0, 0);
                }));
            }catch
            {
            }
        }

        /// <summary>
        /// With IsClear, the ring is reset to an empty "00:00" and Value is ignored. Otherwise only
        /// the maximum is set, to Value. The listener calls it right after starting the timers, and
        /// the first tick comes a second later.
        /// </summary>
        public void RefreshProgressBar(CircularProgressBar.CircularProgressBar pBar, int Value, bool IsClear=false)
        {
            try
            {
                if(IsClear)
                {
                    pBar.Invoke(new MethodInvoker(() =>
                    {
                        pBar.Maximum = 0;
                        pBar.Text = "00:00";
                        pBar.Value = 0;
                    }));
                }
                else
                {
                    pBar.Invoke(new MethodInvoker(() =>
                    {
                        pBar.Maximum = Value;
                    }));
                }
            }
            catch
            {
            }
        }
        #endregion


        #region "Bring To Front"
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        private const int SW_RESTORE = 9; // Restores the window to its normal state

        /// <summary>
        /// Returns a GDI region handle that the constructor passes to Region.FromHrgn to round the
        /// window's corners.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(
        int nLeftRect,
        int nTopRect,
        int nRightRect,
        int nBottomRect,
        int nWidthEllipse,
        int nHeightEllipse
        );

        /// <summary>
        /// Restores the window from minimized first, then asks Windows to make it the foreground
        /// window. It reads this.Handle on whichever thread calls it.
        /// </summary>
        private void BringToFrontApp()
        {
            IntPtr handle = this.Handle;
            ShowWindow(handle, SW_RESTORE);
            SetForegroundWindow(handle);
        }
        #endregion

        #region "***Create Logs"


        /// <summary>
        /// A bare file name; LogMessage joins it to the application folder, so the log sits next to
        /// the executable.
        /// </summary>
        private string logFilePath = "DalteLioLog.txt";

       
        /// <summary>
        /// Appends a timestamped line such as "2024-01-31 14:05:09 - message" to the log file,
        /// creating the file first if it is absent. Any IO error is swallowed, so logging never
        /// interrupts the caller.
        /// </summary>
        private void LogMessage(string message)
        {
            //Create log file
            try
            {
                string logPath = System.IO.Path.Combine(Application.StartupPath, logFilePath);

                // Check if the file exists, create it if it doesn't
                if (!System.IO.File.Exists(logPath))
                {
                    System.IO.File.Create(logPath).Close(); 
                }
                
                string logEntry = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} - {message}";

                System.IO.File.AppendAllText(logPath, logEntry + Environment.NewLine);
            }
            catch
            {

            }
        }

        #endregion



    }
}
