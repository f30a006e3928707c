/*
 * Collects print layout entries into the shared myAdvancedPrintData object, lets the user pick
 * fonts and colours for the print headers, and builds SQL filter text from the rows of the
 * gridEX_Where filter grid. FillListSort and FillList each wrap their arguments in a DTO and
 * append it to a list on myAdvancedPrintData, so the order of calls sets the order of the list.
 * The font handlers turn a stored style string into FontStyle flags, seed fontDialog1 with it, and
 * write the chosen font back as plain values. The grid handler works in two steps: choosing a
 * field adds operators to the Condition column, and entering a value composes the ConditionText
 * cell.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.PrintDATA;
using Telbelor.Model;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceMivitraAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Builds one sort entry from the arguments and appends it to
        /// myAdvancedPrintData.Cust_PrintSort. Nothing is checked or deduplicated, so calling it
        /// twice with the same field name adds two entries.
        /// </summary>
        private void FillListSort(String _FieldName, String _Onvan, Boolean _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO myAdvancedPrintSortDTO = new AdvancedPrintSortDTO();
            myAdvancedPrintSortDTO.FieldName = _FieldName;
            myAdvancedPrintSortDTO.Onvan = _Onvan;
            myAdvancedPrintSortDTO.Entekhab = _Entekhab;
            // The _Prioty argument is stored in the DTO property spelled Perioty.
            myAdvancedPrintSortDTO.Perioty = _Prioty;
            myAdvancedPrintSortDTO.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(myAdvancedPrintSortDTO);
        }
        /// <summary>
        /// Builds one column entry for the printed table and appends it to
        /// myAdvancedPrintData.Cust_Print. Each argument is copied one-to-one into the property of
        /// the same stem, so the caller's argument order must match this parameter list.
        /// </summary>
        private void FillList(String _FieldName, String _ColName, String _OnvaneTitr, Boolean _Namayesh,
            int _Col, String _GhalamName, int _GhalamSize, int _GhalamForeColorCode,
            String _GhalamStyle, String _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO myAdvancedTablePrintDTO = new AdvancedTablePrintDTO();
            myAdvancedTablePrintDTO.FieldName = _FieldName;
            myAdvancedTablePrintDTO.ColName = _ColName;
            myAdvancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            myAdvancedTablePrintDTO.Namayesh = _Namayesh;
            myAdvancedTablePrintDTO.Col = _Col;
            myAdvancedTablePrintDTO.GhalamName = _GhalamName;
            myAdvancedTablePrintDTO.GhalamSize = _GhalamSize;
            myAdvancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            myAdvancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            myAdvancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            myAdvancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            // The _Pahana argument lands in the DTO property spelled Pahna.
            myAdvancedTablePrintDTO.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(myAdvancedTablePrintDTO);
        }
        /// <summary>
        /// Opens the font dialog for the header font, preloaded with the current header settings,
        /// and stores the user's choice in myAdvancedPrintData. TitrFontStyle must not be null
        /// here, because ToLower is called on it straight away.
        /// </summary>
        private void editBox_TitrColorFont_ButtonClick(object sender, EventArgs e)
        {
            // Regular is the starting value, so a style string that names no known style yields a
            // plain font.
            System.Drawing.FontStyle myFontStyleenum = System.Drawing.FontStyle.Regular;

            // Bold is assigned rather than OR-ed in, and only Bold and Regular reset the value.
            // Italic, strikeout and underline are then added on top of whichever of those two won.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myFontStyleenum = System.Drawing.FontStyle.Bold;
            }
            // This check runs after the bold check, so a string that holds both words ends up
            // Regular before the remaining flags are added.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myFontStyleenum = System.Drawing.FontStyle.Regular;
            }
            // Example: a stored value of "Bold, Italic" lowercases to "bold, italic". It sets
            // Bold, skips Regular, then ORs in Italic, giving Bold | Italic.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myFontStyleenum = myFontStyleenum | System.Drawing.FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyleenum = myFontStyleenum | System.Drawing.FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myFontStyleenum = myFontStyleenum | System.Drawing.FontStyle.Underline;
            }
            // The stored size is an int, so the dialog always opens on a whole-point size even if
            // a fractional size was once chosen.
            fontDialog1.Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, myFontStyleenum);
            fontDialog1.ShowColor = true;
            // The colour shown in the dialog is taken from the edit box's text colour, not from
            // TitrColorCode. The edit box acts as both the preview and the source of the current
            // colour.
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;

            // Only OK changes anything. Cancel leaves myAdvancedPrintData and the edit box as they
            // were.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // ToArgb packs alpha, red, green and blue into one int, which is the form the
                // print data keeps colours in.
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                // Math.Round uses banker's rounding by default. A size of 10.5 is stored as 10 and
                // 11.5 as 12.
                myAdvancedPrintData.TitrFontSize = System.Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // FontStyle.ToString writes combined flags as a comma-separated list such as
                // "Bold, Underline", and "Regular" when no flag is set. That is the form the
                // keyword checks above parse back.
                myAdvancedPrintData.TitrFontStyle = System.Convert.ToString(fontDialog1.Font.Style);
                // Updating the edit box's text colour keeps it in step with TitrColorCode, so the
                // next opening of the dialog starts from the colour just chosen.
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }
        /// <summary>
        /// Runs the same steps as the button-click handler above, for a plain click on the same
        /// edit box, with the same preconditions and results.
        /// </summary>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle myFontStyleenum = System.Drawing.FontStyle.Regular;

            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                myFontStyleenum = System.Drawing.FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                myFontStyleenum = System.Drawing.FontStyle.Regular;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                myFontStyleenum = myFontStyleenum | System.Drawing.FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyleenum = myFontStyleenum | System.Drawing.FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                myFontStyleenum = myFontStyleenum | System.Drawing.FontStyle.Underline;
            }
            fontDialog1.Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, myFontStyleenum);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TitrFontSize = System.Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TitrFontStyle = System.Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }

        /// <summary>
        /// Edits the font of the description header. It reads the current values from the invoice
        /// print settings store by name, shows the dialog, and on OK writes the choice to both
        /// myAdvancedPrintData and the store.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Drawing.FontStyle myFontStyleenum = System.Drawing.FontStyle.Regular;

            // The style string is fetched from the settings store once for each keyword test. It
            // is parsed with the same Bold/Regular-then-flags rules as the header font handlers.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                myFontStyleenum = System.Drawing.FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                myFontStyleenum = System.Drawing.FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                myFontStyleenum = myFontStyleenum | System.Drawing.FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                myFontStyleenum = myFontStyleenum | System.Drawing.FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                myFontStyleenum = myFontStyleenum | System.Drawing.FontStyle.Underline;
            }

            // A stored size of 0 is treated as unset and replaced by 10, because a Font cannot be
            // built with a size of 0.
            float _TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (_TozihateTitrFontSize == 0)
            {
                _TozihateTitrFontSize = 10;
            }

            // An empty stored font name falls back to Tahoma, so the Font constructor always gets
            // a name.
            String _TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (_TozihateTitrFontName == "")
            {
                _TozihateTitrFontName = "Tahoma";
            }
            // The colour is stored under an integer setting and read back through GetIdByName.
            int _TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            fontDialog1.Font = new Font(_TozihateTitrFontName, _TozihateTitrFontSize, myFontStyleenum);
            fontDialog1.ShowColor = true;
            // Color.FromArgb with a single int reads it as packed ARGB. An unset value of 0 gives
            // black with zero alpha.
            fontDialog1.Color = Color.FromArgb(_TozihateTitrColorCode);

            // On OK the chosen values go into myAdvancedPrintData first, and the store is then
            // updated from those fields. The persisted settings therefore match what the print
            // data holds.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded the same way as the header font, so 10.5 is stored as 10.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                // The size is saved through UpdateFloat even though the print data holds it as an
                // int. The next read through GetFloatByName gets that whole number back.
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. For
        /// example, O'Neil becomes O''Neil. The argument must not be null, because ToString is
        /// called on it directly.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// Reacts to edits in the filter grid. Two columns matter: a change to FieldName adds the
        /// operators offered for that field, and a change to ConditionValue composes the SQL
        /// condition into ConditionText. Both read the current row through GetValue.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Fields are grouped by kind, and each group gets its own operator set. A field name
            // not listed in either switch gets no operators added.
            if (e.Column.Key == "FieldName")
            {
                // Report type 0 filters on the invoice, item and customer tables. Any other type
                // filters on dbo.InvoiceMivitraTitr and a few bare column names.
                if (myReportType == 0)
                {
                    // The field name is the fully qualified column, such as
                    // dbo.InvoiceDT.InvoiceDate. The same string is later pasted into the SQL text
                    // as written.
                    String _FieldName = System.Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    switch (_FieldName)
                    {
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
                        case "dbo.InvoiceDT.Fcart":
                        case "dbo.InvoiceDT.FCheck":
                        case "dbo.InvoiceDT.FNesieh":
                        case "dbo.InvoiceDT.TotalDiscount":
                        case "dbo.InvoiceDT.SubTotalPrice":
                        case "dbo.InvoiceDT.TotalPrice":
                        case "dbo.InvoiceDT.TotalProduct":
                        case "dbo.InvoiceDT.TotalTax":
                        case "dbo.InvoiceDT.TotalAvarez":

                            // Numeric and date fields. The first argument is the SQL operator
                            // stored in the cell, and the second is the Persian caption the user
                            // sees. The ConditionValue branch later pastes the stored operator
                            // directly into the SQL.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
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

                            // Text fields get equality and inequality plus four pattern operators.
                            // All four pattern captions contain the word شامل, and the
                            // ConditionValue branch relies on that to send them to the LIKE
                            // builder.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");

                            break;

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
                            // Id fields only allow equality and inequality. Their compared value
                            // comes from the IdValue cell rather than ConditionValue.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                            break;
                    }
                }
                else
                {
                    #region گزارشات پخش
                    // Same three operator groups as report type 0, keyed on dbo.InvoiceMivitraTitr
                    // columns.
                    String _FieldName = System.Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    switch (_FieldName)
                    {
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

                            // Numeric and date fields again get the four comparison operators.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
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

                            // Text fields get the same six operators as in report type 0,
                            // including the four pattern operators.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");

                            break;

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
                        // These Id fields appear without a table prefix. They go into the SQL text
                        // exactly as written and still end with Id, so they follow the IdValue
                        // path.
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
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");

                            break;
                    }
                    #endregion
                }
            }
            // Runs only after both a field and an operator have been chosen. Until then
            // ConditionText is left untouched.
            if (e.Column.Key == "ConditionValue")
            {
                // Report type 0 decides which field names take the numeric ISNULL form below.
                if (myReportType == 0)
                {
                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                    {
                        // Any operator caption without شامل is one of the SQL comparison
                        // operators, stored as its value. The four pattern captions all contain it
                        // and fall to the LIKE switch.
                        if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                        {
                            // The Date test comes before the Id test. A field whose name contains
                            // Date is always treated as a date, whatever its suffix.
                            if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                            {
                                // Example: field dbo.InvoiceDT.CustomerId with operator = and
                                // IdValue 42 gives "dbo.InvoiceDT.CustomerId = '42'".
                                if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                                {
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + EscapeSqlValue(gridEX_Where.GetValue("IdValue")) + "'");
                                }
                                else if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceDT.InvoiceNumber" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.CustomerDT.sum_mandeh" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceItemDT.Few" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceItemDT.Price"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceItemDT.DiscountValue" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceItemDT.Maliat" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceItemDT.Avarez" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceItemDT.TotalPrice")
                                {
                                    // Listed numeric fields treat NULL as 0 before comparing. For
                                    // example, dbo.InvoiceItemDT.Few with >= and value 5 gives "
                                    // ISNULL(dbo.InvoiceItemDT.Few,0) >= '5'", so rows with no
                                    // quantity still compare as 0.
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",0) " + gridEX_Where.GetValue("Condition").ToString() + " '" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                                }
                                else
                                {
                                    // Any other field falls back to an empty string for NULL. With
                                    // <>, a NULL text column therefore matches any non-empty
                                    // value.
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                                }
                            }
                            else
                            {
                                // The entered date is passed through m_CommonDA.ShamsiToMiladi,
                                // and only the first ten characters of the result's string form
                                // are placed in the literal. If that string is shorter than ten
                                // characters, Substring throws.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                            }
                        }
                        else
                        {
                            // Each caption maps to a LIKE pattern. The value is escaped for quotes
                            // only and wrapped in % on the side or sides where any text is
                            // allowed.
                            switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                            {
                                case ("شامل"):
                                    // Example: AliasName with value O'Neil gives
                                    // "dbo.CustomerDT.AliasName Like '%O''Neil%'".
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                                    break;
                                case ("شامل نباشد"):
                                    // The negated form of the contains pattern, with % on both
                                    // sides.
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                                    break;
                                case ("از ابتدا شامل"):
                                    // Starts-with: the % is placed only after the value.
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                                    break;
                                case ("از انتها شامل"):
                                    // Ends-with: the % is placed only before the value.
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    // Same rules as report type 0, using the dbo.InvoiceMivitraTitr column names.
                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                    {
                        // Pattern captions are split from comparison operators by the same شامل
                        // test as in report type 0.
                        if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                        {
                            if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                            {
                                if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                                {
                                    // Id fields here include the bare names without a table
                                    // prefix, and they also read IdValue.
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + EscapeSqlValue(gridEX_Where.GetValue("IdValue")) + "'");
                                }
                                else if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.InvoiceNumber" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.sum_mandeh" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.Few" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.Price"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.SubTotalPrice" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.TotalCharge" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.TotalDiscount" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.SumMaliat"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.SumAvarez" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.TotalPrice" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.Fcart" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.FCheck"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.FNesieh" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.TotalProduct" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.TotalVazn" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.TotalTax" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.TotalAvarez" || gridEX_Where.GetValue("FieldName").ToString() == "dbo.InvoiceMivitraTitr.SanadNumber")
                                {
                                    // This numeric list is longer than in report type 0. It
                                    // includes the totals, payment fields, weight and SanadNumber,
                                    // and each of them compares with NULL treated as 0.
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",0) " + gridEX_Where.GetValue("Condition").ToString() + " '" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                                }
                                else
                                {
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                                }
                            }
                            else
                            {
                                // Dates go through the same Shamsi conversion and ten-character
                                // cut as in report type 0.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                            }
                        }
                        else
                        {
                            // Builds the same four LIKE patterns as report type 0, on the
                            // InvoiceMivitraTitr field names.
                            switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                            {
                                case ("شامل"):
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                                    break;
                                case ("شامل نباشد"):
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                                    break;
                                case ("از ابتدا شامل"):
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "%'");
                                    break;
                                case ("از انتها شامل"):
                                    gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + EscapeSqlValue(gridEX_Where.GetValue("ConditionValue")) + "'");
                                    break;
                            }
                        }
                    }
                }
            }
        }
    }
}
