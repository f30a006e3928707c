/*
 * Presents the embedded layout EndTamdid_CrystalReport.rpt as a ReportClass subclass. ReportClass
 * loads the layout by the resource names given below. Sections and the three parameter fields are
 * then handed out by fixed index. CachedEndTamdid_CrystalReport creates instances of this class.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm
{
	public class EndTamdid_CrystalReport : CrystalDecisions.CrystalReports.Engine.ReportClass
	{		
		public EndTamdid_CrystalReport()
		{
		}

		public override string ResourceName
		{
			// Setting this property has no effect, so the name never changes.
			get
			{
				return "EndTamdid_CrystalReport.rpt";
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
				// This equals the namespace, a dot and ResourceName. Renaming the class, the
				// namespace or the .rpt file means updating both strings to match the embedded
				// resource.
				return "Telbelor.WinUI.Forms.ReportsForm.EndTamdid_CrystalReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

		#region Section Controls

		/// <summary>
		/// The two attributes hide these properties from the property grid and keep them out of
		/// serialized designer code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section Section1
		{
			get
			{
				// Sections are taken by index 0 to 4, so the layout must keep at least five
				// sections in this order. Reordering them in the .rpt changes what each property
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[Browsable(false)] 
		public Section Section5
		{
			get
			{
				return ReportDefinition.Sections[4];
			}
		}
		#endregion
	
		#region Parameter Controls
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public IParameterField Parameter_Serial
		{
			get
			{
				// Parameters are positional as well: Serial is 0, RequestDate is 1 and EnghezaDate
				// is 2. This is valid only while the layout defines them in that order.
				return DataDefinition.ParameterFields[0];
			}
		}	

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_RequestDate
		{
			get
			{
				return DataDefinition.ParameterFields[1];
			}
		}	

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_EnghezaDate
		{
			get
			{
				return DataDefinition.ParameterFields[2];
			}
		}	
		#endregion
	}
}
