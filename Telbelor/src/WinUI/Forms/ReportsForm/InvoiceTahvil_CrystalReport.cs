/*
 * Binds the embedded InvoiceTahvil_CrystalReport.rpt layout to a typed ReportClass, which
 * CachedInvoiceTahvil_CrystalReport.CreateReport instantiates. The two resource-name properties
 * tell the base class which embedded layout to load. The remaining properties expose the layout's
 * seven sections and three parameter fields, each read by a fixed index into the base class's
 * collections. Every accessor therefore depends on the .rpt keeping its sections and parameters in
 * the order these indexes assume.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class InvoiceTahvil_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public InvoiceTahvil_CrystalReport()
        {
        }
      
        /// <summary>
        /// This is the layout's short file name. Assignments are ignored, so the report cannot be
        /// pointed at another layout at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "InvoiceTahvil_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always reads true, and any value assigned to it is dropped.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// This string is the namespace followed by the .rpt file name, and it has to equal the
        /// embedded resource's manifest name. It must change together with the class's namespace or
        /// the layout's file name.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.InvoiceTahvil_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
		
		/// <summary>
		/// Sections are fetched by position, 0 through 6, not by name. Each property matches its
		/// name only while the layout keeps that order; adding or moving a section in the .rpt
		/// shifts what every later property returns.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		/// <summary>
		/// PageHeaderSection2 is index 2, so it sits between Section2 and Section3 in layout order.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}

		/// <summary>
		/// ReportFooterSection2 is index 5, just before the last section, Section5, at index 6.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection2
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}
		
		/// <summary>
		/// Parameter fields are also positional: ReportDate is 0, TozihateTitr is 1 and ReportTitle
		/// is 2, following the layout's parameter list. Writing through one of these accessors sets
		/// whichever parameter occupies that slot.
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
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_ReportTitle
		{
			get
			{
				return this.DataDefinition.ParameterFields[2];
			}
		}
    }

  
}
