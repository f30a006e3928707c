/*
 * Two cooperating types for one Crystal Reports layout,
 * MoienCustomerWithProductUseA4_CrystalReport.rpt. The ReportClass subclass loads the embedded
 * layout under the fixed resource names it returns. It exposes five sections and forty-seven
 * parameters as typed properties, each a positional lookup into ReportDefinition.Sections or
 * DataDefinition.ParameterFields. The Component implementing ICachedReport is the cache-facing
 * factory: CreateReport builds a fresh report instance and passes the component's Site on to it,
 * while its other properties fix the caching settings. Every typed index must keep step with the
 * order inside the .rpt, because a property returns whatever sits at its position.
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
    /// Summary description for MoienCustomerWithProductUseA4_CrystalReport.
    /// </summary>
    public class MoienCustomerWithProductUseA4_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Construction is left to ReportClass; the overridden resource properties below are what
        /// point it at the embedded layout.
        /// </summary>
        public MoienCustomerWithProductUseA4_CrystalReport() : base()
        {
        }

        public override string ResourceName
        {
            get{return "MoienCustomerWithProductUseA4_CrystalReport.rpt";}
            // Empty setter: the resource name cannot be changed at run time, and an assignment is
            // silently ignored.
            set{}
        }

        public override bool NewGenerator
        {
            // Fixed at true with an ignored setter, like the two resource names.
            get{return true;}
            set{}
        }
        
        public override string FullResourceName
        {
            // Full resource name: the namespace Telbelor.WinUI.Forms.ReportsForm followed by the
            // ResourceName value, so both strings must be renamed together with the .rpt file.
            get{return "Telbelor.WinUI.Forms.ReportsForm.MoienCustomerWithProductUseA4_CrystalReport.rpt";}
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
                // Sections are read purely by position, 0 through 4 for Section1 through Section5;
                // the names carry no meaning beyond that order.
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
                return ReportDefinition.Sections[1];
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
                return ReportDefinition.Sections[2];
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
                // Section4 reads index 3, following the same rule as the others: SectionN reads
                // index N minus 1.
                return ReportDefinition.Sections[3];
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
                // Index 4 is the last section exposed; a section added to the .rpt would need its
                // own property and index here.
                return ReportDefinition.Sections[4];
            }
        }

        
        
        /// <summary>
        /// Index 0 opens the parameter list. The parameter properties run from index 0 to 46
        /// without gaps, and each is hidden from the property grid and from designer code
        /// generation by the two attributes.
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
        /// ReportDate is at index 1 here but at index 2 in the EzharNameh report, so the same
        /// parameter name does not imply the same position across reports.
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
        /// CustomerName at 2 and CustomerCode at 3 sit next to each other; swapping them in the
        /// .rpt would swap what these two properties return, with no compile-time error.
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
        
        
        /// <summary>
        /// ProgramSharh takes index 4, the last of the leading single parameters before the
        /// ManghoolBed and ManghoolBes pair.
        /// </summary>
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
        /// ManghoolBed and ManghoolBes occupy indices 5 and 6 as a pair, with the Bed name first.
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
        
        
        /// <summary>
        /// Indices 7 to 10 (SharhBaTozihat, ShowSanadId, NoShowBedBes, UnitMali) are single
        /// parameters, each with its own stem.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SharhBaTozihat
        {
            get
            {
                return DataDefinition.ParameterFields[7];
            }
        }
        
        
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
        /// From index 11 the parameters come in runs of three that share a stem, with suffixes FR,
        /// FG and FB in that order: SanadId at 11 to 13, SanadNumber 14 to 16, SanadDate 17 to 19,
        /// Sharh 20 to 22, Bed 23 to 25, Bes 26 to 28 and Mandeh 29 to 31. For a stem starting at
        /// index k, FR is k, FG is k + 1 and FB is k + 2.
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
        
        
        /// <summary>
        /// SanadNumberFR starts the second triple at 14, which is 11 + 3.
        /// </summary>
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
        /// SanadDate triple: FR 17, FG 18, FB 19.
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
        /// Sharh triple: FR 20, FG 21, FB 22.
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
        /// Bed triple: FR 23, FG 24, FB 25; the Bes triple follows directly at 26.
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
        /// The Mandeh triple at 29 to 31 ends the first run of triples; index 32 breaks the
        /// pattern.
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
        /// Indices 32 to 36 are single parameters again: EndCommentOfMoienAshkhas, OfficeTel,
        /// Address, OfficeMobile and ShowUOMName, in that order.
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
        
        
        /// <summary>
        /// OfficeMobile at 35 follows Address at 34, not OfficeTel at 33; the order comes from the
        /// .rpt, not from grouping by meaning.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_OfficeMobile
        {
            get
            {
                return DataDefinition.ParameterFields[35];
            }
        }
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ShowUOMName
        {
            get
            {
                return DataDefinition.ParameterFields[36];
            }
        }
        
        
        /// <summary>
        /// A second run of triples starts at 37 with the same FR, FG, FB order: Radif 37 to 39, Few
        /// 40 to 42 and Price 43 to 45.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFR
        {
            get
            {
                return DataDefinition.ParameterFields[37];
            }
        }
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFG
        {
            get
            {
                return DataDefinition.ParameterFields[38];
            }
        }
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFB
        {
            get
            {
                return DataDefinition.ParameterFields[39];
            }
        }
        
        
        /// <summary>
        /// Few triple: FR at 40, which is 37 + 3, then FG 41 and FB 42.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FewFR
        {
            get
            {
                return DataDefinition.ParameterFields[40];
            }
        }
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FewFG
        {
            get
            {
                return DataDefinition.ParameterFields[41];
            }
        }
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FewFB
        {
            get
            {
                return DataDefinition.ParameterFields[42];
            }
        }
        
        
        /// <summary>
        /// Price triple: FR 43, FG 44, FB 45, closing the second run.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFR
        {
            get
            {
                return DataDefinition.ParameterFields[43];
            }
        }
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFG
        {
            get
            {
                return DataDefinition.ParameterFields[44];
            }
        }
        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFB
        {
            get
            {
                return DataDefinition.ParameterFields[45];
            }
        }
        
        
        /// <summary>
        /// InvoiceDescription at 46 is the last parameter; indices 0 to 46 mean the wrapper expects
        /// 47 parameters in the layout.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_InvoiceDescription
        {
            get
            {
                return DataDefinition.ParameterFields[46];
            }
        }
    }

    /// <summary>
    /// ToolboxBitmap takes the report.bmp image from the assembly that holds
    /// CrystalDecisions.Shared.ExportOptions and uses it as this component's icon in the designer
    /// toolbox.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
    public class CachedMoienCustomerWithProductUseA4_CrystalReport : Component, ICachedReport
    {
        /// <summary>
        /// Holds no fields of its own; each member returns a fixed value or a newly built report.
        /// </summary>
        public CachedMoienCustomerWithProductUseA4_CrystalReport()
        {
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            { 
                // Always reports the report as cacheable. The empty setter means this can only be
                // changed by overriding the virtual property, not by assignment.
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
                // Fixed at false with an ignored setter; as with IsCacheable, only an override can
                // change it.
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
                // The timeout comes from the shared CachedReportConstants.DEFAULT_TIMEOUT, not
                // from a per-report value, and assignments are discarded.
                return CachedReportConstants.DEFAULT_TIMEOUT;  
            }
            set {}
        }
        
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            // Each call builds a new report instance, so each caller gets its own object loaded
            // from the embedded layout.
            MoienCustomerWithProductUseA4_CrystalReport rptH = new MoienCustomerWithProductUseA4_CrystalReport();
            // Copies this component's Site so the new report belongs to the same container; when
            // the component is not sited, Site is null and the report's Site is null too.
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
            // Always null: this class supplies no custom cache key of its own.
            string key = null; 
            return key;
        }
    }
}
