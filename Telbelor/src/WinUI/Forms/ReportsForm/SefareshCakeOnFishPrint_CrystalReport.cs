/*
 * Presents the embedded layout SefareshCakeOnFishPrint_CrystalReport.rpt as a ReportClass
 * subclass. ReportClass loads it through the two resource-name properties. Thirteen section
 * properties and seven parameter properties each read one fixed position in the layout's
 * collections. In several groups the numbers in the property names do not match their positions.
 * CachedSefareshCakeOnFishPrint_CrystalReport creates instances of this class.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
	public class SefareshCakeOnFishPrint_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{		
		public SefareshCakeOnFishPrint_CrystalReport()
		{
		}

		public override string ResourceName
		{
			get
			{
				// Assigning a value does nothing, so this name is always the same.
				return "SefareshCakeOnFishPrint_CrystalReport.rpt";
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
				// This is the namespace, a dot and ResourceName. Renaming the class, the namespace
				// or the .rpt file requires both strings to change to the new embedded resource
				// name.
				return "Telbelor.WinUI.Forms.ReportsForm.SefareshCakeOnFishPrint_CrystalReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

		#region Section Controls

		
		/// <summary>
		/// The attributes on each property here hide it from the property grid and from serialized
		/// designer code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section Section1
		{
			get
			{
				// Sections are read by indices 0 to 12, so the layout must keep at least thirteen
				// sections in this order. Inserting one in the .rpt shifts what every later
				// property returns.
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section DetailSection3
		{
			get
			{
				// DetailSection3 and DetailSection4 sit at indices 3 and 4, between Section3 and
				// Section4.
				return ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section DetailSection4
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section Section4
		{
			get
			{
				// Section4 is index 5, not 3, so the number in the name does not give the
				// position.
				return ReportDefinition.Sections[5];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section ReportFooterSection2
		{
			get
			{
				// The ReportFooterSection properties run 2, 7, 8, 6, 3, 4 over indices 6 to 11.
				// Their name numbers say nothing about order; each property is bound only to its
				// index.
				return ReportDefinition.Sections[6];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section ReportFooterSection7
		{
			get
			{
				return ReportDefinition.Sections[7];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section ReportFooterSection8
		{
			get
			{
				return ReportDefinition.Sections[8];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section ReportFooterSection6
		{
			get
			{
				return ReportDefinition.Sections[9];
			}
		}

		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public Section ReportFooterSection3
		{
			get
			{
				return ReportDefinition.Sections[10];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section ReportFooterSection4
		{
			get
			{
				return ReportDefinition.Sections[11];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section Section5
		{
			get
			{
				// Section5 is index 12, the last section addressed.
				return ReportDefinition.Sections[12];
			}
		}
		#endregion
	
		#region Parameter Controls
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Sarbarg1
		{
			get
			{
				// Seven parameters are read by position, 0 to 6, in the order the layout defines
				// them rather than by name. Sarbarg1 is 0 and Kalam is 1.
				return DataDefinition.ParameterFields[0];
			}
		}	

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Kalam
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}	

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_SefareshCakePrintEndComment3
		{
			get
			{
				// The EndComment parameters are out of numeric order: EndComment3 is index 2,
				// EndComment4 is index 3, EndComment2 is index 4 and EndComment1 is index 5.
				// Swapping two of them in the layout swaps what these properties return.
				return DataDefinition.ParameterFields[2];
			}
		}	

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_SefareshCakePrintEndComment4
		{
			get
			{
				return DataDefinition.ParameterFields[3];
			}
		}	

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_SefareshCakePrintEndComment2
		{
			get
			{
				return DataDefinition.ParameterFields[4];
			}
		}	

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_SefareshCakePrintEndComment1
		{
			get
			{
				return DataDefinition.ParameterFields[5];
			}
		}	

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_DontPrintSefareshCakeTahvilTime
		{
			get
			{
				// Parameter_DontPrintSefareshCakeTahvilTime is the last parameter, at index 6.
				return DataDefinition.ParameterFields[6];
			}
		}	
		#endregion
	}
}
