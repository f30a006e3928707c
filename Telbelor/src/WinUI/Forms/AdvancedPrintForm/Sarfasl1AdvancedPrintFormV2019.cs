/*
 * Builds and shows an account print report from the form's settings, all from one click handler.
 * The handler first checks that a printer is set, that at least one grid column is marked for
 * display and, for every report except the journal, that an account code is given. It then copies
 * the layout choices and the grid's column list into myAdvancedPrintData, works out the
 * cost-center filter text, and branches on TypeofReport. Each branch builds SQL text from the
 * chosen date or number range, fills a typed dataset through its own short-lived connection, and
 * stops with a message when nothing comes back. Otherwise it computes an opening Bed and Bes where
 * the layout uses them and opens SarfaslPreviewForm as a modal dialog. EscapeSqlText doubles
 * quotes in account codes before they are joined into that text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using System.Data.SqlClient;
using System.Data;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class Sarfasl1AdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Handles the preview click, and the order of steps matters. Validation runs first, then
        /// myAdvancedPrintData is refreshed from the controls, then the cost-center strings are
        /// set, and only then are queries built. Several later branches read values already copied
        /// into myAdvancedPrintData rather than the controls themselves, such as SarfaslCode,
        /// RoozNoMovaghat and RoozBaHesabKol. Every path that reaches a preview calls ShowDialog,
        /// so the method returns only after the user closes it. Fill errors are shown in a message
        /// box and not rethrown. The typed table then stays empty, and the following no-data check
        /// ends the click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Without a defined printer, the click does nothing.
            if (_NoPrinterDefine) return;

            #region هيچ ستوني براي نمايش انتخاب نشده است
            // The loop stops at the first row marked for display. One visible column is enough to
            // go on.
            bool k = false;
            // A RowCount of zero skips the loop and leaves k false, so an empty grid gets the same
            // message as a grid where no column is ticked. Because k holds only the last value
            // read, it is true after the loop only when the break was taken. For example, with
            // three rows marked false, true, false, the loop stops at the second row and k stays
            // true.
            for (int i = 0; i < this.gridEX_Table.RowCount; i++)
            {
                // GridEX reads values from its current row, so the row is selected before
                // GetValue.
                this.gridEX_Table.Row = i;
                // Convert.ToBoolean returns false for a null reference, so a cell that yields no
                // value counts as not shown. The same conversion is used again when the rows are
                // copied below, so this check and the preview agree on which columns are visible.
                k = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (k)
                {
                    break;
                }
            }
            // The grid row position has been moved by the loop above, but no print setting has
            // been changed yet, so returning here leaves myAdvancedPrintData exactly as it was
            // before the click.
            if (!k)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            #endregion

            #region سرفصلي براي نمايش انتخاب نشده است
            // The journal (type 0) covers all accounts. Every other report needs an account code.
            if (TypeofReport != 0 && textBox_SarfaslCode.Text.Trim() == "")
            {
                // Trim makes a code of only spaces count as missing. The report stops before any
                // print setting is copied, and the error icon is placed next to the code box
                // rather than shown in a message box. The journal skips this check, so it can run
                // with an empty code.
                errorProvider1.SetError(textBox_SarfaslCode, "سرفصلی انتخاب نشده است ");
                return;
            }
            #endregion

            #region گزارش نويسي

            // If no title font is stored, Tahoma 8 bold black is used, so the report never starts
            // without a font.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            // The column-title font gets the same fallback as the description-title font above,
            // but the two are checked independently. One can therefore be defaulted while the
            // other keeps a stored font, for example a stored title font with a missing
            // description font gives Tahoma 8 bold only for the description.
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }
            // ReportDate is copied as the raw masked text, with no conversion. The range filters
            // below, by contrast, pass their masked dates through ShamsiToMiladi before they reach
            // the SQL text, so this value is only for printing.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            // The margin and height values are copied straight from the up-down controls without
            // any range check here. Whatever limits those controls allow is what the preview
            // receives.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            // The title description is trimmed before it is stored, while the printer and paper
            // names on the next two lines are copied exactly as typed, including any spaces.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            // SarfaslCode is trimmed here, and the account-level switches below read its Length.
            // Surrounding spaces therefore do not change which of the 3, 7 or 11 character cases
            // is chosen for the detail filter and title. The opening-balance code parts, however,
            // are cut from the text box itself.
            myAdvancedPrintData.SarfaslCode = textBox_SarfaslCode.Text.Trim();
            myAdvancedPrintData.SharhBaTozihat = checkBox_SharhBaTozihat.Checked;
            myAdvancedPrintData.ProgramSharh = checkBox_ProgramSharh.Checked;
            // ShowKolInOneRow is stored for the preview, but the accounting-operations report also
            // reads checkBox_ShowKolInOneRow directly to pick the query and dataset. Both hold the
            // same value during this click, except in the journal's merged branch, which overrides
            // the stored flag only.
            myAdvancedPrintData.ShowKolInOneRow = checkBox_ShowKolInOneRow.Checked;
            myAdvancedPrintData.NoShowBedBes = checkBox_NoShowBedBes.Checked;
            myAdvancedPrintData.ManghoolZero = checkBox_ManghoolZero.Checked;
            myAdvancedPrintData.ShowSanadId = checkBox_ShowSanadId.Checked;
            myAdvancedPrintData.RoozNoMovaghat = checkBox_RoozNoMovaghat.Checked;
            myAdvancedPrintData.RoozBaHesabKol = checkBox_RoozBaHesabKol.Checked;
            myAdvancedPrintData.RoozBaSharh = checkBox_RoozBaSharh.Checked;
            // The merge-number flag mirrors checkBox_Edgham. In the accounting-operations report
            // that checkbox also decides whether a number range filters on MergeSanad_Number or on
            // SanadNumber1, for the listing and for the opening balance alike.
            myAdvancedPrintData.ShowMergeNumber = checkBox_Edgham.Checked;
            // The column list is rebuilt from the grid on every click. Without Clear, repeated
            // previews would pile up duplicate columns.
            myAdvancedPrintData.Cust_Print.Clear();

            // Every grid row is copied, hidden ones included. The Namayesh flag is what tells the
            // preview whether to show a column.
            for (int i = 0; i < this.gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                // Each pass creates a new DTO, so Cust_Print ends with one separate object per
                // grid row, in the grid's row order. A grid with five rows always yields five
                // entries, whatever their Namayesh values are.
                AdvancedTablePrintDTO myPrint = new AdvancedTablePrintDTO();
                myPrint.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myPrint.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myPrint.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                // Namayesh is read with the same conversion as the validation loop, so the value
                // that passed that check is the value the preview sees for this column.
                myPrint.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                // The integer columns go through Convert.ToInt32, which gives 0 for a null
                // reference and throws for text that is not a whole number. A malformed cell in
                // Col, GhalamSize, GhalamForeColorCode, JahateNamayesh or Pahna therefore ends the
                // click here with an exception, after earlier rows were already added.
                myPrint.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myPrint.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myPrint.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myPrint.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                // The fore color is kept as an ARGB integer, the same form used for the title
                // color defaults above and for TitrBackColor below.
                myPrint.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myPrint.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myPrint.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                this.myAdvancedPrintData.Cust_Print.Add(myPrint);
            }

            // The title background is taken from the edit box's BackColor, so the color shown on
            // the form is what is stored. It is set after the column loop and is not affected by
            // it.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();

            #endregion

            #region گروه هزينه

            // When the cost-center option is ticked but nothing is selected, the filter becomes
            // empty while _MHazinehId keeps its earlier value.
            if (this.checkBox_MHazineh.Checked)
            {
                if (this.comboBox_MHazineh.SelectedValue != null)
                {
                    // Convert.ToInt32 turns the selected value into an int, so the filter text
                    // below is built from an integer and holds only digits and a possible minus
                    // sign.
                    _MHazinehId = Convert.ToInt32(this.comboBox_MHazineh.SelectedValue);
                    // This condition is appended to the detail filter and to every opening-balance
                    // sum, so both are limited to the same cost center.
                    _MHazinehSTR = "  AND (dbo.SanadDetail.ExpenseCenterId=" + _MHazinehId + ")";
                }
                else
                {
                    _MHazinehSTR = "";
                }
            }
            else
            {
                // With the option off, the id is reset to 0 and _MHazinehSTR is empty. Every place
                // that appends the cost-center condition then adds nothing.
                _MHazinehId = 0;
                _MHazinehSTR = "";
            }

            #endregion

            #region گزارشگیری

            // MSql is reused for several unrelated filters in turn. Each branch resets it before
            // building its own text.
            string MSql = "";
            // Case 0 is the journal, case 1 the accounting-operations statement, and cases 2 to 4
            // share one path. Any other TypeofReport value matches no case, so the click ends
            // after the settings are copied, with no query and no preview.
            switch (this.TypeofReport)
            {

                #region روزنامه کل بانضمام الحاقیه (یک سطر)

                // Within the journal, one of four layout radio buttons picks the query: the plain
                // listing, per voucher by main account, per day by main account, or merged
                // vouchers. The branches are tested in that order, and if none is checked, nothing
                // runs and no message is shown.
                case 0:
                    if (this.radioButton_RoozMamoli.Checked)
                    {
                        #region روزنامه نمایش معمولی

                        // The fill below targets this typed dataset's SanadRoozname table by name,
                        // and the later row check and preview read that same table.
                        DataSet.RoozName_DataSet DSRooznameh = new DataSet.RoozName_DataSet();
                        // Every query in this method builds a new connection from
                        // SplashForm.ConStr and disposes it in a finally block, so no connection
                        // is shared between queries or kept after the click.
                        string SConnString = SplashForm.ConStr;
                        SqlConnection mSqlConection = new SqlConnection(SConnString);
                        SqlCommand mSqlCommand = new SqlCommand();
                        try
                        {
                            mSqlCommand.Connection = mSqlConection;
                            mSqlCommand.CommandType = CommandType.Text;
                            // The inner derived table joins each detail line to the account row
                            // that matches all three code parts, giving the detail account name.
                            // The outer join back to Sarfasl, limited to rows with empty
                            // Moien_Code and Tafzili_Code, adds the name of the owning main
                            // account as ColName. SanadNumber is built as "n" when sanadnumber2 is
                            // 0, and otherwise as "n/m". For example, 125 and 3 become "125/3".
                            mSqlCommand.CommandText = "SELECT    TOP (100) PERCENT   bt.SanadId,  bt.SanadNumber1, bt.SanadNumber2, bt.SanadNumber, bt.SanadDate, bt.Comment, bt.CommentLine, bt.Bed, bt.Bes, bt.Col_Code, bt.SarfaslName ,  Sarfasl_1.SarfaslName AS ColName, bt.MergeSanad_Number  "
                                            + " FROM         (SELECT    dbo.Sanad.MergeSanad_Number,  dbo.Sanad.SanadId, CAST((CASE WHEN sanadnumber2 = 0 "
                                            + " THEN CAST(sanadnumber1 AS varchar(10))  ELSE CAST(sanadnumber1 AS varchar(10)) + '/' "
                                            + " + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,        dbo.Sanad.SanadDate, dbo.Sanad.Comment, dbo.SanadDetail.CommentLine, "
                                            + "  dbo.SanadDetail.Bed, dbo.SanadDetail.Bes, dbo.SanadDetail.Col_Code, "
                                            + " dbo.Sarfasl.SarfaslName , Sanad.SanadNumber1, Sanad.SanadNumber2 , dbo.Sanad.End_Save  "
                                            + " FROM         dbo.Sanad INNER JOIN  "
                                            + "  dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN  "
                                            + " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code 	AND  "
                                            + " dbo.SanadDetail.Moien_Code = dbo.Sarfasl.Moien_Code AND  "
                                            + "  dbo.SanadDetail.Tafzili_Code = dbo.Sarfasl.Tafzili_Code  "
                                            + " WHERE     (dbo.Sanad.StatusId = 1)) AS bt " +
                                            "  INNER JOIN   " +
                                            " dbo.Sarfasl AS Sarfasl_1 ON bt.Col_Code = Sarfasl_1.Col_Code  " +
                                            " WHERE     (Sarfasl_1.Moien_Code = '') AND (Sarfasl_1.Tafzili_Code = '') ";

                            if (this.checkBox_RoozNoMovaghat.Checked)
                            {
                                // Only vouchers with End_Save = 1 are kept when the option is
                                // ticked. The same flag goes to the opening-balance sums below, so
                                // the balance and the listed rows cover the same set of vouchers.
                                mSqlCommand.CommandText += "  AND (bt.End_Save = 1) ";
                            }

                            MSql = "";
                            if (radioButton_ShowAll.Checked)
                            {
                                MSql = "";
                            }
                            else if (radioButton_ShowOnDate.Checked)
                            {
                                // The converted date is turned to text and cut to its first 10
                                // characters, which is the date part used as the literal. A
                                // converted string shorter than 10 characters makes Substring
                                // throw.
                                MSql = " AND bt.SanadDate='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "'";
                            }
                            else if (radioButton_ShowTwoDate.Checked)
                            {
                                // Both ends of the date range are inclusive, so a range whose two
                                // dates are the same day behaves like the single-date option. Each
                                // date is converted and cut to 10 characters in the same way as
                                // the single date.
                                MSql = " AND bt.SanadDate>='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "'" + " AND bt.SanadDate<='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10) + "'";
                            }
                            else if (radioButton_ShowTwoSanadNumber.Checked)
                            {
                                // Both bounds are inclusive and apply to SanadNumber1 only. A
                                // range of 10 to 12 therefore keeps vouchers 10, 11 and 12
                                // together with every sub-number such as 12/1.
                                MSql = " AND bt.SanadNumber1>='" + this.numericEditBox_SanadNumber1.Value + "'" + " AND bt.SanadNumber1<='" + this.numericEditBox_SanadNumber2.Value + "'";
                            }

                            // MSql starts with AND because the base text already ends in a WHERE
                            // clause, possibly extended by the End_Save condition. With "show
                            // all", MSql is empty and the base filter stands alone.
                            mSqlCommand.CommandText += MSql;

                            // Ordering by SanadNumber1 and then SanadNumber2, rather than by the
                            // text SanadNumber, puts 125 before 125/1 and 125/3 within one date.
                            // It also keeps 99 before 100, which a text sort would reverse.
                            mSqlCommand.CommandText += " ORDER BY bt.SanadDate, bt.SanadNumber1, bt.SanadNumber2 ";

                            // The query takes no parameters, because all values are written into
                            // the text. Clearing the collection keeps it empty.
                            mSqlCommand.Parameters.Clear();
                            try
                            {
                                // Open is inside the inner try, so a failed connection is reported
                                // by the same message box as a query error, and the finally block
                                // still disposes both objects.
                                mSqlConection.Open();
                                using (SqlDataAdapter mSqlDataAdapter = new SqlDataAdapter(mSqlCommand))
                                {
                                    // The adapter already holds the command from its constructor.
                                    // Setting SelectCommand again keeps the same object, so the
                                    // timeout on the next line applies to the command that Fill
                                    // runs.
                                    mSqlDataAdapter.SelectCommand = mSqlCommand;
                                    // A timeout of 0 lets the fill run with no time limit.
                                    mSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                    mSqlDataAdapter.Fill(DSRooznameh, "SanadRoozname");
                                }
                            }
                            catch (Exception E)
                            {
                                // The error is shown and swallowed. Execution continues after the
                                // finally block with whatever the dataset holds, which after a
                                // failed fill is an empty table that the check below turns into
                                // the no-data message.
                                MsgBox.ShowMessage(0, E.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        finally
                        {
                            // The finally block disposes the command and connection even when Fill
                            // throws, so the connection is closed before the preview opens.
                            if (mSqlCommand != null) mSqlCommand.Dispose();
                            if (mSqlConection != null) mSqlConection.Dispose();
                        }
                        if (DSRooznameh.Tables["SanadRoozname"].Rows.Count == 0 || DSRooznameh.Tables["SanadRoozname"].Rows.Count == 0)
                        {
                            // Returning here skips the opening sums, so no balance query runs for
                            // an empty listing and no preview opens.
                            MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                            return;
                        }
                        // The opening debit and credit are the totals of everything strictly
                        // before the start of the shown range. These are the vouchers dated before
                        // the date or first date, or those with a lower SanadNumber1 than the
                        // first number. With "show all", nothing comes before the range, so both
                        // stay 0.
                        decimal Bed = 0;
                        decimal Bes = 0;
                        if (radioButton_ShowAll.Checked)
                        {
                            Bed = 0;
                            Bes = 0;
                        }
                        else if (radioButton_ShowOnDate.Checked)
                        {
                            // The single-date view takes its opening balance from dates earlier
                            // than that date. Vouchers on the date itself are in the listing, not
                            // in the balance.
                            Bed = m_SarfaslDA.SumBedOfRooznamehMamoli(this.checkBox_RoozNoMovaghat.Checked, " AND  (bt.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')");
                            // Both sums get the same End_Save flag and the same cut-off text, and
                            // differ only in which amount they total. For example, a day cut-off
                            // with earlier vouchers of 300 Bed and 120 Bes passes Bed 300 and Bes
                            // 120 to the preview.
                            Bes = m_SarfaslDA.SumBesOfRooznamehMamoli(this.checkBox_RoozNoMovaghat.Checked, " AND  (bt.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')");
                        }
                        else if (radioButton_ShowTwoDate.Checked)
                        {
                            // For a date range only the first date is the cut-off. Everything
                            // dated before it forms the opening balance, and the second date plays
                            // no part in the sums.
                            Bed = m_SarfaslDA.SumBedOfRooznamehMamoli(this.checkBox_RoozNoMovaghat.Checked, " AND  (bt.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') ");
                            Bes = m_SarfaslDA.SumBesOfRooznamehMamoli(this.checkBox_RoozNoMovaghat.Checked, " AND  (bt.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') ");
                        }
                        else if (radioButton_ShowTwoSanadNumber.Checked)
                        {
                            // For a number range, the balance covers vouchers whose SanadNumber1
                            // is below the first number. Sub-numbers (SanadNumber2) of the first
                            // number count in the listing, not in the balance.
                            Bed = m_SarfaslDA.SumBedOfRooznamehMamoli(this.checkBox_RoozNoMovaghat.Checked, " AND  (bt.SanadNumber1 < '" + this.numericEditBox_SanadNumber1.Value + "')");
                            Bes = m_SarfaslDA.SumBesOfRooznamehMamoli(this.checkBox_RoozNoMovaghat.Checked, " AND  (bt.SanadNumber1 < '" + this.numericEditBox_SanadNumber1.Value + "')");
                        }

                        // The preview receives the filled dataset, the settings refreshed above
                        // and the two opening amounts. ShowDialog blocks until the preview is
                        // closed.
                        SarfaslPreviewForm Rooznameh = new SarfaslPreviewForm(DSRooznameh, this.myAdvancedPrintData, Bed, Bes, false);
                        Rooznameh.ShowDialog();
                        // Setting the local to null only drops this method's reference once the
                        // dialog has closed.
                        DSRooznameh = null;
                        #endregion
                    }
                    else if (radioButton_RoozHesabKolOneRow.Checked)
                    {
                        #region روزنامه نمایش به تفکیک حساب کل  یک سطر
                        // MSql2 uses dbo.Sanad column names rather than the bt alias, because
                        // these queries have no derived table. It is inserted into both halves of
                        // the UNION, so the debit and credit rows cover the same vouchers.
                        string MSql2 = "";
                        if (radioButton_ShowAll.Checked)
                        {
                            MSql2 = "";
                        }
                        else if (radioButton_ShowOnDate.Checked)
                        {
                            // A single date keeps only vouchers whose SanadDate equals the
                            // converted date, compared as the 10-character text.
                            MSql2 = " AND dbo.Sanad.SanadDate='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "'";
                        }
                        else if (radioButton_ShowTwoDate.Checked)
                        {
                            MSql2 = " AND dbo.sanad.SanadDate>='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "'" + " AND dbo.sanad.SanadDate<='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10) + "'";
                        }
                        else if (radioButton_ShowTwoSanadNumber.Checked)
                        {
                            // The number range applies to SanadNumber1 with both ends inclusive,
                            // as in the plain listing.
                            MSql2 = " AND dbo.sanad.SanadNumber1>='" + this.numericEditBox_SanadNumber1.Value + "'" + " AND dbo.sanad.SanadNumber1<='" + this.numericEditBox_SanadNumber2.Value + "'";
                        }

                        // The grouped per-voucher rows go into this dataset's SanadRoozname1
                        // table, which the zero-row filter below reads by that name.
                        RoozName1_DataSet DSRooznameh = new RoozName1_DataSet();
                        string SConnString2 = SplashForm.ConStr;
                        SqlConnection mSqlConection2 = new SqlConnection(SConnString2);
                        SqlCommand mSqlCommand = new SqlCommand();
                        try
                        {
                            mSqlCommand.Connection = mSqlConection2;
                            mSqlCommand.CommandType = CommandType.Text;

                            if (this.checkBox_RoozNoMovaghat.Checked)
                            {
                                // Debit and credit are summed in two separate selects, and each
                                // sets the other amount to the literal '0'. A voucher that touches
                                // a main account on both sides therefore shows as two rows. The
                                // final ORDER BY on Bes, then Bed, puts the debit row (Bes 0)
                                // before the credit row within the same voucher. The join uses
                                // only Col_Code with Moien_Code = '', so the name is always the
                                // main-account name. Postings to any sub-account roll up into
                                // their main account.
                                mSqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate,  "
                                        + " dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName AS Sharh,  SUM(dbo.SanadDetail.Bed) AS bed, '0' AS bes , "
                                        + "  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN  "
                                        + "  CAST(dbo.Sanad.sanadnumber1 AS varchar(10))   ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/'  "
                                        + " + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))   AS SanadNumber  FROM         dbo.SanadDetail INNER JOIN  "
                                        + " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN  "
                                        + " dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId "
                                        + " WHERE    (dbo.Sanad.StatusId = 1) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sanad.End_Save = 1) " + MSql2
                                        + " GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, "
                                        + " dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName "
                                        + " UNION "
                                        + " SELECT     TOP (100) PERCENT Sanad.SanadId, Sanad.SanadNumber1, "
                                        + " Sanad.SanadNumber2, Sanad.SanadDate, SanadDetail.Col_Code, "
                                        + " Sarfasl.SarfaslName AS Sharh, '0' AS bed, SUM(SanadDetail.Bes) AS bes , "
                                        + " CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) "
                                        + " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 "
                                        + " AS varchar(5)) END) AS varchar(15)) AS SanadNumber "
                                        + " FROM         dbo.SanadDetail INNER JOIN "
                                        + " dbo.Sarfasl "
                                        + " ON SanadDetail.Col_Code = "
                                        + " Sarfasl.Col_Code INNER JOIN "
                                        + " dbo.Sanad ON SanadDetail.SanadId = Sanad.SanadId "
                                        + " WHERE      (dbo.Sanad.StatusId = 1) AND (Sarfasl.Moien_Code = '') AND (dbo.Sanad.End_Save = 1) " + MSql2
                                        + " GROUP BY Sanad.SanadId, "
                                        + " Sanad.SanadNumber1, Sanad.SanadNumber2, "
                                        + " Sanad.SanadDate, SanadDetail.Col_Code, "
                                        + " Sarfasl.SarfaslName "
                                        + " ORDER BY SanadDate, SanadNumber1, SanadNumber2, Bes, Bed";
                            }
                            else
                            {
                                // This is the same query as the branch above without the End_Save
                                // = 1 condition, so vouchers that are not finally saved are
                                // included. Keep both texts in step when changing the columns or
                                // grouping.
                                mSqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId,  dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate,  "
                                          + " dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName AS Sharh,  SUM(dbo.SanadDetail.Bed) AS bed, '0' AS bes , "
                                          + "  CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN  "
                                          + "  CAST(dbo.Sanad.sanadnumber1 AS varchar(10))   ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/'  "
                                          + " + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15))   AS SanadNumber  FROM         dbo.SanadDetail INNER JOIN  "
                                          + " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN  "
                                          + " dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId "
                                          + " WHERE     (dbo.Sanad.StatusId = 1) AND  (dbo.Sarfasl.Moien_Code = '') " + MSql2
                                          + " GROUP BY dbo.Sanad.SanadId, dbo.Sanad.SanadNumber1, "
                                          + " dbo.Sanad.SanadNumber2, dbo.Sanad.SanadDate, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName "
                                          + " UNION "
                                          + " SELECT     TOP (100) PERCENT Sanad.SanadId, Sanad.SanadNumber1, "
                                          + " Sanad.SanadNumber2, Sanad.SanadDate, SanadDetail.Col_Code, "
                                          + " Sarfasl.SarfaslName AS Sharh, '0' AS bed, SUM(SanadDetail.Bes) AS bes , "
                                          + " CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) "
                                          + " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 "
                                          + " AS varchar(5)) END) AS varchar(15)) AS SanadNumber "
                                          + " FROM         dbo.SanadDetail INNER JOIN "
                                          + " dbo.Sarfasl "
                                          + " ON SanadDetail.Col_Code = "
                                          + " Sarfasl.Col_Code INNER JOIN "
                                          + " dbo.Sanad ON SanadDetail.SanadId = Sanad.SanadId "
                                          + " WHERE      (dbo.Sanad.StatusId = 1) AND  (Sarfasl.Moien_Code = '') " + MSql2
                                          + " GROUP BY Sanad.SanadId, "
                                          + " Sanad.SanadNumber1, Sanad.SanadNumber2, "
                                          + " Sanad.SanadDate, SanadDetail.Col_Code, "
                                          + " Sarfasl.SarfaslName "
                                          + " ORDER BY SanadDate, SanadNumber1, SanadNumber2, Bes, Bed";
                            }

                            mSqlCommand.Parameters.Clear();
                            try
                            {
                                mSqlConection2.Open();
                                using (SqlDataAdapter mSqlDataAdapter = new SqlDataAdapter(mSqlCommand))
                                {
                                    mSqlDataAdapter.SelectCommand = mSqlCommand;
                                    mSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                    mSqlDataAdapter.Fill(DSRooznameh, "SanadRoozname1");
                                }
                            }
                            catch (Exception E)
                            {
                                // As in the plain journal, a failed fill leaves SanadRoozname1
                                // empty. The zero-row filter then copies nothing, and the check
                                // below reports no data.
                                MsgBox.ShowMessage(0, E.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                        finally
                        {
                            if (mSqlCommand != null) mSqlCommand.Dispose();
                            if (mSqlConection2 != null) mSqlConection2.Dispose();
                        }
                        // Each half of the UNION makes a row for every voucher and main-account
                        // group, even when that half's sum is zero. An account with only debit
                        // lines still gets a credit row of 0. This loop copies into a fresh
                        // dataset only the rows where debit or credit is non-zero, so the preview
                        // never shows empty lines. If every row is zero, the check below reports
                        // no data.
                        RoozName1_DataSet xyz = new RoozName1_DataSet();
                        for (int i = 0; i < DSRooznameh.Tables["SanadRoozname1"].Rows.Count; i++)
                        {
                            // Convert.ToDecimal turns each amount into a number whether the column
                            // arrives as a numeric sum or as the text '0' written by the other
                            // half of the UNION. A row is kept when at least one side is non-zero.
                            // For example, a row with Bed 0 and Bes 450 is kept, and a row with
                            // Bed 0 and Bes 0 is dropped.
                            if (Convert.ToDecimal(DSRooznameh.Tables["SanadRoozname1"].Rows[i]["Bed"]) != 0 || Convert.ToDecimal(DSRooznameh.Tables["SanadRoozname1"].Rows[i]["Bes"]) != 0)
                            {
                                // NewRow takes the target table's schema, so the copy keeps the
                                // typed layout. Only the columns listed below are carried across,
                                // and any other column stays at its default.
                                DataRow myDataRow = xyz.Tables["SanadRoozname1"].NewRow();

                                myDataRow["SanadId"] = DSRooznameh.Tables["SanadRoozname1"].Rows[i]["SanadId"];
                                myDataRow["SanadNumber1"] = DSRooznameh.Tables["SanadRoozname1"].Rows[i]["SanadNumber1"];
                                myDataRow["SanadNumber2"] = DSRooznameh.Tables["SanadRoozname1"].Rows[i]["SanadNumber2"];
                                myDataRow["SanadDate"] = DSRooznameh.Tables["SanadRoozname1"].Rows[i]["SanadDate"];
                                myDataRow["Col_Code"] = DSRooznameh.Tables["SanadRoozname1"].Rows[i]["Col_Code"];
                                myDataRow["Sharh"] = DSRooznameh.Tables["SanadRoozname1"].Rows[i]["Sharh"];
                                myDataRow["Bed"] = DSRooznameh.Tables["SanadRoozname1"].Rows[i]["Bed"];
                                myDataRow["Bes"] = DSRooznameh.Tables["SanadRoozname1"].Rows[i]["Bes"];
                                myDataRow["SanadNumber"] = DSRooznameh.Tables["SanadRoozname1"].Rows[i]["SanadNumber"];

                                xyz.Tables["SanadRoozname1"].Rows.Add(myDataRow);
                            }
                        }

                        // The fetched rows are cleared and the local is re-pointed at the filtered
                        // copy. From here on, only the non-zero rows reach the row check and the
                        // preview.
                        DSRooznameh.Clear();
                        DSRooznameh = xyz;
                        if (DSRooznameh.Tables["SanadRoozname1"].Rows.Count == 0)
                        {
                            MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                            return;
                        }

                        // TBed and TBes are the opening amounts for this layout. With "show all"
                        // nothing comes before the range, so they stay 0, as in the plain listing.
                        decimal TBed = 0;
                        decimal TBes = 0;
                        if (radioButton_ShowAll.Checked)
                        {
                            TBed = 0;
                            TBes = 0;
                        }
                        else if (radioButton_ShowOnDate.Checked)
                        {
                            // The HesabKol sum methods receive the StatusId = 1 condition inside
                            // the passed filter. The filter must keep its leading AND because it
                            // is appended to a condition built elsewhere.
                            TBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, " AND (dbo.Sanad.StatusId = 1) AND  (dbo.sanad.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')");
                            // This credit filter is built from the same parts as the debit filter
                            // on the line before. The same date text, StatusId condition and
                            // End_Save flag keep the two sums over the same vouchers, so a change
                            // to one has to be made to the other.
                            TBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')");
                        }
                        else if (radioButton_ShowTwoDate.Checked)
                        {
                            // For a date range, the cut-off is the first date only, which matches
                            // the plain listing.
                            TBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, " AND (dbo.Sanad.StatusId = 1) AND  (dbo.sanad.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') ");
                            TBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') ");
                        }
                        else if (radioButton_ShowTwoSanadNumber.Checked)
                        {
                            // A number range cuts the opening balance at SanadNumber1 below the
                            // first number. The listing, by contrast, includes the first number
                            // with all its sub-numbers.
                            TBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, " AND (dbo.Sanad.StatusId = 1) AND  (dbo.sanad.SanadNumber1 < '" + this.numericEditBox_SanadNumber1.Value + "')");
                            TBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadNumber1 < '" + this.numericEditBox_SanadNumber1.Value + "')");
                        }

                        // This layout uses the preview constructor without the trailing flag that
                        // the plain and merged journals pass.
                        SarfaslPreviewForm myForm = new SarfaslPreviewForm(DSRooznameh, this.myAdvancedPrintData, TBed, TBes);
                        myForm.ShowDialog();

                        DSRooznameh = null;
                        xyz = null;
                        #endregion
                    }
                    else if (radioButton_RoozHesabKolOneDay.Checked)
                    {
                        #region روزنامه نمایش به تفکیک حساب کل  و تاریخ سند
                        // The per-day layout builds its range filter the same way as the
                        // per-voucher layout. Because the query groups by date, a number range
                        // only limits which vouchers feed each day's totals, and no voucher number
                        // appears in the rows.
                        string MSql2 = "";
                        if (radioButton_ShowAll.Checked)
                        {
                            MSql2 = "";
                        }
                        else if (radioButton_ShowOnDate.Checked)
                        {
                            MSql2 = " AND dbo.Sanad.SanadDate='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "'";
                        }
                        else if (radioButton_ShowTwoDate.Checked)
                        {
                            MSql2 = " AND dbo.sanad.SanadDate>='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "'" + " AND dbo.sanad.SanadDate<='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10) + "'";
                        }
                        else if (radioButton_ShowTwoSanadNumber.Checked)
                        {
                            MSql2 = " AND dbo.sanad.SanadNumber1>='" + this.numericEditBox_SanadNumber1.Value + "'" + " AND dbo.sanad.SanadNumber1<='" + this.numericEditBox_SanadNumber2.Value + "'";
                        }

                        // This dataset's table is named SanadRooznameh2, spelled with an extra h
                        // compared with the other journal tables. The fill, the zero-row loop and
                        // the empty check all use that exact name.
                        RoozName2_DataSet DSRooznameh = new RoozName2_DataSet();
                        string SConnString2 = SplashForm.ConStr;
                        SqlConnection mSqlConection2 = new SqlConnection(SConnString2);
                        SqlCommand mSqlCommand = new SqlCommand();

                        try
                        {
                            mSqlCommand.Connection = mSqlConection2;
                            mSqlCommand.CommandType = CommandType.Text;
                            if (this.checkBox_RoozNoMovaghat.Checked)
                            {
                                // The grouping is by date and main account rather than by voucher.
                                // All vouchers of one day fold into one debit row and one credit
                                // row per main account. The ORDER BY Bes, Bed lists debit rows
                                // before credit rows within a date.
                                mSqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadDate,  dbo.SanadDetail.Col_Code, "
                                 + " dbo.Sarfasl.SarfaslName AS Sharh, SUM(dbo.SanadDetail.Bed)  AS bed, '0' AS bes  "
                                 + " FROM         dbo.SanadDetail INNER JOIN "
                                 + " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN "
                                 + " dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId "
                                 + " WHERE     (dbo.Sanad.StatusId = 1) AND  (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sanad.End_Save = 1)" + MSql2
                                 + " GROUP BY dbo.Sanad.SanadDate, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName "
                                 + " UNION "
                                 + " SELECT     TOP (100) PERCENT Sanad.SanadDate, SanadDetail.Col_Code, Sarfasl.SarfaslName AS Sharh, '0' AS bed, SUM(SanadDetail.Bes) AS bes "
                                 + " FROM         dbo.SanadDetail INNER JOIN "
                                 + " dbo.Sarfasl ON SanadDetail.Col_Code = "
                                 + " Sarfasl.Col_Code INNER JOIN "
                                 + " dbo.Sanad "
                                 + " ON SanadDetail.SanadId = Sanad.SanadId "
                                 + " WHERE     (dbo.Sanad.StatusId = 1) AND  (Sarfasl.Moien_Code = '') AND (dbo.Sanad.End_Save = 1)" + MSql2
                                 + " GROUP BY Sanad.SanadDate, SanadDetail.Col_Code, Sarfasl.SarfaslName "
                                 + " ORDER BY SanadDate, Bes, Bed";

                            }
                            else
                            {
                                // This is the same per-day query as above without the End_Save
                                // filter. Any change to columns or grouping must be made in both
                                // texts.
                                mSqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadDate,  dbo.SanadDetail.Col_Code, "
                                + " dbo.Sarfasl.SarfaslName AS Sharh, SUM(dbo.SanadDetail.Bed)  AS bed, '0' AS bes  "
                                + " FROM         dbo.SanadDetail INNER JOIN "
                                + " dbo.Sarfasl ON dbo.SanadDetail.Col_Code = dbo.Sarfasl.Col_Code INNER JOIN "
                                + " dbo.Sanad ON dbo.SanadDetail.SanadId = dbo.Sanad.SanadId "
                                + " WHERE     (dbo.Sanad.StatusId = 1) AND  (dbo.Sarfasl.Moien_Code = '') " + MSql2
                                + " GROUP BY dbo.Sanad.SanadDate, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName "
                                + " UNION "
                                + " SELECT     TOP (100) PERCENT Sanad.SanadDate, SanadDetail.Col_Code, Sarfasl.SarfaslName AS Sharh, '0' AS bed, SUM(SanadDetail.Bes) AS bes "
                                + " FROM         dbo.SanadDetail INNER JOIN "
                                + " dbo.Sarfasl ON SanadDetail.Col_Code = "
                                + " Sarfasl.Col_Code INNER JOIN "
                                + " dbo.Sanad "
                                + " ON SanadDetail.SanadId = Sanad.SanadId "
                                + " WHERE     (dbo.Sanad.StatusId = 1) AND  (Sarfasl.Moien_Code = '') " + MSql2
                                + " GROUP BY Sanad.SanadDate, SanadDetail.Col_Code, Sarfasl.SarfaslName "
                                + " ORDER BY SanadDate, Bes, Bed";
                            }

                            mSqlCommand.Parameters.Clear();
                            try
                            {
                                mSqlConection2.Open();

                                using (SqlDataAdapter mSqlDataAdapter = new SqlDataAdapter(mSqlCommand))
                                {
                                    mSqlDataAdapter.SelectCommand = mSqlCommand;
                                    mSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                    mSqlDataAdapter.Fill(DSRooznameh, "SanadRooznameh2");
                                }
                            }
                            catch (Exception E)
                            {
                                MsgBox.ShowMessage(0, E.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                        finally
                        {
                            if (mSqlCommand != null) mSqlCommand.Dispose();
                            if (mSqlConection2 != null) mSqlConection2.Dispose();
                        }
                        // This loop drops zero rows in the same way as the per-voucher view. Here
                        // the groups are per date and main account, so one day with only credit
                        // postings for an account gives a debit row of 0 that is removed.
                        RoozName2_DataSet xyz = new RoozName2_DataSet();
                        for (int i = 0; i < DSRooznameh.Tables["SanadRooznameh2"].Rows.Count; i++)
                        {
                            if (Convert.ToDecimal(DSRooznameh.Tables["SanadRooznameh2"].Rows[i]["Bed"]) != 0 || Convert.ToDecimal(DSRooznameh.Tables["SanadRooznameh2"].Rows[i]["Bes"]) != 0)
                            {
                                // Only date, account code, name and the two sums are copied,
                                // because this query returns no voucher columns.
                                DataRow myDataRow = xyz.Tables["SanadRooznameh2"].NewRow();

                                myDataRow["SanadDate"] = DSRooznameh.Tables["SanadRooznameh2"].Rows[i]["SanadDate"];
                                myDataRow["Col_Code"] = DSRooznameh.Tables["SanadRooznameh2"].Rows[i]["Col_Code"];
                                myDataRow["Sharh"] = DSRooznameh.Tables["SanadRooznameh2"].Rows[i]["Sharh"];
                                myDataRow["Bed"] = DSRooznameh.Tables["SanadRooznameh2"].Rows[i]["Bed"];
                                myDataRow["Bes"] = DSRooznameh.Tables["SanadRooznameh2"].Rows[i]["Bes"];

                                xyz.Tables["SanadRooznameh2"].Rows.Add(myDataRow);
                            }
                        }

                        // As in the per-voucher layout, the fetched rows are discarded and the
                        // local now refers to the filtered copy, so the empty check and the
                        // preview see only non-zero rows.
                        DSRooznameh.Clear();
                        DSRooznameh = xyz;
                        if (DSRooznameh.Tables["SanadRooznameh2"].Rows.Count == 0)
                        {
                            MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                            return;
                        }
                        // The opening amounts come from the same HesabKol sum methods as the
                        // per-voucher layout, so both layouts start from the same balance for a
                        // given range and End_Save setting.
                        decimal TBed = 0;
                        decimal TBes = 0;
                        if (radioButton_ShowAll.Checked)
                        {
                            TBed = 0;
                            TBes = 0;
                        }
                        else if (radioButton_ShowOnDate.Checked)
                        {
                            TBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, " AND(dbo.Sanad.StatusId = 1)  AND  (dbo.sanad.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')");
                            TBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, " AND (dbo.Sanad.StatusId = 1)  AND  (dbo.sanad.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')");
                        }
                        else if (radioButton_ShowTwoDate.Checked)
                        {
                            TBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') ");
                            TBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadDate < '" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') ");
                        }
                        else if (radioButton_ShowTwoSanadNumber.Checked)
                        {
                            // A number range cuts the balance at SanadNumber1 below the first
                            // number, even though the rows themselves are grouped by date and show
                            // no numbers.
                            TBed = m_SarfaslDA.SumBedOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadNumber1 < '" + this.numericEditBox_SanadNumber1.Value + "')");
                            TBes = m_SarfaslDA.SumBesOfRooznamehHesabKol(this.checkBox_RoozNoMovaghat.Checked, "  AND (dbo.Sanad.StatusId = 1)AND  (dbo.sanad.SanadNumber1 < '" + this.numericEditBox_SanadNumber1.Value + "')");
                        }
                        // The preview receives the per-day dataset and the two opening amounts,
                        // through the same constructor as the per-voucher layout.
                        SarfaslPreviewForm myForm = new SarfaslPreviewForm(DSRooznameh, this.myAdvancedPrintData, TBed, TBes);
                        myForm.ShowDialog();
                        DSRooznameh = null;
                        xyz = null;
                        #endregion

                    }
                    else if (this.radioButton_Edgham.Checked)
                    {
                        #region ادغام سند

                        // The merged-voucher view forces these print flags whatever the checkboxes
                        // say. The values are copied from the checkboxes again at the start of
                        // every click, so the override lasts for this preview only.
                        myAdvancedPrintData.ShowSanadId = false;
                        myAdvancedPrintData.ShowMergeNumber = true;
                        myAdvancedPrintData.ManghoolZero = true;
                        myAdvancedPrintData.NoShowBedBes = false;
                        myAdvancedPrintData.SharhBaTozihat = false;
                        myAdvancedPrintData.ProgramSharh = false;
                        myAdvancedPrintData.ShowKolInOneRow = false;
                        myAdvancedPrintData.RoozBaSharh = false;

                        // TOPMSql stays empty unless only finally saved vouchers are wanted. It is
                        // placed right after WhereSql in both halves of each query, which is why
                        // it starts with AND.
                        string TOPMSql;
                        TOPMSql = "";
                        // This reads the value copied from the End_Save checkbox above, not the
                        // checkbox itself. Both hold the same value at this point.
                        if (myAdvancedPrintData.RoozNoMovaghat)
                        {
                            TOPMSql = " AND (dbo.Sanad.End_Save = 1)";
                        }

                        // TDMSql2 holds only the date or number part. WhereSql always starts with
                        // MergeSanad_Number>0 and adds TDMSql2 after AND, so the text after WHERE
                        // is never empty, even for "show all".
                        string TDMSql2 = "";
                        string WhereSql = "";

                        if (radioButton_ShowAll.Checked)
                        {
                            TDMSql2 = "";
                            // Only vouchers that have been merged (MergeSanad_Number > 0) take
                            // part. Date filters here test MergeSanad_Date, not the voucher's own
                            // SanadDate.
                            WhereSql = " dbo.Sanad.MergeSanad_Number>0 ";
                        }
                        else if (radioButton_ShowOnDate.Checked)
                        {
                            // A single date has to equal MergeSanad_Date, so a voucher merged on
                            // another day is left out even when its own SanadDate matches.
                            TDMSql2 = " ( dbo.Sanad.MergeSanad_Date='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "') ";
                            WhereSql = " dbo.Sanad.MergeSanad_Number>0 AND " + TDMSql2;
                        }
                        else if (radioButton_ShowTwoDate.Checked)
                        {

                            // Both ends of the merge-date range are inclusive.
                            TDMSql2 = " ( dbo.Sanad.MergeSanad_Date>='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "')  AND ( dbo.Sanad.MergeSanad_Date<='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10) + "') ";
                            WhereSql = " dbo.Sanad.MergeSanad_Number>0 AND " + TDMSql2;
                        }
                        else if (radioButton_ShowTwoSanadNumber.Checked)
                        {
                            // For a number range, the bounds apply to the merge number, not to
                            // SanadNumber1.
                            TDMSql2 = " ( dbo.Sanad.MergeSanad_Number>='" + this.numericEditBox_SanadNumber1.Value + "')  AND ( dbo.Sanad.MergeSanad_Number<='" + this.numericEditBox_SanadNumber2.Value + "') ";
                            WhereSql = " dbo.Sanad.MergeSanad_Number>0 AND " + TDMSql2;
                        }


                        // The merged layout reuses RoozName_DataSet and its SanadRoozname table,
                        // the same target as the plain listing, but fills it from a select with
                        // different columns: MergeSanad_Number, the merge date as SanadDate,
                        // Col_Code, SarfaslName, Bed and Bes.
                        RoozName_DataSet DSRooznameh = new RoozName_DataSet();
                        String SConnString = SplashForm.ConStr;
                        SqlConnection mSqlConection = new SqlConnection(SConnString);
                        SqlCommand mSqlCommand = new SqlCommand();
                        try
                        {
                            mSqlCommand.Connection = mSqlConection;
                            mSqlCommand.CommandType = CommandType.Text;

                            // With the main-account option, detail lines roll up to their main
                            // account: the join matches Col_Code only, with empty Moien_Code and
                            // Tafzili_Code. Without it, the join matches all three parts and each
                            // detail account appears by its own name.
                            if (myAdvancedPrintData.RoozBaHesabKol) // با حساب کل
                            {
                                // Debit rows come only from lines with Bed > 0 and credit rows
                                // only from lines with Bes > 0. Credit account names are prefixed
                                // with 25 spaces so they print indented under the debits. UNION
                                // ALL keeps identical debit and credit rows that UNION would
                                // merge. The ORDER BY on MergeSanad_Number, then bes, groups each
                                // merged voucher and lists lower-credit rows first.
                                mSqlCommand.CommandText = "SELECT     dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date AS SanadDate, "
                                 + " dbo.SanadDetail.Col_Code,dbo.Sarfasl.SarfaslName , " +
                                 "  ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, " +
                                 "  ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes    " +
                                 "FROM         dbo.Sanad INNER JOIN "
                                 + "                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                                  "                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code " +
                                  "                                          AND dbo.Sarfasl.Moien_Code = '' AND dbo.Sarfasl.Tafzili_Code = ''    " +
                                  " WHERE     " + WhereSql + TOPMSql + " AND (dbo.Sanad.StatusId = 1) AND (dbo.SanadDetail.Bed > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '')    " +
                                  "  GROUP BY dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName    " +
                                 "union all    " + "SELECT     dbo.Sanad.MergeSanad_Number  ,dbo.Sanad.MergeSanad_Date AS SanadDate, dbo.SanadDetail.Col_Code," +
                                                    "           REPLICATE(' ',25)+ dbo.Sarfasl.SarfaslName AS SarfaslName," + "            ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes    " +
                                "  FROM         dbo.Sanad INNER JOIN "
                                 + "                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                                  "                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code " +
                                 "                                          AND dbo.Sarfasl.Moien_Code = '' AND dbo.Sarfasl.Tafzili_Code = ''    " +
                                  " WHERE     " + WhereSql + TOPMSql + " AND (dbo.Sanad.StatusId = 1) AND (dbo.SanadDetail.Bes > 0) AND (dbo.Sarfasl.Moien_Code = '') AND (dbo.Sarfasl.Tafzili_Code = '')    " +
                                  "  GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date,dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName    " +
                                 "  order by MergeSanad_Number ,bes ";
                            }
                            else
                            {
                                // In this branch the join matches the full three-part code, so
                                // each row carries the exact detail account name. Grouping is
                                // still by Col_Code and name, so different detail accounts under
                                // one main account stay apart only by their name.
                                mSqlCommand.CommandText = "SELECT     dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date AS SanadDate, "
                                   + " dbo.SanadDetail.Col_Code,dbo.Sarfasl.SarfaslName , " +
                                   "  ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, " +
                                   "  ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes    " +
                                   "FROM         dbo.Sanad INNER JOIN "
                                   + "                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                                    "                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code " +
                                    "                          AND dbo.Sarfasl.Moien_Code = dbo.SanadDetail.Moien_Code AND " +
                                    "                          dbo.Sarfasl.Tafzili_Code = dbo.SanadDetail.Tafzili_Code " +
                                   "  WHERE     " + WhereSql + TOPMSql + " AND (dbo.Sanad.StatusId = 1) AND (dbo.SanadDetail.Bed > 0) " +
                                   "    GROUP BY dbo.Sanad.MergeSanad_Number ,dbo.Sanad.MergeSanad_Date, dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName    " +
                                  "union all    " + "SELECT     dbo.Sanad.MergeSanad_Number  ,dbo.Sanad.MergeSanad_Date AS SanadDate, " +
                                                     "                dbo.SanadDetail.Col_Code,REPLICATE(' ',25)+ dbo.Sarfasl.SarfaslName AS SarfaslName," + "                ISNULL(SUM(dbo.SanadDetail.Bed),0) AS Bed, ISNULL(SUM(dbo.SanadDetail.Bes),0) AS Bes    " +
                                "  FROM         dbo.Sanad INNER JOIN "
                                 + "                           dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId INNER JOIN " +
                                  "                           dbo.Sarfasl ON dbo.Sarfasl.Col_Code = dbo.SanadDetail.Col_Code " +
                                  "                         AND dbo.Sarfasl.Moien_Code = dbo.SanadDetail.Moien_Code AND " +
                                  "   dbo.Sarfasl.Tafzili_Code = dbo.SanadDetail.Tafzili_Code " +
                                  " WHERE     " + WhereSql + TOPMSql + " AND (dbo.Sanad.StatusId = 1) AND (dbo.SanadDetail.Bes > 0)" +
                                  "    GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date,dbo.SanadDetail.Col_Code, dbo.Sarfasl.SarfaslName    " +
                                 "  order by MergeSanad_Number ,bes ";
                            }


                            mSqlCommand.Parameters.Clear();
                            try
                            {
                                mSqlConection.Open();
                                using (SqlDataAdapter mSqlDataAdapter = new SqlDataAdapter(mSqlCommand))
                                {
                                    mSqlDataAdapter.SelectCommand = mSqlCommand;
                                    mSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                    // The merge date arrives under the alias SanadDate and the
                                    // name under SarfaslName, and these aliased columns are what
                                    // the preview receives.
                                    mSqlDataAdapter.Fill(DSRooznameh, "SanadRoozname");
                                }
                            }
                            catch (Exception E)
                            {
                                MsgBox.ShowMessage(0, E.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                        finally
                        {
                            if (mSqlCommand != null) mSqlCommand.Dispose();
                            if (mSqlConection != null) mSqlConection.Dispose();
                        }

                        // Only the row count is checked here. There is no zero-row filter in this
                        // layout, because each half of the query keeps only lines with Bed > 0 or
                        // Bes > 0 before summing.
                        if (DSRooznameh.Tables["SanadRoozname"].Rows.Count == 0)
                        {
                            MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                            return;
                        }

                        // The merged view always prints without an opening balance, so both
                        // amounts are passed as 0.
                        decimal Bed = 0;
                        decimal Bes = 0;

                        // The merged view passes true as the last argument, while the plain
                        // journal passes false.
                        SarfaslPreviewForm Rooznameh = new SarfaslPreviewForm(DSRooznameh, this.myAdvancedPrintData, Bed, Bes, true);
                        Rooznameh.ShowDialog();
                        DSRooznameh = null;

                        #endregion
                    }

                    // This break ends the journal case. Every inner branch has already either
                    // returned early or shown its preview.
                    break;
                #endregion

                #region عمليات حسابداري
                // The accounting-operations report has two paths. The normal statement reads
                // voucher headers and detail lines in two separate queries, while the
                // merged-vouchers statement, chosen by checkBox_AsnadEdgham, reads one grouped
                // table.
                case 1:
                    {
                        if (!checkBox_AsnadEdgham.Checked)
                        {
                            // Here MSql holds a full WHERE clause for the Sanad header query,
                            // starting with StatusId = 1. Unlike the journal, it has no End_Save
                            // condition, so vouchers that are not finally saved are included.
                            MSql = " WHERE  (StatusId = 1) ";
                            if (radioButton_ShowOnDate.Checked)
                            {
                                MSql += " AND SanadDate='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "'";
                            }
                            else if (radioButton_ShowTwoDate.Checked)
                            {
                                // Both ends of the date range are inclusive, and both dates go
                                // through the same conversion and 10-character cut.
                                MSql += " AND SanadDate>='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "'" + " AND SanadDate<='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10) + "'";
                            }
                            else if (radioButton_ShowTwoSanadNumber.Checked)
                            {
                                // With the main-account-in-one-row layout, the number range always
                                // applies to SanadNumber1, even when the merge option is ticked.
                                if (checkBox_ShowKolInOneRow.Checked)
                                {
                                    MSql += " AND SanadNumber1>='" + this.numericEditBox_SanadNumber1.Value + "'" + " AND SanadNumber1<='" + this.numericEditBox_SanadNumber2.Value + "'";
                                }
                                else
                                {
                                    if (!checkBox_Edgham.Checked)
                                    {
                                        // Without the merge option, the number range uses
                                        // SanadNumber1 with inclusive bounds, as in the journal.
                                        MSql += " AND SanadNumber1>='" + this.numericEditBox_SanadNumber1.Value + "'" + " AND SanadNumber1<='" + this.numericEditBox_SanadNumber2.Value + "'";
                                    }
                                    else
                                    {
                                        // With the merge option, the number range filters on
                                        // MergeSanad_Number. This matches the opening balance
                                        // below, which also uses MergeSanad_Number.
                                        MSql += " AND MergeSanad_Number>='" + this.numericEditBox_SanadNumber1.Value + "'" + " AND MergeSanad_Number<='" + this.numericEditBox_SanadNumber2.Value + "'";
                                    }
                                }
                            }

                            // Only one of these two datasets is filled, and which one depends on
                            // the main-account-in-one-row checkbox. The preview and the no-data
                            // check must look at the same one.
                            Sarfasl1_DataSet DS_Rep1 = new Sarfasl1_DataSet();
                            SarfaslKolInOneRow_DataSet DS_Rep1_1 = new SarfaslKolInOneRow_DataSet();
                            // One connection string is read here and reused for the second
                            // connection that fetches the detail lines below.
                            String SConnString = SplashForm.ConStr;
                            SqlConnection mSqlConection = new SqlConnection(SConnString);
                            SqlCommand mSqlCommand = new SqlCommand();
                            try
                            {
                                mSqlCommand.Connection = mSqlConection;
                                mSqlCommand.CommandType = CommandType.Text;

                                if (!checkBox_ShowKolInOneRow.Checked)
                                {
                                    // The full layout also reads Comment, and MergeSanad_Number
                                    // with ISNULL to 0, so unmerged vouchers carry 0 instead of
                                    // null. The one-row layout leaves both out, and its dataset
                                    // has no columns for them.
                                    mSqlCommand.CommandText = "SELECT     SanadId, CAST((CASE WHEN sanadnumber2 = 0 "
                                                                + " THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) "
                                                                + "  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, SanadDate, Comment "
                                    + " , ISNULL(MergeSanad_Number, 0) AS MergeSanad_Number "
                                    + " FROM         dbo.Sanad ";
                                }
                                else
                                {
                                    mSqlCommand.CommandText = "SELECT     SanadId, CAST((CASE WHEN sanadnumber2 = 0 "
                                                                + " THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) "
                                                                + "  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, SanadDate "
                                    + " FROM         dbo.Sanad ";
                                }

                                // The header filter is joined after the column list. The ordering
                                // by date and both number parts then puts 125 before 125/1 within
                                // one date.
                                mSqlCommand.CommandText += MSql;
                                mSqlCommand.CommandText += " ORDER BY SanadDate, SanadNumber1, SanadNumber2 ";
                                mSqlCommand.Parameters.Clear();
                                try
                                {
                                    mSqlConection.Open();
                                    using (SqlDataAdapter mSqlDataAdapter = new SqlDataAdapter(mSqlCommand))
                                    {
                                        mSqlDataAdapter.SelectCommand = mSqlCommand;
                                        mSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                        // The fill target follows the same checkbox as the query
                                        // text, so each dataset only receives the columns written
                                        // for it.
                                        if (!checkBox_ShowKolInOneRow.Checked)
                                        {
                                            mSqlDataAdapter.Fill(DS_Rep1, "SanadDT");
                                        }
                                        else
                                        {
                                            mSqlDataAdapter.Fill(DS_Rep1_1, "SanadDT");
                                        }
                                    }
                                }
                                catch (Exception E)
                                {
                                    MsgBox.ShowMessage(0, E.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                                }
                            }
                            finally
                            {
                                if (mSqlCommand != null) mSqlCommand.Dispose();
                                if (mSqlConection != null) mSqlConection.Dispose();
                            }

                            // MSql is cleared and reused for the SanadDetail filter, because the
                            // header filter has already been sent.
                            MSql = "";
                            // The account code length selects the level. 3 characters is a main
                            // account (Col_Code). 7 adds a 4-character Moien_Code at positions
                            // 3–6. 11 adds a 4-character Tafzili_Code at positions 7–10. For
                            // example, 1010001 0002 split as 101, 0001, 0002. Any other length
                            // leaves MSql empty and SarfaslName unchanged.
                            switch (this.myAdvancedPrintData.SarfaslCode.Length)
                            {
                                case 3:
                                    // In the 3-character case, the title is looked up by the whole
                                    // code, which here is the same as its first 3 characters. The
                                    // printed name is that single main-account name.
                                    MSql = " where (Col_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)) + "') " + _MHazinehSTR;
                                    // The printed account name joins the names of each level with
                                    // " - ". The 3-, 7- and 11-character prefixes are looked up
                                    // separately.
                                    myAdvancedPrintData.SarfaslName = this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode).SarfaslName;
                                    break;
                                case 7:
                                    MSql = " where (Col_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)) + "') AND (Moien_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(3, 4)) + "') " + _MHazinehSTR;
                                    // For 7 characters, the title joins two names found by the 3-
                                    // and 7-character prefixes. For example, 1010001 is looked up
                                    // as 101 and 1010001, and the names are joined with " - ".
                                    myAdvancedPrintData.SarfaslName = this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)).SarfaslName + " - " + this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 7)).SarfaslName;
                                    break;
                                case 11:
                                    // Without the similar-codes option, the filter selects only
                                    // the one detail account given by all three parts.
                                    if (!checkBox_SimilarSarfaslCode.Checked)
                                    {
                                        MSql = " where (Col_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)) + "') AND (Moien_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(3, 4)) + "') AND (Tafzili_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(7, 4)) + "') " + _MHazinehSTR;
                                        myAdvancedPrintData.SarfaslName = this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)).SarfaslName + " - " + this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 7)).SarfaslName + " - " + this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 11)).SarfaslName;
                                    }
                                    else
                                    {
                                        // This branch opens an extra bracket before the first code
                                        // group, so the OR groups added below stay inside it. The
                                        // result has the form where ((code A) OR (code B))
                                        // followed by the cost-center condition, which then limits
                                        // every listed code.
                                        MSql = " where ((Col_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)) + "') AND (Moien_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(3, 4)) + "') AND (Tafzili_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(7, 4)) + "') ";
                                        myAdvancedPrintData.SarfaslName = this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)).SarfaslName + " - " + this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 7)).SarfaslName + " - " + this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 11)).SarfaslName;
                                        // Every code in the similar-codes list must be at least 11
                                        // characters long, or Substring throws. Each one adds an
                                        // OR group to the detail filter and its name to the
                                        // printed title.
                                        if (LastSilmilarSarfaslCodeList != null)
                                        {
                                            for (int i = 0; i < LastSilmilarSarfaslCodeList.Count; i++)
                                            {
                                                // The parts are cut at the same positions as the
                                                // main code, 0–2, 3–6 and 7–10, and each is escaped
                                                // before it goes into the filter.
                                                string SCol_Code = LastSilmilarSarfaslCodeList[i].Substring(0, 3);
                                                string SMoien_Code = LastSilmilarSarfaslCodeList[i].Substring(3, 4);
                                                string STafzili_Code = LastSilmilarSarfaslCodeList[i].Substring(7, 4);
                                                MSql += " OR (Col_Code='" + EscapeSqlText(SCol_Code) + "'  AND Moien_Code='" + EscapeSqlText(SMoien_Code) + "'  AND Tafzili_Code='" + EscapeSqlText(STafzili_Code) + "') ";
                                                string SSCode = LastSilmilarSarfaslCodeList[i];
                                                // Each similar code adds its own looked-up name to
                                                // the title in list order. For example, a main title
                                                // "X" with two listed codes becomes "X - A - B".
                                                myAdvancedPrintData.SarfaslName += " - " + this.m_SarfaslDA.GetSarfaslByCode(SSCode).SarfaslName;
                                            }
                                        }
                                        // The OR groups are closed in one bracket and the
                                        // cost-center condition follows it, covering all codes.
                                        MSql += ") " + _MHazinehSTR;
                                    }
                                    break;
                            }

                            // The detail query uses a second connection and command, so the first
                            // pair is already disposed before this one opens.
                            SqlConnection mSqlConection2 = new SqlConnection(SConnString);
                            SqlCommand mSqlCommand2 = new SqlCommand();
                            try
                            {
                                mSqlCommand2.Connection = mSqlConection2;
                                mSqlCommand2.CommandType = CommandType.Text;

                                if (!checkBox_AsnadEdgham.Checked)
                                {
                                    if (!checkBox_ShowKolInOneRow.Checked)
                                    {
                                        mSqlCommand2.CommandText = "SELECT     SanadId, Bed, Bes, CommentLine "
                                                                  + " FROM         dbo.SanadDetail";
                                    }
                                    else
                                    {
                                        // The one-row layout reads no CommentLine, only the
                                        // voucher id and the two amounts for each line.
                                        mSqlCommand2.CommandText = "SELECT     SanadId, Bed, Bes"
                                                                  + " FROM         dbo.SanadDetail";
                                    }
                                }
                                else
                                {
                                    mSqlCommand2.CommandText = "SELECT     SanadId, Bed, Bes, CommentLine "
                                                                  + " FROM         dbo.SanadDetail";
                                }

                                // The detail filter has no status or date condition of its own. It
                                // selects every line of the chosen account, and only the voucher
                                // rows fetched above are restricted.
                                mSqlCommand2.CommandText += MSql;
                                mSqlCommand2.Parameters.Clear();
                                try
                                {
                                    mSqlConection2.Open();
                                    using (SqlDataAdapter mSqlDataAdapter = new SqlDataAdapter(mSqlCommand2))
                                    {
                                        mSqlDataAdapter.SelectCommand = mSqlCommand2;
                                        mSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                        // The detail lines go into the same dataset chosen for the
                                        // header rows, so the preview receives both tables in one
                                        // dataset.
                                        if (!checkBox_ShowKolInOneRow.Checked)
                                            mSqlDataAdapter.Fill(DS_Rep1, "SanadDetailDT");
                                        else
                                            mSqlDataAdapter.Fill(DS_Rep1_1, "SanadDetailDT");
                                    }
                                }
                                catch (Exception E)
                                {
                                    MsgBox.ShowMessage(0, E.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                                }
                            }
                            finally
                            {
                                if (mSqlCommand2 != null) mSqlCommand2.Dispose();
                                if (mSqlConection2 != null) mSqlConection2.Dispose();
                            }

                            // The layout decides both the no-data check and which preview
                            // constructor runs. Only the full layout gets an opening balance, a
                            // cost-center name and the similar-codes list.
                            if (!checkBox_ShowKolInOneRow.Checked)
                            {
                                // If either the voucher rows or the account's detail lines are
                                // empty, nothing is printed.
                                if (DS_Rep1.Tables["SanadDT"].Rows.Count == 0 || DS_Rep1.Tables["SanadDetailDT"].Rows.Count == 0)
                                {
                                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                                    return;
                                }


                                // TBed and TBes start at 0. A code length other than 3, 7 or 11
                                // matches no case in the switches below and leaves them at 0.
                                decimal TBed = 0;
                                decimal TBes = 0;
                                string sCol_Code = "";
                                string sMoien_Code = "";
                                string sTafzili_Code = "";

                                // These parts are taken from the text box and escaped again. They
                                // must match the level chosen by the switch on SarfaslCode.Length,
                                // because each case below uses only the parts it needs.
                                if (this.textBox_SarfaslCode.Text.Length == 3)
                                {
                                    sCol_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(0, 3));
                                }
                                else if (this.textBox_SarfaslCode.Text.Length == 7)
                                {
                                    sCol_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(0, 3));
                                    sMoien_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(3, 4));
                                }
                                else if (this.textBox_SarfaslCode.Text.Length == 11)
                                {
                                    sCol_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(0, 3));
                                    sMoien_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(3, 4));
                                    sTafzili_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(7, 4));
                                }

                                // With "show all" nothing comes before the range, so the opening
                                // amounts stay 0.
                                if (radioButton_ShowAll.Checked)
                                {
                                    TBed = 0;
                                    TBes = 0;
                                }
                                else
                                {
                                    if (radioButton_ShowOnDate.Checked)
                                    {
                                        // The code length picks how many code parts the opening
                                        // sums filter on, mirroring the detail filter built
                                        // earlier for the same length.
                                        switch (this.myAdvancedPrintData.SarfaslCode.Length)
                                        {
                                            case 3:
                                                // The cut-off is strictly before the chosen date.
                                                // The cost-center condition comes last, so the
                                                // opening balance and the listed detail lines cover
                                                // the same cost center.
                                                TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                       this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')  AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                       "') " + _MHazinehSTR);
                                                TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                       this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                       "') " + _MHazinehSTR);
                                                break;
                                            case 7:
                                                // At 7 characters, the sums are limited to the main
                                                // account and Moien_Code, so every detail account
                                                // under that Moien_Code counts toward the balance.
                                                TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                       this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')  AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                       "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') " + _MHazinehSTR);
                                                TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                       this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                       "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') " + _MHazinehSTR);
                                                break;

                                            case 11:
                                                // Without similar codes, the balance covers only the
                                                // one detail account given by all three parts.
                                                if (!checkBox_SimilarSarfaslCode.Checked)
                                                {
                                                    TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                          this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')  AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                          "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                    TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                          this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                          "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                }
                                                else
                                                {
                                                    TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                        this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')  AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                        "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                    TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                        this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                        "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);

                                                    // With similar codes, the opening debit and credit
                                                    // of every listed account are added to the main
                                                    // account's totals. This makes the balance cover the
                                                    // same accounts as the OR filter on the detail
                                                    // lines.
                                                    if (LastSilmilarSarfaslCodeList != null)
                                                    {
                                                        decimal BaghimandeBed = 0;
                                                        decimal BaghimandeBes = 0;
                                                        for (int i = 0; i < LastSilmilarSarfaslCodeList.Count; i++)
                                                        {
                                                            // Each listed code is split at 0–2, 3–6 and 7–10 and
                                                            // escaped, the same way as the main code.
                                                            string SCol_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(0, 3));
                                                            string SMoien_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(3, 4));
                                                            string STafzili_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(7, 4));

                                                            BaghimandeBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                              this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "')  AND  (dbo.SanadDetail.Col_Code ='" + SCol_Code +
                                                                                              "') AND  (dbo.SanadDetail.Moien_Code ='" + SMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + STafzili_Code + "' )" + _MHazinehSTR);
                                                            BaghimandeBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                            this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "') AND  (dbo.SanadDetail.Col_Code ='" + SCol_Code +
                                                                                            "') AND  (dbo.SanadDetail.Moien_Code ='" + SMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + STafzili_Code + "' )" + _MHazinehSTR);

                                                            // The variables hold one account's sums per pass,
                                                            // and only the running totals keep the accumulated
                                                            // value.
                                                            TBed += BaghimandeBed;
                                                            TBes += BaghimandeBes;
                                                        }
                                                    }
                                                }

                                                break;

                                        }
                                    }
                                    else if (radioButton_ShowTwoDate.Checked)
                                    {
                                        // The date-range case has the same structure as the
                                        // single-date case, with the first date of the range as
                                        // the cut-off.
                                        switch (this.myAdvancedPrintData.SarfaslCode.Length)
                                        {
                                            case 3:
                                                TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                       this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "')  AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                       "') " + _MHazinehSTR);
                                                TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                       this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                       "') " + _MHazinehSTR);
                                                break;

                                            case 7:
                                                // At 7 characters, the balance includes every detail
                                                // account under the given Col_Code and Moien_Code,
                                                // before the first date.
                                                TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                         this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "')  AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                         "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') " + _MHazinehSTR);
                                                TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                         this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                         "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') " + _MHazinehSTR);
                                                break;

                                            case 11:

                                                if (!checkBox_SimilarSarfaslCode.Checked)
                                                {

                                                    TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                          this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "')  AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                          "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                    TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                          this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                         "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                }
                                                else
                                                {
                                                    TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                         this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "')  AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                         "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                    TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                         this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                        "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                    // The loop adds each listed code's balance before
                                                    // the first date to the main account's sums. For
                                                    // example, a main account with 500 Bed and two
                                                    // listed codes with 200 and 0 gives a TBed of 700.
                                                    if (LastSilmilarSarfaslCodeList != null)
                                                    {
                                                        decimal BaghimandeBed = 0;
                                                        decimal BaghimandeBes = 0;
                                                        for (int i = 0; i < LastSilmilarSarfaslCodeList.Count; i++)
                                                        {
                                                            string SCol_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(0, 3));
                                                            string SMoien_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(3, 4));
                                                            string STafzili_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(7, 4));

                                                            BaghimandeBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                          this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "')  AND  (dbo.SanadDetail.Col_Code ='" + SCol_Code +
                                                                                          "') AND  (dbo.SanadDetail.Moien_Code ='" + SMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + STafzili_Code + "' )" + _MHazinehSTR);
                                                            BaghimandeBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                                         this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') AND  (dbo.SanadDetail.Col_Code ='" + SCol_Code +
                                                                                        "') AND  (dbo.SanadDetail.Moien_Code ='" + SMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + STafzili_Code + "' )" + _MHazinehSTR);

                                                            TBed += BaghimandeBed;
                                                            TBes += BaghimandeBes;
                                                        }
                                                    }
                                                }

                                                break;
                                        }
                                    }
                                    else if (radioButton_ShowTwoSanadNumber.Checked)
                                    {
                                        // When merge numbering is used, the opening balance counts
                                        // vouchers whose merge number is below the first number.
                                        // Otherwise it counts vouchers whose SanadNumber1 is below
                                        // it.
                                        if (!checkBox_Edgham.Checked)
                                        {
                                            switch (this.myAdvancedPrintData.SarfaslCode.Length)
                                            {
                                                case 3:
                                                    // Vouchers whose SanadNumber1 is below the first
                                                    // number, with any sub-number, form the opening
                                                    // balance. Vouchers at the first number itself are
                                                    // in the listing.
                                                    TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                                           this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                           "') " + _MHazinehSTR);
                                                    TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                                           this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                           "')" + _MHazinehSTR);
                                                    break;
                                                case 7:
                                                    TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                                           this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                           "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') " + _MHazinehSTR);
                                                    TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                                           this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                           "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') " + _MHazinehSTR);
                                                    break;
                                                case 11:
                                                    if (!checkBox_SimilarSarfaslCode.Checked)
                                                    {
                                                        // At 11 characters without similar codes, only the
                                                        // one detail account's vouchers below the first
                                                        // number are summed.
                                                        TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                        TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                    }
                                                    else
                                                    {
                                                        TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                        TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                        if (LastSilmilarSarfaslCodeList != null)
                                                        {
                                                            decimal BaghimandeBed = 0;
                                                            decimal BaghimandeBes = 0;
                                                            for (int i = 0; i < LastSilmilarSarfaslCodeList.Count; i++)
                                                            {
                                                                string SCol_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(0, 3));
                                                                string SMoien_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(3, 4));
                                                                string STafzili_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(7, 4));

                                                                BaghimandeBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + SCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + SMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + STafzili_Code + "' )" + _MHazinehSTR);
                                                                BaghimandeBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + SCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + SMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + STafzili_Code + "' )" + _MHazinehSTR);

                                                                TBed += BaghimandeBed;
                                                                TBes += BaghimandeBes;
                                                            }
                                                        }
                                                    }

                                                    break;

                                            }
                                        }
                                        else
                                        {
                                            // With merge numbering, the cut-off compares
                                            // MergeSanad_Number, the same column the header filter
                                            // used above for the range.
                                            switch (this.myAdvancedPrintData.SarfaslCode.Length)
                                            {
                                                case 3:
                                                    TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.MergeSanad_Number < '" +
                                                                                             this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                             "') " + _MHazinehSTR);
                                                    TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.MergeSanad_Number < '" +
                                                                                           this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                           "') " + _MHazinehSTR);
                                                    break;
                                                case 7:
                                                    TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.MergeSanad_Number < '" +
                                                                                           this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                           "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') " + _MHazinehSTR);
                                                    TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.MergeSanad_Number < '" +
                                                                                           this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                           "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') " + _MHazinehSTR);
                                                    break;
                                                case 11:
                                                    if (!checkBox_SimilarSarfaslCode.Checked)
                                                    {
                                                        TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.MergeSanad_Number < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                        TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.MergeSanad_Number < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                    }
                                                    else
                                                    {
                                                        TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.MergeSanad_Number < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                        TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.MergeSanad_Number < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )" + _MHazinehSTR);
                                                        if (LastSilmilarSarfaslCodeList != null)
                                                        {
                                                            decimal BaghimandeBed = 0;
                                                            decimal BaghimandeBes = 0;
                                                            for (int i = 0; i < LastSilmilarSarfaslCodeList.Count; i++)
                                                            {
                                                                string SCol_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(0, 3));
                                                                string SMoien_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(3, 4));
                                                                string STafzili_Code = EscapeSqlText(LastSilmilarSarfaslCodeList[i].Substring(7, 4));

                                                                BaghimandeBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.MergeSanad_Number < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + SCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + SMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + STafzili_Code + "' )" + _MHazinehSTR);
                                                                BaghimandeBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.MergeSanad_Number < '" +
                                                                                               this.numericEditBox_SanadNumber1.Value + "') AND  (dbo.SanadDetail.Col_Code ='" + SCol_Code +
                                                                                               "') AND  (dbo.SanadDetail.Moien_Code ='" + SMoien_Code + "') AND  (dbo.SanadDetail.Tafzili_Code ='" + STafzili_Code + "' )" + _MHazinehSTR);

                                                                TBed += BaghimandeBed;
                                                                TBes += BaghimandeBes;
                                                            }
                                                        }
                                                    }

                                                    break;
                                            }
                                        }
                                    }
                                }

                                // The name starts empty, so the preview gets an empty string when
                                // no cost center applies.
                                string _MHazinehName = "";
                                // The cost-center name is printed only when the option is ticked,
                                // enabled and has a selection. This matches the cases in which the
                                // cost-center filter was applied.
                                if (this.checkBox_MHazineh.Checked && this.checkBox_MHazineh.Enabled && comboBox_MHazineh.SelectedValue != null)
                                {
                                    _MHazinehName = comboBox_MHazineh.Text;
                                }
                                // Besides the opening amounts, the preview receives the
                                // group-by-date option and the similar-codes list. It gets the
                                // list itself, not a copy.
                                SarfaslPreviewForm myForm = new SarfaslPreviewForm(DS_Rep1, this.myAdvancedPrintData, TBed, TBes, _MHazinehName, this.checkBox_GroupByDate.Checked, this.checkBox_SimilarSarfaslCode.Checked, this.LastSilmilarSarfaslCodeList);
                                myForm.ShowDialog();
                                // Both dataset locals are dropped after the dialog closes,
                                // including the one that was never filled.
                                DS_Rep1 = null;
                                DS_Rep1_1 = null;
                            }
                            else
                            {
                                // The one-row layout uses the same check that both tables have
                                // rows. It passes no opening balance, cost-center name or
                                // similar-codes list.
                                if (DS_Rep1_1.Tables["SanadDT"].Rows.Count == 0 || DS_Rep1_1.Tables["SanadDetailDT"].Rows.Count == 0)
                                {
                                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                                    return;
                                }

                                // This shorter constructor passes only the dataset and the
                                // settings.
                                SarfaslPreviewForm xForm = new SarfaslPreviewForm(DS_Rep1_1, this.myAdvancedPrintData);
                                xForm.ShowDialog();
                                DS_Rep1 = null;
                                DS_Rep1_1 = null;
                            }
                        }
                        else
                        {
                            // The merged-vouchers statement lists only merged vouchers, and every
                            // date condition tests MergeSanad_Date.
                            MSql = " WHERE  (StatusId = 1) AND ( MergeSanad_Number > 0 ) ";

                            if (radioButton_ShowOnDate.Checked)
                            {
                                MSql += " AND MergeSanad_Date='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "'";
                            }
                            else if (radioButton_ShowTwoDate.Checked)
                            {
                                MSql += " AND MergeSanad_Date>='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "'" + " AND MergeSanad_Date<='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10) + "'";
                            }
                            else if (radioButton_ShowTwoSanadNumber.Checked)
                            {
                                // Here the number range always uses MergeSanad_Number, whatever
                                // checkBox_Edgham says.
                                MSql += " AND MergeSanad_Number>='" + this.numericEditBox_SanadNumber1.Value + "'" + " AND MergeSanad_Number<='" + this.numericEditBox_SanadNumber2.Value + "'";
                            }


                            // Only one table, SarfaslColMoienTafziliMergeDT, is filled on this
                            // path.
                            SarfaslColMoienTafziliMerge_DataSet DS_Rep1 = new SarfaslColMoienTafziliMerge_DataSet();

                            String SConnString = SplashForm.ConStr;
                            SqlConnection mSqlConection = new SqlConnection(SConnString);
                            SqlCommand mSqlCommand = new SqlCommand();
                            try
                            {
                                mSqlCommand.Connection = mSqlConection;
                                mSqlCommand.CommandType = CommandType.Text;

                                // The code length adds the account condition to MSql before the
                                // query text is built, because MSql is written into both halves of
                                // the UNION ALL.
                                switch (this.myAdvancedPrintData.SarfaslCode.Length)
                                {
                                    case 3:
                                        // _MHazinehSTR is not appended on this path, so the merged
                                        // statement does not filter by the cost-center selection.
                                        MSql += " AND (dbo.SanadDetail.Col_Code = '" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)) + "')";
                                        // Each merged voucher contributes at most one debit row
                                        // and one credit row for the account. HAVING drops a side
                                        // whose sum is 0. The fixed CommentLine text replaces the
                                        // line descriptions, which are lost in the grouping. ORDER
                                        // BY bes, bed lists the debit row before the credit row
                                        // within a merge number.
                                        mSqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date, SUM(dbo.SanadDetail.Bed) AS Bed, '0' as Bes,  'طبق دفتر روزنامه' as CommentLine "
                                                                  + "         FROM         dbo.Sanad INNER JOIN "
                                                                  + "                                dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId " + MSql
                                                                  + "        GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date "
                                                                  + "         having SUM(dbo.SanadDetail.Bed)>0 "
                                                                  + "         union all  "
                                                                  + "          SELECT     TOP (100) PERCENT dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, '0' AS Bed, "
                                                                  + "                                SUM(dbo.SanadDetail.Bes) AS Bes,  'طبق دفتر روزنامه' as CommentLine "
                                                                  + "         FROM         dbo.Sanad INNER JOIN "
                                                                  + "                                dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId " + MSql +
                                                                  "        GROUP BY dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date "
                                                                  + "         having SUM(dbo.SanadDetail.Bes)>0 "
                                                                  + "         ORDER BY MergeSanad_Date, MergeSanad_Number,bes ,bed ";

                                        break;
                                    case 7:
                                        MSql += " AND (dbo.SanadDetail.Col_Code = '" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)) + "') AND (dbo.SanadDetail.Moien_Code = '" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(3, 4)) + "') ";
                                        // The 7- and 11-character levels use a different fixed
                                        // description than the 3-character level. The query text
                                        // is otherwise the same.
                                        mSqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date, SUM(dbo.SanadDetail.Bed) AS Bed, '0' as Bes,  'طبق سند حسابداری' as CommentLine "
                                                                 + "         FROM         dbo.Sanad INNER JOIN "
                                                                 + "                                dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId " + MSql
                                                                 + "        GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date "
                                                                 + "         having SUM(dbo.SanadDetail.Bed)>0 "
                                                                 + "         union all  "
                                                                 + "          SELECT     TOP (100) PERCENT dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, '0' AS Bed, "
                                                                 + "                                SUM(dbo.SanadDetail.Bes) AS Bes,  'طبق سند حسابداری' as CommentLine "
                                                                 + "         FROM         dbo.Sanad INNER JOIN "
                                                                 + "                                dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId " + MSql +
                                                                 "        GROUP BY dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date "
                                                                 + "         having SUM(dbo.SanadDetail.Bes)>0 "
                                                                 + "         ORDER BY MergeSanad_Date, MergeSanad_Number,bes ,bed";
                                        break;
                                    case 11:
                                        // At the 11-character level all three code parts are
                                        // required, so only lines of that one detail account are
                                        // summed.
                                        MSql += " AND (dbo.SanadDetail.Col_Code = '" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)) + "') AND (dbo.SanadDetail.Moien_Code = '" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(3, 4)) + "')" +
                                            "  AND (dbo.SanadDetail.Tafzili_Code = '" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(7, 4)) + "') ";
                                        mSqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date, SUM(dbo.SanadDetail.Bed) AS Bed, '0' as Bes,  'طبق سند حسابداری' as CommentLine "
                                                                 + "         FROM         dbo.Sanad INNER JOIN "
                                                                 + "                                dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId " + MSql
                                                                 + "        GROUP BY dbo.Sanad.MergeSanad_Number, dbo.Sanad.MergeSanad_Date "
                                                                 + "         having SUM(dbo.SanadDetail.Bed)>0 "
                                                                 + "         union all  "
                                                                 + "          SELECT     TOP (100) PERCENT dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date, '0' AS Bed, "
                                                                 + "                                SUM(dbo.SanadDetail.Bes) AS Bes,  'طبق سند حسابداری' as CommentLine "
                                                                 + "         FROM         dbo.Sanad INNER JOIN "
                                                                 + "                                dbo.SanadDetail ON dbo.Sanad.SanadId = dbo.SanadDetail.SanadId " + MSql +
                                                                 "        GROUP BY dbo.Sanad.MergeSanad_Number,dbo.Sanad.MergeSanad_Date "
                                                                 + "         having SUM(dbo.SanadDetail.Bes)>0 "
                                                                 + "         ORDER BY MergeSanad_Date, MergeSanad_Number,bes ,bed";
                                        break;
                                }
                                // If the code length is not 3, 7 or 11, no case sets CommandText.
                                // The fill then raises an error that the catch below shows, and
                                // the empty table gives the no-data message.
                                mSqlCommand.Parameters.Clear();
                                try
                                {
                                    mSqlConection.Open();

                                    using (SqlDataAdapter mSqlDataAdapter = new SqlDataAdapter(mSqlCommand))
                                    {
                                        mSqlDataAdapter.SelectCommand = mSqlCommand;
                                        mSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                        mSqlDataAdapter.Fill(DS_Rep1, "SarfaslColMoienTafziliMergeDT");
                                    }
                                }
                                catch (Exception E)
                                {
                                    MsgBox.ShowMessage(0, E.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                            finally
                            {
                                if (mSqlCommand != null) mSqlCommand.Dispose();
                                if (mSqlConection != null) mSqlConection.Dispose();
                            }

                            // Only the single merged table is checked here, because this path
                            // fills no SanadDT or SanadDetailDT.
                            if (DS_Rep1.Tables["SarfaslColMoienTafziliMergeDT"].Rows.Count == 0)
                            {
                                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                                return;
                            }


                            // The merged statement forces these flags and takes the title from the
                            // account combo box. The code is reset from the text box without
                            // trimming, so it replaces the trimmed value copied earlier.
                            myAdvancedPrintData.ShowSanadId = false;
                            myAdvancedPrintData.ShowMergeNumber = true;
                            myAdvancedPrintData.SharhBaTozihat = true;
                            myAdvancedPrintData.ProgramSharh = false;
                            myAdvancedPrintData.ShowKolInOneRow = false;
                            myAdvancedPrintData.RoozBaSharh = false;
                            // The title comes from the combo box text, not from a code lookup as
                            // in the other paths.
                            myAdvancedPrintData.SarfaslName = this.comboBox_Sarfasl.Text;
                            myAdvancedPrintData.SarfaslCode = this.textBox_SarfaslCode.Text;

                            // No opening amounts are passed on this path.
                            SarfaslPreviewForm myForm = new SarfaslPreviewForm(DS_Rep1, this.myAdvancedPrintData);
                            myForm.ShowDialog();
                            DS_Rep1 = null;
                        }
                        // This break ends case 1 after either preview path.
                        break;
                    }

                #endregion

                #region وضعيت حساب - صورت وضعيت - ترازنامه
                // Account status, statement and balance-sheet reports share one path. This path
                // has no similar-codes or merge handling, and the number range always uses
                // SanadNumber1.
                case 2:
                case 3:
                case 4:
                    {
                        // This header filter has no End_Save, merge or layout options. Only the
                        // status and the chosen range apply.
                        MSql = " WHERE  (StatusId = 1)";
                        if (radioButton_ShowOnDate.Checked)
                        {
                            // A single date has to equal SanadDate, compared as the converted
                            // 10-character text.
                            MSql += " AND SanadDate='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "'";
                        }
                        else if (radioButton_ShowTwoDate.Checked)
                        {
                            MSql += " AND SanadDate>='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "'" + " AND SanadDate<='" + this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10) + "'";
                        }
                        else if (radioButton_ShowTwoSanadNumber.Checked)
                        {
                            // The number range uses SanadNumber1 with inclusive bounds, whatever
                            // checkBox_Edgham says.
                            MSql += " AND SanadNumber1>='" + this.numericEditBox_SanadNumber1.Value + "'" + " AND SanadNumber1<='" + this.numericEditBox_SanadNumber2.Value + "'";
                        }

                        // One Sarfasl1_DataSet holds both the SanadDT header rows and the
                        // SanadDetailDT lines, and the preview receives them together.
                        Sarfasl1_DataSet DS_Rep1 = new Sarfasl1_DataSet();
                        String SConnString = SplashForm.ConStr;
                        SqlConnection mSqlConection = new SqlConnection(SConnString);
                        SqlCommand mSqlCommand = new SqlCommand();
                        try
                        {
                            mSqlCommand.Connection = mSqlConection;
                            mSqlCommand.CommandType = CommandType.Text;

                            // Unlike the full accounting-operations query, this one does not read
                            // MergeSanad_Number.
                            mSqlCommand.CommandText = "SELECT     SanadId, CAST((CASE WHEN sanadnumber2 = 0 "
                                                      + " THEN CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) "
                                                      + "  + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, SanadDate, Comment "
                            + " FROM         dbo.Sanad ";

                            mSqlCommand.CommandText += MSql;
                            mSqlCommand.CommandText += " ORDER BY SanadDate, SanadNumber1, SanadNumber2 ";
                            mSqlCommand.Parameters.Clear();
                            try
                            {
                                mSqlConection.Open();
                                using (SqlDataAdapter mSqlDataAdapter = new SqlDataAdapter(mSqlCommand))
                                {
                                    mSqlDataAdapter.SelectCommand = mSqlCommand;
                                    mSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                    mSqlDataAdapter.Fill(DS_Rep1, "SanadDT");
                                }
                            }
                            catch (Exception E)
                            {
                                MsgBox.ShowMessage(0, E.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                        finally
                        {
                            if (mSqlCommand != null) mSqlCommand.Dispose();
                            if (mSqlConection != null) mSqlConection.Dispose();
                        }

                        MSql = "";
                        // This switch builds the same per-level detail filter and title as the
                        // accounting-operations report, with the cost-center condition at the end.
                        switch (this.myAdvancedPrintData.SarfaslCode.Length)
                        {
                            case 3:
                                MSql = " where (Col_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)) + "') " + _MHazinehSTR;
                                myAdvancedPrintData.SarfaslName = this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode).SarfaslName;
                                break;
                            case 7:
                                MSql = " where (Col_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)) + "') AND (Moien_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(3, 4)) + "') " + _MHazinehSTR;
                                myAdvancedPrintData.SarfaslName = this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)).SarfaslName + " - " + this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 7)).SarfaslName;
                                break;
                            case 11:
                                // At the 11-character level this path has no similar-codes branch,
                                // so only the one account is filtered, even if
                                // checkBox_SimilarSarfaslCode is ticked.
                                MSql = " where (Col_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)) + "') AND (Moien_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(3, 4)) + "') AND (Tafzili_Code='" + EscapeSqlText(this.myAdvancedPrintData.SarfaslCode.Substring(7, 4)) + "') " + _MHazinehSTR;
                                myAdvancedPrintData.SarfaslName = this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 3)).SarfaslName + " - " + this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 7)).SarfaslName + " - " + this.m_SarfaslDA.GetSarfaslByCode(this.myAdvancedPrintData.SarfaslCode.Substring(0, 11)).SarfaslName;
                                break;
                        }

                        SqlConnection mSqlConection2 = new SqlConnection(SConnString);
                        SqlCommand mSqlCommand2 = new SqlCommand();
                        try
                        {
                            mSqlCommand2.Connection = mSqlConection2;
                            mSqlCommand2.CommandType = CommandType.Text;

                            // The detail select always includes CommentLine here, because this
                            // path has only the full layout.
                            mSqlCommand2.CommandText = "SELECT     SanadId, Bed, Bes, CommentLine "
                                                      + " FROM         dbo.SanadDetail";
                            mSqlCommand2.CommandText += MSql;
                            mSqlCommand2.Parameters.Clear();
                            try
                            {
                                mSqlConection2.Open();
                                using (SqlDataAdapter mSqlDataAdapter = new SqlDataAdapter(mSqlCommand2))
                                {
                                    mSqlDataAdapter.SelectCommand = mSqlCommand2;
                                    mSqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                    mSqlDataAdapter.Fill(DS_Rep1, "SanadDetailDT");
                                }
                            }
                            catch (Exception E)
                            {
                                MsgBox.ShowMessage(0, E.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            }
                        }
                        finally
                        {
                            if (mSqlCommand2 != null) mSqlCommand2.Dispose();
                            if (mSqlConection2 != null) mSqlConection2.Dispose();
                        }

                        // As in the accounting-operations report, an empty header table or an
                        // empty detail table stops the click before any opening sum runs.
                        if (DS_Rep1.Tables["SanadDT"].Rows.Count == 0 || DS_Rep1.Tables["SanadDetailDT"].Rows.Count == 0)
                        {
                            MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                            return;
                        }

                        decimal TBed = 0;
                        decimal TBes = 0;
                        string sCol_Code = "";
                        string sMoien_Code = "";
                        string sTafzili_Code = "";

                        // The code parts come from the text box itself, not from the trimmed
                        // SarfaslCode. A length other than 3, 7 or 11 leaves all three parts
                        // empty.
                        if (this.textBox_SarfaslCode.Text.Length == 3)
                        {
                            sCol_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(0, 3));
                        }
                        else if (this.textBox_SarfaslCode.Text.Length == 7)
                        {
                            sCol_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(0, 3));
                            sMoien_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(3, 4));
                        }
                        else if (this.textBox_SarfaslCode.Text.Length == 11)
                        {
                            sCol_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(0, 3));
                            sMoien_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(3, 4));
                            sTafzili_Code = EscapeSqlText(this.textBox_SarfaslCode.Text.Substring(7, 4));
                        }

                        // These opening sums filter only on the code parts given, like the
                        // detail filter above.
                        string sCodeFilter = "  AND  (dbo.SanadDetail.Col_Code ='" + sCol_Code + "') ";
                        // The code filter grows with the code length: Col_Code always, Moien_Code
                        // from 7 characters, and Tafzili_Code at 11. For example, 1010001 filters
                        // on Col_Code 101 and Moien_Code 0001.
                        if (this.textBox_SarfaslCode.Text.Length == 7 || this.textBox_SarfaslCode.Text.Length == 11)
                            sCodeFilter += " AND  (dbo.SanadDetail.Moien_Code ='" + sMoien_Code + "') ";
                        if (this.textBox_SarfaslCode.Text.Length == 11)
                            sCodeFilter += " AND  (dbo.SanadDetail.Tafzili_Code ='" + sTafzili_Code + "' )";
                        if (radioButton_ShowAll.Checked)
                        {
                            TBed = 0;
                            TBes = 0;
                        }
                        else if (radioButton_ShowOnDate.Checked)
                        {
                            // The cut-off, the code filter and the cost-center condition are
                            // joined in that order after WHERE, and the same text goes to both
                            // sums.
                            TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                   this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "') " + sCodeFilter + _MHazinehSTR);
                            TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                   this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_OneDate.Text).ToString().Substring(0, 10) + "') " + sCodeFilter + _MHazinehSTR);
                        }
                        else if (radioButton_ShowTwoDate.Checked)
                        {
                            TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                   this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') " + sCodeFilter + _MHazinehSTR);
                            TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadDate < '" +
                                                                   this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10) + "') " + sCodeFilter + _MHazinehSTR);
                        }
                        else if (radioButton_ShowTwoSanadNumber.Checked)
                        {
                            // A number range cuts the balance at SanadNumber1 below the first
                            // number.
                            TBed = this.m_SarfaslDA.SumBedOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                   this.numericEditBox_SanadNumber1.Value + "') " + sCodeFilter + _MHazinehSTR);
                            TBes = this.m_SarfaslDA.SumBesOfSafasl(" WHERE  (dbo.Sanad.StatusId = 1) AND (dbo.Sanad.SanadNumber1 < '" +
                                                                   this.numericEditBox_SanadNumber1.Value + "') " + sCodeFilter + _MHazinehSTR);
                        }

                        string _MHazinehName = "";
                        if (this.checkBox_MHazineh.Checked && this.checkBox_MHazineh.Enabled && comboBox_MHazineh.SelectedValue != null)
                        {
                            _MHazinehName = comboBox_MHazineh.Text;
                        }

                        // The similar-codes flag and list are passed to the preview, although this
                        // path did not use them in its queries.
                        SarfaslPreviewForm myForm = new SarfaslPreviewForm(DS_Rep1, this.myAdvancedPrintData, TBed, TBes, _MHazinehName, this.checkBox_GroupByDate.Checked, this.checkBox_SimilarSarfaslCode.Checked, this.LastSilmilarSarfaslCodeList);
                        myForm.ShowDialog();
                        DS_Rep1 = null;
                        // This break ends the shared case for report types 2 to 4.
                        break;
                    }
                #endregion

            }
            #endregion
        }

        /// <summary>
        /// Doubles every single quote so a code keeps to one T-SQL string literal when it is joined
        /// into the query text. For example, 12'4 becomes 12''4. A null input returns null, and
        /// concatenating null adds nothing to the query.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
