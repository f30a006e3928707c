/*
 * Supplies InvoiceTahvil_CrystalReport documents to Crystal's report cache through ICachedReport.
 * Its caching settings are fixed: IsCacheable reads true, ShareDBLogonInfo reads false and
 * CacheTimeOut reads the library's DEFAULT_TIMEOUT, and all three setters discard what is
 * assigned. CreateReport builds a fresh report on every call. GetCustomizedCacheKey contributes no
 * key of its own.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    [System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedInvoiceTahvil_CrystalReport : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
	    public CachedInvoiceTahvil_CrystalReport()
	    {
	    }

	    [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
            // A new instance is built per call, so no report object is shared between callers of
            // this component.
            Telbelor.WinUI.Forms.ReportsForm.InvoiceTahvil_CrystalReport rpt = new Telbelor.WinUI.Forms.ReportsForm.InvoiceTahvil_CrystalReport();
            // Copying the Site gives the new report the same container as this component before it
            // is handed to the cache.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            // Always null. Nothing from the request is turned into a key here.
            string key = null;
            return key;
        }
    }
}
