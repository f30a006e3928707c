/*
 * Turns the choices on the customer ledger print form into a preview. The click checks the grid
 * and the customer choice, copies page and column settings into myAdvancedPrintData, builds a
 * parameterised SQL query over the customer's ledger lines and fills a typed dataset. Opening
 * balances come from m_CustomerDA sums over everything before the chosen date or document number,
 * for one customer or, in the grouped path, for every customer in a separate table of the same
 * dataset. Without products the fetched lines go straight to MoienCustomerPreviewForm. With
 * products each line is expanded by its TypeLine into header, invoice item, account, cash and
 * cheque rows of an A4 dataset for MoienCustomerWithProductPreviewForm. The single-customer and
 * grouped paths repeat the same expansion, and the grouped one also stamps every row with
 * CustomerId.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class MoienOfCustomerAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Builds the print settings from the form, loads the ledger lines for the chosen filter,
        /// works out the opening balance and opens a preview. It runs one of four paths: one
        /// customer or all customers grouped, each either plain or expanded with invoice items,
        /// cash and cheque rows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // When no printer is defined the click does nothing, so no settings are saved and no
            // query is run.
            if (_NoPrinterDefine)
                return;

            // Set from each row's Namayesh cell and left true as soon as one ticked column is
            // found. The counter i is declared once and shared by the later loops, each of which
            // resets it before use.
            bool kala_ha_barey_namayesh_dade_shavand = false;
            int i;
            // At least one grid row must have Namayesh ticked, or the report would have no
            // columns. The loop stops at the first ticked row, so the flag stays false only when
            // all rows are unticked.
            for (i = 0; i < gridEX_Table.RowCount; i++)
            {
                // GetValue reads the current row, so the grid cursor has to be moved before each
                // read. After the loop the cursor is left on the last row visited.
                gridEX_Table.Row = i;
                // Convert.ToBoolean takes a bool cell as it is and parses text such as "True"; any
                // other text in the cell throws and ends the click.
                kala_ha_barey_namayesh_dade_shavand = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (kala_ha_barey_namayesh_dade_shavand)
                    break;
            }
            if (!kala_ha_barey_namayesh_dade_shavand)
            {
                // With no ticked column the click stops before any setting is copied or any query
                // is run.
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // The single-customer query needs @CustomerId. The check is also made when grouping by
            // customer, so a customer must be chosen even though that path never uses it.
            if (comboBox_Customer.SelectedValue == null)
            {
                // The error icon is set beside the customer list and the click stops; at this
                // point nothing has been written to myAdvancedPrintData.
                errorProvider1.SetError(comboBox_Customer, "طرف حسابی انتخاب نشده است ");
                return;
            }

            // Titles with no stored font or style fall back to 8pt bold black Tahoma, so the
            // report never gets a null font name. The check looks only at name and style; a saved
            // size or color is overwritten along with them.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            // Uses the same default as the description title above, applied to the main title
            // font.
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }
            // From here every click copies the page settings from the controls, so the latest
            // values always win; unlike the title fonts above, these fields are overwritten on
            // every print.
            myAdvancedPrintData.ReportDate = maskedEditBox1.Text;
            myAdvancedPrintData.HorizentalLine = checkBox_HorizentileLine.Checked;
            myAdvancedPrintData.VerticalLine = checkBox_VerticalLine.Checked;
            myAdvancedPrintData.IsLandScape = checkBox_Landscape.Checked;
            myAdvancedPrintData.UpMargin = integerUpDown_TopMargin.Value;
            myAdvancedPrintData.RigthMargin = integerUpDown_RightMargin.Value;
            myAdvancedPrintData.ReportTitle_Height = integerUpDown_ReportTitrHeight.Value;
            myAdvancedPrintData.ReportRow_Height = integerUpDown_RowHeight.Value;
            myAdvancedPrintData.BottomMargin = integerUpDown_BottomHeight.Value;
            myAdvancedPrintData.ReportColTitleHeight = integerUpDown_ReportColTitleHeight.Value;
            // The description title is trimmed, so a box holding only spaces sends an empty
            // string.
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            // These six flags are only passed on to the preview forms; ManghoolZero is also read
            // further down to skip the opening-balance sums in the grouped path.
            myAdvancedPrintData.InvoiceDescription = checkBox_InvoiceDescription.Checked;
            myAdvancedPrintData.SharhBaTozihat = checkBox_SharhBaTozihat.Checked;
            myAdvancedPrintData.ProgramSharh = checkBox_ProgramSharh.Checked;
            myAdvancedPrintData.NoShowBedBes = checkBox_NoShowBedBes.Checked;
            myAdvancedPrintData.ManghoolZero = checkBox_ManghoolZero.Checked;
            myAdvancedPrintData.ShowSanadId = checkBox_ShowSanadId.Checked;

            #region جدول و ستون ها
            // Cust_Print is rebuilt from the grid on every print, so clearing it first stops
            // columns from piling up across clicks. The list keeps the grid's row order.
            myAdvancedPrintData.Cust_Print.Clear();
            for (i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                // Each grid row becomes one DTO, hidden columns included together with their
                // Namayesh value, so the report gets the full column list in grid order.
                var CustomizePrintData = new AdvancedTablePrintDTO();
                CustomizePrintData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                CustomizePrintData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                CustomizePrintData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                CustomizePrintData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                // Convert.ToInt32 turns a DBNull cell into 0 and throws on text that is not a
                // number. The numeric grid columns therefore need a value or must be empty.
                CustomizePrintData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                CustomizePrintData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                CustomizePrintData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                CustomizePrintData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                CustomizePrintData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                CustomizePrintData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                CustomizePrintData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(CustomizePrintData);
            }

            // The title background is taken from the edit box's current BackColor as an ARGB int,
            // so whatever color that box shows is what the report gets.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();
            #endregion

            #region Vaseteh
            // 0 means no Vaseteh filter. Both the SQL filter and the @VasetehId parameter are
            // added only when the value is above 0, and the same value is passed to every
            // opening-balance call.
            int VasetehId = 0;
            // A ticked box with nothing chosen in the list leaves VasetehId at 0, which adds no
            // filter, the same as an unticked box.
            if (checkBox_Vaseteh.Checked && comboBox_Vaseteh.SelectedValue != null)
            {
                VasetehId = Convert.ToInt32(comboBox_Vaseteh.SelectedValue);
            }

            #endregion

            #region Grouped/UnGrouped
            // When unticked the report covers the one customer picked in comboBox_Customer. When
            // ticked every customer is loaded and rows carry CustomerId for grouping.
            if (!checkBox_GroupByCustomer.Checked)
            {
                #region مشتری به صورت تفکیک نشده
                // Holds the WHERE part only; it is built from the chosen filters and appended to
                // the SELECT text once all of them are known.
                string sql = "";

                // Typed dataset. Fill is told the table name MoienCustomerDT, and the empty check,
                // the preview and the product loop all read that same table by name.
                var tb = new MoienCustomer_DataSet();
                // The same connection string the base forms use for their report queries.
                string source = SplashForm.ConStr;
                // Both using blocks dispose the command and the connection when the query ends or
                // fails, before any preview is opened.
                using (var cn = new SqlConnection(source))
                {
                    using (var cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        // Shows SanadNumber as "n" when sanadnumber2 is 0 and as "n/m" otherwise.
                        // Example: 125 and 0 give "125", 125 and 3 give "125/3". The LEFT JOIN to
                        // Invoice keeps documents with no invoice, with InvoiceDescription set to
                        // ''.
                        cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, sd.SanadDetailId, CAST((CASE WHEN sanadnumber2 = 0 THEN " +
                                          " CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Sanad.SanadDate, " +
                                          "  dbo.Sanad.Comment , ISNULL(dbo.Invoice.Description, '') AS InvoiceDescription , sd.CommentLine, sd.Bed, sd.Bes, sd.TypeLine " +
                                          " FROM         dbo.ViewCustomer AS vc INNER JOIN " +
                                          " dbo.SanadDetail AS sd ON sd.Col_Code = vc.Col_Code AND sd.Moien_Code = vc.Moien_Code AND " +
                                          " sd.Tafzili_Code = vc.Tafzili_Code INNER JOIN " +
                                          " dbo.Sanad ON sd.SanadId = dbo.Sanad.SanadId LEFT OUTER JOIN " +
                                          " dbo.Invoice ON dbo.Sanad.SanadId = dbo.Invoice.SanadId ";
                        // Only rows with StatusId 1 are read. The same filter is expected in the
                        // opening-balance sums so the carried balance and the listed lines add up.
                        sql = " WHERE  (dbo.Sanad.StatusId = 1) AND " +
                              " (vc.CustomerId = @CustomerId) ";

                        // Example: VasetehId 7 adds the extra condition, while 0 adds nothing, and
                        // the parameter further down is added under the same test, so the
                        // placeholder and its value always come together.
                        if (VasetehId > 0)
                        {
                            sql = sql + "  AND (dbo.Sanad.VasetehId = @VasetehId) ";
                        }

                        // The radio buttons are mutually exclusive. ShowAll adds no filter, so
                        // every line of the customer is read.
                        if (radioButton_ShowOnDate.Checked)
                        {
                            // Exact match on SanadDate, so only the lines of that one day are
                            // read.
                            sql = sql + " AND SanadDate=@SanadDate";
                        }
                        else if (radioButton_ShowTwoDate.Checked)
                        {
                            // Both ends are inclusive. A start date later than the end date lets
                            // no line pass both conditions, and the click then ends at the no-data
                            // message.
                            sql = sql + " AND SanadDate>=@SanadDate1 AND SanadDate<=@SanadDate2";
                        }
                        else if (radioButton_ShowTwoSanadNumber.Checked)
                        {
                            // The number range looks only at SanadNumber1, so "125/1" and "125/2"
                            // both fall inside a range that includes 125.
                            sql = sql + " AND SanadNumber1>=@SanadNumber1 AND SanadNumber1<=@SanadNumber2";
                        }
                        // The WHERE part is joined on only after every filter has been chosen, and
                        // the ORDER BY is added after it, so the clauses always come out in a
                        // valid order.
                        cmd.CommandText = cmd.CommandText + sql;
                        // Lines are sorted by date, then document number and sub-number, then
                        // detail id, so each document's lines stay together in posting order. The
                        // row loops below and the running balance depend on this order.
                        cmd.CommandText = cmd.CommandText + " ORDER BY dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2," +
                                          " sd.SanadDetailId, sd.TypeLine ";
                        cmd.Parameters.Clear();
                        // Parameters are added under the same radio button conditions that added
                        // the filters above. Each placeholder in the SQL has to get a matching
                        // parameter, or the query fails.
                        cmd.Parameters.AddWithValue("@CustomerId", Convert.ToInt32(comboBox_Customer.SelectedValue));
                        if (radioButton_ShowOnDate.Checked)
                        {
                            // The converted Gregorian value is turned into text and cut to its
                            // first 10 characters, so only the date part is compared. The result
                            // depends on the current culture's date format putting the whole date
                            // in the first 10 characters.
                            cmd.Parameters.AddWithValue("@SanadDate", m_CommonDA.ShamsiToMiladi(maskedEditBox_OneDate.Text).ToString().Substring(0, 10));
                        }
                        else if (radioButton_ShowTwoDate.Checked)
                        {
                            // Each end of the range is converted and cut to ten characters the
                            // same way as the single date, so both bounds are compared as dates
                            // without a time part.
                            cmd.Parameters.AddWithValue("@SanadDate1", m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10));
                            cmd.Parameters.AddWithValue("@SanadDate2", m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10));
                        }
                        if (VasetehId > 0)
                        {
                            // Added under the same VasetehId > 0 test that added the condition, so
                            // the SQL and its parameters never disagree.
                            cmd.Parameters.AddWithValue("@VasetehId", VasetehId);
                        }
                        if (radioButton_ShowTwoSanadNumber.Checked)
                        {
                            // Both bounds are sent as decimals and compared with SanadNumber1,
                            // inclusive at both ends: a range of 40 to 60 reads documents 40
                            // through 60 with any sub-number.
                            cmd.Parameters.AddWithValue("@SanadNumber1", Convert.ToDecimal(numericEditBox_SanadNumber1.Value));
                            cmd.Parameters.AddWithValue("@SanadNumber2", Convert.ToDecimal(numericEditBox_SanadNumber2.Value));
                        }
                        // A failed query shows the error and goes on with an empty table, which
                        // then hits the "no data" check below instead of throwing.
                        try
                        {
                            // Open sits inside the try, so a failed connection takes the same path
                            // as a failed query: a message, then an empty table.
                            cn.Open();

                            using (var da = new SqlDataAdapter(cmd))
                            {
                                da.SelectCommand = cmd;
                                // CommandTimeout 0 means no time limit, so a long ledger query is
                                // not cut off after the default 30 seconds.
                                da.SelectCommand.CommandTimeout = 0;
                                // Rows arrive in the ORDER BY order, and every later loop walks
                                // them in that order, so the preview keeps date and document
                                // order.
                                da.Fill(tb, "MoienCustomerDT");
                            }
                        }
                        catch (Exception eee)
                        {
                            // Only the exception message is shown; the click then carries on to
                            // the empty-table check, which stops it.
                            MsgBox.ShowMessage(0, eee.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }

                // An empty result ends the click here and puts focus back on the customer code
                // box, and no preview is opened.
                if (tb.Tables["MoienCustomerDT"].Rows.Count == 0)
                {
                    MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                    // Focus moves to the customer code box so the user can pick another customer
                    // straight away.
                    textBox_CustomerCode.Select();
                    return;
                }

                // Opening sums for the one customer; they stay 0 unless a date or number filter
                // applies.
                decimal ManghoolBed = 0;
                decimal ManghoolBes = 0;
                // Loaded once here. Its id feeds the balance sums, its account codes decide which
                // lines are kept for SanadType 30 documents, its id is matched against a cheque's
                // CustomerDestId, and the object is handed to both previews.
                var theCust = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));

                // The opening balance is the total posted before the report range. With ShowAll
                // nothing comes before the range, so both sums stay 0.
                if (radioButton_ShowAll.Checked)
                {
                    // Set again even though both were just initialised to 0, so every radio button
                    // branch ends with both sums assigned.
                    ManghoolBed = 0;
                    ManghoolBes = 0;
                }
                else if (radioButton_ShowOnDate.Checked)
                {
                    // The date is quoted straight into the filter string, with any single quote
                    // doubled. The sums use SanadDate < start, so the start day itself goes into
                    // the listed lines, not the balance.
                    ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(theCust.CustomerId, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_OneDate.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                    ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(theCust.CustomerId, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_OneDate.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                }
                else if (radioButton_ShowTwoDate.Checked)
                {
                    // For a date range only the lower date counts. Lines after the upper date are
                    // left out of both the balance and the list.
                    ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(theCust.CustomerId, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                    // Example: a range whose first date is converted to a value like 2023-03-21
                    // gives the filter SanadDate < that value, so the range's first day is counted
                    // in the list rather than in the balance.
                    ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(theCust.CustomerId, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                }
                else if (radioButton_ShowTwoSanadNumber.Checked)
                {
                    // The balance covers every document whose SanadNumber1 is below the first
                    // number in the range, matching the SanadNumber1 >= filter of the main query.
                    ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(theCust.CustomerId, "SumBed", "  AND   (SanadNumber1  < '" + numericEditBox_SanadNumber1.Value + "')", VasetehId);
                    ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(theCust.CustomerId, "SumBes", "  AND   (SanadNumber1  < '" + numericEditBox_SanadNumber1.Value + "')", VasetehId);
                }

                // Without products the fetched lines are shown as they are, together with the two
                // opening sums. The product path below instead builds a new table row by row.
                if (!checkBox_WithProduct.Checked)
                {
                    // The plain preview gets the raw ledger table, the print settings, both
                    // opening sums and the customer; ShowDialog blocks until the preview is
                    // closed, after which the click ends.
                    var f = new MoienCustomerPreviewForm(tb, myAdvancedPrintData, ManghoolBed, ManghoolBes, theCust);
                    f.ShowDialog();
                    tb = null;
                    return;
                }

                //else with product
                var sarfaslDA = new SarfaslDA();
                var sanadDA = new SanadDA();
                var sanadIndexDA = new SanadIndexDA();
                var sanadDetailDA = new SanadDetailDA();
                var iDA = new InvoiceDA();
                var chequeDA = new CheckDA();


                // Expanded rows go into this dataset's MoienCustomerA4DT table in the order they
                // are added, so each ledger line's rows stay together and in query order.
                var tb_customerA4 = new MoienCustomerA4_DataSet();
                // Declared outside the loop but reset at the start of every pass.
                int InvoiceId = 0;
                var theInvoice = new InvoiceData();
                var sanad = new SanadDATA();
                // Each fetched line is expanded by its TypeLine: "", "E" and "N" become one row,
                // "F" is an invoice that can open into item rows, and "S" is a settlement that
                // opens into cash or cheque rows. Any other TypeLine is skipped.
                for (int k = 0; k < tb.Tables["MoienCustomerDT"].Rows.Count; k++)
                {
                    // These are reset on each pass so a line with no invoice does not keep the
                    // previous line's invoice number or type.
                    InvoiceId = 0;
                    // Each branch below sets SanadId from the current ledger row before it loads
                    // anything.
                    int SanadId = 0;
                    theInvoice = new InvoiceData();
                    sanad = new SanadDATA();

                    // A blank TypeLine is written out with TypeLine "F", so the report lays it out
                    // like an invoice header row.
                    if (tb.Tables["MoienCustomerDT"].Rows[k]["TypeLine"].ToString().Trim() == "")
                    {
                        // The document and its invoice id are looked up for every line, so a
                        // document with several lines of this customer is loaded once per line.
                        SanadId = Convert.ToInt32(tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"]);
                        sanad = sanadDA.GetById(SanadId);
                        InvoiceId = sanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                        if (InvoiceId > 0)
                        {
                            // The invoice is loaded only when an id above 0 was found; otherwise
                            // theInvoice stays the empty object made at the top of the pass.
                            theInvoice = iDA.GetById(InvoiceId);
                        }

                        // NewRow gives a row shaped like the A4 table, but the row is not part of
                        // the table until Rows.Add at the end of the branch.
                        var r = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                        r["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                        // When the document is tied to an invoice, the invoice number is shown in
                        // place of the document number.
                        if (InvoiceId > 0)
                        {
                            // Example: a document numbered 125/3 that is tied to an invoice shows
                            // the invoice's number; with no invoice it shows "125/3" from the
                            // query.
                            r["SanadNumber"] = theInvoice.InvoiceNumber;
                        }
                        else
                        {
                            r["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                        }
                        // Date, comment, invoice description and line comment are copied from the
                        // ledger row unchanged.
                        r["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                        r["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                        r["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];
                        r["CommentLine"] = tb.Tables["MoienCustomerDT"].Rows[k]["CommentLine"];
                        // Blank lines get Few 0, while every other row built here gets 1 or the
                        // item quantity.
                        r["Few"] = 0;
                        r["UOMName"] = "";
                        // Price is filled only for the A4 layout, using Bed when it is positive
                        // and Bes otherwise. Example: Bed 0 and Bes 750 give Price 750.
                        if (checkBox_UseA4.Checked)
                        {
                            // Example in A4: Bed 480 and Bes 0 give Price 480, and Bed 0 with Bes
                            // 750 gives Price 750; outside A4 the price is always 0 for this row.
                            if (Convert.ToDecimal(tb.Tables["MoienCustomerDT"].Rows[k]["Bed"]) > 0)
                            {
                                r["Price"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bed"];
                            }
                            else
                            {
                                r["Price"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bes"];
                            }
                        }
                        else
                        {
                            r["Price"] = 0;
                        }
                        // The ledger amounts are copied unchanged, so this row carries the line's
                        // own Bed or Bes into the report.
                        r["Bed"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bed"];
                        r["Bes"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bes"];
                        // Mandeh is written as 0 on every row built in this method; no running
                        // balance is worked out here.
                        r["Mandeh"] = 0;
                        // A line read with a blank TypeLine comes out as "F", the same code that
                        // an invoice line's header row keeps.
                        r["TypeLine"] = "F";
                        if (InvoiceId > 0)
                        {
                            // An InvoiceType outside F, K, Y, X and R leaves TextInvoiceTitle
                            // unset on the row.
                            switch (theInvoice.InvoiceType)
                            {
                                // The invoice type character picks the title text; the same
                                // five-way choice is repeated for every kind of row below.
                                case 'F':
                                    r["TextInvoiceTitle"] = "فروش";
                                    break;
                                case 'K':
                                    r["TextInvoiceTitle"] = "خرید";
                                    break;
                                case 'Y':
                                    r["TextInvoiceTitle"] = "برگشت از فروش";
                                    break;
                                case 'X':
                                    r["TextInvoiceTitle"] = "برگشت از خرید";
                                    break;
                                case 'R':
                                    r["TextInvoiceTitle"] = "رستوران";
                                    break;
                            }
                        }
                        else
                        {
                            if (checkBox_UseA4.Checked)
                            {
                                // Without an invoice the A4 layout labels the row "سند" and the
                                // plain layout leaves the title blank.
                                r["TextInvoiceTitle"] = "سند";
                            }
                            else
                            {
                                r["TextInvoiceTitle"] = "";
                            }
                        }
                        tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r);
                    }
                    else if (tb.Tables["MoienCustomerDT"].Rows[k]["TypeLine"].ToString().Trim() == "E")
                    {
                        // The "E" branch builds the same row as the blank branch except for Few 1,
                        // a Price filled in both layouts, and TypeLine "E".
                        SanadId = Convert.ToInt32(tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"]);
                        sanad = sanadDA.GetById(SanadId);
                        InvoiceId = sanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                        if (InvoiceId > 0)
                        {
                            theInvoice = iDA.GetById(InvoiceId);
                        }

                        var r = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                        r["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                        if (InvoiceId > 0)
                        {
                            r["SanadNumber"] = theInvoice.InvoiceNumber;
                        }
                        else
                        {
                            r["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                        }
                        r["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                        r["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                        r["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];
                        r["CommentLine"] = tb.Tables["MoienCustomerDT"].Rows[k]["CommentLine"];
                        // Few is 1 for every "E" row, so a quantity column shows one unit for it.
                        r["Few"] = 1;
                        r["UOMName"] = "";
                        // Example: Bed 0 and Bes 320 give Price 320, while Bed 150 gives 150
                        // whatever Bes holds; unlike the blank branch this does not depend on A4.
                        if (Convert.ToDecimal(tb.Tables["MoienCustomerDT"].Rows[k]["Bed"]) > 0)
                        {
                            r["Price"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bed"];
                        }
                        else
                        {
                            r["Price"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bes"];
                        }
                        r["Bed"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bed"];
                        r["Bes"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bes"];
                        r["Mandeh"] = 0;
                        // The row keeps the "E" code, which the report can tell apart from the "F"
                        // headers and "A" account rows.
                        r["TypeLine"] = "E";
                        if (InvoiceId > 0)
                        {
                            switch (theInvoice.InvoiceType)
                            {
                                case 'F':
                                    r["TextInvoiceTitle"] = "فروش";
                                    break;
                                case 'K':
                                    r["TextInvoiceTitle"] = "خرید";
                                    break;
                                case 'Y':
                                    r["TextInvoiceTitle"] = "برگشت از فروش";
                                    break;
                                case 'X':
                                    r["TextInvoiceTitle"] = "برگشت از خرید";
                                    break;
                                case 'R':
                                    r["TextInvoiceTitle"] = "رستوران";
                                    break;
                            }
                        }
                        else
                        {
                            if (checkBox_UseA4.Checked)
                            {
                                r["TextInvoiceTitle"] = "سند";
                            }
                            else
                            {
                                r["TextInvoiceTitle"] = "";
                            }
                        }
                        tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r);
                    }
                    else if (tb.Tables["MoienCustomerDT"].Rows[k]["TypeLine"].ToString().Trim() == "N")
                    {
                        // An "N" line is loaded and filled exactly as an "E" line.
                        SanadId = Convert.ToInt32(tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"]);
                        sanad = sanadDA.GetById(SanadId);
                        InvoiceId = sanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                        if (InvoiceId > 0)
                        {
                            theInvoice = iDA.GetById(InvoiceId);
                        }

                        var r = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                        r["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                        if (InvoiceId > 0)
                        {
                            r["SanadNumber"] = theInvoice.InvoiceNumber;
                        }
                        else
                        {
                            r["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                        }
                        r["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                        r["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                        r["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];
                        r["CommentLine"] = tb.Tables["MoienCustomerDT"].Rows[k]["CommentLine"];
                        r["Few"] = 1;
                        r["UOMName"] = "";
                        if (Convert.ToDecimal(tb.Tables["MoienCustomerDT"].Rows[k]["Bed"]) > 0)
                        {
                            r["Price"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bed"];
                        }
                        else
                        {
                            r["Price"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bes"];
                        }
                        r["Bed"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bed"];
                        r["Bes"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bes"];
                        r["Mandeh"] = 0;
                        // The row is written with TypeLine "E", not "N", so in the A4 table both
                        // kinds of line carry the same code.
                        r["TypeLine"] = "E";
                        if (InvoiceId > 0)
                        {
                            switch (theInvoice.InvoiceType)
                            {
                                case 'F':
                                    r["TextInvoiceTitle"] = "فروش";
                                    break;
                                case 'K':
                                    r["TextInvoiceTitle"] = "خرید";
                                    break;
                                case 'Y':
                                    r["TextInvoiceTitle"] = "برگشت از فروش";
                                    break;
                                case 'X':
                                    r["TextInvoiceTitle"] = "برگشت از خرید";
                                    break;
                                case 'R':
                                    r["TextInvoiceTitle"] = "رستوران";
                                    break;
                            }
                        }
                        else
                        {
                            if (checkBox_UseA4.Checked)
                            {
                                r["TextInvoiceTitle"] = "سند";
                            }
                            else
                            {
                                r["TextInvoiceTitle"] = "";
                            }
                        }
                        // Appended straight after the rows of the previous ledger line, keeping
                        // query order.
                        tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r);
                    }
                    else if (tb.Tables["MoienCustomerDT"].Rows[k]["TypeLine"].ToString().Trim() == "F")
                    {
                        // For an invoice line the whole document and its invoice are loaded; the
                        // invoice's items and the document's "E" lines feed the rows below.
                        SanadId = Convert.ToInt32(tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"]);
                        sanad = sanadDA.GetById(SanadId);
                        InvoiceId = sanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                        // Called without the InvoiceId > 0 check, so an "F" line always loads an
                        // invoice, and the product loop below reads its InvoiceItem list.
                        theInvoice = iDA.GetById(InvoiceId);

                        var r = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                        // SanadId comes from the local, the same value read from the ledger row
                        // above.
                        r["SanadId"] = SanadId;
                        // The header keeps the ledger's document number, while the item rows below
                        // show the invoice number instead.
                        r["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                        r["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                        r["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                        r["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];
                        r["CommentLine"] = tb.Tables["MoienCustomerDT"].Rows[k]["CommentLine"];
                        r["Few"] = 1;
                        r["UOMName"] = "";
                        // Price is 0 on the header; the line's amount sits in Bed or Bes.
                        r["Price"] = 0;
                        r["Bed"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bed"];
                        r["Bes"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bes"];
                        r["Mandeh"] = 0;
                        // TypeLine is copied from the ledger row, so the header keeps "F".
                        r["TypeLine"] = tb.Tables["MoienCustomerDT"].Rows[k]["TypeLine"];
                        // The header never gets the invoice type title: A4 labels it "سند" and the
                        // plain layout leaves it blank, even though an invoice has been loaded.
                        if (checkBox_UseA4.Checked)
                        {
                            r["TextInvoiceTitle"] = "سند";
                        }
                        else
                        {
                            r["TextInvoiceTitle"] = "";
                        }
                        // The header row is left out only when A4 and the product list are both
                        // on. In that case the item rows and the "E" rows below stand in for it.
                        if (!checkBox_UseA4.Checked || checkBox_UseA4.Checked && !checkBox_ShowProductList.Checked)
                            tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r);

                        #region Product

                        // One "Z" row is written per invoice item, followed by one "A" row for
                        // each "E" line of the document.
                        if (checkBox_ShowProductList.Checked)
                        {
                            // An invoice with no items adds no "Z" rows; in A4 with the product
                            // list on the header is also left out, so only the account rows below
                            // can appear for this line.
                            for (int j = 0; j < theInvoice.InvoiceItem.Count; j++)
                            {
                                var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                r2["SanadId"] = SanadId;
                                // Item rows carry the invoice number and the ledger line's date,
                                // and their comment fields start empty.
                                r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                r2["Comment"] = "";
                                r2["InvoiceDescription"] = "";
                                // The text is built from the product name, an optional code and an
                                // optional description, joined by " - ". Example: code "P12", name
                                // "Tea" and description "green" with both options on give "P12 -
                                // Tea - green".
                                if (checkBox_WithInvoiceItemDescription.Checked)
                                {
                                    // An item with a blank ProductCode never shows a code, even
                                    // when ShowProductCode is ticked.
                                    if (theInvoice.InvoiceItem[j].ProductCode.Trim() == "")
                                    {
                                        r2["CommentLine"] = theInvoice.InvoiceItem[j].TheProduct.ProductName + " - " + theInvoice.InvoiceItem[j].Description;
                                    }
                                    else
                                    {
                                        if (checkBox_ShowProductCode.Checked)
                                        {
                                            r2["CommentLine"] = theInvoice.InvoiceItem[j].ProductCode + " - " + theInvoice.InvoiceItem[j].TheProduct.ProductName + " - " + theInvoice.InvoiceItem[j].Description;
                                        }
                                        else
                                        {
                                            r2["CommentLine"] = theInvoice.InvoiceItem[j].TheProduct.ProductName + " - " + theInvoice.InvoiceItem[j].Description;
                                        }
                                    }
                                }
                                else
                                {
                                    // Without the description option the text is "Tea", or "P12 -
                                    // Tea" when the code option is on and the code is not blank.
                                    if (theInvoice.InvoiceItem[j].ProductCode.Trim() == "")
                                    {
                                        r2["CommentLine"] = theInvoice.InvoiceItem[j].TheProduct.ProductName;
                                    }
                                    else
                                    {
                                        if (checkBox_ShowProductCode.Checked)
                                        {
                                            r2["CommentLine"] = theInvoice.InvoiceItem[j].ProductCode + " - " + theInvoice.InvoiceItem[j].TheProduct.ProductName;
                                        }
                                        else
                                        {
                                            r2["CommentLine"] = theInvoice.InvoiceItem[j].TheProduct.ProductName;
                                        }
                                    }
                                }
                                // Quantity, unit name and unit price come from the invoice item
                                // itself, not from the ledger line.
                                r2["Few"] = theInvoice.InvoiceItem[j].Few;
                                r2["UOMName"] = theInvoice.InvoiceItem[j].theUOM.UOMName;
                                r2["Price"] = theInvoice.InvoiceItem[j].price;
                                // In A4 each item's SubTotalPrice goes to the same side as the
                                // ledger line: Bed when the line's Bed is above 0, otherwise Bes.
                                // Outside A4 both are 0, so only the header row adds to the
                                // balance.
                                if (checkBox_UseA4.Checked)
                                {
                                    // The side follows the ledger line. Example: a line with Bed
                                    // 1000 and items of 600 and 400 gives item rows with Bed 600
                                    // and Bed 400 and Bes 0 on both.
                                    if (Convert.ToDecimal(tb.Tables["MoienCustomerDT"].Rows[k]["Bed"]) > 0)
                                    {
                                        r2["Bed"] = theInvoice.InvoiceItem[j].SubTotalPrice; ;
                                        r2["Bes"] = 0;
                                    }
                                    else
                                    {
                                        // A ledger line with Bed 0 puts each item's SubTotalPrice
                                        // on the Bes side instead, e.g. items of 250 and 150 give
                                        // Bes 250 and Bes 150.
                                        r2["Bed"] = 0;
                                        r2["Bes"] = theInvoice.InvoiceItem[j].SubTotalPrice;
                                    }
                                }
                                else
                                {
                                    r2["Bed"] = 0;
                                    r2["Bes"] = 0;
                                }
                                r2["Mandeh"] = 0;
                                // Item rows are marked "Z"; the header keeps "F" and the account
                                // rows below use "A".
                                r2["TypeLine"] = "Z";
                                // No InvoiceId check here: the title depends only on the type of
                                // the loaded invoice.
                                switch (theInvoice.InvoiceType)
                                {
                                    case 'F':
                                        r2["TextInvoiceTitle"] = "فروش";
                                        break;
                                    case 'K':
                                        r2["TextInvoiceTitle"] = "خرید";
                                        break;
                                    case 'Y':
                                        r2["TextInvoiceTitle"] = "برگشت از فروش";
                                        break;
                                    case 'X':
                                        r2["TextInvoiceTitle"] = "برگشت از خرید";
                                        break;
                                    case 'R':
                                        r2["TextInvoiceTitle"] = "رستوران";
                                        break;
                                }
                                tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                            }

                            // Walks every line of the loaded document, not only the customer's own
                            // lines, and keeps those marked "E".
                            for (int j = 0; j < sanad.SanadDetails.Count; j++)
                            {
                                if (sanad.SanadDetails[j].TypeLine == "E")
                                {
                                    var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                    r2["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                                    // The number shown follows the same rule as the other rows:
                                    // the invoice number when an invoice id was found, otherwise
                                    // the ledger's document number.
                                    if (InvoiceId > 0)
                                    {
                                        r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                    }
                                    else
                                    {
                                        r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                                    }
                                    r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                    r2["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                                    r2["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];
                                    // The account name is looked up by the three code parts joined
                                    // into one string. Example: parts "401", "02" and "0010" are
                                    // looked up as "401020010".
                                    var theSarfasl = sarfaslDA.GetSarfaslByCode(sanad.SanadDetails[j].Col_Code + sanad.SanadDetails[j].Moien_Code + sanad.SanadDetails[j].Tafzili_Code);
                                    if (checkBox_UseA4.Checked)
                                    {
                                        if (InvoiceId != 0)
                                        {
                                            // The phrase ends the text without a number; the row's
                                            // SanadNumber field holds the invoice or document
                                            // number next to it.
                                            r2["CommentLine"] = theSarfasl.SarfaslName + " بر اساس فاکتور شماره ";
                                        }
                                        else
                                        {
                                            r2["CommentLine"] = theSarfasl.SarfaslName + " بر اساس سند شماره ";
                                        }
                                    }
                                    else
                                    {
                                        // The plain layout shows only the account name.
                                        r2["CommentLine"] = theSarfasl.SarfaslName;
                                    }
                                    r2["Few"] = 1;
                                    r2["UOMName"] = "";
                                    // Price shows whichever side is positive, checking Bes first.
                                    if (sanad.SanadDetails[j].Bes > 0)
                                    {
                                        r2["Price"] = sanad.SanadDetails[j].Bes;
                                    }
                                    else
                                    {
                                        // Example: a document line with Bed 260 and Bes 0 gives
                                        // Price 260, and one with Bes 90 gives 90.
                                        r2["Price"] = sanad.SanadDetails[j].Bed;
                                    }

                                    // In A4 the detail's Bes goes to the row's Bed and its Bed to
                                    // the row's Bes. Example: a line with Bed 0 and Bes 400
                                    // becomes a row with Bed 400 and Bes 0.
                                    if (checkBox_UseA4.Checked)
                                    {
                                        r2["Bed"] = sanad.SanadDetails[j].Bes; ;
                                        r2["Bes"] = sanad.SanadDetails[j].Bed;
                                    }
                                    else
                                    {
                                        r2["Bed"] = 0;
                                        // Outside A4 these rows carry no amount; the header row
                                        // above already holds the ledger line's Bed or Bes.
                                        r2["Bes"] = 0;
                                    }

                                    r2["Mandeh"] = 0;
                                    r2["TypeLine"] = "A";
                                    if (InvoiceId > 0)
                                    {
                                        switch (theInvoice.InvoiceType)
                                        {
                                            case 'F':
                                                r2["TextInvoiceTitle"] = "فروش";
                                                break;
                                            case 'K':
                                                r2["TextInvoiceTitle"] = "خرید";
                                                break;
                                            case 'Y':
                                                r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                break;
                                            case 'X':
                                                r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                break;
                                            case 'R':
                                                r2["TextInvoiceTitle"] = "رستوران";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        if (checkBox_UseA4.Checked)
                                        {
                                            r2["TextInvoiceTitle"] = "سند";
                                        }
                                        else
                                        {
                                            r2["TextInvoiceTitle"] = "";
                                        }
                                    }
                                    // Each "E" line of the document adds one row, so a document
                                    // with two such lines adds two rows after the items.
                                    tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                                }
                            }
                        }
                        #endregion
                    }
                    else if (tb.Tables["MoienCustomerDT"].Rows[k]["TypeLine"].ToString().Trim() == "S")
                    {
                        // The invoice is loaded even when InvoiceId is 0. The number and type are
                        // read from it only when InvoiceId > 0.
                        SanadId = Convert.ToInt32(tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"]);
                        // The invoice number and type are used below only when this id is above 0;
                        // otherwise the rows show the ledger's document number.
                        InvoiceId = sanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                        theInvoice = iDA.GetById(InvoiceId);
                        // The document is loaded after the invoice, and its SanadDetails list is
                        // what the following steps may trim and then walk.
                        sanad = sanadDA.GetById(SanadId);

                        // For this SanadType only, every non-"Z" line that posts to neither of the
                        // customer's Bed or Bes accounts is taken out of the in-memory
                        // SanadDetails and its Bed summed, so only the customer's own lines stay
                        // for the loop at 759. Example: non-customer lines with Bed 300 and 200
                        // give SumProudctsBedPrice 500.
                        if (sanad.SanadType == 30)
                        {
                            var SumProudctsBedPrice = 0m;
                            // Only non-"Z" lines are candidates for removal; the "Z" lines always
                            // stay for the row loop below.
                            for (int j = 0; j < sanad.SanadDetails.Count; j++)
                            {
                                if (sanad.SanadDetails[j].TypeLine != "Z")
                                {
                                    // A line is kept only when it matches the customer's Bed
                                    // account or its Bes account on all three code parts; a line
                                    // matching on Col and Moien alone is still removed and its Bed
                                    // summed.
                                    if (!(sanad.SanadDetails[j].Col_Code == theCust.Col_Code_Bed &&
                                        sanad.SanadDetails[j].Moien_Code == theCust.Moien_Code_Bed &&
                                        sanad.SanadDetails[j].Tafzili_Code == theCust.Tafzili_Code_Bed) &&
                                        !(sanad.SanadDetails[j].Col_Code == theCust.Col_Code_Bes &&
                                        sanad.SanadDetails[j].Moien_Code == theCust.Moien_Code_Bes &&
                                        sanad.SanadDetails[j].Tafzili_Code == theCust.Tafzili_Code_Bes))
                                    {
                                        SumProudctsBedPrice += sanad.SanadDetails[j].Bed;
                                        // RemoveAt shifts the next line down into index j, so the
                                        // j-- below makes the loop look at that index again.
                                        // Without it every line that follows a removed one would
                                        // be skipped.
                                        sanad.SanadDetails.RemoveAt(j);
                                        j--;
                                    }
                                }
                            }

                            // The summed Bed is taken off the Bes of every "Z" line, so the cash
                            // and cheque rows built below show the net figure. Example: a "Z" line
                            // with Bes 1200 and a sum of 500 is shown as 700. The change is made
                            // only to the loaded SanadDATA object, not to the database.
                            if (SumProudctsBedPrice > 0)
                            {
                                for (int j = 0; j < sanad.SanadDetails.Count; j++)
                                {
                                    if (sanad.SanadDetails[j].TypeLine == "Z")
                                    {
                                        sanad.SanadDetails[j].Bes -= SumProudctsBedPrice;
                                    }
                                }
                            }
                        }

                        // Outside A4 the settlement's own ledger line is written first and carries
                        // the amount. The cash and cheque rows that follow have Bed and Bes set to
                        // 0 there, so they only describe it.
                        if (!checkBox_UseA4.Checked)
                        {
                            // In the plain layout this row comes first for the settlement, ahead
                            // of its cash and cheque rows.
                            var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                            r2["SanadId"] = SanadId;
                            // The settlement row keeps the ledger's document number, like an
                            // invoice header.
                            r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                            r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                            r2["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                            r2["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];
                            r2["CommentLine"] = tb.Tables["MoienCustomerDT"].Rows[k]["CommentLine"];
                            r2["Few"] = 1;
                            r2["UOMName"] = "";
                            // Price is 0, so only Bed and Bes show the amount of the settlement
                            // row.
                            r2["Price"] = 0;
                            r2["Bed"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bed"];
                            r2["Bes"] = tb.Tables["MoienCustomerDT"].Rows[k]["Bes"];
                            r2["Mandeh"] = 0;
                            // TypeLine is copied, so this row keeps "S".
                            r2["TypeLine"] = tb.Tables["MoienCustomerDT"].Rows[k]["TypeLine"];
                            // The settlement row's title is always blank, whatever invoice the
                            // document is tied to.
                            r2["TextInvoiceTitle"] = "";
                            tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                        }

                        // Only "Z" lines of the document become rows. The account prefix in
                        // Col_Code picks cash, received-cheque, paid-cheque or generic wording.
                        for (int j = 0; j < sanad.SanadDetails.Count; j++)
                        {
                            if (sanad.SanadDetails[j].TypeLine == "Z")
                            {
                                // Col_Code is compared as exact text, so only a value of exactly
                                // "101" takes this branch.
                                if (sanad.SanadDetails[j].Col_Code == "101")
                                {
                                    var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                    r2["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                                    if (InvoiceId > 0)
                                    {
                                        // The invoice number replaces the document number on the
                                        // cash row when an invoice id was found.
                                        r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                    }
                                    else
                                    {
                                        r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                                    }
                                    r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                    if (checkBox_UseA4.Checked)
                                    {
                                        // A4 keeps the document comment and invoice description on
                                        // the row; the plain layout blanks both.
                                        r2["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                                        r2["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];
                                        // Bed above 0 uses the receipt wording; zero or a Bes
                                        // amount uses the payment wording.
                                        if (sanad.SanadDetails[j].Bed > 0)
                                        {
                                            // The invoice phrase is used whenever an invoice id
                                            // was found, otherwise the document phrase.
                                            if (InvoiceId != 0)
                                            {
                                                r2["CommentLine"] = "دریافت وجه نقد بر اساس فاکتور شماره ";
                                            }
                                            else
                                            {
                                                r2["CommentLine"] = "دریافت وجه نقد بر اساس سند شماره ";
                                            }
                                        }
                                        else
                                        {
                                            if (InvoiceId != 0)
                                            {
                                                r2["CommentLine"] = "پرداخت وجه نقد بر اساس فاکتور شماره ";
                                            }
                                            else
                                            {
                                                r2["CommentLine"] = "پرداخت وجه نقد بر اساس سند شماره ";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Outside A4 the cash row carries neither comment, only
                                        // the short receipt or payment text.
                                        r2["Comment"] = "";
                                        r2["InvoiceDescription"] = "";
                                        if (sanad.SanadDetails[j].Bed > 0)
                                        {
                                            r2["CommentLine"] = "دریافت وجه نقد ";
                                        }
                                        else
                                        {
                                            r2["CommentLine"] = "پرداخت وجه نقد ";
                                        }
                                    }
                                    r2["Few"] = 1;
                                    r2["UOMName"] = "";
                                    // Example: Bed 500 and Bes 0 give Price 500, while any Bes
                                    // above 0, say 200, gives 200 even if Bed is also set.
                                    if (sanad.SanadDetails[j].Bes > 0)
                                    {
                                        r2["Price"] = sanad.SanadDetails[j].Bes;
                                    }
                                    else
                                    {
                                        r2["Price"] = sanad.SanadDetails[j].Bed;
                                    }

                                    if (checkBox_UseA4.Checked)
                                    {
                                        // Bed and Bes are swapped as for the account rows: a cash
                                        // line with Bed 500 becomes a row with Bes 500.
                                        r2["Bed"] = sanad.SanadDetails[j].Bes; ;
                                        r2["Bes"] = sanad.SanadDetails[j].Bed;
                                    }
                                    else
                                    {
                                        // Outside A4 the cash row carries no amount; the
                                        // settlement row above holds it.
                                        r2["Bed"] = 0;
                                        r2["Bes"] = 0;
                                    }

                                    r2["Mandeh"] = 0;
                                    // Cash rows are marked "A", like the account rows of invoice
                                    // lines.
                                    r2["TypeLine"] = "A";
                                    if (InvoiceId > 0)
                                    {
                                        switch (theInvoice.InvoiceType)
                                        {
                                            case 'F':
                                                r2["TextInvoiceTitle"] = "فروش";
                                                break;
                                            case 'K':
                                                r2["TextInvoiceTitle"] = "خرید";
                                                break;
                                            case 'Y':
                                                r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                break;
                                            case 'X':
                                                r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                break;
                                            case 'R':
                                                r2["TextInvoiceTitle"] = "رستوران";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Without an invoice the title stays blank here even in
                                        // A4, unlike the account-name rows, which get "سند".
                                        r2["TextInvoiceTitle"] = "";
                                    }
                                    tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                                }
                                else if (sanad.SanadDetails[j].Col_Code == "104")
                                {
                                    // With ShowListCheck off, one summary row is written for the
                                    // cheque line. With it on, each cheque linked to the document
                                    // is looked up and listed.
                                    if (!checkBox_ShowListCheck.Checked)
                                    {
                                        // One summary row for the cheque line, with its amount
                                        // taken from the document line rather than from the
                                        // cheques.
                                        var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                        r2["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                                        if (InvoiceId > 0)
                                        {
                                            r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                        }
                                        else
                                        {
                                            r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                                        }
                                        r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                        if (checkBox_UseA4.Checked)
                                        {
                                            r2["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                                            r2["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];
                                            // In A4 the text names the invoice or the document,
                                            // chosen by whether an invoice id was found.
                                            if (InvoiceId != 0)
                                            {
                                                r2["CommentLine"] = "دریافت چک بر اساس فاکتور شماره ";
                                            }
                                            else
                                            {
                                                r2["CommentLine"] = "دریافت چک بر اساس سند شماره ";
                                            }
                                        }
                                        else
                                        {
                                            // Outside A4 both comments are blank and the text is
                                            // only the short receipt phrase.
                                            r2["Comment"] = "";
                                            r2["InvoiceDescription"] = "";
                                            r2["CommentLine"] = "دریافت چک ";
                                        }
                                        r2["Few"] = 1;
                                        r2["UOMName"] = "";
                                        // The price is whichever side of the document line is
                                        // above 0, checking Bes first.
                                        if (sanad.SanadDetails[j].Bes > 0)
                                        {
                                            r2["Price"] = sanad.SanadDetails[j].Bes;
                                        }
                                        else
                                        {
                                            r2["Price"] = sanad.SanadDetails[j].Bed;
                                        }

                                        // Same swap as the cash rows: the line's Bed becomes the
                                        // row's Bes.
                                        if (checkBox_UseA4.Checked)
                                        {
                                            r2["Bed"] = sanad.SanadDetails[j].Bes; ;
                                            r2["Bes"] = sanad.SanadDetails[j].Bed;
                                        }
                                        else
                                        {
                                            r2["Bed"] = 0;
                                            r2["Bes"] = 0;
                                        }

                                        r2["Mandeh"] = 0;
                                        r2["TypeLine"] = "A";
                                        if (InvoiceId > 0)
                                        {
                                            switch (theInvoice.InvoiceType)
                                            {
                                                case 'F':
                                                    r2["TextInvoiceTitle"] = "فروش";
                                                    break;
                                                case 'K':
                                                    r2["TextInvoiceTitle"] = "خرید";
                                                    break;
                                                case 'Y':
                                                    r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                    break;
                                                case 'X':
                                                    r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                    break;
                                                case 'R':
                                                    r2["TextInvoiceTitle"] = "رستوران";
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            r2["TextInvoiceTitle"] = "";
                                        }
                                        tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                                    }
                                    else //with ChequeDetail
                                    {
                                        // The cheque ids linked to the document. An empty list
                                        // adds no row in the A4 and detailed branches, while the
                                        // summary branch still adds one row holding only its
                                        // opening text.
                                        var No = sanadIndexDA.FindCheckIdForSanad(SanadId);
                                        // The A4 cheque rows take the amount from each cheque's
                                        // own Price, on the Bes side, not from the document line.
                                        if (checkBox_UseA4.Checked)
                                        {
                                            // One row per linked cheque; every cheque tied to the
                                            // document is listed here, with no customer test.
                                            for (int l = 0; l < No.Count; l++)
                                            {
                                                var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                                r2["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                                                if (InvoiceId > 0)
                                                {
                                                    r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                                }
                                                else
                                                {
                                                    r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                                                }
                                                r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                                r2["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                                                r2["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];
                                                // Each cheque is loaded by id for its bank, account
                                                // number, cheque number, due date and Price.
                                                var the = chequeDA.GetById(No[l]);
                                                string s = "شماره حساب";
                                                if (InvoiceId != 0)
                                                {
                                                    // The due date is turned into a Shamsi date by
                                                    // MiladiToShamsi for display, and the text ends with
                                                    // the invoice phrase.
                                                    r2["CommentLine"] = "دریافت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " بر اساس فاکتور شماره ";
                                                }
                                                else
                                                {
                                                    // The same text with the document phrase, used when
                                                    // no invoice id was found.
                                                    r2["CommentLine"] = "دریافت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " بر اساس سند شماره ";
                                                }
                                                r2["Few"] = 1;
                                                r2["UOMName"] = "";
                                                // Price and Bes both take the cheque's own Price, so
                                                // cheques of 300 and 200 on one document give two
                                                // rows of 300 and 200.
                                                r2["Price"] = the.Price;
                                                r2["Bed"] = 0;
                                                r2["Bes"] = the.Price;
                                                r2["Mandeh"] = 0;
                                                r2["TypeLine"] = "A";
                                                if (InvoiceId > 0)
                                                {
                                                    switch (theInvoice.InvoiceType)
                                                    {
                                                        case 'F':
                                                            r2["TextInvoiceTitle"] = "فروش";
                                                            break;
                                                        case 'K':
                                                            r2["TextInvoiceTitle"] = "خرید";
                                                            break;
                                                        case 'Y':
                                                            r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                            break;
                                                        case 'X':
                                                            r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                            break;
                                                        case 'R':
                                                            r2["TextInvoiceTitle"] = "رستوران";
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    // With no invoice the received-cheque row's title is
                                                    // blank.
                                                    r2["TextInvoiceTitle"] = "";
                                                }
                                                tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                                            }
                                        }
                                        else if (checkBox_KholaseCheck.Checked)
                                        {
                                            // Summary option: one row whose text lists every
                                            // linked cheque.
                                            var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                            r2["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                                            if (InvoiceId > 0)
                                            {
                                                r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                            }
                                            else
                                            {
                                                r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                                            }
                                            r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                            r2["Comment"] = "";
                                            r2["InvoiceDescription"] = "";
                                            // The list starts with a fixed opening phrase, and
                                            // each cheque is appended to it in the loop below.
                                            r2["CommentLine"] = "چکهای دریافتی - شماره و مبلغ : ";
                                            for (int l = 0; l < No.Count; l++)
                                            {
                                                var the = chequeDA.GetById(No[l]);
                                                // Each cheque appends its account number, cheque
                                                // number and the price formatted by FixedMyNumber,
                                                // so two cheques give the opening phrase followed by
                                                // two such groups.
                                                r2["CommentLine"] = r2["CommentLine"] + " " + the.AccountNumber + " _  " + the.CheckNumber + " _  " + m_CommonDA.FixedMyNumber(the.Price.ToString()) + "   ";
                                            }
                                            r2["Few"] = 1;
                                            r2["UOMName"] = "";
                                            // The price shown is the document line's amount, not a
                                            // total of the cheques listed.
                                            if (sanad.SanadDetails[j].Bes > 0)
                                            {
                                                r2["Price"] = sanad.SanadDetails[j].Bes;
                                            }
                                            else
                                            {
                                                r2["Price"] = sanad.SanadDetails[j].Bed;
                                            }

                                            // Bed and Bes are 0, so this row only describes the
                                            // cheques.
                                            r2["Bed"] = 0;
                                            r2["Bes"] = 0;

                                            r2["Mandeh"] = 0;
                                            r2["TypeLine"] = "A";
                                            r2["TextInvoiceTitle"] = "";
                                            tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                                        }
                                        else
                                        {
                                            // Neither A4 nor summary: one row per cheque, with the
                                            // amount written into the text and Bed and Bes left at
                                            // 0.
                                            for (int l = 0; l < No.Count; l++)
                                            {
                                                var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                                r2["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                                                if (InvoiceId > 0)
                                                {
                                                    r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                                }
                                                else
                                                {
                                                    r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                                                }
                                                r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                                r2["Comment"] = "";
                                                r2["InvoiceDescription"] = "";
                                                var the = chequeDA.GetById(No[l]);
                                                string s = "شماره حساب";
                                                // Unlike the A4 text, this one ends with the
                                                // formatted amount rather than an invoice or
                                                // document phrase.
                                                r2["CommentLine"] = "دریافت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " مبلغ :  " + m_CommonDA.FixedMyNumber(the.Price.ToString()) + "  ";
                                                r2["Few"] = 1;
                                                r2["UOMName"] = "";
                                                r2["Price"] = the.Price;
                                                r2["Bed"] = 0;
                                                r2["Bes"] = 0;
                                                r2["Mandeh"] = 0;
                                                r2["TypeLine"] = "A";
                                                r2["TextInvoiceTitle"] = "";
                                                tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                                            }
                                        }
                                    }
                                }
                                else if (sanad.SanadDetails[j].Col_Code == "402")
                                {
                                    if (!checkBox_ShowListCheck.Checked)
                                    {
                                        // Summary row for a paid-cheque line, built like the
                                        // received one but with the payment phrase.
                                        var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                        r2["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                                        if (InvoiceId > 0)
                                        {
                                            r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                        }
                                        else
                                        {
                                            r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                                        }
                                        r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                        if (checkBox_UseA4.Checked)
                                        {
                                            r2["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                                            r2["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];
                                            if (InvoiceId != 0)
                                            {
                                                r2["CommentLine"] = "پرداخت چک بر اساس فاکتور شماره ";
                                            }
                                            else
                                            {
                                                r2["CommentLine"] = "پرداخت چک بر اساس سند شماره ";
                                            }
                                        }
                                        else
                                        {
                                            r2["Comment"] = "";
                                            r2["InvoiceDescription"] = "";
                                            // Outside A4 the text is only the short payment
                                            // phrase.
                                            r2["CommentLine"] = "پرداخت چک ";
                                        }
                                        r2["Few"] = 1;
                                        r2["UOMName"] = "";
                                        if (sanad.SanadDetails[j].Bes > 0)
                                        {
                                            r2["Price"] = sanad.SanadDetails[j].Bes;
                                        }
                                        else
                                        {
                                            r2["Price"] = sanad.SanadDetails[j].Bed;
                                        }

                                        // Example: a paid-cheque line with Bed 0 and Bes 450
                                        // becomes an A4 row with Bed 450 and Bes 0.
                                        if (checkBox_UseA4.Checked)
                                        {
                                            r2["Bed"] = sanad.SanadDetails[j].Bes; ;
                                            r2["Bes"] = sanad.SanadDetails[j].Bed;
                                        }
                                        else
                                        {
                                            r2["Bed"] = 0;
                                            r2["Bes"] = 0;
                                        }
                                        r2["Mandeh"] = 0;
                                        r2["TypeLine"] = "A";
                                        if (InvoiceId > 0)
                                        {
                                            switch (theInvoice.InvoiceType)
                                            {
                                                case 'F':
                                                    r2["TextInvoiceTitle"] = "فروش";
                                                    break;
                                                case 'K':
                                                    r2["TextInvoiceTitle"] = "خرید";
                                                    break;
                                                case 'Y':
                                                    r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                    break;
                                                case 'X':
                                                    r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                    break;
                                                case 'R':
                                                    r2["TextInvoiceTitle"] = "رستوران";
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            r2["TextInvoiceTitle"] = "";
                                        }
                                        tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                                    }
                                    else
                                    {
                                        // The same cheque id lookup as for received cheques.
                                        var No = sanadIndexDA.FindCheckIdForSanad(SanadId);
                                        if (checkBox_UseA4.Checked)
                                        {
                                            // Every linked cheque is loaded, but only those
                                            // passing the customer test below get a row.
                                            for (int l = 0; l < No.Count; l++)
                                            {
                                                var the = chequeDA.GetById(No[l]);
                                                // On a SanadType 30 document only cheques whose
                                                // CustomerDestId is this customer are listed. On any
                                                // other type every cheque tied to the document is
                                                // listed.
                                                if (sanad.SanadType != 30 || the.CustomerDestId == theCust.CustomerId)
                                                {
                                                    var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                                    r2["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                                                    if (InvoiceId > 0)
                                                    {
                                                        r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                                    }
                                                    else
                                                    {
                                                        r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                                                    }
                                                    r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                                    r2["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                                                    r2["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];

                                                    string s = "شماره حساب";
                                                    if (InvoiceId != 0)
                                                    {
                                                        r2["CommentLine"] = "پرداخت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " بر اساس فاکتور شماره ";
                                                    }
                                                    else
                                                    {
                                                        // The document phrase replaces the invoice phrase
                                                        // when no invoice id was found.
                                                        r2["CommentLine"] = "پرداخت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " بر اساس سند شماره ";
                                                    }
                                                    r2["Few"] = 1;
                                                    r2["UOMName"] = "";
                                                    // Example: a paid cheque of 750 gives Price 750 and
                                                    // Bed 750, where a received cheque of 750 gives Bes
                                                    // 750.
                                                    r2["Price"] = the.Price;
                                                    // Paid cheques go on the Bed side in A4, the reverse
                                                    // of received cheques at 985.
                                                    r2["Bed"] = the.Price;
                                                    r2["Bes"] = 0;
                                                    r2["Mandeh"] = 0;
                                                    r2["TypeLine"] = "A";
                                                    if (InvoiceId > 0)
                                                    {
                                                        switch (theInvoice.InvoiceType)
                                                        {
                                                            case 'F':
                                                                r2["TextInvoiceTitle"] = "فروش";
                                                                break;
                                                            case 'K':
                                                                r2["TextInvoiceTitle"] = "خرید";
                                                                break;
                                                            case 'Y':
                                                                r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                                break;
                                                            case 'X':
                                                                r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                                break;
                                                            case 'R':
                                                                r2["TextInvoiceTitle"] = "رستوران";
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A paid cheque with no invoice is labelled "سند"
                                                        // here, unlike the matching received-cheque branch,
                                                        // which leaves the title blank.
                                                        r2["TextInvoiceTitle"] = "سند";
                                                    }
                                                    tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                                                }
                                            }
                                        }
                                        else if (checkBox_KholaseCheck.Checked)
                                        {
                                            // Summary option for paid cheques: one row whose text
                                            // lists the cheques that pass the customer test.
                                            var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                            r2["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                                            if (InvoiceId > 0)
                                            {
                                                r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                            }
                                            else
                                            {
                                                r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                                            }
                                            r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                            r2["Comment"] = "";
                                            r2["InvoiceDescription"] = "";
                                            // Opening phrase of the paid-cheque summary; cheques
                                            // failing the customer test add nothing to it.
                                            r2["CommentLine"] = "چکهای پرداختی - شماره و مبلغ : ";
                                            for (int l = 0; l < No.Count; l++)
                                            {
                                                var the = chequeDA.GetById(No[l]);
                                                // Uses the same customer filter as the A4 cheque
                                                // list above, so the summary line names only the
                                                // cheques that belong to this customer.
                                                if (sanad.SanadType != 30 || the.CustomerDestId == theCust.CustomerId)
                                                {
                                                    r2["CommentLine"] = r2["CommentLine"] + " " + the.AccountNumber + " _  " + the.CheckNumber + " _  " + m_CommonDA.FixedMyNumber(the.Price.ToString()) + "   ";
                                                }
                                            }
                                            r2["Few"] = 1;
                                            r2["UOMName"] = "";
                                            // As for received cheques, the price is the document
                                            // line's amount, not a total of the listed cheques.
                                            if (sanad.SanadDetails[j].Bes > 0)
                                            {
                                                r2["Price"] = sanad.SanadDetails[j].Bes;
                                            }
                                            else
                                            {
                                                r2["Price"] = sanad.SanadDetails[j].Bed;
                                            }
                                            // Bed and Bes are 0, so the summary row only describes
                                            // the payment.
                                            r2["Bed"] = 0;
                                            r2["Bes"] = 0;
                                            r2["Mandeh"] = 0;
                                            r2["TypeLine"] = "A";
                                            r2["TextInvoiceTitle"] = "";
                                            tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                                        }
                                        else
                                        {
                                            for (int l = 0; l < No.Count; l++)
                                            {
                                                // Plain detailed list for paid cheques: one row per
                                                // cheque that passes the customer test.
                                                var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                                var the = chequeDA.GetById(No[l]);
                                                // The row is created before this check, but it is
                                                // added to the table only when the cheque passes the
                                                // customer filter. Rows that fail it are dropped.
                                                if (sanad.SanadType != 30 || the.CustomerDestId == theCust.CustomerId)
                                                {
                                                    r2["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                                                    if (InvoiceId > 0)
                                                    {
                                                        r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                                    }
                                                    else
                                                    {
                                                        r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                                                    }
                                                    r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                                    r2["Comment"] = "";
                                                    r2["InvoiceDescription"] = "";
                                                    string s = "شماره حساب";
                                                    // The text ends with the formatted amount, and the
                                                    // row's Bed and Bes stay 0.
                                                    r2["CommentLine"] = "پرداخت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " مبلغ :  " + m_CommonDA.FixedMyNumber(the.Price.ToString()) + "  ";
                                                    r2["Few"] = 1;
                                                    r2["UOMName"] = "";
                                                    r2["Price"] = the.Price;
                                                    r2["Bed"] = 0;
                                                    r2["Bes"] = 0;
                                                    r2["Mandeh"] = 0;
                                                    r2["TypeLine"] = "A";
                                                    r2["TextInvoiceTitle"] = "";
                                                    tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Any other Col_Code lands here and is described by its
                                    // account name, like the account rows of an invoice line.
                                    var r2 = tb_customerA4.Tables["MoienCustomerA4DT"].NewRow();
                                    r2["SanadId"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadId"];
                                    if (InvoiceId > 0)
                                    {
                                        r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                    }
                                    else
                                    {
                                        r2["SanadNumber"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadNumber"];
                                    }
                                    r2["SanadDate"] = tb.Tables["MoienCustomerDT"].Rows[k]["SanadDate"];
                                    r2["Comment"] = tb.Tables["MoienCustomerDT"].Rows[k]["Comment"];
                                    r2["InvoiceDescription"] = tb.Tables["MoienCustomerDT"].Rows[k]["InvoiceDescription"];

                                    // Looked up by the three code parts joined into one string, as
                                    // for invoice lines.
                                    var theSarfasl = sarfaslDA.GetSarfaslByCode(sanad.SanadDetails[j].Col_Code + sanad.SanadDetails[j].Moien_Code + sanad.SanadDetails[j].Tafzili_Code);
                                    if (checkBox_UseA4.Checked)
                                    {
                                        if (InvoiceId != 0)
                                        {
                                            r2["CommentLine"] = theSarfasl.SarfaslName + " بر اساس فاکتور شماره ";
                                        }
                                        else
                                        {
                                            r2["CommentLine"] = theSarfasl.SarfaslName + " بر اساس سند شماره ";
                                        }
                                    }
                                    else
                                    {
                                        // The plain layout shows only the account name.
                                        r2["CommentLine"] = theSarfasl.SarfaslName;
                                    }
                                    r2["Few"] = 1;
                                    r2["UOMName"] = "";
                                    // Example: Bes 90 gives Price 90, and in A4 the row gets Bed
                                    // 90 and Bes 0.
                                    if (sanad.SanadDetails[j].Bes > 0)
                                    {
                                        r2["Price"] = sanad.SanadDetails[j].Bes;
                                    }
                                    else
                                    {
                                        r2["Price"] = sanad.SanadDetails[j].Bed;
                                    }

                                    if (checkBox_UseA4.Checked)
                                    {
                                        r2["Bed"] = sanad.SanadDetails[j].Bes; ;
                                        r2["Bes"] = sanad.SanadDetails[j].Bed;
                                    }
                                    else
                                    {
                                        r2["Bed"] = 0;
                                        r2["Bes"] = 0;
                                    }

                                    r2["Mandeh"] = 0;
                                    r2["TypeLine"] = "A";
                                    if (InvoiceId > 0)
                                    {
                                        switch (theInvoice.InvoiceType)
                                        {
                                            case 'F':
                                                r2["TextInvoiceTitle"] = "فروش";
                                                break;
                                            case 'K':
                                                r2["TextInvoiceTitle"] = "خرید";
                                                break;
                                            case 'Y':
                                                r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                break;
                                            case 'X':
                                                r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                break;
                                            case 'R':
                                                r2["TextInvoiceTitle"] = "رستوران";
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        // Without an invoice the A4 label is "سند" here, as in the
                                        // account rows of invoice lines, and the plain layout
                                        // leaves it blank.
                                        if (checkBox_UseA4.Checked)
                                        {
                                            r2["TextInvoiceTitle"] = "سند";
                                        }
                                        else
                                        {
                                            r2["TextInvoiceTitle"] = "";
                                        }
                                    }
                                    tb_customerA4.Tables["MoienCustomerA4DT"].Rows.Add(r2);
                                }
                            }
                        }
                    }
                }

                // The expanded table goes to the product preview with the single customer's
                // opening sums and the A4 and unit-name choices.
                var f2 = new MoienCustomerWithProductPreviewForm(tb_customerA4, myAdvancedPrintData, ManghoolBed, ManghoolBes, theCust, checkBox_UseA4.Checked, checkBox_ShowUOMName.Checked);
                // This preview gets the expanded table, the single customer's opening sums, the
                // customer and the A4 and unit-name flags; the click ends when it closes.
                f2.ShowDialog();
                tb = null;
                tb_customerA4 = null;
                #endregion
            }
            else //checkBox_GroupByCustomer.Checked
            {
                // Grouping reads every customer's lines for the range and can be slow, so the user
                // confirms first. Answering no ends the click with nothing shown.
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبا انتخاب گزینه گروه بندی بر اساس طرف حساب ، امکان دارد تهیه گزارش بر حسب میزان داده های موجود در محدوده تاریخ انتخاب شده ، کمی زمان ببرد. \n\nآیا از تهیه گزارش مطمئن می باشید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    #region مشتری تفکیک شده 

                    // Holds the WHERE part, built the same way as in the single-customer path but
                    // without the customer condition.
                    string sql = "";

                    // Grouped typed dataset; the ledger lines and the customer list below are both
                    // filled into it under different table names.
                    var tb = new MoienCustomerGrouped_DataSet();
                    string source = SplashForm.ConStr;
                    using (var cn = new SqlConnection(source))
                    {
                        using (var cmd = new SqlCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.Text;
                            // This query does not join Invoice, so grouped rows have no
                            // InvoiceDescription. It also has no customer filter, and the
                            // VasetehId chosen above is used both here and in the opening-balance
                            // sums.
                            cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.Sanad.SanadId, sd.SanadDetailId, CAST((CASE WHEN sanadnumber2 = 0 THEN " +
                                              " CAST(sanadnumber1 AS varchar(10)) ELSE CAST(sanadnumber1 AS varchar(10)) + '/' + CAST(sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, dbo.Sanad.SanadDate, " +
                                              " dbo.Sanad.Comment, sd.CommentLine, sd.Bed, sd.Bes, sd.TypeLine  , vc.CustomerId  FROM         dbo.ViewCustomer AS vc INNER JOIN " +
                                              " dbo.SanadDetail AS sd ON sd.Col_Code = vc.Col_Code AND sd.Moien_Code = vc.Moien_Code AND " +
                                              " sd.Tafzili_Code = vc.Tafzili_Code INNER JOIN " +
                                              " dbo.Sanad ON sd.SanadId = dbo.Sanad.SanadId  INNER JOIN " +
                                              " dbo.Customer ON vc.CustomerId = dbo.Customer.CustomerId ";
                            // Only the status filter is fixed; the Vaseteh and date or number
                            // filters are added below in the same way as before.
                            sql = " WHERE  (dbo.Sanad.StatusId = 1) ";

                            if (VasetehId > 0)
                            {
                                sql = sql + "  AND (dbo.Sanad.VasetehId = @VasetehId) ";
                            }

                            if (radioButton_ShowOnDate.Checked)
                            {
                                // One-day filter, identical to the single-customer path.
                                sql = sql + " AND SanadDate=@SanadDate";
                            }
                            else if (radioButton_ShowTwoDate.Checked)
                            {
                                sql = sql + " AND SanadDate>=@SanadDate1 AND SanadDate<=@SanadDate2";
                            }
                            else if (radioButton_ShowTwoSanadNumber.Checked)
                            {
                                // Number range on SanadNumber1, inclusive at both ends, as before.
                                sql = sql + " AND SanadNumber1>=@SanadNumber1 AND SanadNumber1<=@SanadNumber2";
                            }
                            cmd.CommandText = cmd.CommandText + sql;
                            // Customers are sorted by CustomerCode descending, then CustomerId, so
                            // each customer's lines stay together. The grouped report relies on
                            // that.
                            cmd.CommandText = cmd.CommandText + " ORDER BY dbo.Customer.CustomerCode desc, vc.CustomerId, dbo.Sanad.SanadDate, dbo.Sanad.SanadNumber1, dbo.Sanad.SanadNumber2," +
                                              " sd.SanadDetailId, sd.TypeLine ";
                            cmd.Parameters.Clear();
                            // Parameters are added in a different order than in the
                            // single-customer path; SqlClient matches them by name, so the order
                            // does not matter.
                            if (VasetehId > 0)
                            {
                                cmd.Parameters.AddWithValue("@VasetehId", VasetehId);
                            }
                            if (radioButton_ShowOnDate.Checked)
                            {
                                cmd.Parameters.AddWithValue("@SanadDate", m_CommonDA.ShamsiToMiladi(maskedEditBox_OneDate.Text).ToString().Substring(0, 10));
                            }
                            else if (radioButton_ShowTwoDate.Checked)
                            {
                                cmd.Parameters.AddWithValue("@SanadDate1", m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10));
                                cmd.Parameters.AddWithValue("@SanadDate2", m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate2.Text).ToString().Substring(0, 10));
                            }
                            if (radioButton_ShowTwoSanadNumber.Checked)
                            {
                                cmd.Parameters.AddWithValue("@SanadNumber1", Convert.ToDecimal(numericEditBox_SanadNumber1.Value));
                                cmd.Parameters.AddWithValue("@SanadNumber2", Convert.ToDecimal(numericEditBox_SanadNumber2.Value));
                            }
                            try
                            {
                                // Open is inside the try, so a failed connection also ends in a
                                // message and an empty table.
                                cn.Open();

                                using (var da = new SqlDataAdapter(cmd))
                                {
                                    da.SelectCommand = cmd;
                                    da.SelectCommand.CommandTimeout = 0;
                                    // Rows go into MoienCustomerGroupedDT, the table read by the
                                    // plain grouped preview and by the product expansion below.
                                    da.Fill(tb, "MoienCustomerGroupedDT");
                                }
                            }
                            catch (Exception eee)
                            {
                                MsgBox.ShowMessage(0, eee.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // With no lines for anyone in the range the click ends, and the customer table
                    // is never loaded.
                    if (tb.Tables["MoienCustomerGroupedDT"].Rows.Count == 0)
                    {
                        // Unlike the single-customer path, focus is not moved back to the customer
                        // code box.
                        MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                        return;
                    }

                    //Manghool
                    using (var cn = new SqlConnection(source))
                    {
                        using (var cmd = new SqlCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.Text;
                            // Loads every customer with both opening sums set to 0, ordered by
                            // CustomerId. They are filled in below unless ManghoolZero is ticked.
                            cmd.CommandText = "SELECT     TOP (100) PERCENT CustomerId,  0 AS ManghoolBed, 0 AS ManghoolBes, " +
                                              " CustomerCode, FullName  AS CustomerName , OfficeTel, OfficeMobile, Address " +
                                              " FROM         dbo.Customer " +
                                              " ORDER BY CustomerId ";
                            // Parameters.Clear leaves the new command with no parameters, and this
                            // query names none.
                            cmd.Parameters.Clear();
                            try
                            {
                                cn.Open();

                                using (var da = new SqlDataAdapter(cmd))
                                {
                                    da.SelectCommand = cmd;
                                    da.SelectCommand.CommandTimeout = 0;
                                    // Filled into the same dataset as the ledger lines, as
                                    // MoienCustomerManghoolDT, so the plain grouped preview
                                    // receives both tables in one object.
                                    da.Fill(tb, "MoienCustomerManghoolDT");
                                }
                            }
                            catch (Exception eee)
                            {
                                MsgBox.ShowMessage(0, eee.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    // Working values reused for each customer and written into that customer's row
                    // at the end of each pass.
                    decimal ManghoolBed = 0;
                    decimal ManghoolBes = 0;
                    // ManghoolZero leaves every customer's opening balance at 0. Otherwise each
                    // customer takes two sum calls, so the time grows with the number of
                    // customers.
                    if (!checkBox_ManghoolZero.Checked)
                    {
                        var j = 0;
                        // Uses the shared counter i left over from the grid loops. It is reset
                        // here, so the earlier value does not matter.
                        for (i = 0; i < tb.Tables["MoienCustomerManghoolDT"].Rows.Count; i++)
                        {
                            // Reset for every customer, so one customer's sums never carry over to
                            // the next.
                            ManghoolBed = 0;
                            ManghoolBes = 0;
                            // j holds the CustomerId of the current customer row, which every sum
                            // call below uses.
                            j = Convert.ToInt32(tb.Tables["MoienCustomerManghoolDT"].Rows[i]["CustomerId"]);
                            if (radioButton_ShowAll.Checked)
                            {
                                ManghoolBed = 0;
                                ManghoolBes = 0;
                            }
                            else if (radioButton_ShowOnDate.Checked)
                            {
                                // The same date filter as the single-customer path, built again
                                // for every customer. Example: 300 customers with the one-day
                                // filter make 600 sum calls.
                                ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(j, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_OneDate.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                                ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(j, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_OneDate.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                            }
                            else if (radioButton_ShowTwoDate.Checked)
                            {
                                // For a date range only the first date is used, as in the
                                // single-customer path.
                                ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(j, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                                ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(j, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                            }
                            else if (radioButton_ShowTwoSanadNumber.Checked)
                            {
                                // Number range: the balance counts documents below the first
                                // number, e.g. below 40 for a range of 40 to 60.
                                ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(j, "SumBed", "  AND   (SanadNumber1  < '" + numericEditBox_SanadNumber1.Value + "')", VasetehId);
                                ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(j, "SumBes", "  AND   (SanadNumber1  < '" + numericEditBox_SanadNumber1.Value + "')", VasetehId);
                            }
                            // The sums are written back into the customer row, so the grouped
                            // preview reads them from the dataset.
                            tb.Tables["MoienCustomerManghoolDT"].Rows[i]["ManghoolBed"] = ManghoolBed;
                            tb.Tables["MoienCustomerManghoolDT"].Rows[i]["ManghoolBes"] = ManghoolBes;
                        }
                    }

                    if (!checkBox_WithProduct.Checked)
                    {
                        // The grouped preview reads the opening balances from
                        // MoienCustomerManghoolDT inside the dataset, so no sums are passed in.
                        var f = new MoienCustomerPreviewForm(tb, myAdvancedPrintData);
                        f.ShowDialog();
                        // The click ends here for the plain grouped report; nothing below runs.
                        return;
                    }

                    //else with product
                    var sarfaslDA = new SarfaslDA();
                    // The product path creates the same helpers as the single-customer path, once
                    // for all customers.
                    var sanadDA = new SanadDA();
                    var sanadIndexDA = new SanadIndexDA();
                    var sanadDetailDA = new SanadDetailDA();
                    var iDA = new InvoiceDA();
                    var chequeDA = new CheckDA();

                    // The product path loads the customer list again into the A4 grouped dataset,
                    // because the preview reads balances from that dataset and not from tb.
                    var tb_customerA4 = new MoienCustomerA4Grouped_DataSet();

                    //Manghool
                    using (var cn = new SqlConnection(source))
                    {
                        using (var cmd = new SqlCommand())
                        {
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.Text;
                            // The same customer query as above, loading every customer with both
                            // sums starting at 0.
                            cmd.CommandText = "SELECT     TOP (100) PERCENT CustomerId,  0 AS ManghoolBed, 0 AS ManghoolBes, " +
                                              " CustomerCode, FullName  AS CustomerName , OfficeTel, OfficeMobile, Address " +
                                              " FROM         dbo.Customer " +
                                              " ORDER BY CustomerId ";
                            cmd.Parameters.Clear();
                            try
                            {
                                cn.Open();

                                using (var da = new SqlDataAdapter(cmd))
                                {
                                    da.SelectCommand = cmd;
                                    da.SelectCommand.CommandTimeout = 0;
                                    // Filled into MoienCustomerA4GroupedManghoolDT of the A4
                                    // dataset, the table the grouped product preview reads.
                                    da.Fill(tb_customerA4, "MoienCustomerA4GroupedManghoolDT");
                                }
                            }
                            catch (Exception eee)
                            {
                                MsgBox.ShowMessage(0, eee.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }

                    ManghoolBed = 0;
                    ManghoolBes = 0;
                    // Fills the A4 customer table with the same sums, computed again per customer
                    // from the same filters; the values written into tb above are not copied
                    // across.
                    if (!checkBox_ManghoolZero.Checked)
                    {
                        var j = 0;
                        for (i = 0; i < tb_customerA4.Tables["MoienCustomerA4GroupedManghoolDT"].Rows.Count; i++)
                        {
                            ManghoolBed = 0;
                            ManghoolBes = 0;
                            // Same CustomerId read as in the loop above, now from the A4 customer
                            // table.
                            j = Convert.ToInt32(tb_customerA4.Tables["MoienCustomerA4GroupedManghoolDT"].Rows[i]["CustomerId"]);
                            if (radioButton_ShowAll.Checked)
                            {
                                ManghoolBed = 0;
                                ManghoolBes = 0;
                            }
                            else if (radioButton_ShowOnDate.Checked)
                            {
                                ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(j, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_OneDate.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                                ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(j, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_OneDate.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                            }
                            else if (radioButton_ShowTwoDate.Checked)
                            {
                                ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(j, "SumBed", " AND  (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                                ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(j, "SumBes", "  AND   (SanadDate < '" + m_CommonDA.ShamsiToMiladi(maskedEditBox_TwoDate1.Text).ToString().Substring(0, 10).Replace("'", "''") + "')", VasetehId);
                            }
                            else if (radioButton_ShowTwoSanadNumber.Checked)
                            {
                                ManghoolBed = m_CustomerDA.Customer_BedBesMandeh(j, "SumBed", "  AND   (SanadNumber1  < '" + numericEditBox_SanadNumber1.Value + "')", VasetehId);
                                ManghoolBes = m_CustomerDA.Customer_BedBesMandeh(j, "SumBes", "  AND   (SanadNumber1  < '" + numericEditBox_SanadNumber1.Value + "')", VasetehId);
                            }
                            // Balances are stored on the A4 customer rows, and the expanded ledger
                            // rows below carry the matching CustomerId.
                            tb_customerA4.Tables["MoienCustomerA4GroupedManghoolDT"].Rows[i]["ManghoolBed"] = ManghoolBed;
                            tb_customerA4.Tables["MoienCustomerA4GroupedManghoolDT"].Rows[i]["ManghoolBes"] = ManghoolBes;
                        }
                    }

                    // Declared once and reset at the start of every pass.
                    int InvoiceId = 0;
                    var theInvoice = new InvoiceData();
                    var sanad = new SanadDATA();

                    // Uses the same TypeLine expansion as the single-customer path, but each new
                    // row also gets the line's CustomerId so the report can group it.
                    for (int k = 0; k < tb.Tables["MoienCustomerGroupedDT"].Rows.Count; k++)
                    {
                        InvoiceId = 0;
                        int SanadId = 0;
                        theInvoice = new InvoiceData();
                        sanad = new SanadDATA();
                        // A blank TypeLine gives the same row as in the single-customer path,
                        // without an invoice description, plus CustomerId.
                        if (tb.Tables["MoienCustomerGroupedDT"].Rows[k]["TypeLine"].ToString().Trim() == "")
                        {
                            SanadId = Convert.ToInt32(tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"]);
                            sanad = sanadDA.GetById(SanadId);
                            InvoiceId = sanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                            if (InvoiceId > 0)
                            {
                                theInvoice = iDA.GetById(InvoiceId);
                            }

                            var r = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                            r["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                            if (InvoiceId > 0)
                            {
                                r["SanadNumber"] = theInvoice.InvoiceNumber;
                            }
                            else
                            {
                                r["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                            }
                            r["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                            r["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];
                            r["CommentLine"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CommentLine"];
                            // Blank lines get Few 0 here too.
                            r["Few"] = 0;
                            r["UOMName"] = "";
                            // Example in A4: Bed 0 and Bes 560 give Price 560; outside A4 the
                            // price is 0.
                            if (checkBox_UseA4.Checked)
                            {
                                if (Convert.ToDecimal(tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"]) > 0)
                                {
                                    r["Price"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"];
                                }
                                else
                                {
                                    r["Price"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bes"];
                                }
                            }
                            else
                            {
                                r["Price"] = 0;
                            }
                            // The ledger amounts are copied unchanged, so this row carries the
                            // line's own Bed or Bes.
                            r["Bed"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"];
                            r["Bes"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bes"];
                            r["Mandeh"] = 0;
                            r["TypeLine"] = "F";
                            if (InvoiceId > 0)
                            {
                                switch (theInvoice.InvoiceType)
                                {
                                    case 'F':
                                        r["TextInvoiceTitle"] = "فروش";
                                        break;
                                    case 'K':
                                        r["TextInvoiceTitle"] = "خرید";
                                        break;
                                    case 'Y':
                                        r["TextInvoiceTitle"] = "برگشت از فروش";
                                        break;
                                    case 'X':
                                        r["TextInvoiceTitle"] = "برگشت از خرید";
                                        break;
                                    case 'R':
                                        r["TextInvoiceTitle"] = "رستوران";
                                        break;
                                }
                            }
                            else
                            {
                                if (checkBox_UseA4.Checked)
                                {
                                    r["TextInvoiceTitle"] = "سند";
                                }
                                else
                                {
                                    r["TextInvoiceTitle"] = "";
                                }
                            }
                            // CustomerId is set on every row added to the grouped A4 table, copied
                            // from the ledger line it came from.
                            r["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                            tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r);
                        }
                        else if (tb.Tables["MoienCustomerGroupedDT"].Rows[k]["TypeLine"].ToString().Trim() == "E")
                        {
                            // The "E" branch matches the single-customer path, with CustomerId
                            // added.
                            SanadId = Convert.ToInt32(tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"]);
                            sanad = sanadDA.GetById(SanadId);
                            InvoiceId = sanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                            if (InvoiceId > 0)
                            {
                                theInvoice = iDA.GetById(InvoiceId);
                            }

                            var r = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                            r["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                            if (InvoiceId > 0)
                            {
                                r["SanadNumber"] = theInvoice.InvoiceNumber;
                            }
                            else
                            {
                                r["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                            }
                            r["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                            r["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];
                            r["CommentLine"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CommentLine"];
                            r["Few"] = 1;
                            r["UOMName"] = "";
                            // Example: Bed 0 and Bes 640 give Price 640, in either layout.
                            if (Convert.ToDecimal(tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"]) > 0)
                            {
                                r["Price"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"];
                            }
                            else
                            {
                                r["Price"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bes"];
                            }
                            r["Bed"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"];
                            r["Bes"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bes"];
                            r["Mandeh"] = 0;
                            r["TypeLine"] = "E";
                            if (InvoiceId > 0)
                            {
                                switch (theInvoice.InvoiceType)
                                {
                                    case 'F':
                                        r["TextInvoiceTitle"] = "فروش";
                                        break;
                                    case 'K':
                                        r["TextInvoiceTitle"] = "خرید";
                                        break;
                                    case 'Y':
                                        r["TextInvoiceTitle"] = "برگشت از فروش";
                                        break;
                                    case 'X':
                                        r["TextInvoiceTitle"] = "برگشت از خرید";
                                        break;
                                    case 'R':
                                        r["TextInvoiceTitle"] = "رستوران";
                                        break;
                                }
                            }
                            else
                            {
                                if (checkBox_UseA4.Checked)
                                {
                                    r["TextInvoiceTitle"] = "سند";
                                }
                                else
                                {
                                    r["TextInvoiceTitle"] = "";
                                }
                            }
                            r["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                            // Appended in ledger order, so each customer's rows stay together as
                            // the query sorted them.
                            tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r);
                        }
                        else if (tb.Tables["MoienCustomerGroupedDT"].Rows[k]["TypeLine"].ToString().Trim() == "N")
                        {
                            // An "N" line is loaded and filled like an "E" line here too.
                            SanadId = Convert.ToInt32(tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"]);
                            sanad = sanadDA.GetById(SanadId);
                            InvoiceId = sanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                            if (InvoiceId > 0)
                            {
                                theInvoice = iDA.GetById(InvoiceId);
                            }

                            var r = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                            r["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                            if (InvoiceId > 0)
                            {
                                r["SanadNumber"] = theInvoice.InvoiceNumber;
                            }
                            else
                            {
                                r["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                            }
                            r["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                            r["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];
                            r["CommentLine"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CommentLine"];
                            r["Few"] = 1;
                            r["UOMName"] = "";
                            if (Convert.ToDecimal(tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"]) > 0)
                            {
                                r["Price"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"];
                            }
                            else
                            {
                                r["Price"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bes"];
                            }
                            r["Bed"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"];
                            r["Bes"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bes"];
                            r["Mandeh"] = 0;
                            // Written as "E", so "N" and "E" lines again carry the same code in
                            // the A4 table.
                            r["TypeLine"] = "E";
                            if (InvoiceId > 0)
                            {
                                switch (theInvoice.InvoiceType)
                                {
                                    case 'F':
                                        r["TextInvoiceTitle"] = "فروش";
                                        break;
                                    case 'K':
                                        r["TextInvoiceTitle"] = "خرید";
                                        break;
                                    case 'Y':
                                        r["TextInvoiceTitle"] = "برگشت از فروش";
                                        break;
                                    case 'X':
                                        r["TextInvoiceTitle"] = "برگشت از خرید";
                                        break;
                                    case 'R':
                                        r["TextInvoiceTitle"] = "رستوران";
                                        break;
                                }
                            }
                            else
                            {
                                if (checkBox_UseA4.Checked)
                                {
                                    r["TextInvoiceTitle"] = "سند";
                                }
                                else
                                {
                                    r["TextInvoiceTitle"] = "";
                                }
                            }
                            r["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                            tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r);
                        }
                        else if (tb.Tables["MoienCustomerGroupedDT"].Rows[k]["TypeLine"].ToString().Trim() == "F")
                        {
                            // Invoice line: the document and its invoice are loaded as in the
                            // single-customer path.
                            SanadId = Convert.ToInt32(tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"]);
                            sanad = sanadDA.GetById(SanadId);
                            InvoiceId = sanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                            // Called without a zero check, as in the single-customer path.
                            theInvoice = iDA.GetById(InvoiceId);

                            // The header is left out only when A4 and the product list are both
                            // on, as in the single-customer path.
                            if (!checkBox_UseA4.Checked || (checkBox_UseA4.Checked && !checkBox_ShowProductList.Checked))
                            {
                                // Here the row is created only when it will be added, unlike the
                                // single-customer path, which builds it before deciding.
                                var r = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                r["SanadId"] = SanadId;
                                // The header keeps the ledger's document number and a price of 0,
                                // as in the single-customer path.
                                r["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                r["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                r["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];
                                r["CommentLine"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CommentLine"];
                                r["Few"] = 1;
                                r["UOMName"] = "";
                                r["Price"] = 0;
                                r["Bed"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"];
                                r["Bes"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bes"];
                                r["Mandeh"] = 0;
                                r["TypeLine"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["TypeLine"];
                                if (checkBox_UseA4.Checked)
                                {
                                    r["TextInvoiceTitle"] = "سند";
                                }
                                else
                                {
                                    r["TextInvoiceTitle"] = "";
                                }
                                r["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                // CustomerId is set on the header before it is added.
                                tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r);
                            }

                            #region Product

                            // Item rows follow, one per invoice item, then account rows for the
                            // document's "E" lines.
                            if (checkBox_ShowProductList.Checked)
                            {
                                for (int j = 0; j < theInvoice.InvoiceItem.Count; j++)
                                {
                                    var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                    r2["SanadId"] = SanadId;
                                    // Item rows show the invoice number, unlike the header.
                                    r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                    r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                    // Grouped item rows set Comment but never an invoice
                                    // description.
                                    r2["Comment"] = "";
                                    if (checkBox_WithInvoiceItemDescription.Checked)
                                    {
                                        // Same text rules as the single-customer path: the code is
                                        // shown only when it is not blank and the code option is
                                        // on.
                                        if (theInvoice.InvoiceItem[j].ProductCode.Trim() == "")
                                        {
                                            r2["CommentLine"] = theInvoice.InvoiceItem[j].TheProduct.ProductName + " - " + theInvoice.InvoiceItem[j].Description;
                                        }
                                        else
                                        {
                                            if (checkBox_ShowProductCode.Checked)
                                            {
                                                r2["CommentLine"] = theInvoice.InvoiceItem[j].ProductCode + " - " + theInvoice.InvoiceItem[j].TheProduct.ProductName + " - " + theInvoice.InvoiceItem[j].Description;
                                            }
                                            else
                                            {
                                                r2["CommentLine"] = theInvoice.InvoiceItem[j].TheProduct.ProductName + " - " + theInvoice.InvoiceItem[j].Description;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (theInvoice.InvoiceItem[j].ProductCode.Trim() == "")
                                        {
                                            r2["CommentLine"] = theInvoice.InvoiceItem[j].TheProduct.ProductName;
                                        }
                                        else
                                        {
                                            if (checkBox_ShowProductCode.Checked)
                                            {
                                                r2["CommentLine"] = theInvoice.InvoiceItem[j].ProductCode + " - " + theInvoice.InvoiceItem[j].TheProduct.ProductName;
                                            }
                                            else
                                            {
                                                r2["CommentLine"] = theInvoice.InvoiceItem[j].TheProduct.ProductName;
                                            }
                                        }
                                    }
                                    // Quantity, unit name and unit price come from the invoice
                                    // item.
                                    r2["Few"] = theInvoice.InvoiceItem[j].Few;
                                    r2["UOMName"] = theInvoice.InvoiceItem[j].theUOM.UOMName;
                                    r2["Price"] = theInvoice.InvoiceItem[j].price;
                                    if (checkBox_UseA4.Checked)
                                    {
                                        // Example: a ledger line with Bed 0 and items of 500 and
                                        // 400 gives item rows with Bes 500 and Bes 400.
                                        if (Convert.ToDecimal(tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"]) > 0)
                                        {
                                            r2["Bed"] = theInvoice.InvoiceItem[j].SubTotalPrice; ;
                                            r2["Bes"] = 0;
                                        }
                                        else
                                        {
                                            r2["Bed"] = 0;
                                            r2["Bes"] = theInvoice.InvoiceItem[j].SubTotalPrice;
                                        }
                                    }
                                    else
                                    {
                                        // Outside A4 the item rows carry no amount; the header row
                                        // holds the ledger line's Bed or Bes.
                                        r2["Bed"] = 0;
                                        r2["Bes"] = 0;
                                    }
                                    r2["Mandeh"] = 0;
                                    r2["TypeLine"] = "Z";
                                    // As in the single-customer path, the item title comes
                                    // straight from the invoice type with no InvoiceId check.
                                    switch (theInvoice.InvoiceType)
                                    {
                                        case 'F':
                                            r2["TextInvoiceTitle"] = "فروش";
                                            break;
                                        case 'K':
                                            r2["TextInvoiceTitle"] = "خرید";
                                            break;
                                        case 'Y':
                                            r2["TextInvoiceTitle"] = "برگشت از فروش";
                                            break;
                                        case 'X':
                                            r2["TextInvoiceTitle"] = "برگشت از خرید";
                                            break;
                                        case 'R':
                                            r2["TextInvoiceTitle"] = "رستوران";
                                            break;
                                    }
                                    r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                    tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                }

                                // Each "E" line of the document becomes an "A" row, with Bed and
                                // Bes swapped in A4.
                                for (int j = 0; j < sanad.SanadDetails.Count; j++)
                                {
                                    // Only the document's "E" lines become account rows; other
                                    // lines of the document are skipped here.
                                    if (sanad.SanadDetails[j].TypeLine == "E")
                                    {
                                        var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                        r2["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                                        if (InvoiceId > 0)
                                        {
                                            r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                        }
                                        else
                                        {
                                            r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                        }
                                        r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                        r2["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];
                                        // Account name looked up by the joined code parts, as in
                                        // the single-customer path.
                                        var theSarfasl = sarfaslDA.GetSarfaslByCode(sanad.SanadDetails[j].Col_Code + sanad.SanadDetails[j].Moien_Code + sanad.SanadDetails[j].Tafzili_Code);
                                        if (checkBox_UseA4.Checked)
                                        {
                                            if (InvoiceId != 0)
                                            {
                                                r2["CommentLine"] = theSarfasl.SarfaslName + " بر اساس فاکتور شماره ";
                                            }
                                            else
                                            {
                                                r2["CommentLine"] = theSarfasl.SarfaslName + " بر اساس سند شماره ";
                                            }
                                        }
                                        else
                                        {
                                            r2["CommentLine"] = theSarfasl.SarfaslName;
                                        }
                                        r2["Few"] = 1;
                                        r2["UOMName"] = "";
                                        // Example: a document line with Bes 120 gives Price 120,
                                        // and in A4 a row with Bed 120 and Bes 0.
                                        if (sanad.SanadDetails[j].Bes > 0)
                                        {
                                            r2["Price"] = sanad.SanadDetails[j].Bes;
                                        }
                                        else
                                        {
                                            r2["Price"] = sanad.SanadDetails[j].Bed;
                                        }

                                        if (checkBox_UseA4.Checked)
                                        {
                                            r2["Bed"] = sanad.SanadDetails[j].Bes; ;
                                            r2["Bes"] = sanad.SanadDetails[j].Bed;
                                        }
                                        else
                                        {
                                            r2["Bed"] = 0;
                                            r2["Bes"] = 0;
                                        }

                                        r2["Mandeh"] = 0;
                                        r2["TypeLine"] = "A";
                                        if (InvoiceId > 0)
                                        {
                                            switch (theInvoice.InvoiceType)
                                            {
                                                case 'F':
                                                    r2["TextInvoiceTitle"] = "فروش";
                                                    break;
                                                case 'K':
                                                    r2["TextInvoiceTitle"] = "خرید";
                                                    break;
                                                case 'Y':
                                                    r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                    break;
                                                case 'X':
                                                    r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                    break;
                                                case 'R':
                                                    r2["TextInvoiceTitle"] = "رستوران";
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Without an invoice the A4 label is "سند" and the
                                            // plain layout leaves it blank.
                                            if (checkBox_UseA4.Checked)
                                            {
                                                r2["TextInvoiceTitle"] = "سند";
                                            }
                                            else
                                            {
                                                r2["TextInvoiceTitle"] = "";
                                            }
                                        }
                                        r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                        tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                    }
                                }
                            }
                            #endregion
                        }
                        else if (tb.Tables["MoienCustomerGroupedDT"].Rows[k]["TypeLine"].ToString().Trim() == "S")
                        {
                            // Settlement line: the invoice id, the invoice and the document are
                            // loaded for every "S" line of every customer.
                            SanadId = Convert.ToInt32(tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"]);
                            InvoiceId = sanadIndexDA.FindInvoiceIdFromSanadId(SanadId);
                            theInvoice = iDA.GetById(InvoiceId);
                            // The document is loaded as stored. Its "Z" lines are not trimmed for
                            // SanadType 30 here.
                            sanad = sanadDA.GetById(SanadId);

                            // Outside A4 the settlement's own line carries the amount, and the
                            // rows below show 0 for Bed and Bes.
                            if (!checkBox_UseA4.Checked)
                            {
                                // The plain layout's settlement row, with the ledger amounts and
                                // CustomerId.
                                var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                r2["SanadId"] = SanadId;
                                r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                r2["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];
                                r2["CommentLine"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CommentLine"];
                                r2["Few"] = 1;
                                r2["UOMName"] = "";
                                r2["Price"] = 0;
                                r2["Bed"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bed"];
                                r2["Bes"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Bes"];
                                r2["Mandeh"] = 0;
                                // TypeLine is copied, so the row keeps "S".
                                r2["TypeLine"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["TypeLine"];
                                r2["TextInvoiceTitle"] = "";
                                r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                            }

                            // The grouped report has no SanadType 30 step before this loop, so
                            // every "Z" line of the document is turned into a row, not only the
                            // customer's own lines.
                            for (int j = 0; j < sanad.SanadDetails.Count; j++)
                            {
                                if (sanad.SanadDetails[j].TypeLine == "Z")
                                {
                                    // Cash lines, matched by exact Col_Code text as in the
                                    // single-customer path.
                                    if (sanad.SanadDetails[j].Col_Code == "101")
                                    {
                                        var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                        r2["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                                        if (InvoiceId > 0)
                                        {
                                            r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                        }
                                        else
                                        {
                                            r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                        }
                                        r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                        if (checkBox_UseA4.Checked)
                                        {
                                            // A4 keeps the document comment; grouped rows have no
                                            // invoice description to copy.
                                            r2["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];
                                            if (sanad.SanadDetails[j].Bed > 0)
                                            {
                                                if (InvoiceId != 0)
                                                {
                                                    r2["CommentLine"] = "دریافت وجه نقد بر اساس فاکتور شماره ";
                                                }
                                                else
                                                {
                                                    r2["CommentLine"] = "دریافت وجه نقد بر اساس سند شماره ";
                                                }
                                            }
                                            else
                                            {
                                                if (InvoiceId != 0)
                                                {
                                                    r2["CommentLine"] = "پرداخت وجه نقد بر اساس فاکتور شماره ";
                                                }
                                                else
                                                {
                                                    r2["CommentLine"] = "پرداخت وجه نقد بر اساس سند شماره ";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            r2["Comment"] = "";
                                            // Receipt wording when Bed is above 0, payment wording
                                            // otherwise, so Bed 0 and Bes 300 gives the payment
                                            // text.
                                            if (sanad.SanadDetails[j].Bed > 0)
                                            {
                                                r2["CommentLine"] = "دریافت وجه نقد ";
                                            }
                                            else
                                            {
                                                r2["CommentLine"] = "پرداخت وجه نقد ";
                                            }
                                        }
                                        r2["Few"] = 1;
                                        r2["UOMName"] = "";
                                        // Example: Bes 300 gives Price 300, and in A4 the row gets
                                        // Bed 300 and Bes 0.
                                        if (sanad.SanadDetails[j].Bes > 0)
                                        {
                                            r2["Price"] = sanad.SanadDetails[j].Bes;
                                        }
                                        else
                                        {
                                            r2["Price"] = sanad.SanadDetails[j].Bed;
                                        }

                                        if (checkBox_UseA4.Checked)
                                        {
                                            r2["Bed"] = sanad.SanadDetails[j].Bes; ;
                                            r2["Bes"] = sanad.SanadDetails[j].Bed;
                                        }
                                        else
                                        {
                                            r2["Bed"] = 0;
                                            r2["Bes"] = 0;
                                        }

                                        r2["Mandeh"] = 0;
                                        r2["TypeLine"] = "A";
                                        if (InvoiceId > 0)
                                        {
                                            switch (theInvoice.InvoiceType)
                                            {
                                                case 'F':
                                                    r2["TextInvoiceTitle"] = "فروش";
                                                    break;
                                                case 'K':
                                                    r2["TextInvoiceTitle"] = "خرید";
                                                    break;
                                                case 'Y':
                                                    r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                    break;
                                                case 'X':
                                                    r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                    break;
                                                case 'R':
                                                    r2["TextInvoiceTitle"] = "رستوران";
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Without an invoice the cash row's title is blank
                                            // even in A4.
                                            r2["TextInvoiceTitle"] = "";
                                        }
                                        r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                        tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                    }
                                    else if (sanad.SanadDetails[j].Col_Code == "104")
                                    {
                                        // Received-cheque summary row when the cheque list option
                                        // is off.
                                        if (!checkBox_ShowListCheck.Checked)
                                        {
                                            var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                            r2["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                                            if (InvoiceId > 0)
                                            {
                                                r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                            }
                                            else
                                            {
                                                r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                            }
                                            r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                            if (checkBox_UseA4.Checked)
                                            {
                                                r2["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];
                                                if (InvoiceId != 0)
                                                {
                                                    r2["CommentLine"] = "دریافت چک بر اساس فاکتور شماره ";
                                                }
                                                else
                                                {
                                                    r2["CommentLine"] = "دریافت چک بر اساس سند شماره ";
                                                }
                                            }
                                            else
                                            {
                                                r2["Comment"] = "";
                                                r2["CommentLine"] = "دریافت چک ";
                                            }
                                            r2["Few"] = 1;
                                            r2["UOMName"] = "";
                                            // Price is whichever side of the document line is
                                            // above 0, checking Bes first.
                                            if (sanad.SanadDetails[j].Bes > 0)
                                            {
                                                r2["Price"] = sanad.SanadDetails[j].Bes;
                                            }
                                            else
                                            {
                                                r2["Price"] = sanad.SanadDetails[j].Bed;
                                            }

                                            // In A4 the line's Bed becomes the row's Bes, as for
                                            // the cash rows.
                                            if (checkBox_UseA4.Checked)
                                            {
                                                r2["Bed"] = sanad.SanadDetails[j].Bes; ;
                                                r2["Bes"] = sanad.SanadDetails[j].Bed;
                                            }
                                            else
                                            {
                                                r2["Bed"] = 0;
                                                r2["Bes"] = 0;
                                            }

                                            r2["Mandeh"] = 0;
                                            r2["TypeLine"] = "A";
                                            if (InvoiceId > 0)
                                            {
                                                switch (theInvoice.InvoiceType)
                                                {
                                                    case 'F':
                                                        r2["TextInvoiceTitle"] = "فروش";
                                                        break;
                                                    case 'K':
                                                        r2["TextInvoiceTitle"] = "خرید";
                                                        break;
                                                    case 'Y':
                                                        r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                        break;
                                                    case 'X':
                                                        r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                        break;
                                                    case 'R':
                                                        r2["TextInvoiceTitle"] = "رستوران";
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                r2["TextInvoiceTitle"] = "";
                                            }
                                            r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                            tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                        }
                                        else //with ChequeDetail
                                        {
                                            // Cheque ids linked to the document, as in the
                                            // single-customer path.
                                            var No = sanadIndexDA.FindCheckIdForSanad(SanadId);
                                            if (checkBox_UseA4.Checked)
                                            {
                                                // One row per linked cheque, each carrying
                                                // CustomerId of the ledger line being expanded.
                                                for (int l = 0; l < No.Count; l++)
                                                {
                                                    var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                                    r2["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                                                    if (InvoiceId > 0)
                                                    {
                                                        r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                                    }
                                                    else
                                                    {
                                                        r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                                    }
                                                    r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                                    r2["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];
                                                    var the = chequeDA.GetById(No[l]);
                                                    string s = "شماره حساب";
                                                    if (InvoiceId != 0)
                                                    {
                                                        // Bank, account number, cheque number and the Shamsi
                                                        // due date, followed by the invoice phrase.
                                                        r2["CommentLine"] = "دریافت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " بر اساس فاکتور شماره ";
                                                    }
                                                    else
                                                    {
                                                        r2["CommentLine"] = "دریافت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " بر اساس سند شماره ";
                                                    }
                                                    r2["Few"] = 1;
                                                    r2["UOMName"] = "";
                                                    r2["Price"] = the.Price;
                                                    // Received cheques go on the Bes side in A4, using
                                                    // each cheque's Price.
                                                    r2["Bed"] = 0;
                                                    r2["Bes"] = the.Price;
                                                    r2["Mandeh"] = 0;
                                                    r2["TypeLine"] = "A";
                                                    if (InvoiceId > 0)
                                                    {
                                                        switch (theInvoice.InvoiceType)
                                                        {
                                                            case 'F':
                                                                r2["TextInvoiceTitle"] = "فروش";
                                                                break;
                                                            case 'K':
                                                                r2["TextInvoiceTitle"] = "خرید";
                                                                break;
                                                            case 'Y':
                                                                r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                                break;
                                                            case 'X':
                                                                r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                                break;
                                                            case 'R':
                                                                r2["TextInvoiceTitle"] = "رستوران";
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        r2["TextInvoiceTitle"] = "";
                                                    }
                                                    r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                                    tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                                }
                                            }
                                            else if (checkBox_KholaseCheck.Checked)
                                            {
                                                // One summary row listing every linked cheque, its
                                                // amount taken from the document line.
                                                var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                                r2["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                                                if (InvoiceId > 0)
                                                {
                                                    r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                                }
                                                else
                                                {
                                                    r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                                }
                                                r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                                r2["Comment"] = "";
                                                r2["CommentLine"] = "چکهای دریافتی - شماره و مبلغ : ";
                                                for (int l = 0; l < No.Count; l++)
                                                {
                                                    var the = chequeDA.GetById(No[l]);
                                                    // Each cheque appends account number, cheque number
                                                    // and formatted price to the text.
                                                    r2["CommentLine"] = r2["CommentLine"] + " " + the.AccountNumber + " _  " + the.CheckNumber + " _  " + m_CommonDA.FixedMyNumber(the.Price.ToString()) + "   ";
                                                }
                                                r2["Few"] = 1;
                                                r2["UOMName"] = "";
                                                if (sanad.SanadDetails[j].Bes > 0)
                                                {
                                                    r2["Price"] = sanad.SanadDetails[j].Bes;
                                                }
                                                else
                                                {
                                                    r2["Price"] = sanad.SanadDetails[j].Bed;
                                                }

                                                // Bed and Bes are 0, so the summary row only
                                                // describes the cheques.
                                                r2["Bed"] = 0;
                                                r2["Bes"] = 0;

                                                r2["Mandeh"] = 0;
                                                r2["TypeLine"] = "A";
                                                r2["TextInvoiceTitle"] = "";
                                                r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                                tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                            }
                                            else
                                            {
                                                for (int l = 0; l < No.Count; l++)
                                                {
                                                    // Non-A4 detailed list: one row per cheque, with the
                                                    // amount in the text.
                                                    var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                                    r2["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                                                    if (InvoiceId > 0)
                                                    {
                                                        r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                                    }
                                                    else
                                                    {
                                                        r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                                    }
                                                    r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                                    r2["Comment"] = "";
                                                    var the = chequeDA.GetById(No[l]);
                                                    string s = "شماره حساب";
                                                    // The text ends with the formatted amount, and Bed
                                                    // and Bes stay 0.
                                                    r2["CommentLine"] = "دریافت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " مبلغ :  " + m_CommonDA.FixedMyNumber(the.Price.ToString()) + "  ";
                                                    r2["Few"] = 1;
                                                    r2["UOMName"] = "";
                                                    r2["Price"] = the.Price;
                                                    r2["Bed"] = 0;
                                                    r2["Bes"] = 0;
                                                    r2["Mandeh"] = 0;
                                                    r2["TypeLine"] = "A";
                                                    r2["TextInvoiceTitle"] = "";
                                                    r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                                    tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                                }
                                            }
                                        }
                                    }
                                    else if (sanad.SanadDetails[j].Col_Code == "402")
                                    {
                                        if (!checkBox_ShowListCheck.Checked)
                                        {
                                            // Paid-cheque summary row when the cheque list option
                                            // is off.
                                            var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                            r2["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                                            if (InvoiceId > 0)
                                            {
                                                r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                            }
                                            else
                                            {
                                                r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                            }
                                            r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                            if (checkBox_UseA4.Checked)
                                            {
                                                r2["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];
                                                if (InvoiceId != 0)
                                                {
                                                    r2["CommentLine"] = "پرداخت چک بر اساس فاکتور شماره ";
                                                }
                                                else
                                                {
                                                    r2["CommentLine"] = "پرداخت چک بر اساس سند شماره ";
                                                }
                                            }
                                            else
                                            {
                                                r2["Comment"] = "";
                                                r2["CommentLine"] = "پرداخت چک ";
                                            }
                                            r2["Few"] = 1;
                                            r2["UOMName"] = "";
                                            if (sanad.SanadDetails[j].Bes > 0)
                                            {
                                                r2["Price"] = sanad.SanadDetails[j].Bes;
                                            }
                                            else
                                            {
                                                r2["Price"] = sanad.SanadDetails[j].Bed;
                                            }

                                            // Example: a paid-cheque line with Bed 0 and Bes 450
                                            // becomes an A4 row with Bed 450 and Bes 0.
                                            if (checkBox_UseA4.Checked)
                                            {
                                                r2["Bed"] = sanad.SanadDetails[j].Bes; ;
                                                r2["Bes"] = sanad.SanadDetails[j].Bed;
                                            }
                                            else
                                            {
                                                r2["Bed"] = 0;
                                                r2["Bes"] = 0;
                                            }
                                            r2["Mandeh"] = 0;
                                            r2["TypeLine"] = "A";
                                            if (InvoiceId > 0)
                                            {
                                                switch (theInvoice.InvoiceType)
                                                {
                                                    case 'F':
                                                        r2["TextInvoiceTitle"] = "فروش";
                                                        break;
                                                    case 'K':
                                                        r2["TextInvoiceTitle"] = "خرید";
                                                        break;
                                                    case 'Y':
                                                        r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                        break;
                                                    case 'X':
                                                        r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                        break;
                                                    case 'R':
                                                        r2["TextInvoiceTitle"] = "رستوران";
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                r2["TextInvoiceTitle"] = "";
                                            }
                                            r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                            tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                        }
                                        else
                                        {
                                            // The same cheque id lookup as for received cheques.
                                            var No = sanadIndexDA.FindCheckIdForSanad(SanadId);
                                            if (checkBox_UseA4.Checked)
                                            {
                                                // The grouped report has no CustomerDestId filter,
                                                // so every cheque linked to the document is listed
                                                // under each customer row that refers to it.
                                                for (int l = 0; l < No.Count; l++)
                                                {
                                                    var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                                    r2["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                                                    if (InvoiceId > 0)
                                                    {
                                                        r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                                    }
                                                    else
                                                    {
                                                        r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                                    }
                                                    r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                                    r2["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];
                                                    var the = chequeDA.GetById(No[l]);
                                                    string s = "شماره حساب";
                                                    if (InvoiceId != 0)
                                                    {
                                                        // Payment wording with bank, account, cheque number
                                                        // and Shamsi due date, then the invoice phrase.
                                                        r2["CommentLine"] = "پرداخت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " بر اساس فاکتور شماره ";
                                                    }
                                                    else
                                                    {
                                                        r2["CommentLine"] = "پرداخت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " بر اساس سند شماره ";
                                                    }
                                                    r2["Few"] = 1;
                                                    r2["UOMName"] = "";
                                                    r2["Price"] = the.Price;
                                                    // Paid cheques go on the Bed side in A4.
                                                    r2["Bed"] = the.Price;
                                                    r2["Bes"] = 0;
                                                    r2["Mandeh"] = 0;
                                                    r2["TypeLine"] = "A";
                                                    if (InvoiceId > 0)
                                                    {
                                                        switch (theInvoice.InvoiceType)
                                                        {
                                                            case 'F':
                                                                r2["TextInvoiceTitle"] = "فروش";
                                                                break;
                                                            case 'K':
                                                                r2["TextInvoiceTitle"] = "خرید";
                                                                break;
                                                            case 'Y':
                                                                r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                                break;
                                                            case 'X':
                                                                r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                                break;
                                                            case 'R':
                                                                r2["TextInvoiceTitle"] = "رستوران";
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A paid cheque with no invoice is labelled "سند",
                                                        // unlike the received-cheque branch, which leaves it
                                                        // blank.
                                                        r2["TextInvoiceTitle"] = "سند";
                                                    }
                                                    r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                                    tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                                }
                                            }
                                            else if (checkBox_KholaseCheck.Checked)
                                            {
                                                // Summary row for paid cheques, listing account
                                                // number, cheque number and formatted price of each
                                                // linked cheque.
                                                var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                                r2["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                                                if (InvoiceId > 0)
                                                {
                                                    r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                                }
                                                else
                                                {
                                                    r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                                }
                                                r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                                r2["Comment"] = "";
                                                r2["CommentLine"] = "چکهای پرداختی - شماره و مبلغ : ";
                                                // The grouped summary also lists every linked
                                                // cheque, with no CustomerDestId check.
                                                for (int l = 0; l < No.Count; l++)
                                                {
                                                    var the = chequeDA.GetById(No[l]);
                                                    r2["CommentLine"] = r2["CommentLine"] + " " + the.AccountNumber + " _  " + the.CheckNumber + " _  " + m_CommonDA.FixedMyNumber(the.Price.ToString()) + "   ";
                                                }
                                                r2["Few"] = 1;
                                                r2["UOMName"] = "";
                                                // As elsewhere, the price is the document line's
                                                // amount, not a total of the cheques.
                                                if (sanad.SanadDetails[j].Bes > 0)
                                                {
                                                    r2["Price"] = sanad.SanadDetails[j].Bes;
                                                }
                                                else
                                                {
                                                    r2["Price"] = sanad.SanadDetails[j].Bed;
                                                }
                                                r2["Bed"] = 0;
                                                r2["Bes"] = 0;
                                                r2["Mandeh"] = 0;
                                                r2["TypeLine"] = "A";
                                                r2["TextInvoiceTitle"] = "";
                                                r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                                tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                            }
                                            else
                                            {
                                                // Every linked cheque gets a row here, with no
                                                // customer filter.
                                                for (int l = 0; l < No.Count; l++)
                                                {
                                                    // One row per linked cheque, each with CustomerId of
                                                    // the current ledger line.
                                                    var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                                    r2["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                                                    if (InvoiceId > 0)
                                                    {
                                                        r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                                    }
                                                    else
                                                    {
                                                        r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                                    }
                                                    r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                                    r2["Comment"] = "";
                                                    var the = chequeDA.GetById(No[l]);
                                                    string s = "شماره حساب";
                                                    // Payment wording with the formatted amount at the
                                                    // end; Bed and Bes stay 0.
                                                    r2["CommentLine"] = "پرداخت چک بانک " + the.theBank.BankName + " " + s + " " + the.AccountNumber + " شماره چک :" + the.CheckNumber + " تاریخ سررسید : " + m_CommonDA.MiladiToShamsi(the.SarresidDate) + " مبلغ :  " + m_CommonDA.FixedMyNumber(the.Price.ToString()) + "  ";
                                                    r2["Few"] = 1;
                                                    r2["UOMName"] = "";
                                                    r2["Price"] = the.Price;
                                                    r2["Bed"] = 0;
                                                    r2["Bes"] = 0;
                                                    r2["Mandeh"] = 0;
                                                    r2["TypeLine"] = "A";
                                                    r2["TextInvoiceTitle"] = "";
                                                    r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                                    tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Other Col_Code values are shown by account name, as in
                                        // the single-customer path.
                                        var r2 = tb_customerA4.Tables["MoienCustomerA4GroupedDT"].NewRow();
                                        r2["SanadId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadId"];
                                        if (InvoiceId > 0)
                                        {
                                            r2["SanadNumber"] = theInvoice.InvoiceNumber;
                                        }
                                        else
                                        {
                                            r2["SanadNumber"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadNumber"];
                                        }
                                        r2["SanadDate"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["SanadDate"];
                                        r2["Comment"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["Comment"];

                                        // The account name is looked up by the three code parts
                                        // joined into one string.
                                        var theSarfasl = sarfaslDA.GetSarfaslByCode(sanad.SanadDetails[j].Col_Code + sanad.SanadDetails[j].Moien_Code + sanad.SanadDetails[j].Tafzili_Code);
                                        if (checkBox_UseA4.Checked)
                                        {
                                            if (InvoiceId != 0)
                                            {
                                                r2["CommentLine"] = theSarfasl.SarfaslName + " بر اساس فاکتور شماره ";
                                            }
                                            else
                                            {
                                                r2["CommentLine"] = theSarfasl.SarfaslName + " بر اساس سند شماره ";
                                            }
                                        }
                                        else
                                        {
                                            r2["CommentLine"] = theSarfasl.SarfaslName;
                                        }
                                        r2["Few"] = 1;
                                        r2["UOMName"] = "";
                                        // Example: Bes 75 gives Price 75, and in A4 the row gets
                                        // Bed 75 and Bes 0.
                                        if (sanad.SanadDetails[j].Bes > 0)
                                        {
                                            r2["Price"] = sanad.SanadDetails[j].Bes;
                                        }
                                        else
                                        {
                                            r2["Price"] = sanad.SanadDetails[j].Bed;
                                        }

                                        if (checkBox_UseA4.Checked)
                                        {
                                            r2["Bed"] = sanad.SanadDetails[j].Bes; ;
                                            r2["Bes"] = sanad.SanadDetails[j].Bed;
                                        }
                                        else
                                        {
                                            r2["Bed"] = 0;
                                            r2["Bes"] = 0;
                                        }

                                        r2["Mandeh"] = 0;
                                        r2["TypeLine"] = "A";
                                        if (InvoiceId > 0)
                                        {
                                            switch (theInvoice.InvoiceType)
                                            {
                                                case 'F':
                                                    r2["TextInvoiceTitle"] = "فروش";
                                                    break;
                                                case 'K':
                                                    r2["TextInvoiceTitle"] = "خرید";
                                                    break;
                                                case 'Y':
                                                    r2["TextInvoiceTitle"] = "برگشت از فروش";
                                                    break;
                                                case 'X':
                                                    r2["TextInvoiceTitle"] = "برگشت از خرید";
                                                    break;
                                                case 'R':
                                                    r2["TextInvoiceTitle"] = "رستوران";
                                                    break;
                                            }
                                        }
                                        else
                                        {
                                            // Without an invoice the A4 label is "سند" and the
                                            // plain layout leaves it blank.
                                            if (checkBox_UseA4.Checked)
                                            {
                                                r2["TextInvoiceTitle"] = "سند";
                                            }
                                            else
                                            {
                                                r2["TextInvoiceTitle"] = "";
                                            }
                                        }
                                        r2["CustomerId"] = tb.Tables["MoienCustomerGroupedDT"].Rows[k]["CustomerId"];
                                        tb_customerA4.Tables["MoienCustomerA4GroupedDT"].Rows.Add(r2);
                                    }
                                }
                            }
                        }
                    }

                    // The grouped product preview gets only the dataset and layout flags. The
                    // opening balances travel inside tb_customerA4.
                    var f2 = new MoienCustomerWithProductPreviewForm(tb_customerA4, myAdvancedPrintData, checkBox_UseA4.Checked, checkBox_ShowUOMName.Checked);
                    // ShowDialog blocks until the grouped product preview is closed, after which
                    // the click ends.
                    f2.ShowDialog();
                    tb_customerA4 = null;
                    tb = null;
                    #endregion
                }
            }
            #endregion
        }
    }
}
