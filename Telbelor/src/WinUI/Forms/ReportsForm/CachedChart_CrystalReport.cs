/*
 * Builds Chart_CrystalReport instances for a report cache and reports fixed caching settings.
 * CreateReport makes a new report that shares this component's Site. The properties give the
 * default timeout, mark the report as cacheable and turn off shared logon info.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedChart_CrystalReport : Component, ICachedReport
    {
        // Methods
        public CachedChart_CrystalReport()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // A fresh report is built on every call. Copying Site puts it in this component's
            // container, and Site stays null when this component is not sited.
            Chart_CrystalReport report = new Chart_CrystalReport();
            ((Component)report).Site = Site;
            return report;
        }

        /// <summary>
        /// Returns null for every request, so no request-specific cache key is supplied.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) =>
            null;

        // Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get =>
                CachedReportConstants.DEFAULT_TIMEOUT;
            // The setter drops any assigned value, so the getter always returns the shared default
            // constant.
            set
            {
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get =>
                true;
            // As with the other setters, the value is ignored, so caching stays on.
            set
            {
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get =>
                false;
            set
            {
            }
        }
    }
}
