/*
 * Provides the ICachedReport component that produces CheckInAndKharji_CrystalReport instances for
 * the Crystal Reports cache. Its cache settings are constants: cacheable, no shared database
 * logon, and the library default timeout. Each property setter discards its value. CreateReport
 * makes a new report per call and passes on this component's Site.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Summary description for CachedCheckInAndKharji_CrystalReport.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedCheckInAndKharji_CrystalReport : System.ComponentModel.Component, ICachedReport
    {
        
        // Constructors
        public CachedCheckInAndKharji_CrystalReport()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always reports the report as cacheable; the setter cannot change it.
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
                // Fixed at false; the empty setter drops any assignment.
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
                // Default timeout constant, the same value the other cached wrappers use.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            CheckInAndKharji_CrystalReport rpt = new CheckInAndKharji_CrystalReport();
            // Carries the component's Site over to the newly created report.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null for any request, adding nothing request-specific to the cache key.
            string key = null;
            return key;
        }
    }
}
