// Stand-in for the .NET Framework chart control, written for this project: paints every series as
// a line over its points (X by order of addition, Y scaled to all values), with axes and a legend.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod,
            Color.MediumOrchid, Color.Teal, Color.Crimson, Color.SaddleBrown
        };

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            // ChartAreas and Legends only collect what is added, and painting never reads them,
            // unlike the .NET chart, which lays out each plot inside a chart area.
            ChartAreas = new ChartAreaCollection();
            Legends = new LegendCollection();
            Series = new SeriesCollection(this);
        }

        public ChartAreaCollection ChartAreas { get; private set; }
        public LegendCollection Legends { get; private set; }
        public SeriesCollection Series { get; private set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            List<Series> all = Series.List;

            // Legend box on the right, one line per series.
            int legendW = 0, lineH = Font.Height + 2;
            foreach (Series s in all)
                legendW = Math.Max(legendW, (int)g.MeasureString(s.Name ?? "", Font).Width + 24);
            Rectangle legend = new Rectangle(ClientSize.Width - legendW - 8, 8, legendW, all.Count * lineH + 4);

            // Y range over all values, number of X positions, first and last X labels.
            double min = double.MaxValue, max = double.MinValue;
            int count = 0;
            string firstX = "", lastX = "";
            foreach (Series s in all)
            {
                foreach (DataPoint p in s.Points.List) { min = Math.Min(min, p.Y); max = Math.Max(max, p.Y); }
                if (s.Points.List.Count > count)
                {
                    count = s.Points.List.Count;
                    firstX = s.Points.List[0].Label;
                    lastX = s.Points.List[count - 1].Label;
                }
            }
            if (count == 0) { min = 0; max = 1; }
            if (max == min) { max += 1; min -= 1; }

            Rectangle plot = new Rectangle(60, 10, legend.Left - 70, ClientSize.Height - 20 - 2 * lineH);
            if (plot.Width <= 10 || plot.Height <= 10) return;

            using (Brush text = new SolidBrush(ForeColor))
            using (Pen axis = new Pen(Color.Black))
            using (Pen grid = new Pen(Color.LightGray))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                g.FillRectangle(Brushes.White, plot);
                const int ticks = 5;
                for (int i = 0; i <= ticks; i++)
                {
                    float y = plot.Bottom - plot.Height * i / (float)ticks;
                    g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    double v = min + (max - min) * i / ticks;
                    g.DrawString(v.ToString("G4"), Font, text, new RectangleF(0, y - lineH / 2f, plot.Left - 4, lineH), right);
                }
                g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axis, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                if (count > 0)
                {
                    g.DrawString(firstX, Font, text, plot.Left, plot.Bottom + 4);
                    SizeF last = g.MeasureString(lastX, Font);
                    if (count > 1) g.DrawString(lastX, Font, text, plot.Right - last.Width, plot.Bottom + 4);
                }

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                for (int k = 0; k < all.Count; k++)
                {
                    List<DataPoint> pts = all[k].Points.List;
                    PointF[] line = new PointF[pts.Count];
                    for (int i = 0; i < pts.Count; i++)
                    {
                        // X comes only from a point's index, spread evenly over the longest
                        // series, whereas the .NET chart places points by their X values when
                        // these are set.
                        float x = count == 1 ? plot.Left + plot.Width / 2f : plot.Left + plot.Width * i / (float)(count - 1);
                        float y = (float)(plot.Bottom - plot.Height * (pts[i].Y - min) / (max - min));
                        line[i] = new PointF(x, y);
                    }
                    using (Pen pen = new Pen(Palette[k % Palette.Length], 2))
                    {
                        if (line.Length > 1) g.DrawLines(pen, line);
                        else if (line.Length == 1) g.DrawEllipse(pen, line[0].X - 2, line[0].Y - 2, 4, 4);
                    }
                }
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                // A legend is drawn whenever there are series, even with no Legend added, whereas
                // the .NET chart shows a legend only through an entry in Legends.
                if (all.Count > 0)
                {
                    g.FillRectangle(Brushes.White, legend);
                    g.DrawRectangle(Pens.Gray, legend);
                    for (int k = 0; k < all.Count; k++)
                    {
                        int y = legend.Top + 2 + k * lineH;
                        using (Brush swatch = new SolidBrush(Palette[k % Palette.Length]))
                            g.FillRectangle(swatch, legend.Left + 4, y + lineH / 2 - 3, 14, 6);
                        g.DrawString(all[k].Name ?? "", Font, text, legend.Left + 22, y);
                    }
                }
            }
        }
    }

    public class ChartAreaCollection
    {
        private readonly List<ChartArea> list = new List<ChartArea>();
        public void Add(ChartArea area) { list.Add(area); }
    }

    public class LegendCollection
    {
        private readonly List<Legend> list = new List<Legend>();
        public void Add(Legend legend) { list.Add(legend); }
    }

    public class SeriesCollection : IEnumerable<Series>
    {
        private readonly Chart chart;
        internal readonly List<Series> List = new List<Series>();

        internal SeriesCollection(Chart chart) { this.chart = chart; }

        public int Count { get { return List.Count; } }

        public Series this[string name]
        {
            get
            {
                int i = IndexOf(name);
                if (i < 0) throw new ArgumentException("No series named '" + name + "'.");
                return List[i];
            }
        }

        public void Add(Series series)
        {
            series.Owner = chart;
            List.Add(series);
            chart.Invalidate();
        }

        public Series Add(string name)
        {
            Series s = new Series(name);
            Add(s);
            return s;
        }

        public void Clear()
        {
            foreach (Series s in List) s.Owner = null;
            List.Clear();
            chart.Invalidate();
        }

        public int IndexOf(string name)
        {
            return List.FindIndex(s => s.Name == name);
        }

        public IEnumerator<Series> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
