/*
 * Exposes a Crystal Reports barcode label report bound to an embedded .rpt resource, with typed
 * access to its sections and parameters. The resource properties tell ReportClass which embedded
 * file to load. Every accessor below reads from the loaded definition by fixed position, so each
 * index must match the order of sections and parameter fields inside the .rpt. Callers set
 * parameter values through these typed properties before showing or exporting the report.
 */
namespace Telbelor.WinUI.Forms.ReportsForm {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Inherits loading, data binding and printing from ReportClass. This subclass only pins the
    /// resource name and adds positional accessors.
    /// </summary>
    public class BarCode_CrystalReport : ReportClass {
        
        public BarCode_CrystalReport() {
        }
        
        /// <summary>
        /// Short file name of the report. The empty setter discards any value, so the name cannot
        /// be changed at run time.
        /// </summary>
        public override string ResourceName {
            get {
                return "BarCode_CrystalReport.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Always returns true, and the empty setter ignores assignment, so the base class always
        /// sees this flag set.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Namespace-qualified manifest resource name. It must equal the path of the embedded .rpt
        /// in the assembly, or the report cannot be found when it loads. Assignments are ignored.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Telbelor.WinUI.Forms.ReportsForm.BarCode_CrystalReport.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this member from the property grid, and the Hidden visibility
        /// keeps the designer from serialising it. The same pair is applied to every accessor
        /// below.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                // The indexer throws if the report has fewer sections than expected. Section2 to
                // Section5 use indexes 1 to 4, so the layout must keep at least five sections.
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
        
        /// <summary>
        /// Parameter accessors map by position: ProductCode is field 0, ProductName is 1, and so on
        /// through ProductFanniCode at 12. Reordering or removing parameters in the .rpt shifts
        /// every later accessor to the wrong field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductCode {
            get {
                // The cast lets callers read or set values through the IParameterField interface.
                return ((IParameterField)(this.DataDefinition.ParameterFields[0]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductName {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[1]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Price {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[2]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Onvan {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[3]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_UnitPriceValue {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[4]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BarcodeType {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[5]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Makan {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[6]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SubgroupName {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[7]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_MainGroupName {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[8]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductSize {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[9]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductColor {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[10]));
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_WithDiscountPrice {
            get {
                return ((IParameterField)(this.DataDefinition.ParameterFields[11]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ProductFanniCode {
            get {
                // This is the highest index used, so the report needs at least thirteen parameter
                // fields or this getter throws.
                return ((IParameterField)(this.DataDefinition.ParameterFields[12]));
            }
        }
    }
}
