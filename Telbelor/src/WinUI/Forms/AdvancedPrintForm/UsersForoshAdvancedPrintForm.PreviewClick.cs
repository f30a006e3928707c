/*
 * Turns the choices on this print form into a users' sales report when its button is clicked. The
 * handler first copies the layout grid, fonts, margins, colors and printer into
 * myAdvancedPrintData. It then builds CustPrintWhere and CustPrintSortStr as SQL text and a
 * readable summary of the filters in ReportConditions. Every query after that pastes the same
 * where clause in, so the clause must be complete before the first query runs. Four paths follow,
 * current or old speed invoices, each per product or grouped by user and customer; each fills a
 * typed data set and opens UsersForoshPreviewForm modally.
 */
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using Telbelor.Model;
    using Telbelor.Model.PrintDATA;
    using Telbelor.Model.PrintDTO;
    using Telbelor.WinUI.Forms.CrystalForm;

    public partial class UsersForoshAdvancedPrintForm : BaseAdvanced
    {
        #region Event Methods

        /// <summary>
        /// button1_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // When _NoPrinterDefine is set, the click ends at once: no message is shown and
            // nothing is copied into the print data.
            if (_NoPrinterDefine)
            {
                return;
            }

            // Looks for at least one column marked Namayesh. Setting Row makes row i the grid's
            // current row, which is the row GetValue reads. The loop stops at the first true
            // value, and a null cell converts to false.
            bool hasOneVisibleCol = false; // Loop throuught Item for showing Columns
            for (int i = 0; i < this.gridEX_Table.RowCount; i++)
            {
                this.gridEX_Table.Row = i;
                hasOneVisibleCol = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                if (hasOneVisibleCol)
                {
                    break;
                }
            }

            // If no column is marked for display, the user gets a message and the click ends
            // before any print data is changed.
            if (!hasOneVisibleCol)
            {
                System.Windows.Forms.MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }

            // Missing font settings for the description title are filled as a whole. If either the
            // name or the style is null, name, size, style and color are all reset, to Tahoma, 10,
            // Regular and black, even when a size or color was already set.
            if ((this.myAdvancedPrintData.TozihateTitrFontName == null) || (this.myAdvancedPrintData.TozihateTitrFontStyle == null))
            {
                this.myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                this.myAdvancedPrintData.TozihateTitrFontSize = 10;
                this.myAdvancedPrintData.TozihateTitrFontStyle = "Regular";
                this.myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            // The main title gets the same all-or-nothing default, but with size 8.
            if ((this.myAdvancedPrintData.TitrFontName == null) || (this.myAdvancedPrintData.TitrFontStyle == null))
            {
                this.myAdvancedPrintData.TitrFontName = "Tahoma";
                this.myAdvancedPrintData.TitrFontSize = 8;
                this.myAdvancedPrintData.TitrFontStyle = "Regular";
                this.myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // These values are read from the form's controls on every click, so the preview gets
            // what is on screen at the moment of the click.
            this.myAdvancedPrintData.ReportDate = this.maskedEditBox1.Text;
            this.myAdvancedPrintData.HorizentalLine = this.checkBox_HorizentileLine.Checked;
            this.myAdvancedPrintData.VerticalLine = this.checkBox_VerticalLine.Checked;
            this.myAdvancedPrintData.IsLandScape = this.checkBox_Landscape.Checked;

            // Margins and heights are taken as the up-down controls hold them; no range check is
            // made here.
            this.myAdvancedPrintData.UpMargin = this.integerUpDown_TopMargin.Value;
            this.myAdvancedPrintData.RigthMargin = this.integerUpDown_RightMargin.Value;
            this.myAdvancedPrintData.ReportTitle_Height = this.integerUpDown_ReportTitrHeight.Value;
            this.myAdvancedPrintData.ReportRow_Height = this.integerUpDown_RowHeight.Value;
            this.myAdvancedPrintData.BottomMargin = this.integerUpDown_BottomHeight.Value;
            this.myAdvancedPrintData.ReportColTitleHeight = this.integerUpDown_ReportColTitleHeight.Value;

            // Leading and trailing spaces are dropped, so a description of only spaces prints as
            // empty text.
            this.myAdvancedPrintData.TozihateTitr = this.textBox1.Text.Trim();

            // The printer and paper names are passed on exactly as typed in the two text boxes.
            this.myAdvancedPrintData.MyPrinter = this.textBox_PinterName.Text;
            this.myAdvancedPrintData.PaperName = this.textBox_PaperName.Text;

            // Cleared first, so a second click does not append the grid's rows again. Every layout
            // row becomes one AdvancedTablePrintDTO in grid order, shown or not, and its Namayesh
            // flag travels with it.
            this.myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < this.gridEX_Table.RowCount; i++)
            {
                this.gridEX_Table.Row = i;
                AdvancedTablePrintDTO customPrintDTO = new AdvancedTablePrintDTO(); 

                // Convert turns a null cell into empty text, 0 or false, so a half-filled row
                // still produces a DTO instead of throwing.
                customPrintDTO.FieldName = Convert.ToString(this.gridEX_Table.GetValue("FieldName"));
                customPrintDTO.ColName = Convert.ToString(this.gridEX_Table.GetValue("ColName"));
                customPrintDTO.OnvaneTitr = Convert.ToString(this.gridEX_Table.GetValue("OnvaneTitr"));
                customPrintDTO.Namayesh = Convert.ToBoolean(this.gridEX_Table.GetValue("Namayesh"));
                customPrintDTO.Col = Convert.ToInt32(this.gridEX_Table.GetValue("Col"));
                customPrintDTO.GhalamName = Convert.ToString(this.gridEX_Table.GetValue("GhalamName"));
                customPrintDTO.GhalamStyle = Convert.ToString(this.gridEX_Table.GetValue("GhalamStyle"));
                customPrintDTO.GhalamSize = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamSize"));
                customPrintDTO.GhalamForeColorCode = Convert.ToInt32(this.gridEX_Table.GetValue("GhalamForeColorCode"));
                customPrintDTO.JahateNamayesh = Convert.ToInt32(this.gridEX_Table.GetValue("JahateNamayesh"));
                customPrintDTO.Pahna = Convert.ToInt32(this.gridEX_Table.GetValue("Pahna"));

                this.myAdvancedPrintData.Cust_Print.Add(customPrintDTO);
            }

            // Color-rule rows with a blank FieldName, Condition, ConditionValue or ConditionText
            // cell are removed from the grid before the coloring settings are stored.
            for (int i = 0; i < this.gridEX_Color.RowCount; i++)
            {
                this.gridEX_Color.Row = i;
                if ((this.gridEX_Color.CurrentRow.Cells["FieldName"].Text == "") ||
                    (this.gridEX_Color.CurrentRow.Cells["Condition"].Text == "") ||
                    (this.gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "") ||
                    (this.gridEX_Color.CurrentRow.Cells["ConditionText"].Text == ""))
                {
                    this.gridEX_Color.CurrentRow.Delete();
                }
            }

            this.myAdvancedPrintData.CustPrintColor = "";

            if (this.myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
            {
                this.myAdvancedPrintData.CustPrintColor = this.myAdvancedPrintData.CustPrintColor.Substring(0, this.myAdvancedPrintData.CustPrintColor.Length - 5);
            }

            // If no color rule is left, one blank row is added back, so the grid never ends up
            // empty.
            if (this.gridEX_Color.RowCount == 0)
            {
                this.gridEX_Color.AddItem();
            }

            // The coloring mode is stored as a code: radioButton_No gives 1, radioButton_Value 2
            // and radioButton_Back 3. Any other state, including none of these three checked,
            // gives 4.
            if (radioButton_No.Checked == true)
            {
                this.myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else if (radioButton_Value.Checked == true)
            {
                this.myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            }
            else if (this.radioButton_Back.Checked == true)
            {
                this.myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            }
            else
            {
                this.myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            }

            // Back and fore colors are stored as three channel values of 0 to 255 each, read from
            // the edit boxes' BackColor. The alpha channel is not kept, so a transparent pick
            // prints as its opaque color.
            this.myAdvancedPrintData.BackColor_Red = Convert.ToInt32(this.editBox_BackColor.BackColor.R);
            this.myAdvancedPrintData.BackColor_Green = Convert.ToInt32(this.editBox_BackColor.BackColor.G);
            this.myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(this.editBox_BackColor.BackColor.B);

            this.myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(this.editBox_ForeColor.BackColor.R);
            this.myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(this.editBox_ForeColor.BackColor.G);
            this.myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(this.editBox_ForeColor.BackColor.B);

            // Unlike the two colors above, the title background is kept whole as one ARGB integer.
            this.myAdvancedPrintData.TitrBackColor = this.editBox_TitrBackColor.BackColor.ToArgb();


            // The where clause starts with the invoice-type condition. Every piece appended after
            // it ends with ' AND ', and the closing trim cuts exactly five characters. So when no
            // other piece is added, _InvoiceTypeSTR itself must end that way for the clause to
            // stay valid.
            if (!this._IsOldSpeedInvoice)
            {
                this.myAdvancedPrintData.CustPrintWhere = " Where " + this._InvoiceTypeSTR;
            }
            else
            {
                // Old speed invoices are filtered on InvoiceType equal to _OldSpeedInvoiceType,
                // written as a quoted text literal and followed by the same ' AND ' separator.
                this.myAdvancedPrintData.CustPrintWhere = " Where (dbo.OldSpeedInvoice.InvoiceType = '" + this._OldSpeedInvoiceType + "') AND ";
            }

            // Filter rows with a blank cell among the same four columns are removed from the grid,
            // just as the color rules were.
            for (int i = 0; i < this.gridEX_Where.RowCount; i++)
            {
                this.gridEX_Where.Row = i;
                if ((this.gridEX_Where.CurrentRow.Cells["FieldName"].Text == "") ||
                    (this.gridEX_Where.CurrentRow.Cells["Condition"].Text == "") ||
                    (this.gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "") ||
                    (this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text == ""))
                {
                    this.gridEX_Where.CurrentRow.Delete();
                }
            }

            // Each filter row's ConditionText goes into the SQL unchanged, wrapped in parentheses
            // and followed by ' AND '. Example: a text A = 5 adds '( A = 5) AND '.
            for (int i = 0; i < this.gridEX_Where.RowCount; i++)
            {
                this.gridEX_Where.Row = i;
                if (this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // In the grouped report, a condition whose text mentions ProductMainGroupId,
                    // ProductSubGroupId or ProductId is left out of the SQL. Grouped figures are
                    // therefore not narrowed by product group or product, yet such a condition
                    // still appears in the printed summary built below.
                    if (this.checkBox_ReportGroup.Checked == true)
                    {
                        if ((this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text.IndexOf("ProductMainGroupId") < 0) &&
                            (this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text.IndexOf("ProductSubGroupId") < 0) &&
                             (this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text.IndexOf("ProductId") < 0))
                        {
                            this.myAdvancedPrintData.CustPrintWhere = this.myAdvancedPrintData.CustPrintWhere + "( " + this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                        }
                    }
                    else
                    {
                        this.myAdvancedPrintData.CustPrintWhere = this.myAdvancedPrintData.CustPrintWhere + "( " + this.gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                    }
                }
            }

            // If neither personnel radio is checked, nothing is added. Otherwise Personeli, with
            // NULL read as 0, must equal 0 or 1. The column comes from Invoice or OldSpeedInvoice
            // to match the report's source table. Example: the non-personnel choice on current
            // invoices adds '( ISNULL(dbo.Invoice.Personeli,0) = 0 ) AND '.
            if (!this._IsOldSpeedInvoice)
            {
                if (this.radioButton_NoPersoneli.Checked == true)
                {
                    this.myAdvancedPrintData.CustPrintWhere = this.myAdvancedPrintData.CustPrintWhere + "( ISNULL(dbo.Invoice.Personeli,0) = 0 ) AND ";
                }
                else if (this.radioButton_Personeli.Checked == true)
                {
                    this.myAdvancedPrintData.CustPrintWhere = this.myAdvancedPrintData.CustPrintWhere + "( ISNULL(dbo.Invoice.Personeli,0) = 1 ) AND ";
                }
            }
            else
            {
                if (this.radioButton_NoPersoneli.Checked == true)
                {
                    this.myAdvancedPrintData.CustPrintWhere = this.myAdvancedPrintData.CustPrintWhere + "( ISNULL(dbo.OldSpeedInvoice.Personeli,0) = 0 ) AND ";
                }
                else if (this.radioButton_Personeli.Checked == true)
                {
                    this.myAdvancedPrintData.CustPrintWhere = this.myAdvancedPrintData.CustPrintWhere + "( ISNULL(dbo.OldSpeedInvoice.Personeli,0) = 1 ) AND ";
                }
            }

            // Only the per-product report filters by customer, and only by the first entry in
            // myUserForooshPreReport_DATA that is checked and has a CustomerId above 0. The break
            // means any further checked customers are ignored. Example: CustomerId 12 on current
            // invoices adds '(dbo.Invoice.CustomerId = 12 ) AND '.
            if (this.checkBox_ReportGroup.Checked == false)
            {
                for (int i = 0; i < this.myUserForooshPreReport_DATA.Count; i++)
                {
                    if ((this.myUserForooshPreReport_DATA[i].CustomerChecked == true) && (this.myUserForooshPreReport_DATA[i].CustomerId > 0))
                    {
                        if (!this._IsOldSpeedInvoice)
                        {
                            this.myAdvancedPrintData.CustPrintWhere = this.myAdvancedPrintData.CustPrintWhere + "(dbo.Invoice.CustomerId = " + this.myUserForooshPreReport_DATA[i].CustomerId + " ) AND ";
                        }
                        else
                        {
                            this.myAdvancedPrintData.CustPrintWhere = this.myAdvancedPrintData.CustPrintWhere + "(dbo.OldSpeedInvoice.CustomerId = " + this.myUserForooshPreReport_DATA[i].CustomerId + " ) AND ";
                        }
                        break;
                    }
                }
            }

            // Removes the last ' AND '. Example: ' Where T AND ( A) AND ' becomes ' Where T AND (
            // A)'. Every later query appends its own conditions or GROUP BY after this text, so no
            // separator may be left dangling.
            this.myAdvancedPrintData.CustPrintWhere = this.myAdvancedPrintData.CustPrintWhere.Substring(0, this.myAdvancedPrintData.CustPrintWhere.Length - 5);
            // As with the color rules, an emptied filter grid gets one blank row back. The where
            // clause is already built, so that row does not reach the SQL.
            if (this.gridEX_Where.RowCount == 0)
            {
                this.gridEX_Where.AddItem();
            }

            // The sort text lists the FieldName of each row whose Entekhab is ticked, in grid
            // order, each followed by ' ASC ,' or ' DESC ,'.
            this.myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < this.gridEX_Sort.RowCount; i++)
            {
                this.gridEX_Sort.Row = i;
                // A null Entekhab converts to false, so such a row is not sorted on.
                if (Convert.ToBoolean(this.gridEX_Sort.GetValue("Entekhab")) == true)
                {
                    // Only NoeSort 1 gives ASC; any other value, including a null cell that
                    // converts to 0, gives DESC.
                    if (Convert.ToInt32(this.gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        this.myAdvancedPrintData.CustPrintSortStr = this.myAdvancedPrintData.CustPrintSortStr + this.gridEX_Sort.GetValue("FieldName") + " ASC ,";
                    }
                    else
                    {
                        this.myAdvancedPrintData.CustPrintSortStr = this.myAdvancedPrintData.CustPrintSortStr + this.gridEX_Sort.GetValue("FieldName") + " DESC ,";
                    }
                }
            }

            // Finding ASC or DESC means at least one field was added, and the trailing ' ,' is
            // then cut. Example: ' Order By A ASC ,B DESC ,' becomes ' Order By A ASC ,B DESC'.
            if (this.myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || this.myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                this.myAdvancedPrintData.CustPrintSortStr = this.myAdvancedPrintData.CustPrintSortStr.Substring(0, this.myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                // With no sort field the text is a single space, so pasting it after the GROUP BY
                // adds no ORDER BY and leaves the query valid.
                myAdvancedPrintData.CustPrintSortStr = " ";
            }


            // ReportConditions is the readable filter summary passed to the preview. It is built
            // from the filter grid separately from the SQL, so in the grouped report it can list
            // product conditions that the SQL left out.
            this.ReportConditions = "";
            string ForooshType = "";
            string Condition = "";
            string ConditionValue = "";

            if (!this._IsOldSpeedInvoice)
            {
                for (int i = 0; i < this.gridEX_Where.RowCount; i++)
                {
                    this.gridEX_Where.Row = i;
                    // Rows with a null FieldName add nothing. For each of the six known field
                    // names a Persian label is chosen, and the value is taken from ConditionValue
                    // as written.
                    if (this.gridEX_Where.GetValue("FieldName") != null)
                    {
                        switch (this.gridEX_Where.GetValue("FieldName").ToString())
                        {
                            case "dbo.Invoice.UserId":
                                ForooshType = "کاربر";
                                ConditionValue = this.gridEX_Where.GetValue("ConditionValue").ToString();
                                break;
                            // The date value is rearranged using fixed positions: characters 0 to
                            // 3 are read as the year, 5 to 6 as the month and 8 to 9 as the day,
                            // then joined as day/month/year. A value shorter than ten characters
                            // makes Substring throw.
                            case "dbo.Invoice.InvoiceDate":
                                ForooshType = "تاریخ فاکتور";
                                {
                                    string year = this.gridEX_Where.GetValue("ConditionValue").ToString().Substring(0, 4);
                                    string month = this.gridEX_Where.GetValue("ConditionValue").ToString().Substring(5, 2);
                                    string day = this.gridEX_Where.GetValue("ConditionValue").ToString().Substring(8, 2);
                                    ConditionValue = day + "/" + month + "/" + year;
                                }
                                break;
                            case "dbo.Invoice.ShiftId":
                                ForooshType = "شیفت";
                                ConditionValue = this.gridEX_Where.GetValue("ConditionValue").ToString();
                                break;
                            case "dbo.ProductSubGroup.ProductMainGroupId":
                                ForooshType = "گروه اصلی";
                                ConditionValue = this.gridEX_Where.GetValue("ConditionValue").ToString();
                                break;
                            case "dbo.ProductSubGroup.ProductSubGroupId":
                                ForooshType = "گروه فرعی";
                                ConditionValue = this.gridEX_Where.GetValue("ConditionValue").ToString();
                                break;
                            case "dbo.Product.ProductId":
                                ForooshType = "نام کالا";
                                ConditionValue = this.gridEX_Where.GetValue("ConditionValue").ToString();
                                break;
                        }

                        // Only =, >=, <= and <> get a Persian word. Any other operator leaves the
                        // condition word empty in that row's text.
                        switch (this.gridEX_Where.GetValue("Condition").ToString())
                        {
                            case "=":
                                Condition = "مساوی";
                                break;
                            case ">=":
                                Condition = "بزرگتر مساوی";
                                break;
                            case "<=":
                                Condition = "کوچکتر مساوی";
                                break;
                            case "<>":
                                Condition = "مخالف";
                                break;
                        }

                        // Each row's text is label, operator word and value, ending with a space,
                        // the Persian word for 'and' and a space. Those last three characters are
                        // what the closing trim removes. Example: a shift row with = and 3 gives
                        // the shift label, the equals word, 3 and the separator.
                        this.ReportConditions = this.ReportConditions + ForooshType + " " + Condition + " " + ConditionValue + " و ";
                        ForooshType = "";
                        Condition = "";
                    }
                }
            }
            else // (this._IsOldSpeedInvoice == true)
            {
                // The old speed invoice summary differs only in the field names it recognizes:
                // user, start date and shift come from OldSpeedInvoice, while the group and
                // product fields are the same.
                for (int i = 0; i < this.gridEX_Where.RowCount; i++)
                {
                    this.gridEX_Where.Row = i;
                    if (this.gridEX_Where.GetValue("FieldName") != null)
                    {
                        switch (this.gridEX_Where.GetValue("FieldName").ToString())
                        {
                            case "dbo.OldSpeedInvoice.UserId":
                                ForooshType = "کاربر";
                                ConditionValue = this.gridEX_Where.GetValue("ConditionValue").ToString();
                                break;
                            // StartDate is rearranged with the same fixed positions as the current
                            // invoice date, so it has the same ten-character minimum.
                            case "dbo.OldSpeedInvoice.StartDate":
                                ForooshType = "تاریخ فاکتور";
                                {
                                    string year = this.gridEX_Where.GetValue("ConditionValue").ToString().Substring(0, 4);
                                    string month = this.gridEX_Where.GetValue("ConditionValue").ToString().Substring(5, 2);
                                    string day = this.gridEX_Where.GetValue("ConditionValue").ToString().Substring(8, 2);
                                    ConditionValue = day + "/" + month + "/" + year;
                                }
                                break;
                            case "dbo.OldSpeedInvoice.ShiftId":
                                ForooshType = "شیفت";
                                ConditionValue = this.gridEX_Where.GetValue("ConditionValue").ToString();
                                break;
                            case "dbo.ProductSubGroup.ProductMainGroupId":
                                ForooshType = "گروه اصلی";
                                ConditionValue = this.gridEX_Where.GetValue("ConditionValue").ToString();
                                break;
                            case "dbo.ProductSubGroup.ProductSubGroupId":
                                ForooshType = "گروه فرعی";
                                ConditionValue = this.gridEX_Where.GetValue("ConditionValue").ToString();
                                break;
                            case "dbo.Product.ProductId":
                                ForooshType = "نام کالا";
                                ConditionValue = this.gridEX_Where.GetValue("ConditionValue").ToString();
                                break;
                        }

                        switch (this.gridEX_Where.GetValue("Condition").ToString())
                        {
                            case "=":
                                Condition = "مساوی";
                                break;
                            case ">=":
                                Condition = "بزرگتر مساوی";
                                break;
                            case "<=":
                                Condition = "کوچکتر مساوی";
                                break;
                            case "<>":
                                Condition = "مخالف";
                                break;
                        }

                        this.ReportConditions = this.ReportConditions + ForooshType + " " + Condition + " " + ConditionValue + " و ";
                        ForooshType = "";
                        Condition = "";
                    }
                }
            }

            // The personnel choice is added to the summary for both sources, with the same
            // wording.
            if (this.radioButton_NoPersoneli.Checked == true)
            {
                this.ReportConditions = this.ReportConditions + "همه غذاها بجز غذای پرسنلی  و ";
            }
            else if (this.radioButton_Personeli.Checked == true)
            {
                this.ReportConditions = this.ReportConditions + "فقط غذای پرسنلی  و ";
            }

            // The customer that narrowed the SQL, the first one checked, is named here by
            // CustomerName; the grouped report names none, matching its SQL.
            if (this.checkBox_ReportGroup.Checked == false)
            {
                for (int i = 0; i < this.myUserForooshPreReport_DATA.Count; i++)
                {
                    if ((this.myUserForooshPreReport_DATA[i].CustomerChecked == true) &&
                        (this.myUserForooshPreReport_DATA[i].CustomerId > 0))
                    {
                        this.ReportConditions = this.ReportConditions + "نام طرف حساب مساوی " + this.myUserForooshPreReport_DATA[i].CustomerName + " و ";
                        break;
                    }
                }
            }

            // With any part present, the trailing three-character separator is cut and a closing
            // verb is appended.
            if (this.ReportConditions.Length > 0)
            {
                this.ReportConditions = this.ReportConditions.Substring(0, this.ReportConditions.Length - 3);
                this.ReportConditions = this.ReportConditions + " باشد ";
            }
            else
            {
                // With no part at all, a fixed sentence saying the report has no special
                // conditions is printed instead.
                this.ReportConditions = "این گزارش ، هیچ شرط خاصی ندارد .";
            }

            // Calculate Print DataSet
            bool _ThereIsAnyShareholder = false;

            // The data is fetched from here on. Each query opens its own connection from
            // SplashForm.ConStr, and the where and sort texts built above are appended to the SQL
            // unchanged.
            if (this._IsOldSpeedInvoice == false)
            {
                if (this.checkBox_ReportGroup.Checked == false)
                {
                    // A new typed data set is made on each click, and every query below fills its
                    // own named table in it.
                    this.ds = new Telbelor.WinUI.Forms.DataSet.UsersForosh_DataSet();
                    string ConStr = SplashForm.ConStr;
                    using (SqlConnection SQLCon0 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom0 = new SqlCommand())
                        {
                            SQLCom0.Connection = SQLCon0;
                            SQLCom0.CommandType = CommandType.Text;
                            // When _Kit contains ShahreBazi at a position above 0, amounts are
                            // multiplied by TimeWork, with a NULL TimeWork counting as 1, and
                            // TimeWork is also grouped on. Example: Few 2, Price 100 and TimeWork
                            // 3 give SumPrice 600; with TimeWork NULL they give 200.
                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                            {
                                // TotalPrice is the amount minus the summed DiscountValue plus the
                                // summed Maliat and Avarez. Because Price, DiscountPercent,
                                // DiscountValue, Maliat and Avarez are grouped on as well, one
                                // product yields several rows when those values differ between its
                                // lines.
                                SQLCom0.CommandText = "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price,    SUM(ISNULL(dbo.InvoiceItem.TimeWork, 1) * dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) AS SumPrice , dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez ,  SUM(ISNULL(dbo.InvoiceItem.TimeWork, 1) *  dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) - Sum(dbo.InvoiceItem.DiscountValue) + Sum(dbo.InvoiceItem.Maliat)+ Sum(dbo.InvoiceItem.Avarez) AS TotalPrice,  dbo.InvoiceItem.TimeWork    FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                                // The pieces must go in this order: select and joins, the where
                                // clause, GROUP BY, then the sort text.
                                SQLCom0.CommandText += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.UOM.UOMName, dbo.InvoiceItem.Price , dbo.InvoiceItem.DiscountPercent,  dbo.InvoiceItem.DiscountValue,dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.TimeWork  ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintSortStr;
                            }
                            else
                            {
                                // The current user's share is looked up in SplashForm's list
                                // before the query text is chosen, because a shareholder gets a
                                // different select list.
                                _ThereIsAnyShareholder = false;
                                decimal _ShareholderDarsad = 100;
                                // Each row holds serial, user id and percent in columns 0, 1 and
                                // 2, and Length / 3 is the number of rows.
                                for (int i = 0; i < SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3; i++)
                                {
                                    // A null serial marks the end of the filled rows, so the
                                    // search stops there. With no match, the percent stays 100 and
                                    // the flag stays false.
                                    if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                                    {
                                        break;
                                    }

                                    // Both the serial and the current user's id must match; the
                                    // first matching row wins.
                                    if ((SplashForm._Serial == SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0]) &&
                                        ((HomePage.CurrentUser_Data.UserId == Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1]))))
                                    {
                                        _ThereIsAnyShareholder = true;
                                        _ShareholderDarsad = Convert.ToDecimal(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 2]);
                                        break;
                                    }
                                }

                                // A shareholder's quantities and amounts are scaled by the
                                // percent. Example: percent 40 with a summed Few of 10 gives
                                // SumFew 4, and SumPrice sums each line's scaled Few times Price.
                                // The summed DiscountValue, Maliat and Avarez are not scaled.
                                // WeightUnit and Tarazoee are selected here for the rounding step
                                // further down.
                                if (_ThereIsAnyShareholder == true)
                                {
                                    SQLCom0.CommandText = "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few)*" + _ShareholderDarsad +
                                                          "/100 AS SumFew, dbo.InvoiceItem.Price,    SUM((dbo.InvoiceItem.Few * " + _ShareholderDarsad + "/100) * dbo.InvoiceItem.Price) AS SumPrice , dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue ,  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez ,  SUM( (dbo.InvoiceItem.Few * " + _ShareholderDarsad + @" /100 ) * dbo.InvoiceItem.Price) - Sum(dbo.InvoiceItem.DiscountValue) + Sum(dbo.InvoiceItem.Maliat)+ Sum(dbo.InvoiceItem.Avarez)  AS TotalPrice   , dbo.Product.WeightUnit, dbo.Product.Tarazoee   FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";

                                }
                                else
                                {
                                    // Without a share the sums are plain, and DiscountValue is
                                    // returned as its sum.
                                    SQLCom0.CommandText = "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price,    SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price ) AS SumPrice , dbo.InvoiceItem.DiscountPercent,  SUM(dbo.InvoiceItem.DiscountValue) AS DiscountValue ,  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez ,  SUM( dbo.InvoiceItem.Few  * dbo.InvoiceItem.Price) -Sum(dbo.InvoiceItem.DiscountValue) + Sum(dbo.InvoiceItem.Maliat)+ Sum(dbo.InvoiceItem.Avarez)  AS TotalPrice    FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                                }

                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                                // The GROUP BY has to name every selected column that is not
                                // aggregated, which is why the shareholder variant also groups on
                                // WeightUnit and Tarazoee.
                                if (_ThereIsAnyShareholder == true)
                                {
                                    SQLCom0.CommandText += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.UOM.UOMName, dbo.InvoiceItem.Price , dbo.InvoiceItem.DiscountPercent,  dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.Product.WeightUnit, dbo.Product.Tarazoee ";
                                }
                                else
                                {
                                    SQLCom0.CommandText += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.UOM.UOMName, dbo.InvoiceItem.Price , dbo.InvoiceItem.DiscountPercent,  dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez ";
                                }
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintSortStr;
                            }

                            // The command has no parameters; every value is already part of its
                            // text.
                            SQLCom0.Parameters.Clear();

                            try
                            {
                                // Opening the connection inside the try means an unreachable
                                // server also ends in the message box below, not in an unhandled
                                // exception.
                                SQLCon0.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom0))
                                {
                                    SQLDap.SelectCommand = SQLCom0;
                                    // A timeout of 0 lets the query run with no time limit.
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(ds, "UsersForoshDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                // A failing query only shows its message in a right-to-left
                                // dialog. The handler then carries on with the next query, and the
                                // empty-result check further down decides whether anything is
                                // shown.
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // For a shareholder, weighed products (Tarazoee true and WeightUnit 1) get a
                    // whole quantity and their amounts recomputed, because the percent can leave a
                    // fraction.
                    if (_ThereIsAnyShareholder == true)
                    {
                        for (int i = 0; i < ds.Tables["UsersForoshDT"].Rows.Count; i++)
                        {
                            // Both columns must hold values here: Convert throws on DBNull for
                            // bool and int.
                            bool _Tarazoee = Convert.ToBoolean(ds.Tables["UsersForoshDT"].Rows[i]["Tarazoee"]);
                            int _WeightUnit = Convert.ToInt32(ds.Tables["UsersForoshDT"].Rows[i]["WeightUnit"]);
                            if ((_Tarazoee == true) && (_WeightUnit == 1))
                            {
                                decimal _SumFew = Convert.ToDecimal(ds.Tables["UsersForoshDT"].Rows[i]["SumFew"]);
                                decimal _SolfPrice = Convert.ToDecimal(ds.Tables["UsersForoshDT"].Rows[i]["Price"]);
                                decimal _DiscountValue = Convert.ToDecimal(ds.Tables["UsersForoshDT"].Rows[i]["DiscountValue"]);
                                decimal _MaliatValue = Convert.ToDecimal(ds.Tables["UsersForoshDT"].Rows[i]["Maliat"]);
                                decimal _AvarezValue = Convert.ToDecimal(ds.Tables["UsersForoshDT"].Rows[i]["Avarez"]);

                                // Formatting with no decimal places and parsing back rounds the
                                // quantity to a whole number, and anything below 1 is then raised
                                // to 1. Example: 2.4 becomes 2; 0.4 becomes 0 and then 1.
                                string _st = string.Format("{0:N0}", _SumFew);
                                _SumFew = Convert.ToDecimal(_st);
                                if (_SumFew < 1)
                                {
                                    _SumFew = 1;
                                }

                                // SumPrice and TotalPrice are rebuilt from the rounded quantity.
                                // Example: SumFew 2, Price 100, discount 10, Maliat 5 and Avarez 0
                                // give SumPrice 200 and TotalPrice 195.
                                decimal _SumPrice = _SumFew * _SolfPrice;
                                decimal _TotalPrice = _SumPrice - _DiscountValue + _MaliatValue + _AvarezValue;

                                // The rows are changed in place in UsersForoshDT, so the preview
                                // sees the rounded figures, not the ones the query returned.
                                ds.Tables["UsersForoshDT"].Rows[i]["SumFew"] = _SumFew;
                                ds.Tables["UsersForoshDT"].Rows[i]["SumPrice"] = _SumPrice;
                                ds.Tables["UsersForoshDT"].Rows[i]["TotalPrice"] = _TotalPrice;

                            }
                        }
                    }

                    // Additions, AdjustmentTypeId 1, are summed per adjustment name. This query
                    // joins only invoices, their adjustments and Adjustment, and no product
                    // tables.
                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;

                            // The share lookup runs again with new locals. It reads the same list
                            // and user, so it finds the same percent as before.
                            _ThereIsAnyShareholder = false;
                            decimal _ShareholderDarsad = 100;
                            for (int i = 0; i < SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3; i++)
                            {
                                if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                                {
                                    break;
                                }

                                if ((SplashForm._Serial == SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0]) &&
                                    ((HomePage.CurrentUser_Data.UserId == Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1]))))
                                {
                                    _ThereIsAnyShareholder = true;
                                    _ShareholderDarsad = Convert.ToDecimal(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 2]);
                                    break;
                                }
                            }

                            // A shareholder sees each addition sum times the percent over 100.
                            // Example: 5000 at percent 40 gives 2000.
                            if (_ThereIsAnyShareholder == true)
                            {
                                SQLCom2.CommandText = "SELECT     TOP (100) PERCENT dbo.Adjustment.AdjustmentName," +
                                                                       "( SUM(dbo.InvoiceAdjustment.Amount)*" + _ShareholderDarsad + ")/100 AS SumEzafatPrice " +
                                                      @"     FROM         dbo.Invoice INNER JOIN " +
                                                      @"      dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                                                      @"      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                            }
                            else
                            {
                                SQLCom2.CommandText = "SELECT     TOP (100) PERCENT dbo.Adjustment.AdjustmentName, SUM(dbo.InvoiceAdjustment.Amount) AS SumEzafatPrice " +
                                                      @"     FROM         dbo.Invoice INNER JOIN " +
                                                      @"      dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                                                      @"      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                            }
                            // The type condition is added after the where clause, which the
                            // earlier trim left without a trailing AND. The results are ordered by
                            // name.
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.Adjustment.AdjustmentTypeId = 1) ";
                            SQLCom2.CommandText += @"    GROUP BY dbo.Adjustment.AdjustmentName " +
                                                    @"     ORDER BY dbo.Adjustment.AdjustmentName";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    // No product tables are joined here, so when the where clause
                                    // mentions ProductMainGroupId, ProductSubGroupId or ProductId
                                    // the table is not filled at all. IndexOf at 0 counts as
                                    // absent, but the clause always starts with ' Where', so no
                                    // match can sit at 0.
                                    if ((this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductMainGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductSubGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductId") <= 0))
                                    {
                                        SQLDap.Fill(ds, "EzafatDT");
                                    }
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Deductions, AdjustmentTypeId 2, are built and scaled exactly like the
                    // additions, into KosoratDT.
                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;

                            _ThereIsAnyShareholder = false;
                            decimal _ShareholderDarsad = 100;
                            for (int i = 0; i < SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3; i++)
                            {
                                if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                                {
                                    break;
                                }

                                if ((SplashForm._Serial == SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0]) &&
                                    ((HomePage.CurrentUser_Data.UserId == Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1]))))
                                {
                                    _ThereIsAnyShareholder = true;
                                    _ShareholderDarsad = Convert.ToDecimal(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 2]);
                                    break;
                                }
                            }

                            if (_ThereIsAnyShareholder == true)
                            {
                                SQLCom2.CommandText = "SELECT     TOP (100) PERCENT dbo.Adjustment.AdjustmentName, (SUM(dbo.InvoiceAdjustment.Amount)*" + _ShareholderDarsad + ")/100 AS SumKosoratPrice " +
                                                      @"     FROM         dbo.Invoice INNER JOIN " +
                                                      @"      dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                                                      @"      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                            }
                            else
                            {
                                SQLCom2.CommandText = "SELECT     TOP (100) PERCENT dbo.Adjustment.AdjustmentName, SUM(dbo.InvoiceAdjustment.Amount) AS SumKosoratPrice " +
                                                      @"     FROM         dbo.Invoice INNER JOIN " +
                                                      @"      dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                                                      @"      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                            }
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.Adjustment.AdjustmentTypeId = 2) ";
                            SQLCom2.CommandText += @"    GROUP BY dbo.Adjustment.AdjustmentName " +
                                                    @"     ORDER BY dbo.Adjustment.AdjustmentName";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    // The same product-condition guard as for additions leaves
                                    // KosoratDT empty when a product filter is present.
                                    if ((this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductMainGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductSubGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductId") <= 0))
                                    {
                                        SQLDap.Fill(ds, "KosoratDT");
                                    }
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Credit sales per customer: only customers whose summed FNesieh is above 0
                    // are kept, smallest sum first. These figures are not scaled by a share.
                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            SQLCom2.CommandText = "SELECT  TOP (100) PERCENT    dbo.Invoice.CustomerId, dbo.Customer.FullName, SUM(dbo.Invoice.FNesieh) AS SumNesieh   FROM         dbo.Invoice INNER JOIN " +
                                                  @"   dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                            SQLCom2.CommandText += " GROUP BY dbo.Invoice.CustomerId, dbo.Customer.FullName  HAVING      (SUM(dbo.Invoice.FNesieh) > 0) ";
                            SQLCom2.CommandText += " ORDER BY SumNesieh ";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    // Guarded like the adjustment tables, because this query also
                                    // has no product joins for such a condition to refer to.
                                    if ((this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductMainGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductSubGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductId") <= 0))
                                    {
                                        SQLDap.Fill(ds, "ForooshNesiehDT");
                                    }
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // The report stops here when the main query gave no rows, even if the other
                    // tables were filled.
                    if (ds.Tables["UsersForoshDT"].Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                        return;
                    }

                    // Blank cells, DBNull included since its text is empty, become '---' in string
                    // columns and 0 in decimal columns; other column types keep their value.
                    for (int i = 0; i < ds.Tables["UsersForoshDT"].Rows.Count; i++)
                    {
                        for (int j = 0; j < ds.Tables["UsersForoshDT"].Columns.Count; j++)
                        {
                            if (ds.Tables["UsersForoshDT"].Rows[i][j].ToString().Trim() == "")
                            {
                                if (ds.Tables["UsersForoshDT"].Columns[j].DataType == typeof(string))
                                {
                                    ds.Tables["UsersForoshDT"].Rows[i][j] = "---";
                                }

                                if (ds.Tables["UsersForoshDT"].Columns[j].DataType == typeof(decimal))
                                {
                                    ds.Tables["UsersForoshDT"].Rows[i][j] = 0;
                                }
                            }
                        }
                    }

                    // Footer totals start at 0 and stay 0 when the where clause holds a
                    // product-group or product condition.
                    decimal _SumEzafPrice = 0;
                    decimal _SumKasorPrice = 0;
                    decimal _Naghd = 0;
                    decimal _Cart = 0;
                    decimal _Check = 0;
                    decimal _Nesieh = 0;
                    int _SumFewGuest = 0;
                    decimal _SumGerdShodeh = 0;

                    // The share lookup runs a fourth time, now for the footer totals.
                    _ThereIsAnyShareholder = false;
                    decimal _ShareholderDarsad1 = 100;
                    for (int i = 0; i < SplashForm._Serial_UserIdForDaraee_DarsadForoshList.Length / 3; i++)
                    {
                        if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0] == null)
                        {
                            break;
                        }

                        if ((SplashForm._Serial == SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 0]) &&
                            ((HomePage.CurrentUser_Data.UserId == Convert.ToInt32(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 1]))))
                        {
                            _ThereIsAnyShareholder = true;
                            _ShareholderDarsad1 = Convert.ToDecimal(SplashForm._Serial_UserIdForDaraee_DarsadForoshList[i, 2]);
                            break;
                        }
                    }

                    if ((this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductMainGroupId") <= 0) &&
                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductSubGroupId") <= 0) &&
                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductId") <= 0))
                    {
                        // Each footer total comes from m_InvoiceDA, given the same where clause as
                        // the queries above.
                        _SumEzafPrice = this.m_InvoiceDA.SumEzafatOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                        _SumKasorPrice = this.m_InvoiceDA.SumKosoratOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                        _Naghd = this.m_InvoiceDA.SumNaghdOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                        _Cart = this.m_InvoiceDA.SumCartOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                        _Check = this.m_InvoiceDA.SumCheckOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                        _Nesieh = this.m_InvoiceDA.SumNesiehOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                        _SumFewGuest = this.m_InvoiceDA.SumFewGuest(this.myAdvancedPrintData.CustPrintWhere);
                        _SumGerdShodeh = this.m_InvoiceDA.SumGerdShodehOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);

                        // All money totals are scaled by the share, but the guest count is not.
                        // Example: cash 1000 at percent 40 becomes 400, and rounding 30 becomes
                        // 12.
                        if (_ThereIsAnyShareholder == true)
                        {
                            _SumEzafPrice = (_SumEzafPrice * _ShareholderDarsad1) / 100;
                            _SumKasorPrice = (_SumKasorPrice * _ShareholderDarsad1) / 100;
                            _Naghd = (_Naghd * _ShareholderDarsad1) / 100;
                            _Cart = (_Cart * _ShareholderDarsad1) / 100;
                            _Check = (_Check * _ShareholderDarsad1) / 100;
                            _Nesieh = (_Nesieh * _ShareholderDarsad1) / 100;
                            _SumGerdShodeh = (_SumGerdShodeh * _ShareholderDarsad1) / 100;
                        }
                    }

                    // The sales title is the default. An 'F' after the first character of
                    // _InvoiceTypeSTR keeps it, and a 'K' there switches to the purchase title;
                    // since that test comes last, 'K' wins when both are present.
                    string _ReportTitle = "گزارش فروش کاربران";
                    if (this._InvoiceTypeSTR.IndexOf('F') > 0)
                    {
                        _ReportTitle = "گزارش فروش کاربران";
                    }
                    if (this._InvoiceTypeSTR.IndexOf('K') > 0)
                    {
                        _ReportTitle = "گزارش خرید کاربران";
                    }

                    // The per-product preview receives the data set, the print data, every footer
                    // total, the three show-table choices, the summary, the guest count, the A4
                    // choice, the title and whether a share was applied.
                    UsersForoshPreviewForm m_UsersForoshPreviewForm = new UsersForoshPreviewForm(ds, this.myAdvancedPrintData,
                                                                         _SumGerdShodeh, _SumEzafPrice, _SumKasorPrice, _Naghd,
                                                                         _Cart, _Check, _Nesieh, this.checkBox_ShowJadvaleEzafat.Checked,
                                                                         this.checkBox_ShowJadvaleKosorat.Checked, this.checkBox_ShowForooshNesieh.Checked,
                                                                         this.ReportConditions, _SumFewGuest, this.checkBox_ShowA4.Checked, _ReportTitle, _ThereIsAnyShareholder);
                    // Modal, so the lines after it run only once the preview is closed.
                    m_UsersForoshPreviewForm.ShowDialog();
                    // The field is released once the preview closes; the next click builds a new
                    // data set.
                    ds = null;
                }
                else // If Group
                {
                    // The grouped report keeps UserId and CustomerId on each row and takes names
                    // from lookup tables. Financial totals are fetched at three levels: per user
                    // and customer, per user, and overall. No share scaling is done on this path.
                    this.dsGrouped = new Telbelor.WinUI.Forms.DataSet.UsersForoshGrouped_DataSet();
                    string ConStr = SplashForm.ConStr;
                    using (SqlConnection SQLCon0 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom0 = new SqlCommand())
                        {
                            SQLCom0.Connection = SQLCon0;
                            SQLCom0.CommandType = CommandType.Text;
                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                            {
                                // The same TimeWork rule applies, with UserId and CustomerId
                                // leading both the select list and the GROUP BY.
                                SQLCom0.CommandText = "SELECT     TOP (100) PERCENT  dbo.Invoice.UserId, dbo.Invoice.CustomerId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price,    SUM(ISNULL(dbo.InvoiceItem.TimeWork, 1) * dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) AS SumPrice , dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez , SUM(ISNULL(dbo.InvoiceItem.TimeWork, 1) * dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez AS TotalPrice , dbo.InvoiceItem.TimeWork   FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                                SQLCom0.CommandText += " GROUP BY  dbo.Invoice.UserId, dbo.Invoice.CustomerId,dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.UOM.UOMName, dbo.InvoiceItem.Price ,  dbo.InvoiceItem.DiscountPercent,dbo.InvoiceItem.DiscountValue,  dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez, dbo.InvoiceItem.TimeWork ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintSortStr;
                            }
                            else
                            {
                                SQLCom0.CommandText = "SELECT     TOP (100) PERCENT  dbo.Invoice.UserId, dbo.Invoice.CustomerId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.InvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, SUM(dbo.InvoiceItem.Few) AS SumFew, dbo.InvoiceItem.Price,    SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) AS SumPrice , dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue,   dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez ,  SUM(dbo.InvoiceItem.Few * dbo.InvoiceItem.Price) - dbo.InvoiceItem.DiscountValue + dbo.InvoiceItem.Maliat + dbo.InvoiceItem.Avarez  AS TotalPrice   FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                                SQLCom0.CommandText += " GROUP BY  dbo.Invoice.UserId, dbo.Invoice.CustomerId,dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.InvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.UOM.UOMName, dbo.InvoiceItem.Price , dbo.InvoiceItem.DiscountPercent,  dbo.InvoiceItem.DiscountValue , dbo.InvoiceItem.Maliat, dbo.InvoiceItem.Avarez ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintSortStr;
                            }
                            SQLCom0.Parameters.Clear();

                            try
                            {
                                SQLCon0.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom0))
                                {
                                    SQLDap.SelectCommand = SQLCom0;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "UsersForoshGroupedDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Customer lookup for every customer, not limited by the where clause. The
                    // name is first and last name joined by a space; in SQL Server, a NULL in
                    // either part makes the whole name NULL.
                    using (SqlConnection SQLCon1 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom1 = new SqlCommand())
                        {
                            SQLCom1.Connection = SQLCon1;
                            SQLCom1.CommandType = CommandType.Text;
                            SQLCom1.CommandText = "SELECT     CustomerId, FirstName + ' ' + LastName AS CustomerName " +
                                                        " FROM         dbo.Customer";
                            SQLCom1.Parameters.Clear();

                            try
                            {
                                SQLCon1.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom1))
                                {
                                    SQLDap.SelectCommand = SQLCom1;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "CustomerDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // User lookup for every user, also unfiltered.
                    using (SqlConnection SQLCon1 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom1 = new SqlCommand())
                        {
                            SQLCom1.Connection = SQLCon1;
                            SQLCom1.CommandType = CommandType.Text;
                            SQLCom1.CommandText = "SELECT     UserId, UserName " +
                                                        " FROM         dbo.Users";
                            SQLCom1.Parameters.Clear();

                            try
                            {
                                SQLCon1.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom1))
                                {
                                    SQLDap.SelectCommand = SQLCom1;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "UserDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Additions per user, customer and adjustment name, ordered on those three
                    // keys. No product guard is needed here, because the grouped where clause
                    // never holds a product condition.
                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            SQLCom2.CommandText = "SELECT     TOP (100) PERCENT  dbo.Invoice.UserId, dbo.Invoice.CustomerId, dbo.Adjustment.AdjustmentName, SUM(dbo.InvoiceAdjustment.Amount) AS SumEzafatPrice " +
                                                      @"     FROM         dbo.Invoice INNER JOIN " +
                                                      @"      dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                                                      @"      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.Adjustment.AdjustmentTypeId = 1) ";
                            SQLCom2.CommandText += @"    GROUP BY dbo.Invoice.UserId, dbo.Invoice.CustomerId,dbo.Adjustment.AdjustmentName " +
                                                    @"     ORDER BY dbo.Invoice.UserId, dbo.Invoice.CustomerId,dbo.Adjustment.AdjustmentName";

                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "EzafatGroupedDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Deductions, grouped the same way, with AdjustmentTypeId 2.
                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            SQLCom2.CommandText = "SELECT     TOP (100) PERCENT dbo.Invoice.UserId, dbo.Invoice.CustomerId, dbo.Adjustment.AdjustmentName, SUM(dbo.InvoiceAdjustment.Amount) AS SumKosoratPrice " +
                                                      @"     FROM         dbo.Invoice INNER JOIN " +
                                                      @"      dbo.InvoiceAdjustment ON dbo.Invoice.InvoiceId = dbo.InvoiceAdjustment.InvoiceId INNER JOIN " +
                                                      @"      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.Adjustment.AdjustmentTypeId = 2) ";
                            SQLCom2.CommandText += @"    GROUP BY dbo.Invoice.UserId, dbo.Invoice.CustomerId, dbo.Adjustment.AdjustmentName " +
                                                    @"     ORDER BY dbo.Invoice.UserId, dbo.Invoice.CustomerId, dbo.Adjustment.AdjustmentName";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "KosoratGroupedDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            // Financial sums per user and customer come in two halves joined by
                            // UNION ALL. The first half gives invoice-level sums with
                            // TotalDiscountValue 0; the second gives the summed item DiscountValue
                            // with every other column 0. Each user and customer pair can therefore
                            // appear twice, and such pairs are merged below.
                            SQLCom2.CommandText = "SELECT   TOP (100) PERCENT  dbo.Invoice.UserId, dbo.Invoice.CustomerId, SUM(dbo.Invoice.SubTotalPrice) AS SubTotalPrice, SUM(dbo.Invoice.TotalDiscount) AS TotalDiscount, SUM(dbo.Invoice.TotalCharge) AS TotalCharge,  SUM(dbo.Invoice.TotalPrice) AS TotalPrice, SUM(dbo.Invoice.FNaghd) AS FNaghd, SUM(dbo.Invoice.Fcart) AS Fcart,  SUM(dbo.Invoice.FCheck) AS FCheck, SUM(dbo.Invoice.FNesieh) AS FNesieh ,0 as TotalDiscountValue , SUM(dbo.Invoice.GerdShodeh) AS TotalGerdShodeh " +
                                                   @"     FROM         dbo.Invoice INNER JOIN " +
                                                   @"  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                                   @"  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                            SQLCom2.CommandText += "  GROUP BY dbo.Invoice.UserId, dbo.Invoice.CustomerId ";
                            // The second half joins invoice items, so invoices with no items add
                            // no discount row, and their pair has only the first row.
                            SQLCom2.CommandText += @" union all " +
                                                   @"   SELECT     dbo.Invoice.UserId, dbo.Invoice.CustomerId, 0 AS SubTotalPrice, 0 AS TotalDiscount, 0 AS TotalCharge, 0 AS TotalPrice, 0 AS FNaghd,                         0 AS Fcart, 0 AS FCheck, 0 AS FNesieh, SUM(dbo.InvoiceItem.DiscountValue) AS TotalDiscountValue,  0 as TotalGerdShodeh " +
                                                   @"   FROM         dbo.Invoice INNER JOIN                         dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN                         dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN                         dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                            // The ORDER BY applies to the whole union. Sorting by user, customer
                            // and SubTotalPrice descending puts each pair side by side, with the
                            // invoice-sum row first when its SubTotalPrice is above 0.
                            SQLCom2.CommandText += "  GROUP BY dbo.Invoice.UserId, dbo.Invoice.CustomerId  " +
                                                   @" ORDER BY dbo.Invoice.UserId, dbo.Invoice.CustomerId, SubTotalPrice " +
                                                   @" DESC  ";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "UsersForoshMaliDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Merges each pair: when the next row has the same UserId and CustomerId, its
                    // TotalDiscountValue is copied into the current row and the next row is
                    // removed. Example: (user 1, customer 5, sub 900, discount 0) and (1, 5, 0,
                    // 30) become (1, 5, 900, 30).
                    for (int i = 0; i < dsGrouped.Tables["UsersForoshMaliDT"].Rows.Count; i++)
                    {
                        // Checking i + 1 against Count first keeps the last row from reading past
                        // the end.
                        if ((i + 1 < dsGrouped.Tables["UsersForoshMaliDT"].Rows.Count) &&
                            dsGrouped.Tables["UsersForoshMaliDT"].Rows[i + 1]["UserId"].Equals(dsGrouped.Tables["UsersForoshMaliDT"].Rows[i]["UserId"]) &&
                            dsGrouped.Tables["UsersForoshMaliDT"].Rows[i + 1]["CustomerId"].Equals(dsGrouped.Tables["UsersForoshMaliDT"].Rows[i]["CustomerId"]))
                        {
                            dsGrouped.Tables["UsersForoshMaliDT"].Rows[i]["TotalDiscountValue"] = Convert.ToDecimal(dsGrouped.Tables["UsersForoshMaliDT"].Rows[i + 1]["TotalDiscountValue"]);
                            // RemoveAt shifts the later rows down by one, so after i is
                            // incremented it points at the first row of the next pair.
                            dsGrouped.Tables["UsersForoshMaliDT"].Rows.RemoveAt(i + 1);
                        }
                    }

                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            // The same two-part financial query, summed per user only, into
                            // UserForoshMaliDT.
                            SQLCom2.CommandText = "SELECT   TOP (100) PERCENT   dbo.Invoice.UserId, SUM(dbo.Invoice.SubTotalPrice) AS SubTotalPrice, SUM(dbo.Invoice.TotalDiscount) AS TotalDiscount, SUM(dbo.Invoice.TotalCharge) AS TotalCharge,  SUM(dbo.Invoice.TotalPrice) AS TotalPrice, SUM(dbo.Invoice.FNaghd) AS FNaghd, SUM(dbo.Invoice.Fcart) AS Fcart,  SUM(dbo.Invoice.FCheck) AS FCheck, SUM(dbo.Invoice.FNesieh) AS FNesieh  ,0 AS TotalDiscountValue,  SUM(dbo.Invoice.GerdShodeh) AS TotalGerdShodeh " +
                                                   @"     FROM         dbo.Invoice INNER JOIN " +
                                                   @"  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                                   @"  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                            SQLCom2.CommandText += "  GROUP BY  dbo.Invoice.UserId ";
                            SQLCom2.CommandText += @" union all " +
                                                   @"   SELECT     dbo.Invoice.UserId, 0 AS SubTotalPrice, 0 AS TotalDiscount, 0 AS TotalCharge, 0 AS TotalPrice, 0 AS FNaghd,                         0 AS Fcart, 0 AS FCheck, 0 AS FNesieh, SUM(dbo.InvoiceItem.DiscountValue) AS TotalDiscountValue,  0 as TotalGerdShodeh " +
                                                   @"   FROM         dbo.Invoice INNER JOIN                         dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN                         dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN                         dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                            SQLCom2.CommandText += "  GROUP BY dbo.Invoice.UserId   " +
                                                   @" ORDER BY dbo.Invoice.UserId , SubTotalPrice " +
                                                   @" DESC  ";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "UserForoshMaliDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Merged the same way, with UserId alone as the key.
                    for (int i = 0; i < dsGrouped.Tables["UserForoshMaliDT"].Rows.Count; i++)
                    {
                        if ((i + 1 < dsGrouped.Tables["UserForoshMaliDT"].Rows.Count) &&
                            dsGrouped.Tables["UserForoshMaliDT"].Rows[i + 1]["UserId"].Equals(dsGrouped.Tables["UserForoshMaliDT"].Rows[i]["UserId"]))
                        {
                            dsGrouped.Tables["UserForoshMaliDT"].Rows[i]["TotalDiscountValue"] = Convert.ToDecimal(dsGrouped.Tables["UserForoshMaliDT"].Rows[i + 1]["TotalDiscountValue"]);
                            dsGrouped.Tables["UserForoshMaliDT"].Rows.RemoveAt(i + 1);
                        }
                    }

                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            // Overall totals. Neither half has a GROUP BY, so each aggregate
                            // returns exactly one row and the table gets two rows.
                            SQLCom2.CommandText = "SELECT   TOP (100) PERCENT    SUM(dbo.Invoice.SubTotalPrice) AS SubTotalPrice, SUM(dbo.Invoice.TotalDiscount) AS TotalDiscount, SUM(dbo.Invoice.TotalCharge) AS TotalCharge,  SUM(dbo.Invoice.TotalPrice) AS TotalPrice, SUM(dbo.Invoice.FNaghd) AS FNaghd, SUM(dbo.Invoice.Fcart) AS Fcart,  SUM(dbo.Invoice.FCheck) AS FCheck, SUM(dbo.Invoice.FNesieh) AS FNesieh  ,0 AS TotalDiscountValue,  SUM(dbo.Invoice.GerdShodeh) AS TotalGerdShodeh " +
                                                   @"     FROM         dbo.Invoice INNER JOIN " +
                                                   @"  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                                   @"  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere;

                            SQLCom2.CommandText += @" union all " +
                                                   @"   SELECT      0 AS SubTotalPrice, 0 AS TotalDiscount, 0 AS TotalCharge, 0 AS TotalPrice, 0 AS FNaghd,               0 AS Fcart, 0 AS FCheck, 0 AS FNesieh, SUM(dbo.InvoiceItem.DiscountValue) AS TotalDiscountValue,  0 as TotalGerdShodeh " +
                                                   @"   FROM         dbo.Invoice INNER JOIN                         dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN                         dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN                         dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId  ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                            SQLCom2.CommandText += "  ORDER BY  SubTotalPrice " +
                                                   @" DESC  ";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "AllUserMaliDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // With those two rows, the first pass copies the second row's
                    // TotalDiscountValue into the first and removes the second. The count drops to
                    // one and the loop ends.
                    for (int i = 0; i < dsGrouped.Tables["AllUserMaliDT"].Rows.Count; i++)
                    {
                        dsGrouped.Tables["AllUserMaliDT"].Rows[i]["TotalDiscountValue"] = Convert.ToDecimal(dsGrouped.Tables["AllUserMaliDT"].Rows[i + 1]["TotalDiscountValue"]);
                        dsGrouped.Tables["AllUserMaliDT"].Rows.RemoveAt(i + 1);
                    }

                    // This check comes after every grouped query has run, so all of them run even
                    // when nothing is shown.
                    if (dsGrouped.Tables["UsersForoshGroupedDT"].Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                        return;
                    }

                    // The same blank-cell fill, applied only to the grouped product table.
                    for (int i = 0; i < dsGrouped.Tables["UsersForoshGroupedDT"].Rows.Count; i++)
                    {
                        for (int j = 0; j < dsGrouped.Tables["UsersForoshGroupedDT"].Columns.Count; j++)
                        {
                            if (dsGrouped.Tables["UsersForoshGroupedDT"].Rows[i][j].ToString().Trim() == "")
                            {
                                if (dsGrouped.Tables["UsersForoshGroupedDT"].Columns[j].DataType == typeof(string))
                                {
                                    dsGrouped.Tables["UsersForoshGroupedDT"].Rows[i][j] = "---";
                                }

                                if (dsGrouped.Tables["UsersForoshGroupedDT"].Columns[j].DataType == typeof(decimal))
                                {
                                    dsGrouped.Tables["UsersForoshGroupedDT"].Rows[i][j] = 0;
                                }
                            }
                        }
                    }

                    // Same title rule as in the per-product report.
                    string _ReportTitle = "گزارش فروش کاربران";
                    if (this._InvoiceTypeSTR.IndexOf('F') > 0)
                    {
                        _ReportTitle = "گزارش فروش کاربران";
                    }
                    if (this._InvoiceTypeSTR.IndexOf('K') > 0)
                    {
                        _ReportTitle = "گزارش خرید کاربران";
                    }

                    // The grouped preview overload takes no footer totals, guest count, A4 choice
                    // or share flag.
                    UsersForoshPreviewForm m_UsersForoshPreviewForm = new UsersForoshPreviewForm(dsGrouped, this.myAdvancedPrintData,
                                                                         this.checkBox_ShowJadvaleEzafat.Checked, this.checkBox_ShowJadvaleKosorat.Checked, this.ReportConditions, _ReportTitle);
                    m_UsersForoshPreviewForm.ShowDialog();
                    // Both data set fields are released after the modal preview closes.
                    ds = null;
                    dsGrouped = null;
                }
            }
            else // If OldSpeedInvoice == true
            {
                // Old speed invoices follow the current-invoice per-product path, with three
                // differences. There is no share scaling. Invoices join their items and
                // adjustments on SpeedInvoiceId, StartDate and StartTime together. Footer totals
                // come from m_OldSpeedInvoiceDA.
                if (this.checkBox_ReportGroup.Checked == false)
                {
                    this.ds = new Telbelor.WinUI.Forms.DataSet.UsersForosh_DataSet();
                    string ConStr = SplashForm.ConStr;
                    using (SqlConnection SQLCon0 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom0 = new SqlCommand())
                        {
                            SQLCom0.Connection = SQLCon0;
                            SQLCom0.CommandType = CommandType.Text;
                            // The ShahreBazi TimeWork rule is the same as for current invoices.
                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                            {
                                // An item is matched to an invoice only when id, start date and
                                // start time all agree, so two invoices that share an id but
                                // differ in start date or time keep their items apart.
                                SQLCom0.CommandText = "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.OldSpeedInvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, SUM(dbo.OldSpeedInvoiceItem.Few) AS SumFew, dbo.OldSpeedInvoiceItem.Price,    SUM(ISNULL(dbo.OldSpeedInvoiceItem.TimeWork, 1) * dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.Price) AS SumPrice , dbo.OldSpeedInvoiceItem.DiscountPercent, dbo.OldSpeedInvoiceItem.DiscountValue,   dbo.OldSpeedInvoiceItem.Maliat, dbo.OldSpeedInvoiceItem.Avarez,  SUM(ISNULL(dbo.OldSpeedInvoiceItem.TimeWork, 1) * dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.Price)- dbo.OldSpeedInvoiceItem.DiscountValue + dbo.OldSpeedInvoiceItem.Maliat + dbo.OldSpeedInvoiceItem.Avarez AS TotalPrice , dbo.OldSpeedInvoiceItem.TimeWork   FROM         dbo.OldSpeedInvoice INNER JOIN   dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId  AND   dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate  AND   dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime INNER JOIN   dbo.Product_Anbar ON dbo.OldSpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.OldSpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.OldSpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                                SQLCom0.CommandText += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.OldSpeedInvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.UOM.UOMName, dbo.OldSpeedInvoiceItem.Price ,  dbo.OldSpeedInvoiceItem.DiscountPercent,dbo.OldSpeedInvoiceItem.DiscountValue,  dbo.OldSpeedInvoiceItem.Maliat, dbo.OldSpeedInvoiceItem.Avarez, dbo.OldSpeedInvoiceItem.TimeWork ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintSortStr;
                            }
                            else
                            {
                                SQLCom0.CommandText = "SELECT     TOP (100) PERCENT dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.OldSpeedInvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, SUM(dbo.OldSpeedInvoiceItem.Few) AS SumFew, dbo.OldSpeedInvoiceItem.Price,    SUM(dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.Price) AS SumPrice , dbo.OldSpeedInvoiceItem.DiscountPercent,dbo.OldSpeedInvoiceItem.DiscountValue,   dbo.OldSpeedInvoiceItem.Maliat, dbo.OldSpeedInvoiceItem.Avarez,  SUM(dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.Price) - dbo.OldSpeedInvoiceItem.DiscountValue + dbo.OldSpeedInvoiceItem.Maliat + dbo.OldSpeedInvoiceItem.Avarez AS TotalPrice   FROM         dbo.OldSpeedInvoice INNER JOIN   dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId  AND   dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate  AND   dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime INNER JOIN   dbo.Product_Anbar ON dbo.OldSpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.OldSpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.OldSpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                                SQLCom0.CommandText += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.OldSpeedInvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.UOM.UOMName, dbo.OldSpeedInvoiceItem.Price , dbo.OldSpeedInvoiceItem.DiscountPercent,  dbo.OldSpeedInvoiceItem.DiscountValue, dbo.OldSpeedInvoiceItem.Maliat, dbo.OldSpeedInvoiceItem.Avarez";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintSortStr;
                            }
                            SQLCom0.Parameters.Clear();

                            try
                            {
                                SQLCon0.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom0))
                                {
                                    SQLDap.SelectCommand = SQLCom0;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(ds, "UsersForoshDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            // Additions for old speed invoices use the same three-column join to
                            // OldSpeedInvoiceAdjustment.
                            SQLCom2.CommandText = "SELECT     TOP (100) PERCENT dbo.Adjustment.AdjustmentName, SUM(dbo.OldSpeedInvoiceAdjustment.Amount) AS SumEzafatPrice " +
                                                      @"     FROM         dbo.OldSpeedInvoice INNER JOIN " +
                                                      @"      dbo.OldSpeedInvoiceAdjustment ON " +
                                                      @"      dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceAdjustment.SpeedInvoiceId AND " +
                                                      @"      dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceAdjustment.StartDate AND " +
                                                      @"      dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceAdjustment.StartTime INNER JOIN " +
                                                      @"      dbo.Adjustment ON dbo.OldSpeedInvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                            // The InvoiceType condition is repeated beside AdjustmentTypeId 1; it
                            // is the same one the where clause already starts with.
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND ( dbo.OldSpeedInvoice.InvoiceType='" + this._OldSpeedInvoiceType + "') AND (dbo.Adjustment.AdjustmentTypeId = 1) ";
                            SQLCom2.CommandText += @"    GROUP BY dbo.Adjustment.AdjustmentName " +
                                                    @"     ORDER BY dbo.Adjustment.AdjustmentName";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    if ((this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductMainGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductSubGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductId") <= 0))
                                    {
                                        SQLDap.Fill(ds, "EzafatDT");
                                    }
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            SQLCom2.CommandText = "SELECT     TOP (100) PERCENT dbo.Adjustment.AdjustmentName, SUM(dbo.OldSpeedInvoiceAdjustment.Amount) AS SumKosoratPrice " +
                                                    @"     FROM         dbo.OldSpeedInvoice INNER JOIN " +
                                                    @"      dbo.OldSpeedInvoiceAdjustment ON " +
                                                    @"      dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceAdjustment.SpeedInvoiceId AND " +
                                                    @"      dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceAdjustment.StartDate AND " +
                                                    @"      dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceAdjustment.StartTime INNER JOIN " +
                                                    @"      dbo.Adjustment ON dbo.OldSpeedInvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                            // Deductions, AdjustmentTypeId 2, with the same repeated type
                            // condition.
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND ( dbo.OldSpeedInvoice.InvoiceType='" + this._OldSpeedInvoiceType + "') AND (dbo.Adjustment.AdjustmentTypeId = 2) ";
                            SQLCom2.CommandText += @"    GROUP BY dbo.Adjustment.AdjustmentName " +
                                                    @"     ORDER BY dbo.Adjustment.AdjustmentName";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    if ((this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductMainGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductSubGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductId") <= 0))
                                    {
                                        SQLDap.Fill(ds, "KosoratDT");
                                    }
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            // Credit sales per customer for old speed invoices, positive sums
                            // only, smallest first; the where clause already limits the invoice
                            // type.
                            SQLCom2.CommandText = "SELECT  TOP (100) PERCENT    dbo.OldSpeedInvoice.CustomerId, dbo.Customer.FullName, SUM(dbo.OldSpeedInvoice.FNesieh) AS SumNesieh   FROM         dbo.OldSpeedInvoice INNER JOIN " +
                                                  @"   dbo.Customer ON dbo.OldSpeedInvoice.CustomerId = dbo.Customer.CustomerId ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                            SQLCom2.CommandText += " GROUP BY dbo.OldSpeedInvoice.CustomerId, dbo.Customer.FullName  HAVING      (SUM(dbo.OldSpeedInvoice.FNesieh) > 0) ";
                            SQLCom2.CommandText += " ORDER BY SumNesieh ";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    if ((this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductMainGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductSubGroupId") <= 0) &&
                                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductId") <= 0))
                                    {
                                        SQLDap.Fill(ds, "ForooshNesiehDT");
                                    }
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Stops when the main query gave no rows.
                    if (ds.Tables["UsersForoshDT"].Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                        return;
                    }

                    // Blank cells are filled the same way as for current invoices.
                    for (int i = 0; i < ds.Tables["UsersForoshDT"].Rows.Count; i++)
                    {
                        for (int j = 0; j < ds.Tables["UsersForoshDT"].Columns.Count; j++)
                        {
                            if (ds.Tables["UsersForoshDT"].Rows[i][j].ToString().Trim() == "")
                            {
                                if (ds.Tables["UsersForoshDT"].Columns[j].DataType == typeof(string))
                                {
                                    ds.Tables["UsersForoshDT"].Rows[i][j] = "---";
                                }

                                if (ds.Tables["UsersForoshDT"].Columns[j].DataType == typeof(decimal))
                                {
                                    ds.Tables["UsersForoshDT"].Rows[i][j] = 0;
                                }
                            }
                        }
                    }

                    decimal _SumEzafPrice = 0;
                    decimal _SumKasorPrice = 0;
                    decimal _Naghd = 0;
                    decimal _Cart = 0;
                    decimal _Check = 0;
                    decimal _Nesieh = 0;
                    int _SumFewGuest = 0;
                    decimal _SumGerdShodeh = 0;
                    // Footer totals for old speed invoices come from m_OldSpeedInvoiceDA under the
                    // same product-condition guard, with no share scaling.
                    if ((this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductMainGroupId") <= 0) &&
                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductSubGroupId") <= 0) &&
                        (this.myAdvancedPrintData.CustPrintWhere.IndexOf("ProductId") <= 0))
                    {
                        _SumEzafPrice = this.m_OldSpeedInvoiceDA.SumEzafatOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                        _SumKasorPrice = this.m_OldSpeedInvoiceDA.SumKosoratOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                        _Naghd = this.m_OldSpeedInvoiceDA.SumNaghdOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                        _Cart = this.m_OldSpeedInvoiceDA.SumCartOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                        // The cheque total is always 0 on this path, matching the 0 AS FCheck in
                        // the grouped old-invoice queries.
                        _Check = 0;
                        _Nesieh = this.m_OldSpeedInvoiceDA.SumNesiehOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                        _SumFewGuest = this.m_OldSpeedInvoiceDA.SumFewGuest(this.myAdvancedPrintData.CustPrintWhere);
                        _SumGerdShodeh = this.m_OldSpeedInvoiceDA.SumGerdShodehOfUsersForosh(this.myAdvancedPrintData.CustPrintWhere);
                    }
                    string _ReportTitle = "گزارش فروش کاربران";
                    if (this._InvoiceTypeSTR.IndexOf('F') > 0)
                    {
                        _ReportTitle = "گزارش فروش کاربران";
                    }
                    if (this._InvoiceTypeSTR.IndexOf('K') > 0)
                    {
                        _ReportTitle = "گزارش خرید کاربران";
                    }

                    // false is passed as the share flag, since no figure on this path was scaled.
                    UsersForoshPreviewForm m_UsersForoshPreviewForm = new UsersForoshPreviewForm(ds, this.myAdvancedPrintData,
                                                                         _SumGerdShodeh, _SumEzafPrice, _SumKasorPrice, _Naghd,
                                                                         _Cart, _Check, _Nesieh, this.checkBox_ShowJadvaleEzafat.Checked,
                                                                         this.checkBox_ShowJadvaleKosorat.Checked, this.checkBox_ShowForooshNesieh.Checked,
                                                                         this.ReportConditions, _SumFewGuest, this.checkBox_ShowA4.Checked, _ReportTitle, false);
                    m_UsersForoshPreviewForm.ShowDialog();
                    ds = null;
                    dsGrouped = null;
                }
                else // If Group
                {
                    // The grouped old-invoice report fills the same tables as the current grouped
                    // report, from OldSpeedInvoice, its items and its adjustments.
                    this.dsGrouped = new Telbelor.WinUI.Forms.DataSet.UsersForoshGrouped_DataSet();
                    string ConStr = SplashForm.ConStr;
                    using (SqlConnection SQLCon0 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom0 = new SqlCommand())
                        {
                            SQLCom0.Connection = SQLCon0;
                            SQLCom0.CommandType = CommandType.Text;
                            if (SplashForm._Kit.IndexOf("ShahreBazi") > 0)
                            {
                                // Same TimeWork rule, with UserId and CustomerId taken from
                                // OldSpeedInvoice.
                                SQLCom0.CommandText = "SELECT     TOP (100) PERCENT  dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.OldSpeedInvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, SUM(dbo.OldSpeedInvoiceItem.Few) AS SumFew, dbo.OldSpeedInvoiceItem.Price,    SUM(ISNULL(dbo.OldSpeedInvoiceItem.TimeWork, 1) * dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.Price) AS SumPrice , dbo.OldSpeedInvoiceItem.DiscountPercent, dbo.OldSpeedInvoiceItem.DiscountValue,  dbo.OldSpeedInvoiceItem.Maliat, dbo.OldSpeedInvoiceItem.Avarez,  SUM(ISNULL(dbo.OldSpeedInvoiceItem.TimeWork, 1) * dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.Price)- dbo.OldSpeedInvoiceItem.DiscountValue + dbo.OldSpeedInvoiceItem.Maliat + dbo.OldSpeedInvoiceItem.Avarez  AS TotalPrice,  dbo.OldSpeedInvoiceItem.TimeWork   FROM         dbo.OldSpeedInvoice INNER JOIN   dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId AND   dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND   dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime INNER JOIN   dbo.Product_Anbar ON dbo.OldSpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.OldSpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.OldSpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                                SQLCom0.CommandText += " GROUP BY  dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId,dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.OldSpeedInvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.UOM.UOMName, dbo.OldSpeedInvoiceItem.Price , dbo.OldSpeedInvoiceItem.DiscountPercent,dbo.OldSpeedInvoiceItem.DiscountValue,  dbo.OldSpeedInvoiceItem.Maliat, dbo.OldSpeedInvoiceItem.Avarez, dbo.OldSpeedInvoiceItem.TimeWork  ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintSortStr;
                            }
                            else
                            {
                                SQLCom0.CommandText = "SELECT     TOP (100) PERCENT  dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId, dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.OldSpeedInvoiceItem.ProductCode, dbo.Product.ProductName, dbo.UOM.UOMName, SUM(dbo.OldSpeedInvoiceItem.Few) AS SumFew, dbo.OldSpeedInvoiceItem.Price,    SUM(dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.Price) AS SumPrice , dbo.OldSpeedInvoiceItem.DiscountPercent, dbo.OldSpeedInvoiceItem.DiscountValue,  dbo.OldSpeedInvoiceItem.Maliat, dbo.OldSpeedInvoiceItem.Avarez,   SUM(dbo.OldSpeedInvoiceItem.Few * dbo.OldSpeedInvoiceItem.Price) - dbo.OldSpeedInvoiceItem.DiscountValue + dbo.OldSpeedInvoiceItem.Maliat + dbo.OldSpeedInvoiceItem.Avarez  AS TotalPrice   FROM         dbo.OldSpeedInvoice INNER JOIN   dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId AND   dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND   dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime INNER JOIN   dbo.Product_Anbar ON dbo.OldSpeedInvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND dbo.OldSpeedInvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN   dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN   dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN   dbo.UOM ON dbo.OldSpeedInvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN   dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN   dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintWhere;
                                SQLCom0.CommandText += " GROUP BY  dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId,dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName,  dbo.ProductSubGroup.ProductSubGroupName, dbo.OldSpeedInvoiceItem.ProductCode,  dbo.Product.ProductName, dbo.UOM.UOMName, dbo.OldSpeedInvoiceItem.Price , dbo.OldSpeedInvoiceItem.DiscountPercent, dbo.OldSpeedInvoiceItem.DiscountValue, dbo.OldSpeedInvoiceItem.Maliat, dbo.OldSpeedInvoiceItem.Avarez ";
                                SQLCom0.CommandText += this.myAdvancedPrintData.CustPrintSortStr;
                            }
                            SQLCom0.Parameters.Clear();

                            try
                            {
                                SQLCon0.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom0))
                                {
                                    SQLDap.SelectCommand = SQLCom0;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "UsersForoshGroupedDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // The same unfiltered customer lookup.
                    using (SqlConnection SQLCon1 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom1 = new SqlCommand())
                        {
                            SQLCom1.Connection = SQLCon1;
                            SQLCom1.CommandType = CommandType.Text;
                            SQLCom1.CommandText = "SELECT     CustomerId, FirstName + ' ' + LastName AS CustomerName " +
                                                        " FROM         dbo.Customer";
                            SQLCom1.Parameters.Clear();

                            try
                            {
                                SQLCon1.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom1))
                                {
                                    SQLDap.SelectCommand = SQLCom1;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "CustomerDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // The same unfiltered user lookup.
                    using (SqlConnection SQLCon1 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom1 = new SqlCommand())
                        {
                            SQLCom1.Connection = SQLCon1;
                            SQLCom1.CommandType = CommandType.Text;
                            SQLCom1.CommandText = "SELECT     UserId, UserName " +
                                                        " FROM         dbo.Users";
                            SQLCom1.Parameters.Clear();

                            try
                            {
                                SQLCon1.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom1))
                                {
                                    SQLDap.SelectCommand = SQLCom1;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "UserDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            SQLCom2.CommandText = "SELECT     TOP (100) PERCENT  dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId, dbo.Adjustment.AdjustmentName, SUM(dbo.OldSpeedInvoiceAdjustment.Amount) AS SumEzafatPrice " +
                                                      @"     FROM         dbo.OldSpeedInvoice INNER JOIN " +
                                                      @"      dbo.OldSpeedInvoiceAdjustment ON " +
                                                      @"      dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceAdjustment.SpeedInvoiceId AND " +
                                                      @"      dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceAdjustment.StartDate AND " +
                                                      @"      dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceAdjustment.StartTime  INNER JOIN " +
                                                      @"      dbo.Adjustment ON dbo.OldSpeedInvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                            // Additions per user and customer, with InvoiceType repeated beside
                            // AdjustmentTypeId 1.
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.OldSpeedInvoice.InvoiceType='" + this._OldSpeedInvoiceType + "') AND (dbo.Adjustment.AdjustmentTypeId = 1) ";
                            SQLCom2.CommandText += @"    GROUP BY dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId,dbo.Adjustment.AdjustmentName " +
                                                    @"     ORDER BY dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId,dbo.Adjustment.AdjustmentName";

                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "EzafatGroupedDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            SQLCom2.CommandText = "SELECT     TOP (100) PERCENT  dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId, dbo.Adjustment.AdjustmentName, SUM(dbo.OldSpeedInvoiceAdjustment.Amount) AS SumKosoratPrice " +
                                                      @"     FROM         dbo.OldSpeedInvoice INNER JOIN " +
                                                      @"      dbo.OldSpeedInvoiceAdjustment ON " +
                                                      @"      dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceAdjustment.SpeedInvoiceId AND " +
                                                      @"      dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceAdjustment.StartDate AND " +
                                                      @"      dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceAdjustment.StartTime  INNER JOIN " +
                                                    @"      dbo.Adjustment ON dbo.OldSpeedInvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId ";
                            // Deductions per user and customer, with AdjustmentTypeId 2.
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.OldSpeedInvoice.InvoiceType='" + this._OldSpeedInvoiceType + "') AND (dbo.Adjustment.AdjustmentTypeId = 2) ";
                            SQLCom2.CommandText += @"    GROUP BY dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId,dbo.Adjustment.AdjustmentName " +
                                                    @"     ORDER BY dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId,dbo.Adjustment.AdjustmentName";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "KosoratGroupedDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            // Per user and customer: invoice-level sums with the cheque column
                            // fixed at 0, UNION ALL the summed item discounts through the
                            // three-column item join. Both halves add the InvoiceType condition
                            // after the where clause.
                            SQLCom2.CommandText = "SELECT   TOP (100) PERCENT  dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId, SUM(dbo.OldSpeedInvoice.SubTotalPrice) AS SubTotalPrice, SUM(dbo.OldSpeedInvoice.TotalDiscount) AS TotalDiscount, SUM(dbo.OldSpeedInvoice.TotalCharge) AS TotalCharge,  SUM(dbo.OldSpeedInvoice.TotalPrice) AS TotalPrice, SUM(dbo.OldSpeedInvoice.FNaghd) AS FNaghd, SUM(dbo.OldSpeedInvoice.Fcart) AS Fcart,  0 AS FCheck, SUM(dbo.OldSpeedInvoice.FNesieh) AS FNesieh , 0 AS TotalDiscountValue,  SUM(dbo.OldSpeedInvoice.GerdShodeh) AS TotalGerdShodeh " +
                                                   @"     FROM         dbo.OldSpeedInvoice INNER JOIN " +
                                                   @"  dbo.Customer ON dbo.OldSpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                                   @"  dbo.Users ON dbo.OldSpeedInvoice.UserId = dbo.Users.UserId ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.OldSpeedInvoice.InvoiceType='" + this._OldSpeedInvoiceType + "')";
                            SQLCom2.CommandText += "  GROUP BY dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId ";
                            SQLCom2.CommandText += @" union all " +
                                                   @"   SELECT     dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId, 0 AS SubTotalPrice, 0 AS TotalDiscount, 0 AS TotalCharge, 0 AS TotalPrice, 0 AS FNaghd,              0 AS Fcart, 0 AS FCheck, 0 AS FNesieh, SUM(dbo.OldSpeedInvoiceItem.DiscountValue) AS TotalDiscountValue ,  0 as TotalGerdShodeh " +
                                                   @"   FROM         dbo.OldSpeedInvoice INNER JOIN                         dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId AND dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime INNER JOIN                         dbo.Customer ON dbo.OldSpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN                         dbo.Users ON dbo.OldSpeedInvoice.UserId = dbo.Users.UserId  ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.OldSpeedInvoice.InvoiceType='" + this._OldSpeedInvoiceType + "')";
                            SQLCom2.CommandText += "  GROUP BY dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId   " +
                                                   " ORDER BY dbo.OldSpeedInvoice.UserId, dbo.OldSpeedInvoice.CustomerId,  SubTotalPrice " +
                                                   " DESC      ";

                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "UsersForoshMaliDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Each invoice-sum row takes over the discount of the paired row after it, as
                    // for current invoices.
                    for (int i = 0; i < dsGrouped.Tables["UsersForoshMaliDT"].Rows.Count; i++)
                    {
                        if ((i + 1 < dsGrouped.Tables["UsersForoshMaliDT"].Rows.Count) &&
                            dsGrouped.Tables["UsersForoshMaliDT"].Rows[i + 1]["UserId"].Equals(dsGrouped.Tables["UsersForoshMaliDT"].Rows[i]["UserId"]) &&
                            dsGrouped.Tables["UsersForoshMaliDT"].Rows[i + 1]["CustomerId"].Equals(dsGrouped.Tables["UsersForoshMaliDT"].Rows[i]["CustomerId"]))
                        {
                            dsGrouped.Tables["UsersForoshMaliDT"].Rows[i]["TotalDiscountValue"] = Convert.ToDecimal(dsGrouped.Tables["UsersForoshMaliDT"].Rows[i + 1]["TotalDiscountValue"]);
                            dsGrouped.Tables["UsersForoshMaliDT"].Rows.RemoveAt(i + 1);
                        }
                    }

                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            // The same two halves, summed per user only.
                            SQLCom2.CommandText = "SELECT   TOP (100) PERCENT   dbo.OldSpeedInvoice.UserId, SUM(dbo.OldSpeedInvoice.SubTotalPrice) AS SubTotalPrice, SUM(dbo.OldSpeedInvoice.TotalDiscount) AS TotalDiscount, SUM(dbo.OldSpeedInvoice.TotalCharge) AS TotalCharge,  SUM(dbo.OldSpeedInvoice.TotalPrice) AS TotalPrice, SUM(dbo.OldSpeedInvoice.FNaghd) AS FNaghd, SUM(dbo.OldSpeedInvoice.Fcart) AS Fcart,  0 AS FCheck, SUM(dbo.OldSpeedInvoice.FNesieh) AS FNesieh , 0 AS TotalDiscountValue ,  SUM(dbo.OldSpeedInvoice.GerdShodeh) AS TotalGerdShodeh " +
                                                   @"     FROM         dbo.OldSpeedInvoice INNER JOIN " +
                                                   @"  dbo.Customer ON dbo.OldSpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                                   @"  dbo.Users ON dbo.OldSpeedInvoice.UserId = dbo.Users.UserId ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.OldSpeedInvoice.InvoiceType='" + this._OldSpeedInvoiceType + "')";
                            SQLCom2.CommandText += "  GROUP BY  dbo.OldSpeedInvoice.UserId ";
                            SQLCom2.CommandText += @" union all " +
                                                   @"   SELECT     dbo.OldSpeedInvoice.UserId, 0 AS SubTotalPrice, 0 AS TotalDiscount, 0 AS TotalCharge, 0 AS TotalPrice, 0 AS FNaghd,                         0 AS Fcart, 0 AS FCheck, 0 AS FNesieh, SUM(dbo.OldSpeedInvoiceItem.DiscountValue) AS TotalDiscountValue,  0 as TotalGerdShodeh " +
                                                   @"   FROM         dbo.OldSpeedInvoice INNER JOIN                         dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId AND dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime INNER JOIN                         dbo.Customer ON dbo.OldSpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN                         dbo.Users ON dbo.OldSpeedInvoice.UserId = dbo.Users.UserId  ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.OldSpeedInvoice.InvoiceType='" + this._OldSpeedInvoiceType + "')";
                            SQLCom2.CommandText += "  GROUP BY dbo.OldSpeedInvoice.UserId   " +
                                                   " ORDER BY dbo.OldSpeedInvoice.UserId ,  SubTotalPrice " +
                                                   " DESC    ";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "UserForoshMaliDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Merged on UserId alone.
                    for (int i = 0; i < dsGrouped.Tables["UserForoshMaliDT"].Rows.Count; i++)
                    {
                        if ((i + 1 < dsGrouped.Tables["UserForoshMaliDT"].Rows.Count) &&
                            dsGrouped.Tables["UserForoshMaliDT"].Rows[i + 1]["UserId"].Equals(dsGrouped.Tables["UserForoshMaliDT"].Rows[i]["UserId"]))
                        {
                            dsGrouped.Tables["UserForoshMaliDT"].Rows[i]["TotalDiscountValue"] = Convert.ToDecimal(dsGrouped.Tables["UserForoshMaliDT"].Rows[i + 1]["TotalDiscountValue"]);
                            dsGrouped.Tables["UserForoshMaliDT"].Rows.RemoveAt(i + 1);
                        }
                    }

                    using (SqlConnection SQLCon2 = new SqlConnection(ConStr))
                    {
                        using (SqlCommand SQLCom2 = new SqlCommand())
                        {
                            SQLCom2.Connection = SQLCon2;
                            SQLCom2.CommandType = CommandType.Text;
                            // Overall totals. Each half aggregates without a GROUP BY, so two rows
                            // come back.
                            SQLCom2.CommandText = "SELECT   TOP (100) PERCENT    SUM(dbo.OldSpeedInvoice.SubTotalPrice) AS SubTotalPrice, SUM(dbo.OldSpeedInvoice.TotalDiscount) AS TotalDiscount, SUM(dbo.OldSpeedInvoice.TotalCharge) AS TotalCharge,  SUM(dbo.OldSpeedInvoice.TotalPrice) AS TotalPrice, SUM(dbo.OldSpeedInvoice.FNaghd) AS FNaghd, SUM(dbo.OldSpeedInvoice.Fcart) AS Fcart,  0 AS FCheck, SUM(dbo.OldSpeedInvoice.FNesieh) AS FNesieh ,0 AS TotalDiscountValue,  SUM(dbo.OldSpeedInvoice.GerdShodeh) AS TotalGerdShodeh " +
                                                   @"     FROM         dbo.OldSpeedInvoice INNER JOIN " +
                                                   @"  dbo.Customer ON dbo.OldSpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
                                                   @"  dbo.Users ON dbo.OldSpeedInvoice.UserId = dbo.Users.UserId ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.OldSpeedInvoice.InvoiceType='" + this._OldSpeedInvoiceType + "')";
                            SQLCom2.CommandText += @" union all " +
                                                   @"   SELECT      0 AS SubTotalPrice, 0 AS TotalDiscount, 0 AS TotalCharge, 0 AS TotalPrice, 0 AS FNaghd,                         0 AS Fcart, 0 AS FCheck, 0 AS FNesieh, SUM(dbo.OldSpeedInvoiceItem.DiscountValue) AS TotalDiscountValue,  0 as TotalGerdShodeh " +
                                                   @"   FROM         dbo.OldSpeedInvoice INNER JOIN                         dbo.OldSpeedInvoiceItem ON dbo.OldSpeedInvoice.SpeedInvoiceId = dbo.OldSpeedInvoiceItem.SpeedInvoiceId AND dbo.OldSpeedInvoice.StartDate = dbo.OldSpeedInvoiceItem.StartDate AND dbo.OldSpeedInvoice.StartTime = dbo.OldSpeedInvoiceItem.StartTime INNER JOIN                         dbo.Customer ON dbo.OldSpeedInvoice.CustomerId = dbo.Customer.CustomerId INNER JOIN                         dbo.Users ON dbo.OldSpeedInvoice.UserId = dbo.Users.UserId  ";
                            SQLCom2.CommandText += this.myAdvancedPrintData.CustPrintWhere + " AND (dbo.OldSpeedInvoice.InvoiceType='" + this._OldSpeedInvoiceType + "')";
                            SQLCom2.CommandText += "  ORDER BY   SubTotalPrice " +
                                                   " DESC    ";
                            SQLCom2.Parameters.Clear();

                            try
                            {
                                SQLCon2.Open();
                                using (SqlDataAdapter SQLDap = new SqlDataAdapter(SQLCom2))
                                {
                                    SQLDap.SelectCommand = SQLCom2;
                                    SQLDap.SelectCommand.CommandTimeout = 0;
                                    SQLDap.Fill(dsGrouped, "AllUserMaliDT");
                                }
                            }
                            catch (Exception Ex)
                            {
                                MsgBox.ShowMessage(0, Ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Folds the second row's discount into the first and removes the second row,
                    // leaving one totals row.
                    for (int i = 0; i < dsGrouped.Tables["AllUserMaliDT"].Rows.Count; i++)
                    {
                        dsGrouped.Tables["AllUserMaliDT"].Rows[i]["TotalDiscountValue"] = Convert.ToDecimal(dsGrouped.Tables["AllUserMaliDT"].Rows[i + 1]["TotalDiscountValue"]);
                        dsGrouped.Tables["AllUserMaliDT"].Rows.RemoveAt(i + 1);
                    }

                    // Stops with a message when no grouped product row was found, after all
                    // queries have run.
                    if (dsGrouped.Tables["UsersForoshGroupedDT"].Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                        return;
                    }

                    // Blank cells in the grouped product table become '---' or 0 according to
                    // column type.
                    for (int i = 0; i < dsGrouped.Tables["UsersForoshGroupedDT"].Rows.Count; i++)
                    {
                        for (int j = 0; j < dsGrouped.Tables["UsersForoshGroupedDT"].Columns.Count; j++)
                        {
                            if (dsGrouped.Tables["UsersForoshGroupedDT"].Rows[i][j].ToString().Trim() == "")
                            {
                                if (dsGrouped.Tables["UsersForoshGroupedDT"].Columns[j].DataType == typeof(string))
                                {
                                    dsGrouped.Tables["UsersForoshGroupedDT"].Rows[i][j] = "---";
                                }

                                if (dsGrouped.Tables["UsersForoshGroupedDT"].Columns[j].DataType == typeof(decimal))
                                {
                                    dsGrouped.Tables["UsersForoshGroupedDT"].Rows[i][j] = 0;
                                }
                            }
                        }
                    }

                    // Same title rule as above.
                    string _ReportTitle = "گزارش فروش کاربران";
                    if (this._InvoiceTypeSTR.IndexOf('F') > 0)
                    {
                        _ReportTitle = "گزارش فروش کاربران";
                    }
                    if (this._InvoiceTypeSTR.IndexOf('K') > 0)
                    {
                        _ReportTitle = "گزارش خرید کاربران";
                    }

                    // Opens the grouped preview modally with the layout, the show-table choices,
                    // the summary and the title.
                    UsersForoshPreviewForm m_UsersForoshPreviewForm = new UsersForoshPreviewForm(dsGrouped, this.myAdvancedPrintData,
                                                                         this.checkBox_ShowJadvaleEzafat.Checked, this.checkBox_ShowJadvaleKosorat.Checked, this.ReportConditions, _ReportTitle);
                    m_UsersForoshPreviewForm.ShowDialog();
                    ds = null;
                    // Both fields are released once the preview has closed.
                    dsGrouped = null;
                }
            }
        }

        #endregion Event Methods
    }
}
