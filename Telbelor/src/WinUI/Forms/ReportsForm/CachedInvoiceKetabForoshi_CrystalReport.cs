/*
 * Supplies a cacheable Crystal Reports source that builds InvoiceKetabForoshi_CrystalReport
 * instances on demand through the ICachedReport contract. The cache reads the three fixed settings
 * below and calls CreateReport whenever it needs a fresh report. Each property setter discards the
 * value it is given, so these settings cannot be changed from outside.
 */
namespace Telbelor.WinUI.Forms.ReportsForm {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
   
   /// <summary>
   /// The toolbox icon is the report.bmp resource looked up next to ExportOptions in the Crystal
   /// Reports assembly.
   /// </summary>
   [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
   public class CachedInvoiceKetabForoshi_CrystalReport : Component, ICachedReport {
       
       public CachedInvoiceKetabForoshi_CrystalReport() {
       }
       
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
       /// Returns a new report object on each call and hands it this component's Site, so the
       /// report is placed in the same container context as its cached source.
       /// </summary>
       public virtual ReportDocument CreateReport() {
           InvoiceKetabForoshi_CrystalReport rpt = new InvoiceKetabForoshi_CrystalReport();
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
