/*
 * Presents the embedded layout PaziraeeUnitNerkh_CrystalReport.rpt as a ReportClass subclass.
 * ReportClass locates the layout through ResourceName and FullResourceName. Ten section properties
 * and eight parameter properties each return one fixed index of the layout's collections. The
 * property names do not follow that order, so each property is tied only to its index.
 * CachedPaziraeeUnitNerkh_CrystalReport creates instances of this class.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
	public class PaziraeeUnitNerkh_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{		
		public PaziraeeUnitNerkh_CrystalReport()
		{
		}

		public override string ResourceName
		{
			get
			{
				// The setter discards assignments, keeping this name constant.
				return "PaziraeeUnitNerkh_CrystalReport.rpt";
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
				// the .rpt file is renamed, both strings must follow the embedded resource name.
				return "Telbelor.WinUI.Forms.ReportsForm.PaziraeeUnitNerkh_CrystalReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

		#region Section Controls

		/// <summary>
		/// Browsable(false) and Hidden keep every property below out of the property grid and out
		/// of serialized designer code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section Section1
		{
			get
			{
				// Sections are read by indices 0 to 9, so the layout must keep at least ten
				// sections in this order. Inserting or removing one shifts every property after
				// it.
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
		public Section PageHeaderSection4
		{
			get
			{
				// The names run against the indices: PageHeaderSection4 is index 2,
				// PageHeaderSection3 is index 3 and PageHeaderSection2 is index 4. Choose a
				// property by its index, not by the number in its name.
				return ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section PageHeaderSection3
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section PageHeaderSection2
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section Section3
		{
			get
			{
				// Section3 is index 5, after the three PageHeader properties, not index 2.
				return ReportDefinition.Sections[5];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[6];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section ReportFooterSection3
		{
			get
			{
				// ReportFooterSection3 comes before ReportFooterSection2 in the layout, at indices
				// 7 and 8.
				return ReportDefinition.Sections[7];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section ReportFooterSection2
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section Section5
		{
			get
			{
				// Section5 is the last section read, at index 9.
				return ReportDefinition.Sections[9];
			}
		}
		#endregion
	
		#region Parameter Controls
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_PaziraeeUnitNerkhSubTitle
		{
			get
			{
				// Eight parameters are read by position, 0 to 7. SubTitle comes before Title, so
				// swapping those two in the layout would make each property return the other's
				// field.
				return DataDefinition.ParameterFields[0];
			}
		}	

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_PaziraeeUnitNerkhTitle
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}	

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_PaziraeeUnitNerkhEndComment1
		{
			get
			{
				return DataDefinition.ParameterFields[2];
			}
		}	

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_PaziraeeUnitNerkhEndComment2
		{
			get
			{
				return DataDefinition.ParameterFields[3];
			}
		}	

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_PaziraeeUnitNerkhEmzaText1
		{
			get
			{
				// The Emza parameters alternate Text and Value: Text1 is 4, Value1 is 5, Text2 is
				// 6 and Value2 is 7. Keep this pairing if parameters are added or moved in the
				// layout.
				return DataDefinition.ParameterFields[4];
			}
		}	

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_PaziraeeUnitNerkhEmzaValue1
		{
			get
			{
				return DataDefinition.ParameterFields[5];
			}
		}	

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_PaziraeeUnitNerkhEmzaText2
		{
			get
			{
				return DataDefinition.ParameterFields[6];
			}
		}	

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_PaziraeeUnitNerkhEmzaValue2
		{
			get
			{
				return DataDefinition.ParameterFields[7];
			}
		}	
		#endregion
	}
}
