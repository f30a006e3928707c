/*
 * Wraps SefareshCake_CrystalReport for a report cache. CreateReport returns a new instance that
 * shares this component's Site. The timeout, cacheable flag and logon-sharing flag come from fixed
 * getters, and their setters do nothing.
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
    public class CachedSefareshCake_CrystalReport : Component, ICachedReport
    {
        // Methods
        public CachedSefareshCake_CrystalReport()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // A new report per call. Its Site is copied from this component and is null when the
            // component is unsited.
            SefareshCake_CrystalReport report = new SefareshCake_CrystalReport();
            ((Component)report).Site = Site;
            return report;
        }

        /// <summary>
        /// No custom cache key is produced for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) =>
            null;

        // Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get =>
                CachedReportConstants.DEFAULT_TIMEOUT;
            // Assignments are ignored, so the timeout is always the shared default constant.
            set
            {
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get =>
                true;
            set
            {
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get =>
                false;
            // The value is dropped, so logon info is never shared.
            set
            {
            }
        }
    }
}
