using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SocketApplication.CustomControls
{
    /// <summary>
    /// A bordered text box. Texts is the entered text; the inner box's key releases are raised as
    /// this control's KeyUp, so handlers hooked on the control see them.
    /// </summary>
    [DefaultEvent("KeyUp")]
    public class SATextBox : UserControl
    {
        #region"***Declaration"
        private readonly TextBox textBox = new TextBox();
        private Color borderColor = Color.MediumSlateBlue;
        private Color borderFocusColor = Color.HotPink;
        private int borderSize = 2;
        private int borderRadius = 0;
        private bool underlinedStyle = false;
        private bool isFocused = false;
        private bool passwordChar = false;
        private bool isPlaceholder = false;
        private string placeholderText = "";
        private Color placeholderColor = Color.DarkGray;
        #endregion

        public SATextBox()
        {
            textBox.BorderStyle = BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.KeyPress += TextBox_KeyPress;
            textBox.Enter += (s, e) => { isFocused = true; RemovePlaceholder(); Invalidate(); };
            textBox.Leave += (s, e) => { isFocused = false; SetPlaceholder(); Invalidate(); };
            Controls.Add(textBox);
            Padding = new Padding(10, 7, 10, 7);
        }

        #region "***Properties"
        [Category("SA Code")]
        public string Texts
        {
            get { return isPlaceholder ? "" : textBox.Text; }
            set
            {
                RemovePlaceholder();
                textBox.Text = value;
                if (!isFocused) SetPlaceholder();
            }
        }

        [Category("SA Code")]
        public bool PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; if (!isPlaceholder) textBox.UseSystemPasswordChar = value; }
        }

        /// <summary>
        /// Lets only digits (and control keys such as backspace) into the box.
        /// </summary>
        [Category("SA Code")]
        public bool SAIsNumeric { get; set; }

        [Category("SA Code")]
        public int SAMaxLength
        {
            get { return textBox.MaxLength; }
            set { textBox.MaxLength = value; }
        }

        [Category("SA Code")]
        public bool Multiline
        {
            get { return textBox.Multiline; }
            set { textBox.Multiline = value; }
        }

        [Category("SA Code")]
        public string PlaceholderText
        {
            get { return placeholderText; }
            set { RemovePlaceholder(); placeholderText = value; SetPlaceholder(); }
        }

        [Category("SA Code")]
        public Color PlaceholderColor
        {
            get { return placeholderColor; }
            set { placeholderColor = value; if (isPlaceholder) textBox.ForeColor = value; }
        }

        [Category("SA Code")]
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        [Category("SA Code")]
        public Color BorderFocusColor
        {
            get { return borderFocusColor; }
            set { borderFocusColor = value; Invalidate(); }
        }

        [Category("SA Code")]
        public int BorderSize
        {
            get { return borderSize; }
            set { borderSize = value; Invalidate(); }
        }

        [Category("SA Code")]
        public int BorderRadius
        {
            get { return borderRadius; }
            set { borderRadius = value; UpdateRegion(); Invalidate(); }
        }

        [Category("SA Code")]
        public bool UnderlinedStyle
        {
            get { return underlinedStyle; }
            set { underlinedStyle = value; Invalidate(); }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; textBox.BackColor = value; }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; if (!isPlaceholder) textBox.ForeColor = value; }
        }

        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; textBox.Font = value; }
        }
        #endregion

        /// <summary>
        /// Puts the caret in the inner box.
        /// </summary>
        public new bool Focus()
        {
            return textBox.Focus();
        }

        #region "***Events"
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (SAIsNumeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
            OnKeyPress(e);
        }

        private void SetPlaceholder()
        {
            if (!string.IsNullOrEmpty(textBox.Text) || string.IsNullOrEmpty(placeholderText)) return;
            isPlaceholder = true;
            textBox.Text = placeholderText;
            textBox.ForeColor = placeholderColor;
            textBox.UseSystemPasswordChar = false;
        }

        private void RemovePlaceholder()
        {
            if (!isPlaceholder) return;
            isPlaceholder = false;
            textBox.Text = "";
            textBox.ForeColor = ForeColor;
            textBox.UseSystemPasswordChar = passwordChar;
        }
        #endregion

        #region "***Drawing"
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderSize <= 0) return;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(isFocused ? borderFocusColor : borderColor, borderSize))
            {
                if (underlinedStyle)
                    g.DrawLine(pen, 0, Height - borderSize / 2f, Width, Height - borderSize / 2f);
                else
                    using (GraphicsPath path = SAButton.RoundedPath(new RectangleF(borderSize / 2f, borderSize / 2f, Width - borderSize, Height - borderSize), borderRadius))
                        g.DrawPath(pen, path);
            }
        }

        private void UpdateRegion()
        {
            SAButton.RoundRegion(this, borderRadius);
        }
        #endregion
    }
}
