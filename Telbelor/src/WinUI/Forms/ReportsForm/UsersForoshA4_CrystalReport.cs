/*
 * Exposes a Crystal Reports document as a ReportClass whose layout is the embedded .rpt resource
 * named by its resource properties, with typed access to its parts by position. The section
 * accessors index ReportDefinition.Sections and the parameter accessors index
 * DataDefinition.ParameterFields. Each property is therefore only as correct as the order of
 * sections and parameters saved in the .rpt file. Most parameters come in runs of consecutive
 * triples whose names end in FR, FG and FB. Instances are created directly or through
 * CachedUsersForoshA4_CrystalReport.CreateReport, which copies the component Site onto the new
 * document. None of the accessors keeps state of its own.
 */
namespace Telbelor.WinUI.Forms.ReportsForm {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    
    
    /// <summary>
    /// Inherits loading, parameter handling and export from ReportClass. This subclass only fixes
    /// the resource names and adds positional shortcuts over the inherited definitions.
    /// </summary>
    public class UsersForoshA4_CrystalReport : ReportClass {
        
        /// <summary>
        /// Adds nothing to the base constructor, and no section or parameter is touched here.
        /// </summary>
        public UsersForoshA4_CrystalReport() {
        }
        
        /// <summary>
        /// Short file name of the embedded layout. The getter returns a constant and the setter is
        /// empty, so reading the property back after an assignment still gives this name.
        /// </summary>
        public override string ResourceName {
            get {
                return "UsersForoshA4_CrystalReport.rpt";
            }
            set {
                // A new value was assigned to the ResourceName property, but
                // the class does not support changing the ResourceName at run
                // time.  You'll either need to create a new Report object or 
                // modify the ReportResourceLocation static property of the
                // Application object
            }
        }
        
