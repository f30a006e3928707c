/*
 * Gives a typed ReportClass wrapper for a second embedded layout. It names the .rpt resource and
 * exposes six sections and five parameter fields through positional getters over
 * ReportDefinition.Sections and DataDefinition.ParameterFields.
 * CachedBaskulForoshRoozaneh_CrystalReport builds instances of this class through its CreateReport
 * method. The same index-to-layout coupling as the other report classes applies: the positions
 * must match the order saved in the .rpt.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    
    /// <summary>
    /// Summary description for BaskulForoshRoozaneh_CrystalReport.
    /// </summary>
    public class BaskulForoshRoozaneh_CrystalReport : ReportClass
    {
        
        // Constructors
        public BaskulForoshRoozaneh_CrystalReport()
        {
        }
        
        #region - Report Resource Name -
        /// <summary>
        /// Short .rpt file name. It must agree with the file part of FullResourceName.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "BaskulForoshRoozaneh_CrystalReport.rpt";
            }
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
                return true;
            }
            // Setter discards its value, so NewGenerator always reads true.
            set
            {
                // do nothing
            }
        }
        #endregion
        
        #region - Full Resource Name -
        /// <summary>
        /// Namespace plus file name of the embedded layout. Renaming either one requires editing
        /// this literal.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.BaskulForoshRoozaneh_CrystalReport.rpt";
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
                return this.ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Index 1 sits between Section1 (index 0) and Section2 (index 2), so the numbers in the
        /// names do not give the position; the index in the getter does.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                // Section2 maps to index 2 here, unlike the other report classes, where Section2
                // is index 1.
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 5 is the last, so the layout must hold at least six sections.
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Sarbarg1
        {
            get
            {
                // Slot 0 of the parameter list. As with the sections, the property name does not
                // decide which parameter is returned; the position does.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[0]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EndDate
        {
            get
            {
                // EndDate is slot 1 and StartDate is slot 2. The order follows the .rpt, not the
                // order the dates would run.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[1]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_StartDate
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[2]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr
        {
            get
            {
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[3]));
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ReportDate
        {
            get
            {
                // Slot 4 is the highest read here, so five parameters are expected; adding one
                // earlier in the layout moves ReportDate off its field.
                return ((CrystalDecisions.Shared.IParameterField)(this.DataDefinition.ParameterFields[4]));
            }
        }
    }
}
