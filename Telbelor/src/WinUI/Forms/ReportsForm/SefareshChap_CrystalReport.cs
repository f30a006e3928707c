/*
 * Ties the embedded SefareshChap_CrystalReport.rpt layout to ReportClass. Two parameter fields and
 * five sections of the loaded definition are exposed through positional properties. Each read
 * indexes the collection again, so every index has to match the order stored in the .rpt. The
 * resource-name and generator overrides ignore assignments, which keeps the report bound to this
 * one embedded file.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public class SefareshChap_CrystalReport : ReportClass
    {
        // Methods
        public SefareshChap_CrystalReport()
        {
        }

        // Properties
        public override string ResourceName
        {
            get =>
                "SefareshChap_CrystalReport.rpt";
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
            // Namespace plus file name. It must equal the manifest name of the embedded .rpt, or
            // loading fails.
            get =>
                "Telbelor.WinUI.Forms.ReportsForm.SefareshChap_CrystalReport.rpt";
            set
            {
            }
        }
        /// <summary>
        /// ReportDate is parameter 0 and TozihateTitr is parameter 1. Reordering the parameters in
        /// the .rpt would swap the values these properties return.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ReportDate =>
            DataDefinition.ParameterFields[0];
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TozihateTitr =>
            DataDefinition.ParameterFields[1];
        /// <summary>
        /// The sections map one to one: Section1 to index 0 through Section5 to index 4. Fewer than
        /// five sections in the layout makes the later lookups fail.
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
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5 =>
            ReportDefinition.Sections[4];
    }
}
