/*
 * Feeds a report cache with new SefareshChap_CrystalReport instances. Each one is given this
 * component's Site. The fixed settings are the default timeout, cacheable true and no shared logon
 * info, and property setters cannot change them.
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
    public class CachedSefareshChap_CrystalReport : Component, ICachedReport
    {
        // Methods
        public CachedSefareshChap_CrystalReport()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // No instance is reused. The report inherits this component's Site, which is null if
            // the component has none.
            SefareshChap_CrystalReport report = new SefareshChap_CrystalReport();
            ((Component)report).Site = Site;
            return report;
        }

        /// <summary>
        /// Returns null for every request, leaving no custom key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) =>
            null;

        // Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get =>
                CachedReportConstants.DEFAULT_TIMEOUT;
            // The setter ignores its value, so every read gives the default constant.
            set
            {
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get =>
                true;
            set
            {
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get =>
                false;
            // Setting this has no effect; the getter keeps returning false.
            set
            {
            }
        }
    }
}
