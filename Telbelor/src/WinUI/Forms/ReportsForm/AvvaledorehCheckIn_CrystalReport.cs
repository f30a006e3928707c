/*
 * Wraps one Crystal Reports layout in a typed class derived from ReportClass. It names the .rpt
 * resource to load and gives read-only access to the layout's five sections and thirty-three
 * parameter fields. Each accessor looks an item up by its position in ReportDefinition.Sections or
 * DataDefinition.ParameterFields, and no state is kept here beyond what the base report holds. The
 * positions stay correct only while the .rpt keeps its sections and parameters in the same order
 * as the indices written below. Callers read a property to reach a section or parameter object
 * instead of indexing the collections themselves.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    
    /// <summary>
    /// Summary description for AvvaledorehCheckIn_CrystalReport.
    /// </summary>
    public class AvvaledorehCheckIn_CrystalReport : ReportClass
    {
        
        // Constructors
        public AvvaledorehCheckIn_CrystalReport()
        {
        }
        
        #region - Report Resource Name -
        /// <summary>
        /// Short file name of the report layout, without a namespace. It pairs with
        /// FullResourceName below, and both must name the same .rpt file.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "AvvaledorehCheckIn_CrystalReport.rpt";
            }
            // Assignment is accepted but discarded, so the resource name stays fixed at the
            // literal above whatever a caller or designer writes.
            set
            {
                // do nothing
            }
        }
        #endregion
        
        #region - NewGenerator Property -
        /// <summary>
        /// Always reports true. ReportClass checks this flag when deciding how to find the embedded
        /// layout, so it should stay in step with the two resource-name properties.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            // Ignored like the other setters, so the flag cannot be switched off at run time.
            set
            {
                // do nothing
            }
        }
        #endregion
        
        #region - Full Resource Name -
        /// <summary>
        /// Namespace-qualified name of the embedded .rpt. It is built as the namespace plus the
        /// file name. If the file or the namespace is renamed and this literal is not updated to
        /// match, the layout cannot be found when the report loads.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                // Telbelor.WinUI.Forms.ReportsForm plus AvvaledorehCheckIn_CrystalReport.rpt gives
                // exactly this string.
                return "Telbelor.WinUI.Forms.ReportsForm.AvvaledorehCheckIn_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        #endregion
        
        /// <summary>
        /// Browsable(false) keeps the property out of the designer's property grid.
        /// DesignerSerializationVisibility.Hidden stops the designer from writing its value into
        /// form code. Every section and parameter accessor in the class carries the same pair of
        /// attributes.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are addressed by position, not by name, so Section1 is whatever section
                // comes first in the .rpt. Reordering sections in the layout silently changes
                // which one each property returns.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                // Index 1; the number in each SectionN name is always one more than its index in
                // this class.
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                // Index 3, the fourth section of the layout.
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Highest section index here. The layout must define at least five sections, or
                // reading Section5 goes past the end of the collection.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Parameters are fetched by position from DataDefinition.ParameterFields, with this one at
        /// slot 0. The name in the property is only a label; what it returns depends on the
        /// parameter order saved in the .rpt.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr
        {
            get
            {
                // The collection item is cast to IParameterField so callers receive the interface
                // type. The cast adds no check on which parameter sits at the index.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[0]));
            }
        }
        
        /// <summary>
        /// Slot 1. It comes right after TozihateTitr and before ReportDate, the last of the three
        /// single parameters at the front.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ConditionIsForBackOrForeColor
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[1]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDate
        {
            get
            {
                // Slot 2. After this point the parameters come in groups of three consecutive
                // slots sharing one base name.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[2]));
            }
        }
        
        /// <summary>
        /// From slot 3 on, each base name takes three slots in FR, FG, FB order, so the FR slot is
        /// 3 + 3*k, where k is the group's position counting from zero. Radif is group 0: FR 3, FG
        /// 4, FB 5.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFR
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[3]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFG
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[4]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFB
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[5]));
            }
        }
        
        /// <summary>
        /// BackNumber is group 1: 3 + 3*1 = 6 for FR, then 7 for FG and 8 for FB.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BackNumberFR
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[6]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BackNumberFG
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[7]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BackNumberFB
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[8]));
            }
        }
        
        /// <summary>
        /// CheckNumber is group 2, so FR is 3 + 6 = 9 and FB ends at 11.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CheckNumberFR
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[9]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CheckNumberFG
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[10]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CheckNumberFB
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[11]));
            }
        }
        
        /// <summary>
        /// CustomerName is group 3: 3 + 9 = 12 for FR, 13 for FG, 14 for FB.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerNameFR
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[12]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerNameFG
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[13]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CustomerNameFB
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[14]));
            }
        }
        
        /// <summary>
        /// AccountNumber is group 4, filling slots 15 to 17.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AccountNumberFR
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[15]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AccountNumberFG
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[16]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AccountNumberFB
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[17]));
            }
        }
        
        /// <summary>
        /// BankName is group 5: 3 + 15 = 18 for FR, through 20 for FB.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BankNameFR
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[18]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BankNameFG
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[19]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BankNameFB
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[20]));
            }
        }
        
        /// <summary>
        /// BranchName is group 6, filling slots 21 to 23.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchNameFR
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[21]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchNameFG
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[22]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BranchNameFB
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[23]));
            }
        }
        
        /// <summary>
        /// SodoorDate is group 7: 3 + 21 = 24 for FR, 25 for FG, 26 for FB.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SodoorDateFR
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[24]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SodoorDateFG
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[25]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SodoorDateFB
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[26]));
            }
        }
        
        /// <summary>
        /// SarresidDate is group 8, filling slots 27 to 29.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarresidDateFR
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[27]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarresidDateFG
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[28]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SarresidDateFB
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[29]));
            }
        }
        
        /// <summary>
        /// Price is group 9, the last group: 3 + 27 = 30 for FR.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFR
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[30]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFG
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[31]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFB
        {
            get
            {
                // Slot 32 is the highest index read here, so the report needs at least 33
                // parameters. Inserting a parameter anywhere before this slot in the .rpt shifts
                // every later accessor onto the wrong field.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[32]));
            }
        }
    }
}
