/*
 * Wraps the embedded SefareshCake_CrystalReport.rpt layout as a ReportClass. Typed properties
 * expose six parameter fields and eleven sections of the loaded definition by position. The
 * section names do not follow index order: numbered sections and extra page-header sections are
 * interleaved across indexes 0 to 10. Each getter reads the collection again on every access.
 * Resource names and the generator flag are fixed because their setters ignore values.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class SefareshCake_CrystalReport : ReportClass
    {
        // Methods
        public SefareshCake_CrystalReport()
        {
        }

        // Properties
        public override string ResourceName
        {
            get =>
                "SefareshCake_CrystalReport.rpt";
            set
            {
            }
        }
        public override bool NewGenerator
        {
            get =>
                true;
            set
            {
            }
        }
        public override string FullResourceName
        {
            // Namespace plus file name of the embedded .rpt. It must stay equal to that resource's
            // name.
            get =>
                "Telbelor.WinUI.Forms.ReportsForm.SefareshCake_CrystalReport.rpt";
            set
            {
            }
        }
        /// <summary>
        /// The page-header sections fill indexes 2 to 7 out of name order. PageHeaderSection2 is 2
        /// and PageHeaderSection7 is 3. PageHeaderSection3 to PageHeaderSection6 are 4 to 7. Code
        /// that loops by name instead of index will visit them in a different order.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 =>
            ReportDefinition.Sections[2];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection3 =>
            ReportDefinition.Sections[4];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection4 =>
            ReportDefinition.Sections[5];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection5 =>
            ReportDefinition.Sections[6];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection6 =>
            ReportDefinition.Sections[7];
        /// <summary>
        /// PageHeaderSection7 sits at index 3, between PageHeaderSection2 and PageHeaderSection3 in
        /// the layout.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection7 =>
            ReportDefinition.Sections[3];
        /// <summary>
        /// DontPrintSefareshCakeTahvilTime is the last parameter, at index 5. This means the .rpt
        /// must declare at least six parameter fields.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DontPrintSefareshCakeTahvilTime =>
            DataDefinition.ParameterFields[5];
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_SefareshCakePrintEndComment1 =>
            DataDefinition.ParameterFields[1];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SefareshCakePrintEndComment2 =>
            DataDefinition.ParameterFields[2];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SefareshCakePrintEndComment3 =>
            DataDefinition.ParameterFields[3];
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_SefareshCakePrintEndComment4 =>
            DataDefinition.ParameterFields[4];
        /// <summary>
        /// The Sarbarg parameter is first in the field collection, at index 0.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SefareshCakePrintSarbarg =>
            DataDefinition.ParameterFields[0];
        /// <summary>
        /// Section1 and Section2 use indexes 0 and 1. The numbered sections then jump past the page
        /// headers.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 =>
            ReportDefinition.Sections[0];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 =>
            ReportDefinition.Sections[1];
        /// <summary>
        /// Section3 to Section5 are indexes 8, 9 and 10. The highest index is 10, so the layout
        /// needs at least eleven sections.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 =>
            ReportDefinition.Sections[8];
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4 =>
            ReportDefinition.Sections[9];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 =>
            ReportDefinition.Sections[10];
    }
}
