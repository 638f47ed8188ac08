namespace DalteLio
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pScreen1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tbActivationCode = new SocketApplication.CustomControls.SATextBox();
            this.btnSubmitScreen1 = new SocketApplication.CustomControls.SAButton();
            this.APIErrorScreen1 = new System.Windows.Forms.Label();
            this.ErrorScreen1 = new System.Windows.Forms.Label();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pScreen2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.ErrorScreen2_PIN = new System.Windows.Forms.Label();
            this.ErrorScreen2_TechnicianID = new System.Windows.Forms.Label();
            this.APIErrorScreen2 = new System.Windows.Forms.Label();
            this.btnSubmitScreen2 = new SocketApplication.CustomControls.SAButton();
            this.tbLoginPIN = new SocketApplication.CustomControls.SATextBox();
            this.tbLoginTechnicianID = new SocketApplication.CustomControls.SATextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pScreen3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.ErrorScreen3_NewPIN = new System.Windows.Forms.Label();
            this.ErrorScreen3_ConfirmPIN = new System.Windows.Forms.Label();
            this.APIErrorScreen3 = new System.Windows.Forms.Label();
            this.btnSubmitScreen3 = new SocketApplication.CustomControls.SAButton();
            this.tbConfirmPIN = new SocketApplication.CustomControls.SATextBox();
            this.tbNewPIN = new SocketApplication.CustomControls.SATextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pScreen4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnStartReProcessing = new SocketApplication.CustomControls.SAButton();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pScreen5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.ErrorScreen5 = new System.Windows.Forms.Label();
            this.APIErrorScreen5 = new System.Windows.Forms.Label();
            this.btnSubmitScreen5 = new SocketApplication.CustomControls.SAButton();
            this.tbPatiendMRN = new SocketApplication.CustomControls.SATextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.pScreen6 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCloseScreen6 = new SocketApplication.CustomControls.SAButton();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pScreen7 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.lPatientMRN = new System.Windows.Forms.Label();
            this.pBar = new CircularProgressBar.CircularProgressBar();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pScreen8 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.ErrorScreen8 = new System.Windows.Forms.Label();
            this.APIErrorScreen8 = new System.Windows.Forms.Label();
            this.btnUnlockScreen8 = new SocketApplication.CustomControls.SAButton();
            this.tbUnlockPIN = new SocketApplication.CustomControls.SATextBox();
            this.lChangeUser = new System.Windows.Forms.Label();
            this.lUserNameDisplay2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.lUserNameDisplay1 = new System.Windows.Forms.Label();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.pScreen1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pScreen2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.pScreen3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.pScreen4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            this.pScreen5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            this.pScreen6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            this.pScreen7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.pScreen8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            this.SuspendLayout();
            // 
            // pScreen1
            // 
            this.pScreen1.Controls.Add(this.label1);
            this.pScreen1.Controls.Add(this.tbActivationCode);
            this.pScreen1.Controls.Add(this.btnSubmitScreen1);
            this.pScreen1.Controls.Add(this.APIErrorScreen1);
            this.pScreen1.Controls.Add(this.ErrorScreen1);
            this.pScreen1.Controls.Add(this.pictureBox23);
            this.pScreen1.Controls.Add(this.pictureBox2);
            this.pScreen1.Controls.Add(this.label9);
            this.pScreen1.Location = new System.Drawing.Point(0, 0);
            this.pScreen1.Name = "pScreen1";
            this.pScreen1.Size = new System.Drawing.Size(308, 412);
            this.pScreen1.TabIndex = 1;
            this.pScreen1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label1.Location = new System.Drawing.Point(111, 391);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 17);
            this.label1.TabIndex = 11;
            this.label1.Text = "Version 3.0.0";
            // 
            // tbActivationCode
            // 
            this.tbActivationCode.BackColor = System.Drawing.SystemColors.Window;
            this.tbActivationCode.BorderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbActivationCode.BorderFocusColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbActivationCode.BorderRadius = 5;
            this.tbActivationCode.BorderSize = 1;
            this.tbActivationCode.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold);
            this.tbActivationCode.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbActivationCode.Location = new System.Drawing.Point(30, 160);
            this.tbActivationCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbActivationCode.Multiline = false;
            this.tbActivationCode.Name = "tbActivationCode";
            this.tbActivationCode.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            this.tbActivationCode.PasswordChar = false;
            this.tbActivationCode.PlaceholderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbActivationCode.PlaceholderText = "";
            this.tbActivationCode.SAIsNumeric = true;
            this.tbActivationCode.SAMaxLength = 8;
            this.tbActivationCode.Size = new System.Drawing.Size(250, 54);
            this.tbActivationCode.TabIndex = 10;
            this.tbActivationCode.Texts = "";
            this.tbActivationCode.UnderlinedStyle = false;
            this.tbActivationCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbActivationCode_KeyUp);
            // 
            // btnSubmitScreen1
            // 
            this.btnSubmitScreen1.BackColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen1.BackgroundColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen1.BorderColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen1.BorderRadius = 6;
            this.btnSubmitScreen1.BorderSize = 0;
            this.btnSubmitScreen1.FlatAppearance.BorderSize = 0;
            this.btnSubmitScreen1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmitScreen1.Font = new System.Drawing.Font("Inter", 12F, System.Drawing.FontStyle.Bold);
            this.btnSubmitScreen1.ForeColor = System.Drawing.Color.White;
            this.btnSubmitScreen1.Location = new System.Drawing.Point(79, 345);
            this.btnSubmitScreen1.Name = "btnSubmitScreen1";
            this.btnSubmitScreen1.Size = new System.Drawing.Size(150, 40);
            this.btnSubmitScreen1.TabIndex = 10;
            this.btnSubmitScreen1.Text = "SUBMIT";
            this.btnSubmitScreen1.TextColor = System.Drawing.Color.White;
            this.btnSubmitScreen1.UseVisualStyleBackColor = false;
            this.btnSubmitScreen1.Click += new System.EventHandler(this.btnSubmitScreen1_Click);
            // 
            // APIErrorScreen1
            // 
            this.APIErrorScreen1.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.APIErrorScreen1.ForeColor = System.Drawing.Color.Red;
            this.APIErrorScreen1.Location = new System.Drawing.Point(3, 93);
            this.APIErrorScreen1.Name = "APIErrorScreen1";
            this.APIErrorScreen1.Size = new System.Drawing.Size(302, 17);
            this.APIErrorScreen1.TabIndex = 9;
            this.APIErrorScreen1.Text = "[Error]";
            this.APIErrorScreen1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.APIErrorScreen1.Visible = false;
            // 
            // ErrorScreen1
            // 
            this.ErrorScreen1.AutoSize = true;
            this.ErrorScreen1.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorScreen1.ForeColor = System.Drawing.Color.Red;
            this.ErrorScreen1.Location = new System.Drawing.Point(30, 215);
            this.ErrorScreen1.Name = "ErrorScreen1";
            this.ErrorScreen1.Size = new System.Drawing.Size(47, 17);
            this.ErrorScreen1.TabIndex = 8;
            this.ErrorScreen1.Text = "[Error]";
            this.ErrorScreen1.Visible = false;
            // 
            // pictureBox23
            // 
            this.pictureBox23.Image = global::DalteLio.Properties.Resources.Close;
            this.pictureBox23.Location = new System.Drawing.Point(278, -8);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(40, 40);
            this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox23.TabIndex = 5;
            this.pictureBox23.TabStop = false;
            this.pictureBox23.Click += new System.EventHandler(this.picClose_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(76, 31);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(156, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label9.Location = new System.Drawing.Point(82, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(168, 28);
            this.label9.TabIndex = 3;
            this.label9.Text = "Activation Code";
            // 
            // pScreen2
            // 
            this.pScreen2.Controls.Add(this.label2);
            this.pScreen2.Controls.Add(this.ErrorScreen2_PIN);
            this.pScreen2.Controls.Add(this.ErrorScreen2_TechnicianID);
            this.pScreen2.Controls.Add(this.APIErrorScreen2);
            this.pScreen2.Controls.Add(this.btnSubmitScreen2);
            this.pScreen2.Controls.Add(this.tbLoginPIN);
            this.pScreen2.Controls.Add(this.tbLoginTechnicianID);
            this.pScreen2.Controls.Add(this.label11);
            this.pScreen2.Controls.Add(this.label10);
            this.pScreen2.Controls.Add(this.pictureBox24);
            this.pScreen2.Controls.Add(this.pictureBox17);
            this.pScreen2.Location = new System.Drawing.Point(336, 12);
            this.pScreen2.Name = "pScreen2";
            this.pScreen2.Size = new System.Drawing.Size(308, 412);
            this.pScreen2.TabIndex = 4;
            this.pScreen2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label2.Location = new System.Drawing.Point(109, 391);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 17);
            this.label2.TabIndex = 17;
            this.label2.Text = "Version 3.0.0";
            // 
            // ErrorScreen2_PIN
            // 
            this.ErrorScreen2_PIN.AutoSize = true;
            this.ErrorScreen2_PIN.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorScreen2_PIN.ForeColor = System.Drawing.Color.Red;
            this.ErrorScreen2_PIN.Location = new System.Drawing.Point(30, 309);
            this.ErrorScreen2_PIN.Name = "ErrorScreen2_PIN";
            this.ErrorScreen2_PIN.Size = new System.Drawing.Size(47, 17);
            this.ErrorScreen2_PIN.TabIndex = 16;
            this.ErrorScreen2_PIN.Text = "[Error]";
            this.ErrorScreen2_PIN.Visible = false;
            // 
            // ErrorScreen2_TechnicianID
            // 
            this.ErrorScreen2_TechnicianID.AutoSize = true;
            this.ErrorScreen2_TechnicianID.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorScreen2_TechnicianID.ForeColor = System.Drawing.Color.Red;
            this.ErrorScreen2_TechnicianID.Location = new System.Drawing.Point(30, 208);
            this.ErrorScreen2_TechnicianID.Name = "ErrorScreen2_TechnicianID";
            this.ErrorScreen2_TechnicianID.Size = new System.Drawing.Size(47, 17);
            this.ErrorScreen2_TechnicianID.TabIndex = 15;
            this.ErrorScreen2_TechnicianID.Text = "[Error]";
            this.ErrorScreen2_TechnicianID.Visible = false;
            // 
            // APIErrorScreen2
            // 
            this.APIErrorScreen2.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.APIErrorScreen2.ForeColor = System.Drawing.Color.Red;
            this.APIErrorScreen2.Location = new System.Drawing.Point(3, 93);
            this.APIErrorScreen2.Name = "APIErrorScreen2";
            this.APIErrorScreen2.Size = new System.Drawing.Size(302, 17);
            this.APIErrorScreen2.TabIndex = 14;
            this.APIErrorScreen2.Text = "[Error]";
            this.APIErrorScreen2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.APIErrorScreen2.Visible = false;
            // 
            // btnSubmitScreen2
            // 
            this.btnSubmitScreen2.BackColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen2.BackgroundColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen2.BorderColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen2.BorderRadius = 6;
            this.btnSubmitScreen2.BorderSize = 0;
            this.btnSubmitScreen2.FlatAppearance.BorderSize = 0;
            this.btnSubmitScreen2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmitScreen2.Font = new System.Drawing.Font("Inter", 12F, System.Drawing.FontStyle.Bold);
            this.btnSubmitScreen2.ForeColor = System.Drawing.Color.White;
            this.btnSubmitScreen2.Location = new System.Drawing.Point(77, 342);
            this.btnSubmitScreen2.Name = "btnSubmitScreen2";
            this.btnSubmitScreen2.Size = new System.Drawing.Size(150, 40);
            this.btnSubmitScreen2.TabIndex = 13;
            this.btnSubmitScreen2.Text = "SUBMIT";
            this.btnSubmitScreen2.TextColor = System.Drawing.Color.White;
            this.btnSubmitScreen2.UseVisualStyleBackColor = false;
            this.btnSubmitScreen2.Click += new System.EventHandler(this.btnSubmitScreen2_Click);
            // 
            // tbLoginPIN
            // 
            this.tbLoginPIN.BackColor = System.Drawing.SystemColors.Window;
            this.tbLoginPIN.BorderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbLoginPIN.BorderFocusColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbLoginPIN.BorderRadius = 5;
            this.tbLoginPIN.BorderSize = 1;
            this.tbLoginPIN.Font = new System.Drawing.Font("Inter", 16F, System.Drawing.FontStyle.Bold);
            this.tbLoginPIN.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbLoginPIN.Location = new System.Drawing.Point(30, 260);
            this.tbLoginPIN.Margin = new System.Windows.Forms.Padding(4);
            this.tbLoginPIN.Multiline = false;
            this.tbLoginPIN.Name = "tbLoginPIN";
            this.tbLoginPIN.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            this.tbLoginPIN.PasswordChar = true;
            this.tbLoginPIN.PlaceholderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbLoginPIN.PlaceholderText = "";
            this.tbLoginPIN.SAIsNumeric = true;
            this.tbLoginPIN.SAMaxLength = 4;
            this.tbLoginPIN.Size = new System.Drawing.Size(250, 46);
            this.tbLoginPIN.TabIndex = 12;
            this.tbLoginPIN.Texts = "";
            this.tbLoginPIN.UnderlinedStyle = false;
            this.tbLoginPIN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbLoginPIN_KeyUp);
            // 
            // tbLoginTechnicianID
            // 
            this.tbLoginTechnicianID.BackColor = System.Drawing.SystemColors.Window;
            this.tbLoginTechnicianID.BorderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbLoginTechnicianID.BorderFocusColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbLoginTechnicianID.BorderRadius = 5;
            this.tbLoginTechnicianID.BorderSize = 1;
            this.tbLoginTechnicianID.Font = new System.Drawing.Font("Inter", 16F, System.Drawing.FontStyle.Bold);
            this.tbLoginTechnicianID.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbLoginTechnicianID.Location = new System.Drawing.Point(30, 160);
            this.tbLoginTechnicianID.Margin = new System.Windows.Forms.Padding(4);
            this.tbLoginTechnicianID.Multiline = false;
            this.tbLoginTechnicianID.Name = "tbLoginTechnicianID";
            this.tbLoginTechnicianID.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            this.tbLoginTechnicianID.PasswordChar = false;
            this.tbLoginTechnicianID.PlaceholderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbLoginTechnicianID.PlaceholderText = "";
            this.tbLoginTechnicianID.SAIsNumeric = true;
            this.tbLoginTechnicianID.SAMaxLength = 15;
            this.tbLoginTechnicianID.Size = new System.Drawing.Size(250, 46);
            this.tbLoginTechnicianID.TabIndex = 11;
            this.tbLoginTechnicianID.Texts = "";
            this.tbLoginTechnicianID.UnderlinedStyle = false;
            this.tbLoginTechnicianID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbLoginTechnicianID_KeyUp);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label11.Location = new System.Drawing.Point(128, 229);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 28);
            this.label11.TabIndex = 6;
            this.label11.Text = "PIN";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label10.Location = new System.Drawing.Point(80, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(142, 28);
            this.label10.TabIndex = 3;
            this.label10.Text = "Technician ID";
            // 
            // pictureBox24
            // 
            this.pictureBox24.Image = global::DalteLio.Properties.Resources.Close;
            this.pictureBox24.Location = new System.Drawing.Point(278, -8);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(40, 40);
            this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox24.TabIndex = 2;
            this.pictureBox24.TabStop = false;
            this.pictureBox24.Click += new System.EventHandler(this.picClose_Click);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
            this.pictureBox17.Location = new System.Drawing.Point(76, 31);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(156, 40);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox17.TabIndex = 1;
            this.pictureBox17.TabStop = false;
            // 
            // pScreen3
            // 
            this.pScreen3.Controls.Add(this.label3);
            this.pScreen3.Controls.Add(this.ErrorScreen3_NewPIN);
            this.pScreen3.Controls.Add(this.ErrorScreen3_ConfirmPIN);
            this.pScreen3.Controls.Add(this.APIErrorScreen3);
            this.pScreen3.Controls.Add(this.btnSubmitScreen3);
            this.pScreen3.Controls.Add(this.tbConfirmPIN);
            this.pScreen3.Controls.Add(this.tbNewPIN);
            this.pScreen3.Controls.Add(this.label12);
            this.pScreen3.Controls.Add(this.label13);
            this.pScreen3.Controls.Add(this.pictureBox25);
            this.pScreen3.Controls.Add(this.pictureBox18);
            this.pScreen3.Location = new System.Drawing.Point(660, 12);
            this.pScreen3.Name = "pScreen3";
            this.pScreen3.Size = new System.Drawing.Size(308, 412);
            this.pScreen3.TabIndex = 8;
            this.pScreen3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label3.Location = new System.Drawing.Point(111, 391);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 17);
            this.label3.TabIndex = 23;
            this.label3.Text = "Version 3.0.0";
            // 
            // ErrorScreen3_NewPIN
            // 
            this.ErrorScreen3_NewPIN.AutoSize = true;
            this.ErrorScreen3_NewPIN.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorScreen3_NewPIN.ForeColor = System.Drawing.Color.Red;
            this.ErrorScreen3_NewPIN.Location = new System.Drawing.Point(30, 208);
            this.ErrorScreen3_NewPIN.Name = "ErrorScreen3_NewPIN";
            this.ErrorScreen3_NewPIN.Size = new System.Drawing.Size(47, 17);
            this.ErrorScreen3_NewPIN.TabIndex = 22;
            this.ErrorScreen3_NewPIN.Text = "[Error]";
            this.ErrorScreen3_NewPIN.Visible = false;
            // 
            // ErrorScreen3_ConfirmPIN
            // 
            this.ErrorScreen3_ConfirmPIN.AutoSize = true;
            this.ErrorScreen3_ConfirmPIN.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorScreen3_ConfirmPIN.ForeColor = System.Drawing.Color.Red;
            this.ErrorScreen3_ConfirmPIN.Location = new System.Drawing.Point(33, 309);
            this.ErrorScreen3_ConfirmPIN.Name = "ErrorScreen3_ConfirmPIN";
            this.ErrorScreen3_ConfirmPIN.Size = new System.Drawing.Size(47, 17);
            this.ErrorScreen3_ConfirmPIN.TabIndex = 21;
            this.ErrorScreen3_ConfirmPIN.Text = "[Error]";
            this.ErrorScreen3_ConfirmPIN.Visible = false;
            // 
            // APIErrorScreen3
            // 
            this.APIErrorScreen3.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.APIErrorScreen3.ForeColor = System.Drawing.Color.Red;
            this.APIErrorScreen3.Location = new System.Drawing.Point(3, 93);
            this.APIErrorScreen3.Name = "APIErrorScreen3";
            this.APIErrorScreen3.Size = new System.Drawing.Size(302, 17);
            this.APIErrorScreen3.TabIndex = 20;
            this.APIErrorScreen3.Text = "[Error]";
            this.APIErrorScreen3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.APIErrorScreen3.Visible = false;
            // 
            // btnSubmitScreen3
            // 
            this.btnSubmitScreen3.BackColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen3.BackgroundColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen3.BorderColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen3.BorderRadius = 6;
            this.btnSubmitScreen3.BorderSize = 0;
            this.btnSubmitScreen3.FlatAppearance.BorderSize = 0;
            this.btnSubmitScreen3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmitScreen3.Font = new System.Drawing.Font("Inter", 12F, System.Drawing.FontStyle.Bold);
            this.btnSubmitScreen3.ForeColor = System.Drawing.Color.White;
            this.btnSubmitScreen3.Location = new System.Drawing.Point(82, 342);
            this.btnSubmitScreen3.Name = "btnSubmitScreen3";
            this.btnSubmitScreen3.Size = new System.Drawing.Size(150, 40);
            this.btnSubmitScreen3.TabIndex = 19;
            this.btnSubmitScreen3.Text = "SUBMIT";
            this.btnSubmitScreen3.TextColor = System.Drawing.Color.White;
            this.btnSubmitScreen3.UseVisualStyleBackColor = false;
            this.btnSubmitScreen3.Click += new System.EventHandler(this.btnSubmitScreen3_Click);
            // 
            // tbConfirmPIN
            // 
            this.tbConfirmPIN.BackColor = System.Drawing.SystemColors.Window;
            this.tbConfirmPIN.BorderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbConfirmPIN.BorderFocusColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbConfirmPIN.BorderRadius = 5;
            this.tbConfirmPIN.BorderSize = 1;
            this.tbConfirmPIN.Font = new System.Drawing.Font("Inter", 16F, System.Drawing.FontStyle.Bold);
            this.tbConfirmPIN.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbConfirmPIN.Location = new System.Drawing.Point(33, 260);
            this.tbConfirmPIN.Margin = new System.Windows.Forms.Padding(4);
            this.tbConfirmPIN.Multiline = false;
            this.tbConfirmPIN.Name = "tbConfirmPIN";
            this.tbConfirmPIN.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            this.tbConfirmPIN.PasswordChar = true;
            this.tbConfirmPIN.PlaceholderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbConfirmPIN.PlaceholderText = "";
            this.tbConfirmPIN.SAIsNumeric = true;
            this.tbConfirmPIN.SAMaxLength = 4;
            this.tbConfirmPIN.Size = new System.Drawing.Size(250, 46);
            this.tbConfirmPIN.TabIndex = 18;
            this.tbConfirmPIN.Texts = "";
            this.tbConfirmPIN.UnderlinedStyle = false;
            this.tbConfirmPIN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbConfirmPIN_KeyUp);
            // 
            // tbNewPIN
            // 
            this.tbNewPIN.BackColor = System.Drawing.SystemColors.Window;
            this.tbNewPIN.BorderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbNewPIN.BorderFocusColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbNewPIN.BorderRadius = 5;
            this.tbNewPIN.BorderSize = 1;
            this.tbNewPIN.Font = new System.Drawing.Font("Inter", 16F, System.Drawing.FontStyle.Bold);
            this.tbNewPIN.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbNewPIN.Location = new System.Drawing.Point(30, 160);
            this.tbNewPIN.Margin = new System.Windows.Forms.Padding(4);
            this.tbNewPIN.Multiline = false;
            this.tbNewPIN.Name = "tbNewPIN";
            this.tbNewPIN.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            this.tbNewPIN.PasswordChar = true;
            this.tbNewPIN.PlaceholderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbNewPIN.PlaceholderText = "";
            this.tbNewPIN.SAIsNumeric = true;
            this.tbNewPIN.SAMaxLength = 4;
            this.tbNewPIN.Size = new System.Drawing.Size(250, 46);
            this.tbNewPIN.TabIndex = 17;
            this.tbNewPIN.Texts = "";
            this.tbNewPIN.UnderlinedStyle = false;
            this.tbNewPIN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbNewPIN_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label12.Location = new System.Drawing.Point(92, 229);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(129, 28);
            this.label12.TabIndex = 16;
            this.label12.Text = "Confirm PIN";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label13.Location = new System.Drawing.Point(109, 128);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 28);
            this.label13.TabIndex = 15;
            this.label13.Text = "New PIN";
            // 
            // pictureBox25
            // 
            this.pictureBox25.Image = global::DalteLio.Properties.Resources.Close;
            this.pictureBox25.Location = new System.Drawing.Point(278, -8);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(40, 40);
            this.pictureBox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox25.TabIndex = 2;
            this.pictureBox25.TabStop = false;
            this.pictureBox25.Click += new System.EventHandler(this.picClose_Click);
            // 
            // pictureBox18
            // 
            this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new System.Drawing.Point(76, 31);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(156, 40);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox18.TabIndex = 1;
            this.pictureBox18.TabStop = false;
            // 
            // pScreen4
            // 
            this.pScreen4.Controls.Add(this.label4);
            this.pScreen4.Controls.Add(this.btnStartReProcessing);
            this.pScreen4.Controls.Add(this.pictureBox26);
            this.pScreen4.Controls.Add(this.pictureBox19);
            this.pScreen4.Location = new System.Drawing.Point(984, 12);
            this.pScreen4.Name = "pScreen4";
            this.pScreen4.Size = new System.Drawing.Size(308, 412);
            this.pScreen4.TabIndex = 12;
            this.pScreen4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label4.Location = new System.Drawing.Point(111, 391);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 17);
            this.label4.TabIndex = 18;
            this.label4.Text = "Version 3.0.0";
            // 
            // btnStartReProcessing
            // 
            this.btnStartReProcessing.BackColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnStartReProcessing.BackgroundColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnStartReProcessing.BorderColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnStartReProcessing.BorderRadius = 6;
            this.btnStartReProcessing.BorderSize = 0;
            this.btnStartReProcessing.FlatAppearance.BorderSize = 0;
            this.btnStartReProcessing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartReProcessing.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold);
            this.btnStartReProcessing.ForeColor = System.Drawing.Color.White;
            this.btnStartReProcessing.Location = new System.Drawing.Point(28, 145);
            this.btnStartReProcessing.Name = "btnStartReProcessing";
            this.btnStartReProcessing.Size = new System.Drawing.Size(252, 131);
            this.btnStartReProcessing.TabIndex = 11;
            this.btnStartReProcessing.Text = "START\r\nRE-PROCESSING";
            this.btnStartReProcessing.TextColor = System.Drawing.Color.White;
            this.btnStartReProcessing.UseVisualStyleBackColor = false;
            this.btnStartReProcessing.Click += new System.EventHandler(this.btnStartReProcessing_Click);
            // 
            // pictureBox26
            // 
            this.pictureBox26.Image = global::DalteLio.Properties.Resources.Close;
            this.pictureBox26.Location = new System.Drawing.Point(278, -8);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(40, 40);
            this.pictureBox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox26.TabIndex = 2;
            this.pictureBox26.TabStop = false;
            this.pictureBox26.Click += new System.EventHandler(this.picClose_Click);
            // 
            // pictureBox19
            // 
            this.pictureBox19.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox19.Image")));
            this.pictureBox19.Location = new System.Drawing.Point(76, 31);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(156, 40);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox19.TabIndex = 1;
            this.pictureBox19.TabStop = false;
            // 
            // pScreen5
            // 
            this.pScreen5.Controls.Add(this.label5);
            this.pScreen5.Controls.Add(this.ErrorScreen5);
            this.pScreen5.Controls.Add(this.APIErrorScreen5);
            this.pScreen5.Controls.Add(this.btnSubmitScreen5);
            this.pScreen5.Controls.Add(this.tbPatiendMRN);
            this.pScreen5.Controls.Add(this.label14);
            this.pScreen5.Controls.Add(this.pictureBox27);
            this.pScreen5.Controls.Add(this.pictureBox20);
            this.pScreen5.Location = new System.Drawing.Point(12, 430);
            this.pScreen5.Name = "pScreen5";
            this.pScreen5.Size = new System.Drawing.Size(308, 412);
            this.pScreen5.TabIndex = 14;
            this.pScreen5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label5.Location = new System.Drawing.Point(111, 391);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 17);
            this.label5.TabIndex = 20;
            this.label5.Text = "Version 3.0.0";
            // 
            // ErrorScreen5
            // 
            this.ErrorScreen5.AutoSize = true;
            this.ErrorScreen5.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorScreen5.ForeColor = System.Drawing.Color.Red;
            this.ErrorScreen5.Location = new System.Drawing.Point(29, 208);
            this.ErrorScreen5.Name = "ErrorScreen5";
            this.ErrorScreen5.Size = new System.Drawing.Size(47, 17);
            this.ErrorScreen5.TabIndex = 19;
            this.ErrorScreen5.Text = "[Error]";
            this.ErrorScreen5.Visible = false;
            // 
            // APIErrorScreen5
            // 
            this.APIErrorScreen5.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.APIErrorScreen5.ForeColor = System.Drawing.Color.Red;
            this.APIErrorScreen5.Location = new System.Drawing.Point(3, 93);
            this.APIErrorScreen5.Name = "APIErrorScreen5";
            this.APIErrorScreen5.Size = new System.Drawing.Size(302, 17);
            this.APIErrorScreen5.TabIndex = 18;
            this.APIErrorScreen5.Text = "[Error]";
            this.APIErrorScreen5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.APIErrorScreen5.Visible = false;
            // 
            // btnSubmitScreen5
            // 
            this.btnSubmitScreen5.BackColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen5.BackgroundColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen5.BorderColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnSubmitScreen5.BorderRadius = 6;
            this.btnSubmitScreen5.BorderSize = 0;
            this.btnSubmitScreen5.FlatAppearance.BorderSize = 0;
            this.btnSubmitScreen5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSubmitScreen5.Font = new System.Drawing.Font("Inter", 12F, System.Drawing.FontStyle.Bold);
            this.btnSubmitScreen5.ForeColor = System.Drawing.Color.White;
            this.btnSubmitScreen5.Location = new System.Drawing.Point(79, 340);
            this.btnSubmitScreen5.Name = "btnSubmitScreen5";
            this.btnSubmitScreen5.Size = new System.Drawing.Size(150, 40);
            this.btnSubmitScreen5.TabIndex = 17;
            this.btnSubmitScreen5.Text = "SUBMIT";
            this.btnSubmitScreen5.TextColor = System.Drawing.Color.White;
            this.btnSubmitScreen5.UseVisualStyleBackColor = false;
            this.btnSubmitScreen5.Click += new System.EventHandler(this.btnSubmitScreen5_Click);
            // 
            // tbPatiendMRN
            // 
            this.tbPatiendMRN.BackColor = System.Drawing.SystemColors.Window;
            this.tbPatiendMRN.BorderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbPatiendMRN.BorderFocusColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbPatiendMRN.BorderRadius = 5;
            this.tbPatiendMRN.BorderSize = 1;
            this.tbPatiendMRN.Font = new System.Drawing.Font("Inter", 16F, System.Drawing.FontStyle.Bold);
            this.tbPatiendMRN.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbPatiendMRN.Location = new System.Drawing.Point(29, 160);
            this.tbPatiendMRN.Margin = new System.Windows.Forms.Padding(4);
            this.tbPatiendMRN.Multiline = false;
            this.tbPatiendMRN.Name = "tbPatiendMRN";
            this.tbPatiendMRN.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            this.tbPatiendMRN.PasswordChar = false;
            this.tbPatiendMRN.PlaceholderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbPatiendMRN.PlaceholderText = "";
            this.tbPatiendMRN.SAIsNumeric = false;
            this.tbPatiendMRN.SAMaxLength = 20;
            this.tbPatiendMRN.Size = new System.Drawing.Size(250, 46);
            this.tbPatiendMRN.TabIndex = 16;
            this.tbPatiendMRN.Texts = "";
            this.tbPatiendMRN.UnderlinedStyle = false;
            this.tbPatiendMRN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbPatiendMRN_KeyUp);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label14.Location = new System.Drawing.Point(60, 128);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(188, 28);
            this.label14.TabIndex = 15;
            this.label14.Text = "Enter Patient MRN";
            // 
            // pictureBox27
            // 
            this.pictureBox27.Image = global::DalteLio.Properties.Resources.Close;
            this.pictureBox27.Location = new System.Drawing.Point(278, -8);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(40, 40);
            this.pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox27.TabIndex = 2;
            this.pictureBox27.TabStop = false;
            this.pictureBox27.Click += new System.EventHandler(this.picClose_Click);
            // 
            // pictureBox20
            // 
            this.pictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20.Image")));
            this.pictureBox20.Location = new System.Drawing.Point(76, 31);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(156, 40);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox20.TabIndex = 1;
            this.pictureBox20.TabStop = false;
            // 
            // pScreen6
            // 
            this.pScreen6.Controls.Add(this.label6);
            this.pScreen6.Controls.Add(this.btnCloseScreen6);
            this.pScreen6.Controls.Add(this.label15);
            this.pScreen6.Controls.Add(this.pictureBox28);
            this.pScreen6.Controls.Add(this.pictureBox21);
            this.pScreen6.Location = new System.Drawing.Point(336, 430);
            this.pScreen6.Name = "pScreen6";
            this.pScreen6.Size = new System.Drawing.Size(308, 412);
            this.pScreen6.TabIndex = 15;
            this.pScreen6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label6.Location = new System.Drawing.Point(111, 391);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 17);
            this.label6.TabIndex = 19;
            this.label6.Text = "Version 3.0.0";
            // 
            // btnCloseScreen6
            // 
            this.btnCloseScreen6.BackColor = System.Drawing.Color.FromArgb(0, 168, 89);
            this.btnCloseScreen6.BackgroundColor = System.Drawing.Color.FromArgb(0, 168, 89);
            this.btnCloseScreen6.BorderColor = System.Drawing.Color.FromArgb(0, 168, 89);
            this.btnCloseScreen6.BorderRadius = 6;
            this.btnCloseScreen6.BorderSize = 0;
            this.btnCloseScreen6.FlatAppearance.BorderSize = 0;
            this.btnCloseScreen6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseScreen6.Font = new System.Drawing.Font("Inter", 12F, System.Drawing.FontStyle.Bold);
            this.btnCloseScreen6.ForeColor = System.Drawing.Color.White;
            this.btnCloseScreen6.Location = new System.Drawing.Point(79, 340);
            this.btnCloseScreen6.Name = "btnCloseScreen6";
            this.btnCloseScreen6.Size = new System.Drawing.Size(150, 40);
            this.btnCloseScreen6.TabIndex = 18;
            this.btnCloseScreen6.Text = "CLOSE";
            this.btnCloseScreen6.TextColor = System.Drawing.Color.White;
            this.btnCloseScreen6.UseVisualStyleBackColor = false;
            this.btnCloseScreen6.Click += new System.EventHandler(this.btnCloseScreen6_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label15.Location = new System.Drawing.Point(72, 192);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(164, 28);
            this.label15.TabIndex = 3;
            this.label15.Text = "MRN Submitted";
            // 
            // pictureBox28
            // 
            this.pictureBox28.Image = global::DalteLio.Properties.Resources.Close;
            this.pictureBox28.Location = new System.Drawing.Point(278, -8);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(40, 40);
            this.pictureBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox28.TabIndex = 2;
            this.pictureBox28.TabStop = false;
            this.pictureBox28.Click += new System.EventHandler(this.picClose_Click);
            // 
            // pictureBox21
            // 
            this.pictureBox21.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox21.Image")));
            this.pictureBox21.Location = new System.Drawing.Point(76, 31);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(156, 40);
            this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox21.TabIndex = 1;
            this.pictureBox21.TabStop = false;
            // 
            // pScreen7
            // 
            this.pScreen7.Controls.Add(this.label7);
            this.pScreen7.Controls.Add(this.lPatientMRN);
            this.pScreen7.Controls.Add(this.pBar);
            this.pScreen7.Controls.Add(this.pictureBox13);
            this.pScreen7.Controls.Add(this.pictureBox14);
            this.pScreen7.Location = new System.Drawing.Point(660, 430);
            this.pScreen7.Name = "pScreen7";
            this.pScreen7.Size = new System.Drawing.Size(308, 412);
            this.pScreen7.TabIndex = 18;
            this.pScreen7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label7.Location = new System.Drawing.Point(111, 391);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 17);
            this.label7.TabIndex = 18;
            this.label7.Text = "Version 3.0.0";
            // 
            // lPatientMRN
            // 
            this.lPatientMRN.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lPatientMRN.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.lPatientMRN.Location = new System.Drawing.Point(3, 94);
            this.lPatientMRN.Name = "lPatientMRN";
            this.lPatientMRN.Size = new System.Drawing.Size(302, 28);
            this.lPatientMRN.TabIndex = 3;
            this.lPatientMRN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pBar
            // 
            this.pBar.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.CubicEaseOut;
            this.pBar.AnimationSpeed = 500;
            this.pBar.BackColor = System.Drawing.Color.Transparent;
            this.pBar.Font = new System.Drawing.Font("Inter", 48F, System.Drawing.FontStyle.Bold);
            this.pBar.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pBar.InnerColor = System.Drawing.Color.White;
            this.pBar.InnerMargin = 2;
            this.pBar.InnerWidth = -1;
            this.pBar.Location = new System.Drawing.Point(27, 137);
            this.pBar.MarqueeAnimationSpeed = 1500;
            this.pBar.Name = "pBar";
            this.pBar.OuterColor = System.Drawing.Color.FromArgb(0, 168, 89);
            this.pBar.OuterMargin = -25;
            this.pBar.OuterWidth = 25;
            this.pBar.ProgressColor = System.Drawing.Color.FromArgb(166, 166, 166);
            this.pBar.ProgressWidth = 12;
            this.pBar.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 36F);
            this.pBar.Size = new System.Drawing.Size(255, 245);
            this.pBar.StartAngle = 360;
            this.pBar.Step = 5;
            this.pBar.SubscriptColor = System.Drawing.Color.FromArgb(166, 166, 166);
            this.pBar.SubscriptMargin = new System.Windows.Forms.Padding(10, -35, 0, 0);
            this.pBar.SubscriptText = "";
            this.pBar.SuperscriptColor = System.Drawing.Color.FromArgb(166, 166, 166);
            this.pBar.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            this.pBar.SuperscriptText = "";
            this.pBar.TabIndex = 2;
            this.pBar.Text = "00:00";
            this.pBar.TextMargin = new System.Windows.Forms.Padding(0);
            this.pBar.Value = 68;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
            this.pictureBox13.Location = new System.Drawing.Point(76, 31);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(156, 40);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox13.TabIndex = 0;
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = global::DalteLio.Properties.Resources.Close;
            this.pictureBox14.Location = new System.Drawing.Point(278, -8);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox14.TabIndex = 1;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Click += new System.EventHandler(this.picClose_Click);
            // 
            // pScreen8
            // 
            this.pScreen8.Controls.Add(this.label8);
            this.pScreen8.Controls.Add(this.ErrorScreen8);
            this.pScreen8.Controls.Add(this.APIErrorScreen8);
            this.pScreen8.Controls.Add(this.btnUnlockScreen8);
            this.pScreen8.Controls.Add(this.tbUnlockPIN);
            this.pScreen8.Controls.Add(this.lChangeUser);
            this.pScreen8.Controls.Add(this.lUserNameDisplay2);
            this.pScreen8.Controls.Add(this.panel1);
            this.pScreen8.Controls.Add(this.label16);
            this.pScreen8.Controls.Add(this.lUserNameDisplay1);
            this.pScreen8.Controls.Add(this.pictureBox29);
            this.pScreen8.Controls.Add(this.pictureBox22);
            this.pScreen8.Location = new System.Drawing.Point(984, 430);
            this.pScreen8.Name = "pScreen8";
            this.pScreen8.Size = new System.Drawing.Size(308, 412);
            this.pScreen8.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label8.Location = new System.Drawing.Point(111, 391);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(87, 17);
            this.label8.TabIndex = 23;
            this.label8.Text = "Version 3.0.0";
            // 
            // ErrorScreen8
            // 
            this.ErrorScreen8.AutoSize = true;
            this.ErrorScreen8.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ErrorScreen8.ForeColor = System.Drawing.Color.Red;
            this.ErrorScreen8.Location = new System.Drawing.Point(29, 225);
            this.ErrorScreen8.Name = "ErrorScreen8";
            this.ErrorScreen8.Size = new System.Drawing.Size(47, 17);
            this.ErrorScreen8.TabIndex = 22;
            this.ErrorScreen8.Text = "[Error]";
            this.ErrorScreen8.Visible = false;
            // 
            // APIErrorScreen8
            // 
            this.APIErrorScreen8.Font = new System.Drawing.Font("Inter", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.APIErrorScreen8.ForeColor = System.Drawing.Color.Red;
            this.APIErrorScreen8.Location = new System.Drawing.Point(3, 88);
            this.APIErrorScreen8.Name = "APIErrorScreen8";
            this.APIErrorScreen8.Size = new System.Drawing.Size(302, 17);
            this.APIErrorScreen8.TabIndex = 21;
            this.APIErrorScreen8.Text = "[Error]";
            this.APIErrorScreen8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.APIErrorScreen8.Visible = false;
            // 
            // btnUnlockScreen8
            // 
            this.btnUnlockScreen8.BackColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnUnlockScreen8.BackgroundColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnUnlockScreen8.BorderColor = System.Drawing.Color.FromArgb(40, 77, 146);
            this.btnUnlockScreen8.BorderRadius = 6;
            this.btnUnlockScreen8.BorderSize = 0;
            this.btnUnlockScreen8.FlatAppearance.BorderSize = 0;
            this.btnUnlockScreen8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnlockScreen8.Font = new System.Drawing.Font("Inter", 12F, System.Drawing.FontStyle.Bold);
            this.btnUnlockScreen8.ForeColor = System.Drawing.Color.White;
            this.btnUnlockScreen8.Location = new System.Drawing.Point(79, 252);
            this.btnUnlockScreen8.Name = "btnUnlockScreen8";
            this.btnUnlockScreen8.Size = new System.Drawing.Size(150, 40);
            this.btnUnlockScreen8.TabIndex = 20;
            this.btnUnlockScreen8.Text = "UNLOCK";
            this.btnUnlockScreen8.TextColor = System.Drawing.Color.White;
            this.btnUnlockScreen8.UseVisualStyleBackColor = false;
            this.btnUnlockScreen8.Click += new System.EventHandler(this.btnUnlockScreen8_Click);
            // 
            // tbUnlockPIN
            // 
            this.tbUnlockPIN.BackColor = System.Drawing.SystemColors.Window;
            this.tbUnlockPIN.BorderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbUnlockPIN.BorderFocusColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbUnlockPIN.BorderRadius = 5;
            this.tbUnlockPIN.BorderSize = 1;
            this.tbUnlockPIN.Font = new System.Drawing.Font("Inter", 16F, System.Drawing.FontStyle.Bold);
            this.tbUnlockPIN.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbUnlockPIN.Location = new System.Drawing.Point(29, 176);
            this.tbUnlockPIN.Margin = new System.Windows.Forms.Padding(4);
            this.tbUnlockPIN.Multiline = false;
            this.tbUnlockPIN.Name = "tbUnlockPIN";
            this.tbUnlockPIN.Padding = new System.Windows.Forms.Padding(10, 7, 10, 7);
            this.tbUnlockPIN.PasswordChar = true;
            this.tbUnlockPIN.PlaceholderColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.tbUnlockPIN.PlaceholderText = "";
            this.tbUnlockPIN.SAIsNumeric = true;
            this.tbUnlockPIN.SAMaxLength = 4;
            this.tbUnlockPIN.Size = new System.Drawing.Size(250, 46);
            this.tbUnlockPIN.TabIndex = 19;
            this.tbUnlockPIN.Texts = "";
            this.tbUnlockPIN.UnderlinedStyle = false;
            this.tbUnlockPIN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbUnlockPIN_KeyUp);
            // 
            // lChangeUser
            // 
            this.lChangeUser.AutoSize = true;
            this.lChangeUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lChangeUser.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lChangeUser.ForeColor = System.Drawing.Color.FromArgb(0, 168, 89);
            this.lChangeUser.Location = new System.Drawing.Point(76, 356);
            this.lChangeUser.Name = "lChangeUser";
            this.lChangeUser.Size = new System.Drawing.Size(157, 28);
            this.lChangeUser.TabIndex = 18;
            this.lChangeUser.Text = "CHANGE USER";
            this.lChangeUser.Click += new System.EventHandler(this.lChangeUser_Click);
            // 
            // lUserNameDisplay2
            // 
            this.lUserNameDisplay2.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lUserNameDisplay2.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.lUserNameDisplay2.Location = new System.Drawing.Point(3, 322);
            this.lUserNameDisplay2.Name = "lUserNameDisplay2";
            this.lUserNameDisplay2.Size = new System.Drawing.Size(302, 28);
            this.lUserNameDisplay2.TabIndex = 17;
            this.lUserNameDisplay2.Text = "Not Alex?";
            this.lUserNameDisplay2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(179, 206, 210);
            this.panel1.Location = new System.Drawing.Point(40, 308);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(228, 5);
            this.panel1.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.label16.Location = new System.Drawing.Point(131, 143);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 28);
            this.label16.TabIndex = 7;
            this.label16.Text = "PIN";
            // 
            // lUserNameDisplay1
            // 
            this.lUserNameDisplay1.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lUserNameDisplay1.ForeColor = System.Drawing.Color.FromArgb(30, 53, 95);
            this.lUserNameDisplay1.Location = new System.Drawing.Point(3, 111);
            this.lUserNameDisplay1.Name = "lUserNameDisplay1";
            this.lUserNameDisplay1.Size = new System.Drawing.Size(302, 28);
            this.lUserNameDisplay1.TabIndex = 6;
            this.lUserNameDisplay1.Text = "Hello Alex";
            this.lUserNameDisplay1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox29
            // 
            this.pictureBox29.Image = global::DalteLio.Properties.Resources.Close;
            this.pictureBox29.Location = new System.Drawing.Point(278, -8);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(40, 40);
            this.pictureBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox29.TabIndex = 2;
            this.pictureBox29.TabStop = false;
            this.pictureBox29.Click += new System.EventHandler(this.picClose_Click);
            // 
            // pictureBox22
            // 
            this.pictureBox22.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox22.Image")));
            this.pictureBox22.Location = new System.Drawing.Point(76, 31);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(156, 40);
            this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox22.TabIndex = 1;
            this.pictureBox22.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 28F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(211, 240, 243);
            this.ClientSize = new System.Drawing.Size(310, 414);
            this.Controls.Add(this.pScreen8);
            this.Controls.Add(this.pScreen7);
            this.Controls.Add(this.pScreen6);
            this.Controls.Add(this.pScreen5);
            this.Controls.Add(this.pScreen4);
            this.Controls.Add(this.pScreen3);
            this.Controls.Add(this.pScreen2);
            this.Controls.Add(this.pScreen1);
            this.Font = new System.Drawing.Font("Inter", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DalteLio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            this.pScreen1.ResumeLayout(false);
            this.pScreen1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pScreen2.ResumeLayout(false);
            this.pScreen2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.pScreen3.ResumeLayout(false);
            this.pScreen3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.pScreen4.ResumeLayout(false);
            this.pScreen4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            this.pScreen5.ResumeLayout(false);
            this.pScreen5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.pScreen6.ResumeLayout(false);
            this.pScreen6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            this.pScreen7.ResumeLayout(false);
            this.pScreen7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.pScreen8.ResumeLayout(false);
            this.pScreen8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pScreen1;
        private System.Windows.Forms.Label APIErrorScreen1;
        private System.Windows.Forms.Label ErrorScreen1;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pScreen2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Panel pScreen3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Panel pScreen4;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.Panel pScreen5;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Panel pScreen6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.Panel pScreen7;
        private System.Windows.Forms.Label lPatientMRN;
        private CircularProgressBar.CircularProgressBar pBar;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Panel pScreen8;
        private System.Windows.Forms.Label lChangeUser;
        private System.Windows.Forms.Label lUserNameDisplay2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lUserNameDisplay1;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.PictureBox pictureBox22;
        private SocketApplication.CustomControls.SATextBox tbActivationCode;
        private SocketApplication.CustomControls.SATextBox tbLoginPIN;
        private SocketApplication.CustomControls.SATextBox tbLoginTechnicianID;
        private SocketApplication.CustomControls.SATextBox tbConfirmPIN;
        private SocketApplication.CustomControls.SATextBox tbNewPIN;
        private SocketApplication.CustomControls.SATextBox tbPatiendMRN;
        private SocketApplication.CustomControls.SATextBox tbUnlockPIN;
        private SocketApplication.CustomControls.SAButton btnSubmitScreen1;
        private SocketApplication.CustomControls.SAButton btnSubmitScreen2;
        private SocketApplication.CustomControls.SAButton btnSubmitScreen3;
        private SocketApplication.CustomControls.SAButton btnStartReProcessing;
        private SocketApplication.CustomControls.SAButton btnSubmitScreen5;
        private SocketApplication.CustomControls.SAButton btnUnlockScreen8;
        private SocketApplication.CustomControls.SAButton btnCloseScreen6;
        private System.Windows.Forms.Label ErrorScreen2_PIN;
        private System.Windows.Forms.Label ErrorScreen2_TechnicianID;
        private System.Windows.Forms.Label APIErrorScreen2;
        private System.Windows.Forms.Label ErrorScreen3_NewPIN;
        private System.Windows.Forms.Label ErrorScreen3_ConfirmPIN;
        private System.Windows.Forms.Label APIErrorScreen3;
        private System.Windows.Forms.Label ErrorScreen5;
        private System.Windows.Forms.Label APIErrorScreen5;
        private System.Windows.Forms.Label ErrorScreen8;
        private System.Windows.Forms.Label APIErrorScreen8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
    }
}
