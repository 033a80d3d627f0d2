// Stand-in for GMap.NET (WinForms), written for this project: no tiles are loaded;
// the control only paints markers and polygons. The marker drawn from a bitmap or a dot.
using System.Drawing;

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType
    {
        blue_dot
    }

    public class GMarkerGoogle : GMapMarker
    {
        private const int DotSize = 12;

        private readonly Bitmap bitmap;

        /// <summary>A filled blue dot centred on the point.</summary>
        public GMarkerGoogle(PointLatLng position, GMarkerGoogleType type)
            : base(position)
        {
        }

        /// <summary>The bitmap, with its bottom centre on the point.</summary>
        public GMarkerGoogle(PointLatLng position, Bitmap bitmap)
            : base(position)
        {
            this.bitmap = bitmap;
        }

        protected internal override Rectangle GetBounds(Point point)
        {
            if (bitmap == null)
            {
                return new Rectangle(point.X - DotSize / 2, point.Y - DotSize / 2, DotSize, DotSize);
            }
            return new Rectangle(point.X - bitmap.Width / 2, point.Y - bitmap.Height, bitmap.Width, bitmap.Height);
        }

        protected internal override void Draw(Graphics g, Rectangle bounds)
        {
            if (bitmap != null)
            {
                g.DrawImage(bitmap, bounds);
                return;
            }
            g.FillEllipse(Brushes.DodgerBlue, bounds);
            g.DrawEllipse(Pens.White, bounds);
        }
    }
}
