/*
 * Builds the print settings for this report and runs a grid where the user assembles filter
 * conditions. FillListSort and FillList append DTOs to the shared myAdvancedPrintData. The font
 * handlers read a stored style, show fontDialog1 prefilled with it, and write the choice back on
 * OK. The where-grid handlers work in sequence. EditingCell rebuilds the Condition operator list
 * for the row's field. ColumnButtonClick opens a picker that fills IdValue and ConditionValue.
 * CellValueChanged then turns those cells into ConditionText. _IsOldSpeedInvoice selects which
 * table prefix every field switch matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Janus.Windows.GridEX;
using System.Printing;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;

using Telbelor.DA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class UsersForoshAdvancedPrintForm : BaseAdvanced
    {

        /// <summary>
        /// Builds one sort entry and appends it to myAdvancedPrintData.Cust_PrintSort. The list
        /// keeps call order, and priority is only stored, not used to reorder here. Nothing checks
        /// for an existing entry with the same field name, so calling twice adds two entries.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO adt_AdvancedSort = new AdvancedPrintSortDTO();

            adt_AdvancedSort.FieldName = _FieldName;
            adt_AdvancedSort.Onvan = _Onvan;
            adt_AdvancedSort.Entekhab = _Entekhab;
            // The _Prioty argument lands in the Perioty property; the names differ but the value
            // is copied unchanged.
            adt_AdvancedSort.Perioty = _Prioty;
            adt_AdvancedSort.NoeSort = _NoeSort;

            myAdvancedPrintData.Cust_PrintSort.Add(adt_AdvancedSort);
        }

        /// <summary>
        /// Builds one column-layout entry (field, header, visibility, position, font, direction,
        /// width) and appends it to myAdvancedPrintData.Cust_Print. Entries keep call order, and
        /// nothing here checks for a duplicate field name.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh, int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam, int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
                 AdvancedTablePrintDTO advancedTablePrintDTO=new AdvancedTablePrintDTO();
            advancedTablePrintDTO.FieldName = _FieldName;
            advancedTablePrintDTO.ColName = _ColName;
            advancedTablePrintDTO.OnvaneTitr = _OnvaneTitr;
            advancedTablePrintDTO.Namayesh = _Namayesh;
            advancedTablePrintDTO.Col = _Col;
            advancedTablePrintDTO.GhalamName = _GhalamName;
            advancedTablePrintDTO.GhalamSize = _GhalamSize;
            advancedTablePrintDTO.GhalamForeColorCode = _GhalamForeColorCode;
            advancedTablePrintDTO.GhalamStyle = _GhalamStyle;
            advancedTablePrintDTO.NemonehGhalam = _NemonehGhalam;
            advancedTablePrintDTO.JahateNamayesh = _JahateNamayesh;
            // The _Pahana argument is stored in the Pahna property unchanged.
            advancedTablePrintDTO.Pahna = _Pahana;

            // Appends to the shared list that the print step reads; entries are never replaced, so
            // repeated calls for one field give repeated columns.
            myAdvancedPrintData.Cust_Print.Add(advancedTablePrintDTO);
        }
        /// <summary>
        /// Opens the font dialog for the report title, prefilled from myAdvancedPrintData, and
        /// saves the chosen font and color back to it on OK. The result is kept only in memory;
        /// nothing is written to the settings store here.
        /// </summary>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {

            // Turns the stored style text back into FontStyle flags. For "Bold, Italic": "bold"
            // sets Bold, no "regular" is found, then "italic" ORs in Italic, giving Bold | Italic.
            // TitrFontStyle must not be null, or ToLower throws.
            FontStyle MyFontStyle = new FontStyle();
            MyFontStyle = FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle = FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle = FontStyle.Regular;

            }
            // Italic, Strikeout and Underline are ORed rather than assigned, so each adds to
            // whatever Bold/Regular result came before.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Strikeout;

            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Underline;
            }
            // Font's constructor throws for a size of zero or less, so TitrFontSize and
            // TitrFontName must already hold usable values before this handler runs.
            fontDialog1.Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, MyFontStyle);

            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // ToArgb packs alpha, red, green and blue into one int, so transparency survives
                // the round trip.
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                // Math.Round uses banker's rounding: 10.5 becomes 10, 11.5 becomes 12, 9.75
                // becomes 10. Only whole sizes are stored.
                myAdvancedPrintData.TitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                // FontStyle.ToString writes flag names such as "Bold, Italic" or "Regular". The
                // parsing above reads those same words back on the next open.
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;

            }
        }

        /// <summary>
        /// Runs the same steps as editBox_TitrColorFont_Click for the edit box's button. A change
        /// to either handler must be mirrored in the other, or the two entry points will load or
        /// save the title font differently.
        /// </summary>
        private void editBox_TitrColorFont_ButtonClick(object sender, EventArgs e)
        {
            FontStyle MyFontStyle = new FontStyle();
            MyFontStyle = FontStyle.Regular;
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle = FontStyle.Bold;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle = FontStyle.Regular;

            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Italic;
            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Strikeout;

            }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Underline;
            }
            fontDialog1.Font = new Font(myAdvancedPrintData.TitrFontName, myAdvancedPrintData.TitrFontSize, MyFontStyle);

            fontDialog1.ShowColor = true;
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                myAdvancedPrintData.TitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;

            }
        }

        /// <summary>
        /// Font dialog for the description title. Unlike the title handlers, it reads the current
        /// font from m_InvoicePrintSettingDA instead of myAdvancedPrintData. On OK it writes the
        /// result both to myAdvancedPrintData and back to that settings store, so the choice
        /// persists.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // new FontStyle() is 0, the same as FontStyle.Regular, so a style text with none of
            // the words below yields a plain font.
            FontStyle MyFontStyle = new FontStyle();
            // Each test fetches the stored style again, then uses the same word matching as the
            // title handler: "bold" sets Bold, "regular" resets, the other three are ORed in.
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                MyFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                MyFontStyle = FontStyle.Regular;

            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Strikeout;

            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                MyFontStyle = MyFontStyle | FontStyle.Underline;
            }
            // A stored size of 0 is replaced with 10, since Font rejects a zero size.
            float f_FontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (f_FontSize == 0)
            {
                f_FontSize = 10;
            }
            // An empty stored font name falls back to Tahoma so the dialog always opens on a real
            // family.
            string s_Fontname = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (s_Fontname == "")
            {
                s_Fontname = "Tahoma";

            }
            int i_ForeColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            Color ForeColor = Color.FromArgb(i_ForeColorCode);
            fontDialog1.Font = new Font(s_Fontname, f_FontSize, MyFontStyle);
            fontDialog1.ShowColor = true;
            fontDialog1.Color = ForeColor;
            // Cancel leaves both myAdvancedPrintData and the store unchanged. OK updates all four
            // description-title values in memory first, then writes the same four values to the
            // store.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // Rounded the same way as the title size, so 11.5 is saved as 12 and the store
                // only ever gets whole sizes.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = (fontDialog1.Font.Style).ToString();
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
        /// <summary>
        /// Handles two cases. A change to FieldName adds operator choices to the Condition list. A
        /// change to ConditionValue rebuilds the ConditionText string from the row's field,
        /// operator and value. Other columns are ignored.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {

            if (e.Column.Key == "FieldName")
            {
                // _IsOldSpeedInvoice decides whether invoice fields are matched under dbo.Invoice
                // or dbo.OldSpeedInvoice. The product fields are the same in both modes.
                if (!_IsOldSpeedInvoice)
                {
                    // Convert.ToString turns a null cell into an empty string, so an empty
                    // FieldName falls to default and adds nothing.
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        case "dbo.Invoice.ShiftId":
                        case "dbo.Invoice.UserId":
                        case "dbo.ProductSubGroup.ProductMainGroupId":
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                        case "dbo.Product.ProductId":
                            // ID fields offer only equal and not-equal. The list belongs to the
                            // Condition column, not the row. Entries are added without clearing;
                            // EditingCell clears and rebuilds the list when FieldName or Condition
                            // is next edited.
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        // Only the date field also gets the >= and <= range operators.
                        case "dbo.Invoice.InvoiceDate":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Same operator rules as above, but the user, shift and date fields come from
                    // dbo.OldSpeedInvoice, whose date field is StartDate.
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        case "dbo.OldSpeedInvoice.ShiftId":
                        case "dbo.OldSpeedInvoice.UserId":
                        case "dbo.ProductSubGroup.ProductMainGroupId":
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                        case "dbo.Product.ProductId":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        case "dbo.OldSpeedInvoice.StartDate":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        default:
                            break;
                    }
                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                // ConditionText is only built once the row has both a field and an operator; until
                // then a value change does nothing.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    // Routing is by name: a field containing "Date" takes the date branch. Any
                    // other field must end in "Id" to get a ConditionText; other fields leave it
                    // as it was.
                    if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                    {
                        if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                        {
                            if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                            {
                                // Uses IdValue, the numeric key the picker stored, not the display
                                // name in ConditionValue. A user row with operator "=" and IdValue
                                // 7 gives "dbo.Invoice.UserId = '7'". IdValue must be set first,
                                // as ColumnButtonClick does; a null value would throw on ToString.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                            }
                          
                        }
                    }
                    else
                    {
                        // Date rows use the text in ConditionValue. It is passed through
                        // m_CommonDA.ShamsiToMiladi, and only the first 10 characters of that
                        // result's string form are kept. Substring throws if that string is
                        // shorter than 10 characters.
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                    }
                }
            }
        }

        /// <summary>
        /// When editing starts on FieldName or Condition, rebuilds the Condition dropdown so it
        /// offers only the operators valid for this row's current field.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {

                // The value list belongs to the column and is shared by every row. Clearing it
                // first drops operators left over from another row's field.
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();

                if (!_IsOldSpeedInvoice)
                {
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        case "dbo.Invoice.ShiftId":
                        case "dbo.Invoice.UserId":
                        case "dbo.ProductSubGroup.ProductMainGroupId":
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                        case "dbo.Product.ProductId":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        case "dbo.Invoice.InvoiceDate":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        // A field not listed here leaves the list empty, so no operator can be
                        // chosen for it.
                        default:
                            break;
                    }
                }
                else
                {
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        case "dbo.OldSpeedInvoice.ShiftId":
                        case "dbo.OldSpeedInvoice.UserId":
                        case "dbo.ProductSubGroup.ProductMainGroupId":
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                        case "dbo.Product.ProductId":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                        case "dbo.OldSpeedInvoice.StartDate":
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        default:
                            break;
                    }
                }


            }
        }

        /// <summary>
        /// Handles the button in the ConditionValue cell. It opens a picker for the row's field,
        /// and on OK puts the chosen key in IdValue and its readable name in ConditionValue.
        /// Filling ConditionValue is what lets CellValueChanged build ConditionText.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            AdvancedPrintColorButtonClickForm frmbtnclk;
            // The picker only opens when a field and an operator are already chosen and the click
            // came from the ConditionValue column; otherwise nothing happens.
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != ""
                     && gridEX_Where.CurrentRow.Cells["Condition"].Text != ""
                     && e.Column.Key == "ConditionValue")
            {
                string s_FieldName = gridEX_Where.GetValue("FieldName").ToString();
                if (!_IsOldSpeedInvoice)
                {

                    switch (s_FieldName)
                    {
                        // User picker. It lists all users from FindAllUser(""), passing the table
                        // name, the display column and the key column.
                        case "dbo.Invoice.UserId":
                            {
                                UserDA m_UserDA = new UserDA();
                                // The dialog caption joins the field and operator cell texts with
                                // " : ", for example "dbo.Invoice.UserId = : ".
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                   "", 13, 10, m_UserDA.FindAllUser(""), "Users", "UserName", "UserId");
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    // The user is looked up again by the returned id only to get
                                    // the name shown in the cell.
                                    UserDATA m_UserDATA = m_UserDA.GetById(Convert.ToInt32(frmbtnclk.retValue));
                                    // IdValue is set before ConditionValue, because setting
                                    // ConditionValue can lead to CellValueChanged, which reads
                                    // IdValue for ID fields.
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_UserDATA.UserName);

                                    // Moves the current column away and back to ConditionValue,
                                    // then queues an Enter keystroke. SendKeys goes to whichever
                                    // window is active, so this sequence relies on the grid having
                                    // focus again once the dialog closes.
                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.Invoice.ShiftId":
                            {
                                // Shift picker, same pattern as the user case: list all shifts,
                                // then store the chosen ShiftId and show its ShiftName.
                                RestShiftDA m_RestShiftDA = new RestShiftDA();
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                    "", 13, 10, m_RestShiftDA.FindAllShift(""), "RestShift", "ShiftName", "ShiftId");
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    RestShiftDATA m_RestShiftDATA = m_RestShiftDA.GetById(Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_RestShiftDATA.ShiftName);

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.Invoice.InvoiceDate":
                            {
                                // The date case passes an empty list, so the dialog offers no
                                // lookup rows. The returned text goes straight into ConditionValue
                                // and IdValue is left alone, because the date branch of
                                // CellValueChanged reads ConditionValue instead.
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                    "", 10, 3, (IList<string>)new List<string>());
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    string _value = frmbtnclk.retValue.ToString();

                                    gridEX_Where.SetValue("ConditionValue", _value);

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.ProductSubGroup.ProductMainGroupId":
                            {
                                // Main product group picker. It stores the group id and shows the
                                // group name.
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                    "", 13, 10, m_ProductMainGroupDA.FindAllMain(), "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    ProductMainGroupDATA m_ProductMainGroupDATA = m_ProductMainGroupDA.GetById(Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_ProductMainGroupDATA.ProductMainGroupName);

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                            {
                                // The subgroup list is fetched with an ORDER BY clause passed in
                                // as text. It is sorted by main group name and then subgroup name,
                                // and rows show the MainSub column.
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                    "", 13, 10, m_ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup", "MainSub", "ProductSubGroupId");
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    ProductSubGroupDATA m_ProductSubGroupDATA = m_ProductSubGroupDA.GetById(Convert.ToInt32(frmbtnclk.retValue));
                                    // A second lookup fetches the parent main group, so the cell
                                    // reads "main group name - subgroup name", while IdValue keeps
                                    // only the subgroup id.
                                    ProductMainGroupDATA m_ProductMainGroupDATA = m_ProductMainGroupDA.GetById(m_ProductSubGroupDATA.ProductMainGroupId);
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_ProductMainGroupDATA.ProductMainGroupName + " - " + m_ProductSubGroupDATA.ProductSubGroupName);

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.Product.ProductId":
                            {
                                // Product picker. It fills the list from
                                // FindAllProductInMainAnbar(" ") and shows the chosen product's
                                // name.
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                              "", 13, 10, m_ProductDA.FindAllProductInMainAnbar(" "), "Product", "ProductName", "ProductId");
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    ProductData m_product = m_ProductDA.GetById(Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_product.ProductName);

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        default:
                            break;
                    }
                }
                else
                {
                    // Old-invoice mode repeats every picker above. The user, shift and date cases
                    // match dbo.OldSpeedInvoice names, and the product cases are unchanged.
                    // Changes to one switch need the same change here.
                    switch (s_FieldName)
                    {
                        case "dbo.OldSpeedInvoice.UserId":
                            {
                                UserDA m_UserDA = new UserDA();
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                   "", 13, 10, m_UserDA.FindAllUser(""), "Users", "UserName", "UserId");
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    UserDATA m_UserDATA = m_UserDA.GetById(Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_UserDATA.UserName);

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.OldSpeedInvoice.ShiftId":
                            {
                                RestShiftDA m_RestShiftDA = new RestShiftDA();
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                    "", 13, 10, m_RestShiftDA.FindAllShift(""), "RestShift", "ShiftName", "ShiftId");
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    RestShiftDATA m_RestShiftDATA = m_RestShiftDA.GetById(Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_RestShiftDATA.ShiftName);

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        // Works like the InvoiceDate case, but keyed on StartDate, the date field
                        // in this mode.
                        case "dbo.OldSpeedInvoice.StartDate":
                            {
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                    "", 10, 3, (IList<string>)new List<string>());
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    string _value = frmbtnclk.retValue.ToString();

                                    gridEX_Where.SetValue("ConditionValue", _value);

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.ProductSubGroup.ProductMainGroupId":
                            {
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                    "", 13, 10, m_ProductMainGroupDA.FindAllMain(), "ProductMainGroup", "ProductMainGroupName", "ProductMainGroupId");
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    ProductMainGroupDATA m_ProductMainGroupDATA = m_ProductMainGroupDA.GetById(Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_ProductMainGroupDATA.ProductMainGroupName);

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.ProductSubGroup.ProductSubGroupId":
                            {
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                    "", 13, 10, m_ProductSubGroupDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName "), "ProductSubGroup", "MainSub", "ProductSubGroupId");
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    // As in the other mode, the parent main group is looked up
                                    // only to build the "main - sub" display text.
                                    ProductSubGroupDATA m_ProductSubGroupDATA = m_ProductSubGroupDA.GetById(Convert.ToInt32(frmbtnclk.retValue));
                                    ProductMainGroupDATA m_ProductMainGroupDATA = m_ProductMainGroupDA.GetById(m_ProductSubGroupDATA.ProductMainGroupId);
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_ProductMainGroupDATA.ProductMainGroupName + " - " + m_ProductSubGroupDATA.ProductSubGroupName);

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        case "dbo.Product.ProductId":
                            {
                                frmbtnclk = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ",
                                                                                              "", 13, 10, m_ProductDA.FindAllProductInMainAnbar(" "), "Product", "ProductName", "ProductId");
                                if (frmbtnclk.ShowDialog() == DialogResult.OK)
                                {
                                    ProductData m_product = m_ProductDA.GetById(Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("IdValue", Convert.ToInt32(frmbtnclk.retValue));
                                    gridEX_Where.SetValue("ConditionValue", m_product.ProductName);

                                    gridEX_Where.Col = 0;
                                    gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                                    SendKeys.Send("{ENTER}");
                                }
                                break;
                            }
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The body is empty, so key presses in the where grid get only the grid's default
        /// handling.
        /// </summary>
        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
    }
}
