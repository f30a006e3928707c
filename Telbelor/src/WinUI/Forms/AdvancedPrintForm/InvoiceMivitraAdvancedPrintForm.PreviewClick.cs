/*
 * Builds the settings and data for an invoice print preview from the form's grids and controls,
 * then runs one of two SQL queries and opens the preview form on the result. The preview button
 * handler first checks that at least one column is marked for display. It then copies fonts,
 * margins, line options, colours and column settings into the shared myAdvancedPrintData object.
 * Next it turns the colour, filter and sort grids into SQL text and, based on myReportType,
 * queries either item-level rows or rows from InvoiceMivitraTitr into an InvoiceMivitra_DataSet.
 * Blank cells are filled in before the dataset, the same myAdvancedPrintData and the report type
 * are handed to InvoiceMivitraPreviewForm.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class InvoiceMivitraAdvancedPrintForm : BaseAdvanced
    {
        /// <summary>
        /// Handles the preview button. Nothing is returned: the result is a modal
        /// InvoiceMivitraPreviewForm, or a message box when no column is chosen or the query yields
        /// no rows. Side effects remain after it returns: myAdvancedPrintData is overwritten,
        /// incomplete rows are deleted from gridEX_Color and gridEX_Where, and each grid's current
        /// row is left on the last row the loops visited.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // When no printer is defined the handler returns at once, before any grid is read or
            // any print setting is changed.
            if (_NoPrinterDefine)
            {
                return;
            }

            // Stays false unless some row of gridEX_Table has Namayesh set; the loop below stops
            // at the first such row.
            bool anyColumnShown = false;
            // Integer arithmetic inside this block, such as the loop counters and RowCount - 1,
            // throws OverflowException on overflow instead of wrapping.
            checked
            {
                for (int i = 0; i < gridEX_Table.RowCount; i++)
                {
                    // The grid reads values from its current row, so each row is made current
                    // before GetValue is called.
                    gridEX_Table.Row = i;
                    anyColumnShown = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                    if (anyColumnShown)
                    {
                        break;
                    }
                }

                // A preview with no visible column is refused with a message, and the method
                // returns before any setting is saved.
                if (!anyColumnShown)
                {
                    MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                    return;
                }

                // The description title font counts as missing when either its name or its style
                // is null; all four properties are then reset together to Tahoma, size 8, bold,
                // black, so size and colour are never kept from an incomplete setting.
                if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
                {
                    myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                    myAdvancedPrintData.TozihateTitrFontSize = 8;
                    myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                    myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
                }

                // The main title font gets the same default: if either name or style is null,
                // name, size, style and colour are all reset to Tahoma 8 bold black.
                if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
                {
                    myAdvancedPrintData.TitrFontName = "Tahoma";
                    myAdvancedPrintData.TitrFontSize = 8;
                    myAdvancedPrintData.TitrFontStyle = "Bold";
                    myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
                }

                // From here every layout value is copied from the form controls into
                // myAdvancedPrintData, which is passed unchanged to the preview form at the end.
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
                myAdvancedPrintData.FacType = _FacType;
                // Cust_Print is emptied before it is rebuilt, so pressing preview again does not
                // add the column list a second time.
                myAdvancedPrintData.Cust_Print.Clear();
                // Adds one AdvancedTablePrintDTO per row of gridEX_Table in grid order, hidden
                // columns included. Namayesh carries the show flag, and Col, font name, style,
                // size, colour code, JahateNamayesh and Pahna are converted from the grid cells.
                for (int i = 0; i < gridEX_Table.RowCount; i++)
                {
                    gridEX_Table.Row = i;
                    Model.PrintDTO.AdvancedTablePrintDTO advancedTablePrintDTO = new Model.PrintDTO.AdvancedTablePrintDTO();
                    advancedTablePrintDTO.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                    advancedTablePrintDTO.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                    advancedTablePrintDTO.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                    advancedTablePrintDTO.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                    advancedTablePrintDTO.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                    advancedTablePrintDTO.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                    advancedTablePrintDTO.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                    advancedTablePrintDTO.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                    advancedTablePrintDTO.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                    advancedTablePrintDTO.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                    advancedTablePrintDTO.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                    myAdvancedPrintData.Cust_Print.Add(advancedTablePrintDTO);
                }

                // Deletes every colour-condition row in which any of FieldName, Condition,
                // ConditionValue or ConditionText is empty, so the joining loop below works with
                // filled-in rows.
                for (int i = 0; i < gridEX_Color.RowCount; i++)
                {
                    gridEX_Color.Row = i;
                    if (gridEX_Color.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Color.CurrentRow.Cells["Condition"].Text == "" || gridEX_Color.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Color.CurrentRow.Cells["ConditionText"].Text == "")
                    {
                        gridEX_Color.CurrentRow.Delete();
                    }
                }

                // CustPrintColor is rebuilt from scratch on each run. Each non-empty ConditionText
                // is wrapped in parentheses and joined with AND, giving one boolean SQL expression
                // for the colour CASE clauses.
                myAdvancedPrintData.CustPrintColor = "";
                // The upper bound is read once, after the deletions above, and the loop runs from
                // 0 through it inclusive.
                int j1 = gridEX_Color.RowCount - 1;
                for (int i = 0; i <= j1; i++)
                {
                    gridEX_Color.Row = i;
                    if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                    {
                        // For two rows with texts A and B the string grows to "( A) AND ( B) AND
                        // ".
                        myAdvancedPrintData.CustPrintColor += "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                    }
                }

                // Trims the last five characters, the trailing " AND ", only when at least one
                // condition was added. Example: "( A) AND ( B) AND " becomes "( A) AND ( B)". With
                // no conditions the string stays empty, and the queries then use fixed white and
                // black colours.
                if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
                {
                    myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
                }

                // After the deletions the colour grid may be left with no rows, so one new item is
                // added to give the grid a row again.
                if (gridEX_Color.RowCount == 0)
                {
                    gridEX_Color.AddItem();
                }

                // The radio buttons are checked in a fixed order and mapped to codes 1 to 4. When
                // none of the first three is checked, code 4 is used.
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


                // The colour boxes store the chosen colours in their BackColor. The red, green and
                // blue bytes, each 0 to 255, become integers that are later written as literals
                // into the SQL CASE clauses.
                myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
                myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
                myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);
                myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
                myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
                myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);
                // The title background is kept as a single ARGB integer, not split into channels
                // like the conditional colours.
                myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();


                // myReportType selects the query. 0 reads invoice header fields joined to item
                // rows; 1 reads rows from dbo.InvoiceMivitraTitr. Any other value falls to the
                // default branch, so nothing is queried or shown.
                switch (myReportType)
                {
                    case 0:

                        // The filter always starts with the invoice type taken from FacType and
                        // ends with " AND ", ready for user conditions to be appended.
                        string wherestr = " Where dbo.InvoiceDT.InvoiceType='" + myAdvancedPrintData.FacType + "' AND " ;
                        // Incomplete filter rows are deleted the same way as incomplete colour
                        // rows, using the same four required cells.
                        for (int i = 0; i < gridEX_Where.RowCount; i++)
                        {
                            gridEX_Where.Row = i;
                            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                            {
                                gridEX_Where.CurrentRow.Delete();
                            }
                        }
                        for (int i = 0; i < gridEX_Where.RowCount; i++)
                        {
                            gridEX_Where.Row = i;
                            if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                            {
                                // Each remaining condition is appended as "( text) AND ". The grid
                                // text goes straight into the SQL command.
                                wherestr = wherestr + "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                            }
                        }
                        // Drops the trailing " AND " in every case. With no user conditions only
                        // the invoice type test remains, e.g. " Where
                        // dbo.InvoiceDT.InvoiceType='x' AND " becomes " Where
                        // dbo.InvoiceDT.InvoiceType='x'".
                        wherestr = wherestr.Substring(0, wherestr.Length - 5);
                        // As with the colour grid, an emptied filter grid gets one new item.
                        if (gridEX_Where.RowCount == 0)
                        {
                            gridEX_Where.AddItem();
                        }
                        // Builds the ORDER BY list from sort rows whose Entekhab flag is set.
                        // NoeSort 1 means ascending and any other value descending, so each chosen
                        // field adds "Field ASC ," or "Field DESC ,".
                        myAdvancedPrintData.CustPrintSortStr = " Order By ";
                        for (int i = 0; i < gridEX_Sort.RowCount; i++)
                        {
                            gridEX_Sort.Row = i;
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

                        // When at least one field was added, the last two characters, the space
                        // and the trailing comma, are removed. Example: " Order By A ASC ,B DESC
                        // ," becomes " Order By A ASC ,B DESC". With no field chosen the whole
                        // clause becomes a single space, so the query gets no ORDER BY.
                        if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
                        {
                            myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
                        }
                        else
                        {
                            myAdvancedPrintData.CustPrintSortStr = " ";
                        }

                        // A new typed dataset is created on each run. Its "InvoiceDT" table is
                        // filled below and passed to the preview form.
                        DataSet.InvoiceMivitra_DataSet dsInvoiceList1 = new DataSet.InvoiceMivitra_DataSet();


                        string sqlConnectionString = SplashForm.ConStr;
                        // The connection and command are disposed in nested finally blocks, so
                        // both are released even if building the SQL text throws.
                        SqlConnection sqlConn = new SqlConnection(sqlConnectionString);
                        try
                        {
                            SqlCommand com = new SqlCommand();
                            try
                            {
                                com.Connection = sqlConn;
                                com.CommandType = CommandType.Text;
                                // The product-area query is chosen only when IndexOf returns a
                                // positive index for "ProductArea" in the kit string. It reads
                                // item rows from InvoiceItemDTArea and the customer balance from
                                // CustomerDT.sum_mandeh. The other branch reads InvoiceItemDT,
                                // takes the balance from CustomerMandeh and adds a Vazn column.
                                if (SplashForm._Kit.IndexOf("ProductArea") > 0)
                                {
                                    // TotalPriceItem adds Maliat and Avarez to the item's
                                    // TotalPrice, e.g. 1000 + 90 + 30 gives 1120. Each balance
                                    // column becomes text: for a positive or negative value a
                                    // fixed text label and the absolute value, and '0' for zero.
                                    // ISNULL turns missing linked names into '' and missing
                                    // commission values into 0.
                                    com.CommandText = "SELECT   DISTINCT  TOP (100) PERCENT  dbo.InvoiceDT.InvoiceId, dbo.InvoiceDT.CustomerId, dbo.InvoiceDT.SanadId, dbo.InvoiceDT.SanadNumber, dbo.InvoiceDT.StatusName,  dbo.InvoiceDT.UserName, dbo.InvoiceDT.InvoiceNumber, dbo.InvoiceDT.InvoiceDate,  dbo.InvoiceDT.FNaghd, dbo.InvoiceDT.Fcart, dbo.InvoiceDT.FCheck,  dbo.InvoiceDT.FNesieh, dbo.InvoiceDT.SubTotalPrice, dbo.InvoiceDT.TotalDiscount, dbo.InvoiceDT.TotalCharge, dbo.InvoiceDT.TotalPrice, dbo.InvoiceDT.TotalProduct,  dbo.InvoiceDT.Description, dbo.InvoiceDT.TasviehDate, dbo.InvoiceDT.EndComment,  dbo.InvoiceDT.TimeUser, dbo.InvoiceDT.InvoiceType, dbo.CustomerDT.CustomerCode,  dbo.CustomerDT.CustomerName, dbo.CustomerDT.OfficeTel, dbo.CustomerDT.OfficeMobile, dbo.CustomerDT.Address, dbo.CustomerDT.AliasName, dbo.CustomerDT.EconomicCode,  dbo.CustomerDT.NationCode, dbo.CustomerDT.FaxNo, dbo.CustomerDT.Email,  dbo.CustomerDT.WebSite, dbo.CustomerDT.ConnectCustName, CAST(CASE WHEN dbo.CustomerDT.sum_mandeh > 0 THEN 'بد ' + CAST(abs(dbo.CustomerDT.sum_mandeh) AS varchar(30))  WHEN dbo.CustomerDT.sum_mandeh < 0 THEN 'بس ' + CAST(abs(dbo.CustomerDT.sum_mandeh) AS varchar(30)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandeh, dbo.InvoiceItemDTArea.InvoiceItemId, dbo.InvoiceItemDTArea.AnbarName,  dbo.InvoiceItemDTArea.ProductMainGroupName, dbo.InvoiceItemDTArea.ProductSubGroupName,  dbo.InvoiceItemDTArea.ProductCode, dbo.InvoiceItemDTArea.ProductName, dbo.InvoiceItemDTArea.Model,  dbo.InvoiceItemDTArea.Few, dbo.InvoiceItemDTArea.UOMName, dbo.InvoiceItemDTArea.FewInUOM,  dbo.InvoiceItemDTArea.BaseUOMName, dbo.InvoiceItemDTArea.Price, dbo.InvoiceItemDTArea.DiscountPercent, dbo.InvoiceItemDTArea.DiscountValue, dbo.InvoiceItemDTArea.SubTotalPrice AS SubTotalPriceItem, dbo.InvoiceItemDTArea.TotalPrice + dbo.InvoiceItemDTArea.Maliat + dbo.InvoiceItemDTArea.Avarez  AS TotalPriceItem, dbo.InvoiceItemDTArea.InvoiceItemDescription, dbo.InvoiceItemDTArea.PhiKoleKharid, dbo.InvoiceItemDTArea.PhiKoleAveKharid, dbo.InvoiceItemDTArea.AvePurchasePrice, dbo.InvoiceItemDTArea.PurchasePrice, dbo.InvoiceItemDTArea.ProductDescription,  dbo.InvoiceItemDTArea.SoodFIFO ,dbo.InvoiceItemDTArea.SoodLIFO,  ISNULL(dbo.InvoiceVaseteh.VasetehId,0) AS VasetehId , ISNULL(CustomerDT_2.CustomerName, '')  AS VasetehName,  CAST(CASE WHEN CustomerDT_2.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(30))  WHEN CustomerDT_2.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS VasetehMandeh , ISNULL(dbo.InvoiceVaseteh.Darsad_Porsant, 0) AS Darsad_Porsant,  ISNULL(dbo.InvoiceVaseteh.Value_Porsant, 0) AS Value_Porsant,  dbo.InvoiceItemDTArea.AnbarId, dbo.InvoiceItemDTArea.ProductId,  dbo.InvoiceItemDTArea.BaseUOMId, dbo.InvoiceItemDTArea.UOMId,  dbo.InvoiceItemDTArea.ProductSubGroupId, dbo.InvoiceItemDTArea.ProductMainGroupId , dbo.InvoiceDT.UserId , dbo.InvoiceItemDTArea.VasetehId AS VasetehSatriId, dbo.InvoiceItemDTArea.Porsant AS Porsantsatri,  dbo.InvoiceItemDTArea.SahmVaseteh AS SahmVasetehsatri, ISNULL(CustomerDT_1.CustomerName, '') AS VasetehSatriName,  CAST(CASE WHEN CustomerDT_1.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(30))   WHEN CustomerDT_1.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandehSatri,dbo.InvoiceItemDTArea.ProductFanniCode, ISNULL(dbo.VasetehGroup.VasetehGroupName, '')  AS VasetehGroupName,  ISNULL(dbo.CustomerGroup.CustomerGroupName, '')  AS CustomerGroupName, ISNULL(dbo.CustomerWorkType.CustomerWorkTypeName, '') AS CustomerWorkTypeName,  ISNULL(dbo.CustomerWork.CustomerWorkName, '') AS CustomerWorkName, ISNULL(dbo.PakhshCenter.PakhshCenterName, '')   AS PakhshCenterName, ISNULL(dbo.Region.RegionName, '') AS RegionName, ISNULL(dbo.PakhshZone.PakhshZoneName, '') AS PakhshZoneName,   ISNULL(dbo.AndroidMasir.MasirName, '') AS MasirName,  dbo.InvoiceItemDTArea.Maliat, dbo.InvoiceItemDTArea.Avarez,  dbo.InvoiceItemDTArea.ProductArea, dbo.InvoiceItemDTArea.Arz, dbo.InvoiceItemDTArea.Tool, ";

                                    // Six colour columns always end the select list:
                                    // BackNumberR/G/B and ForeColorR/G/B. With no colour condition
                                    // they are constants: 255 for the white background channels
                                    // and 0 for the black foreground channels.
                                    if (myAdvancedPrintData.CustPrintColor == "")
                                    {
                                        com.CommandText += (int)Color.White.R + " as BackNumberR ," + (int)Color.White.G+ " as BackNumberG ,"+(int)Color.White.B +" as BackNumberB ,"+(int)Color.Black.R+" as ForeColorR ,"+(int)Color.Black.G +" as ForeColorG ,"+(int)Color.Black.B+" as ForeColorB ";
                                    }
                                    else
                                    {
                                        // With a colour condition, each of the six columns is a
                                        // CASE on the same combined expression. Matching rows get
                                        // the chosen background and foreground channel values; all
                                        // other rows get white (255) background and black (0)
                                        // foreground.
                                        com.CommandText += " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else "+(int)Color.White.R+" end )as int) as BackNumberR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Green + " else "+(int)Color.White.G+" end )as int) as BackNumberG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.BackColor_Blue + " else "+(int)Color.White.B+" end )as int) as BackNumberB ,  Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Red + " else "+(int)Color.Black.R+" end )as int) as ForeColorR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Green + " else "+(int)Color.Black.G+" end )as int) as ForeColorG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.ForeColor_Blue + " else "+(int)Color.Black.B+" end )as int) as ForeColorB  ";
                                    }

                                    // DT views are reached through InvoiceItemDTArea with an inner
                                    // join, so invoices without item rows are left out. The lookup
                                    // tables, the intermediary data in InvoiceVaseteh and the two
                                    // extra CustomerDT aliases are left outer joins, so missing
                                    // links give NULLs, which the ISNULL calls turn into defaults.
                                    // CustomerDT_2 is the invoice-level Vaseteh customer and
                                    // CustomerDT_1 the item-level one.
                                    com.CommandText += " FROM         dbo.InvoiceDT INNER JOIN" +
                                                     "     dbo.InvoiceItemDTArea ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceItemDTArea.InvoiceId LEFT OUTER JOIN" +
                                                     "     dbo.Customer ON dbo.InvoiceDT.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN" +
                                                     "     dbo.CustomerGroup ON dbo.Customer.CustomerGroupId = dbo.CustomerGroup.CustomerGroupId LEFT OUTER JOIN" +
                                                     "     dbo.CustomerWorkType ON dbo.Customer.CustomerWorkTypeId = dbo.CustomerWorkType.CustomerWorkTypeId LEFT OUTER JOIN" +
                                                     "     dbo.CustomerWork ON dbo.Customer.CustomerWorkId = dbo.CustomerWork.CustomerWorkId LEFT OUTER JOIN" +
                                                     "     dbo.PakhshCenter ON dbo.Customer.PakhshCenterId = dbo.PakhshCenter.PakhshCenterId LEFT OUTER JOIN" +
                                                     "     dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId LEFT OUTER JOIN" +
                                                     "     dbo.PakhshZone ON dbo.Customer.PakhshZoneId = dbo.PakhshZone.PakhshZoneId LEFT OUTER JOIN" +
                                                     "     dbo.AndroidMasir ON dbo.Customer.MasirId = dbo.AndroidMasir.MasirId LEFT OUTER JOIN" +
                                                     "     dbo.CustomerDT ON dbo.InvoiceDT.CustomerId = dbo.CustomerDT.CustomerId LEFT OUTER JOIN" +
                                                     "     dbo.InvoiceVaseteh ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN" +
                                                     "     dbo.CustomerDT AS CustomerDT_2 ON dbo.InvoiceVaseteh.VasetehId = CustomerDT_2.CustomerId LEFT OUTER JOIN" +
                                                     "     dbo.VasetehGroup ON CustomerDT_2.VasetehGroupId = dbo.VasetehGroup.VasetehGroupId LEFT OUTER JOIN" +
                                                    "    dbo.CustomerDT AS CustomerDT_1 ON CustomerDT_1.CustomerId = dbo.InvoiceItemDTArea.VasetehId ";


                                }
                                else
                                {
                                    // Same column layout as the product-area branch, but read from
                                    // InvoiceItemDT with the balance from CustomerMandeh.Mandeh,
                                    // plus Vazn, where NULL is reported as 0.
                                    com.CommandText = "SELECT   DISTINCT  TOP (100) PERCENT  dbo.InvoiceDT.InvoiceId, dbo.InvoiceDT.CustomerId, dbo.InvoiceDT.SanadId, dbo.InvoiceDT.SanadNumber, dbo.InvoiceDT.StatusName,  dbo.InvoiceDT.UserName, dbo.InvoiceDT.InvoiceNumber, dbo.InvoiceDT.InvoiceDate,  dbo.InvoiceDT.FNaghd, dbo.InvoiceDT.Fcart, dbo.InvoiceDT.FCheck,  dbo.InvoiceDT.FNesieh, dbo.InvoiceDT.SubTotalPrice, dbo.InvoiceDT.TotalDiscount, dbo.InvoiceDT.TotalCharge, dbo.InvoiceDT.TotalPrice, dbo.InvoiceDT.TotalProduct,  dbo.InvoiceDT.Description, dbo.InvoiceDT.TasviehDate, dbo.InvoiceDT.EndComment,  dbo.InvoiceDT.TimeUser, dbo.InvoiceDT.InvoiceType, dbo.CustomerDT.CustomerCode,  dbo.CustomerDT.CustomerName, dbo.CustomerDT.OfficeTel, dbo.CustomerDT.OfficeMobile, dbo.CustomerDT.Address, dbo.CustomerDT.AliasName, dbo.CustomerDT.EconomicCode,  dbo.CustomerDT.NationCode, dbo.CustomerDT.FaxNo, dbo.CustomerDT.Email,  dbo.CustomerDT.WebSite, dbo.CustomerDT.ConnectCustName, CAST(CASE WHEN dbo.CustomerMandeh.Mandeh > 0 THEN 'بد ' + CAST(abs(dbo.CustomerMandeh.Mandeh) AS varchar(30))  WHEN dbo.CustomerMandeh.Mandeh < 0 THEN 'بس ' + CAST(abs(dbo.CustomerMandeh.Mandeh) AS varchar(30)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandeh, dbo.InvoiceItemDT.InvoiceItemId, dbo.InvoiceItemDT.AnbarName,  dbo.InvoiceItemDT.ProductMainGroupName, dbo.InvoiceItemDT.ProductSubGroupName,  dbo.InvoiceItemDT.ProductCode, dbo.InvoiceItemDT.ProductName, dbo.InvoiceItemDT.Model,  dbo.InvoiceItemDT.Few, dbo.InvoiceItemDT.UOMName, dbo.InvoiceItemDT.FewInUOM,  dbo.InvoiceItemDT.BaseUOMName, dbo.InvoiceItemDT.Price, dbo.InvoiceItemDT.DiscountPercent, dbo.InvoiceItemDT.DiscountValue, dbo.InvoiceItemDT.SubTotalPrice AS SubTotalPriceItem, dbo.InvoiceItemDT.TotalPrice + dbo.InvoiceItemDT.Maliat + dbo.InvoiceItemDT.Avarez  AS TotalPriceItem, dbo.InvoiceItemDT.InvoiceItemDescription, dbo.InvoiceItemDT.PhiKoleKharid, dbo.InvoiceItemDT.PhiKoleAveKharid, dbo.InvoiceItemDT.AvePurchasePrice, dbo.InvoiceItemDT.PurchasePrice, dbo.InvoiceItemDT.ProductDescription,  dbo.InvoiceItemDT.SoodFIFO ,dbo.InvoiceItemDT.SoodLIFO,  ISNULL(dbo.InvoiceVaseteh.VasetehId,0) AS VasetehId , ISNULL(CustomerDT_2.CustomerName, '')  AS VasetehName,  CAST(CASE WHEN CustomerDT_2.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(30))  WHEN CustomerDT_2.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_2.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS VasetehMandeh , ISNULL(dbo.InvoiceVaseteh.Darsad_Porsant, 0) AS Darsad_Porsant,  ISNULL(dbo.InvoiceVaseteh.Value_Porsant, 0) AS Value_Porsant,  dbo.InvoiceItemDT.AnbarId, dbo.InvoiceItemDT.ProductId,  dbo.InvoiceItemDT.BaseUOMId, dbo.InvoiceItemDT.UOMId,  dbo.InvoiceItemDT.ProductSubGroupId, dbo.InvoiceItemDT.ProductMainGroupId , dbo.InvoiceDT.UserId , dbo.InvoiceItemDT.VasetehId AS VasetehSatriId, dbo.InvoiceItemDT.Porsant AS Porsantsatri,  dbo.InvoiceItemDT.SahmVaseteh AS SahmVasetehsatri, ISNULL(CustomerDT_1.CustomerName, '') AS VasetehSatriName,  CAST(CASE WHEN CustomerDT_1.sum_mandeh > 0 THEN 'بد ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(30))   WHEN CustomerDT_1.sum_mandeh < 0 THEN 'بس ' + CAST(abs(CustomerDT_1.sum_mandeh) AS varchar(50)) ELSE CAST(0 AS varchar(1))  END AS varchar(50)) AS sum_mandehSatri,dbo.InvoiceItemDT.ProductFanniCode, ISNULL(dbo.VasetehGroup.VasetehGroupName, '')  AS VasetehGroupName,  ISNULL(dbo.CustomerGroup.CustomerGroupName, '')  AS CustomerGroupName, ISNULL(dbo.CustomerWorkType.CustomerWorkTypeName, '') AS CustomerWorkTypeName,  ISNULL(dbo.CustomerWork.CustomerWorkName, '') AS CustomerWorkName, ISNULL(dbo.PakhshCenter.PakhshCenterName, '')   AS PakhshCenterName, ISNULL(dbo.Region.RegionName, '') AS RegionName, ISNULL(dbo.PakhshZone.PakhshZoneName, '') AS PakhshZoneName,   ISNULL(dbo.AndroidMasir.MasirName, '') AS MasirName,  dbo.InvoiceItemDT.Maliat, dbo.InvoiceItemDT.Avarez,  dbo.InvoiceItemDT.ProductArea, dbo.InvoiceItemDT.Arz, dbo.InvoiceItemDT.Tool, ISNULL(dbo.InvoiceItemDT.Vazn, 0)  AS Vazn , ";

                                    // The same six colour columns are built here, constant or
                                    // conditional, so both branches return the same colour fields.
                                    if (myAdvancedPrintData.CustPrintColor == "")
                                    {
                                        com.CommandText += (int)Color.White.R + " as BackNumberR ," + (int)Color.White.G + " as BackNumberG ," + (int)Color.White.B + " as BackNumberB ," + (int)Color.Black.R + " as ForeColorR ," + (int)Color.Black.G + " as ForeColorG ," + (int)Color.Black.B + " as ForeColorB ";
                                    }
                                    else
                                    {
                                        com.CommandText += " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else " + (int)Color.White.R + " end )as int) as BackNumberR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Green + " else " + (int)Color.White.G + " end )as int) as BackNumberG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.BackColor_Blue + " else " + (int)Color.White.B + " end )as int) as BackNumberB ,  Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Red + " else " + (int)Color.Black.R + " end )as int) as ForeColorR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Green + " else " + (int)Color.Black.G + " end )as int) as ForeColorG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.ForeColor_Blue + " else " + (int)Color.Black.B + " end )as int) as ForeColorB  ";
                                    }

                                    // Joins match the product-area branch, except that
                                    // InvoiceItemDT replaces InvoiceItemDTArea and CustomerMandeh
                                    // is also joined on the invoice customer for the balance
                                    // column.
                                    com.CommandText += " FROM         dbo.InvoiceDT INNER JOIN     dbo.InvoiceItemDT ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceItemDT.InvoiceId LEFT OUTER JOIN     dbo.Customer ON dbo.InvoiceDT.CustomerId = dbo.Customer.CustomerId LEFT OUTER JOIN     dbo.CustomerGroup ON dbo.Customer.CustomerGroupId = dbo.CustomerGroup.CustomerGroupId LEFT OUTER JOIN     dbo.CustomerWorkType ON dbo.Customer.CustomerWorkTypeId = dbo.CustomerWorkType.CustomerWorkTypeId LEFT OUTER JOIN     dbo.CustomerWork ON dbo.Customer.CustomerWorkId = dbo.CustomerWork.CustomerWorkId LEFT OUTER JOIN     dbo.PakhshCenter ON dbo.Customer.PakhshCenterId = dbo.PakhshCenter.PakhshCenterId LEFT OUTER JOIN     dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId LEFT OUTER JOIN     dbo.PakhshZone ON dbo.Customer.PakhshZoneId = dbo.PakhshZone.PakhshZoneId LEFT OUTER JOIN     dbo.AndroidMasir ON dbo.Customer.MasirId = dbo.AndroidMasir.MasirId LEFT OUTER JOIN     dbo.CustomerDT ON dbo.InvoiceDT.CustomerId = dbo.CustomerDT.CustomerId LEFT OUTER JOIN     dbo.CustomerMandeh ON dbo.InvoiceDT.CustomerId = dbo.CustomerMandeh.CustomerId LEFT OUTER JOIN    dbo.InvoiceVaseteh ON dbo.InvoiceDT.InvoiceId = dbo.InvoiceVaseteh.InvoiceId LEFT OUTER JOIN     dbo.CustomerDT AS CustomerDT_2 ON dbo.InvoiceVaseteh.VasetehId = CustomerDT_2.CustomerId LEFT OUTER JOIN     dbo.VasetehGroup ON CustomerDT_2.VasetehGroupId = dbo.VasetehGroup.VasetehGroupId LEFT OUTER JOIN    dbo.CustomerDT AS CustomerDT_1 ON CustomerDT_1.CustomerId = dbo.InvoiceItemDT.VasetehId ";
                                }
                                // The filter and then the sort clause are appended last. Both were
                                // built above from grid text, and the sort may be a single space.
                                com.CommandText += wherestr;
                                com.CommandText += myAdvancedPrintData.CustPrintSortStr;
                                // The command carries no parameters. All values are already
                                // written into CommandText.
                                com.Parameters.Clear();
                                try
                                {
                                    sqlConn.Open();
                                    // Passing com to the constructor already sets SelectCommand;
                                    // the next line sets it again to the same object.
                                    SqlDataAdapter sqlDA = new SqlDataAdapter(com);
                                    try
                                    {
                                        sqlDA.SelectCommand = com;
                                        // A CommandTimeout of 0 lets the query run with no time
                                        // limit.
                                        sqlDA.SelectCommand.CommandTimeout = 0;
                                        // Fill opens no connection of its own here because sqlConn
                                        // was opened on the line before. The result rows go into
                                        // the dataset's "InvoiceDT" table.
                                        sqlDA.Fill(dsInvoiceList1, "InvoiceDT");
                                    }
                                    finally
                                    {
                                        if (sqlDA != null)
                                        {
                                            sqlDA.Dispose();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Any error from opening or filling is shown in a
                                    // right-to-left message box and then swallowed. Execution goes
                                    // on to the row-count check below.
                                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                            finally
                            {
                                if (com != null)
                                {
                                    com.Dispose();
                                }
                            }
                        }
                        finally
                        {
                            if (sqlConn != null)
                            {
                                sqlConn.Dispose();
                            }
                        }
                        // When the table has no rows, a message is shown and the preview is not
                        // opened. The cleaned-up grids and saved settings stay as they are.
                        if (dsInvoiceList1.Tables["InvoiceDT"].Rows.Count == 0)
                        {
                            MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                            return;
                        }

                        // Walks every cell. A value whose text trims to empty, including DBNull,
                        // is replaced by "---" in string columns and by 0 in decimal columns.
                        // Cells of other types are left blank.
                        for (int i = 0; i < dsInvoiceList1.Tables["InvoiceDT"].Rows.Count; i++)
                        {
                            for (int j = 0; j < dsInvoiceList1.Tables["InvoiceDT"].Columns.Count; j++)
                            {
                                if (dsInvoiceList1.Tables["InvoiceDT"].Rows[i][j].ToString().Trim() == "")
                                {
                                    if (dsInvoiceList1.Tables["InvoiceDT"].Columns[j].DataType == typeof(string))
                                    {
                                        dsInvoiceList1.Tables["InvoiceDT"].Rows[i][j] = "---";
                                    }
                                    if (dsInvoiceList1.Tables["InvoiceDT"].Columns[j].DataType == typeof(decimal))
                                    {
                                        dsInvoiceList1.Tables["InvoiceDT"].Rows[i][j] = 0;
                                    }

                                }
                            }
                        }

                        // The preview form gets the filled dataset, the shared print settings and
                        // the report type. ShowDialog blocks until the user closes it.
                        Telbelor.WinUI.Forms.CrystalForm.InvoiceMivitraPreviewForm invoiceMivitraPreviewForm = new Telbelor.WinUI.Forms.CrystalForm.InvoiceMivitraPreviewForm(dsInvoiceList1, myAdvancedPrintData, myReportType);
                        invoiceMivitraPreviewForm.ShowDialog();
                        // Clearing the local reference after the dialog closes leaves no use of
                        // the dataset in this method.
                        dsInvoiceList1 = null;
                        break;
                    // Header-level report. It follows the same steps as case 0, but the invoice
                    // type filter is on InvoiceMivitraTitr and the rows come from that source.
                    case 1:
                        // The base filter is the invoice type in parentheses, followed by " AND "
                        // for the user conditions.
                        string wherestr1 = " Where  (dbo.InvoiceMivitraTitr.InvoiceType='" + myAdvancedPrintData.FacType + "') AND ";
                        // Incomplete filter rows are removed again here, using the same four
                        // required cells as in case 0.
                        for (int i = 0; i < gridEX_Where.RowCount; i++)
                        {
                            gridEX_Where.Row = i;
                            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text == "" || gridEX_Where.CurrentRow.Cells["Condition"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionValue"].Text == "" || gridEX_Where.CurrentRow.Cells["ConditionText"].Text == "")
                            {
                                gridEX_Where.CurrentRow.Delete();
                            }
                        }
                        for (int i = 0; i < gridEX_Where.RowCount; i++)
                        {
                            gridEX_Where.Row = i;
                            if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                            {
                                wherestr1 = wherestr1 + "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                            }


                        }
                        // As in case 0, the trailing " AND " is always cut, leaving just the
                        // invoice type test when no conditions remain.
                        wherestr1 = wherestr1.Substring(0, wherestr1.Length - 5);
                        if (gridEX_Where.RowCount == 0)
                        {
                            gridEX_Where.AddItem();
                        }
                        // The sort clause is built exactly as in case 0: Entekhab rows only,
                        // NoeSort 1 for ASC and otherwise DESC, the trailing " ," trimmed, or a
                        // single space when no field is chosen.
                        myAdvancedPrintData.CustPrintSortStr = " Order By ";
                        for (int i = 0; i < gridEX_Sort.RowCount; i++)
                        {
                            gridEX_Sort.Row = i;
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

                        if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
                        {
                            myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
                        }
                        else
                        {
                            myAdvancedPrintData.CustPrintSortStr = " ";
                        }

                        DataSet.InvoiceMivitra_DataSet dsInvoiceList11 = new DataSet.InvoiceMivitra_DataSet();


                        string sqlConnectionString1 = SplashForm.ConStr;
                        // The same nested try/finally pattern disposes command and connection even
                        // when building the SQL text throws.
                        SqlConnection sqlConn1 = new SqlConnection(sqlConnectionString1);
                        try
                        {
                            SqlCommand com1 = new SqlCommand();
                            try
                            {
                                com1.Connection = sqlConn1;
                                com1.CommandType = CommandType.Text;
                                // TotalPrice here adds SumMaliat, SumAvarez and GerdShodeh to the
                                // stored total, e.g. 5000 + 450 + 150 + 0 gives 5600. NULL
                                // commission, Vaseteh balance and Vaseteh id values become 0, and
                                // a missing VasetehName becomes ''.
                                com1.CommandText = "SELECT   DISTINCT  TOP (100) PERCENT  dbo.InvoiceMivitraTitr.InvoiceId,  dbo.InvoiceMivitraTitr.CustomerId, dbo.InvoiceMivitraTitr.SanadId, dbo.InvoiceMivitraTitr.SanadNumber, dbo.InvoiceMivitraTitr.StatusName,  dbo.InvoiceMivitraTitr.UserName, dbo.InvoiceMivitraTitr.InvoiceNumber,  dbo.InvoiceMivitraTitr.InvoiceDate, dbo.InvoiceMivitraTitr.FNaghd,  dbo.InvoiceMivitraTitr.Fcart, dbo.InvoiceMivitraTitr.Bon, dbo.InvoiceMivitraTitr.FCheck,  dbo.InvoiceMivitraTitr.FNesieh, dbo.InvoiceMivitraTitr.SubTotalPrice,  dbo.InvoiceMivitraTitr.TotalDiscount, dbo.InvoiceMivitraTitr.TotalCharge,  dbo.InvoiceMivitraTitr.SumMaliat + dbo.InvoiceMivitraTitr.SumAvarez + dbo.InvoiceMivitraTitr.TotalPrice + dbo.InvoiceMivitraTitr.GerdShodeh AS TotalPrice ,  dbo.InvoiceMivitraTitr.TotalProduct, dbo.InvoiceMivitraTitr.Description, dbo.InvoiceMivitraTitr.TasviehDate, dbo.InvoiceMivitraTitr.EndComment,  dbo.InvoiceMivitraTitr.TimeUser, dbo.InvoiceMivitraTitr.InvoiceType,  dbo.InvoiceMivitraTitr.CustomerCode, dbo.InvoiceMivitraTitr.CustomerName, dbo.InvoiceMivitraTitr.OfficeTel, dbo.InvoiceMivitraTitr.OfficeMobile,   dbo.InvoiceMivitraTitr.Address, dbo.InvoiceMivitraTitr.AliasName, dbo.InvoiceMivitraTitr.EconomicCode, dbo.InvoiceMivitraTitr.NationCode,   dbo.InvoiceMivitraTitr.FaxNo, dbo.InvoiceMivitraTitr.Email, dbo.InvoiceMivitraTitr.WebSite, dbo.InvoiceMivitraTitr.ConnectCustName,   dbo.InvoiceMivitraTitr.sum_mandeh, ISNULL(dbo.InvoiceMivitraTitr.VasetehName, '') AS VasetehName,  ISNULL(dbo.InvoiceMivitraTitr.Darsad_Porsant, 0) AS Darsad_Porsant, ISNULL(dbo.InvoiceMivitraTitr.Value_Porsant, 0) AS Value_Porsant,  ISNULL(dbo.InvoiceMivitraTitr.VasetehMandeh, 0) AS VasetehMandeh, ISNULL(dbo.InvoiceMivitraTitr.VasetehId, 0) AS VasetehId,  dbo.InvoiceMivitraTitr.UserId, VasetehGroupName, CustomerGroupName, CustomerWorkTypeName,CustomerWorkName,PakhshCenterName,RegionName,PakhshZoneName, MasirName ,  dbo.InvoiceMivitraTitr.SumMaliat, dbo.InvoiceMivitraTitr.SumAvarez , dbo.InvoiceMivitraTitr.GerdShodeh , dbo.InvoiceMivitraTitr.TotalVazn , ";
                                // The same six colour columns as in case 0 end the select list:
                                // constants when no colour condition exists, otherwise CASE
                                // expressions on CustPrintColor.
                                if (myAdvancedPrintData.CustPrintColor == "")
                                {
                                    com1.CommandText += (int)Color.White.R + " as BackNumberR ," + (int)Color.White.G + " as BackNumberG ," + (int)Color.White.B + " as BackNumberB ," + (int)Color.Black.R + " as ForeColorR ," + (int)Color.Black.G + " as ForeColorG ," + (int)Color.Black.B + " as ForeColorB ";
                                }
                                else
                                {
                                    com1.CommandText += " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else " + (int)Color.White.R + " end )as int) as BackNumberR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Green + " else " + (int)Color.White.G + " end )as int) as BackNumberG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.BackColor_Blue + " else " + (int)Color.White.B + " end )as int) as BackNumberB ,  Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Red + " else " + (int)Color.Black.R + " end )as int) as ForeColorR  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Green + " else " + (int)Color.Black.G + " end )as int) as ForeColorG  , Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.ForeColor_Blue + " else " + (int)Color.Black.B + " end )as int) as ForeColorB  ";
                                }

                                // A positive ProductMAinGroupId limits the rows to invoices with
                                // at least one item whose product sub group belongs to that main
                                // group. The derived table lists those invoice ids with DISTINCT,
                                // so each invoice joins once. With zero or less the source is read
                                // unfiltered.
                                if (ProductMAinGroupId > 0)
                                {
                                    com1.CommandText += "FROM         dbo.InvoiceMivitraTitr INNER JOIN  (SELECT DISTINCT dbo.Invoice.InvoiceId    FROM         dbo.Invoice INNER JOIN   dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN   dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId  WHERE     (dbo.ProductSubGroup.ProductMainGroupId = '" + ProductMAinGroupId + "')) AS myTemp ON dbo.InvoiceMivitraTitr.InvoiceId = myTemp.InvoiceId"; 
                                }
                                else
                                {
                                    com1.CommandText += "FROM         dbo.InvoiceMivitraTitr ";


                                }
                                // When the kit string contains "PakhsheSard" anywhere, including
                                // at index 0, the driver invoice tables are left-joined. None of
                                // their columns is selected, so they only give the filter and sort
                                // text access to those tables.
                                if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                                {
                                    com1.CommandText += "   LEFT OUTER JOIN  dbo.DriverInvoiceItem ON dbo.InvoiceMivitraTitr.InvoiceId = dbo.DriverInvoiceItem.InvoiceId LEFT OUTER JOIN  dbo.DriverInvoice ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId ";
                                }

                                // The filter and sort clauses go after the FROM and any driver
                                // joins.
                                com1.CommandText += wherestr1;
                                com1.CommandText += myAdvancedPrintData.CustPrintSortStr;
                                com1.Parameters.Clear();
                                try
                                {
                                    // As in case 0, the fill runs inside a try whose catch shows
                                    // the error and continues, so a failed query ends at the
                                    // empty-result message below.
                                    sqlConn1.Open();
                                    SqlDataAdapter sqlDA = new SqlDataAdapter(com1);
                                    try
                                    {
                                        sqlDA.SelectCommand = com1;
                                        sqlDA.SelectCommand.CommandTimeout = 0;
                                        sqlDA.Fill(dsInvoiceList11, "InvoiceDT");
                                    }
                                    finally
                                    {
                                        if (sqlDA != null)
                                        {
                                            sqlDA.Dispose();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                            }
                            finally
                            {
                                if (com1 != null)
                                {
                                    com1.Dispose();
                                }
                            }
                        }
                        finally
                        {
                            if (sqlConn1 != null)
                            {
                                sqlConn1.Dispose();
                            }
                        }
                        // When no rows were returned, a message is shown and the method returns
                        // without opening the preview.
                        if (dsInvoiceList11.Tables["InvoiceDT"].Rows.Count == 0)
                        {
                            MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                            return;
                        }
                        // Blank cells are filled in as in case 0: "---" for string columns and a
                        // decimal zero for decimal columns.
                        for (int i = 0; i < dsInvoiceList11.Tables["InvoiceDT"].Rows.Count; i++)
                        {
                            for (int j = 0; j < dsInvoiceList11.Tables["InvoiceDT"].Columns.Count; j++)
                            {
                                if (dsInvoiceList11.Tables["InvoiceDT"].Rows[i][j].ToString().Trim() == "")
                                {
                                    if (dsInvoiceList11.Tables["InvoiceDT"].Columns[j].DataType == typeof(string))
                                    {
                                        dsInvoiceList11.Tables["InvoiceDT"].Rows[i][j] = "---";
                                    }
                                    if (dsInvoiceList11.Tables["InvoiceDT"].Columns[j].DataType == typeof(decimal))
                                    {
                                        dsInvoiceList11.Tables["InvoiceDT"].Rows[i][j] = (decimal)0;
                                    }

                                }
                            }
                        }
                        // The header-level dataset goes to the same preview form type, with
                        // myReportType set to 1.
                        Telbelor.WinUI.Forms.CrystalForm.InvoiceMivitraPreviewForm invoiceMivitraPreviewForm1 = new Telbelor.WinUI.Forms.CrystalForm.InvoiceMivitraPreviewForm(dsInvoiceList11, myAdvancedPrintData, myReportType);
                        invoiceMivitraPreviewForm1.ShowDialog();
                        dsInvoiceList11 = null;
                        break;
                    // Report types other than 0 and 1 do nothing past this point, although the
                    // print settings and grids above have already been changed.
                    default:
                        break;
                }
                return;
            }
            
        }
    }
}

#pragma warning restore 1591
