// Stand-in for the GMap.NET map control (GMap.NET, GMap.NET.WindowsForms): no map tiles are fetched; the control
// keeps its overlays and markers and draws each marker at its place within the markers' bounds, with its text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng) { Lat = lat; Lng = lng; }
        public double Lat { get; set; }
        public double Lng { get; set; }
    }
}

namespace GMap.NET.MapProviders
{
    public class GMapProvider
    {
        internal GMapProvider(string name) { Name = name; }
        public string Name { get; }
    }

    public static class GMapProviders
    {
        public static readonly GMapProvider GoogleMap = new GMapProvider("GoogleMap");
    }
}

namespace GMap.NET.WindowsForms
{
    public enum MarkerTooltipMode { OnMouseOver, Never, Always }

    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng pos) { Position = pos; }
        public PointLatLng Position { get; set; }
        public string ToolTipText { get; set; }
        public MarkerTooltipMode ToolTipMode { get; set; }
    }

    public class GMapOverlay
    {
        public GMapOverlay(string id) { Id = id; }
        public string Id { get; }
        public List<GMapMarker> Markers { get; } = new List<GMapMarker>();
    }

    public class GMapControl : UserControl
    {
        public GMapControl() { BackColor = Color.Beige; DoubleBuffered = true; }

        public MapProviders.GMapProvider MapProvider { get; set; }
        public PointLatLng Position { get; set; }
        public int MinZoom { get; set; }
        public int MaxZoom { get; set; } = 18;
        public double Zoom { get; set; }
        public List<GMapOverlay> Overlays { get; } = new List<GMapOverlay>();

        /// <summary>Centres on the overlay's markers; false when it has none.</summary>
        public bool ZoomAndCenterMarkers(string overlayId)
        {
            // Only Position moves, to the mean of the markers' coordinates, and Zoom keeps its
            // value, whereas GMap.NET also picks a zoom that fits the markers.
            var markers = Overlays.Where(o => overlayId == null || o.Id == overlayId).SelectMany(o => o.Markers).ToList();
            if (markers.Count == 0) return false;
            Position = new PointLatLng(markers.Average(m => m.Position.Lat), markers.Average(m => m.Position.Lng));
            Invalidate();
            return true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var markers = Overlays.SelectMany(o => o.Markers).ToList();
            if (markers.Count == 0) return;
            double minLat = markers.Min(m => m.Position.Lat), maxLat = markers.Max(m => m.Position.Lat);
            double minLng = markers.Min(m => m.Position.Lng), maxLng = markers.Max(m => m.Position.Lng);
            int pad = 30;
            foreach (var m in markers)
            {
                float x = pad + (float)(maxLng == minLng ? 0.5 : (m.Position.Lng - minLng) / (maxLng - minLng)) * Math.Max(1, Width - 2 * pad);
                float y = pad + (float)(maxLat == minLat ? 0.5 : (maxLat - m.Position.Lat) / (maxLat - minLat)) * Math.Max(1, Height - 2 * pad);
                // Every marker is the same red dot whatever its GMarkerGoogleType, whereas
                // GMap.NET draws a different image for each type.
                e.Graphics.FillEllipse(Brushes.Red, x - 5, y - 5, 10, 10);
                // The text is drawn for every marker whatever its ToolTipMode, whereas GMap.NET
                // shows it on hover, always or never according to that mode.
                if (!string.IsNullOrEmpty(m.ToolTipText))
                    e.Graphics.DrawString(m.ToolTipText, Font, Brushes.Black, x + 7, y - 7);
            }
        }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType { red_dot, green_dot, blue_dot }

    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p) { Type = type; }
        public GMarkerGoogleType Type { get; }
    }
}
