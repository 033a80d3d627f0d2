// Stand-in for the .NET Framework chart control, written for this project: chart areas, legends,
// series and their points, holding just what the program sets and reads.
using System;
using System.Collections.Generic;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Series
    {
        public Series() { Points = new DataPointCollection(this); ChartType = SeriesChartType.Line; }
        public Series(string name) : this() { Name = name; }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; private set; }

        internal Chart Owner { get; set; }
    }

    // One point: the X label as text and the Y value.
    internal class DataPoint
    {
        internal string Label;
        internal double Y;
    }

    public class DataPointCollection
    {
        private readonly Series series;
        internal readonly List<DataPoint> List = new List<DataPoint>();

        internal DataPointCollection(Series series) { this.series = series; }

        public int Count { get { return List.Count; } }

        public int AddXY(object x, object y)
        {
            List.Add(new DataPoint { Label = x == null ? "" : x.ToString(), Y = Convert.ToDouble(y) });
            if (series.Owner != null) series.Owner.Invalidate();
            return List.Count - 1;
        }
    }
}
