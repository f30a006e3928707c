/*
 * Wraps a Crystal invoice report kept as an embedded .rpt. It names the resource and exposes five
 * sections and twelve parameter fields as read-only properties. Every property resolves its object
 * by a hard-coded position on each read from ReportDefinition.Sections or
 * DataDefinition.ParameterFields. The class therefore holds no state, and it is correct only while
 * the sections and parameters saved in the .rpt stay in the order assumed here. The same parameter
 * names appear at different positions in the sibling report classes, so each index must be checked
 * against this class alone.
 */
namespace Telbelor.WinUI.Forms.ReportsForm {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    public class MarketSpeedInvoice_CrystalReport : ReportClass {
        
        public MarketSpeedInvoice_CrystalReport() : 
                base() {
        }
        
        /// <summary>
        /// ResourceName and FullResourceName differ only by the namespace prefix. Both setters are
        /// empty, so neither value can be changed at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "MarketSpeedInvoice_CrystalReport.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// The getter is fixed at true and the setter discards writes, so every instance reports
        /// the same value to the base class.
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
                return "Telbelor.WinUI.Forms.ReportsForm.MarketSpeedInvoice_CrystalReport.rpt";
            }
            set {
            }
        }
        
        #region ---Sections---
        
        /// <summary>
        /// Section1 to Section5 read positions 0 to 4, so this layout needs five sections.
        /// SpeedInvoiceRasmi_CrystalReport, by contrast, expects eight.
        /// </summary>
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
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return ReportDefinition.Sections[4];
            }
        }
        #endregion
        
        #region ---Parameter fields---
        
        /// <summary>
        /// Parameter_Sarbarg1 is index 0 here, the same index it has in
        /// SpeedInvoiceRasmi_CrystalReport. That match is the exception: most other shared names
        /// sit at different positions.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sarbarg1 {
            get {
                return DataDefinition.ParameterFields[0];
            }
        }
        
        /// <summary>
        /// EndComment1 and EndComment2 occupy indexes 1 and 2 here, while
        /// SpeedInvoiceRasmi_CrystalReport keeps them at 5 and 7.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment1 {
            get {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment2 {
            get {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_HasArm {
            get {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        /// <summary>
        /// ServiceText, AfzoodehText and DiscountText are at 4, 5 and 6 here but at 3, 2 and 1 in
        /// SpeedInvoiceRasmi_CrystalReport. Code that fills one invoice's parameters by index
        /// cannot be reused for the other without setting the wrong fields.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ServiceText {
            get {
                return DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AfzoodehText {
            get {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DiscountText {
            get {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        /// <summary>
        /// This reads index 7. In SpeedInvoiceRasmi_CrystalReport, the property
        /// Parameter_CurencyText reads index 4 instead.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CurrencyText {
            get {
                return DataDefinition.ParameterFields[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PrintCode {
            get {
                return DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PrintAddress {
            get {
                return DataDefinition.ParameterFields[9];
            }
        }
        
        /// <summary>
        /// TotalBarcode is index 10 here and index 6 in SpeedInvoiceRasmi_CrystalReport.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalBarcode {
            get {
                return DataDefinition.ParameterFields[10];
            }
        }
        
        /// <summary>
        /// Kalam is the last field, at index 11. The report must define at least twelve parameters
        /// in this order for every getter in the class to resolve.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Kalam {
            get {
                return DataDefinition.ParameterFields[11];
            }
        }
        #endregion
    }
}
