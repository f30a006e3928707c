/*
 * Acts as the ICachedReport component for BonPaper_CrystalReport. It declares the report
 * cacheable, with no shared database logon and the default timeout from CachedReportConstants.
 * CreateReport returns a new typed report on each call. The setters accept and discard values, so
 * these settings cannot be changed through the properties.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Summary description for CachedBonPaper_CrystalReport.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedBonPaper_CrystalReport : System.ComponentModel.Component, ICachedReport
    {
        
        // Constructors
        public CachedBonPaper_CrystalReport()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Constant true; the setter has no body.
                return true;
            }
            set
            {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Always false, whatever is assigned.
                return false;
            }
            set
            {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                // Timeout comes from the library's shared default constant.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            BonPaper_CrystalReport rpt = new BonPaper_CrystalReport();
            // The new report takes this component's Site, linking it to the same container.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The key is always null, so the request never changes the cache key from here.
            string key = null;
            return key;
        }
    }
}
