/*
 * Fills the operator drop-down of a filter grid's Condition column from the FieldName chosen on
 * the row being edited. A single handler runs when a FieldName or Condition cell begins editing.
 * It empties the column's value list, then picks one of two sets of field-name cases according to
 * myReportType. Each matching case adds an operator group: range comparisons, text matching, or
 * equality only. The stored key of each entry is what the Condition cell keeps, and the Persian
 * text is what the user sees.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using NewDLL;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceMivitraAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Handles the EditingCell event of gridEX_Where and builds the Condition value list from
        /// scratch on every qualifying edit, so the list always reflects the current row's field.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            // Both columns trigger the rebuild. Entering Condition directly after choosing a field
            // still gets the right operators. Edits to any other column leave the existing list as
            // it is.
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                // The value list belongs to the whole Condition column, not to one row, so it is
                // cleared first. Without this, each edit would append to operators left by the
                // previous row. A field name that matches no case below ends with an empty list.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();

                // Report type 0 uses the detail field set, qualified by their own tables
                // (InvoiceDT, InvoiceItemDT, CustomerDT, Customer and others). Any other value
                // uses the summary set drawn from InvoiceMivitraTitr. A field name from one set
                // never matches a case in the other, so switching report type leaves an empty list
                // for rows built under the old type.
                if (myReportType == 0)
                {
                    // Reads FieldName from the current row. A null or unset value matches no case.
                    // Matching is an exact, case-sensitive string compare on the full qualified
                    // name, so a name that differs only in prefix or letter case gets no
                    // operators.
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        // Numeric, date and time fields, where ordering makes sense, so range
                        // operators are offered.
                        case "dbo.InvoiceDT.InvoiceNumber":
                        case "dbo.InvoiceDT.InvoiceDate":
                        case "dbo.InvoiceDT.TasviehDate":
                        case "dbo.InvoiceDT.TimeUser":
                        case "dbo.CustomerDT.sum_mandeh":
                        case "dbo.InvoiceItemDT.Few":
                        case "dbo.InvoiceItemDT.Price":
                        case "dbo.InvoiceItemDT.DiscountValue":
                        case "dbo.InvoiceItemDT.Maliat":
                        case "dbo.InvoiceItemDT.Avarez":
                        case "dbo.InvoiceItemDT.TotalPrice":
                        case "dbo.InvoiceDT.SanadNumber":
                            // The four keys =, <>, >= and <= are stored as written in the
                            // Condition cell. The second argument is only the label shown to the
                            // user.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;

                        // Codes, contact details and free-text descriptions, where partial
                        // matching is offered instead of ordering.
                        case "dbo.CustomerDT.CustomerCode":
                        case "dbo.InvoiceItemDT.ProductCode":
                        case "dbo.InvoiceItemDT.Model":
                        case "dbo.CustomerDT.OfficeTel":
                        case "dbo.CustomerDT.OfficeMobile":
                        case "dbo.CustomerDT.FaxNo":
                        case "dbo.CustomerDT.Email":
                        case "dbo.CustomerDT.WebSite":
                        case "dbo.CustomerDT.EconomicCode":
                        case "dbo.CustomerDT.AliasName":
                        case "dbo.CustomerDT.NationCode":
                        case "dbo.CustomerDT.ConnectCustName":
                        case "dbo.InvoiceItemDT.InvoiceItemDescription":
                        case "dbo.InvoiceDT.Description":
                        case "dbo.InvoiceDT.EndComment":
                        case "dbo.InvoiceItemDT.ProductDescription":
                            // After equality and inequality come four text-matching operators.
                            // Their stored key is the same Persian word as the label, so the cell
                            // keeps the Persian text rather than a symbol.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;

                        // Identifier columns, including the Customer and VasetehGroup lookups,
                        // allow only equality tests. Two branches are offered: same value or
                        // different value.
                        case "dbo.InvoiceDT.CustomerId":
                        case "dbo.InvoiceItemDT.AnbarId":
                        case "dbo.InvoiceItemDT.ProductMainGroupId":
                        case "dbo.InvoiceItemDT.ProductSubGroupId":
                        case "dbo.InvoiceItemDT.ProductId":
                        case "dbo.InvoiceItemDT.UOMId":
                        case "dbo.InvoiceItemDT.BaseUOMId":
                        case "dbo.InvoiceItemDT.VasetehId":
                        case "dbo.InvoiceDT.SanadId":
                        case "dbo.InvoiceVaseteh.VasetehId":
                        case "dbo.InvoiceDT.UserId":
                        case "dbo.Customer.CustomerGroupId":
                        case "dbo.Customer.CustomerWorkTypeId":
                        case "dbo.Customer.CustomerWorkId":
                        case "dbo.Customer.PakhshCenterId":
                        case "dbo.Customer.RegionId":
                        case "dbo.Customer.PakhshZoneId":
                        case "dbo.Customer.MasirId":
                        case "dbo.VasetehGroup.VasetehGroupId":
                        case "dbo.InvoiceDT.ExpenseCenterId":
                            // Only two entries, so a row switched here from a text or numeric
                            // field loses its wider choices once the list is rebuilt.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                    }
                }
                else
                {
                    // Summary report type. Every qualified name here is prefixed with
                    // InvoiceMivitraTitr instead of the detail tables.
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        // The summary set repeats the numeric group under InvoiceMivitraTitr and
                        // adds payment and total columns. Keep the operator lists in step with the
                        // detail branch so the same kind of field behaves the same in both report
                        // types.
                        case "dbo.InvoiceMivitraTitr.InvoiceNumber":
                        case "dbo.InvoiceMivitraTitr.InvoiceDate":
                        case "dbo.InvoiceMivitraTitr.TasviehDate":
                        case "dbo.InvoiceMivitraTitr.TimeUser":
                        case "dbo.InvoiceMivitraTitr.sum_mandeh":
                        case "dbo.InvoiceMivitraTitr.Few":
                        case "dbo.InvoiceMivitraTitr.Price":
                        case "dbo.InvoiceMivitraTitr.SanadNumber":
                        case "dbo.InvoiceMivitraTitr.Fcart":
                        case "dbo.InvoiceMivitraTitr.FCheck":
                        case "dbo.InvoiceMivitraTitr.FNesieh":
                        case "dbo.InvoiceMivitraTitr.SubTotalPrice":
                        case "dbo.InvoiceMivitraTitr.TotalCharge":
                        case "dbo.InvoiceMivitraTitr.TotalDiscount":
                        case "dbo.InvoiceMivitraTitr.SumMaliat":
                        case "dbo.InvoiceMivitraTitr.SumAvarez":
                        case "dbo.InvoiceMivitraTitr.TotalPrice":
                        case "dbo.InvoiceMivitraTitr.TotalProduct":
                        case "dbo.InvoiceMivitraTitr.TotalVazn":
                        case "dbo.InvoiceMivitraTitr.TotalTax":
                        case "dbo.InvoiceMivitraTitr.TotalAvarez":
                            // Same four range operators as the detail numeric group. The summary
                            // group adds the payment and total columns that exist only in
                            // InvoiceMivitraTitr.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;

                        // Text group for the summary set. It mirrors the detail list field for
                        // field under the InvoiceMivitraTitr prefix.
                        case "dbo.InvoiceMivitraTitr.CustomerCode":
                        case "dbo.InvoiceMivitraTitr.ProductCode":
                        case "dbo.InvoiceMivitraTitr.Model":
                        case "dbo.InvoiceMivitraTitr.OfficeTel":
                        case "dbo.InvoiceMivitraTitr.OfficeMobile":
                        case "dbo.InvoiceMivitraTitr.FaxNo":
                        case "dbo.InvoiceMivitraTitr.Email":
                        case "dbo.InvoiceMivitraTitr.WebSite":
                        case "dbo.InvoiceMivitraTitr.EconomicCode":
                        case "dbo.InvoiceMivitraTitr.AliasName":
                        case "dbo.InvoiceMivitraTitr.NationCode":
                        case "dbo.InvoiceMivitraTitr.ConnectCustName":
                        case "dbo.InvoiceMivitraTitr.InvoiceItemDescription":
                        case "dbo.InvoiceMivitraTitr.Description":
                        case "dbo.InvoiceMivitraTitr.EndComment":
                        case "dbo.InvoiceMivitraTitr.ProductDescription":
                            // Same six entries as the detail text group, in the same order, so
                            // users see an identical drop-down in both report types.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;


                        // Identifier group for the summary set. The first ten names carry the
                        // InvoiceMivitraTitr prefix. The rest follow below.
                        case "dbo.InvoiceMivitraTitr.CustomerId":
                        case "dbo.InvoiceMivitraTitr.AnbarId":
                        case "dbo.InvoiceMivitraTitr.ProductMainGroupId":
                        case "dbo.InvoiceMivitraTitr.ProductSubGroupId":
                        case "dbo.InvoiceMivitraTitr.ProductId":
                        case "dbo.InvoiceMivitraTitr.UOMId":
                        case "dbo.InvoiceMivitraTitr.BaseUOMId":
                        case "dbo.InvoiceMivitraTitr.SanadId":
                        case "dbo.InvoiceMivitraTitr.VasetehId":
                        case "dbo.InvoiceMivitraTitr.UserId":
                        // From here the names are bare column names with no table prefix. The
                        // FieldName value must be stored in exactly this bare form to match.
                        // DriverId and MovazzeId appear only in this summary branch.
                        case "CustomerGroupId":
                        case "CustomerWorkTypeId":
                        case "CustomerWorkId":
                        case "PakhshCenterId":
                        case "RegionId":
                        case "PakhshZoneId":
                        case "MasirId":
                        case "VasetehGroupId":
                        case "DriverId":
                        case "MovazzeId":
                            // Equality and inequality only, matching the identifier group of the
                            // detail branch.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                    }
                }
            }
        }
    }
}
