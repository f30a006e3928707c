/*
 * Wraps an embedded Crystal Reports layout in a strongly typed report class, plus a companion
 * component that report consumers can cache. HavalehInOut1_CrystalReport gives ReportClass the
 * names of the embedded .rpt resource to load, and exposes layout sections 0 to 12 and parameter
 * fields 0 and 1 as properties that read ReportDefinition and DataDefinition by position.
 * CachedHavalehInOut1_CrystalReport implements ICachedReport. It declares the report cacheable
 * with the library's default timeout and no shared database logon, and builds a new report
 * instance each time one is requested.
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
    /// Summary description for HavalehInOut1_CrystalReport.
    /// </summary>
    public class HavalehInOut1_CrystalReport : ReportClass
    {
        /// <summary>
        /// The constructor does no work of its own; loading the layout is left to ReportClass,
        /// which uses the resource names overridden below.
        /// </summary>
        public HavalehInOut1_CrystalReport()
        {
        }
        
        /// <summary>
        /// Short file name of the embedded layout. The setter discards any value, so the name
        /// cannot be redirected at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "HavalehInOut1_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Fixed at true whatever is assigned; the flag is consumed by the ReportClass base, not by
        /// anything in this class.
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
        /// Must equal the manifest name of the .rpt embedded in the assembly, which is the
        /// namespace followed by the file name. Renaming the file, its folder or the default
        /// namespace without updating this string stops the layout from being found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.HavalehInOut1_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Section accessors read ReportDefinition.Sections by position, so they follow the order
        /// of sections saved in the .rpt. Adding, removing or moving a section in the designer
        /// changes which section each property returns. The attributes hide these properties from
        /// the property grid and from designer code serialization.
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
        
        /// <summary>
        /// GroupHeaderSection1 and GroupHeaderSection2 are simply positions 2 and 3; nothing here
        /// checks that those slots really are group headers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// The footer accessors cover positions 6 to 10, but their numeric suffixes run 2, 4, 5, 7,
        /// 1. Look them up by index, not by the number in the name.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection5
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection7
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Index 12 is the highest section position read; a layout with fewer than thirteen
                // sections makes this lookup fail.
                return ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }
        
        /// <summary>
        /// Parameter accessors index DataDefinition.ParameterFields by position: ReportTitle is 0
        /// and TozihateTitr is 1. Reordering parameters in the .rpt swaps what these two properties
        /// return.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportTitle
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
    }
    
    /// <summary>
    /// The ToolboxBitmap attribute borrows the report.bmp icon stored with the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedHavalehInOut1_CrystalReport : Component, ICachedReport
    {
        public CachedHavalehInOut1_CrystalReport()
        {
        }
        
        /// <summary>
        /// Always true, so consumers may reuse generated reports. Assignments are ignored here, as
        /// they are in ShareDBLogonInfo and CacheTimeOut.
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
        
        /// <summary>
        /// Always false, so cached instances do not share database logon information.
        /// </summary>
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
        /// Returns the library's default timeout constant; the empty setter leaves no per-report
        /// override.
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
        /// Each call builds a new report object rather than handing back a shared one. Copying Site
        /// puts the report in the same site as this component, and a null Site is copied as null.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            HavalehInOut1_CrystalReport rpt = new HavalehInOut1_CrystalReport();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// Returns null for every request, supplying no customized cache key; the request argument
        /// is never read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
