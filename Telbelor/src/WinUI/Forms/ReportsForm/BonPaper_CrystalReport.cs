/*
 * Wraps a third embedded layout in a typed ReportClass with nine sections and eleven parameter
 * fields. Each accessor indexes ReportDefinition.Sections or DataDefinition.ParameterFields by
 * fixed position, and CachedBonPaper_CrystalReport creates instances of it for cached use. The
 * property names mix page-header and report-footer labels with plain SectionN names, and their
 * numbers do not follow layout order. Only the index inside each getter tells which section is
 * returned. Any change to section or parameter order in the .rpt has to be copied into these
 * indices.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    
    /// <summary>
    /// Summary description for BonPaper_CrystalReport.
    /// </summary>
    public class BonPaper_CrystalReport : ReportClass
    {
        
        // Constructors
        public BonPaper_CrystalReport()
        {
        }
        
        #region - Report Resource Name -
        /// <summary>
        /// Short file name of the layout; FullResourceName must end with the same name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "BonPaper_CrystalReport.rpt";
            }
            // Writes are ignored, keeping the resource name fixed.
            set
            {
                // do nothing
            }
        }
        #endregion
        
        #region - NewGenerator Property -
        public override bool NewGenerator
        {
            get
            {
                // Constant true; its setter below discards assignments.
                return true;
            }
            set
            {
                // do nothing
            }
        }
        #endregion
        
        #region - Full Resource Name -
        /// <summary>
        /// Fully qualified manifest-style name: namespace plus file name. It breaks if the
        /// namespace or the .rpt is renamed without updating the literal.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.BonPaper_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
        #endregion
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections follow the order saved in the .rpt, starting at index 0.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection3
        {
            get
            {
                // PageHeaderSection3 is index 2 and comes before PageHeaderSection2 at index 3, so
                // the digit in these names is not their order.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection4
        {
            get
            {
                // PageHeaderSection4 is index 4, making indices 2 to 4 a run of three
                // page-header-named sections.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                // Section3 resumes the plain names at index 5, three places after Section2 at
                // index 1.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2
        {
            get
            {
                // ReportFooterSection2 is index 7 and falls between Section4 (6) and Section5 (8).
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 8 is the last, so the layout must have at least nine sections.
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_MyName
        {
            get
            {
                // Parameter slot 0; every parameter accessor below uses the next slot in turn.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[0]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_InvoiceDate
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[1]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EtebarDate
        {
            get
            {
                // Slot 2, directly after InvoiceDate at slot 1.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[2]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_BonPrice
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[3]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_PrintArm
        {
            get
            {
                // Slot 4. The two EndComment parameters follow at 5 and 6.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[4]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EndComment1
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[5]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EndComment2
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[6]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SubTitle
        {
            get
            {
                // Slot 7, then SpeedInvoiceId at 8 and UserName at 9.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[7]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_SpeedInvoiceId
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[8]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_UserName
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[9]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TotalBarcode
        {
            get
            {
                // Slot 10 is the highest, so eleven parameters are expected. Inserting a parameter
                // earlier in the .rpt shifts this accessor onto a different field.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[10]));
            }
        }
    }
}
