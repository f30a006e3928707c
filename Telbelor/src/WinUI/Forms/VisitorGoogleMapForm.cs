/*
 * Places a red marker at each Android device's last reported latitude and longitude on a Google
 * map, and lists the same devices in a grid. The constructor loads the devices once and drops
 * those without a position. It feeds the remaining devices to both the map overlay and the grid,
 * so every grid row has a marker. Picking a grid row moves the map center to that row's stored
 * coordinates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// موقعیت ویزیتورها روی نقشه ، از لیست تبلتها باز می شود
    /// آخرین موقعیت ارسال شده هر تبلت روی نقشه علامت می خورد ؛ انتخاب تبلت در لیست ، نقشه را روی آن می برد
    /// </summary>
    public partial class VisitorGoogleMapForm : BaseForm1
    {
        private AndroidDevicesDA m_AndroidDevicesDA;
        private GMapOverlay markersOverlay;

        public VisitorGoogleMapForm()
        {
            InitializeComponent();
            m_AndroidDevicesDA = new AndroidDevicesDA();

            // Zoom is kept between 2 and 18 and starts at 12, until ZoomAndCenterMarkers below
            // refits it to the markers.
            gMapControl1.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleMap;
            gMapControl1.MinZoom = 2;
            gMapControl1.MaxZoom = 18;
            gMapControl1.Zoom = 12;
            // The overlay id "markers" must match the string given to ZoomAndCenterMarkers, or the
            // fit step finds no overlay.
            markersOverlay = new GMapOverlay("markers");
            gMapControl1.Overlays.Add(markersOverlay);

            // تبلتهایی که موقعیتی ارسال کرده اند
            List<AndroidDevicesDTO> lst = new List<AndroidDevicesDTO>();
            foreach (AndroidDevicesDTO d in m_AndroidDevicesDA.FindDTO(" order by AndroidDeviceId "))
            {
                // A stored (0, 0) pair counts as no reported position; a device with only one
                // coordinate at zero is still drawn.
                if (d.Lastlatitude == 0 && d.Lastlongitude == 0) continue;
                lst.Add(d);
                GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(Convert.ToDouble(d.Lastlatitude), Convert.ToDouble(d.Lastlongitude)), GMarkerGoogleType.red_dot);
                marker.ToolTipText = d.AndroidDeviceId;
                marker.ToolTipMode = MarkerTooltipMode.Always;
                markersOverlay.Markers.Add(marker);
            }
            // The grid is bound to the filtered list only, so its rows match the markers one to
            // one.
            dataGridView1.DataSource = lst;
            gMapControl1.ZoomAndCenterMarkers("markers");
        }

        private void VisitorGoogleMapForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            uiGroupBox2.Visible = false;
            // The form shrinks by the heights of the two hidden controls, so no empty band is left
            // where they were.
            this.Height -= toolStrip1.Height;
            this.Height -= uiGroupBox2.Height;
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            // Coordinates are read back by cell name, so these names must match the bound DTO
            // properties; the zoom level is left as the user set it.
            gMapControl1.Position = new PointLatLng(Convert.ToDouble(dataGridView1.CurrentRow.Cells["Lastlatitude"].Value), Convert.ToDouble(dataGridView1.CurrentRow.Cells["Lastlongitude"].Value));
        }
    }
}
