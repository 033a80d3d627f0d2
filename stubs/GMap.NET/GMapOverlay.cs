// Stand-in for GMap.NET (WinForms), written for this project: no tiles are loaded;
// the control only paints markers and polygons. Overlays, markers and polygons.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace GMap.NET.WindowsForms
{
    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);

    public enum HelperLineOptions
    {
        DontShow
    }

    public enum ScaleModes
    {
        Integer
    }

    /// <summary>A layer of markers and polygons. The id is not used by the stand-in.</summary>
    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
        }

        public ObservableCollection<GMapMarker> Markers { get; } = new ObservableCollection<GMapMarker>();

        public ObservableCollection<GMapPolygon> Polygons { get; } = new ObservableCollection<GMapPolygon>();
    }

    /// <summary>A closed shape; with two points it draws as a line segment.</summary>
    public class GMapPolygon
    {
        /// <summary>Copies the points, so the caller may reuse its list. The name is not used.</summary>
        public GMapPolygon(List<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
        }

        public Pen Stroke { get; set; } = new Pen(Color.MidnightBlue, 2);

        public Brush Fill { get; set; } = new SolidBrush(Color.FromArgb(100, Color.MidnightBlue));

        internal List<PointLatLng> Points { get; }
    }

    /// <summary>A point of interest drawn by a subclass.</summary>
    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng position)
        {
            Position = position;
        }

        public PointLatLng Position { get; set; }

        public object Tag { get; set; }

        public string ToolTipText { get; set; }

        /// <summary>The rectangle the marker covers when its position is at the given pixel.</summary>
        protected internal abstract Rectangle GetBounds(Point point);

        protected internal abstract void Draw(Graphics g, Rectangle bounds);
    }
}
