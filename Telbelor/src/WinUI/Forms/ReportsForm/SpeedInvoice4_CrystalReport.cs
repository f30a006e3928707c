/*
 * Gives typed access to the SpeedInvoice4_CrystalReport.rpt layout through the Crystal Reports
 * ReportClass base. The two resource name properties identify the embedded layout. Each Section or
 * IParameterField property returns one entry of base.ReportDefinition.Sections or
 * base.DataDefinition.ParameterFields at a fixed index.
 * CachedSpeedInvoice4_CrystalReport.CreateReport constructs this class and hands it its own Site.
 * The class stores no state of its own, and every property reads the base collections at the
 * moment it is called. Because lookup is by position, the properties stay correct only while the
 * layout keeps its current section and parameter order.
 */
namespace Telbelor.WinUI.Forms.ReportsForm {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Maps 31 sections (indexes 0 to 30) and 26 parameter fields (indexes 0 to 25), so the loaded
    /// layout needs at least that many of each for every property to resolve.
    /// </summary>
    public class SpeedInvoice4_CrystalReport : ReportClass {
        /// <summary>
        /// Adds nothing to construction: the ReportClass base constructor runs before this empty
        /// body, and the layout to load is named by ResourceName and FullResourceName.
        /// </summary>
        public SpeedInvoice4_CrystalReport() {
        }
        
