/*
 * Declares a typed Crystal Reports document over an embedded grouped .rpt layout;
 * CachedUsersForooshGrouped_CrystalReport creates its instances for the report cache. Nine section
 * accessors and the parameter accessors read ReportDefinition.Sections or
 * DataDefinition.ParameterFields by fixed position. Every index here is therefore bound to the
 * order of sections and parameters inside the layout. Most parameters come in FR, FG and FB
 * triplets at consecutive slots. The resource-name overrides return constants and ignore
 * assignments, which keeps the document pointed at the one embedded file.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelor.WinUI.Forms.ReportsForm {
	public class UsersForooshGrouped_CrystalReport : ReportClass
	{
		public UsersForooshGrouped_CrystalReport()
		{
		}

		public override string ResourceName 
		{
			// This is the short resource name of the embedded layout. The empty setter makes the
			// property read-only in effect.
			get { return "UsersForooshGrouped_CrystalReport.rpt"; }
			set { }
		}

		public override bool NewGenerator 
		{
			// Fixed at true; the setter ignores assignments, as the other overrides here do.
			get { return true; }
			set { }
		}

		public override string FullResourceName
		{
			// Has to match the manifest name the .rpt is embedded under in the assembly. Renaming
			// or moving the file means changing this string too.
			get { return "Telbelor.WinUI.Forms.ReportsForm.UsersForooshGrouped_CrystalReport.rpt"; }
			set { }
		}

		/// <summary>
		/// Positions 0 and 1 are the first two sections. The hidden, non-browsable attributes keep
		/// all these accessors out of the Properties window and out of designer-generated code.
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
		
		/// <summary>
		/// The group headers sit at positions 2 and 3, after the two leading sections.
		/// GroupHeaderSection1 comes first, so it opens the outer group.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 
		{
			get { return this.ReportDefinition.Sections[2]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2 
		{
			// This is the inner group's header; its matching footer is GroupFooterSection2 at
			// position 5.
			get { return this.ReportDefinition.Sections[3]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3 
		{
			// Position 4 lies between the inner group's header and its footer.
			get { return this.ReportDefinition.Sections[4]; }
		}
		
		/// <summary>
		/// Footers close in reverse order: GroupFooterSection2 at 5 comes before
		/// GroupFooterSection1 at 6, as nesting group 2 inside group 1 requires. Swapping the
		/// numbers in the names without checking positions would return the wrong footer.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2 
		{
			get { return this.ReportDefinition.Sections[5]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 
		{
			get { return this.ReportDefinition.Sections[6]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4 
		{
			// Positions 7 and 8 are the last two sections, so the layout needs at least nine
			// sections for every accessor here to resolve.
			get { return this.ReportDefinition.Sections[7]; }
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5 
		{
			get { return this.ReportDefinition.Sections[8]; }
		}
		
		
		
		/// <summary>
		/// Parameter accessors return ParameterFields entries by index, starting with
		/// Parameter_ReportConditions at 0. Inserting or reordering parameters in the layout shifts
		/// which field each property returns, and nothing fails at compile time.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ReportConditions 
		{
			get 
			{
				// Returns the field object from DataDefinition. There is no setter, so values are
				// assigned through the returned field.
				return this.DataDefinition.ParameterFields[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ReportDate 
		{
			// Slots 1 to 3 hold single parameters; triplets begin at slot 4.
			get 
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TozihateTitr 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Sarbarg1 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_RadifFR 
		{
			// From here each name takes three consecutive slots for its FR, FG and FB variants. A
			// name's FR slot is 4 plus three times its place in the sequence: Radif at place 0
			// gives 4, 5 and 6, and AnbarName at place 1 gives 7, 8 and 9.
			get 
			{
				return this.DataDefinition.ParameterFields[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_RadifFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[5];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_RadifFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AnbarNameFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[7];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AnbarNameFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AnbarNameFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[9];
			}
		}
		
		/// <summary>
		/// ProductMainGroupName is place 2: 4 + 3 × 2 = 10, so its variants sit at 10, 11 and 12.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductMainGroupNameFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[10];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductMainGroupNameFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[11];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductMainGroupNameFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[12];
			}
		}
		
		/// <summary>
		/// ProductSubGroupName is place 3: 4 + 9 = 13, giving 13, 14 and 15.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductSubGroupNameFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[13];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductSubGroupNameFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[14];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductSubGroupNameFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[15];
			}
		}
		
		/// <summary>
		/// ProductName is place 4: 4 + 12 = 16, giving 16, 17 and 18. ProductCode follows at 19 to
		/// 21.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductNameFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[16];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductNameFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[17];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductNameFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[18];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductCodeFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[19];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductCodeFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[20];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ProductCodeFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[21];
			}
		}
		
		/// <summary>
		/// UOMName at place 6 takes 22 to 24, and SumFew at place 7 takes 25 to 27.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_UOMNameFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[22];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_UOMNameFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[23];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_UOMNameFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[24];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SumFewFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[25];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SumFewFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[26];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SumFewFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[27];
			}
		}
		
		/// <summary>
		/// Price (place 8) and SumPrice (place 9) continue the pattern at 28 to 30 and 31 to 33.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_PriceFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[28];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_PriceFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[29];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_PriceFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[30];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SumPriceFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[31];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SumPriceFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[32];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SumPriceFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[33];
			}
		}
		
		/// <summary>
		/// DiscountPercent is place 10, so it starts at 4 + 30 = 34. DiscountValue follows at 37 to
		/// 39.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_DiscountPercentFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[34];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_DiscountPercentFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[35];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_DiscountPercentFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[36];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_DiscountValueFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[37];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_DiscountValueFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[38];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_DiscountValueFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[39];
			}
		}
		
		/// <summary>
		/// TotalPrice at place 12 takes 40 to 42, and Maliat at place 13 takes 43 to 45.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalPriceFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[40];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalPriceFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[41];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalPriceFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[42];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MaliatFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[43];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MaliatFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[44];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MaliatFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[45];
			}
		}
		
		/// <summary>
		/// Avarez is place 14: 4 + 42 = 46. Its FB variant at 48 is the last triplet slot, closing
		/// fifteen triplets over slots 4 to 48.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AvarezFR 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[46];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AvarezFG 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[47];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AvarezFB 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[48];
			}
		}
		
		/// <summary>
		/// Indexing jumps from 48 to 55, and no accessor here reads positions 49 to 54; those
		/// fields are reachable only through DataDefinition.ParameterFields directly. The
		/// MaliCustomerUser_ accessors read 55 to 60, so the layout needs at least 61 parameters
		/// for them to resolve.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MaliCustomerUser_TotalEzafat 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[55];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MaliCustomerUser_TotalKosorat 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[56];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MaliCustomerUser_Naghd 
		{
			get 
			{
				// Naghd, Cart and Cheque take consecutive slots 57 to 59, after TotalEzafat and
				// TotalKosorat at 55 and 56.
				return this.DataDefinition.ParameterFields[57];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MaliCustomerUser_Cart 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[58];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MaliCustomerUser_Cheque 
		{
			get 
			{
				return this.DataDefinition.ParameterFields[59];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MaliCustomerUser_Nesieh 
		{
			get 
			{
				// Slot 60 is the highest index any accessor in this class reads.
				return this.DataDefinition.ParameterFields[60];
			}
		}
		
		
	}
}
