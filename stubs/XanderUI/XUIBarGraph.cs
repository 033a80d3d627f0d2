// Stand-in for XanderUI's XUIBarGraph, written for this project: draws Items as flat bars, each
// scaled to the largest item, vertically, with its value as text and optional grid lines.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace XanderUI
{
    public class XUIBarGraph : Control
    {
        public enum Orientation { Vertical }
        public enum Style { Flat }
        public enum SortStyle { None }
        public enum Aligning { Near, Center, Far }

        private List<int> items = new List<int>();

        public XUIBarGraph()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            FilledColor = Color.MediumSpringGreen;
            UnfilledColor = Color.Gainsboro;
            SplitterColor = Color.Silver;
            TextColor = Color.Black;
            TextAlignment = Aligning.Far;
        }

        public Color FilledColor { get; set; }
        public Color UnfilledColor { get; set; }
        public Color SplitterColor { get; set; }
        public Color TextColor { get; set; }
        public Orientation GraphOrientation { get; set; }
        public Style GraphStyle { get; set; }
        public SortStyle Sorting { get; set; }
        public Aligning TextAlignment { get; set; }
        public bool ShowGrid { get; set; }

        public List<int> Items
        {
            get { return items; }
            set { items = value ?? new List<int>(); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int n = items.Count;
            if (n == 0) return;
            int max = 1;
            foreach (int v in items) max = Math.Max(max, v);
            // Vertical bars; the value sits at the top of its bar (Far), the bottom (Near) or the middle.
            float span = ClientSize.Width / (float)n;
            float len = ClientSize.Height;
            using (Brush unfilled = new SolidBrush(UnfilledColor))
            using (Brush filled = new SolidBrush(FilledColor))
            using (Brush text = new SolidBrush(TextColor))
            using (Pen grid = new Pen(SplitterColor))
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = TextAlignment == Aligning.Far ? StringAlignment.Near
                    : TextAlignment == Aligning.Near ? StringAlignment.Far : StringAlignment.Center;
                for (int i = 0; i < n; i++)
                {
                    float fill = len * Math.Max(0, items[i]) / max;
                    RectangleF slot = new RectangleF(i * span, 0, span, len);
                    RectangleF bar = new RectangleF(i * span, len - fill, span, fill);
                    g.FillRectangle(unfilled, slot);
                    g.FillRectangle(filled, bar);
                    g.DrawString(items[i].ToString(), Font, text, fill > 0 ? bar : slot, sf);
                    if (ShowGrid && i > 0) g.DrawLine(grid, i * span, 0, i * span, len);
                }
            }
        }
    }
}
