/*
 * Exposes an embedded Crystal Reports layout through a typed ReportClass subclass, and pairs it
 * with an ICachedReport component that manufactures instances.
 * SarfaslColMoienTafziliMerge_CrystalReport names its .rpt resource and offers five sections and
 * four parameter fields. All of them are fetched by fixed position from ReportDefinition.Sections
 * and DataDefinition.ParameterFields. CachedSarfaslColMoienTafziliMerge_CrystalReport reports
 * fixed caching settings and returns a new report from CreateReport on each call.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using System;
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.Drawing;
    
    
    /// <summary>
    /// Summary description for SarfaslColMoienTafziliMerge_CrystalReport.
    /// </summary>
    public class SarfaslColMoienTafziliMerge_CrystalReport : ReportClass
    {
        /// <summary>
        /// Nothing is set up here; the layout is located by the base class through the resource
        /// name properties.
        /// </summary>
        public SarfaslColMoienTafziliMerge_CrystalReport()
        {
        }
        
        /// <summary>
        /// Unqualified .rpt file name; setting this property has no effect.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "SarfaslColMoienTafziliMerge_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Constant true for the ReportClass base; writes are discarded.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Has to match the embedded resource's manifest name exactly, namespace included. If the
        /// .rpt is moved or renamed and this literal is not updated, the layout cannot be loaded.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.SarfaslColMoienTafziliMerge_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section properties map positions 0 to 4 in the saved layout. Editing the section order
        /// in the designer silently changes what each one returns, and a layout with fewer than
        /// five sections makes the higher indexes fail.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Parameters are read by index, not by name: ReportDate 0, SarfaslName 1, SarfaslCode 2,
        /// ReportTitle1 3. The .rpt must keep this order for values to land in the right field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDate
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarfaslName
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarfaslCode
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportTitle1
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
    }
    
    /// <summary>
    /// The ToolboxBitmap attribute reuses the report.bmp icon kept with the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedSarfaslColMoienTafziliMerge_CrystalReport : Component, ICachedReport
    {
        public CachedSarfaslColMoienTafziliMerge_CrystalReport()
        {
        }
        
        /// <summary>
        /// Always true, so consumers may cache generated reports. This setter, and those of
        /// ShareDBLogonInfo and CacheTimeOut, ignore assigned values.
        /// </summary>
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
        
        /// <summary>
        /// Falls back to the library default timeout constant; there is no per-report value.
        /// </summary>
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
        
        /// <summary>
        /// Returns a newly built report on each call and copies this component's Site onto it.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            SarfaslColMoienTafziliMerge_CrystalReport rpt = new SarfaslColMoienTafziliMerge_CrystalReport();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Always returns null, providing no customized cache key; request is not consulted.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
