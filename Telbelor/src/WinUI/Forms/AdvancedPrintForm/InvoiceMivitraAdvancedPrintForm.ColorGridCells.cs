/*
 * Builds row-by-row filter conditions in the gridEX_Color grid. When the field or condition cell
 * starts editing, the Condition drop-down is cleared and refilled with the operators that suit the
 * chosen field, and a change of field adds entries the same way. When the ConditionValue cell
 * changes, the row's field, condition and value (or IdValue for Id fields) are joined into a SQL
 * condition string in the ConditionText cell. myReportType picks the detail-table or
 * InvoiceMivitraTitr field names in both handlers, and typed text is quoted through SqlText,
 * except dates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceMivitraAdvancedPrintForm : BaseAdvanced
    {

        /// <summary>
        /// Selects which set of field names the condition lists and filters use: 0 for the detail
        /// tables, anything else for InvoiceMivitraTitr.
        /// </summary>
        private int myReportType;
        /// <summary>
        /// Used here only for the Shamsi-to-Miladi date conversion when a date filter is built.
        /// </summary>
        private CommonDA m_CommonDA;

        /// <summary>
        /// Doubles each single quote so a typed value stays inside the quoted SQL literal it is
        /// placed in. For example, O'Neil becomes O''Neil. Every filter built below runs user input
        /// through here, except the date branch. A null value throws here, before any ConditionText
        /// is written.
        /// </summary>
        private static string SqlText(object value)
        {
            // ToString runs on the boxed cell value, so a number or Id held in the cell becomes
            // its default string form before the quotes are doubled. A DBNull value becomes an
            // empty string, which gives '' in the built condition.
            return value.ToString().Replace("'", "''");
        }

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {
   
        }

        /// <summary>
        /// Works with gridEX_Color_CellValueChanged, which later reads the entries added here. For
        /// comparisons it takes the stored key through GetValue("Condition") as the SQL operator.
        /// For pattern conditions it reads the displayed label instead. In each Add call the first
        /// argument is the stored key and the second is the text shown.
        /// </summary>
        private void gridEX_Color_EditingCell(object sender, EditingCellEventArgs e)
        {
            // This runs when either the field cell or the condition cell starts editing. So the
            // condition list is rebuilt from the field chosen at that moment.
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                // The list is emptied first so the offered conditions are only those for the
                // current field. A field that matches no case below is left with an empty list.
                gridEX_Color.RootTable.Columns["Condition"].ValueList.Clear();
                // Report type 0 uses the field names of the detail tables (InvoiceDT,
                // InvoiceItemDT, CustomerDT, InvoiceVaseteh). Any other type uses the
                // InvoiceMivitraTitr names. The strings must match the FieldName values exactly,
                // because switch matching is ordinal.
                if (myReportType == 0)
                {
                    // Convert.ToString returns an empty string for null or DBNull. So a row with
                    // no field chosen yet matches no case and leaves the condition list empty
                    // instead of throwing.
                    switch (Convert.ToString(this.gridEX_Color.GetValue("FieldName")))
                    {
                        // Stacked case labels share the Add block after the last of them, so every
                        // field from here down to TotalAvarez gets the same four comparisons. The
                        // region directives only fold the editor view and do not split the groups.
                        case "dbo.InvoiceDT.InvoiceNumber":
                        // Date fields share this group, so they get =, <>, >= and <= but no
                        // pattern. Their value later goes through the date branch of
                        // CellValueChanged, not through SqlText.
                        case "dbo.InvoiceDT.InvoiceDate":
                        case "dbo.InvoiceDT.TasviehDate":
                        case "dbo.InvoiceDT.TimeUser":
                        // sum_mandeh comes from CustomerDT but is listed with the invoice values.
                        // Only the exact string matters here, not which table the name belongs to.
                        case "dbo.CustomerDT.sum_mandeh":
                        #region
                        case "dbo.InvoiceItemDT.Few":
                        case "dbo.InvoiceItemDT.Price":
                        case "dbo.InvoiceItemDT.Maliat":
                        case "dbo.InvoiceItemDT.Avarez":
                        case "dbo.InvoiceItemDT.TotalPrice":
                        case "dbo.InvoiceDT.SanadNumber":
                        case "dbo.InvoiceDT.Fcart":
                        case "dbo.InvoiceDT.FCheck":
                        case "dbo.InvoiceDT.FNesieh":
                        case "dbo.InvoiceDT.TotalProduct":
                        case "dbo.InvoiceDT.TotalTax":
                        case "dbo.InvoiceDT.TotalAvarez":
                            // Plain values get equality and range comparisons only, since no Like
                            // patterns are offered for them.
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            // Only >= and <= are offered as ranges. There is no strict < or >, so
                            // every bound entered includes its own value.
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        #endregion
                        // A range on these code fields is built in CellValueChanged as a string
                        // comparison, because they are not in the ISNULL(...,0) list. For example,
                        // >= with A100 gives " ISNULL(dbo.CustomerDT.CustomerCode,'') >= 'A100'".
                        case "dbo.CustomerDT.CustomerCode":
                        case "dbo.InvoiceItemDT.ProductCode":
                        case "dbo.InvoiceItemDT.Model":
                            #region
                            // Code-like fields get both the pattern conditions and range
                            // comparisons.
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            // For the four pattern entries the key and the label are the same
                            // Persian string, unlike the operator entries, whose key is a symbol.
                            // CellValueChanged finds them by the word شامل in the label and then
                            // switches on the full label.
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                            #endregion
                        // Id fields in this group still get the pattern conditions. A pattern
                        // condition builds its Like expression from ConditionValue, because the
                        // IdValue rule sits only in the comparison branch of CellValueChanged.
                        // Choosing = or <> on an Id field uses IdValue instead.
                        case "dbo.CustomerDT.OfficeTel":
                        case "dbo.CustomerDT.OfficeMobile":
                        case "dbo.CustomerDT.FaxNo":
                        case "dbo.CustomerDT.Email":
                        case "dbo.CustomerDT.WebSite":
                        case "dbo.CustomerDT.EconomicCode":
                        case "dbo.CustomerDT.AliasName":
                        case "dbo.CustomerDT.NationCode":
                        case "dbo.CustomerDT.ConnectCustName":
                        #region
                        // Description-type fields never get >= or <=, so they can only be equal,
                        // unequal or pattern-matched. With =, the value handler wraps the field as
                        // ISNULL(field,'').
                        case "dbo.InvoiceItemDT.InvoiceItemDescription":
                        case "dbo.InvoiceDT.Description":
                        case "dbo.InvoiceDT.EndComment":
                        case "dbo.InvoiceItemDT.ProductDescription":
                        case "dbo.InvoiceDT.CustomerId":
                        case "dbo.InvoiceItemDT.AnbarId":
                        case "dbo.InvoiceItemDT.ProductMainGroupId":
                        case "dbo.InvoiceItemDT.ProductSubGroupId":
                        case "dbo.InvoiceItemDT.ProductId":
                        case "dbo.InvoiceItemDT.UOMId":
                        case "dbo.InvoiceItemDT.BaseUOMId":
                        case "dbo.InvoiceDT.SanadId":
                        // VasetehId is the only name taken from InvoiceVaseteh. It still ends in
                        // Id, so its comparisons use IdValue.
                        case "dbo.InvoiceVaseteh.VasetehId":
                        case "dbo.InvoiceDT.UserId":
                            // Text and Id fields get equality and pattern conditions, but no range
                            // comparisons.
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        #endregion
                    }
                }
                else // -> Titr
                {
                    // This switch reads the same FieldName cell but expects names that start with
                    // dbo.InvoiceMivitraTitr. A detail-table name such as
                    // dbo.InvoiceDT.InvoiceNumber matches nothing here and leaves the list empty.
                    switch (Convert.ToString(this.gridEX_Color.GetValue("FieldName")))
                    {
                        // Like the type 0 numeric group, these fields get only the four
                        // comparisons. This group also lists TotalVazn and the summary columns
                        // SubTotalPrice, TotalCharge, TotalDiscount, SumMaliat and SumAvarez.
                        case "dbo.InvoiceMivitraTitr.InvoiceNumber":
                        case "dbo.InvoiceMivitraTitr.InvoiceDate":
                        case "dbo.InvoiceMivitraTitr.TasviehDate":
                        case "dbo.InvoiceMivitraTitr.TimeUser":
                        case "dbo.InvoiceMivitraTitr.sum_mandeh":
                        #region
                        case "dbo.InvoiceMivitraTitr.Few":
                        case "dbo.InvoiceMivitraTitr.Price":
                        case "dbo.InvoiceMivitraTitr.SubTotalPrice":
                        case "dbo.InvoiceMivitraTitr.TotalCharge":
                        case "dbo.InvoiceMivitraTitr.TotalDiscount":
                        case "dbo.InvoiceMivitraTitr.SumMaliat":
                        case "dbo.InvoiceMivitraTitr.SumAvarez":
                        case "dbo.InvoiceMivitraTitr.TotalPrice":
                        case "dbo.InvoiceMivitraTitr.SanadNumber":
                        case "dbo.InvoiceMivitraTitr.Fcart":
                        case "dbo.InvoiceMivitraTitr.FCheck":
                        case "dbo.InvoiceMivitraTitr.FNesieh":
                        case "dbo.InvoiceMivitraTitr.TotalProduct":
                        // TotalVazn appears only in the Titr lists, so under report type 0 it
                        // matches no case.
                        case "dbo.InvoiceMivitraTitr.TotalVazn":
                            // These are the same four operator keys as in type 0, so the value
                            // handler builds comparisons the same way whichever report type is
                            // active.
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        #endregion
                        // CustomerCode, ProductCode and Model are again the only Titr fields with
                        // both pattern and range conditions.
                        case "dbo.InvoiceMivitraTitr.CustomerCode":
                        case "dbo.InvoiceMivitraTitr.ProductCode":
                        case "dbo.InvoiceMivitraTitr.Model":
                            #region
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                            #endregion
                        // The remaining text and Id fields get equality and the four pattern
                        // conditions, with no ranges. They match the type 0 text group name for
                        // name, except that VasetehId comes from InvoiceMivitraTitr instead of
                        // InvoiceVaseteh.
                        case "dbo.InvoiceMivitraTitr.OfficeTel":
                        case "dbo.InvoiceMivitraTitr.OfficeMobile":
                        case "dbo.InvoiceMivitraTitr.FaxNo":
                        case "dbo.InvoiceMivitraTitr.Email":
                        case "dbo.InvoiceMivitraTitr.WebSite":
                        case "dbo.InvoiceMivitraTitr.EconomicCode":
                        case "dbo.InvoiceMivitraTitr.AliasName":
                        case "dbo.InvoiceMivitraTitr.NationCode":
                        case "dbo.InvoiceMivitraTitr.ConnectCustName":
                        #region
                        case "dbo.InvoiceMivitraTitr.InvoiceItemDescription":
                        case "dbo.InvoiceMivitraTitr.Description":
                        case "dbo.InvoiceMivitraTitr.EndComment":
                        case "dbo.InvoiceMivitraTitr.ProductDescription":
                        // Every field from CustomerId down ends in Id, so a comparison on it uses
                        // IdValue. The description and comment fields above use ConditionValue.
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
                            // These are the same six entries as in the type 0 text group: =, <>
                            // and the four patterns.
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// When the field changes, the condition list is filled for the new field. When the value
        /// changes, ConditionText is built from the current row's field, condition and value.
        /// </summary>
        private void gridEX_Color_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // This branch handles only changes to FieldName. It fills the condition list for the
            // new field and leaves ConditionText untouched.
            if (e.Column.Key == "FieldName")
            {
                // The case groups below decide which conditions the new field offers. They use the
                // same keys and labels as the editing handler, so entries from either handler can
                // be read by the value branch.
                if (myReportType == 0)
                {
                    // Convert.ToString gives an empty string when the field is cleared to null, so
                    // no case matches and nothing is added.
                    switch (Convert.ToString(this.gridEX_Color.GetValue("FieldName")))
                    {
                        case "dbo.InvoiceDT.InvoiceNumber":
                        // InvoiceDate and TasviehDate are the type 0 fields that take the date
                        // branch when their value is entered.
                        case "dbo.InvoiceDT.InvoiceDate":
                        case "dbo.InvoiceDT.TasviehDate":
                        // TimeUser has no Date in its name. So although it sits with the date
                        // fields, its value is compared as text inside ISNULL(field,'') instead of
                        // being converted.
                        case "dbo.InvoiceDT.TimeUser":
                        case "dbo.CustomerDT.sum_mandeh":
                        #region
                        case "dbo.InvoiceItemDT.Few":
                        case "dbo.InvoiceItemDT.Price":
                        case "dbo.InvoiceItemDT.Maliat":
                        case "dbo.InvoiceItemDT.Avarez":
                        case "dbo.InvoiceItemDT.TotalPrice":
                        case "dbo.InvoiceDT.SanadNumber":
                        case "dbo.InvoiceDT.Fcart":
                        case "dbo.InvoiceDT.FCheck":
                        case "dbo.InvoiceDT.FNesieh":
                        case "dbo.InvoiceMivitraTitr.SubTotalPrice":
                        case "dbo.InvoiceMivitraTitr.TotalCharge":
                        case "dbo.InvoiceMivitraTitr.TotalDiscount":
                        case "dbo.InvoiceMivitraTitr.SumMaliat":
                        case "dbo.InvoiceMivitraTitr.SumAvarez":
                        case "dbo.InvoiceMivitraTitr.TotalPrice":
                        case "dbo.InvoiceDT.TotalProduct":
                        case "dbo.InvoiceDT.TotalTax":
                        case "dbo.InvoiceDT.TotalAvarez":
                            // These keys are the literal SQL operators. The comparison branch
                            // below inserts them unchanged between the field and the quoted value.
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        #endregion
                        // Code fields again get all eight entries. Their comparisons are built
                        // with ISNULL(field,''), because none of them is in the numeric list.
                        case "dbo.CustomerDT.CustomerCode":
                        case "dbo.InvoiceItemDT.ProductCode":
                        case "dbo.InvoiceItemDT.Model":
                            #region
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                            #endregion
                        // Here ProductDescription is listed last instead of among the
                        // descriptions. Case order in a C# switch does not change which group a
                        // value falls in.
                        case "dbo.CustomerDT.OfficeTel":
                        case "dbo.CustomerDT.OfficeMobile":
                        case "dbo.CustomerDT.FaxNo":
                        case "dbo.CustomerDT.Email":
                        case "dbo.CustomerDT.WebSite":
                        case "dbo.CustomerDT.EconomicCode":
                        case "dbo.CustomerDT.AliasName":
                        case "dbo.CustomerDT.NationCode":
                        case "dbo.CustomerDT.ConnectCustName":
                        #region
                        case "dbo.InvoiceItemDT.InvoiceItemDescription":
                        case "dbo.InvoiceDT.Description":
                        case "dbo.InvoiceDT.EndComment":
                        // Every name from CustomerId to UserId ends in Id, so = or <> on them
                        // reads IdValue. ProductDescription, also in this group, reads
                        // ConditionValue.
                        case "dbo.InvoiceDT.CustomerId":
                        case "dbo.InvoiceItemDT.AnbarId":
                        case "dbo.InvoiceItemDT.ProductMainGroupId":
                        case "dbo.InvoiceItemDT.ProductSubGroupId":
                        case "dbo.InvoiceItemDT.ProductId":
                        case "dbo.InvoiceItemDT.UOMId":
                        case "dbo.InvoiceItemDT.BaseUOMId":
                        // SanadId is an Id field, while SanadNumber sits in the numeric group. So
                        // SanadId compares by IdValue, and SanadNumber compares by typed value
                        // with ranges.
                        case "dbo.InvoiceDT.SanadId":
                        case "dbo.InvoiceVaseteh.VasetehId":
                        case "dbo.InvoiceDT.UserId":
                        case "dbo.InvoiceItemDT.ProductDescription":
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        #endregion
                    }
                }
                else // -> Titr
                {
                    // This mirrors the type 0 switch with InvoiceMivitraTitr names. A detail-table
                    // name left in the FieldName cell matches no case here.
                    switch (Convert.ToString(this.gridEX_Color.GetValue("FieldName")))
                    {
                        // Numeric and date fields get the four comparisons only. A date field
                        // among them takes the ShamsiToMiladi path when its value is entered.
                        case "dbo.InvoiceMivitraTitr.InvoiceNumber":
                        case "dbo.InvoiceMivitraTitr.InvoiceDate":
                        case "dbo.InvoiceMivitraTitr.TasviehDate":
                        case "dbo.InvoiceMivitraTitr.TimeUser":
                        case "dbo.InvoiceMivitraTitr.sum_mandeh":
                        #region
                        // Few and Price are in this group and also in the ISNULL(...,0) list, so
                        // their comparisons treat a missing value as 0.
                        case "dbo.InvoiceMivitraTitr.Few":
                        case "dbo.InvoiceMivitraTitr.Price":
                        case "dbo.InvoiceMivitraTitr.SanadNumber":
                        case "dbo.InvoiceMivitraTitr.Fcart":
                        case "dbo.InvoiceMivitraTitr.FCheck":
                        // Fcart, FCheck and FNesieh get ranges here but are not in the
                        // ISNULL(...,0) list, so their ranges are built against ISNULL(field,'').
                        case "dbo.InvoiceMivitraTitr.FNesieh":
                        case "dbo.InvoiceMivitraTitr.SubTotalPrice":
                        case "dbo.InvoiceMivitraTitr.TotalCharge":
                        case "dbo.InvoiceMivitraTitr.TotalDiscount":
                        case "dbo.InvoiceMivitraTitr.TotalPrice":
                        case "dbo.InvoiceMivitraTitr.TotalProduct":
                        case "dbo.InvoiceMivitraTitr.TotalVazn":
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        #endregion
                        // The three code fields get both pattern and range conditions, as in type
                        // 0.
                        case "dbo.InvoiceMivitraTitr.CustomerCode":
                        case "dbo.InvoiceMivitraTitr.ProductCode":
                        case "dbo.InvoiceMivitraTitr.Model":
                            #region
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                            #endregion
                        // Text and Id fields get equality and patterns only, and
                        // ProductDescription is listed last here as well.
                        case "dbo.InvoiceMivitraTitr.OfficeTel":
                        case "dbo.InvoiceMivitraTitr.OfficeMobile":
                        case "dbo.InvoiceMivitraTitr.FaxNo":
                        case "dbo.InvoiceMivitraTitr.Email":
                        case "dbo.InvoiceMivitraTitr.WebSite":
                        case "dbo.InvoiceMivitraTitr.EconomicCode":
                        case "dbo.InvoiceMivitraTitr.AliasName":
                        case "dbo.InvoiceMivitraTitr.NationCode":
                        case "dbo.InvoiceMivitraTitr.ConnectCustName":
                        #region
                        case "dbo.InvoiceMivitraTitr.InvoiceItemDescription":
                        case "dbo.InvoiceMivitraTitr.Description":
                        case "dbo.InvoiceMivitraTitr.EndComment":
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
                        case "dbo.InvoiceMivitraTitr.ProductDescription":
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Color.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        #endregion
                    }
                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                // Only an edit of ConditionValue rebuilds ConditionText. Choosing a new field or
                // condition afterwards, or setting IdValue, leaves the earlier ConditionText in
                // place until the value cell is edited again. The result is only stored in the
                // grid cell and is not run here.
                if (myReportType == 0)
                {
                    // A filter is built only once both a field and a condition are chosen.
                    // Otherwise ConditionText keeps whatever it held before.
                    if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" &&
                        gridEX_Color.CurrentRow.Cells["Condition"].Text != "")
                    {
                        // The check is on the displayed Condition text. All four pattern
                        // conditions contain the word شامل, so each of them skips the comparison
                        // branch and goes to the Like switch below. Any new condition label that
                        // contains that word is routed there too.
                        if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                        {
                            // Any field whose name contains "Date" anywhere takes the date branch.
                            // The test is ordinal and case-sensitive, so a field named with
                            // lowercase "date" would fall through to the text branches.
                            if (gridEX_Color.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                            {
                                // Fields ending in "Id" compare against the IdValue cell rather
                                // than the typed ConditionValue. Such a row needs IdValue set
                                // before ConditionValue changes, or the call below throws on a
                                // null value.
                                if (gridEX_Color.GetValue("FieldName").ToString().EndsWith("Id"))
                                {
                                    // The operator is the Condition cell's value key (=, <>, >=,
                                    // <=), not its display text. So the key is what ends up in the
                                    // expression.
                                    gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + SqlText(gridEX_Color.GetValue("IdValue")) + "'");
                                }
                                else
                                {
                                    // These numeric fields are wrapped in ISNULL(field,0), so rows
                                    // with no value compare as zero. For example, Price with >=
                                    // and 100 gives " ISNULL(dbo.InvoiceItemDT.Price,0) >= '100'".
                                    // The names must match the FieldName values exactly, including
                                    // the dbo prefix.
                                    if (gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceDT.InvoiceNumber" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.CustomerDT.sum_mandeh" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceItemDT.Few" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceItemDT.Price" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceItemDT.Maliat" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceItemDT.Avarez" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceItemDT.TotalPrice")
                                    {
                                        // The value stays quoted even inside ISNULL(...,0), so the
                                        // comparison relies on the database converting the quoted
                                        // text to the column's number type. Nothing here checks
                                        // that the text is numeric. Both ISNULL forms begin with a
                                        // space, while the Id, date and Like forms begin directly
                                        // with the field name.
                                        gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",0) " + gridEX_Color.GetValue("Condition").ToString() + " '" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "'");
                                    }
                                    else
                                    {
                                        // Any other non-date, non-Id field is wrapped in
                                        // ISNULL(field,''), so a missing value compares as an
                                        // empty string, not as NULL.
                                        gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",'') " + gridEX_Color.GetValue("Condition").ToString() + " '" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "'");
                                    }
                                }
                            }
                            else
                            {
                                // The entered Shamsi date is converted by ShamsiToMiladi. Only the
                                // first ten characters of the result's string form are kept, and
                                // they are quoted as the comparison value. A result shorter than
                                // ten characters makes Substring throw.
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + this.m_CommonDA.ShamsiToMiladi(gridEX_Color.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                            }
                        }
                        else
                        {
                            // The match is on the cell's display text. This only works because the
                            // pattern conditions were added with the same string as both key and
                            // display text. Changing either one breaks the match, and
                            // ConditionText is then left as it was.
                            switch (gridEX_Color.CurrentRow.Cells["Condition"].Text)
                            {
                                case "شامل":
                                    // Contains: for example, Model with abc gives
                                    // "dbo.InvoiceItemDT.Model Like '%abc%'".
                                    gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "%'");
                                    break;
                                case "شامل نباشد":
                                    // Does not contain: the same pattern as above, wrapped in NOT
                                    // Like.
                                    gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " NOT Like '%" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "%'");
                                    break;
                                case "از ابتدا شامل":
                                    // Starts with: for example, abc gives "Like 'abc%'".
                                    gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "%'");
                                    break;
                                case "از انتها شامل":
                                    // Ends with: for example, abc gives "Like '%abc'".
                                    gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "'");
                                    break;
                                    
                            }

                        }
                    }
                }
                else // -> Titr
                {
                    // This mirrors the report type 0 branch, but the numeric ISNULL(...,0) list
                    // uses the InvoiceMivitraTitr names.
                    if (gridEX_Color.CurrentRow.Cells["FieldName"].Text != "" &&
                        gridEX_Color.CurrentRow.Cells["Condition"].Text != "")
                    {
                        // This routes the pattern conditions by the شامل substring in the
                        // displayed text, the same as in the report type 0 branch.
                        if (gridEX_Color.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                        {
                            // Among the Titr names only InvoiceDate and TasviehDate contain Date,
                            // so only those two have their value read as a Shamsi date.
                            if (gridEX_Color.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                            {
                                // The Date test runs first, so a name holding both Date and a
                                // trailing Id would be treated as a date. None of the listed names
                                // does.
                                if (gridEX_Color.GetValue("FieldName").ToString().EndsWith("Id"))
                                {
                                    // For example, CustomerId with = and IdValue 12 gives
                                    // "dbo.InvoiceMivitraTitr.CustomerId = '12'". There is no
                                    // ISNULL wrapper, so a row whose Id is null matches neither =
                                    // nor <>.
                                    gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + SqlText(gridEX_Color.GetValue("IdValue")) + "'");
                                }
                                else
                                {
                                    // Fields listed here compare with nulls treated as zero. All
                                    // other non-date, non-Id fields treat null as an empty string.
                                    if (gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.InvoiceNumber" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.sum_mandeh" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.Few" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.Price" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.SubTotalPrice" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.TotalCharge" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.SumMaliat" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.SumAvarez" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.TotalDiscount" ||
                                        gridEX_Color.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.TotalPrice")
                                    {
                                        // For example, TotalCharge with <= and 500 gives "
                                        // ISNULL(dbo.InvoiceMivitraTitr.TotalCharge,0) <= '500'",
                                        // so a row with no charge counts as 0 and is matched.
                                        gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",0) " + gridEX_Color.GetValue("Condition").ToString() + " '" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "'");
                                    }
                                    else
                                    {
                                        // TotalProduct, TotalVazn, SanadNumber, Fcart, FCheck and
                                        // FNesieh land here. For example, TotalVazn with = and 5
                                        // gives " ISNULL(dbo.InvoiceMivitraTitr.TotalVazn,'') =
                                        // '5'".
                                        gridEX_Color.SetValue("ConditionText", " ISNULL(" + gridEX_Color.GetValue("FieldName").ToString() + ",'') " + gridEX_Color.GetValue("Condition").ToString() + " '" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "'");
                                    }
                                }
                            }
                            else
                            {
                                // This takes the first ten characters of the converted date, as in
                                // the report type 0 branch.
                                gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " " + gridEX_Color.GetValue("Condition").ToString() + " '" + this.m_CommonDA.ShamsiToMiladi(gridEX_Color.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                            }
                        }
                        else
                        {
                            // The match is on display text, so each label must equal its value
                            // key.
                            switch (gridEX_Color.CurrentRow.Cells["Condition"].Text)
                            {
                                // Contains: for example, CustomerCode with 12 gives
                                // "dbo.InvoiceMivitraTitr.CustomerCode Like '%12%'". Unlike the
                                // comparisons, the Like forms have no ISNULL, so a row whose field
                                // is null matches none of them, NOT Like included.
                                case "شامل":
                                    gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "%'");
                                    break;
                                // Does not contain. SqlText doubles only quotes, so a % or _ typed
                                // in the value keeps its Like wildcard meaning.
                                case "شامل نباشد":
                                    gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " NOT Like '%" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "%'");
                                    break;
                                // Starts with: the % goes only after the value, so for example ab
                                // gives "Like 'ab%'".
                                case "از ابتدا شامل":
                                    gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "%'");
                                    break;
                                // Ends with: the % goes only before the value, so for example ab
                                // gives "Like '%ab'".
                                case "از انتها شامل":
                                    gridEX_Color.SetValue("ConditionText", gridEX_Color.GetValue("FieldName").ToString() + " Like '%" + SqlText(gridEX_Color.GetValue("ConditionValue")) + "'");
                                    break;
                                    
                            }

                        }
                    }
                }
                
            }

        }
    }
}
