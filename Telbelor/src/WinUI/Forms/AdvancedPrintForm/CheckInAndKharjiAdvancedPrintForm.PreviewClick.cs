/*
 * Collects the print settings the user chose on the form and runs a check report for preview. The
 * button1_Click handler first checks that at least one column is visible. It then copies fonts,
 * margins, lines, printer and columns into myAdvancedPrintData. Next it turns the gridEX_Color,
 * gridEX_Where and gridEX_Sort rows into a colour condition, a WHERE clause and an ORDER BY
 * clause. Voucher numbers typed by the user go through WhereValue into one shared parameter list.
 * One of two SELECT statements, chosen by myCheckIn_Out, fills a CheckInAndKharji_DataSet. Blank
 * cells are then patched, and the data and settings are handed to CheckInAndKharjiPreviewForm.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.PrintDATA;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.CrystalForm;
using System.Data;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class CheckInAndKharjiAdvancedPrintForm : BaseAdvanced
    {
        #region OnClick

        /// <summary>
        /// Runs the whole preview path: validate, copy form state into myAdvancedPrintData, build
        /// the SQL pieces, query, patch blanks, show the preview. The two branches of myCheckIn_Out
        /// repeat the same steps, with a different base filter, status rules, joins and voucher
        /// column. Every early return (no printer, no visible column, no rows) leaves the grids as
        /// they are at that point.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            // When no printer is defined the handler returns without any message and without
            // touching myAdvancedPrintData.
            if (_NoPrinterDefine)
            {
                return;
            }

            // Holds whether any column row in gridEX_Table has Namayesh set. It stays false for an
            // empty grid, which leads to the warning below.
            bool _ShowS = false;

            // Setting gridEX_Table.Row makes row i current, so the following GetValue reads that
            // row. After the loop the current row is the first visible column, or the last row if
            // none is visible.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                // Convert.ToBoolean turns a null cell into false, so an unset Namayesh counts as
                // hidden.
                _ShowS = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                // One visible column is enough, so the scan stops at the first true value.
                if (_ShowS == true)
                    break;
            }

            // With no visible column there is nothing to print, so the user is warned and the
            // handler stops before any state is changed.
            if (_ShowS == false)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }


            // If either the name or the style of the title-description font was never set, all
            // four of its values are reset together. This keeps name, size, style and colour
            // consistent. Example: a saved name with a null style still ends up as Tahoma, 8,
            // Bold, black.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";

                // ToArgb packs alpha and RGB into one int, which is how colours are kept in
                // myAdvancedPrintData.
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            // Same defaulting rule as above, applied to the main report title font.
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // The date is stored as the raw text of the masked box, with no parsing, so whatever
            // the mask holds is printed.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            // Horizontal and vertical grid lines and the page orientation come straight from their
            // check boxes on each click.
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            // Margins and heights are the integerUpDown values as shown, so their ranges are
            // whatever those controls allow.
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;

            // Trim drops leading and trailing spaces from the description text before it is
            // stored.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();

            // Printer and paper are the names shown in the two text boxes. They are stored as text
            // and not checked against installed printers here.
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;


            // Clearing first means each click rebuilds the column list from the grid, instead of
            // appending to the list from an earlier click.
            myAdvancedPrintData.Cust_Print.Clear();//لیست ستونهای چاپ

            // Walks every row of gridEX_Table, hidden columns included, and makes one
            // AdvancedTablePrintDTO per row in grid order. Namayesh carries the visibility on to
            // the preview.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                AdvancedTablePrintDTO myPrint = new AdvancedTablePrintDTO();

                // Convert.ToString gives an empty string for a null cell, so the string fields are
                // never null here.
                myPrint.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myPrint.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myPrint.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myPrint.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                // Convert.ToInt32 turns a null cell into 0 but throws on text that is not a
                // number. Col, size, colour, direction and width all rely on the grid holding
                // numbers.
                myPrint.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));

                myPrint.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myPrint.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myPrint.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                // The colour code is read back as an int, in the same form that ToArgb produces
                // for the title colours.
                myPrint.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myPrint.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myPrint.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));

                // Entries are added in grid row order, so the preview receives the columns in the
                // order the grid shows them.
                myAdvancedPrintData.Cust_Print.Add(myPrint);
            }

            // The voucher numbers typed in the colour and filter conditions travel as parameters
            // (@WhereValue0, @WhereValue1, ...), never as SQL text.
            List<SqlParameter> whereParameters = new List<SqlParameter>();


            // true takes the branch whose base filter is DaryaftSanadId > 0 and whose extra
            // voucher filter is KharjSanadNumber. false takes the branch filtered on
            // PardakhtSanadId > 0 with VosoolSanadNumber. The same flag is passed on to the
            // preview form.
            if (myCheckIn_Out == true)
            {

                // Deletes a colour row when any of its FieldName, Condition, ConditionValue or
                // ConditionText cells is empty. This way half-filled rows do not feed the colour
                // condition built next.
                for (int i = 0; i < gridEX_Color.RowCount; i++)
                {

                    gridEX_Color.Row = i;

                    if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" ||
                        gridEX_Color.CurrentRow.Cells["Condition"].Text == "" ||
                        gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" ||
                        gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                    {
                        gridEX_Color.CurrentRow.Delete();
                    }
                }

                // The colour condition is rebuilt from scratch on each click. An empty string
                // later means no colouring at all.
                myAdvancedPrintData.CustPrintColor = "";

                // Each remaining row adds one parenthesised predicate followed by " AND ", so a
                // row is coloured only when all colour rows match.
                for (int i = 0; i < gridEX_Color.RowCount; i++)
                {
                    gridEX_Color.Row = i;

                    // Rows with an empty ConditionText are skipped, even if they survived the
                    // deletion pass.
                    if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        // CheckStatus rows are not compared as text. The ConditionText is searched
                        // for one of five status phrases, and each phrase becomes a fixed
                        // predicate on the voucher id columns. These match the same id tests the
                        // SELECT uses to label CheckStatus.
                        if (gridEX_Color.GetValue("FieldName").ToString() == "CheckStatus")
                        {
                            // With "=", the predicate for the matching status itself is added. A
                            // ConditionText that contains none of the five phrases adds nothing
                            // for this row.
                            if (gridEX_Color.GetValue("Condition").ToString() == "=")
                            {
                                if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("وصول نشده") >= 0)
                                {
                                    // Matches checks with no collection, no account deposit, no
                                    // return and no spend voucher: all four ids are 0. This is the
                                    // first WHEN of the CheckStatus CASE in the query.
                                    myAdvancedPrintData.CustPrintColor += "(  vosoolsanadid = 0 AND accountiddest = 0 AND  bargashtsanadid = 0 AND KharjSanadId = 0 )" + " AND ";
                                }
                                else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("وصول شده") >= 0)
                                {
                                    // Any collection voucher id above 0 matches, whatever the
                                    // other ids hold, as in the second WHEN of the query's CASE.
                                    myAdvancedPrintData.CustPrintColor += "(  vosoolsanadid > 0 )" + " AND ";
                                }
                                else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("خرجی می باشد") >= 0)
                                {
                                    // Spend voucher set and no collection voucher. Returned spent
                                    // checks also satisfy this, because BargashtSanadId is not
                                    // tested here.
                                    myAdvancedPrintData.CustPrintColor += "(kharjsanadid > 0 AND   VosoolSanadId = 0 )" + " AND ";
                                }
                                else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("برگشتی می باشد") >= 0)
                                {
                                    // No collection voucher and a return voucher present.
                                    myAdvancedPrintData.CustPrintColor += "(  VosoolSanadId= 0 AND  BargashtSanadId > 0 )" + " AND ";
                                }
                                else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("به حساب خوابانده شده") >= 0)
                                {
                                    // No collection voucher and a destination account id above 0.
                                    myAdvancedPrintData.CustPrintColor += "(  vosoolsanadid = 0 AND  accountiddest > 0 )" + " AND ";
                                }
                            }
                            else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("وصول نشده") >= 0)
                            {
                                // For any operator other than "=", the status is matched by the OR
                                // of the other four status predicates. The row therefore selects
                                // every check whose state is one of the other listed states.
                                myAdvancedPrintData.CustPrintColor += "( ( vosoolsanadid > 0 ) OR " +
                                                                      "( kharjsanadid > 0 AND  VosoolSanadId = 0 ) OR " +
                                                                      "( VosoolSanadId= 0 AND  BargashtSanadId > 0 ) OR " +
                                                                      " (  vosoolsanadid = 0 AND accountiddest > 0  ) ) AND ";

                            }
                            else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("وصول شده") >= 0)
                            {
                                // Other operator on the second status: the OR of the unused,
                                // spent, returned and deposited predicates.
                                myAdvancedPrintData.CustPrintColor += "( (  vosoolsanadid = 0 AND accountiddest = 0 AND  bargashtsanadid = 0 AND KharjSanadId = 0 ) OR " +
                                                                      "( kharjsanadid > 0 AND   VosoolSanadId = 0 ) OR " +
                                                                      "(  VosoolSanadId= 0 AND  BargashtSanadId > 0 ) OR " +
                                                                      " ( vosoolsanadid = 0 AND  accountiddest > 0 )) AND ";
                            }
                            else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("خرجی می باشد") >= 0)
                            {
                                // Other operator on the spent status: the OR of the unused,
                                // collected, returned and deposited predicates.
                                myAdvancedPrintData.CustPrintColor += "( (  vosoolsanadid = 0 AND accountiddest = 0 AND  bargashtsanadid = 0 AND KharjSanadId = 0 ) OR " +
                                                                      " (  vosoolsanadid > 0 )  OR " +
                                                                      "(  VosoolSanadId= 0 AND  BargashtSanadId > 0 ) OR " +
                                                                      " ( vosoolsanadid = 0 AND  accountiddest > 0 )) AND ";
                            }
                            else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("برگشتی می باشد") >= 0)
                            {
                                // Other operator on the returned status: the OR of the unused,
                                // collected, spent and deposited predicates.
                                myAdvancedPrintData.CustPrintColor += "( (  vosoolsanadid = 0 AND accountiddest = 0 AND  bargashtsanadid = 0 AND KharjSanadId = 0 ) OR " +
                                                                      " (  vosoolsanadid > 0 )  OR " +
                                                                      "(kharjsanadid > 0 AND  VosoolSanadId = 0 ) OR " +
                                                                      " ( vosoolsanadid = 0 AND  accountiddest > 0 )) AND ";
                            }

                            else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("به حساب خوابانده شده") >= 0)
                            {
                                // Other operator on the deposited status: the OR of the unused,
                                // collected, spent and returned predicates.
                                myAdvancedPrintData.CustPrintColor += "( (  vosoolsanadid = 0 AND accountiddest = 0 AND  bargashtsanadid = 0 AND KharjSanadId = 0 ) OR " +
                                                                      " (  vosoolsanadid > 0 )  OR " +
                                                                      "(kharjsanadid > 0 AND  VosoolSanadId = 0 ) OR " +
                                                                      " (  VosoolSanadId= 0 AND  BargashtSanadId > 0 ) ) AND ";
                            }



                        }
                        else if (gridEX_Color.GetValue("FieldName").ToString() == "SanadNumber")
                        {
                            // Voucher numbers appear as "n1" or "n1/n2", matching the SanadNumber
                            // text the SELECT builds. Without a slash only SanadNumber1 is
                            // compared.
                            if (gridEX_Color.GetValue("ConditionValue").ToString().IndexOf('/') < 0)
                            {
                                // The Condition cell text is placed between the column and the
                                // parameter name. Example: Condition ">" and value "15" give "(
                                // dbo.Sanad.SanadNumber1 >@WhereValue0 ) AND " when the list was
                                // empty.
                                myAdvancedPrintData.CustPrintColor += "( dbo.Sanad.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, gridEX_Color.GetValue("ConditionValue").ToString()) + " ) AND ";
                            }
                            else
                            {
                                // The value is split at its first slash: the part before goes to
                                // SanadNumber1, the part after to SanadNumber2.
                                string Num = gridEX_Color.GetValue("ConditionValue").ToString();
                                // Only "=", ">=", "<=" and "<>" are handled for slashed values.
                                // Any other operator with a slash adds nothing for this row.
                                if (gridEX_Color.GetValue("Condition").ToString() == "=")
                                {
                                    // Both parts must match. Example: "12/3" gives IndexOf('/') =
                                    // 2, Substring(0,2) = "12" and Substring(3) = "3". The result
                                    // is "( SanadNumber1 =@p0 ) AND ( SanadNumber2 =@p1 ) AND ",
                                    // with two new parameters.
                                    myAdvancedPrintData.CustPrintColor += "( dbo.Sanad.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                 " ( dbo.Sanad.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " ) AND ";
                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == ">=")
                                {
                                    // Compares the pair in order: either both parts are >= the
                                    // typed parts, or the first part is strictly greater. The
                                    // first part is added as a third, separate parameter. For
                                    // "12/3", "12/5" and "13/1" match.
                                    myAdvancedPrintData.CustPrintColor += "((( dbo.Sanad.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( dbo.Sanad.SanadNumber1 >" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";


                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == "<=")
                                {
                                    // Mirror of the >= case: both parts <= the typed parts, or the
                                    // first part strictly smaller. Three parameters are added, the
                                    // first and third both holding the text before the slash.
                                    myAdvancedPrintData.CustPrintColor += "((( dbo.Sanad.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( dbo.Sanad.SanadNumber1 <" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";
                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == "<>")
                                {
                                    // "<>" is true when either part differs, so "12/3" excludes
                                    // only the exact pair 12 and 3.
                                    myAdvancedPrintData.CustPrintColor += "(( dbo.Sanad.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) OR " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) AND ";
                                }
                            }
                        }
                        else if (gridEX_Color.GetValue("FieldName").ToString() == "KharjSanadNumber")
                        {
                            // KharjSanadNumber is filtered on the Sanad_1 alias, which the FROM
                            // clause joins on KharjSanadId. Otherwise the rules are the same as
                            // for SanadNumber.
                            if (gridEX_Color.GetValue("ConditionValue").ToString().IndexOf('/') < 0)
                            {
                                // Unslashed value: only Sanad_1.SanadNumber1 is compared, with one
                                // new parameter.
                                myAdvancedPrintData.CustPrintColor += "( Sanad_1.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, gridEX_Color.GetValue("ConditionValue").ToString()) + " ) AND ";
                            }
                            else
                            {
                                // Same split at the first slash as for the main voucher number.
                                string Num = gridEX_Color.GetValue("ConditionValue").ToString();
                                if (gridEX_Color.GetValue("Condition").ToString() == "=")
                                {
                                    // Both parts of the spend voucher number must equal the typed
                                    // pair.
                                    myAdvancedPrintData.CustPrintColor += "( Sanad_1.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                 " ( Sanad_1.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " ) AND ";
                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == ">=")
                                {
                                    // Pairwise >= on the spend voucher number, or a strictly
                                    // greater first part. Three parameters are added.
                                    myAdvancedPrintData.CustPrintColor += "((( Sanad_1.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( Sanad_1.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( Sanad_1.SanadNumber1 >" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";


                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == "<=")
                                {
                                    // Pairwise <= on the spend voucher number, or a strictly
                                    // smaller first part.
                                    myAdvancedPrintData.CustPrintColor += "((( Sanad_1.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( Sanad_1.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( Sanad_1.SanadNumber1 <" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";
                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == "<>")
                                {
                                    // The spend voucher matches when either of its two parts
                                    // differs from the typed pair.
                                    myAdvancedPrintData.CustPrintColor += "(( Sanad_1.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) OR " +
                                                                " ( Sanad_1.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) AND ";
                                }
                            }
                        }
                        else
                        {
                            // For any other field, the ConditionText cell is itself used as the
                            // SQL predicate. It must already be valid SQL against the joined
                            // tables, and no parameter is added for it.
                            myAdvancedPrintData.CustPrintColor += "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                        }
                    }
                }

                // A non-empty colour string always ends in " AND ", so finding "AND" past index 0
                // simply means it is non-empty. An empty string is left as it is.
                if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
                {
                    // Cutting 5 characters removes the trailing " AND ". Example: "( vosoolsanadid
                    // > 0 ) AND " becomes "( vosoolsanadid > 0 )".
                    myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
                }
                //---------------- اعمال شروط رنگی

                if (gridEX_Color.RowCount == 0)
                {
                    // An emptied grid gets one new row. It is added after the colour string is
                    // built, so it does not reach the condition for this click.
                    gridEX_Color.AddItem();

                }
                // Stores which colouring mode the preview should use: 1, 2 or 3 for the three
                // named radio buttons, and 4 when none of them is checked.
                if (radioButton_No.Checked == true)
                {
                    myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
                }
                else if (radioButton_Value.Checked == true)
                {
                    myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
                }
                else if (radioButton_Back.Checked == true)
                {
                    myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
                }
                else
                {
                    myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
                }

                // Background colour components are read from editBox_BackColor.BackColor and kept
                // as separate 0–255 ints, which the SELECT later inserts as numbers.
                myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
                myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
                myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

                // Foreground components are also read from the BackColor of editBox_ForeColor, not
                // from its ForeColor.
                myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
                myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
                myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

                // The title background is kept as one ARGB int, unlike the row colours, which are
                // split into components.
                myAdvancedPrintData.TitrBackColor = Convert.ToInt32(editBox_TitrBackColor.BackColor.ToArgb());

                //اعمال شرط
                myAdvancedPrintData.CustPrintWhere = " WHERE (dbo.[Check].DaryaftSanadId > 0) " + " AND ";

                // The WHERE text starts with the received-check filter and a trailing " AND ". The
                // same deletion of rows with any empty cell is then applied to gridEX_Where.
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;

                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" ||
                        gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                        gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" ||
                        gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                    {
                        gridEX_Where.CurrentRow.Delete();
                    }
                }

                // Builds the filter conditions with the same rules as the colour grid. The
                // parameter numbers continue from where the colour rows stopped, because both use
                // the same whereParameters list.
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;

                    if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        // Status filters match on the five phrases, as for colouring; "=" takes
                        // the state itself.
                        if (gridEX_Where.GetValue("FieldName").ToString() == "CheckStatus")
                        {
                            if (gridEX_Where.GetValue("Condition").ToString() == "=")
                            {
                                if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("وصول نشده") >= 0)
                                {
                                    // Keeps only checks with all four voucher ids at 0.
                                    myAdvancedPrintData.CustPrintWhere += "(  vosoolsanadid = 0 AND accountiddest = 0 AND  bargashtsanadid = 0 AND KharjSanadId = 0 )" + " AND ";
                                }
                                else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("وصول شده") >= 0)
                                {
                                    // Keeps checks with a collection voucher.
                                    myAdvancedPrintData.CustPrintWhere += "(  vosoolsanadid > 0 )" + " AND ";
                                }
                                else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("خرجی می باشد") >= 0)
                                {
                                    // Keeps spent checks without a collection voucher.
                                    myAdvancedPrintData.CustPrintWhere += "(kharjsanadid > 0 AND   VosoolSanadId = 0 )" + " AND ";
                                }
                                else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("برگشتی می باشد") >= 0)
                                {
                                    // Keeps returned checks without a collection voucher.
                                    myAdvancedPrintData.CustPrintWhere += "(  VosoolSanadId= 0 AND  BargashtSanadId > 0 )" + " AND ";
                                }
                                else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("به حساب خوابانده شده") >= 0)
                                {
                                    // Keeps checks deposited to an account without a collection
                                    // voucher.
                                    myAdvancedPrintData.CustPrintWhere += "(  vosoolsanadid = 0 AND  accountiddest > 0 )" + " AND ";
                                }
                            }
                            else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("وصول نشده") >= 0)
                            {
                                // Any operator other than "=" keeps the OR of the other four
                                // states instead.
                                myAdvancedPrintData.CustPrintWhere += "( ( vosoolsanadid > 0 ) OR " +
                                                                      "( kharjsanadid > 0 AND  VosoolSanadId = 0 ) OR " +
                                                                      "( VosoolSanadId= 0 AND  BargashtSanadId > 0 ) OR " +
                                                                      " (  vosoolsanadid = 0 AND accountiddest > 0  ) ) AND ";

                            }
                            else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("وصول شده") >= 0)
                            {
                                // Other operator on the second status phrase: keeps unused, spent,
                                // returned and deposited checks.
                                myAdvancedPrintData.CustPrintWhere += "( (  vosoolsanadid = 0 AND accountiddest = 0 AND  bargashtsanadid = 0 AND KharjSanadId = 0 ) OR " +
                                                                      "( kharjsanadid > 0 AND   VosoolSanadId = 0 ) OR " +
                                                                      "(  VosoolSanadId= 0 AND  BargashtSanadId > 0 ) OR " +
                                                                      " ( vosoolsanadid = 0 AND  accountiddest > 0 )) AND ";
                            }
                            else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("خرجی می باشد") >= 0)
                            {
                                // Other operator on the spent phrase: keeps unused, collected,
                                // returned and deposited checks.
                                myAdvancedPrintData.CustPrintWhere += "( (  vosoolsanadid = 0 AND accountiddest = 0 AND  bargashtsanadid = 0 AND KharjSanadId = 0 ) OR " +
                                                                      " (  vosoolsanadid > 0 )  OR " +
                                                                      "(  VosoolSanadId= 0 AND  BargashtSanadId > 0 ) OR " +
                                                                      " ( vosoolsanadid = 0 AND  accountiddest > 0 )) AND ";
                            }
                            else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("برگشتی می باشد") >= 0)
                            {
                                // Other operator on the returned phrase: keeps unused, collected,
                                // spent and deposited checks.
                                myAdvancedPrintData.CustPrintWhere += "( (  vosoolsanadid = 0 AND accountiddest = 0 AND  bargashtsanadid = 0 AND KharjSanadId = 0 ) OR " +
                                                                      " (  vosoolsanadid > 0 )  OR " +
                                                                      "(kharjsanadid > 0 AND  VosoolSanadId = 0 ) OR " +
                                                                      " ( vosoolsanadid = 0 AND  accountiddest > 0 )) AND ";
                            }

                            else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("به حساب خوابانده شده") >= 0)
                            {
                                // Other operator on the deposited phrase: keeps unused, collected,
                                // spent and returned checks.
                                myAdvancedPrintData.CustPrintWhere += "( (  vosoolsanadid = 0 AND accountiddest = 0 AND  bargashtsanadid = 0 AND KharjSanadId = 0 ) OR " +
                                                                      " (  vosoolsanadid > 0 )  OR " +
                                                                      "(kharjsanadid > 0 AND  VosoolSanadId = 0 ) OR " +
                                                                      " (  VosoolSanadId= 0 AND  BargashtSanadId > 0 ) ) AND ";
                            }
                        }
                        else if (gridEX_Where.GetValue("FieldName").ToString() == "SanadNumber")
                        {
                            // Unslashed filter value: compared only against SanadNumber1.
                            if (gridEX_Where.GetValue("ConditionValue").ToString().IndexOf('/') < 0)
                            {
                                // One parameter per row. Example: if the colour rows used two
                                // parameters, this becomes @WhereValue2.
                                myAdvancedPrintData.CustPrintWhere += "( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, gridEX_Where.GetValue("ConditionValue").ToString()) + " ) AND ";
                            }
                            else
                            {
                                // Split at the first slash into the SanadNumber1 and SanadNumber2
                                // parts.
                                string Num = gridEX_Where.GetValue("ConditionValue").ToString();
                                if (gridEX_Where.GetValue("Condition").ToString() == "=")
                                {
                                    // Exact match on both parts of the receipt voucher number.
                                    myAdvancedPrintData.CustPrintWhere += "( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                 " ( dbo.Sanad.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " ) AND ";
                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == ">=")
                                {
                                    // Ordered >= on the number pair, with the first part added
                                    // again as its own parameter.
                                    myAdvancedPrintData.CustPrintWhere += "((( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( dbo.Sanad.SanadNumber1 >" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";


                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == "<=")
                                {
                                    // Ordered <= on the number pair, built the same way.
                                    myAdvancedPrintData.CustPrintWhere += "((( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( dbo.Sanad.SanadNumber1 <" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";
                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == "<>")
                                {
                                    // Excludes only the exact typed pair.
                                    myAdvancedPrintData.CustPrintWhere += "(( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) OR " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) AND ";
                                }
                            }
                        }
                        else if (gridEX_Where.GetValue("FieldName").ToString() == "KharjSanadNumber")
                        {
                            // Spend voucher filter on Sanad_1, as in the colour grid.
                            if (gridEX_Where.GetValue("ConditionValue").ToString().IndexOf('/') < 0)
                            {
                                // Unslashed spend voucher value: SanadNumber1 only.
                                myAdvancedPrintData.CustPrintWhere += "( Sanad_1.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, gridEX_Where.GetValue("ConditionValue").ToString()) + " ) AND ";
                            }
                            else
                            {
                                // Same split as above.
                                string Num = gridEX_Where.GetValue("ConditionValue").ToString();
                                if (gridEX_Where.GetValue("Condition").ToString() == "=")
                                {
                                    // Exact match on both spend voucher parts.
                                    myAdvancedPrintData.CustPrintWhere += "( Sanad_1.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                 " ( Sanad_1.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " ) AND ";
                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == ">=")
                                {
                                    // Ordered >= on the spend voucher pair.
                                    myAdvancedPrintData.CustPrintWhere += "((( Sanad_1.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( Sanad_1.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( Sanad_1.SanadNumber1 >" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";


                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == "<=")
                                {
                                    // Ordered <= on the spend voucher pair.
                                    myAdvancedPrintData.CustPrintWhere += "((( Sanad_1.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( Sanad_1.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( Sanad_1.SanadNumber1 <" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";
                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == "<>")
                                {
                                    // Excludes only the exact spend voucher pair.
                                    myAdvancedPrintData.CustPrintWhere += "(( Sanad_1.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) OR " +
                                                                " ( Sanad_1.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) AND ";
                                }
                            }
                        }
                        else
                        {
                            // Free-form ConditionText is appended as SQL in parentheses, exactly
                            // as typed.
                            myAdvancedPrintData.CustPrintWhere += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                        }
                    }
                }
                // The WHERE text always ends in " AND ", from the base filter or the last row, so
                // removing 5 characters is always correct here. With no filter rows it leaves "
                // WHERE (dbo.[Check].DaryaftSanadId > 0) ".
                myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);


                //---------------- اعمال شروط برای چاپ

                if (gridEX_Where.RowCount == 0)
                {
                    // As with the colour grid, an emptied filter grid gets one new row after the
                    // clause is built.
                    gridEX_Where.AddItem();

                }
                //------------ ترتیب آیتم ها
                myAdvancedPrintData.CustPrintSortStr = " Order By ";

                // Every sort row whose Entekhab is set adds "FieldName ASC ," or "FieldName DESC
                // ," after " Order By ", in grid row order. Earlier rows therefore sort first.
                for (int i = 0; i < gridEX_Sort.RowCount; i++)
                {
                    gridEX_Sort.Row = i;

                    // Unchecked sort rows are ignored. A null Entekhab converts to false.
                    if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                    {
                        // NoeSort 1 means ascending. Every other value, 0 or null included, gives
                        // DESC.
                        if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                        {
                            // The FieldName cell text goes into ORDER BY as written, so it must
                            // name a column of the SELECT or its tables.
                            myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                        }
                        else
                        {
                            myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                        }
                    }

                }

                // The text holds "ASC" or "DESC" only if at least one sort row was selected.
                if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
                {
                    // Removes the final " ,". Example: " Order By CheckNumber ASC ,Price DESC ,"
                    // becomes " Order By CheckNumber ASC ,Price DESC".
                    myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
                }
                else
                {
                    // With no selected sort row, the clause becomes a single space, so no ORDER BY
                    // is sent.
                    myAdvancedPrintData.CustPrintSortStr = " ";
                }

                #region کوئری که ازش دیتاست میسازیم

                // A new typed dataset on each click. Its CheckInAndKharjiDT table receives the
                // query rows.
                CheckInAndKharji_DataSet _CheckInKharjiDT = new CheckInAndKharji_DataSet();

                // The connection string is read from SplashForm.ConStr. The using blocks close the
                // connection and dispose the command even when the fill fails.
                string Con2 = SplashForm.ConStr;
                using (SqlConnection con = new SqlConnection(Con2))
                using (SqlCommand Report_CmnD = new SqlCommand())
                {
                    // Plain SQL text: the SELECT list, then the colour columns, FROM, WHERE and
                    // ORDER BY are appended in that order below.
                    Report_CmnD.Connection = con;
                    Report_CmnD.CommandType = CommandType.Text;

                    // Voucher numbers are shown as "n1" when the second part is 0, else as
                    // "n1/n2". For example, 12 and 3 give "12/3" and 12 and 0 give "12", the same
                    // form the filter split expects. Left-joined voucher numbers fall back to 0
                    // when no voucher exists. CheckStatus is a CASE that takes the first matching
                    // WHEN, so a check with a collection voucher is labelled collected even if a
                    // spend voucher exists. The SELECT list ends in a comma, so the colour columns
                    // must follow.
                    Report_CmnD.CommandText = "SELECT     TOP (100) PERCENT dbo.[Check].CheckId, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))" +
                                                 "  ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                                 "  dbo.[Check].BackNumber, dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, " +
                                                 "  dbo.[Check].SarresidDate, dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].DaryaftSanadId, dbo.[Check].KharjSanadId, " +
                                                 "  ISNULL(CAST((CASE WHEN Sanad_1.sanadnumber2 = 0 THEN CAST(Sanad_1.sanadnumber1 AS varchar(10)) " +
                                                 "  ELSE CAST(Sanad_1.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_1.sanadnumber2 AS varchar(5)) END) AS varchar(15)), 0) " +
                                                 "  AS KharjSanadNumber, dbo.[Check].KharjiDate, dbo.[Check].BargashtSanadId, " +
                                                 "  ISNULL(CAST((CASE WHEN Sanad_2.sanadnumber2 = 0 THEN CAST(Sanad_2.sanadnumber1 AS varchar(10)) " +
                                                 "  ELSE CAST(Sanad_2.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_2.sanadnumber2 AS varchar(5)) END) AS varchar(15)), 0) " +
                                                 "  AS BargashtSanadNumber, dbo.[Check].BargashtDate, dbo.[Check].DarjaryanDate, dbo.[Check].VosoolSanadId, " +
                                                 "  ISNULL(CAST((CASE WHEN Sanad_3.sanadnumber2 = 0 THEN CAST(Sanad_3.sanadnumber1 AS varchar(10)) " +
                                                 "  ELSE CAST(Sanad_3.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_3.sanadnumber2 AS varchar(5)) END) AS varchar(15)), 0) " +
                                                 "  AS VosoolSanadNumber, CONVERT(nvarchar(10), dbo.[Check].VosoolDate, 111) AS VosoolDate, " +
                                                 "  CASE WHEN SarfaslDestid>0 THEN ISNULL(Sarfasl_1.SarfaslName,'') WHEN   CustomerDestId>0 THEN ISNULL(Customer_1.FirstName + ' ' + Customer_1.LastName, '') END AS GirandehName," +
                                                 "  CASE WHEN SarfaslDestid>0 THEN ISNULL(Sarfasl_1.SarfaslCode,'') WHEN CustomerDestId>0 THEN ISNULL(Customer_1.CustomerCode, '') END AS GirandehCode," +
                                                 "  CASE WHEN SarfaslDestid>0 THEN '---' WHEN CustomerDestId>0 THEN ISNULL(Customer_1.OfficeTel, '') END  AS GirandehTe," +
                                                 " ISNULL(C.CustomerCode, '') AS CustomerCode, ISNULL(C.AliasName, '') AS AliasName, " +
                                                 "  ISNULL(C.OfficeTel, '') AS OfficeTel, ISNULL(C.Address, '') AS Address, " +
                                                 "CASE WHEN SarfaslDestid>0 THEN ISNULL(SarfaslMandeh_3.sum_mandeh,0) WHEN CustomerDestId>0 THEN ISNULL(CustomerMandeh_1.Mandeh, 0) END AS GirandehMandeh, " +
                                                 "  CASE WHEN customersourceid > 0 THEN dbo.CustomerMandeh.mandeh WHEN sarfaslsourceid > 0 THEN SarfaslMandeh_2.sum_mandeh END AS " +
                                                 "  MandehHesab, CASE WHEN customersourceid > 0 THEN C.FirstName + ' ' + C.LastName WHEN sarfaslsourceid > 0 THEN Sarfasl.sarfaslname END " +
                                                 "  AS CustomerName, CASE WHEN vosoolsanadid = 0 AND accountiddest = 0 AND bargashtsanadid = 0 AND " +
                                                 "  kharjsanadid = 0 THEN 'وصول نشده' WHEN vosoolsanadid > 0 THEN 'وصول شده' WHEN kharjsanadid > 0 AND " +
                                                 "  VosoolSanadId = 0 AND bargashtsanadid=0 THEN 'چک خرجی' WHEN kharjsanadid > 0 AND VosoolSanadId = 0 AND bargashtsanadid>0 THEN 'چک خرجی برگشتی' " +
                                                 "  WHEN kharjsanadid > 0 AND VosoolSanadId = -1 THEN 'چک خرجی وصول شده' WHEN VosoolSanadId = 0 AND bargashtsanadid > 0 THEN 'چک برگشتی' WHEN vosoolsanadid = 0 AND " +
                                                 "  accountiddest > 0 THEN 'به حساب خوابانده شده' END AS CheckStatus, ISNULL(dbo.Sarfasl.SarfaslName, '') AS SourceSarfaslName, ISNULL(Sarfasl_1.SarfaslName, '') AS DestSarfaslName,";

                    #region رنگ

                    // Without a colour condition, every row gets fixed colour columns: background
                    // 255,255,255 (white) and foreground 0,0,0 (black).
                    if (myAdvancedPrintData.CustPrintColor == "")
                    {
                        // The colour components are written into the SQL as integer literals, so
                        // these six columns are constants.
                        Report_CmnD.CommandText += Color.White.R + " as BackNumberR ," + Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," +
                                                   Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," + Color.Black.B + " as ForeColorB ";
                    }
                    else
                    {
                        // The colour condition is repeated in six CASE expressions, one per colour
                        // component. Matching rows get the chosen colour, other rows white
                        // background and black text. Its parameter names appear six times, which
                        // SQL Server allows for one parameter.
                        Report_CmnD.CommandText += " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else " + Color.White.R + " end )as int) as BackNumberR  ,"+
                                                    " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Green + " else " + Color.White.G + " end )as int) as BackNumberG  ,"+
                                                    " Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.BackColor_Blue + " else " + Color.White.B + " end )as int) as BackNumberB , "+
                                                    " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R + " end )as int) as ForeColorR  ,"+
                                                    " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G + " end )as int) as ForeColorG  ,"+
                                                    " Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B + " end )as int) as ForeColorB  ";
                    }
                    #endregion

                    // Check is joined to its receipt voucher (Sanad) and bank with INNER JOINs, so
                    // checks lacking either are dropped. Source and destination customers, the
                    // spend, return and collection vouchers (Sanad_1, Sanad_2, Sanad_3), the
                    // ledger accounts and their balances are LEFT JOINed and may come back NULL.
                    Report_CmnD.CommandText += " FROM         dbo.[Check] INNER JOIN " +
                                                " dbo.Sanad ON dbo.[Check].DaryaftSanadId = dbo.Sanad.SanadId INNER JOIN " +
                                                " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId LEFT OUTER JOIN " +
                                                " dbo.Customer AS C ON dbo.[Check].CustomerSourceId = C.CustomerId LEFT OUTER JOIN " +
                                                " dbo.Customer AS Customer_1 ON dbo.[Check].CustomerDestId = Customer_1.CustomerId LEFT OUTER JOIN " +
                                                " dbo.Sanad AS Sanad_3 ON dbo.[Check].VosoolSanadId = Sanad_3.SanadId LEFT OUTER JOIN " +
                                                " dbo.Sanad AS Sanad_2 ON dbo.[Check].BargashtSanadId = Sanad_2.SanadId LEFT OUTER JOIN " +
                                                " dbo.Sanad AS Sanad_1 ON dbo.[Check].KharjSanadId = Sanad_1.SanadId LEFT OUTER JOIN " +
                                                " dbo.Sarfasl ON dbo.[Check].SarfaslSourceId = dbo.Sarfasl.SarfaslId LEFT OUTER JOIN " +
                                                " dbo.Sarfasl AS Sarfasl_1 ON dbo.[Check].SarfaslDestId = Sarfasl_1.SarfaslId LEFT OUTER JOIN " +
                                                " dbo.CustomerMandeh ON C.CustomerId = dbo.CustomerMandeh.CustomerId LEFT OUTER JOIN "+
                                                " dbo.CustomerMandeh AS CustomerMandeh_1 ON Customer_1.CustomerId = CustomerMandeh_1.CustomerId LEFT OUTER JOIN " +
                                                " dbo.SarfaslMandeh AS SarfaslMandeh_2 ON dbo.Sarfasl.Col_Code = SarfaslMandeh_2.Col_Code AND " +
                                                " dbo.Sarfasl.Moien_Code = SarfaslMandeh_2.Moien_Code AND dbo.Sarfasl.Tafzili_Code = SarfaslMandeh_2.Tafzili_Code LEFT OUTER JOIN " +
                                                " dbo.SarfaslMandeh AS SarfaslMandeh_3 ON Sarfasl_1.Col_Code = SarfaslMandeh_3.Col_Code AND " +
                                                " Sarfasl_1.Moien_Code = SarfaslMandeh_3.Moien_Code AND Sarfasl_1.Tafzili_Code = SarfaslMandeh_3.Tafzili_Code ";


                    // The WHERE and ORDER BY text go last. The colour CASE above and this WHERE
                    // both reference parameters from the same list.
                    Report_CmnD.CommandText += myAdvancedPrintData.CustPrintWhere;

                    Report_CmnD.CommandText += myAdvancedPrintData.CustPrintSortStr;

                    // All parameters from both grids are attached at once. Their names are unique
                    // because WhereValue numbers them by the list count.
                    Report_CmnD.Parameters.Clear();
                    Report_CmnD.Parameters.AddRange(whereParameters.ToArray());

                    try
                    {
                        // The connection is opened before Fill, which leaves it open; the using
                        // block closes it.
                        con.Open();

                        using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Report_CmnD))
                        {
                            adapter.SelectCommand = Report_CmnD;
                            // CommandTimeout 0 lets the query run without a time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Rows go into the dataset's table named CheckInAndKharjiDT, which the
                            // code below and the preview read.
                            adapter.Fill(_CheckInKharjiDT, "CheckInAndKharjiDT");
                        }
                    }
                    catch (Exception ex1)
                    {
                        // A failed query shows its message in a right-to-left error box. Execution
                        // then goes on to the row count check below.
                        MsgBox.ShowMessage(0, ex1.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
                #endregion

                // With no rows the user is told nothing was found, and no preview opens.
                if (_CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Rows.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    return;
                }

                // Visits every cell of every row to replace blank values before the preview sees
                // them.
                for (int i = 0; i < _CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < _CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Columns.Count; j++)
                    {
                        // DBNull and whitespace-only values both give an empty string after
                        // ToString().Trim(), so both count as blank.
                        if (_CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            // Blank text cells are shown as "---".
                            if (_CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Columns[j].DataType == typeof(string))
                            {
                                _CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Rows[i][j] = "---";
                            }

                            // Blank decimal cells become 0. Blank cells of other types, such as
                            // dates or ints, are left as they are.
                            if (_CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Columns[j].DataType == typeof(decimal))
                            {
                                _CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }



                // The preview form receives the data, all the settings gathered above and true for
                // the received-check layout. ShowDialog blocks until it closes.
                CheckInAndKharjiPreviewForm _CheckInAndKharji = new CheckInAndKharjiPreviewForm(_CheckInKharjiDT, myAdvancedPrintData, true);
                _CheckInAndKharji.ShowDialog();
                // The dataset reference is dropped once the modal preview has closed.
                _CheckInKharjiDT = null;

            }
            else
            {
                #region بقیه چکها

                // The other branch, for paid checks (myCheckIn_Out false): same deletion of rows
                // with any empty cell in gridEX_Color.
                for (int i = 0; i < gridEX_Color.RowCount; i++)
                {

                    gridEX_Color.Row = i;

                    if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" ||
                        gridEX_Color.CurrentRow.Cells["Condition"].Text == "" ||
                        gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" ||
                        gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                    {
                        gridEX_Color.CurrentRow.Delete();
                    }
                }

                myAdvancedPrintData.CustPrintColor = "";

                for (int i = 0; i < gridEX_Color.RowCount; i++)
                {
                    gridEX_Color.Row = i;

                    if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        if (gridEX_Color.GetValue("FieldName").ToString() == "CheckStatus")
                        {
                            if (gridEX_Color.GetValue("Condition").ToString() == "=")
                            {
                                if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("وصول نشده") >= 0)
                                {
                                    // For this branch only three status phrases are recognised.
                                    // The "=" predicates all require PardakhtSanadId > 0: here, no
                                    // collection and no return voucher.
                                    myAdvancedPrintData.CustPrintColor += "( PardakhtSanadId>0  AND VosoolSanadId=0   AND BargashtSanadId=0 )" + " AND ";
                                }
                                else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("وصول شده") >= 0)
                                {
                                    // A paid check with a collection voucher.
                                    myAdvancedPrintData.CustPrintColor += "( PardakhtSanadId>0  AND vosoolsanadid > 0 )" + " AND ";
                                }
                                else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("برگشتی می باشد") >= 0)
                                {
                                    // A paid check with a return voucher and no collection
                                    // voucher.
                                    myAdvancedPrintData.CustPrintColor += "( PardakhtSanadId>0  AND VosoolSanadId=0   AND BargashtSanadId > 0 )" + " AND ";
                                }
                            }
                            else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("وصول نشده") >= 0)
                            {
                                // With any other operator the first phrase adds a
                                // collection-voucher test. This is a single predicate, not an OR
                                // of several states.
                                myAdvancedPrintData.CustPrintColor += "(  vosoolsanadid > 0 )" + " AND ";
                            }
                            else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("وصول شده") >= 0)
                            {
                                // Any other operator with the second phrase adds the
                                // no-collection, no-return predicate.
                                myAdvancedPrintData.CustPrintColor += "( PardakhtSanadId>0  AND VosoolSanadId=0   AND BargashtSanadId=0 )" + " AND ";
                            }
                            else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("برگشتی می باشد") >= 0)
                            {
                                // Any other operator with the returned phrase adds a
                                // no-return-voucher predicate.
                                myAdvancedPrintData.CustPrintColor += "( PardakhtSanadId>0  AND BargashtSanadId = 0 )" + " AND ";
                            }
                        }
                        else if (gridEX_Color.GetValue("FieldName").ToString() == "SanadNumber")
                        {
                            // Main voucher number handling is the same as in the received branch,
                            // but against the payment voucher, which this branch's FROM clause
                            // joins as dbo.Sanad.
                            if (gridEX_Color.GetValue("ConditionValue").ToString().IndexOf('/') < 0)
                            {
                                // Unslashed value, SanadNumber1 only, with one parameter.
                                myAdvancedPrintData.CustPrintColor += "( dbo.Sanad.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, gridEX_Color.GetValue("ConditionValue").ToString()) + " ) AND ";
                            }
                            else
                            {
                                // Split at the first slash into the two number parts.
                                string Num = gridEX_Color.GetValue("ConditionValue").ToString();
                                if (gridEX_Color.GetValue("Condition").ToString() == "=")
                                {
                                    // Exact match on both parts.
                                    myAdvancedPrintData.CustPrintColor += "( dbo.Sanad.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                 " ( dbo.Sanad.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " ) AND ";
                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == ">=")
                                {
                                    // Ordered >= on the pair, or a strictly greater first part.
                                    myAdvancedPrintData.CustPrintColor += "((( dbo.Sanad.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( dbo.Sanad.SanadNumber1 >" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";


                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == "<=")
                                {
                                    // Ordered <= on the pair, or a strictly smaller first part.
                                    myAdvancedPrintData.CustPrintColor += "((( dbo.Sanad.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( dbo.Sanad.SanadNumber1 <" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";
                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == "<>")
                                {
                                    // Excludes only the exact pair.
                                    myAdvancedPrintData.CustPrintColor += "(( dbo.Sanad.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) OR " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) AND ";
                                }
                            }
                        }
                        else if (gridEX_Color.GetValue("FieldName").ToString() == "VosoolSanadNumber")
                        {
                            // In this branch the extra voucher filter is VosoolSanadNumber, on the
                            // Sanad_3 alias joined on VosoolSanadId.
                            if (gridEX_Color.GetValue("ConditionValue").ToString().IndexOf('/') < 0)
                            {
                                // Unslashed collection voucher value: Sanad_3.SanadNumber1 only.
                                myAdvancedPrintData.CustPrintColor += "( Sanad_3.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, gridEX_Color.GetValue("ConditionValue").ToString()) + " ) AND ";
                            }
                            else
                            {
                                // Same split at the first slash.
                                string Num = gridEX_Color.GetValue("ConditionValue").ToString();
                                if (gridEX_Color.GetValue("Condition").ToString() == "=")
                                {
                                    // Exact match on both collection voucher parts.
                                    myAdvancedPrintData.CustPrintColor += "( Sanad_3.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                 " ( Sanad_3.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " ) AND ";
                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == ">=")
                                {
                                    // Ordered >= on the collection voucher pair.
                                    myAdvancedPrintData.CustPrintColor += "((( Sanad_3.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( Sanad_3.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( Sanad_3.SanadNumber1 >" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";


                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == "<=")
                                {
                                    // Ordered <= on the collection voucher pair.
                                    myAdvancedPrintData.CustPrintColor += "((( Sanad_3.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( Sanad_3.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( Sanad_3.SanadNumber1 <" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";
                                }
                                else if (gridEX_Color.GetValue("Condition").ToString() == "<>")
                                {
                                    // Excludes only the exact collection voucher pair.
                                    myAdvancedPrintData.CustPrintColor += "(( Sanad_3.SanadNumber1 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) OR " +
                                                                " ( Sanad_3.SanadNumber2 " + gridEX_Color.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) AND ";
                                }
                            }
                        }
                        else
                        {
                            // Other fields take ConditionText directly as a SQL predicate.
                            myAdvancedPrintData.CustPrintColor += "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                        }
                    }
                }

                // Drops the trailing " AND " from a non-empty colour condition.
                if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
                {
                    // Five characters are exactly the length of " AND ".
                    myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
                }
                //---------------- اعمال شروط رنگی

                if (gridEX_Color.RowCount == 0)
                {
                    // Puts one row back into an emptied colour grid after the condition is built.
                    gridEX_Color.AddItem();

                }
                // Same 1–4 colouring mode mapping as in the received branch.
                if (radioButton_No.Checked == true)
                {
                    myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
                }
                else if (radioButton_Value.Checked == true)
                {
                    myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
                }
                else if (radioButton_Back.Checked == true)
                {
                    myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
                }
                else
                {
                    myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
                }

                // Background components from editBox_BackColor.
                myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
                myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
                myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

                // Foreground components, again read from the box's BackColor.
                myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
                myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
                myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

                // Title background as one ARGB int.
                myAdvancedPrintData.TitrBackColor = Convert.ToInt32(editBox_TitrBackColor.BackColor.ToArgb());

                //اعمال شرط
                myAdvancedPrintData.CustPrintWhere = " WHERE (dbo.[Check].PardakhtSanadId > 0) " + " AND ";

                // The WHERE text here starts from PardakhtSanadId > 0 instead. Incomplete filter
                // rows are deleted first.
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;

                    if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" ||
                        gridEX_Where.CurrentRow.Cells["Condition"].Text == "" ||
                        gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" ||
                        gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                    {
                        gridEX_Where.CurrentRow.Delete();
                    }
                }

                // Builds the paid-check filter with the same shared parameter list, continuing its
                // numbering.
                for (int i = 0; i < gridEX_Where.RowCount; i++)
                {
                    gridEX_Where.Row = i;

                    if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        // Status filters for paid checks. Every predicate here includes
                        // PardakhtSanadId > 0, already implied by the base filter.
                        if (gridEX_Where.GetValue("FieldName").ToString() == "CheckStatus")
                        {
                            if (gridEX_Where.GetValue("Condition").ToString() == "=")
                            {
                                if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("وصول نشده") >= 0)
                                {
                                    // Not collected and not returned.
                                    myAdvancedPrintData.CustPrintWhere += "( PardakhtSanadId>0  AND VosoolSanadId=0   AND BargashtSanadId=0 )" + " AND ";
                                }
                                else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("وصول شده") >= 0)
                                {
                                    // Has a collection voucher.
                                    myAdvancedPrintData.CustPrintWhere += "( PardakhtSanadId>0  AND vosoolsanadid > 0 )" + " AND ";
                                }
                                else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("برگشتی می باشد") >= 0)
                                {
                                    // Returned without collection.
                                    myAdvancedPrintData.CustPrintWhere += "( PardakhtSanadId>0  AND VosoolSanadId=0   AND BargashtSanadId > 0 )" + " AND ";
                                }
                            }
                            else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("وصول نشده") >= 0)
                            {
                                // For other operators the first phrase keeps collected paid
                                // checks.
                                myAdvancedPrintData.CustPrintWhere += "( PardakhtSanadId>0  AND vosoolsanadid > 0 )" + " AND ";
                            }
                            else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("وصول شده") >= 0)
                            {
                                // For other operators the second phrase keeps paid checks with
                                // neither collection nor return.
                                myAdvancedPrintData.CustPrintWhere += "( PardakhtSanadId>0  AND VosoolSanadId=0   AND BargashtSanadId=0 )" + " AND ";
                            }
                            else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("برگشتی می باشد") >= 0)
                            {
                                // For other operators the returned phrase keeps paid checks
                                // without a return voucher.
                                myAdvancedPrintData.CustPrintWhere += "( PardakhtSanadId>0  AND BargashtSanadId = 0 )" + " AND ";
                            }
                        }
                        else if (gridEX_Where.GetValue("FieldName").ToString() == "SanadNumber")
                        {
                            // Unslashed payment voucher value compared on SanadNumber1.
                            if (gridEX_Where.GetValue("ConditionValue").ToString().IndexOf('/') < 0)
                            {
                                // One parameter named from the current list count.
                                myAdvancedPrintData.CustPrintWhere += "( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, gridEX_Where.GetValue("ConditionValue").ToString()) + " ) AND ";
                            }
                            else
                            {
                                // Split at the first slash.
                                string Num = gridEX_Where.GetValue("ConditionValue").ToString();
                                if (gridEX_Where.GetValue("Condition").ToString() == "=")
                                {
                                    // Exact match on both payment voucher parts.
                                    myAdvancedPrintData.CustPrintWhere += "( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                 " ( dbo.Sanad.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " ) AND ";
                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == ">=")
                                {
                                    // Ordered >= on the payment voucher pair.
                                    myAdvancedPrintData.CustPrintWhere += "((( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( dbo.Sanad.SanadNumber1 >" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";


                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == "<=")
                                {
                                    // Ordered <= on the payment voucher pair.
                                    myAdvancedPrintData.CustPrintWhere += "((( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( dbo.Sanad.SanadNumber1 <" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";
                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == "<>")
                                {
                                    // Excludes only the exact payment voucher pair.
                                    myAdvancedPrintData.CustPrintWhere += "(( dbo.Sanad.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) OR " +
                                                                " ( dbo.Sanad.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) AND ";
                                }
                            }
                        }
                        else if (gridEX_Where.GetValue("FieldName").ToString() == "VosoolSanadNumber")
                        {
                            // Collection voucher filter against Sanad_3.
                            if (gridEX_Where.GetValue("ConditionValue").ToString().IndexOf('/') < 0)
                            {
                                // Unslashed collection voucher value: SanadNumber1 only.
                                myAdvancedPrintData.CustPrintWhere += "( Sanad_3.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, gridEX_Where.GetValue("ConditionValue").ToString()) + " ) AND ";
                            }
                            else
                            {
                                // Same split at the first slash.
                                string Num = gridEX_Where.GetValue("ConditionValue").ToString();
                                if (gridEX_Where.GetValue("Condition").ToString() == "=")
                                {
                                    // Exact match on both collection voucher parts.
                                    myAdvancedPrintData.CustPrintWhere += "( Sanad_3.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                 " ( Sanad_3.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " ) AND ";
                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == ">=")
                                {
                                    // Ordered >= on the collection voucher pair.
                                    myAdvancedPrintData.CustPrintWhere += "((( Sanad_3.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( Sanad_3.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( Sanad_3.SanadNumber1 >" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";


                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == "<=")
                                {
                                    // Ordered <= on the collection voucher pair.
                                    myAdvancedPrintData.CustPrintWhere += "((( Sanad_3.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) AND " +
                                                                " ( Sanad_3.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) OR " +
                                                                " ( Sanad_3.SanadNumber1 <" + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " )) AND ";
                                }
                                else if (gridEX_Where.GetValue("Condition").ToString() == "<>")
                                {
                                    // Excludes only the exact collection voucher pair.
                                    myAdvancedPrintData.CustPrintWhere += "(( Sanad_3.SanadNumber1 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(0, Num.IndexOf('/'))) + " ) OR " +
                                                                " ( Sanad_3.SanadNumber2 " + gridEX_Where.GetValue("Condition").ToString() + WhereValue(whereParameters, Num.Substring(Num.IndexOf('/') + 1)) + " )) AND ";
                                }
                            }
                        }
                        else
                        {
                            // Free-form ConditionText appended as SQL.
                            myAdvancedPrintData.CustPrintWhere += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                        }
                    }
                }
                // The base filter guarantees a trailing " AND ", so this cut always yields valid
                // WHERE text.
                myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);


                //---------------- اعمال شروط برای چاپ

                if (gridEX_Where.RowCount == 0)
                {
                    // Puts one row back into an emptied filter grid.
                    gridEX_Where.AddItem();

                }

                //------------ ترتیب آیتم ها
                myAdvancedPrintData.CustPrintSortStr = " Order By ";

                // Same ORDER BY building as the received branch: selected rows only, in grid
                // order.
                for (int i = 0; i < gridEX_Sort.RowCount; i++)
                {
                    gridEX_Sort.Row = i;

                    // Unchecked or null Entekhab rows are skipped.
                    if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                    {
                        // 1 is ascending; anything else is descending.
                        if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                        {
                            // Field name text is inserted as typed.
                            myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                        }
                        else
                        {
                            myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                        }
                    }

                }

                // Detects whether any sort column was added.
                if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
                {
                    // Removes the trailing " ," after the last sort column.
                    myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
                }
                else
                {
                    // No sort column gives a single space, so the query has no ORDER BY.
                    myAdvancedPrintData.CustPrintSortStr = " ";
                }

                #region کوئری که ازش دیتاست میسازیم

                // A fresh dataset for the paid-check rows, filled into the same table name as the
                // other branch.
                CheckInAndKharji_DataSet _CheckInKharjiDT = new CheckInAndKharji_DataSet();

                // Same connection source and disposal pattern as the received branch.
                string Con2 = SplashForm.ConStr;
                using (SqlConnection con = new SqlConnection(Con2))
                using (SqlCommand Report_CmnD = new SqlCommand())
                {
                    // Text command, assembled from SELECT list, colour columns, FROM, WHERE and
                    // ORDER BY.
                    Report_CmnD.Connection = con;
                    Report_CmnD.CommandType = CommandType.Text;
                    // The paid-check SELECT. CheckStatus here has three states, and the first
                    // matching WHEN wins, so a check with both collection and return vouchers is
                    // labelled collected. Customer, balance and account name come from the
                    // destination ids. A missing collection voucher shows as 0. The list ends in a
                    // comma for the colour columns.
                    Report_CmnD.CommandText = "SELECT     dbo.[Check].CheckId, CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
                                                " ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
                                                "  dbo.Banks.BankName, dbo.[Check].BranchName, dbo.[Check].CheckNumber, dbo.[Check].AccountNumber, dbo.[Check].SarresidDate, " +
                                                "  dbo.[Check].SodoorDate, dbo.[Check].Price, dbo.[Check].Comment, dbo.[Check].PardakhtSanadId, dbo.[Check].VosoolSanadId, " +
                                                "  ISNULL(CAST((CASE WHEN Sanad_3.sanadnumber2 = 0 THEN CAST(Sanad_3.sanadnumber1 AS varchar(10)) " +
                                                "  ELSE CAST(Sanad_3.sanadnumber1 AS varchar(10)) + '/' + CAST(Sanad_3.sanadnumber2 AS varchar(5)) END) AS varchar(15)), 0) " +
                                                "  AS VosoolSanadNumber, dbo.[Check].VosoolDate, ISNULL(C.CustomerCode, '') AS CustomerCode, ISNULL(C.AliasName, '') AS AliasName, " +
                                                "  ISNULL(C.OfficeTel, '') AS OfficeTel, ISNULL(C.Address, '') AS Address, " +
                                                " CASE WHEN customerDestid > 0 THEN dbo.CustomerMandeh.mandeh WHEN sarfaslDestid > 0 THEN SarfaslMandeh_2.sum_mandeh END AS MandehHesab, " +
                                                " CASE WHEN customerDestid > 0 THEN C.FirstName + ' ' + C.LastName WHEN sarfaslDestid > 0 THEN Sarfasl.sarfaslname END AS CustomerName, " +
                                                " CASE WHEN vosoolsanadid = 0 AND bargashtsanadid = 0 THEN 'وصول نشده'  WHEN vosoolsanadid > 0 THEN 'وصول شده'   WHEN bargashtsanadid > 0 THEN 'برگشت شده' END AS CheckStatus," +
                                                "ISNULL(Sarfasl.SarfaslName, '') AS DestSarfaslName,";

                    #region رنگ

                    // Without a colour condition, rows get constant white background and black
                    // foreground components.
                    if (myAdvancedPrintData.CustPrintColor == "")
                    {
                        // The constants 255 and 0 are written into the SQL as numbers.
                        Report_CmnD.CommandText += Color.White.R + " as BackNumberR ," + Color.White.G + " as BackNumberG ," + Color.White.B + " as BackNumberB ," +
                                                   Color.Black.R + " as ForeColorR ," + Color.Black.G + " as ForeColorG ," + Color.Black.B + " as ForeColorB ";
                    }
                    else
                    {
                        // Six CASE columns repeat the colour condition; matching rows get the
                        // chosen components, others white and black.
                        Report_CmnD.CommandText += " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else " + Color.White.R + " end )as int) as BackNumberR  ,"+
                                                    " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Green + " else " + Color.White.G + " end )as int) as BackNumberG  ,"+
                                                    " Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.BackColor_Blue + " else " + Color.White.B + " end )as int) as BackNumberB , "+
                                                    " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R + " end )as int) as ForeColorR  ,"+
                                                    " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G + " end )as int) as ForeColorG  ,"+
                                                    " Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B + " end )as int) as ForeColorB  ";
                    }
                    #endregion


                    // The paid check joins its payment voucher and bank with INNER JOINs. The
                    // customer, collection voucher (Sanad_3), ledger account and balances are
                    // left-joined on the destination side. The aliases here must match those the
                    // filter text refers to: dbo.Sanad and Sanad_3.
                    Report_CmnD.CommandText += " FROM         dbo.[Check] INNER JOIN " +
                                              " dbo.Sanad ON dbo.[Check].PardakhtSanadId = dbo.Sanad.SanadId INNER JOIN " +
                                              " dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId LEFT OUTER JOIN " +
                                              " dbo.Customer AS C ON dbo.[Check].CustomerDestId = C.CustomerId LEFT OUTER JOIN " +
                                              " dbo.Sanad AS Sanad_3 ON dbo.[Check].VosoolSanadId = Sanad_3.SanadId LEFT OUTER JOIN " +
                                              " dbo.Sarfasl ON dbo.[Check].SarfaslDestId = dbo.Sarfasl.SarfaslId LEFT OUTER JOIN " +
                                              " dbo.CustomerMandeh ON C.CustomerId = dbo.CustomerMandeh.CustomerId LEFT OUTER JOIN " +
                                              " dbo.SarfaslMandeh AS SarfaslMandeh_2 ON dbo.Sarfasl.Col_Code = SarfaslMandeh_2.Col_Code AND " +
                                              "  dbo.Sarfasl.Moien_Code = SarfaslMandeh_2.Moien_Code AND dbo.Sarfasl.Tafzili_Code = SarfaslMandeh_2.Tafzili_Code ";
                    // The WHERE clause built above follows the FROM clause.
                    Report_CmnD.CommandText += myAdvancedPrintData.CustPrintWhere;

                    // The ORDER BY text, or a single space, ends the command.
                    Report_CmnD.CommandText += myAdvancedPrintData.CustPrintSortStr;

                    // Attaches every parameter created by both grids for this click.
                    Report_CmnD.Parameters.Clear();
                    Report_CmnD.Parameters.AddRange(whereParameters.ToArray());

                    try
                    {
                        // Opens the connection before Fill; disposal closes it.
                        con.Open();

                        using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(Report_CmnD))
                        {
                            adapter.SelectCommand = Report_CmnD;
                            // No command time limit.
                            adapter.SelectCommand.CommandTimeout = 0;
                            // Fills the CheckInAndKharjiDT table read below and by the preview.
                            adapter.Fill(_CheckInKharjiDT, "CheckInAndKharjiDT");
                        }
                    }
                    catch (Exception ex1)
                    {
                        // Shows the error text; the handler then falls through to the row count
                        // check.
                        MsgBox.ShowMessage(0, ex1.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
                #endregion

                // No rows means a message and no preview.
                if (_CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Rows.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    return;
                }

                // Replaces blank cells in every row before the preview.
                for (int i = 0; i < _CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < _CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Columns.Count; j++)
                    {
                        // Null and whitespace-only values count as blank.
                        if (_CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            // Blank text becomes "---".
                            if (_CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Columns[j].DataType == typeof(string))
                            {
                                _CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Rows[i][j] = "---";
                            }

                            // Blank decimals become 0; other column types keep their blank value.
                            if (_CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Columns[j].DataType == typeof(decimal))
                            {
                                _CheckInKharjiDT.Tables["CheckInAndKharjiDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }

                // false tells the preview form to use the paid-check layout with the same settings
                // object.
                CheckInAndKharjiPreviewForm _CheckInAndKharji = new CheckInAndKharjiPreviewForm(_CheckInKharjiDT, myAdvancedPrintData, false);
                _CheckInAndKharji.ShowDialog();
                // Releases the dataset reference after the modal preview closes.
                _CheckInKharjiDT = null;   

                #endregion
            }
        }

        #endregion

        /// <summary>
        /// Adds a typed voucher number (or one side of 12/1) as the next parameter and gives its name.
        /// </summary>
        private static string WhereValue(List<SqlParameter> whereParameters, string value)
        {
            // The name comes from the list's current count, so names run @WhereValue0,
            // @WhereValue1 and so on in call order, and never repeat within one click. Example:
            // after three calls the next call returns "@WhereValue3" and the list holds four
            // parameters.
            string paramName = "@WhereValue" + whereParameters.Count;
            // The value is stored as the typed string. SQL Server compares it with the voucher
            // number column at run time.
            whereParameters.Add(new SqlParameter(paramName, value));
            return paramName;
        }
    }
}
