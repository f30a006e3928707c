/*
 * Wraps PaziraeeUnit_CrystalReport in a Crystal Reports cached-report component, so a viewer or
 * cache can ask for report instances instead of holding one. The cache reads IsCacheable,
 * ShareDBLogonInfo and CacheTimeOut, whose getters return fixed values and whose setters ignore
 * what is assigned. It then calls CreateReport for a new instance and GetCustomizedCacheKey for
 * its key.
 */
namespace Telbelor.WinUI.Forms.ReportsForm {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    
    
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedPaziraeeUnit_CrystalReport : Component, ICachedReport {
        
        public CachedPaziraeeUnit_CrystalReport() {
        }
        
        /// <summary>
        /// Browsable false hides these settings from the property grid, and Hidden serialization
        /// keeps the designer from writing them into generated code.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        
        /// <summary>
        /// Each call builds a separate report and shares this component's Site with it.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            PaziraeeUnit_CrystalReport rpt = new PaziraeeUnit_CrystalReport();
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            // If the key is null, caching will use this report's default key.
            return key;
        }
    }
}
