/*
 * Handles two kinds of edits on the print form. The title font handler loads the saved font name,
 * size and style text into the font dialog. On OK it writes the chosen color, name, rounded size
 * and style text back into myAdvancedPrintData. The filter handler reacts to edits in gridEX_Where
 * in two ways. Choosing a field rebuilds the operators offered in the Condition column. Entering a
 * value turns the row's field, operator and value into an SQL condition fragment in the
 * ConditionText cell. myCheckIn_Out decides which field names and which numeric fields are
 * recognised, and both branches otherwise follow the same steps.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;


namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class CheckInAndKharjiAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// The style text is read by substring search, not by Enum.Parse, so it has to contain the
        /// flag names that FontStyle.ToString produces. TitrFontStyle must not be null, because
        /// ToLower is called on it before any test.
        /// </summary>
        private void editBox_TitrColorFont_Click(object sender, EventArgs e)
        {
            // The style starts as Regular, so a style text that contains none of the known words
            // gives a plain font.
            System.Drawing.FontStyle font_Satyle;
            font_Satyle = System.Drawing.FontStyle.Regular;
            // Bold replaces the starting value instead of being ORed with it. Regular is zero, so
            // the resulting flags are the same either way.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("bold") >= 0) { font_Satyle = System.Drawing.FontStyle.Bold; }
            // A text that contains regular resets the style to plain and drops any bold found just
            // before. FontStyle.ToString never writes Regular together with another flag, so text
            // saved by this method never reaches that case.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("regular") >= 0) { font_Satyle = System.Drawing.FontStyle.Regular; }
            // Italic, strikeout and underline are ORed onto whatever is already set. For example,
            // the saved text "Bold, Italic" lowercases to "bold, italic" and gives Bold | Italic.
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("italic") >= 0) { font_Satyle = font_Satyle | System.Drawing.FontStyle.Italic; }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) { font_Satyle = font_Satyle | System.Drawing.FontStyle.Strikeout; }
            if (myAdvancedPrintData.TitrFontStyle.ToLower().IndexOf("underline") >= 0) { font_Satyle = font_Satyle | System.Drawing.FontStyle.Underline; }

            // The dialog opens on the saved title font, so the user edits the current settings
            // rather than a default font.
            fontDialog1.Font = new System.Drawing.Font(myAdvancedPrintData.TitrFontName,
                                                myAdvancedPrintData.TitrFontSize,
                                                font_Satyle);

            // Color picking is switched on because this same dialog also supplies the title color.
            fontDialog1.ShowColor = true;
            // The starting color comes from the fore color of editBox_TitrBackColor, not from
            // TitrColorCode. The last step of the OK branch keeps the two equal.
            fontDialog1.Color = editBox_TitrBackColor.ForeColor;

            // Any result other than OK leaves both myAdvancedPrintData and the edit box unchanged.
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                // The color is stored as its 32-bit ARGB integer.
                myAdvancedPrintData.TitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TitrFontName = fontDialog1.Font.Name;
                // Font sizes can be fractional, but TitrFontSize holds an int, so the size is
                // rounded. Math.Round sends a half to the even neighbour: 10.5 becomes 10 and 11.5
                // becomes 12.
                myAdvancedPrintData.TitrFontSize = (int)Math.Round((double)fontDialog1.Font.Size);
                // Convert.ToString on the style enum gives comma-separated flag names such as
                // "Bold, Underline". This is the same format that the parsing at the top of the
                // method reads back, so a saved style survives the next opening of the dialog.
                myAdvancedPrintData.TitrFontStyle = Convert.ToString(fontDialog1.Font.Style);
                // The edit box shows the chosen color as its text color. The next opening of the
                // dialog takes its starting color from there.
                editBox_TitrBackColor.ForeColor = fontDialog1.Color;
            }
        }
        /// <summary>
        /// دربارهی فیلتر ها
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            // Every edit in any column sets this flag, including edits that build no condition.
            myWhereChanged = true;
            //______________________________________________________________________ Add Condition BC Filde Name CheckIn and CheckOut
            if (myCheckIn_Out == true)
            {
                // Choosing a field rebuilds the operator list before a condition is picked for the
                // row.
                if (e.Column.Key == "FieldName")
                {
                    Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    // Clear runs first so that operators from the previously chosen field never
                    // remain. The value list belongs to the Condition column as a whole, so the
                    // field chosen last decides what every row is offered.
                    this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                    // A field key with no case below leaves the operator list empty after the
                    // Clear.
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        // CheckNumber is the only field here that gets both the comparison
                        // operators and the four pattern operators. Each Add pairs the stored
                        // operator with the text shown in the cell, and the pattern entries use
                        // the same string for both.
                        case "CheckNumber":
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        // Name, account, branch and comment fields get equality and pattern
                        // operators but no ordering operators.
                        case "C.FirstName":
                        case "C.LastName":
                        case "AccountNumber":
                        case "BranchName":
                        case "Customer_1.FirstName":
                        case "Customer_1.LastName":
                        case "Comment":
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        // The two Sarfasl name fields can only be matched by pattern, never by
                        // equality.
                        case "Sarfasl.SarfaslName":
                        case "Sarfasl_1.SarfaslName":
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        // Numbers, amounts, dates and document fields get equality and ordering
                        // operators. When the value is entered later, these become ISNULL
                        // comparisons or date comparisons.
                        case "BackNumber":
                        case "MandehHesab":
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":
                        case "KharjiDate":
                        case "BargashtDate":
                        case "DarjaryanDate":
                        case "Price":
                        case "SanadNumber":
                        case "DaryaftSanadId":
                        case "KharjSanadNumber":
                        case "KharjSanadId":
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        // Status and bank name allow only equal and not equal.
                        case "CheckStatus":
                        case "BankName":
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                    }
                }
                //- - - - - - - - - - - - - - - - - - - - - - Add keys true for search - - - - - - - - - - - - - -
                if (e.Column.Key == "ConditionValue" && gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    // ConditionText is rebuilt only when the value cell changes, so it reflects
                    // the field and operator in effect at that moment. The test looks at the shown
                    // operator text. Every pattern entry's text contains the word tested here and
                    // no comparison entry's text does, so this splits comparison handling from
                    // LIKE handling.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)//معادل علامت های مقایسه ای 
                    {
                        // The Status test comes before the Date test, so a field whose name
                        // contains Status always gets the text comparison.
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Status") < 0)
                        {
                            // Any field whose name contains Date goes to the date branch, whatever
                            // the operator lists above allow for it.
                            if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                            {
                                // These fields are compared with nulls replaced by 0. For example,
                                // field Price with operator >= and value 5000 gives "
                                // ISNULL(Price,0) >= '5000'".
                                if (gridEX_Where.GetValue("FieldName").ToString() == "BackNumber" || gridEX_Where.GetValue("FieldName").ToString() == "Price" || gridEX_Where.GetValue("FieldName").ToString() == "DaryaftSanadId" ||
                                    gridEX_Where.GetValue("FieldName").ToString() == "KharjSanadId" || gridEX_Where.GetValue("FieldName").ToString() == "BargashtSanadId" || gridEX_Where.GetValue("FieldName").ToString() == "VosoolSanadId" ||
                                    gridEX_Where.GetValue("FieldName").ToString() == "MandehHesab" || gridEX_Where.GetValue("FieldName").ToString() == "GirandehMandeh")
                                {
                                    //این حالت شرایط عمومی تاریخ نمی باشد
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",0) " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                }
                                else
                                {
                                    // Every other non-date field is compared as text, with nulls
                                    // replaced by an empty string. Doubling single quotes keeps a
                                    // value such as ab'c inside one literal, written as 'ab''c'.
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                }
                            }
                            //اشىاق تارىخ
                            else
                            {
                                // Dates get no ISNULL, so in SQL a null date makes the comparison
                                // unknown and the row is not matched. The value is converted by
                                // ShamsiToMiladi and only the first 10 characters of its string
                                // form are kept. A result shorter than 10 characters makes
                                // Substring throw ArgumentOutOfRangeException.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                            }
                        }
                        else
                        {
                            // Status fields use the same text form as the other non-numeric
                            // fields.
                            gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                    }//Condition.indexof(شامل)
                    //این حالت برای فیلدهای متنی استفاده می شود
                    else
                    {
                        // Only the four pattern operators have a case here. Any other operator
                        // text that contains the word leaves ConditionText as it was.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                // Contains: the value is wrapped in % on both sides. For example,
                                // C.FirstName with abc gives "C.FirstName Like '%abc%'".
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                // Not-contains: no ISNULL is added here, so in SQL a null field
                                // does not satisfy NOT LIKE either and the row is left out.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                // Starts-with puts % only at the end, so abc gives Like 'abc%'.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                // Ends-with puts % only at the start, so abc gives Like '%abc'.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                break;
                        }
                    }


                }
            }//myCheckIn_Out = True
            //______________________________________________________________________ Add Condition BC Filde Name CheckIn and CheckOut
            else
            {

                // These are the same steps as the other branch, for the field set used when
                // myCheckIn_Out is false.
                if (e.Column.Key == "FieldName")
                {
                    Convert.ToString(gridEX_Where.GetValue("FieldName"));
                    // As in the other branch, the column-wide list is emptied before the new
                    // operators are added.
                    this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                    switch (Convert.ToString(gridEX_Where.GetValue("FieldName")))
                    {
                        case "CheckNumber":
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "C.FirstName":
                        case "C.LastName":
                        case "AccountNumber":
                        case "BranchName":
                        case "Customer_1.FirstName":
                        case "Customer_1.LastName":
                        case "Comment":
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        case "Sarfasl.SarfaslName":
                        case "Sarfasl_1.SarfaslName":
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل", "شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("شامل نباشد", "شامل نباشد");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از ابتدا شامل", "از ابتدا شامل");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("از انتها شامل", "از انتها شامل");
                            break;
                        // The ordered fields here are the Pardakht and Vosool document fields plus
                        // the shared amounts and dates. BackNumber, the Kharji and Bargasht dates
                        // and the Daryaft and Kharj fields are not listed.
                        case "MandehHesab":
                        case "SodoorDate":
                        case "SarresidDate":
                        case "VosoolDate":
                        case "Price":
                        case "SanadNumber":
                        case "PardakhtSanadId":
                        case "VosoolSanadId":
                        case "VosoolSanadNumber":
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add(">=", "بزرگتر مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<=", "کوچکتر مساوی");
                            break;
                        case "CheckStatus":
                        case "BankName":
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                            this.gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                            break;
                    }
                }

                //- - - - - - - - - - - - - - - - - - - - - - Add keys true for search - - - - - - - - - - - - - -
                if (e.Column.Key == "ConditionValue" && gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    // The same split on the shown operator text as in the other branch.
                    if (gridEX_Where.CurrentRow.Cells["Condition"].Text.IndexOf("شامل") < 0)//معادل علامت های مقایسه ای 
                    {
                        if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Status") < 0)
                        {
                            // The Date substring test again routes every date field, whatever its
                            // operator list was.
                            if (gridEX_Where.GetValue("FieldName").ToString().IndexOf("Date") < 0)
                            {
                                // The zero-default list here is Price, PardakhtSanadId,
                                // VosoolSanadId and MandehHesab. SanadNumber and VosoolSanadNumber
                                // fall to the text form, so a value such as 12/3 gives "
                                // ISNULL(SanadNumber,'') = '12/3'".
                                if (gridEX_Where.GetValue("FieldName").ToString() == "Price" || gridEX_Where.GetValue("FieldName").ToString() == "PardakhtSanadId" ||
                                    gridEX_Where.GetValue("FieldName").ToString() == "VosoolSanadId" || gridEX_Where.GetValue("FieldName").ToString() == "MandehHesab")
                                {
                                    //این حالت شرایط عمومی تاریخ نمی باشد
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",0) " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                }
                                else
                                {
                                    gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                }
                            }
                            //اشىاق تارىخ
                            else
                            {
                                // This is the same date conversion as the other branch. A date
                                // written by the column button handler arrives here once the ENTER
                                // sent by that handler commits the cell.
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + m_CommonDA.ShamsiToMiladi(gridEX_Where.GetValue("ConditionValue").ToString()).ToString().Substring(0, 10) + "'");
                            }
                        }
                        else
                        {
                            // Status fields are again compared as text, with nulls replaced by an
                            // empty string.
                            gridEX_Where.SetValue("ConditionText", " ISNULL(" + gridEX_Where.GetValue("FieldName").ToString() + ",'') " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                        }
                    }//Condition.indexof(شامل)
                    //این حالت برای فیلدهای متنی استفاده می شود
                    else
                    {
                        // These are the same four LIKE forms as in the other branch.
                        switch (gridEX_Where.CurrentRow.Cells["Condition"].Text)
                        {
                            case "شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "شامل نباشد":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " NOT Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از ابتدا شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "%'");
                                break;
                            case "از انتها شامل":
                                gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " Like '%" + gridEX_Where.GetValue("ConditionValue").ToString().Replace("'", "''") + "'");
                                break;
                        }
                    }



                }
            }//myCheckIn_Out = False
        }
    }
}
