/*
 * Wraps the embedded ListeMahaneh_CrystalReport.rpt layout, which CachedListeMahaneh_CrystalReport
 * creates on request. The layout's resource names are fixed and include the SalrayReportForm
 * namespace. Six sections and two parameter fields are exposed through accessors that read fixed
 * positions in the base class's collections. Those accessors stay correct only while the layout
 * keeps its current order.
 */
namespace Telbelor.WinUI.Forms.ReportsForm.SalrayReportForm
{
    public class ListeMahaneh_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public ListeMahaneh_CrystalReport()
        {
        }
      
        /// <summary>
        /// This is the layout's short file name; assignments are ignored.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ListeMahaneh_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always true; values written to it are dropped.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// The string includes the SalrayReportForm segment, so it must be updated whenever the
        /// embedded .rpt's manifest name changes, for example if the file or class moves to another
        /// namespace.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.SalrayReportForm.ListeMahaneh_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
		
		/// <summary>
		/// Sections are numbered 0 to 5 in layout order. ReportFooterSection2 takes index 4,
		/// between Section4 at 3 and Section5 at 5.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}
		
		/// <summary>
		/// The parameter order follows the layout: ReportDate is 0 and ReportTime is 1. Each get
		/// reads the field again through DataDefinition rather than holding a stored reference.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_ReportDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[0];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ReportTime
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
    }

  
}
