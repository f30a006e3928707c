/*
 * Presents one embedded Crystal Reports layout as a typed report with eight sections and eleven
 * parameters, plus a component that creates fresh copies of it for caching. The base class finds
 * the layout through the resource names. The section and parameter accessors read through to
 * ReportDefinition and DataDefinition by fixed position on each call. As a result, a name is only
 * as correct as the order of sections and parameters in the .rpt file. The cached companion holds
 * no state; it creates and sites a new report on each request.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class SumDaryaftiFromVisitorNew_CrystalReport : ReportClass
    {
        public SumDaryaftiFromVisitorNew_CrystalReport()
        {
        }

        /// <summary>
        /// Verbatim string literal, but with no escapes, so it reads the same as a plain literal;
        /// the setter ignores assignments.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return @"SumDaryaftiFromVisitorNew_CrystalReport.rpt";
            }
            set
            {
            }
        }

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
        /// Manifest name that the embedded .rpt must carry in this assembly; renaming or moving the
        /// report file requires updating this string.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return @"Telbelor.WinUI.Forms.ReportsForm.SumDaryaftiFromVisitorNew_CrystalReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Eight section accessors cover indices 0 through 7; a layout with fewer sections makes
        /// the later ones fail.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// The two group headers take positions 2 and 3, which pushes Section3 to index 4.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                // Final section index; Section5 is position 7, after GroupFooterSection1 at 5 and
                // Section4 at 6.
                return this.ReportDefinition.Sections[7];
            }
        }

        /// <summary>
        /// Parameter accessors cast entries 0 through 10 by position; each name binds to a slot,
        /// not to the parameter's name in the .rpt.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_MyAddress
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[0]));
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_MyTel
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[1]));
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_MyFax
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[2]));
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_MyName
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[3]));
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_MyAliasName
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[4]));
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_MySpecShow
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[5]));
            }
        }

        /// <summary>
        /// ToDate is index 6 and FromDate index 7, so the two dates sit in reverse order in the
        /// collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ToDate
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[6]));
            }
        }

        /// <summary>
        /// Index 7 is FromDate; SanadTime at 8 and SanadDate at 9 are likewise stored time before
        /// date.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_FromDate
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[7]));
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_SanadTime
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[8]));
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_SanadDate
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[9]));
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_VisitorName
        {
            get
            {
                // Highest parameter index; the layout must define at least eleven parameters for
                // every accessor to work.
                return ((IParameterField)(this.DataDefinition.ParameterFields[10]));
            }
        }
    }

    /// <summary>
    /// Cache companion; the toolbox icon is the "report.bmp" resource resolved through the
    /// ExportOptions type.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedSumDaryaftiFromVisitorNew_CrystalReport : Component, ICachedReport
    {
        public CachedSumDaryaftiFromVisitorNew_CrystalReport()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        /// Each call returns a new report instance, so no report state carries over between callers
        /// of this factory.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            SumDaryaftiFromVisitorNew_CrystalReport tempReport = new SumDaryaftiFromVisitorNew_CrystalReport();
            // The new report gets this component's Site before it is returned.
            tempReport.Site = this.Site;
            return tempReport;
        }

        /// <summary>
        /// Ignores the request and returns null for every call, so the key never varies by request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
