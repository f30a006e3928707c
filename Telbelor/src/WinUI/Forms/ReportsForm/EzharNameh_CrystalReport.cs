/*
 * Strongly typed wrapper around the Crystal Reports layout embedded as
 * EzharNameh_CrystalReport.rpt. The ReportClass base loads that layout under the fixed resource
 * names returned below. The typed properties then read from the loaded definition by position:
 * five Section properties index ReportDefinition.Sections, and three Parameter properties index
 * DataDefinition.ParameterFields. Each index is tied to the order of sections and parameters
 * inside the .rpt. If that order changes in the designer and these indices are not updated, a
 * property returns a different object, with no compile-time error.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace Telbelor.WinUI.Forms.ReportsForm {
    /// <summary>
    /// Summary description for EzharNameh_CrystalReport.
    /// </summary>
    public class EzharNameh_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        /// <summary>
        /// Does no setup of its own; the ReportClass base does the loading, directed by the
        /// overridden ResourceName, FullResourceName and NewGenerator properties.
        /// </summary>
        public EzharNameh_CrystalReport() : base()
        {
        }

        public override string ResourceName
        {
            get{return "EzharNameh_CrystalReport.rpt";}
            // The setter discards its value, so the resource name stays fixed and an assignment is
            // silently ignored.
            set{}
        }

        public override bool NewGenerator
        {
            get{return true;}
            set{}
        }
        
        public override string FullResourceName
        {
            // Namespace-qualified form of ResourceName: the namespace
            // Telbelor.WinUI.Forms.ReportsForm followed by the same file name, so both strings
            // must change together if the .rpt is renamed.
            get{return "Telbelor.WinUI.Forms.ReportsForm.EzharNameh_CrystalReport.rpt";}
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
                // Indices 0 to 4 back Section1 to Section5 in layout order; SectionN reads index N
                // minus 1.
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
                return ReportDefinition.Sections[4];
            }
        }

        
        
        /// <summary>
        /// The parameter properties use the same two attributes as the sections and read positions
        /// 0, 1 and 2 of DataDefinition.ParameterFields; the index, not the property name, decides
        /// which parameter is returned.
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
        public CrystalDecisions.Shared.IParameterField Parameter_ReportTitle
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
    }
}
