// Stand-in for GMap.NET (WinForms), written for this project: no tiles are loaded;
// the control only paints markers and polygons, placed by Web-Mercator projection.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    /// <summary>
    /// Fills itself with EmptyTileColor and draws the overlays' polygons and markers,
    /// with Position at the centre of the control.
    /// </summary>
    public class GMapControl : UserControl
    {
        private const double TileSize = 256;
        private const double MaxLatitude = 85.05112878;
        // Screen coordinates are clamped to this, so far-away points cannot overflow GDI+.
        private const double MaxPixel = 1e6;

        private readonly ToolTip toolTip = new ToolTip();
        private double zoom;
        private PointLatLng position;
        private GMapMarker hoverMarker;
        private Point dragStart;
        private bool dragged;

        public GMapControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Overlays.CollectionChanged += (s, e) => Invalidate();
        }

        public event MarkerClick OnMarkerClick;

        /// <summary>
        /// Bearing is stored but never applied, unlike GMap.NET, which rotates the map by it.
        /// </summary>
        public float Bearing { get; set; }

        public bool CanDragMap { get; set; } = true;

        public Color EmptyTileColor { get; set; } = Color.Navy;

        public bool GrayScaleMode { get; set; }

        public HelperLineOptions HelperLineOption { get; set; }

        public int LevelsKeepInMemory { get; set; }

        public bool MarkersEnabled { get; set; } = true;

        public int MaxZoom { get; set; } = 17;

        public int MinZoom { get; set; } = 2;

        /// <summary>
        /// No wheel handler exists here, so MouseWheelZoomEnabled and MouseWheelZoomType change
        /// nothing, while GMap.NET zooms on the wheel when enabled.
        /// </summary>
        public bool MouseWheelZoomEnabled { get; set; }

        public MouseWheelZoomType MouseWheelZoomType { get; set; }

        public bool NegativeMode { get; set; }

        public bool PolygonsEnabled { get; set; } = true;

        public int RetryLoadTile { get; set; }

        public bool RoutesEnabled { get; set; }

        public ScaleModes ScaleMode { get; set; }

        public Color SelectedAreaFillColor { get; set; }

        public bool ShowTileGridLines { get; set; }

        /// <summary>
        /// MapProvider, CacheLocation and the tile options above are only stored: nothing is
        /// downloaded or cached, whereas GMap.NET fetches tiles from the provider and draws the
        /// overlays over them.
        /// </summary>
        public GMapProvider MapProvider { get; set; }

        public string CacheLocation { get; set; }

        /// <summary>
        /// ShowCenter draws nothing here, while GMap.NET marks the map centre with a cross when it
        /// is set.
        /// </summary>
        public bool ShowCenter { get; set; }

        public MouseButtons DragButton { get; set; } = MouseButtons.Right;

        public ObservableCollection<GMapOverlay> Overlays { get; } = new ObservableCollection<GMapOverlay>();

        /// <summary>The zoom level; a value outside MinZoom..MaxZoom is ignored.</summary>
        public double Zoom
        {
            get { return zoom; }
            // This leaves the zoom unchanged, whereas GMap.NET clamps such a value to MinZoom or
            // MaxZoom.
            set
            {
                if (value < MinZoom || value > MaxZoom)
                {
                    return;
                }
                zoom = value;
                Invalidate();
            }
        }

        /// <summary>The point shown at the centre of the control.</summary>
        public PointLatLng Position
        {
            get { return position; }
            set
            {
                position = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(EmptyTileColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (GMapOverlay overlay in Overlays)
            {
                if (PolygonsEnabled)
                {
                    foreach (GMapPolygon polygon in overlay.Polygons)
                    {
                        DrawPolygon(g, polygon);
                    }
                }
                if (MarkersEnabled)
                {
                    foreach (GMapMarker marker in overlay.Markers)
                    {
                        Rectangle bounds = marker.GetBounds(ToScreen(marker.Position));
                        if (bounds.IntersectsWith(e.ClipRectangle))
                        {
                            marker.Draw(g, bounds);
                        }
                    }
                }
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragStart = e.Location;
            dragged = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (CanDragMap && e.Button == DragButton)
            {
                // Panning starts only past the system drag size, so a shaky click still clicks.
                Size dragSize = SystemInformation.DragSize;
                if (dragged || Math.Abs(e.X - dragStart.X) > dragSize.Width / 2
                    || Math.Abs(e.Y - dragStart.Y) > dragSize.Height / 2)
                {
                    double x, y;
                    Project(position, out x, out y);
                    Position = FromPixel(x - (e.X - dragStart.X), y - (e.Y - dragStart.Y));
                    dragStart = e.Location;
                    dragged = true;
                }
                return;
            }
            GMapMarker marker = MarkerAt(e.Location);
            if (marker != hoverMarker)
            {
                hoverMarker = marker;
                toolTip.SetToolTip(this, marker == null ? null : marker.ToolTipText);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left || dragged)
            {
                return;
            }
            GMapMarker marker = MarkerAt(e.Location);
            if (marker != null && OnMarkerClick != null)
            {
                OnMarkerClick(marker, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DrawPolygon(Graphics g, GMapPolygon polygon)
        {
            var points = new PointF[polygon.Points.Count];
            for (int i = 0; i < points.Length; i++)
            {
                points[i] = ToScreen(polygon.Points[i]);
            }
            if (points.Length >= 3)
            {
                if (polygon.Fill != null)
                {
                    g.FillPolygon(polygon.Fill, points);
                }
                if (polygon.Stroke != null)
                {
                    g.DrawPolygon(polygon.Stroke, points);
                }
            }
            else if (points.Length == 2 && polygon.Stroke != null)
            {
                g.DrawLine(polygon.Stroke, points[0], points[1]);
            }
        }

        /// <summary>The topmost (last drawn) marker whose rectangle contains the point.</summary>
        private GMapMarker MarkerAt(Point point)
        {
            if (!MarkersEnabled)
            {
                return null;
            }
            for (int i = Overlays.Count - 1; i >= 0; i--)
            {
                var markers = Overlays[i].Markers;
                for (int j = markers.Count - 1; j >= 0; j--)
                {
                    if (markers[j].GetBounds(ToScreen(markers[j].Position)).Contains(point))
                    {
                        return markers[j];
                    }
                }
            }
            return null;
        }

        private Point ToScreen(PointLatLng point)
        {
            double x, y, centreX, centreY;
            Project(point, out x, out y);
            Project(position, out centreX, out centreY);
            x = Math.Max(-MaxPixel, Math.Min(MaxPixel, x - centreX + Width / 2));
            y = Math.Max(-MaxPixel, Math.Min(MaxPixel, y - centreY + Height / 2));
            return new Point((int)Math.Round(x), (int)Math.Round(y));
        }

        private double WorldSize
        {
            get { return TileSize * Math.Pow(2, zoom); }
        }

        /// <summary>Web-Mercator: world pixel coordinates at the current zoom.</summary>
        private void Project(PointLatLng point, out double x, out double y)
        {
            double lat = Math.Max(-MaxLatitude, Math.Min(MaxLatitude, point.Lat));
            double sinLat = Math.Sin(lat * Math.PI / 180);
            x = (point.Lng + 180) / 360 * WorldSize;
            y = (0.5 - Math.Log((1 + sinLat) / (1 - sinLat)) / (4 * Math.PI)) * WorldSize;
        }

        private PointLatLng FromPixel(double x, double y)
        {
            double n = Math.PI - 2 * Math.PI * y / WorldSize;
            double lat = Math.Atan(Math.Sinh(n)) * 180 / Math.PI;
            return new PointLatLng(Math.Max(-MaxLatitude, Math.Min(MaxLatitude, lat)), x / WorldSize * 360 - 180);
        }
    }
}
