/*
 * Wraps one embedded Crystal Reports layout as a typed report object, so calling code can reach
 * its sections and its single parameter by name instead of by index. The base ReportClass finds
 * the layout through the resource name properties. Every section and parameter accessor reads
 * through to ReportDefinition or DataDefinition by fixed position, so each name stays correct only
 * while the .rpt keeps its sections and parameters in the same order. The class stores no state of
 * its own.
 */
namespace Telbelor.WinUI.Forms.ReportsForm.HoghoghReportForm
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Summary description for FishHoghoghi_CrystalReport.
    /// </summary>
    public class FishHoghoghi_CrystalReport : ReportClass
    {
        
        /// <summary>
        /// Empty constructor; the layout is not loaded here, but by the base class through the
        /// resource name properties below.
        /// </summary>
        public FishHoghoghi_CrystalReport()
        {
        }
        
        /// <summary>
        /// Short name of the embedded layout; the setter discards any value, so the name cannot be
        /// redirected at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "FishHoghoghi_CrystalReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Always reports true, and the empty setter ignores assignments, so callers cannot turn
        /// this flag off.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Namespace-qualified manifest name under which the .rpt must be embedded in this
        /// assembly; if the file is moved or the namespace changes, this string must change to
        /// match or the layout cannot be found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.HoghoghReportForm.FishHoghoghi_CrystalReport.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Hidden from the property grid and skipped by designer serialization, like every accessor
        /// below, so forms do not persist these read-through values.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Eleven sections are exposed, indices 0 through 10; a layout with fewer sections makes
        /// the higher accessors fail on the out-of-range index.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection_CompanyName
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection_Footer
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section3
        {
            get
            {
                // The name does not follow the index: Section3 reads position 4 because two group
                // header sections sit at positions 2 and 3.
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection_Subreport
        {
            get
            {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection_Sum
        {
            get
            {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection_Description
        {
            get
            {
                return this.ReportDefinition.Sections[7];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection_End
        {
            get
            {
                return this.ReportDefinition.Sections[8];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section4
        {
            get
            {
                // Section4 and Section5 are the last two positions, 9 and 10, after the four group
                // footer sections at 5 through 8.
                return this.ReportDefinition.Sections[9];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// The only parameter accessor; it casts entry 0 of the parameter collection, so it returns
        /// whichever parameter the layout lists first.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_CompanyName
        {
            get
            {
                return ((IParameterField)(this.DataDefinition.ParameterFields[0]));
            }
        }
    }
}
