/*
 * Gives typed, named access to a Crystal Reports invoice layout stored as an embedded resource.
 * The resource-name properties tell the engine which .rpt to load, and every other property is a
 * getter that reaches into the loaded definition at a fixed position. Thirty-five getters return
 * sections through ReportDefinition.Sections, indices 0 to 34, and twenty-six return parameter
 * fields through DataDefinition.ParameterFields, indices 0 to 25. Nothing is cached or checked
 * here, so each name stays correct only while the .rpt keeps the same sections and parameters in
 * the same order.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;


namespace Telbelor.WinUI.Forms.ReportsForm
{
	/// <summary>
	/// Deriving from ReportClass lets the engine load the layout named by the overrides below.
	/// </summary>
	public class SpeedInvoice1_CrystalReport : ReportClass
	{
		/// <summary>
		/// The constructor does no work; the layout is reached through the resource names and the
		/// definition properties.
		/// </summary>
		public SpeedInvoice1_CrystalReport()
		{
		}
		/// <summary>
		/// Short resource name of the embedded .rpt; the empty setter means assignments have no
		/// effect and this name always stands.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "SpeedInvoice1_CrystalReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Fixed at true; as with the resource names, the empty setter makes assignments have no
		/// effect.
		/// </summary>
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// The full name is the namespace followed by the file name, so it has to be kept matching
		/// the name the .rpt is embedded under if either the namespace or the file is renamed.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Browsable(false) keeps these getters out of the property grid, and
		/// DesignerSerializationVisibility.Hidden stops the designer from writing them into
		/// generated code; every getter below carries the same pair.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			// Each call looks the section up again; this class keeps no reference of its own.
			get
			{
				// Index 0 is the first section in the .rpt's own order; the position, not the
				// name, decides which section comes back.
				return this.ReportDefinition.Sections[0];
			}
		}
		
		/// <summary>
		/// The header getters follow position, not the digit in their names: ReportHeaderSection3
		/// sits at index 1, ReportHeaderSection2 at index 2 and ReportHeaderSection4 at index 3.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		
		/// <summary>
		/// Section2 and Section3 take indices 4 and 5, between the headers and the first detail
		/// section.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}
		
		/// <summary>
		/// DetailSection5 comes first at index 6, ahead of DetailSection2 to DetailSection4 at
		/// indices 7 to 9, so sorting these getters by name would not match the layout.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection5
		{
			get
			{
				return this.ReportDefinition.Sections[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection2
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
		{
			get
			{
				return this.ReportDefinition.Sections[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section DetailSection4
		{
			get
			{
				return this.ReportDefinition.Sections[9];
			}
		}
		
		/// <summary>
		/// Section4 at index 10 separates the detail sections from the run of report footer
		/// sections that starts at index 11.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[10];
			}
		}
		
		/// <summary>
		/// Twenty-three report footer sections follow, from index 11 to 33; each footer name maps
		/// to one position, so inserting a footer in the .rpt makes every later getter return its
		/// neighbour instead.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_WithoutDiscout
		{
			get
			{
				return this.ReportDefinition.Sections[11];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_Nakhales
		{
			get
			{
				return this.ReportDefinition.Sections[12];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_Adjustment
		{
			get
			{
				return this.ReportDefinition.Sections[13];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_Sood
		{
			get
			{
				return this.ReportDefinition.Sections[14];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_GhabelePardakht
		{
			get
			{
				return this.ReportDefinition.Sections[15];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_Tasviyeh
		{
			get
			{
				return this.ReportDefinition.Sections[16];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_Bon
		{
			get
			{
				return this.ReportDefinition.Sections[17];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_BonBes
		{
			get
			{
				return this.ReportDefinition.Sections[18];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_AfzoodehSoori
		{
			get
			{
				return this.ReportDefinition.Sections[19];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_CustomerMandeh
		{
			get
			{
				return this.ReportDefinition.Sections[20];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_EndBarcode
		{
			get
			{
				return this.ReportDefinition.Sections[21];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_TelCustomer
		{
			get
			{
				return this.ReportDefinition.Sections[22];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_PeikName
		{
			get
			{
				return this.ReportDefinition.Sections[23];
			}
		}
		
		/// <summary>
		/// The five comment footers take consecutive indices 24 to 28.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_EndComment1
		{
			get
			{
				return this.ReportDefinition.Sections[24];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_EndComment2
		{
			get
			{
				return this.ReportDefinition.Sections[25];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_EndComment3
		{
			get
			{
				return this.ReportDefinition.Sections[26];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_EndComment4
		{
			get
			{
				return this.ReportDefinition.Sections[27];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_EndComment5
		{
			get
			{
				return this.ReportDefinition.Sections[28];
			}
		}
		
		/// <summary>
		/// ReportFooterSection_Kalam at 29 and Parameter_Kalam at 11 share a name but not an index,
		/// so section and parameter positions cannot be derived from each other.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_Kalam
		{
			get
			{
				return this.ReportDefinition.Sections[29];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_PoweredBy
		{
			get
			{
				return this.ReportDefinition.Sections[30];
			}
		}
		
		/// <summary>
		/// Lottery1 at 31 and Text2Lottery at 32 are adjacent footers, while Parameter_Text2Lottery
		/// sits at 19, again a different position.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_Lottery1
		{
			get
			{
				return this.ReportDefinition.Sections[31];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_Text2Lottery
		{
			get
			{
				return this.ReportDefinition.Sections[32];
			}
		}
		
		/// <summary>
		/// ReportFooterSection_QR at 33 is the last of the footer run; no parameter getter here
		/// carries a matching name.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_QR
		{
			get
			{
				return this.ReportDefinition.Sections[33];
			}
		}
		
		/// <summary>
		/// Section5 at index 34 is the last section reached, so the .rpt must hold at least 35
		/// sections for every section getter to resolve.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[34];
			}
		}
		
		/// <summary>
		/// Parameter getters read DataDefinition.ParameterFields by position from index 0; as with
		/// sections the order is the .rpt's, so Parameter_Sarbarg2 sits at 14, far from
		/// Parameter_Sarbarg1 at 0.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Sarbarg1
		{
			get
			{
				return this.DataDefinition.ParameterFields[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_EndComment1
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_EndComment2
		{
			get
			{
				return this.DataDefinition.ParameterFields[2];
			}
		}
		
		/// <summary>
		/// Indices 3 to 13 run without gaps from Parameter_HasArm to Parameter_WithProductCode, in
		/// the .rpt's parameter order.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_HasArm
		{
			get
			{
				return this.DataDefinition.ParameterFields[3];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ServiceText
		{
			get
			{
				return this.DataDefinition.ParameterFields[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AfzoodehText
		{
			get
			{
				return this.DataDefinition.ParameterFields[5];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_DiscountText
		{
			get
			{
				return this.DataDefinition.ParameterFields[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CurrencyText
		{
			get
			{
				return this.DataDefinition.ParameterFields[7];
			}
		}
		
		/// <summary>
		/// Parameter_PrintCode at 8 and Parameter_PrintAddress at 9 are adjacent, as the .rpt
		/// orders them.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_PrintCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_PrintAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[9];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalBarcode
		{
			get
			{
				return this.DataDefinition.ParameterFields[10];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Kalam
		{
			get
			{
				return this.DataDefinition.ParameterFields[11];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_JameKoleInvoice
		{
			get
			{
				return this.DataDefinition.ParameterFields[12];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_WithProductCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[13];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Sarbarg2
		{
			get
			{
				return this.DataDefinition.ParameterFields[14];
			}
		}
		
		/// <summary>
		/// Parameter_PrintCommentRowInFori at 15 is followed by the first lottery parameters,
		/// LotteryId at 16 through Text2Lottery at 19.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_PrintCommentRowInFori
		{
			get
			{
				return this.DataDefinition.ParameterFields[15];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_LotteryId
		{
			get
			{
				return this.DataDefinition.ParameterFields[16];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Text1Lottery
		{
			get
			{
				return this.DataDefinition.ParameterFields[17];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_LotteryDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[18];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Text2Lottery
		{
			get
			{
				return this.DataDefinition.ParameterFields[19];
			}
		}
		
		/// <summary>
		/// EndComment3 to EndComment5 sit at 20 to 22, after the lottery group and apart from
		/// EndComment1 and EndComment2 at 1 and 2, whereas their footer sections are consecutive.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_EndComment3
		{
			get
			{
				return this.DataDefinition.ParameterFields[20];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_EndComment4
		{
			get
			{
				return this.DataDefinition.ParameterFields[21];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_EndComment5
		{
			get
			{
				return this.DataDefinition.ParameterFields[22];
			}
		}
		
		/// <summary>
		/// Parameter_NewLotteryId at 23 is a separate field from Parameter_LotteryId at 16; each is
		/// looked up by its own index.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_NewLotteryId
		{
			get
			{
				return this.DataDefinition.ParameterFields[23];
			}
		}
		
		/// <summary>
		/// Parameter_AfzoodehSoori at 24 pairs by name with ReportFooterSection_AfzoodehSoori at
		/// 19, but the indices differ, so each is looked up on its own.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_AfzoodehSoori
		{
			get
			{
				return this.DataDefinition.ParameterFields[24];
			}
		}
		
		/// <summary>
		/// Parameter_DontPrintLotteryDate at 25 is the last parameter reached, so the report needs
		/// at least 26 parameter fields for every parameter getter to resolve.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_DontPrintLotteryDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[25];
			}
		}
	}
}
