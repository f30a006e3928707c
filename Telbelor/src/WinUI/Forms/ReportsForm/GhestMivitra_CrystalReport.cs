/*
 * Ties one embedded Crystal report layout to a ReportClass subclass and gives named access to its
 * five sections and fifty-five parameter fields. The resource-name overrides tell the base class
 * which embedded .rpt belongs to this type. Every property getter then reads straight from
 * ReportDefinition or DataDefinition without keeping its own copy. The first four parameters stand
 * alone. The other fifty-one come in seventeen groups of three that share a name stem and end in
 * FR, FG and FB.
 */
namespace Telbelor.WinUI.Forms.ReportsForm
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    /// <summary>
    /// Typed wrapper over the embedded GhestMivitra_CrystalReport.rpt layout. Every section and
    /// parameter property below reaches into the loaded definition by position. The order of
    /// sections and parameter fields in the .rpt file is therefore part of this class's contract:
    /// reordering or inserting a parameter in the designer moves every later property onto a
    /// different field.
    /// </summary>
    public class GhestMivitra_CrystalReport : ReportClass
    {
        // Methods
        public GhestMivitra_CrystalReport()
        {
        }

        // Properties
        public override string FullResourceName
        {
            // This string has to match the manifest name the build gives the embedded file, which
            // is the default namespace, then the folder path, then the file name. If the
            // namespace, the folder or the .rpt file is renamed, this string must be updated to
            // match.
            get
            {
                return "Telbelor.WinUI.Forms.ReportsForm.GhestMivitra_CrystalReport.rpt";
            }
            // The empty setter drops any assigned name, so only the getter decides where the
            // layout is found.
            set
            {
            }
        }

        public override bool NewGenerator
        {
            // Always true, and the setter below ignores assignment just as the resource-name
            // setters do.
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                // This is the last segment of FullResourceName, so the two strings must be changed
                // together.
                return "GhestMivitra_CrystalReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 to Section5 map to Sections[0] to Sections[4] in the order the report defines
        /// its sections. If the report has more sections, the extra ones get no typed property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                // Sections[4] is the highest index used here, so the layout must have at least
                // five sections for Section5 to work.
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Parameter_Sarbarg1 through Parameter_ConditionIsForBackOrForeColor use slots 0 to 3, in
        /// the order the report declares its parameters. Adding a parameter in the designer ahead
        /// of any of them moves every property below onto another field.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Sarbarg1
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TanzimDate
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TozihateTitr
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ConditionIsForBackOrForeColor
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }

        /// <summary>
        /// The groups of three start here. A group's FR slot is 4 plus three times the group's
        /// position, counting from 0, and FG and FB take the next two slots. Radif is group 0, so
        /// it uses 4, 5 and 6.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_RadifFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_RadifFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_RadifFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }

        /// <summary>
        /// GhestId is group 1: 4 + 3 × 1 = 7 for FR, with FG at 8 and FB at 9.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_GhestIdFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_GhestIdFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_GhestIdFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }

        /// <summary>
        /// CustomerName is group 2: 4 + 3 × 2 = 10, then 11 and 12.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CustomerNameFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_CustomerNameFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CustomerNameFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_OfficeTelFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_OfficeTelFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[14];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_OfficeTelFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }

        /// <summary>
        /// 0x10 is 16, the slot right after OfficeTelFB at 15. Hexadecimal and decimal literals are
        /// mixed from here on, but the indices stay contiguous.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_GhestNOFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x10];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_GhestNOFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x11];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_GhestNOFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x12];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PriceFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x13];
            }
        }

        /// <summary>
        /// The decimal 20 sits between 0x13 (19) and 0x15 (21), so PriceFG is still the middle slot
        /// of its group.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_PriceFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[20];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_PriceFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x15];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_GhestDateFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x16];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_GhestDateFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x17];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_GhestDateFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x18];
            }
        }

        /// <summary>
        /// GhestStatus is group 7: 4 + 21 = 25, written 0x19, with FG at 0x1a (26) and FB at 0x1b
        /// (27).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_GhestStatusFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x19];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_GhestStatusFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x1a];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_GhestStatusFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x1b];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_VosoolDateFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x1c];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_VosoolDateFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x1d];
            }
        }

        /// <summary>
        /// 30 is 0x1e, the last slot of the VosoolDate group that starts at 0x1c (28).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_VosoolDateFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[30];
            }
        }

        /// <summary>
        /// DaryaftSanadId uses slots 31 to 33 and DaryaftSanadNumber uses 34 to 36. If the report
        /// swaps these two groups, every one of these six properties returns the other field's
        /// object, and nothing fails at compile time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DaryaftSanadIdFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x1f];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DaryaftSanadIdFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x20];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DaryaftSanadIdFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x21];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DaryaftSanadNumberFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x22];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DaryaftSanadNumberFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x23];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DaryaftSanadNumberFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x24];
            }
        }

        /// <summary>
        /// TakhirSanadId and TakhirSanadNumber follow the same pairing at 37 to 39 and 40 to 42.
        /// The slot 40 is written as a decimal literal in the middle of that run.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TakhirSanadIdFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x25];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TakhirSanadIdFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x26];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TakhirSanadIdFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x27];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TakhirSanadNumberFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[40];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TakhirSanadNumberFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x29];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TakhirSanadNumberFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x2a];
            }
        }

        /// <summary>
        /// OfficeMobile is group 13: 4 + 39 = 43, written 0x2b. It is not next to OfficeTel at 13
        /// to 15, which shows that the indices follow the report's parameter order, not how the
        /// names are grouped.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_OfficeMobileFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x2b];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_OfficeMobileFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x2c];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_OfficeMobileFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x2d];
            }
        }

        /// <summary>
        /// Description is group 14: 4 + 42 = 46, written 0x2e, then 0x2f (47) and 0x30 (48).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DescriptionFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x2e];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DescriptionFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x2f];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DescriptionFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x30];
            }
        }

        /// <summary>
        /// GhestType is group 15: 4 + 45 = 49, written 0x31. The decimal 50 for FG is the middle
        /// slot and 0x33 (51) is FB.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_GhestTypeFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x31];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_GhestTypeFG
        {
            get
            {
                return this.DataDefinition.ParameterFields[50];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_GhestTypeFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x33];
            }
        }

        /// <summary>
        /// UserName is the last group, at slots 52 to 54. It is the only group ordered FR, FB, FG:
        /// UserNameFB is 0x35 (53) and UserNameFG is 0x36 (54). Code that assumes FG always comes
        /// right after FR would reach the wrong field here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_UserNameFR
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x34];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_UserNameFB
        {
            get
            {
                return this.DataDefinition.ParameterFields[0x35];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_UserNameFG
        {
            get
            {
                // 0x36 (54) is the highest index used, so the report must declare at least
                // fifty-five parameter fields for this getter to find one. A parameter added after
                // it in the designer gets no typed property in this class.
                return this.DataDefinition.ParameterFields[0x36];
            }
        }
    }
}
