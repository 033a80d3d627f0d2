// Stand-in for XanderUI's XUILineGraph, written for this project: draws Items as a polyline scaled
// to the control, with optional points, title, border and vertical lines.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace XanderUI
{
    public class XUILineGraph : Control
    {
        public enum Style { Flat }

        private List<int> items = new List<int>();

        public XUILineGraph()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackGroundColor = Color.Gainsboro;
            BelowLineColor = Color.Transparent;
            BorderColor = Color.White;
            LineColor = Color.Black;
            GraphTitle = "";
            GraphTitleColor = Color.Gray;
            VerticalLineColor = Color.DimGray;
            PointSize = 7;
            ShowPoints = true;
        }

        public Color BackGroundColor { get; set; }
        public Color BelowLineColor { get; set; }
        public Color BorderColor { get; set; }
        public Color LineColor { get; set; }
        public Color GraphTitleColor { get; set; }
        public Color VerticalLineColor { get; set; }
        public Style GraphStyle { get; set; }
        public string GraphTitle { get; set; }
        public StringAlignment TitleAlignment { get; set; }
        public int PointSize { get; set; }
        public bool ShowBorder { get; set; }
        public bool ShowPoints { get; set; }
        public bool ShowTitle { get; set; }
        public bool ShowVerticalLines { get; set; }

        public List<int> Items
        {
            get { return items; }
            set { items = value ?? new List<int>(); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = ClientRectangle;
            if (ShowTitle)
            {
                int h = Font.Height + 4;
                using (Brush b = new SolidBrush(GraphTitleColor))
                using (StringFormat sf = new StringFormat { Alignment = TitleAlignment, LineAlignment = StringAlignment.Center })
                    g.DrawString(GraphTitle ?? "", Font, b, new Rectangle(area.X, area.Y, area.Width, h), sf);
                area = new Rectangle(area.X, area.Y + h, area.Width, area.Height - h);
            }
            using (Brush back = new SolidBrush(BackGroundColor)) g.FillRectangle(back, area);
            if (ShowBorder)
                using (Pen border = new Pen(BorderColor)) g.DrawRectangle(border, area.X, area.Y, area.Width - 1, area.Height - 1);

            int n = items.Count;
            if (n == 0) return;
            int min = int.MaxValue, max = int.MinValue;
            foreach (int v in items) { min = Math.Min(min, v); max = Math.Max(max, v); }
            if (max == min) { max++; min--; }
            int pad = Math.Max(PointSize, 2);
            RectangleF plot = new RectangleF(area.X + pad, area.Y + pad, area.Width - 2 * pad, area.Height - 2 * pad);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            PointF[] pts = new PointF[n];
            for (int i = 0; i < n; i++)
            {
                float x = n == 1 ? plot.X + plot.Width / 2 : plot.X + plot.Width * i / (n - 1);
                float y = plot.Bottom - plot.Height * (items[i] - min) / (float)(max - min);
                pts[i] = new PointF(x, y);
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (ShowVerticalLines)
                using (Pen vl = new Pen(VerticalLineColor))
                    foreach (PointF p in pts) g.DrawLine(vl, p.X, area.Top, p.X, area.Bottom);
            if (n > 1 && BelowLineColor.A > 0)
            {
                List<PointF> poly = new List<PointF>(pts);
                poly.Add(new PointF(pts[n - 1].X, area.Bottom));
                poly.Add(new PointF(pts[0].X, area.Bottom));
                using (Brush below = new SolidBrush(BelowLineColor)) g.FillPolygon(below, poly.ToArray());
            }
            using (Pen line = new Pen(LineColor, 2))
                if (n > 1) g.DrawLines(line, pts);
            if (ShowPoints && PointSize > 0)
                using (Brush pb = new SolidBrush(LineColor))
                    foreach (PointF p in pts) g.FillEllipse(pb, p.X - PointSize / 2f, p.Y - PointSize / 2f, PointSize, PointSize);
        }
    }
}
