/*
 * Maps a Crystal invoice report kept as an embedded .rpt onto typed properties: two resource
 * names, a fixed NewGenerator flag, eight sections and nine parameter fields. Each getter re-reads
 * ReportDefinition.Sections or DataDefinition.ParameterFields at a hard-coded index. The class
 * carries no state and depends on the .rpt keeping its sections and parameters in the order listed
 * here. CachedSpeedInvoiceRasmi_CrystalReport.CreateReport builds a new instance on each call and
 * assigns it the wrapper's Site.
 */
namespace Telbelor.WinUI.Forms.ReportsForm {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    public class SpeedInvoiceRasmi_CrystalReport : ReportClass {
        
        public SpeedInvoiceRasmi_CrystalReport() : 
                base() {
        }
        
        /// <summary>
        /// The empty setter makes this file name constant. FullResourceName adds the namespace
        /// prefix to the same name.
        /// </summary>
        public override string ResourceName {
            get {
                return "SpeedInvoiceRasmi_CrystalReport.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// The flag is fixed at true, and the empty setter ignores any assignment.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        public override string FullResourceName {
            get {
                return "Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport.rpt";
            }
            set {
            }
        }
        
        #region ---Sections---
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Three named footer sections sit at indexes 4, 5 and 6, between Section4 and Section5. As
        /// a result, Section5 is index 7 and the layout must have eight sections.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_CustomerMandeh {
            get {
                return ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection3 {
            get {
                return ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection2 {
            get {
                return ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return ReportDefinition.Sections[7];
            }
        }
        #endregion
        
        #region ---Parameter fields---
        
        /// <summary>
        /// Sarbarg1 at index 0 and Sarbarg2 at index 8 bracket the list, so the nine parameters
        /// span indexes 0 to 8.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sarbarg1 {
            get {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// DiscountText, AfzoodehText and ServiceText are at 1, 2 and 3 here. That is the reverse
        /// of their 6, 5 and 4 in MarketSpeedInvoice_CrystalReport.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DiscountText {
            get {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AfzoodehText {
            get {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ServiceText {
            get {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// This reads index 4 under the name Parameter_CurencyText.
        /// MarketSpeedInvoice_CrystalReport.Parameter_CurrencyText reads index 7 instead, so a
        /// lookup by the other class's property name will not compile here.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CurencyText {
            get {
                return DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment1 {
            get {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        /// <summary>
        /// TotalBarcode at 6 falls between EndComment1 at 5 and EndComment2 at 7, so the two end
        /// comments are not adjacent in this parameter list.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalBarcode {
            get {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment2 {
            get {
                return DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sarbarg2 {
            get {
                return DataDefinition.ParameterFields[8];
            }
        }
        #endregion
    }
}
