// Stand-in for GMap.NET (WinForms), written for this project: no tiles are loaded;
// the control only paints markers and polygons. Providers exist only to be selected.
namespace GMap.NET.MapProviders
{
    /// <summary>
    /// These providers carry no tile source, unlike GMap.NET's, which fetch map tiles, so choosing
    /// one changes nothing that is drawn.
    /// </summary>
    public abstract class GMapProvider
    {
    }

    public class GoogleMapProvider : GMapProvider
    {
        protected GoogleMapProvider()
        {
        }

        public static GoogleMapProvider Instance { get; } = new GoogleMapProvider();

        public string ApiKey { get; set; }
    }

    public class GoogleSatelliteMapProvider : GMapProvider
    {
        protected GoogleSatelliteMapProvider()
        {
        }

        public static GoogleSatelliteMapProvider Instance { get; } = new GoogleSatelliteMapProvider();
    }

    public class GoogleTerrainMapProvider : GMapProvider
    {
        protected GoogleTerrainMapProvider()
        {
        }

        public static GoogleTerrainMapProvider Instance { get; } = new GoogleTerrainMapProvider();
    }

    public static class GMapProviders
    {
        public static GoogleMapProvider GoogleMap
        {
            get { return GoogleMapProvider.Instance; }
        }

        public static GoogleSatelliteMapProvider GoogleSatelliteMap
        {
            get { return GoogleSatelliteMapProvider.Instance; }
        }

        public static GoogleTerrainMapProvider GoogleTerrainMap
        {
            get { return GoogleTerrainMapProvider.Instance; }
        }
    }
}
