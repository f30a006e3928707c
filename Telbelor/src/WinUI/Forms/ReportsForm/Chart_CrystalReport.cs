/*
 * Binds the embedded Chart_CrystalReport.rpt layout to a ReportClass. Its overridden names tell
 * the base class which resource to load. The section properties give typed access to the loaded
 * definition by position. All three overrides have empty setters, so the resource names and
 * generator flag cannot be changed at run time.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class Chart_CrystalReport : ReportClass
    {
        // Methods
        public Chart_CrystalReport()
        {
        }

        // Properties
        public override string ResourceName
        {
            // Bare file name of the .rpt resource. Assignments are ignored.
            get =>
                "Chart_CrystalReport.rpt";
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
            // Namespace plus file name. If the .rpt is renamed or moved, this string must be
            // changed to match its embedded resource name.
            get =>
                "Telbelor.WinUI.Forms.ReportsForm.Chart_CrystalReport.rpt";
            set
            {
            }
        }
        /// <summary>
        /// Each Section property indexes ReportDefinition.Sections afresh on every read. Sections 0
        /// to 4 are used, so the layout must contain at least five sections, or the lookup fails.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1 =>
            ReportDefinition.Sections[0];
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 =>
            ReportDefinition.Sections[1];
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3 =>
            ReportDefinition.Sections[2];
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4 =>
            ReportDefinition.Sections[3];
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5 =>
            ReportDefinition.Sections[4];
    }
}
