/*
 * Builds a customer report preview from the form's settings, and manages the named report layouts
 * saved for the current user. The preview handler first copies page, font and margin settings and
 * the column grid into the shared myAdvancedPrintData object. It then turns the color, filter and
 * sort grids into SQL fragments and puts them into one SELECT query. It fills a typed dataset from
 * that query, can recompute balances up to a chosen date, replaces blank cells and opens the
 * preview dialog. The save-as, rename and delete handlers go through m_AdvancedPrintSetupDA under
 * the "CustomerSetting" category. They use each tab page's Name as the key of its saved layout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Data.SqlClient;
using System.Collections.Generic;
using Telbelor.Model.PrintDTO;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class AvvaleDorehCustomerAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Preview handler. The steps run in a fixed order: check inputs, fill myAdvancedPrintData,
        /// build the SQL, load the data, adjust the rows, then open the preview. Later steps read
        /// what earlier steps wrote into myAdvancedPrintData, such as CustPrintColor,
        /// CustPrintWhere and CustPrintSortStr.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // When _NoPrinterDefine is set, the handler returns at once without any message.
            if (_NoPrinterDefine)
            {
                return;
            }
            bool SelectColumnIsExsist = false;

            // Scans the column grid for at least one row whose Namayesh flag is true. The loop
            // stops at the first such row, so the flag ends true only if some column is marked for
            // display.
            for (int j = 0; j < gridEX_Table.RowCount; j++)
            {
                // GetValue reads from the grid's current row, so each pass first makes row j
                // current. The same pattern is used for every grid loop below.
                gridEX_Table.Row = j;
                SelectColumnIsExsist = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (SelectColumnIsExsist)
                {
                    break;
                }
            }
            // If no column is marked for display, the handler shows a message and stops before
            // anything is queried.
            if (!SelectColumnIsExsist)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            

            // A missing font name or style resets the whole heading font to Tahoma, size 8, Bold,
            // black. This also overwrites any size or color already stored.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }

            // Copies the page layout controls into the print settings: report date, grid lines,
            // orientation, margins, title and row heights, printer and paper names.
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
            myAdvancedPrintData.TozihateTitr = textBox1.Text.Trim();
            myAdvancedPrintData.MyPrinter = textBox_PinterName.Text;
            myAdvancedPrintData.PaperName = textBox_PaperName.Text;
            
            // Clears the list first so repeated previews do not pile up column entries from
            // earlier clicks. It is then rebuilt with one entry per column-grid row, in grid
            // order.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int j = 0; j < gridEX_Table.RowCount; j++)
            {
                gridEX_Table.Row = j;
                
                AdvancedTablePrintDTO myx = new AdvancedTablePrintDTO();
                myx.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                myx.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                myx.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                myx.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                myx.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                myx.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                myx.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                myx.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                myx.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                myx.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                myx.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                
                myAdvancedPrintData.Cust_Print.Add(myx);
            }

            
            // Deletes color-grid rows where FieldName, Condition, ConditionValue or ConditionText
            // is empty, as each row is reached.
            for (int j = 0; j < gridEX_Color.RowCount; j++)
            {
                gridEX_Color.Row = j;
                if (
                    (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "") ||
                    (gridEX_Color.CurrentRow.Cells["Condition"].Text == "") ||
                    (gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "") ||
                    (gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                    )
                {
                    gridEX_Color.CurrentRow.Delete();
                }
            }
            // Reset to empty on every click. The string stays empty when no color condition is
            // produced, and the query later uses that empty value to choose fixed default colors.
            myAdvancedPrintData.CustPrintColor = "";
            for (int j = 0; j < gridEX_Color.RowCount; j++)
            {
                gridEX_Color.Row = j;

                // Only rows with condition text add a fragment. Each fragment is a parenthesized
                // predicate followed by " AND ", so all color conditions must hold together.
                if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    // The report's NoeTarafHesab column is a string built from several flag
                    // columns in the SELECT, so it cannot be compared directly. Instead, a keyword
                    // found in ConditionText picks one flag column, which is compared with 1 using
                    // the row's operator. For example, Condition "=" with a text holding the first
                    // keyword gives "( c.Kharid =1 ) AND ". If no keyword matches, the row adds
                    // nothing.
                    if (gridEX_Color.GetValue("FieldName").ToString() == "c.NoeTarafHesab")
                    {
                        if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("خریدار") >= 0)
                        {
                            myAdvancedPrintData.CustPrintColor += "( c.Kharid " + gridEX_Color.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                        else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("فروشنده") >= 0)
                        {
                            myAdvancedPrintData.CustPrintColor += "( c.Foroosh " + gridEX_Color.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                        else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("واسطه") >= 0)
                        {
                            myAdvancedPrintData.CustPrintColor += "( c.Vaseteh " + gridEX_Color.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                        else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("کارمند") >= 0)
                        {
                            myAdvancedPrintData.CustPrintColor += "( c.Personel " + gridEX_Color.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                        else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("مالک") >= 0)
                        {
                            myAdvancedPrintData.CustPrintColor += "( c.IsMalek " + gridEX_Color.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                        else if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("ساکن") >= 0)
                        {
                            myAdvancedPrintData.CustPrintColor += "( c.IsSaken " + gridEX_Color.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                    }
                    else
                    {
                        // For any other field, the ConditionText cell is used as the SQL predicate
                        // exactly as written, wrapped in parentheses.
                        myAdvancedPrintData.CustPrintColor += "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ")" + " AND ";
                    }
                }
            }
            // Removes the trailing " AND ", which is 5 characters. For example, "( c.Kharid =1 )
            // AND " becomes "( c.Kharid =1 )". Each fragment starts with "( ", so "AND" is found
            // at an index above 0 whenever any fragment was added. An empty string is left as it
            // is.
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
            {
                myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
            }
            // When the grid ends up with no rows, one new row is added so the grid still has a row
            // to fill in.
            if (gridEX_Color.RowCount == 0)
            {
                gridEX_Color.AddItem();
            }

            // Stores the selected radio button as a code: radioButton_No gives 1,
            // radioButton_Value gives 2, radioButton_Back gives 3, and any other state gives 4.
            if (radioButton_No.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            }
            else if (radioButton_Value.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            }
            else if (radioButton_Back.Checked)
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            }
            else
            {
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;
            }

            // The six channel values come from the BackColor of the two color boxes. The
            // foreground color is also read from editBox_ForeColor's BackColor, because the box
            // shows the chosen color as its background. These integers are put into the CASE
            // expressions of the query.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
            // The heading background is stored as one packed ARGB integer rather than as separate
            // channels.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();


            // Starts with the always-true "(1=1) AND ", so the string always ends in " AND ". That
            // is why the trim after the loop can always remove 5 characters. With no filter rows
            // the result is " Where (1=1)".
            myAdvancedPrintData.CustPrintWhere = " Where (1=1) AND ";
            for (int j = 0; j < gridEX_Where.RowCount; j++)
            {
                gridEX_Where.Row = j;
                // Same removal of incomplete rows as for the color grid, applied to the filter
                // grid.
                if (
                    (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "") ||
                    (gridEX_Where.CurrentRow.Cells["Condition"].Text == "") ||
                    (gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "") ||
                    (gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                    )
                {
                    gridEX_Where.CurrentRow.Delete();
                }
            }

            // Builds the filter predicates with the same rules as the color conditions. Flag
            // columns stand in for NoeTarafHesab, and other fields use ConditionText exactly as
            // written. Each predicate is joined with AND.
            for (int j = 0; j < gridEX_Where.RowCount; j++)
            {
                gridEX_Where.Row = j;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    if (gridEX_Where.GetValue("FieldName").ToString() == "c.NoeTarafHesab")
                    {
                        if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("خریدار") >= 0)
                        {
                            myAdvancedPrintData.CustPrintWhere += "( c.Kharid " + gridEX_Where.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                        else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("فروشنده") >= 0)
                        {
                            myAdvancedPrintData.CustPrintWhere += "( c.Foroosh " + gridEX_Where.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                        else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("واسطه") >= 0)
                        {
                            myAdvancedPrintData.CustPrintWhere += "( c.Vaseteh " + gridEX_Where.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                        else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("کارمند") >= 0)
                        {
                            myAdvancedPrintData.CustPrintWhere += "( c.Personel " + gridEX_Where.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                        else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("مالک") >= 0)
                        {
                            myAdvancedPrintData.CustPrintWhere += "( c.IsMalek " + gridEX_Where.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                        else if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("ساکن") >= 0)
                        {
                            myAdvancedPrintData.CustPrintWhere += "( c.IsSaken " + gridEX_Where.GetValue("Condition").ToString() + "1 )" + " AND ";
                        }
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintWhere += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ")" + " AND ";
                    }
                }
            }
            // Always removes the last " AND ". For example, " Where (1=1) AND ( c.Foroosh =1 ) AND
            // " becomes " Where (1=1) AND ( c.Foroosh =1 )".
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }
            
            // Only rows with Entekhab checked add to the sort. A NoeSort of 1 means ascending, and
            // any other value means descending. Each term ends with " ,".
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int j = 0; j < gridEX_Sort.RowCount; j++)
            {
                gridEX_Sort.Row = j;
                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " ASC ,";
                    }
                    else
                    {
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
                    }
                }
            }
            // When at least one term was added, the trailing " ," (2 characters) is removed. For
            // example, " Order By c.Name ASC ,c.Code DESC ," becomes " Order By c.Name ASC ,c.Code
            // DESC". Otherwise the string becomes a single space, so the query gets no ORDER BY
            // clause.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }


            // The typed dataset that receives the query rows in its "AvvaleDorehCustomerDT" table,
            // which is passed to the preview form.
            Telbelor.WinUI.Forms.DataSet.AvvaleDorehCustomer_DataSet dt = new DataSet.AvvaleDorehCustomer_DataSet();
            // Both using blocks dispose the connection and command even when the query throws.
            using (SqlConnection connection = new SqlConnection(SplashForm.ConStr))
            {
                using (SqlCommand my = new SqlCommand())
                {
                    my.Connection = connection;
                    my.CommandType = CommandType.Text;


                    // Column list of the report. NoeTarafHesab is built from four flag columns as
                    // a string of short labels. Each SarfaslCode is the concatenation of three
                    // code parts. The C1 columns come from the customer referenced by VasetehCode.
                    // Missing balances become 0 through ISNULL. The text ends with a comma because
                    // the color columns are added next.
                    my.CommandText = "SELECT    DISTINCT  TOP (100) PERCENT C.CustomerId, C.FirstName, C.LastName, C.FirstName + ' ' + C.LastName AS CustomerName, C.CustomerCode, C.AliasName, C.OfficeTel,  C.FaxNo, C.OfficeMobile, C.NationCode, C.Email, C.WebSite, C.Address, C.EconomicCode, C.Etebar,    CASE WHEN c.kharid = 1 THEN 'خ -' ELSE '' END + CASE WHEN c.foroosh = 1 THEN 'ف -' ELSE '' END + CASE WHEN c.vaseteh = 1 THEN 'و -' ELSE '' END    + CASE WHEN c.personel = 1 THEN 'ک -' ELSE '' END AS NoeTarafHesab, C.Description, C.TakhfifPersent, C.Porsant, C.SumTakhfif, C.FirstBedBes,    C.Col_Code_Bed + C.Moien_Code_Bed + C.Tafzili_Code_Bed AS SarfaslCode_Bed,    C.Col_Code_Bes + C.Moien_Code_Bes + C.Tafzili_Code_Bes AS SarfaslCode_Bes, C.ConnectCustName, C.ContactDate, C.ConnectCustTel,    C.ConnectCustMobile, C1.FirstName + ' ' + C1.LastName AS VasetehName, C1.CustomerCode AS VasetehCodeN, C1.OfficeTel AS VasetehTel,   C1.Porsant AS VasetehPorsant, C1.Description AS VasetehComment, ISNULL(dbo.CustomerDT.sum_mandeh, 0) AS CustomerMandeh,    ISNULL(CustomerDT_1.sum_mandeh, 0) AS VasetehMandeh,ISNULL(dbo.Region.RegionName, '') AS RegionName ,   dbo.CustomerGroup.CustomerGroupName, dbo.CustomerWorkType.CustomerWorkTypeName, dbo.CustomerWork.CustomerWorkName,  dbo.PakhshCenter.PakhshCenterName, dbo.PakhshZone.PakhshZoneName, dbo.AndroidMasir.MasirName , ";
                    // Every row needs BackNumberR/G/B and ForeColorR/G/B. With no color condition
                    // these are fixed values: 255 for each background channel (white) and 0 for
                    // each foreground channel (black).
                    if (myAdvancedPrintData.CustPrintColor == "")
                    {
                        my.CommandText += Color.White.R.ToString() + " as BackNumberR ," +
                                          Color.White.G.ToString() + " as BackNumberG ," +
                                          Color.White.B.ToString() + " as BackNumberB ," +
                                          Color.Black.R.ToString() + " as ForeColorR ," +
                                          Color.Black.G.ToString() + " as ForeColorG ," +
                                          Color.Black.B.ToString() + " as ForeColorB ";
                    }
                    else
                    {
                        // With a color condition, each channel gets its own CASE that repeats the
                        // whole condition. A matching row gets the chosen channel value, and any
                        // other row falls back to white (255) or black (0). Casting to int keeps
                        // all six columns numeric.
                        my.CommandText += " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else " + Color.White.R + " end )as int) as BackNumberR  , " +
                                          " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Green + " else " + Color.White.G + " end )as int) as BackNumberG  , " +
                                          " Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.BackColor_Blue + " else " + Color.White.B + " end )as int) as BackNumberB ,  " +
                                          " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R + " end )as int) as ForeColorR  , " +
                                          " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G + " end )as int) as ForeColorG  , " +
                                          " Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B + " end )as int) as ForeColorB  ";
                    }
                    // LEFT OUTER JOINs keep customers that have no group, work type, region,
                    // distribution entry, route, balance row or linked customer. The
                    // MalekGroupItems join adds no columns, so extra rows it creates for one
                    // customer match exactly and are merged by DISTINCT.
                    my.CommandText += @" FROM         dbo.Customer AS C LEFT OUTER JOIN  dbo.CustomerGroup ON C.CustomerGroupId = dbo.CustomerGroup.CustomerGroupId LEFT OUTER JOIN  dbo.CustomerWorkType ON C.CustomerWorkTypeId = dbo.CustomerWorkType.CustomerWorkTypeId LEFT OUTER JOIN  dbo.CustomerWork ON C.CustomerWorkId = dbo.CustomerWork.CustomerWorkId LEFT OUTER JOIN  dbo.PakhshCenter ON C.PakhshCenterId = dbo.PakhshCenter.PakhshCenterId LEFT OUTER JOIN  dbo.PakhshZone ON C.PakhshZoneId = dbo.PakhshZone.PakhshZoneId LEFT OUTER JOIN  dbo.AndroidMasir ON C.MasirId = dbo.AndroidMasir.MasirId LEFT OUTER JOIN  dbo.Region ON C.RegionId = dbo.Region.RegionId LEFT OUTER JOIN   dbo.CustomerDT  ON C.CustomerId = CustomerDT.CustomerId LEFT OUTER JOIN  dbo.Customer AS C1 ON C.VasetehCode = C1.CustomerId LEFT OUTER JOIN  dbo.CustomerDT AS CustomerDT_1 ON C1.CustomerId = CustomerDT_1.CustomerId LEFT OUTER JOIN  dbo.MalekGroupItems ON C.CustomerId = dbo.MalekGroupItems.MalekId "; 
                    // The WHERE text must be added before the ORDER BY text so the query has valid
                    // clause order.
                    my.CommandText += myAdvancedPrintData.CustPrintWhere;
                    my.CommandText += myAdvancedPrintData.CustPrintSortStr;
                    // No parameters are used. All condition values are already part of the command
                    // text.
                    my.Parameters.Clear();
                    try
                    {
                        connection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(my))
                        {
                            da.SelectCommand = my;
                            // A CommandTimeout of 0 lets the fill wait without a time limit,
                            // however long the query runs.
                            da.SelectCommand.CommandTimeout = 0;
                            // Rows go into the dataset table named "AvvaleDorehCustomerDT", which
                            // every later step reads by that name.
                            da.Fill(dt, "AvvaleDorehCustomerDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A query error is shown in a right-to-left message box. Execution then
                        // continues to the row-count check below.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            CustomerDA a = new CustomerDA();
            // With no rows, the handler shows a message and returns before opening the preview.
            if (dt.Tables["AvvaleDorehCustomerDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Today's date goes through the same Shamsi conversion as the date entered by the
            // user. Both sides of the comparison below are therefore produced by ShamsiToMiladi.
            string nowshamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
            DateTime nowMiladi = m_CommonDA.ShamsiToMiladi(nowshamsi);
            // Only when the dated-balance label is visible and the chosen date is before today is
            // CustomerMandeh replaced. The new value comes from RetMandehHesabByEndDate, called
            // once per row with that date. Otherwise the balance from the query is kept.
            if (label_CustomerMandehWithDate.Visible && m_CommonDA.ShamsiToMiladi(maskedEditBox_MandehDate.Text) < nowMiladi)
            {
                for (int i = 0; i < dt.Tables["AvvaleDorehCustomerDT"].Rows.Count; i++)
                {
                    int customerId = Convert.ToInt32(dt.Tables["AvvaleDorehCustomerDT"].Rows[i]["CustomerId"]);
                    decimal mandeh = a.RetMandehHesabByEndDate(customerId, m_CommonDA.ShamsiToMiladi(maskedEditBox_MandehDate.Text));
                    dt.Tables["AvvaleDorehCustomerDT"].Rows[i]["CustomerMandeh"] = mandeh;
                }
            }

            // Replaces blank cells so the report shows no empty fields. ToString of DBNull is
            // empty, so nulls count as blank. String columns get "---" and decimal columns get 0.
            // Columns of other types are left as they are.
            for (int i = 0; i < dt.Tables["AvvaleDorehCustomerDT"].Rows.Count; i++)
            {
                for (int j = 0; j < dt.Tables["AvvaleDorehCustomerDT"].Columns.Count; j++)
                {
                    if (dt.Tables["AvvaleDorehCustomerDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (dt.Tables["AvvaleDorehCustomerDT"].Columns[j].DataType == typeof(string))
                        {
                            dt.Tables["AvvaleDorehCustomerDT"].Rows[i][j] = "---";
                        }
                        if (dt.Tables["AvvaleDorehCustomerDT"].Columns[j].DataType == typeof(decimal))
                        {
                            dt.Tables["AvvaleDorehCustomerDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // Opens the preview modally with the prepared rows and the print settings. The handler
            // continues only after the dialog closes.
            Telbelor.WinUI.Forms.CrystalForm.AvvaleDorehCustomerPreviewForm frm = new CrystalForm.AvvaleDorehCustomerPreviewForm(dt, myAdvancedPrintData);
            frm.ShowDialog();

            dt = null;
        }

        private void comboBox_PrinterName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the current layout through SavemyTable.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }

        /// <summary>
        /// Renames the layout of the selected tab. The new name must not be a reserved name or one
        /// already saved for this user.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool ReportNameIsExsist = false;
            // The dialog is created with the selected tab's Text. Its _ReportName holds the name
            // entered by the user.
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm(tabControl1.SelectedTab.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Loads the layout names already saved for the current user under
                // "CustomerSetting", to check for duplicates.
                IList<string> ListOfName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CustomerSetting");
                for (int j = 0; j < ListOfName.Count; j++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;

                    }
                    // Replaces the Arabic letter yeh with the Persian yeh on both sides. Names
                    // that differ only in that letter then count as duplicates. Apart from that
                    // and trimming, the comparison is exact.
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == ListOfName[j].Trim().Replace('ي', 'ی'))
                    {
                        ReportNameIsExsist = true;
                        break;
                    }
                }
                if (ReportNameIsExsist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                // Two fixed Persian names are also refused, after the same yeh replacement.
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // The stored layout is found by the tab's current Name, so the store is
                    // updated before the tab is renamed.
                    m_AdvancedPrintSetupDA.UpdateNameOfReport(HomePage.CurrentUser_Data.UserId, "CustomerSetting", tabControl1.SelectedTab.Name, frm._ReportName);
                    // After this line the selected tab's Name is already the new name. The lookup
                    // on the next line therefore still finds the same tab.
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Name = frm._ReportName;
                    tabControl1.TabPages[tabControl1.SelectedTab.Name].Text = frm._ReportName;
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // Switches the second tab control back to its settings page after the dialog is
                // handled.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Deletes the stored layout of the selected tab, after the user confirms, and removes its
        /// tab.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The layout is deleted by the tab's Name, which is the key used when it was
                // saved.
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "CustomerSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }

        /// <summary>
        /// Saves the current column settings as a new named layout and adds a tab for it.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool ReportNameIsExsist = false;
            AdvancedPrintSetupSaveasEditForm frm = new AdvancedPrintSetupSaveasEditForm();
            if (frm.ShowDialog()==DialogResult.OK)
            {
                IList<string> ListOfName = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "CustomerSetting");
                for (int j = 0; j < ListOfName.Count; j++)
                {
                    if (frm._ReportName.Trim() == "LastShow" || frm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                        
                    }
                    if (frm._ReportName.Trim().Replace('ي', 'ی') == ListOfName[j].Trim().Replace('ي', 'ی'))
                    {
                        ReportNameIsExsist = true;
                        break;
                    }
                }
                if (ReportNameIsExsist)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                    return;
                }
                if (frm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && frm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                {
                    // Takes a snapshot of every row of the column grid, in grid order, with the
                    // same fields the preview copies into Cust_Print.
                    IList<AdvancedPrintSetupDATA> PrintSetupList = new List<AdvancedPrintSetupDATA>();
                    for (int j = 0; j < gridEX_Table.RowCount; j++)
                    {
                        gridEX_Table.Row = j;
                        AdvancedPrintSetupDATA PrintSetupData = new AdvancedPrintSetupDATA();
                        PrintSetupData.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                        PrintSetupData.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                        PrintSetupData.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                        PrintSetupData.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                        PrintSetupData.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                        PrintSetupData.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                        PrintSetupData.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                        PrintSetupData.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                        PrintSetupData.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                        PrintSetupData.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                        PrintSetupData.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                        PrintSetupList.Add(PrintSetupData);
                    }
                    // Insert reports success as a bool. Only on success is a tab added.
                    if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "CustomerSetting", frm._ReportName, PrintSetupList))
                    {
                        // The new tab gets the report name as both its key and its text. Rename
                        // and delete later use that key to find the stored layout.
                        tabControl1.TabPages.Add(frm._ReportName, frm._ReportName);
                    }
                    else
                    {
                        MessageBox.Show("خطا در ذخیره");
                    }
                }
                else
                {
                    MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                }
                // As with rename, the second tab control returns to its settings page whatever the
                // outcome.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }        
    }
}
