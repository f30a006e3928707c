/*
 * Gives typed access to the InvoiceA5_CrystalReport.rpt layout through the Crystal Reports
 * ReportClass base. The two resource name properties identify the embedded layout. Each Section
 * property returns a fixed position of base.ReportDefinition.Sections, and each parameter property
 * returns a fixed position of base.DataDefinition.ParameterFields.
 * CachedInvoiceA5_CrystalReport.CreateReport constructs this class and passes it its own Site.
 * Because every lookup is by position, the properties stay correct only while the layout keeps its
 * current section and parameter order.
 */
namespace Telbelor.WinUI.Forms.ReportsForm {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Maps 13 sections (indexes 0 to 12) and 9 parameter fields (indexes 0 to 8), so the loaded
    /// layout needs at least that many of each for every property to resolve.
    /// </summary>
    public class InvoiceA5_CrystalReport : ReportClass {
        /// <summary>
        /// Adds nothing to construction: the ReportClass base constructor runs before this empty
        /// body, and the layout is identified only by the resource name properties below.
        /// </summary>
        public InvoiceA5_CrystalReport() {
        }
        
        /// <summary>
        /// Bare file name of the layout. The setter discards any value, so assigning ResourceName
        /// has no effect and the getter keeps returning this constant.
        /// </summary>
        public override string ResourceName {
            get {
                return "InvoiceA5_CrystalReport.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Always reports true, since the empty setter ignores whatever is assigned.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Must equal the manifest name .NET gives the embedded .rpt, which is the namespace, the
        /// folder path and the file name joined by dots. Moving or renaming the file without
        /// changing this string leaves it naming a resource that does not exist.
        /// </summary>
        public override string FullResourceName {
            get {
                return "Telbelor.WinUI.Forms.ReportsForm.InvoiceA5_CrystalReport.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// The two attributes keep this property out of the designer property grid and out of
        /// serialized designer code. Its value is whatever section sits at index 0 of the layout.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// PageHeaderSection3 sits at index 2 and PageHeaderSection2 at index 3. Indexes follow the
        /// section order in the layout, not the numbers in the names.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection3 {
            get {
                return base.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection2 {
            get {
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection_Foroshandeh {
            get {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection_Kharidar {
            get {
                return base.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section PageHeaderSection4 {
            get {
                return base.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return base.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return base.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection_EndComment {
            get {
                return base.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection2 {
            get {
                return base.ReportDefinition.Sections[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection3 {
            get {
                return base.ReportDefinition.Sections[11];
            }
        }
        
        /// <summary>
        /// Index 12 is the last section exposed. Inserting a section earlier in the layout would
        /// shift this and every later property onto a different section, with no error raised.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return base.ReportDefinition.Sections[12];
            }
        }
        
        /// <summary>
        /// Reads position 0 of DataDefinition.ParameterFields. What this property returns depends
        /// on the parameter order in the layout, not on the property name.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_InvoiceType {
            get {
                return base.DataDefinition.ParameterFields[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sarbarg {
            get {
                return base.DataDefinition.ParameterFields[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SubTitle {
            get {
                return base.DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_MyTel {
            get {
                return base.DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_MyAddress {
            get {
                return base.DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_MyFax {
            get {
                return base.DataDefinition.ParameterFields[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndComment {
            get {
                return base.DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SampleInvoice1FewRowInPage {
            get {
                return base.DataDefinition.ParameterFields[7];
            }
        }
        
        /// <summary>
        /// Position 8 is the last of the nine parameters. The property name has no link to the
        /// report parameter, so renaming the property would leave both the index and the parameter
        /// it reads unchanged.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CurencyText {
            get {
                return base.DataDefinition.ParameterFields[8];
            }
        }
    }
}
