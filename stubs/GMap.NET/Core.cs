// Stand-in for GMap.NET (WinForms), written for this project: no tiles are loaded;
// the control only paints markers and polygons. This file holds the GMap.NET core types.
namespace GMap.NET
{
    /// <summary>A geographic point in degrees.</summary>
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; }

        public double Lng { get; }
    }

    public enum AccessMode
    {
        ServerAndCache
    }

    public enum MouseWheelZoomType
    {
        MousePositionAndCenter
    }

    /// <summary>Global map settings. Mode is only stored: the stand-in never loads tiles.</summary>
    public sealed class GMaps
    {
        private GMaps()
        {
        }

        public static GMaps Instance { get; } = new GMaps();

        public AccessMode Mode { get; set; }
    }
}
