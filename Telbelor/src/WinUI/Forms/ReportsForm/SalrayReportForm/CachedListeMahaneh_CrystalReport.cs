/*
 * Provides ListeMahaneh_CrystalReport documents to Crystal's report cache through ICachedReport.
 * The caching settings are constants: cacheable, no shared database logon, and the library's
 * DEFAULT_TIMEOUT. Each setter discards its value. CreateReport builds a new report per request
 * and gives it this component's Site.
 */
namespace Telbelor.WinUI.Forms.ReportsForm.SalrayReportForm
{
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedListeMahaneh_CrystalReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
	    public CachedListeMahaneh_CrystalReport()
	    {
	    }

	    [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get { return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

  
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            // The report type lives in the SalrayReportForm namespace alongside this class, and a
            // fresh instance is made on each call.
            Telbelor.WinUI.Forms.ReportsForm.SalrayReportForm.ListeMahaneh_CrystalReport rpt = new Telbelor.WinUI.Forms.ReportsForm.SalrayReportForm.ListeMahaneh_CrystalReport();
            // The Site is copied so the new report sits in the same container as this component
            // before the cache receives it.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            // Null on every call; the request is ignored and no key is built here.
            string key = null;
            return key;
        }
    }
}
