namespace Telbelor.WinUI.Forms.ReportsForm {
    
    
    /// <summary>
    /// This component lets a report viewer obtain SpeedInvoice4_CrystalReport instances through
    /// ICachedReport.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedSpeedInvoice4_CrystalReport : global::System.ComponentModel.Component, global::CrystalDecisions.ReportSource.ICachedReport {
        
        public CachedSpeedInvoice4_CrystalReport() {
        }
        
        /// <summary>
        /// Indicates if the report should be cached.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always returns true. Assigned values are ignored, so caching cannot be switched off
            // through this property.
            get {
                return true;
            }
            set {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Always returns false, and assigned values are ignored.
            get {
                return false;
            }
            set {
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual global::System.TimeSpan CacheTimeOut {
            get {
                // This is fixed to the library's default timeout. Assigned values are ignored.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Create the Report Object
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            // Each call builds a new report instance. Site is copied so the report belongs to the
            // same container as this component.
            SpeedInvoice4_CrystalReport rpt = new SpeedInvoice4_CrystalReport();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Gets a custom string that describes how the report object will be 
        /// cached.
        /// </summary>
        /// <param name="request">
        /// The RequestContext object that represents the request for the 
        /// report.
        ///             </param>
        /// <returns>
        /// A System.String that identifies a cached report object.
        /// </returns>
        public virtual string GetCustomizedCacheKey(global::CrystalDecisions.Shared.RequestContext request) {
            // Always returns null. The request is never read, so no per-request key is produced.
            string key = null;
            return key;
        }
    }
}