        /// <summary>
        /// Bare .rpt file name. The empty setter makes any assignment a no-op, so only an
        /// overriding subclass can change the value.
        /// </summary>
        public override string ResourceName {
            get {
                return "SpeedInvoice4_CrystalReport.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Fixed at true: the setter ignores its value, so reading the property after writing false
        /// still gives true.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Must equal the manifest name of the embedded .rpt, which is the namespace, the folder
        /// path and the file name joined by dots. Moving or renaming the file without changing this
        /// string leaves it naming a resource that no longer exists.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice4_CrystalReport.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// The attributes keep this property out of the designer property grid and out of
        /// serialized designer code. Its value is the section at index 0.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return base.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Index 1 holds ReportHeaderSection3, index 2 holds ReportHeaderSection2 and index 3 holds
        /// ReportHeaderSection4. The number in a name says nothing about position; only the
        /// layout's section order does.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection3 {
            get {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection2 {
            get {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportHeaderSection4 {
            get {
                return base.ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// The generic names Section1 to Section5 are spread over indexes 0, 4, 5, 9 and 30, so
        /// they cannot be reached by stepping through a simple range.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return base.ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// DetailSection2, DetailSection3 and DetailSection4 take consecutive indexes 6, 7 and 8.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection2 {
            get {
                return base.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection3 {
            get {
                return base.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section DetailSection4 {
            get {
                return base.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return base.ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// The named footer sections run without a gap from index 10 (this one) to index 29
        /// (ReportFooterSection_Text2Lottery), 20 sections in all. Callers must use the name
        /// spelled exactly as it stands here, and inserting a section into that run in the layout
        /// shifts every later property by one.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_WithoutDiscout {
            get {
                return base.ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_Nakhales {
            get {
                return base.ReportDefinition.Sections[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_Adjustment {
            get {
                return base.ReportDefinition.Sections[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_Sood {
            get {
                return base.ReportDefinition.Sections[13];
            }
        }
        
        /// <summary>
        /// Index 14, with neighbours at 13 and 15. If two footer sections were swapped in the
        /// layout, these properties would silently swap what they return, because only the index is
        /// used and no name is compared.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_GhabelePardakht {
            get {
                return base.ReportDefinition.Sections[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_Tasviyeh {
            get {
                return base.ReportDefinition.Sections[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_AfzoodehSoori {
            get {
                return base.ReportDefinition.Sections[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_CustomerMandeh {
            get {
                return base.ReportDefinition.Sections[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_EndBarcode {
            get {
                return base.ReportDefinition.Sections[18];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_TelCustomer {
            get {
                return base.ReportDefinition.Sections[19];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_PeikName {
            get {
                return base.ReportDefinition.Sections[20];
            }
        }
        
        /// <summary>
        /// The five end comment sections sit together at indexes 21 to 25, while the parameters
        /// with matching names are split between positions 1, 2 and 20 to 22.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_EndComment1 {
            get {
                return base.ReportDefinition.Sections[21];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_EndComment2 {
            get {
                return base.ReportDefinition.Sections[22];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_EndComment3 {
            get {
                return base.ReportDefinition.Sections[23];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_EndComment4 {
            get {
                return base.ReportDefinition.Sections[24];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_EndComment5 {
            get {
                return base.ReportDefinition.Sections[25];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_Kalam {
            get {
                return base.ReportDefinition.Sections[26];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_PoweredBy {
            get {
                return base.ReportDefinition.Sections[27];
            }
        }
        
        /// <summary>
        /// ReportFooterSection_Lottery1 (28) and ReportFooterSection_Text2Lottery (29) are the last
        /// two named footer sections. The lottery-named parameters sit at positions 16 to 19, 23
        /// and 25, so section and parameter indexes do not line up.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_Lottery1 {
            get {
                return base.ReportDefinition.Sections[28];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_Text2Lottery {
            get {
                return base.ReportDefinition.Sections[29];
            }
        }
        
        /// <summary>
        /// Index 30 is the highest section index used here. A layout with 30 or fewer sections has
        /// no section at this position to return.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return base.ReportDefinition.Sections[30];
            }
        }
        
        /// <summary>
        /// The parameter properties start here at ParameterFields[0] and, like the sections,
        /// resolve by position. Renaming a parameter in the layout changes nothing here, but
        /// reordering the parameters changes what each property returns.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sarbarg1 {
            get {
                return base.DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// EndComment1 and EndComment2 are at positions 1 and 2, while EndComment3 to EndComment5
        /// come later at 20, 21 and 22. Callers cannot assume the five are adjacent.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment1 {
            get {
                return base.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment2 {
            get {
                return base.DataDefinition.ParameterFields[2];
            }
        }
        
        /// <summary>
        /// The property type is IParameterField whatever kind of value the parameter takes, so any
        /// value type is set by the layout, not by this class.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_HasArm {
            get {
                return base.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ServiceText {
            get {
                return base.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AfzoodehText {
            get {
                return base.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DiscountText {
            get {
                return base.DataDefinition.ParameterFields[6];
            }
        }
        
        /// <summary>
        /// This is position 7 and is spelled CurrencyText, while InvoiceA5_CrystalReport exposes
        /// Parameter_CurencyText at position 8. Code written against one report cannot use the same
        /// property name or index on the other.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CurrencyText {
            get {
                return base.DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PrintCode {
            get {
                return base.DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PrintAddress {
            get {
                return base.DataDefinition.ParameterFields[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalBarcode {
            get {
                return base.DataDefinition.ParameterFields[10];
            }
        }
        
        /// <summary>
        /// Parameter_Kalam is at position 11 while ReportFooterSection_Kalam is section 26. The
        /// shared name does not mean a shared index, because sections and parameters are separate
        /// collections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Kalam {
            get {
                return base.DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_JameKoleInvoice {
            get {
                return base.DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_WithProductCode {
            get {
                return base.DataDefinition.ParameterFields[13];
            }
        }
        
        /// <summary>
        /// Sarbarg1 sits at position 0 and Sarbarg2 at position 14, fourteen positions apart. Code
        /// that sets both has to use both properties rather than step from one index to the next.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sarbarg2 {
            get {
                return base.DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PrintCommentRowInFori {
            get {
                return base.DataDefinition.ParameterFields[15];
            }
        }
        
        /// <summary>
        /// LotteryId is at position 16 and NewLotteryId at position 23. They are separate
        /// parameters, each with its own slot.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_LotteryId {
            get {
                return base.DataDefinition.ParameterFields[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Text1Lottery {
            get {
                return base.DataDefinition.ParameterFields[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_LotteryDate {
            get {
                return base.DataDefinition.ParameterFields[18];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Text2Lottery {
            get {
                return base.DataDefinition.ParameterFields[19];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment3 {
            get {
                return base.DataDefinition.ParameterFields[20];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment4 {
            get {
                return base.DataDefinition.ParameterFields[21];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment5 {
            get {
                return base.DataDefinition.ParameterFields[22];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NewLotteryId {
            get {
                return base.DataDefinition.ParameterFields[23];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AfzoodehSoori {
            get {
                return base.DataDefinition.ParameterFields[24];
            }
        }
        
        /// <summary>
        /// Position 25 is the last parameter exposed. A layout with 25 or fewer parameters has
        /// nothing at this index.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DontPrintLotteryDate {
            get {
                return base.DataDefinition.ParameterFields[25];
            }
        }
    }
}
