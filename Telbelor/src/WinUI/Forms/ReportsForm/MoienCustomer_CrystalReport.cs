/*
 * Provides a typed wrapper over an embedded Crystal Reports layout that takes a large set of
 * parameters, and a cacheable factory component for it. MoienCustomer_CrystalReport points
 * ReportClass at the embedded .rpt through its resource names. It exposes five sections and
 * thirty-seven parameter fields as properties, each reading a fixed index of
 * ReportDefinition.Sections or DataDefinition.ParameterFields. Callers set report values through
 * these properties. Their correctness therefore depends entirely on the order of sections and
 * parameters stored in the .rpt. CachedMoienCustomer_CrystalReport implements ICachedReport with
 * fixed caching settings, and creates a fresh report per request.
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
    /// Summary description for MoienCustomer_CrystalReport.
    /// </summary>
    public class MoienCustomer_CrystalReport : ReportClass
    {
        /// <summary>
        /// No initialisation happens here; the base class locates and loads the layout from the
        /// names returned by ResourceName and FullResourceName.
        /// </summary>
        public MoienCustomer_CrystalReport()
        {
        }
        
        /// <summary>
        /// File name of the embedded .rpt without its namespace prefix. Assignments are dropped by
        /// the empty setter.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "MoienCustomer_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Hard-wired to true and not settable. The value is read by ReportClass.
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
        /// Namespace-qualified manifest name of the embedded layout. It must match the resource
        /// actually compiled into the assembly, or the report cannot be loaded. Moving or renaming
        /// the .rpt requires changing this literal as well.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.MoienCustomer_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        /// <summary>
        /// Sections are returned purely by position 0 to 4 in ReportDefinition.Sections. The
        /// generic names say nothing about a section's role, so check the layout in the designer
        /// before relying on one. The attributes keep these properties out of the property grid and
        /// out of designer-generated code.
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
                // Position 4 is the last section accessor; if the layout holds fewer than five
                // sections, reading this property fails.
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Parameter accessors span ParameterFields 0 to 36, one property per index with no gaps.
        /// The .rpt must therefore declare at least thirty-seven parameters in this exact order.
        /// The property name is the only link to the parameter and is never checked against the
        /// field's own name.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Sarbarg1
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Index 1. Any parameter inserted before this one in the .rpt shifts this and every later
        /// accessor to the wrong field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDate
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        /// <summary>
        /// CustomerName and CustomerCode occupy adjacent indexes 2 and 3.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerName
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerCode
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProgramSharh
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
        
        /// <summary>
        /// ManghoolBed and ManghoolBes are a Bed/Bes pair at indexes 5 and 6, ahead of the larger
        /// Bed and Bes triples further down.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ManghoolBed
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ManghoolBes
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SharhBaTozihat
        {
            get
            {
                return DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// ShowSanadId and NoShowBedBes sit at indexes 8 and 9. The accessors only return the field
        /// objects; what values they accept is defined by the layout, not here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ShowSanadId
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_NoShowBedBes
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// UnitMali at index 10 is the last single parameter before the triple block.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_UnitMali
        {
            get
            {
                return DataDefinition.ParameterFields[10];
            }
        }
        
        /// <summary>
        /// From index 11 to 31 the parameters form seven triples, each name followed by the
        /// suffixes FR, FG and FB in that order. The triples are SanadId 11–13, SanadNumber 14–16,
        /// SanadDate 17–19, Sharh 20–22, Bed 23–25, Bes 26–28 and Mandeh 29–31. Inserting a
        /// parameter inside this block shifts every later index by one.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadIdFR
        {
            get
            {
                return DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadIdFG
        {
            get
            {
                return DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadIdFB
        {
            get
            {
                return DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadNumberFR
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadNumberFG
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadNumberFB
        {
            get
            {
                return DataDefinition.ParameterFields[16];
            }
        }
        
        /// <summary>
        /// The index of any triple's FR member is 11 plus 3 times the triple's zero-based position.
        /// SanadDate is the third triple (position 2), so 11 + 3 × 2 = 17, which is the index read
        /// here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadDateFR
        {
            get
            {
                return DataDefinition.ParameterFields[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadDateFG
        {
            get
            {
                return DataDefinition.ParameterFields[18];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadDateFB
        {
            get
            {
                return DataDefinition.ParameterFields[19];
            }
        }
        
        /// <summary>
        /// Sharh is triple position 3: 11 + 3 × 3 = 20 for FR, and FG and FB follow at 21 and 22.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SharhFR
        {
            get
            {
                return DataDefinition.ParameterFields[20];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SharhFG
        {
            get
            {
                return DataDefinition.ParameterFields[21];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SharhFB
        {
            get
            {
                return DataDefinition.ParameterFields[22];
            }
        }
        
        /// <summary>
        /// Bed and Bes triples sit back to back at 23–25 and 26–28. Keep FR, FG, FB in the same
        /// order within each one when editing the .rpt.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BedFR
        {
            get
            {
                return DataDefinition.ParameterFields[23];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BedFG
        {
            get
            {
                return DataDefinition.ParameterFields[24];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BedFB
        {
            get
            {
                return DataDefinition.ParameterFields[25];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BesFR
        {
            get
            {
                return DataDefinition.ParameterFields[26];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BesFG
        {
            get
            {
                return DataDefinition.ParameterFields[27];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BesFB
        {
            get
            {
                return DataDefinition.ParameterFields[28];
            }
        }
        
        /// <summary>
        /// Mandeh closes the triple block at 29–31; the accessor after MandehFB returns to single
        /// parameters at index 32.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_MandehFR
        {
            get
            {
                return DataDefinition.ParameterFields[29];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_MandehFG
        {
            get
            {
                return DataDefinition.ParameterFields[30];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_MandehFB
        {
            get
            {
                return DataDefinition.ParameterFields[31];
            }
        }
        
        /// <summary>
        /// Index 32, the first of the trailing single parameters.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EndCommentOfMoienAshkhas
        {
            get
            {
                return DataDefinition.ParameterFields[32];
            }
        }
        
        /// <summary>
        /// OfficeTel, Address and OfficeMobile are read from consecutive indexes 33, 34 and 35.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OfficeTel
        {
            get
            {
                return DataDefinition.ParameterFields[33];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Address
        {
            get
            {
                return DataDefinition.ParameterFields[34];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OfficeMobile
        {
            get
            {
                return DataDefinition.ParameterFields[35];
            }
        }
        
        /// <summary>
        /// Index 36 is the highest parameter position read. A ParameterFields collection with fewer
        /// than thirty-seven entries makes this accessor fail when it is used.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_InvoiceDescription
        {
            get
            {
                return DataDefinition.ParameterFields[36];
            }
        }
    }
    
    /// <summary>
    /// The toolbox icon comes from the report.bmp resource associated with the ExportOptions type.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedMoienCustomer_CrystalReport : Component, ICachedReport
    {
        public CachedMoienCustomer_CrystalReport()
        {
        }
        
        /// <summary>
        /// Reports true unconditionally, allowing consumers to cache what CreateReport produces;
        /// the setter ignores its value.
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
        /// Fixed at false: database logon details are not shared between cached copies. Assignments
        /// have no effect.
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
        /// Timeout comes from CachedReportConstants.DEFAULT_TIMEOUT and cannot be changed through
        /// the empty setter.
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
        /// Creates a separate MoienCustomer_CrystalReport on every call, so parameter values set on
        /// one instance do not carry over to the next. The component's Site, null or not, is copied
        /// onto the new report.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            MoienCustomer_CrystalReport rpt = new MoienCustomer_CrystalReport();
            rpt.Site = this.Site;
            return rpt;
        }
        
        /// <summary>
        /// No custom key is built: the method returns null whatever request is passed, and the
        /// argument is unused.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
