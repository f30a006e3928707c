/*
 * Builds the operator choices for the Condition column of two rule grids, gridEX_Color and
 * gridEX_Where, from the FieldName selected in the row being edited. Both handlers empty the
 * Condition column's value list and refill it from a fixed grouping of field names, so the
 * dropdown only offers operators that fit that field. Text-like fields get equality, inequality
 * and four text-matching options, numeric and date-like fields get equality and ordering, and
 * identifier fields get equality and inequality only. The two handlers keep the same grouping,
 * except that the Where grid also accepts a set of region, group and distribution identifiers.
 */
using System;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AvvaleDorehCustomerAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Runs when a cell in gridEX_Color enters edit mode. It rebuilds the Condition list on
        /// every entry into FieldName or Condition, because FieldName may have changed since the
        /// list was last filled.
        /// </summary>
        private void gridEX_Color_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            // Cells in other columns leave the Condition list as it was.
            if (e.Column.Key == "FieldName"
                || e.Column.Key == "Condition")
            {
                // The value list belongs to the column, not the row, so every row shares it.
                // Clearing it first keeps one row's operators from piling up on another's, and
                // leaves it empty when the field matches no case below.
                gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                // GetValue reads the current row. A null or missing FieldName becomes an empty
                // string, which matches no case. Matching is exact and case-sensitive, so
                // "C.MasirId" would not match a "c." case.
                switch (Convert.ToString(gridEX_Color.GetValue("FieldName")))
                {
                    // Text-like fields. The first two entries store "=" and "<>". The other four
                    // store their own label as the value, so the stored text and the shown text
                    // are the same.
                    case "c.FirstName":
                    case "c.LastName":
                    case "c.AliasName":
                    case "c.CustomerCode":
                    case "c.OfficeTel":
                    case "c.FaxNo":
                    case "c.OfficeMobile":
                    case "c.Address":
                    case "c.EconomicCode":
                    case "c.Description":
                    case "c.SarfaslCode_Bed":
                    case "c.SarfaslCode_Bes":
                    case "c.ConnectCustName":
                    case "c.ConnectCustTel":
                    case "c.ConnectCustMobile":

                    case "c1.CustomerCode":
                    case "c1.OfficeTel":
                    case "c1.Description":
                        {
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        }
                        break;

                    // Fields that are compared by order. For example, FieldName "c.ContactDate"
                    // leaves exactly four choices, stored as "=", "<>", ">=" and "<=".
                    case "c.TakhfifPersent":
                    case "c.SumTakhfif":
                    case "c.FirstBedBes":
                    case "c.ContactDate":
                    case "dbo.CustomerDT.sum_mandeh":
                    case "CustomerDT_1.sum_mandeh":
                        {
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");

                        }
                        break;

                    // Fields that are only checked for equality or inequality, so no ordering or
                    // text-matching options are offered.
                    case "c1.CustomerId":
                    case "c.NoeTarafHesab":
                        {
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Same rebuild as the Color handler, but against gridEX_Where and its own Condition
        /// column. Each grid has a separate value list, so editing one grid leaves the other's
        /// choices unchanged.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, Janus.Windows.GridEX.EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName"
                || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "c.FirstName":
                    case "c.LastName":
                    case "c.AliasName":
                    case "c.CustomerCode":
                    case "c.OfficeTel":
                    case "c.FaxNo":
                    case "c.OfficeMobile":
                    case "c.Address":
                    case "c.EconomicCode":
                    case "c.Description":
                    case "c.SarfaslCode_Bed":
                    case "c.SarfaslCode_Bes":
                    case "c.ConnectCustName":
                    case "c.ConnectCustTel":
                    case "c.ConnectCustMobile":
                    case "c1.CustomerCode":
                    case "c1.OfficeTel":
                    case "c1.Description":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        }
                        break;

                    case "c.TakhfifPersent":
                    case "c.SumTakhfif":
                    case "c.FirstBedBes":
                    case "c.ContactDate":
                    case "dbo.CustomerDT.sum_mandeh":
                    case "CustomerDT_1.sum_mandeh":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        }
                        break;

                    case "c1.CustomerId":
                    case "c.NoeTarafHesab":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        }
                        break;

                    // Identifier fields that only this grid handles. They get just "=" and "<>".
                    // In gridEX_Color these keys match no case, so there they leave an empty list.
                    case "dbo.Region.RegionId":
                    case "C.CustomerGroupId":
                    case "C.CustomerWorkTypeId":
                    case "C.CustomerWorkId":
                    case "C.PakhshCenterId":
                    case "C.PakhshZoneId":
                    case "C.MasirId":
                    case "dbo.MalekGroupItems.MalekGroupId":
                        {
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        }
                        break;
                }
            }
        }
    }
}
