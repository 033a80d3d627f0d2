// Stand-in for XanderUI's XUICircleProgressBar, written for this project: a ring with a filled arc
// for Percentage and the percentage as text in the centre. No animation (AnimationSpeed and
// IsAnimated are kept only because the designer sets them).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace XanderUI
{
    public class XUICircleProgressBar : Control
    {
        private int percentage;

        public XUICircleProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            FilledColor = Color.DeepSkyBlue;
            FilledColorAlpha = 255;
            FilledThickness = 20;
            UnFilledColor = Color.Gray;
            UnfilledThickness = 20;
            ShowText = true;
            TextColor = Color.Gray;
            TextSize = 20;
        }

        public int AnimationSpeed { get; set; }
        public bool IsAnimated { get; set; }
        public Color FilledColor { get; set; }
        public int FilledColorAlpha { get; set; }
        public int FilledThickness { get; set; }
        public Color UnFilledColor { get; set; }
        public int UnfilledThickness { get; set; }
        public bool ShowText { get; set; }
        public Color TextColor { get; set; }
        public int TextSize { get; set; }

        public int Percentage
        {
            get { return percentage; }
            set { percentage = Math.Max(0, Math.Min(100, value)); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int thick = Math.Max(1, Math.Max(FilledThickness, UnfilledThickness));
            int side = Math.Min(ClientSize.Width, ClientSize.Height) - thick - 2;
            if (side <= 0) return;
            Rectangle ring = new Rectangle((ClientSize.Width - side) / 2, (ClientSize.Height - side) / 2, side, side);
            using (Pen unfilled = new Pen(UnFilledColor, Math.Max(1, UnfilledThickness)))
                g.DrawEllipse(unfilled, ring);
            if (percentage > 0)
            {
                Color c = Color.FromArgb(Math.Max(0, Math.Min(255, FilledColorAlpha)), FilledColor);
                using (Pen filled = new Pen(c, Math.Max(1, FilledThickness)))
                    g.DrawArc(filled, ring, -90f, percentage * 360f / 100f);
            }
            if (ShowText)
            {
                using (Font font = new Font(Font.FontFamily, Math.Max(1, TextSize)))
                using (Brush brush = new SolidBrush(TextColor))
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                    g.DrawString(percentage + "%", font, brush, ClientRectangle, sf);
            }
        }
    }
}
