/*
 * Declares a typed Crystal Reports document tied to an embedded .rpt layout, with five section
 * accessors and eleven parameter accessors. Each accessor reads ReportDefinition.Sections or
 * DataDefinition.ParameterFields by a fixed position, so the property order must follow the order
 * of sections and parameters in the layout. The resource-related overrides return constants and
 * drop any assignment.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm {
	public class TarazAzmayeshi4Sotoni_CrystalReport : ReportClass
	{
		public TarazAzmayeshi4Sotoni_CrystalReport()
		{
		}

		public override string ResourceName 
		{
			// The setter is empty, so assigning this property cannot rebind the report to another
			// layout.
			get { return "TarazAzmayeshi4Sotoni_CrystalReport.rpt"; }
			set { }
		}

		public override bool NewGenerator 
		{
			get { return true; }
			set { }
		}

		public override string FullResourceName
		{
			// Must match the namespace-qualified manifest name under which the .rpt is embedded;
			// if the file or its folder changes, this string has to change with it.
			get { return "Telbelor.WinUI.Forms.ReportsForm.TarazAzmayeshi4Sotoni_CrystalReport.rpt"; }
			set { }
		}

		/// <summary>
		/// Section1 to Section5 read positions 0 to 4. The two attributes keep these accessors out
		/// of the Properties window and out of designer-serialized code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1 
		{
			get { return this.ReportDefinition.Sections[0]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2 
		{
			get { return this.ReportDefinition.Sections[1]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3 
		{
			get { return this.ReportDefinition.Sections[2]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4 
		{
			get { return this.ReportDefinition.Sections[3]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5 
		{
			get { return this.ReportDefinition.Sections[4]; }
		}
		
		
		
		/// <summary>
		/// Parameters are read by slot: Parameter_UpDate is slot 0 and Parameter_TotalMandehBes is
		/// slot 10. Adding or reordering parameters in the layout silently changes which field each
		/// property returns.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_UpDate 
		{
			get 
			{
				// Returns the field object itself. There is no setter, so callers assign values
				// through the returned field.
				return this.DataDefinition.ParameterFields[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_FromDate 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ToDate 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ReportDate 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_HesabName 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_HesabCode 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[5];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TitrOnvan 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[6];
			}
		}
		
		/// <summary>
		/// Parameter_TotalBed and Parameter_TotalBes take slots 7 and 8, and the two TotalMandeh
		/// accessors take slots 9 and 10.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalBed 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[7];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalBes 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalMandehBed 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[9];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalMandehBes 
		{
			get 
			{
				// Slot 10 is the highest index read here, so the layout needs at least eleven
				// parameters for every accessor to resolve.
				return this.DataDefinition.ParameterFields[10];
			}
		}
		
		
	}
}
