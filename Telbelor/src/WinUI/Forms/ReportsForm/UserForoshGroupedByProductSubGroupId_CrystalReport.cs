/*
 * Pairs a strongly typed Crystal Reports wrapper for the embedded
 * UserForoshGroupedByProductSubGroupId_CrystalReport.rpt with an ICachedReport component that
 * creates it. The report class follows the same pattern as the other wrappers: fixed resource
 * names for the base loader, then properties that index ReportDefinition.Sections and
 * DataDefinition.ParameterFields by position. Here that means nine sections, including group
 * header and footer sections, and five parameters. The cached component returns fixed caching
 * settings and hands out a fresh report on each CreateReport call, carrying over its Site.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Drawing;
using System.Resources;
using System.Runtime.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace Telbelor.WinUI.Forms.ReportsForm {
    /// <summary>
    /// Summary description for UserForoshGroupedByProductSubGroupId_CrystalReport.
    /// </summary>
    public class UserForoshGroupedByProductSubGroupId_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// No setup of its own; the ReportClass base loads the layout named by the overrides below.
        /// </summary>
        public UserForoshGroupedByProductSubGroupId_CrystalReport() : base()
        {
        }

        public override string ResourceName
        {
            get{return "UserForoshGroupedByProductSubGroupId_CrystalReport.rpt";}
            // The ignored setter keeps the name fixed.
            set{}
        }

        public override bool NewGenerator
        {
            get{return true;}
            set{}
        }
        
        public override string FullResourceName
        {
            // Namespace-qualified resource name; it must stay equal to the namespace plus the
            // ResourceName value for the embedded layout to be found.
            get{return "Telbelor.WinUI.Forms.ReportsForm.UserForoshGroupedByProductSubGroupId_CrystalReport.rpt";}
            set{}
        }

        
        /// <summary>
        /// Section1 of the report.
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
        
        /// <summary>
        /// Section2 of the report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                // Sections 0 and 1 are Section1 and Section2; the group sections that follow shift
                // the numbering of later plain sections.
                return ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// GroupHeaderSection1 of the report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                // GroupHeaderSection1 and GroupHeaderSection3, at indices 2 and 3, are the two
                // group headers in layout order.
                return ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// GroupHeaderSection3 of the report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Section3 of the report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // Section3 is at index 4, not 2. The names follow the designer's labels while the
                // indices follow layout order, so an index cannot be derived from the number in a
                // name.
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// GroupFooterSection1 of the report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                // GroupFooterSection1 at index 5 comes directly after Section3.
                return ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Section4 of the report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// ReportFooterSection2 of the report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2
        {
            get
            {
                // ReportFooterSection2 at 7 sits between Section4 at 6 and Section5 at 8, the last
                // index.
                return ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// Section5 of the report.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }

        
        
        /// <summary>
        /// Five parameters at indices 0 to 4, hidden from the property grid and from designer
        /// serialization like the sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Sarbarg1
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDate
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EndDate
        {
            // EndDate is index 3 and StartDate is index 4, so the end date comes first in the
            // parameter order; set each through its own property rather than by assumed
            // start-then-end position.
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_StartDate
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
    }

    /// <summary>
    /// Cache-facing factory for the report above, with the same toolbox icon and the same fixed
    /// settings as the other cached report component.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
    public class CachedUserForoshGroupedByProductSubGroupId_CrystalReport : Component, ICachedReport
    {
        public CachedUserForoshGroupedByProductSubGroupId_CrystalReport()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            { 
                // Always cacheable; like ShareDBLogonInfo and CacheTimeOut below, the setter
                // discards its value, so only an override of the virtual property can change it.
                return true;  
            }
            set {}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        { 
            get
            { 
                return false;  
            }
            set {}
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        { 
            get
            { 
                // Uses the shared CachedReportConstants.DEFAULT_TIMEOUT.
                return CachedReportConstants.DEFAULT_TIMEOUT;  
            }
            set {}
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            // A new instance per call, with this component's Site copied over; Site is null when
            // the component is not sited.
            UserForoshGroupedByProductSubGroupId_CrystalReport rptH = new UserForoshGroupedByProductSubGroupId_CrystalReport();
            rptH.Site = Site;
            return rptH;
        }

        /// <summary>
        /// Allows user to customize the cache key used when caching this report.
        /// Derived classes should override this method and provide a reasonable default implementation.
        /// </summary>
        /// <param name="request"><b>RequestContext</b> containing the details of report request (prompting values,   formulas, print or export information and so on).</param>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null, so no customized key comes from this class.
            string key = null; 
            return key;
        }
    }
}
