/*
 * Acts as a cache-facing factory for GardeshMazadKasri_CrystalReport. Each CreateReport call
 * returns a new report carrying this component's Site. The cache settings are constants: the
 * shared default timeout, cacheable, and no shared database logon info.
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
    public class CachedGardeshMazadKasri_CrystalReport : Component, ICachedReport
    {
        // Methods
        public CachedGardeshMazadKasri_CrystalReport()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // No instance is reused here. The new report takes this component's Site, which is
            // null when the component is not in a container.
            GardeshMazadKasri_CrystalReport report = new GardeshMazadKasri_CrystalReport();
            ((Component)report).Site = Site;
            return report;
        }

        /// <summary>
        /// Supplies no custom cache key for any request, whatever it contains.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) =>
            null;

        // Properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get =>
                CachedReportConstants.DEFAULT_TIMEOUT;
            // Setting a timeout has no effect; every read returns the default constant.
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
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get =>
                false;
            // The setter discards its value, so logon info is never shared.
            set
            {
            }
        }
    }
}
