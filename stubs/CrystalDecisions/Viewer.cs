// Stand-in for Crystal Reports' CrystalDecisions.Windows.Forms: the viewer shows the bound tables of its report.
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        object source;
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public CrystalReportViewer() { Controls.Add(tabs); }

        [DefaultValue(null)]
        public object ReportSource
        {
            get { return source; }
            set { source = value; RefreshReport(); }
        }
        public int ActiveViewIndex { get; set; }
        public bool DisplayBackgroundEdge { get; set; }
        public bool DisplayStatusBar { get; set; }
        public bool DisplayGroupTree { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        /// <summary>
        /// The zoom level is ignored, whereas the Crystal Reports viewer changes the page
        /// magnification.
        /// </summary>
        public void Zoom(int zoomLevel) { }
        /// <summary>
        /// Prints one copy at once with no print dialog, whereas the Crystal Reports viewer opens
        /// its print dialog first.
        /// </summary>
        public void PrintReport() { (source as ReportDocument)?.PrintToPrinter(1, false, 0, 0); }

        /// <summary>One grid per bound table.</summary>
        public void RefreshReport()
        {
            tabs.TabPages.Clear();
            if (source is ReportDocument r)
                foreach (var t in r.Tables())
                {
                    var page = new TabPage(t.TableName);
                    page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = t, ReadOnly = true, AllowUserToAddRows = false });
                    tabs.TabPages.Add(page);
                }
        }
    }
}
