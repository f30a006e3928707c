/*
 * Lets a Crystal Reports viewer or report source build BarCode_CrystalReport instances on demand
 * through ICachedReport. CreateReport supplies a fresh report, and the properties fix the caching
 * policy: cacheable, no shared database logon, and the library's default timeout. Every setter
 * discards its value.
 */
namespace Telbelor.WinUI.Forms.ReportsForm {
    
    
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.Drawing;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.ComponentModel;
    
    
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedBarCode_CrystalReport : Component, ICachedReport {
        
        public CachedBarCode_CrystalReport() {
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// A new instance is created on each call. It receives this component's Site, so it shares
        /// the same designer or container context.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            BarCode_CrystalReport report = new BarCode_CrystalReport();
            report.Site = this.Site;
            return report;
        }
        
        /// <summary>
        /// Always returns null and reads nothing from the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            String key = null;
            return key;
        }
    }
}
