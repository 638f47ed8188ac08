// Stand-in for the CircularProgressBar package, which no registry here serves. It keeps
// Minimum/Maximum/Value as a ProgressBar does and paints the ring from them; the animation
// settings are kept as set, and the value is drawn as it is, without easing.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WinFormAnimation;

namespace CircularProgressBar
{
    public class CircularProgressBar : Control
    {
        private int minimum = 0;
        private int maximum = 100;
        private int value = 0;

        public CircularProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw, true);
        }

        #region "***Range"
        public int Minimum
        {
            get { return minimum; }
            set
            {
                if (value < 0) throw new ArgumentOutOfRangeException(nameof(Minimum));
                minimum = value;
                if (maximum < value) maximum = value;
                if (this.value < value) this.value = value;
                Invalidate();
            }
        }

        public int Maximum
        {
            get { return maximum; }
            set
            {
                if (value < 0) throw new ArgumentOutOfRangeException(nameof(Maximum));
                maximum = value;
                if (minimum > value) minimum = value;
                if (this.value > value) this.value = value;
                Invalidate();
            }
        }

        public int Value
        {
            get { return value; }
            set
            {
                if (value < minimum || value > maximum) throw new ArgumentOutOfRangeException(nameof(Value));
                this.value = value;
                Invalidate();
            }
        }

        public int Step { get; set; } = 10;
        #endregion

        #region "***Look"
        public KnownAnimationFunctions AnimationFunction { get; set; }
        public int AnimationSpeed { get; set; }
        public int MarqueeAnimationSpeed { get; set; }
        public int StartAngle { get; set; } = 270;
        public Color InnerColor { get => innerColor; set { innerColor = value; Invalidate(); } }
        private Color innerColor = Color.White;
        public int InnerMargin { get; set; }
        /// <summary>-1 fills the inner circle to the centre.</summary>
        public int InnerWidth { get; set; } = -1;
        public Color OuterColor { get; set; } = Color.Gray;
        public int OuterMargin { get; set; }
        public int OuterWidth { get; set; } = 10;
        public Color ProgressColor { get; set; } = Color.Green;
        public int ProgressWidth { get; set; } = 10;
        public Font SecondaryFont { get; set; } = Control.DefaultFont;
        public Color SubscriptColor { get; set; }
        public Padding SubscriptMargin { get; set; }
        public string SubscriptText { get; set; } = "";
        public Color SuperscriptColor { get; set; }
        public Padding SuperscriptMargin { get; set; }
        public string SuperscriptText { get; set; } = "";
        public Padding TextMargin { get; set; }
        #endregion

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int side = Math.Min(Width, Height);
            RectangleF square = new RectangleF((Width - side) / 2f, (Height - side) / 2f, side, side);

            // The outer band lies on the edge; the progress ring sits OuterMargin past its inner edge,
            // and the inner circle InnerMargin past the progress ring.
            float outerInset = OuterWidth / 2f;
            using (Pen outer = new Pen(OuterColor, OuterWidth))
                DrawCircle(g, outer, square, outerInset);

            float progressInset = OuterWidth + OuterMargin + ProgressWidth / 2f;
            float span = maximum - minimum;
            float sweep = span > 0 ? 360f * (value - minimum) / span : 0f;
            RectangleF ring = Inset(square, progressInset);
            if (sweep > 0 && ring.Width > 0)
                using (Pen progress = new Pen(ProgressColor, ProgressWidth))
                    g.DrawArc(progress, ring, StartAngle, sweep);

            float innerInset = OuterWidth + OuterMargin + ProgressWidth + InnerMargin;
            RectangleF inner = Inset(square, innerInset);
            if (inner.Width > 0)
            {
                if (InnerWidth < 0)
                    using (Brush fill = new SolidBrush(InnerColor))
                        g.FillEllipse(fill, inner);
                else
                    using (Pen band = new Pen(InnerColor, InnerWidth))
                        DrawCircle(g, band, inner, InnerWidth / 2f);
            }

            RectangleF textArea = new RectangleF(square.X + TextMargin.Left, square.Y + TextMargin.Top,
                square.Width - TextMargin.Horizontal, square.Height - TextMargin.Vertical);
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                using (Brush text = new SolidBrush(ForeColor))
                    g.DrawString(Text, Font, text, textArea, centre);
                DrawScript(g, SuperscriptText, SuperscriptColor, SuperscriptMargin, textArea, centre);
                DrawScript(g, SubscriptText, SubscriptColor, SubscriptMargin, textArea, centre);
            }
        }

        private void DrawScript(Graphics g, string text, Color color, Padding margin, RectangleF area, StringFormat format)
        {
            if (string.IsNullOrEmpty(text)) return;
            area.Offset(margin.Left - margin.Right, margin.Top - margin.Bottom);
            using (Brush brush = new SolidBrush(color))
                g.DrawString(text, SecondaryFont, brush, area, format);
        }

        private static void DrawCircle(Graphics g, Pen pen, RectangleF square, float inset)
        {
            RectangleF circle = Inset(square, inset);
            if (circle.Width > 0 && pen.Width > 0)
                g.DrawEllipse(pen, circle);
        }

        private static RectangleF Inset(RectangleF square, float inset)
        {
            RectangleF r = square;
            r.Inflate(-inset, -inset);
            return r;
        }
    }
}
