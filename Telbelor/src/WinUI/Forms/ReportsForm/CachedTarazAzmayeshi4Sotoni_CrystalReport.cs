/*
 * Exposes TarazAzmayeshi4Sotoni_CrystalReport through the Crystal Reports ICachedReport interface
 * with fixed answers: always cacheable, no shared database logon, and the CachedReportConstants
 * default timeout. Empty setters drop any value assigned to those properties. Each CreateReport
 * call returns a separate report object that takes this component's site, and
 * GetCustomizedCacheKey supplies no key.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;


    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedTarazAzmayeshi4Sotoni_CrystalReport : Component, ICachedReport
    {
        public CachedTarazAzmayeshi4Sotoni_CrystalReport()
        {
        }

        /// <summary>
        /// Browsable(false) and Hidden serialization keep these settings out of the property grid
        /// and out of designer-generated code.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
            // Callers never share one report object, because a new instance is made on every call.
            CrystalDecisions.CrystalReports.Engine.ReportDocument document = new TarazAzmayeshi4Sotoni_CrystalReport();
            document.Site = base.Site;
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
