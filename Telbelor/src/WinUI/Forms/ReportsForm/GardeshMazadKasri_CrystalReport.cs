/*
 * Ties the embedded GardeshMazadKasri_CrystalReport.rpt layout to ReportClass. It exposes five
 * parameter fields and five sections of the loaded definition through typed properties. Every
 * property looks up its item by position on each read, so the index values must follow the order
 * of fields and sections inside the .rpt file. The resource-name and generator overrides ignore
 * assignments.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class GardeshMazadKasri_CrystalReport : ReportClass
    {
        // Methods
        public GardeshMazadKasri_CrystalReport()
        {
        }

        // Properties
        public override string ResourceName
        {
            get =>
                "GardeshMazadKasri_CrystalReport.rpt";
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
            // Namespace plus file name of the embedded .rpt. It has to match the resource name, or
            // the layout cannot be found.
            get =>
                "Telbelor.WinUI.Forms.ReportsForm.GardeshMazadKasri_CrystalReport.rpt";
            set
            {
            }
        }
        /// <summary>
        /// The parameter indexes run opposite to declaration order: Sarbarg2 is 0, Sarbarg1 is 1,
        /// ReportDate 2, ProductName 3 and ProductCode 4. Adding or reordering parameters in the
        /// .rpt shifts these positions, and the properties would then return the wrong field.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductCode =>
            DataDefinition.ParameterFields[4];
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_ProductName =>
            DataDefinition.ParameterFields[3];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ReportDate =>
            DataDefinition.ParameterFields[2];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sarbarg1 =>
            DataDefinition.ParameterFields[1];
        /// <summary>
        /// Index 0 is the first parameter field, even though this property is declared last.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sarbarg2 =>
            DataDefinition.ParameterFields[0];
        /// <summary>
        /// Sections map straight through: Section1 to 0 up to Section5 to 4. At least five sections
        /// are needed.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 =>
            ReportDefinition.Sections[0];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 =>
            ReportDefinition.Sections[1];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 =>
            ReportDefinition.Sections[2];
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4 =>
            ReportDefinition.Sections[3];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 =>
            ReportDefinition.Sections[4];
    }
}
