/*
 * Lets the Crystal Reports caching layer build and cache BaskulForoshRoozaneh_CrystalReport. As an
 * ICachedReport component, it reports its cache settings through constant-valued properties and
 * creates a fresh typed report on each CreateReport call. It adds no per-request part to the cache
 * key.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using System;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Summary description for CachedBaskulForoshRoozaneh_CrystalReport.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedBaskulForoshRoozaneh_CrystalReport : System.ComponentModel.Component, ICachedReport
    {
        
        // Constructors
        public CachedBaskulForoshRoozaneh_CrystalReport()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always true, and the empty setter keeps it that way.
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
                // Fixed at false; assignments are dropped.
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
                // Uses the shared default timeout from CachedReportConstants rather than a value
                // set per report.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        
        public virtual ReportDocument CreateReport()
        {
            BaskulForoshRoozaneh_CrystalReport rpt = new BaskulForoshRoozaneh_CrystalReport();
            // Copies this component's Site onto the new report, so it sits in the same container
            // context as the component that created it.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null is returned for every request, so nothing from the request is used here in
            // forming the cache key.
            string key = null;
            return key;
        }
    }
}
