/*
 * Exposes an embedded Crystal Reports definition as a typed report class, with a component that
 * hands out fresh instances of it for cached report use. AnbarStatus_CrystalReport names its .rpt
 * resource and maps fixed positions in the loaded definition to named properties: five sections
 * and thirty-one parameter fields. CachedAnbarStatus_CrystalReport builds a new
 * AnbarStatus_CrystalReport on each CreateReport call and reports fixed caching settings. The
 * property setters in both classes are empty, so assigned values are dropped and the getters keep
 * returning their constants. Each named accessor relies on the order of sections and parameters
 * inside the .rpt file, so editing that file in the designer can silently move what a property
 * returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms.ReportsForm
{
    /// <summary>
    /// Typed report over the embedded .rpt file. All state lives in the base class's loaded
    /// ReportDefinition and DataDefinition, and this class adds only read-only views into them by
    /// index.
    /// </summary>
    public class AnbarStatus_CrystalReport : ReportClass
    {
        /// <summary>
        /// The body is empty. The resource names below are the report's only link to its .rpt file,
        /// so keep them in step with that resource.
        /// </summary>
        public AnbarStatus_CrystalReport()
        {
        }
        /// <summary>
        /// Short file name of the embedded report. The setter discards its value, so this getter
        /// returns the same string for every instance.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "AnbarStatus_CrystalReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns true and ignores assignments, like the other overridden settings in this class.
        /// </summary>
        public override bool NewGenerator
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
        /// Namespace-qualified manifest resource name. It must match the embedded resource's name
        /// exactly, so moving the .rpt to another folder or namespace, or renaming it, means this
        /// string must change with it.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.AnbarStatus_CrystalReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Sections are read by position: Section1 is Sections[0] and Section5 is Sections[4]. If
        /// sections are added, removed or reordered in the report designer, these properties return
        /// different sections without any error here. Browsable(false) and the Hidden serialization
        /// setting keep this property out of the property grid and out of designer-generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Parameter fields are also read by position, from Parameter_ReportDate at index 0 up to
        /// Parameter_SubTotalPriceFB at index 30, so the report is expected to define at least 31
        /// parameters in this order. Inserting a parameter at position 2, for example, would make
        /// Parameter_ReportTitle1 return the inserted field and shift every later property by one.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ReportDate
        {
            get
            {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// Index 1. Like all the parameter accessors, it returns the field object itself, so
        /// callers set its value through that object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TozihateTitr
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ReportTitle1
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// Index 3. The name says Sum, but this class computes nothing. Any total is whatever value
        /// the caller passes into this parameter.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SumSubTotalPrice
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AnbarName
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductMainGroupName
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductSubGroupName
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        /// <summary>
        /// Indices 7 to 9 hold the Price parameters and indices 10 to 12 the Few parameters. Both
        /// triples follow the Anbar, MainGroup, SubGroup order that the name parameters at indices
        /// 4 to 6 also use.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AnbarPrice
        {
            get
            {
                return DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_MainGroupPrice
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SubGroupPrice
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AnbarFew
        {
            get
            {
                return DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_MainGroupFew
        {
            get
            {
                return DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SubGroupFew
        {
            get
            {
                return DataDefinition.ParameterFields[12];
            }
        }
        
        /// <summary>
        /// From index 13 on, parameters come in FR, FG, FB triples at consecutive indices: Radif at
        /// 13 to 15, ProductCode at 16 to 18, ProductName at 19 to 21, Exist at 22 to 24,
        /// AvePurchasePrice at 25 to 27 and SubTotalPrice at 28 to 30. A triple's first index is 13
        /// + 3 × its group number, counting from zero; ProductName is group 2, which gives 19.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_RadifFR
        {
            get
            {
                return DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_RadifFG
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_RadifFB
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductCodeFR
        {
            get
            {
                return DataDefinition.ParameterFields[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductCodeFG
        {
            get
            {
                return DataDefinition.ParameterFields[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductCodeFB
        {
            get
            {
                return DataDefinition.ParameterFields[18];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductNameFR
        {
            get
            {
                return DataDefinition.ParameterFields[19];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductNameFG
        {
            get
            {
                return DataDefinition.ParameterFields[20];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductNameFB
        {
            get
            {
                return DataDefinition.ParameterFields[21];
            }
        }
        
        /// <summary>
        /// Index 22, the start of the Exist triple: 13 + 3 × 3.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ExistFR
        {
            get
            {
                return DataDefinition.ParameterFields[22];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ExistFG
        {
            get
            {
                return DataDefinition.ParameterFields[23];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ExistFB
        {
            get
            {
                return DataDefinition.ParameterFields[24];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AvePurchasePriceFR
        {
            get
            {
                return DataDefinition.ParameterFields[25];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AvePurchasePriceFG
        {
            get
            {
                return DataDefinition.ParameterFields[26];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AvePurchasePriceFB
        {
            get
            {
                return DataDefinition.ParameterFields[27];
            }
        }
        
        /// <summary>
        /// The last triple, indices 28 to 30. Index 30 is the highest one read, so the report needs
        /// at least 31 parameter fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SubTotalPriceFR
        {
            get
            {
                return DataDefinition.ParameterFields[28];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SubTotalPriceFG
        {
            get
            {
                return DataDefinition.ParameterFields[29];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SubTotalPriceFB
        {
            get
            {
                return DataDefinition.ParameterFields[30];
            }
        }
    }
    
    /// <summary>
    /// Component wrapper that the Crystal caching layer can use through ICachedReport. The toolbox
    /// icon is the report.bmp resource looked up next to the ExportOptions type.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedAnbarStatus_CrystalReport : Component, ICachedReport
    {
        /// <summary>
        /// Keeps no state of its own. Each report comes from CreateReport.
        /// </summary>
        public CachedAnbarStatus_CrystalReport()
        {
        }
        
        /// <summary>
        /// Returns true and ignores assignments, so this wrapper declares every report it creates
        /// as cacheable.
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
        /// Returns false and ignores assignments. Setting this property has no effect on its value.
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
        /// Uses the library's default timeout constant. The setter discards its value, so the
        /// timeout can't be changed per instance.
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
        /// Each call builds and returns a new AnbarStatus_CrystalReport. Instances are never reused
        /// here, so parameter values set on one report don't carry over to the next.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            AnbarStatus_CrystalReport rpt = new AnbarStatus_CrystalReport();
            // Copies this component's Site onto the new report, so the report sits in the same
            // design container as its creator, or in none if Site is null.
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Ignores the request and returns null in every case, so no caller-specific cache key is
        /// built here.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
