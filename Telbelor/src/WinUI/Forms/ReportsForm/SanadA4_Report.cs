/*
 * Gives typed access to a Crystal Reports document embedded in the assembly as SanadA4_Report.rpt,
 * together with a cache-aware factory that produces it. SanadA4_Report maps named properties onto
 * fixed positions in ReportDefinition.Sections and DataDefinition.ParameterFields, so callers can
 * reach sections and set parameters by name instead of by index. CachedSanadA4_Report implements
 * ICachedReport, fixes its caching options, and creates a fresh SanadA4_Report that carries its
 * own Site each time CreateReport is called.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.ReportsForm
{
    #region Strong Typed Report Class
    /// <summary>
    /// Summary description for SanadA4_Report.
    /// </summary>
    public class SanadA4_Report : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Nothing is set up here, and the class keeps no state of its own. Every accessor below
        /// reads the loaded definition at a fixed position, so the accessors stay correct only
        /// while the .rpt keeps the same section and parameter order.
        /// </summary>
        public SanadA4_Report()
        {
        }
        /// <summary>
        /// Returns the fixed file name of the embedded report; the setter ignores any value, so the
        /// name cannot be redirected at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "SanadA4_Report.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always reports true, and assignments are ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// This is the namespace-qualified manifest resource name, which has to match the name
        /// under which the .rpt is embedded in the assembly.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.SanadA4_Report.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Browsable(false) and DesignerSerializationVisibility.Hidden keep this accessor and the
        /// others like it out of the property grid and out of designer-generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are addressed by position, from index 0 here up to 12 for Section5.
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
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                // The group headers numbered 2 to 5 take indices 2 through 5, in that order.
                return ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // Section3 sits at index 6, between the last group header and the first group
                // footer.
                return ReportDefinition.Sections[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection5
        {
            get
            {
                // The group footers run in reverse order, from GroupFooterSection5 at 7 down to
                // GroupFooterSection2 at 10, mirroring the order of the headers.
                return ReportDefinition.Sections[7];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
        {
            get
            {
                return ReportDefinition.Sections[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Section4 and Section5 are the last two entries, at 11 and 12; none of these
                // accessors reaches index 13 or beyond.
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
        #region UsedParameters
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Sarbarg1
        {
            get
            {
                // Parameter fields are read by position from DataDefinition.ParameterFields, from
                // index 0 for Sarbarg1 through 27 for BesFB.
                return DataDefinition.ParameterFields[0];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TanzimKonandeCaption
        {
            get
            {
                // The Caption and Text variants of the same name are not adjacent: TanzimKonande
                // uses 1 and 5, ModirAmel uses 2 and 3, and ModirMali uses 6 and 4. Callers
                // therefore cannot assume that one index follows the other.
                return DataDefinition.ParameterFields[1];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ModirAmelCaption
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ModirAmelText
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ModirMaliText
        {
            get
            {
                return DataDefinition.ParameterFields[4];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TanzimKonandeText
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ModirMaliCaption
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadIdFR
        {
            get
            {
                // From index 7 the parameters come in FR, FG, FB triples, one triple per base name
                // in a fixed order, so the triple for the n-th name, counting SanadId as n = 0,
                // starts at 7 + 3n.
                return DataDefinition.ParameterFields[7];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadIdFG
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SanadIdFB
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFR
        {
            get
            {
                // Radif is the second triple (n = 1): 7 + 3 = 10 for FR, then 11 and 12.
                return DataDefinition.ParameterFields[10];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFG
        {
            get
            {
                return DataDefinition.ParameterFields[11];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFB
        {
            get
            {
                return DataDefinition.ParameterFields[12];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarfaslCodeFR
        {
            get
            {
                // SarfaslCode is n = 2, which gives 13, 14 and 15.
                return DataDefinition.ParameterFields[13];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarfaslCodeFG
        {
            get
            {
                return DataDefinition.ParameterFields[14];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarfaslCodeFB
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarfaslNameFR
        {
            get
            {
                // SarfaslName is n = 3, which gives 16 to 18.
                return DataDefinition.ParameterFields[16];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarfaslNameFG
        {
            get
            {
                return DataDefinition.ParameterFields[17];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarfaslNameFB
        {
            get
            {
                return DataDefinition.ParameterFields[18];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CommentLineFR
        {
            get
            {
                // CommentLine is n = 4, which gives 19 to 21.
                return DataDefinition.ParameterFields[19];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CommentLineFG
        {
            get
            {
                return DataDefinition.ParameterFields[20];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CommentLineFB
        {
            get
            {
                return DataDefinition.ParameterFields[21];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BedFR
        {
            get
            {
                // Bed is n = 5, which gives 22 to 24.
                return DataDefinition.ParameterFields[22];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BedFG
        {
            get
            {
                return DataDefinition.ParameterFields[23];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BedFB
        {
            get
            {
                return DataDefinition.ParameterFields[24];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BesFR
        {
            get
            {
                // Bes is the seventh and last triple, n = 6: 7 + 18 = 25, then 26 and 27, the
                // final index used.
                return DataDefinition.ParameterFields[25];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BesFG
        {
            get
            {
                return DataDefinition.ParameterFields[26];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BesFB
        {
            get
            {
                return DataDefinition.ParameterFields[27];
            }
        }
        #endregion
    }
    #endregion

    #region Cached Report Factory Class
    /// <summary>
    /// Summary description for CachedSanadA4_Report.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedSanadA4_Report : Component, ICachedReport
    {
        /// <summary>
        /// ToolboxBitmap takes the toolbox icon from the report.bmp resource next to ExportOptions.
        /// The empty constructor lets the component be created without arguments, as designers
        /// require.
        /// </summary>
        public CachedSanadA4_Report()
        {
        }
        /// <summary>
        /// Always true, so the reports this factory creates are marked as cacheable; assignments
        /// are ignored.
        /// </summary>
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



        /// <summary>
        /// Always returns false; like the other option properties here, the setter throws its value
        /// away.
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
        /// Uses the library's CachedReportConstants.DEFAULT_TIMEOUT; the setter does nothing, so
        /// the timeout cannot be changed per instance.
        /// </summary>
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
        /// A new report is built on each call. Copying Site gives it the same container context as
        /// this component, which is null when the factory is not sited.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            SanadA4_Report rpt = new SanadA4_Report();
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No custom key is built: the request is never read and null is always returned.
            string key = null;
            return key;
        }
    }
    #endregion
}
