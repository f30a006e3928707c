/*
 * Binds the embedded VosoolCheckForm_CrystalReport.rpt layout to a typed ReportClass and exposes
 * its sections and parameters as named properties. Every property is a positional lookup: sections
 * 0 to 4 of ReportDefinition.Sections and parameters 0 to 29 of DataDefinition.ParameterFields.
 * The parameters start with TozihateTitr and ReportDate. Nine groups of three follow, with names
 * ending in FR, FG and FB, and ReportTitle1 comes last. The names stay correct only while the .rpt
 * keeps this order, and CachedVosoolCheckForm_CrystalReport.CreateReport builds the instances.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
    /// <summary>
    /// Loading and running come from ReportClass. This class only names the resource to load and
    /// adds typed accessors.
    /// </summary>
    public class VosoolCheckForm_CrystalReport : ReportClass
    {
        public VosoolCheckForm_CrystalReport()
        {
        }

        public override string ResourceName
        {
            // A constant short file name; assigning a different one is silently ignored.
            get { return "VosoolCheckForm_CrystalReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            // NewGenerator reads as true whatever is assigned to it.
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // This string must equal the name the .rpt is embedded under, which is the namespace
            // followed by the file name. Renaming or moving the file without changing it leaves
            // the resource name pointing at nothing.
            get { return "Telbelor.WinUI.Forms.ReportsForm.VosoolCheckForm_CrystalReport.rpt"; }
            set { }
        }

        // Properties which provide access to each report section selectively
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Sections is read fresh on each call. An index beyond the number of sections in the
            // .rpt makes the lookup fail at run time.
            get { return this.ReportDefinition.Sections[0]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get { return this.ReportDefinition.Sections[1]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            // This report has no page header section properties. So Section3 reads index 2 here
            // but index 4 in ProductAmar_CrystalReport, and the two cannot be swapped.
            get { return this.ReportDefinition.Sections[2]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return this.ReportDefinition.Sections[3]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            // Section5, at index 4, is the last section property, so the .rpt is expected to hold
            // at least five sections.
            get { return this.ReportDefinition.Sections[4]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr
        {
            // The first two parameters are in the reverse of ProductAmar_CrystalReport's order:
            // TozihateTitr is at 0 and ReportDate at 1 here, while that report has ReportDate at 0
            // and TozihateTitr at 1. Code that sets parameters by index must use the indices of
            // the right report.
            get { return this.DataDefinition.ParameterFields[0]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDate
        {
            get { return this.DataDefinition.ParameterFields[1]; }
        }

        /// <summary>
        /// From index 2 on, the parameters form groups of three in the order FR, FG, FB. A group's
        /// first index is 2 plus three times its position. For example, Radif at position 0 starts
        /// at 2, and BackNumber at position 1 starts at 5.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFR
        {
            get { return this.DataDefinition.ParameterFields[2]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFG
        {
            get { return this.DataDefinition.ParameterFields[3]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFB
        {
            get { return this.DataDefinition.ParameterFields[4]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_BackNumberFR
        {
            // BackNumber covers indices 5 to 7.
            get { return this.DataDefinition.ParameterFields[5]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_BackNumberFG
        {
            get { return this.DataDefinition.ParameterFields[6]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_BackNumberFB
        {
            get { return this.DataDefinition.ParameterFields[7]; }
        }

        /// <summary>
        /// CheckNumber is the group at position 2, so it starts at 2 + 6 = 8.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_CheckNumberFR
        {
            get { return this.DataDefinition.ParameterFields[8]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CheckNumberFG
        {
            get { return this.DataDefinition.ParameterFields[9]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_CheckNumberFB
        {
            get { return this.DataDefinition.ParameterFields[10]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerNameFR
        {
            get { return this.DataDefinition.ParameterFields[11]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerNameFG
        {
            get { return this.DataDefinition.ParameterFields[12]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerNameFB
        {
            get { return this.DataDefinition.ParameterFields[13]; }
        }

        /// <summary>
        /// AccountNumber is the group at position 4 and starts at 2 + 12 = 14.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_AccountNumberFR
        {
            get { return this.DataDefinition.ParameterFields[14]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AccountNumberFG
        {
            get { return this.DataDefinition.ParameterFields[15]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AccountNumberFB
        {
            get { return this.DataDefinition.ParameterFields[16]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_BankNameFR
        {
            get { return this.DataDefinition.ParameterFields[17]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_BankNameFG
        {
            get { return this.DataDefinition.ParameterFields[18]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BankNameFB
        {
            get { return this.DataDefinition.ParameterFields[19]; }
        }

        /// <summary>
        /// SodoorDate is the group at position 6 and starts at 2 + 18 = 20.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_SodoorDateFR
        {
            get { return this.DataDefinition.ParameterFields[20]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_SodoorDateFG
        {
            get { return this.DataDefinition.ParameterFields[21]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SodoorDateFB
        {
            get { return this.DataDefinition.ParameterFields[22]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarresidDateFR
        {
            // SarresidDate is the group at position 7 and covers indices 23 to 25.
            get { return this.DataDefinition.ParameterFields[23]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarresidDateFG
        {
            get { return this.DataDefinition.ParameterFields[24]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarresidDateFB
        {
            get { return this.DataDefinition.ParameterFields[25]; }
        }

        /// <summary>
        /// Price is the last group, at position 8. It starts at 2 + 24 = 26 and ends at 28.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFR
        {
            get { return this.DataDefinition.ParameterFields[26]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFG
        {
            get { return this.DataDefinition.ParameterFields[27]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFB
        {
            get { return this.DataDefinition.ParameterFields[28]; }
        }

        /// <summary>
        /// ReportTitle1 follows the nine groups at index 29, the highest parameter read here, so at
        /// least 30 parameter fields are expected. In ProductAmar_CrystalReport the same name is at
        /// index 2.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportTitle1
        {
            get { return this.DataDefinition.ParameterFields[29]; }
        }

    }
}