        /// <summary>
        /// Returns true on every read and, like the resource names, drops assignments without
        /// error.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
                // A new value was assigned to the NewGenerator property, but
                // the class does not support changing the NewGenerator at 
                // run time.  You'll either need to create a new Report object 
                // or modify the ReportResourceLocation static property of the 
                // Application object
            }
        }
        
        /// <summary>
        /// Namespace-qualified resource name: this class's namespace followed by ResourceName.
        /// Renaming the .rpt file or moving the class to another namespace requires changing both
        /// strings, or the embedded resource is not found under this name.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Telbelor.WinUI.Forms.ReportsForm.UsersForoshA4_CrystalReport.rpt";
            }
            set {
                // A new value was assigned to the FullResourceName property, but
                // the class does not support changing the FullResourceName at 
                // run time.  You'll either need to create a new Report object 
                // or modify the ReportResourceLocation static property of the 
                // Application object
            }
        }

        #region Sections
        /// <summary>
        /// Each section property returns the section at a fixed position in
        /// ReportDefinition.Sections, and the names do not carry that position. This one is entry
        /// 0, while Section3 is entry 2 and Section5 is entry 7.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return this.ReportDefinition.Sections[0];
            }
        }

        /// <summary>
        /// Entry 1. Like every accessor in this class, it is hidden from the property grid and from
        /// designer serialization, so it is reachable only from code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// Entry 2. The numbering in the names skips the three report footer sections, which sit
        /// between Section4 and Section5.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }

        /// <summary>
        /// Entry 3, the last section before the footer sections at positions 4 to 6.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// Entry 4, the first of the three report footer accessors. The suffixes 2, _Nesieh and 4
        /// are names only and do not match the positions 4, 5 and 6.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Entry 5. Its name pairs with Parameter_Nesieh at parameter position 37, but nothing in
        /// this class links the two, so any tie between them is made in the layout or by callers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_Nesieh {
            get {
                return this.ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// Entry 6. Adding or removing a section before this one in the designer moves this
        /// accessor and Section5 onto different sections, with no compile-time error.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4 {
            get {
                return this.ReportDefinition.Sections[6];
            }
        }

        /// <summary>
        /// Entry 7, the last of eight sections. If the layout has fewer than eight sections, this
        /// getter fails at run time because the index is out of range.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return this.ReportDefinition.Sections[7];
            }
        }
        #endregion
        
        #region Parameters
        /// <summary>
        /// Parameter accessors follow the same positional rule over DataDefinition.ParameterFields,
        /// and this one is position 0. Reordering parameters in the .rpt makes every later accessor
        /// return a different parameter than its name says.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDate {
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        /// <summary>
        /// Position 1. UserForoshGroupedByProductMainGroupIdAndSubGroupId_CrystalReport also
        /// exposes Parameter_TozihateTitr at position 1. However, its Parameter_Sarbarg1 is at 0
        /// while this class's is at 38, so code shared between the two reports must not assume one
        /// report's positions for the other.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>
        /// Positions 2, 3 and 4 form the first FR, FG, FB triple. Every triple keeps that order, so
        /// for a triple starting at position p the FG member is p + 1 and the FB member is p + 2.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFR {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>
        /// Position 3, the FG member of the triple starting at 2.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFG {
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        /// <summary>
        /// Position 4, which closes the first triple. The next triple starts at 5.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_RadifFB {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }

        /// <summary>
        /// Positions 5 to 7 form the second triple: 5, 5 + 1 and 5 + 2.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AnbarNameFR {
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }

        /// <summary>
        /// Position 6, the FG member of the triple starting at 5.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AnbarNameFG {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }

        /// <summary>
        /// Position 7, the FB member of the triple starting at 5.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AnbarNameFB {
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }

        /// <summary>
        /// Positions 8 to 10. In the first run of triples, each start is 2 plus a multiple of
        /// three, from 2 up to 29, so this third triple starts at 2 + 2 × 3 = 8.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductMainGroupNameFR {
            get {
                return this.DataDefinition.ParameterFields[8];
            }
        }

        /// <summary>
        /// Position 9, the FG member of the triple starting at 8.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductMainGroupNameFG {
            get {
                return this.DataDefinition.ParameterFields[9];
            }
        }

        /// <summary>
        /// Position 10, the FB member of the triple starting at 8.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductMainGroupNameFB {
            get {
                return this.DataDefinition.ParameterFields[10];
            }
        }

        /// <summary>
        /// Positions 11 to 13, the fourth triple: 2 + 3 × 3 = 11.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductSubGroupNameFR {
            get {
                return this.DataDefinition.ParameterFields[11];
            }
        }

        /// <summary>
        /// Position 12, the FG member of the triple starting at 11.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductSubGroupNameFG {
            get {
                return this.DataDefinition.ParameterFields[12];
            }
        }

        /// <summary>
        /// Position 13, the FB member of the triple starting at 11.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductSubGroupNameFB {
            get {
                return this.DataDefinition.ParameterFields[13];
            }
        }

        /// <summary>
        /// Positions 14 to 16, the fifth triple: 2 + 4 × 3 = 14.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductNameFR {
            get {
                return this.DataDefinition.ParameterFields[14];
            }
        }

        /// <summary>
        /// Position 15, the FG member of the triple starting at 14.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductNameFG {
            get {
                return this.DataDefinition.ParameterFields[15];
            }
        }

        /// <summary>
        /// Position 16, the FB member of the triple starting at 14.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductNameFB {
            get {
                return this.DataDefinition.ParameterFields[16];
            }
        }

        /// <summary>
        /// Positions 17 to 19, the sixth triple. As a traced example, Parameter_ProductCodeFB is
        /// that triple's third member: 2 + 5 × 3 + 2 = 19.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductCodeFR {
            get {
                return this.DataDefinition.ParameterFields[17];
            }
        }

        /// <summary>
        /// Position 18, the FG member of the triple starting at 17.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductCodeFG {
            get {
                return this.DataDefinition.ParameterFields[18];
            }
        }

        /// <summary>
        /// Position 19, the FB member of the triple starting at 17.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ProductCodeFB {
            get {
                return this.DataDefinition.ParameterFields[19];
            }
        }

        /// <summary>
        /// Positions 20 to 22, the seventh triple: 2 + 6 × 3 = 20.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_UOMNameFR {
            get {
                return this.DataDefinition.ParameterFields[20];
            }
        }

        /// <summary>
        /// Position 21, the FG member of the triple starting at 20.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_UOMNameFG {
            get {
                return this.DataDefinition.ParameterFields[21];
            }
        }

        /// <summary>
        /// Position 22, the FB member of the triple starting at 20.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_UOMNameFB {
            get {
                return this.DataDefinition.ParameterFields[22];
            }
        }

        /// <summary>
        /// Positions 23 to 25, the eighth triple. Parameter_SumFewGuest at position 40 is not part
        /// of it, despite the shared prefix.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumFewFR {
            get {
                return this.DataDefinition.ParameterFields[23];
            }
        }

        /// <summary>
        /// Position 24, the FG member of the triple starting at 23.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumFewFG {
            get {
                return this.DataDefinition.ParameterFields[24];
            }
        }

        /// <summary>
        /// Position 25, the FB member of the triple starting at 23.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumFewFB {
            get {
                return this.DataDefinition.ParameterFields[25];
            }
        }

        /// <summary>
        /// Positions 26 to 28, the ninth triple: 2 + 8 × 3 = 26.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFR {
            get {
                return this.DataDefinition.ParameterFields[26];
            }
        }

        /// <summary>
        /// Position 27, the FG member of the triple starting at 26.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFG {
            get {
                return this.DataDefinition.ParameterFields[27];
            }
        }

        /// <summary>
        /// Position 28, the FB member of the triple starting at 26.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PriceFB {
            get {
                return this.DataDefinition.ParameterFields[28];
            }
        }

        /// <summary>
        /// Positions 29 to 31, the last triple of the first run. The parameters from 32 to 42 are
        /// single values with no FR, FG or FB variants.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumPriceFR {
            get {
                return this.DataDefinition.ParameterFields[29];
            }
        }

        /// <summary>
        /// Position 30, the FG member of the triple starting at 29.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumPriceFG {
            get {
                return this.DataDefinition.ParameterFields[30];
            }
        }

        /// <summary>
        /// Position 31, the FB member of the triple starting at 29.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumPriceFB {
            get {
                return this.DataDefinition.ParameterFields[31];
            }
        }

        /// <summary>
        /// Position 32, the first single-valued parameter after the triples.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalEzafat {
            get {
                return this.DataDefinition.ParameterFields[32];
            }
        }

        /// <summary>
        /// Position 33, a single value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalKosorat {
            get {
                return this.DataDefinition.ParameterFields[33];
            }
        }

        /// <summary>
        /// Position 34. This accessor and the next three occupy consecutive positions 34 to 37.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Naghd {
            get {
                return this.DataDefinition.ParameterFields[34];
            }
        }

        /// <summary>
        /// Position 35, between Parameter_Naghd and Parameter_Cheque.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Cart {
            get {
                return this.DataDefinition.ParameterFields[35];
            }
        }

        /// <summary>
        /// Position 36, a single value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Cheque {
            get {
                return this.DataDefinition.ParameterFields[36];
            }
        }

        /// <summary>
        /// Position 37. It shares its name with the report footer section at entry 5, but the two
        /// are indexed independently.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Nesieh {
            get {
                return this.DataDefinition.ParameterFields[37];
            }
        }

        /// <summary>
        /// Position 38. The same name sits at position 0 in the grouped report class, so the index
        /// here must not be copied from there.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Sarbarg1 {
            get {
                return this.DataDefinition.ParameterFields[38];
            }
        }

        /// <summary>
        /// Position 39, a single value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportConditions {
            get {
                return this.DataDefinition.ParameterFields[39];
            }
        }

        /// <summary>
        /// Position 40, a single value, separate from the SumFew triple at 23 to 25.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumFewGuest {
            get {
                return this.DataDefinition.ParameterFields[40];
            }
        }
        
        /// <summary>
        /// Position 41, a single value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_UserId {
            get {
                return this.DataDefinition.ParameterFields[41];
            }
        }
        
        /// <summary>
        /// Position 42, the last single value before the triples resume.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SerialNo {
            get {
                return this.DataDefinition.ParameterFields[42];
            }
        }
        
        /// <summary>
        /// Positions 43 to 45. A second run of triples starts here, with starts at 43 + 3k for k
        /// from 0 to 2, no longer at 2 plus a multiple of three.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DiscountPercentFR {
            get {
                return this.DataDefinition.ParameterFields[43];
            }
        }
        
        /// <summary>
        /// Position 44, the FG member of the triple starting at 43.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DiscountPercentFG {
            get {
                return this.DataDefinition.ParameterFields[44];
            }
        }
        
        /// <summary>
        /// Position 45, the FB member of the triple starting at 43.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DiscountPercentFB {
            get {
                return this.DataDefinition.ParameterFields[45];
            }
        }
        
        /// <summary>
        /// Positions 46 to 48: 43 + 1 × 3 = 46.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DiscountValueFR {
            get {
                return this.DataDefinition.ParameterFields[46];
            }
        }
        
        /// <summary>
        /// Position 47, the FG member of the triple starting at 46.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DiscountValueFG {
            get {
                return this.DataDefinition.ParameterFields[47];
            }
        }
        
        /// <summary>
        /// Position 48, the FB member of the triple starting at 46.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_DiscountValueFB {
            get {
                return this.DataDefinition.ParameterFields[48];
            }
        }
        
        /// <summary>
        /// Positions 49 to 51: 43 + 2 × 3 = 49, the last triple before a single value interrupts
        /// the run.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalPriceFR {
            get {
                return this.DataDefinition.ParameterFields[49];
            }
        }
        
        /// <summary>
        /// Position 50, the FG member of the triple starting at 49.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalPriceFG {
            get {
                return this.DataDefinition.ParameterFields[50];
            }
        }
        
        /// <summary>
        /// Position 51, the FB member of the triple starting at 49.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalPriceFB {
            get {
                return this.DataDefinition.ParameterFields[51];
            }
        }
        
        /// <summary>
        /// Position 52, a single value that breaks the run of triples. Because of it, the next
        /// triple starts at 53 rather than 52.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SumGerdShodeh {
            get {
                return this.DataDefinition.ParameterFields[52];
            }
        }
        
        /// <summary>
        /// Positions 53 to 55, the first of the two final triples.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_MaliatFR {
            get {
                return this.DataDefinition.ParameterFields[53];
            }
        }
        
        /// <summary>
        /// Position 54, the FG member of the triple starting at 53.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_MaliatFG {
            get {
                return this.DataDefinition.ParameterFields[54];
            }
        }
        
        /// <summary>
        /// Position 55, the FB member of the triple starting at 53.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_MaliatFB {
            get {
                return this.DataDefinition.ParameterFields[55];
            }
        }
        
        /// <summary>
        /// Positions 56 to 58, the final triple: 53 + 3 = 56.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AvarezFR {
            get {
                return this.DataDefinition.ParameterFields[56];
            }
        }
        
        /// <summary>
        /// Position 57, the FG member of the triple starting at 56.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AvarezFG {
            get {
                return this.DataDefinition.ParameterFields[57];
            }
        }
        
        /// <summary>
        /// Position 58, the last of 59 parameters. The .rpt must define at least 59 parameters in
        /// this order, or this getter fails at run time.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_AvarezFB {
            get {
                return this.DataDefinition.ParameterFields[58];
            }
        }
        #endregion
    }
}
