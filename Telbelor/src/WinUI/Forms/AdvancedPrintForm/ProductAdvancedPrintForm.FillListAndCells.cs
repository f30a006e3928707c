/*
 * Supports the product advanced-print form in three ways: it appends column and sort definitions
 * to myAdvancedPrintData, it edits fonts through fontDialog1, and it builds filter clauses in the
 * gridEX_Where grid. The two title handlers turn the stored style string back into FontStyle
 * flags, seed the dialog, and write back only when the user presses OK. button4_Click does the
 * same for the description-title font, but it reads from and writes to m_InvoicePrintSettingDA. In
 * the grid, EditingCell rebuilds the Condition operator list for the row's field before editing.
 * CellValueChanged sets myWhereChanged and, when ConditionValue changes, builds an SQL fragment
 * into ConditionText using EscapeSqlText and SqlNumber.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Janus.Windows.GridEX;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.PrintDATA;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Appends one sort entry to myAdvancedPrintData.Cust_PrintSort, so entries keep call
        /// order. Nothing checks for an existing entry, so two calls with the same field give two
        /// entries. _Prioty is stored in Perioty.
        /// </summary>
        void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO m = new AdvancedPrintSortDTO();
            m.FieldName = _FieldName;
            m.Onvan = _Onvan;
            m.Entekhab = _Entekhab;
            m.Perioty = _Prioty;
            m.NoeSort = _NoeSort;

            myAdvancedPrintData.Cust_PrintSort.Add(m);
        }
        /// <summary>
        /// Appends one column definition to myAdvancedPrintData.Cust_Print in call order, copying
        /// arguments to the DTO property with the same name; _Pahana is stored in Pahna.
        /// </summary>
        void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName,
            int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {

            AdvancedTablePrintDTO m = new AdvancedTablePrintDTO();
            m.FieldName = _FieldName;
            m.ColName = _ColName;
            m.OnvaneTitr = _OnvaneTitr;
            m.Namayesh = _Namayesh;
            m.Col = _Col;
            m.GhalamName = _GhalamName;
            m.GhalamSize = _GhalamSize;
            m.GhalamForeColorCode = _GhalamForeColorCode;
            m.GhalamStyle = _GhalamStyle;
            m.NemonehGhalam = _NemonehGhalam;
            m.JahateNamayesh = _JahateNamayesh;
            m.Pahna = _Pahana;

            myAdvancedPrintData.Cust_Print.Add(m);

        }

        /// <summary>
        /// Reopens the title font in the dialog. TitrFontStyle holds the text that
        /// FontStyle.ToString wrote on a previous OK, such as "Bold, Italic". It is parsed back
        /// with case-insensitive substring checks. Trace: "Bold, Italic" sets Bold, then ORs in
        /// Italic. TitrFontStyle must not be null, or ToLower throws.
        /// </summary>
        private void editBox_TitrColorFont_ButtonClick(object sender, EventArgs e)
        {
            FontStyle fstyle = FontStyle.Regular;

            // Bold is assigned rather than ORed because it is the first flag checked; later checks
            // add to it.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fstyle = FontStyle.Bold;
            }
            // This check resets to Regular. FontStyle.Regular is zero, so ToString writes
            // "Regular" only when no other flag is set, and this never drops a Bold read from the
            // same text.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fstyle = FontStyle.Regular;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fstyle |= FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fstyle |= FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fstyle |= FontStyle.Underline;
            }

            // TitrFontName and TitrFontSize must already hold a usable font and a positive size,
            // because the Font constructor rejects a size of zero or less.
            fontDialog1.Font = new System.Drawing.Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, fstyle);


            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The values are written only on OK, so Cancel leaves both the data and the
                // preview unchanged. Nothing is saved to settings here; the choice stays in
                // myAdvancedPrintData.
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                // Math.Round rounds halves to even by default, so 10.5 gives 10, 11.5 gives 12,
                // and 10.75 gives 11.
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }

        /// <summary>
        /// Plain-click version of the same title-font editing; its body matches
        /// editBox_TitrColorFont_ButtonClick, so change both together.
        /// </summary>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {
            FontStyle fstyle = FontStyle.Regular;

            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fstyle = FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fstyle = FontStyle.Regular;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fstyle |= FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fstyle |= FontStyle.Strikeout;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fstyle |= FontStyle.Underline;
            }

            fontDialog1.Font = new System.Drawing.Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, fstyle);


            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TitrFontSize = (int)Math.Round(fontDialog1.Font.Size);
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }

        /// <summary>
        /// Edits the description-title font. Unlike the title handlers, it takes its starting
        /// values from m_InvoicePrintSettingDA and saves accepted values back there at once, so the
        /// choice lasts beyond this form.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            var fstyle = FontStyle.Regular;

            // Uses the same style parsing as the title handlers, but each check reads the setting
            // again.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                fstyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                fstyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                fstyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                fstyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                fstyle |= FontStyle.Underline;
            }

            // A stored size of 0 becomes 10, because Font would throw on a zero size.
            var fontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (fontSize == 0)
            {
                fontSize = 10;
            }
            // An empty stored font name falls back to Tahoma.
            var fontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (fontName == "")
            {
                fontName = "Tahoma";
            }
            var colorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            fontDialog1.Font = new System.Drawing.Font(fontName, fontSize, fstyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = System.Drawing.Color.FromArgb(colorCode);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded half-to-even like the title handlers (10.5 gives 10) and
                // kept as an int, although the setting is written with UpdateFloat.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round((double)fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();
                // The four settings are written only on OK, one update call per name, matching the
                // four reads above.
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }

        /// <summary>
        /// Doubles every apostrophe so the text stays inside a single-quoted SQL literal: it's
        /// becomes it''s. A null value throws NullReferenceException.
        /// </summary>
        static string EscapeSqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Turns user text into an SQL numeric literal. Invariant culture with NumberStyles.Number
        /// accepts a sign, comma thousands separators and a dot decimal point. "1,250.50" gives
        /// "1250.50", because decimal keeps its scale. Text that fails to parse, such as "abc" or
        /// "", gives the literal NULL.
        /// </summary>
        static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        /// <summary>
        /// Handles every cell edit in the where grid. Any change sets myWhereChanged. A FieldName
        /// change adds operators for that field, and a ConditionValue change rebuilds
        /// ConditionText.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myWhereChanged = true;
            // Chooses operators by field kind. Text fields get equality, inequality and four
            // LIKE-style options. Numeric and date fields get =, <>, >= and <=. Flag and id fields
            // get = and <>. Kasri and Mazad get only =. These are added to the column-wide list
            // that EditingCell clears.
            if (e.Column.Key == "FieldName")
            {
                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "ProductName":
                    case "ProductCode":
                    case "ProductFanniCode":
                    case "AnbarName":
                    case "P_Country":
                    case "Model":
                    case "Makan":
                    case "Description":
                    case "SarfaslName":
                    case "AnbarAddress":
                    case "AnbarDesc":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "Exist":
                    case "AvePurchasePrice":
                    case "MinValue":
                    case "MaxValue":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "PurchasePrice":
                    case "FirstDate":
                    case "FirstExist":
                    case "ReorderPoint":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "IsActive":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.UOM.UOMId":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "Kasri":
                    case "Mazad":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        break;
                    default:
                        break;
                }

            }
            // ConditionText is built only here, from the current row's field, operator and value.
            // It needs both FieldName and Condition to have text.
            if (e.Column.Key == "ConditionValue")
            {
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    // The condition is tested by its display Text, and every LIKE-style label
                    // contains this word. The SQL below uses the stored value from GetValue, which
                    // gives ">=" rather than its label.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)
                    {
                        // Any field whose name contains "Date", such as FirstDate, goes to the
                        // date branch below.
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                        {
                            // Id fields compare against the IdValue column, not ConditionValue,
                            // and quote the escaped value: dbo.UOM.UOMId, =, 3 gives
                            // "dbo.UOM.UOMId = '3'".
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                            {
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString()
                                + " '" + EscapeSqlText(gridEX_Where.GetValue("IdValue").ToString()) + "'");
                            }
                            else
                            {
                                // Numeric fields are wrapped in ISNULL(...,0), so NULL compares as
                                // 0. SalePrice, >= and "1500" give " ISNULL(SalePrice,0) >= 1500".
                                // Unparseable input gives "... >= NULL".
                                if (gridEX_Where.GetValue("FieldName").ToString() == "Exist"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "AvePurchasePrice"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "MinValue"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "MaxValue"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "SalePrice"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "PercentDiscount"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "PurchasePrice"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "FirstExist"
                                    || gridEX_Where.GetValue("FieldName").ToString() == "ReorderPoint")
                                {
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",0) " + gridEX_Where.GetValue("Condition").ToString()
                                    + " " + SqlNumber(gridEX_Where.GetValue("ConditionValue").ToString()));
                                }
                                else
                                {
                                    // Any other field is compared as quoted, escaped text, with
                                    // NULL treated as empty. ProductName, <> and it's give "
                                    // ISNULL(ProductName,'') <> 'it''s'". IsActive lands here
                                    // because it neither ends in Id nor is in the numeric list.
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString()
                                    + " '" + EscapeSqlText(gridEX_Where.GetValue("ConditionValue").ToString()) + "'");
                                }
                            }
                        }
                        else
                        {
                            // The date value is read as Shamsi, converted by
                            // m_CommonDA.ShamsiToMiladi, and the first ten characters of its
                            // string form are quoted without escaping.
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString()
                                    + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                        }
                    }
                    else
                    {
                        // Maps each LIKE-style label to a pattern, with no ISNULL wrapping.
                        // Contains gives '%v%', not-contains gives NOT Like '%v%', starts-with
                        // gives 'v%', and ends-with gives '%v'. For example, Model contains X1
                        // gives "Model Like '%X1%'". Any other label containing the word leaves
                        // ConditionText as it was.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + EscapeSqlText(gridEX_Where.GetValue("ConditionValue").ToString()) + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + EscapeSqlText(gridEX_Where.GetValue("ConditionValue").ToString()) + "%'");
                                break;
                            case "از ابتدا شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '" + EscapeSqlText(gridEX_Where.GetValue("ConditionValue").ToString()) + "%'");
                                break;
                            case "از انتها شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + EscapeSqlText(gridEX_Where.GetValue("ConditionValue").ToString()) + "'");
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Runs before a FieldName or Condition cell enters edit mode. The Condition ValueList
        /// belongs to the column and is shared by every row, so it is cleared and refilled from
        /// this row's field. Without this, the dropdown would offer another row's operators. An
        /// unlisted field leaves the list empty.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();

                switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    // Same operator groups as in CellValueChanged, plus c.Address among the text
                    // fields; keep both switches in step when adding fields.
                    case "ProductName":
                    case "ProductCode":
                    case "ProductFanniCode":
                    case "AnbarName":
                    case "P_Country":
                    case "c.Address":
                    case "Model":
                    case "Makan":
                    case "Description":
                    case "SarfaslName":
                    case "AnbarAddress":
                    case "AnbarDesc":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                        break;
                    case "Exist":
                    case "AvePurchasePrice":
                    case "MinValue":
                    case "MaxValue":
                    case "SalePrice":
                    case "PercentDiscount":
                    case "PurchasePrice":
                    case "FirstDate":
                    case "FirstExist":
                    case "ReorderPoint":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                        break;
                    case "IsActive":
                    case "dbo.ProductMainGroup.ProductMainGroupId":
                    case "dbo.ProductSubGroup.ProductSubGroupId":
                    case "dbo.UOM.UOMId":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    case "Kasri":
                    case "Mazad":
                        this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        break;
                    default:
                        break;
                }
            }

        }
    }
}
