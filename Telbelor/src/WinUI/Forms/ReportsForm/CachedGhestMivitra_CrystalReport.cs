/*
 * Wraps GhestMivitra_CrystalReport as a component that implements the Crystal Reports
 * ICachedReport interface, so a caching report source can read its cache settings and ask it for
 * report instances. The settings properties return fixed values and have empty setters, so
 * assigning to them changes nothing. CreateReport builds a new report on every call and gives it
 * this component's site.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// ToolboxBitmapAttribute takes the designer toolbox icon from the report.bmp resource in the
    /// assembly that contains ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedGhestMivitra_CrystalReport : Component, ICachedReport
    {
        //Methods
        public CachedGhestMivitra_CrystalReport()
        {
        }

        // Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument document = new GhestMivitra_CrystalReport();
            // Copying Site puts the new report in the same container as this component; when this
            // component is not sited, the report is left unsited too.
            document.Site = base.Site;
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // The request argument is never read, and null is returned, so no customized cache key
            // is supplied for any request.
            string key = null;
            return key;
        }
    }
}
