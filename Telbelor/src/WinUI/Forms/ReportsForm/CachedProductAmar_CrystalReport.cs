/*
 * Wraps ProductAmar_CrystalReport in a component that implements the Crystal Reports ICachedReport
 * interface. Code that works with cached report sources can ask it for cache settings and for new
 * report instances. Its three cache settings are fixed values, and their setters throw away
 * whatever is assigned. Each CreateReport call builds a separate report object and passes it this
 * component's Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
    /// <summary>
    /// The toolbox image is the resource named report.bmp, looked up in the assembly that holds
    /// ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedProductAmar_CrystalReport : Component, ICachedReport
    {
	    public CachedProductAmar_CrystalReport()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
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
                return false;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            ReportDocument document = new ProductAmar_CrystalReport();
            // Copying the Site puts the new report in the same design container as this component.
            // When the component has no site, the report's Site is null as well.
            document.Site = this.Site;
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The method returns null for every request and never reads the request argument, so
            // no custom cache key is supplied.
            string key = null;
            return key;
        }
    }
}
