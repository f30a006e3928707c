/*
 * Supplies the Crystal Reports cache with UsersForoshA4_CrystalReport documents through the
 * ICachedReport members. CreateReport builds a fresh document on each call and passes on this
 * component's Site. The three property getters return constants: cacheable, no shared logon info,
 * and the default timeout. Their setters discard any value. GetCustomizedCacheKey returns null for
 * every request.
 */
namespace Telbelor.WinUI.Forms.ReportsForm {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    
    
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedUsersForoshA4_CrystalReport : System.ComponentModel.Component, ICachedReport {
        
        public CachedUsersForoshA4_CrystalReport() {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Returns a new document on each call rather than a shared one. Copying Site places the
        /// document in the same site as this component.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            UsersForoshA4_CrystalReport rptDoc;
            rptDoc = new UsersForoshA4_CrystalReport();
            rptDoc.Site = this.Site;
            return rptDoc;
        }
        
        /// <summary>
        /// Ignores the request: the local is set to null and returned unchanged, so no per-request
        /// key is ever supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key;
            key = null;
            return key;
        }
    }
}
