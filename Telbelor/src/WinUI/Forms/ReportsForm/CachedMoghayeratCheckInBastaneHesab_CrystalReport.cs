/*
 * Creates MoghayeratCheckInBastaneHesab_CrystalReport objects for a report cache and describes how
 * they are cached. CreateReport builds a new report and passes on this component's Site. The three
 * cache properties return constants, and their setters ignore assignments.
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
    public class CachedMoghayeratCheckInBastaneHesab_CrystalReport : Component, ICachedReport
    {
        // Methods
        public CachedMoghayeratCheckInBastaneHesab_CrystalReport()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            // Every call creates a separate report. Passing Site on keeps the report in the same
            // container as this wrapper, or null if there is none.
            MoghayeratCheckInBastaneHesab_CrystalReport report = new MoghayeratCheckInBastaneHesab_CrystalReport();
            ((Component)report).Site = Site;
            return report;
        }

        /// <summary>
        /// Null whatever the request, so this wrapper adds no custom key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) =>
            null;

        // Properties
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get =>
                CachedReportConstants.DEFAULT_TIMEOUT;
            // Read-only in effect: the assigned value is discarded and the shared default timeout
            // is returned.
            set
            {
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get =>
                true;
            // Always reports true; setting the property changes nothing.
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
