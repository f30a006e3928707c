/*
 * Binds the embedded ProductAmar_CrystalReport.rpt layout to a typed ReportClass and exposes its
 * sections and parameter fields as named properties. Every accessor is a positional lookup into
 * ReportDefinition.Sections or DataDefinition.ParameterFields, so each name stays correct only
 * while the .rpt keeps the same order. The properties reach sections 0 to 6 and parameters 0 to
 * 23. Those parameters are ReportDate, TozihateTitr and ReportTitle1, followed by seven groups of
 * three whose names end in FR, FG and FB. CachedProductAmar_CrystalReport.CreateReport builds
 * instances of this class.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
    /// <summary>
    /// ReportClass does the loading and running. The overrides below only tell it which embedded
    /// resource to load.
    /// </summary>
    public class ProductAmar_CrystalReport : ReportClass
    {
        public ProductAmar_CrystalReport()
        {
        }

        public override string ResourceName
        {
            // The short name of the .rpt file is a constant. Because the setter is empty,
            // assigning another name has no effect.
            get { return "ProductAmar_CrystalReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            // NewGenerator is always true; the empty setter means it cannot be switched off.
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // The full resource name is the namespace plus the file name, which must match the
            // name the .rpt is embedded under in the assembly. Moving the file to another folder
            // or namespace means this string must change with it.
            get { return "Telbelor.WinUI.Forms.ReportsForm.ProductAmar_CrystalReport.rpt"; }
            set { }
        }

        // Properties which provide access to each report section selectively
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Each section property reads the live ReportDefinition on every call rather than
            // keeping a reference. If the .rpt has fewer sections than an index expects, for
            // example after a section is deleted, the lookup fails at run time.
            get { return this.ReportDefinition.Sections[0]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            // Sections is zero-based, so Section2 reads index 1.
            get { return this.ReportDefinition.Sections[1]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection3
        {
            // The digit in a section name is not its index. PageHeaderSection3 is at index 2,
            // while Section3 further down is at index 4.
            get { return this.ReportDefinition.Sections[2]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection4
        {
            get { return this.ReportDefinition.Sections[3]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            // Section3, Section4 and Section5 take indices 4, 5 and 6, after the two page header
            // sections. Inserting a section earlier in the .rpt would shift all three.
            get { return this.ReportDefinition.Sections[4]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return this.ReportDefinition.Sections[5]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get { return this.ReportDefinition.Sections[6]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDate
        {
            // Parameter properties index ParameterFields by position, not by name. ReportDate is
            // at index 0 here, but VosoolCheckForm_CrystalReport puts it at index 1, so positions
            // cannot be carried from one report to the other.
            get { return this.DataDefinition.ParameterFields[0]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr
        {
            // TozihateTitr and ReportTitle1 sit at indices 1 and 2, between the date and the first
            // three-member group.
            get { return this.DataDefinition.ParameterFields[1]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportTitle1
        {
            get { return this.DataDefinition.ParameterFields[2]; }
        }

        /// <summary>
        /// From index 3 on, the parameters come in groups of three in the order FR, FG, FB. A
        /// group's first index is 3 plus three times its position. For example, Radif at position 0
        /// starts at 3, and SumTotalPrice at position 6 starts at 3 + 18 = 21.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFR
        {
            get { return this.DataDefinition.ParameterFields[3]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFG
        {
            get { return this.DataDefinition.ParameterFields[4]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFB
        {
            get { return this.DataDefinition.ParameterFields[5]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductCodeFR
        {
            // ProductCode is the group at position 1, so its FR, FG and FB members are at 6, 7 and
            // 8.
            get { return this.DataDefinition.ParameterFields[6]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductCodeFG
        {
            get { return this.DataDefinition.ParameterFields[7]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductCodeFB
        {
            get { return this.DataDefinition.ParameterFields[8]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductNameFR
        {
            get { return this.DataDefinition.ParameterFields[9]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductNameFG
        {
            get { return this.DataDefinition.ParameterFields[10]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductNameFB
        {
            get { return this.DataDefinition.ParameterFields[11]; }
        }

        /// <summary>
        /// SumFew is the group at position 3, so its FR member is at 3 + 9 = 12 and its FB member
        /// at 14.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumFewFR
        {
            get { return this.DataDefinition.ParameterFields[12]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumFewFG
        {
            get { return this.DataDefinition.ParameterFields[13]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumFewFB
        {
            get { return this.DataDefinition.ParameterFields[14]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumDiscountFR
        {
            get { return this.DataDefinition.ParameterFields[15]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumDiscountFG
        {
            get { return this.DataDefinition.ParameterFields[16]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumDiscountFB
        {
            get { return this.DataDefinition.ParameterFields[17]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumSubTotalPriceFR
        {
            // SumSubTotalPrice is the group at position 5 and starts at 3 + 15 = 18.
            get { return this.DataDefinition.ParameterFields[18]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumSubTotalPriceFG
        {
            get { return this.DataDefinition.ParameterFields[19]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumSubTotalPriceFB
        {
            get { return this.DataDefinition.ParameterFields[20]; }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(false)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumTotalPriceFR
        {
            get { return this.DataDefinition.ParameterFields[21]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumTotalPriceFG
        {
            get { return this.DataDefinition.ParameterFields[22]; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumTotalPriceFB
        {
            // Index 23 is the highest parameter these properties read, so they expect at least 24
            // parameter fields. Adding a parameter ahead of any existing one in the .rpt shifts
            // every later index, and the names would then point at the wrong fields.
            get { return this.DataDefinition.ParameterFields[23]; }
        }

    }
}
