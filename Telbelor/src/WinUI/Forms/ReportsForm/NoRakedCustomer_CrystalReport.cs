/*
 * Typed wrapper over the embedded NoRakedCustomer_CrystalReport.rpt layout, which
 * CachedNoRakedCustomer_CrystalReport creates on demand. The base class loads the layout named by
 * ResourceName and FullResourceName, and both names are fixed. Five section accessors and eleven
 * parameter accessors index directly into the layout's collections, with no lookup by name. The
 * class is correct only while the .rpt keeps its sections and parameters in the order these
 * indexes assume.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    public class NoRakedCustomer_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public NoRakedCustomer_CrystalReport()
        {
        }
      
        /// <summary>
        /// This is the fixed short file name of the layout, and writes to it are discarded.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "NoRakedCustomer_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always true; the setter does nothing.
        /// </summary>
        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// This value must line up with the embedded resource's name: the namespace
        /// Telbelor.WinUI.Forms.ReportsForm plus the .rpt file name. Renaming either one means
        /// changing this string too.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.NoRakedCustomer_CrystalReport.rpt";
            }
            set
            {
                // do nothing
            }
        }
		
		/// <summary>
		/// Section1 to Section5 map one for one onto indexes 0 to 4, so inserting a section
		/// anywhere in the layout renumbers every accessor after it.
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

		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		
		/// <summary>
		/// Parameter fields are read by index, not by name: MyAddress is 0, MyTel 1, MyFax 2,
		/// MyName 3, MyAliasName 4 and MySpecShow 5. A value set through one of these lands on
		/// whatever parameter sits at that slot, so the accessor names must follow the layout's
		/// parameter order.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_MyAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[0];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MyTel
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_MyFax
		{
			get
			{
				return this.DataDefinition.ParameterFields[2];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MyName
		{
			get
			{
				return this.DataDefinition.ParameterFields[3];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MyAliasName
		{
			get
			{
				return this.DataDefinition.ParameterFields[4];
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MySpecShow
		{
			get
			{
				return this.DataDefinition.ParameterFields[5];
			}
		}
		
		/// <summary>
		/// ToDate is index 6 and comes before FromDate at index 7. Reordering these two accessors
		/// so they read more naturally would point each one at the other's parameter.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ToDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[6];
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_FromDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[7];
			}
		}
		
		/// <summary>
		/// TozihateTitr is index 8 in this layout but index 1 in InvoiceTahvil_CrystalReport and
		/// RFIDKardex_CrystalReport. Code shared between these reports cannot assume a single index
		/// for it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr
		{
			get
			{
				return this.DataDefinition.ParameterFields[8];
			}
		}
		
		/// <summary>
		/// ReportDate is index 9 here, whereas the other report classes in this folder read it from
		/// index 0.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_ReportDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[9];
			}
		}
		
		/// <summary>
		/// Index 10 is the highest parameter index this class reads, so the layout must define at
		/// least eleven parameter fields.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_WhereStr
		{
			get
			{
				return this.DataDefinition.ParameterFields[10];
			}
		}
    }

  
}
