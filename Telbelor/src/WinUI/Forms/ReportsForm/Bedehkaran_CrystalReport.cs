/*
 * Presents the report layout Bedehkaran_CrystalReport.rpt, which is embedded in the assembly, as a
 * ReportClass subclass. ReportClass finds the layout through ResourceName and FullResourceName.
 * The other properties return the layout's sections and parameter fields by fixed position.
 * CachedBedehkaran_CrystalReport creates instances of this class.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
	public class Bedehkaran_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{		
		public Bedehkaran_CrystalReport()
		{
		}

		public override string ResourceName
		{
			// Assignments are ignored, so the short resource name stays fixed.
			get
			{
				return "Bedehkaran_CrystalReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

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

		public override string FullResourceName
		{
			get
			{
				// This is the namespace, a dot and ResourceName. If the class, the namespace or
				// the .rpt file is renamed, both strings must change to match the embedded
				// resource name.
				return "Telbelor.WinUI.Forms.ReportsForm.Bedehkaran_CrystalReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

		#region Section Controls

		/// <summary>
		/// Browsable(false) and Hidden keep these properties out of the designer's property grid
		/// and out of serialized designer code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section Section1
		{
			get
			{
				// Indices 0 to 4 assume the layout has at least five sections in this order.
				// Adding, removing or reordering sections in the .rpt changes what each property
				// returns.
				return ReportDefinition.Sections[0];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
		#endregion
	
		#region Parameter Controls
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ReportDate
		{
			get
			{
				// Parameters are also read by position: ReportDate is 0, TozihateTitr is 1 and
				// ReportConditions is 2. This holds only while the layout keeps that parameter
				// order.
				return DataDefinition.ParameterFields[0];
			}
		}	

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TozihateTitr
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}	

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_ReportConditions
		{
			get
			{
				return DataDefinition.ParameterFields[2];
			}
		}	
		#endregion
	}
}
