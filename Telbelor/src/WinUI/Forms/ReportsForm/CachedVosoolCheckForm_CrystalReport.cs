/*
 * Exposes VosoolCheckForm_CrystalReport as an ICachedReport component that code working with
 * cached report sources can query. IsCacheable is always true, ShareDBLogonInfo is always false,
 * and CacheTimeOut is always CachedReportConstants.DEFAULT_TIMEOUT. Assigning any of these three
 * properties does nothing. CreateReport is the only method that does work: it builds a new report
 * on each call.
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
    /// The toolbox picture is report.bmp, taken from the assembly that contains ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedVosoolCheckForm_CrystalReport : Component, ICachedReport
    {
	    public CachedVosoolCheckForm_CrystalReport()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
            ReportDocument document = new VosoolCheckForm_CrystalReport();
            // The new report shares this component's Site, so both sit in the same container. This
            // is null when the component is not sited.
            document.Site = this.Site;
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No custom cache key is produced: the result is null whatever request is passed in.
            string key = null;
            return key;
        }
    }
}
