/*
 * Connects the embedded MoghayeratCheckInBastaneHesab_CrystalReport.rpt layout to ReportClass.
 * Typed properties give positional access to five parameter fields and six sections of the loaded
 * definition. Because each getter indexes the collections on every read, the numbers must match
 * the order stored in the .rpt file. The name and generator overrides have empty setters.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class MoghayeratCheckInBastaneHesab_CrystalReport : ReportClass
    {
        // Methods
        public MoghayeratCheckInBastaneHesab_CrystalReport()
        {
        }

        // Properties
        public override string ResourceName
        {
            get =>
                "MoghayeratCheckInBastaneHesab_CrystalReport.rpt";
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
            // Full embedded resource name, made of namespace plus file name. It must match the
            // .rpt's resource name.
            get =>
                "Telbelor.WinUI.Forms.ReportsForm.MoghayeratCheckInBastaneHesab_CrystalReport.rpt";
            set
            {
            }
        }
        /// <summary>
        /// The parameter positions do not follow the declared names. Sarbarg1 is 0, ReportDate 1,
        /// Comment 2, Sarbarg2 3 and TozihateTitr 4. A change to parameter order in the .rpt means
        /// updating each index here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Comment =>
            DataDefinition.ParameterFields[2];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ReportDate =>
            DataDefinition.ParameterFields[1];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sarbarg1 =>
            DataDefinition.ParameterFields[0];
        /// <summary>
        /// Sarbarg2 is at index 3, not next to Sarbarg1 at 0. The gap comes from the field order in
        /// the .rpt.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Sarbarg2 =>
            DataDefinition.ParameterFields[3];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TozihateTitr =>
            DataDefinition.ParameterFields[4];
        /// <summary>
        /// ReportFooterSection2 takes index 4, so the numbered sections skip it. Section1 to
        /// Section4 use 0 to 3, and Section5 uses 5.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section ReportFooterSection2 =>
            ReportDefinition.Sections[4];
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1 =>
            ReportDefinition.Sections[0];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 =>
            ReportDefinition.Sections[1];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 =>
            ReportDefinition.Sections[2];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 =>
            ReportDefinition.Sections[3];
        /// <summary>
        /// Index 5 means the layout must hold at least six sections, or this lookup fails.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 =>
            ReportDefinition.Sections[5];
    }
}
