/*
 * Turns the form's settings into a product report and shows it. The preview handler copies options
 * into myAdvancedPrintData, turns the column, color, filter and sort grids into column entries and
 * SQL text, and runs one product query into a Product_DataSet. Optional queries add other sale
 * prices and merged product codes. Rounded discount prices, unit conversions and blank
 * placeholders are then written into the fetched rows. The result goes to ProductPreviewForm, and
 * incomplete color or filter rows are deleted from their grids on the way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Janus.Windows.GridEX;
using Telbelor.Model.PrintDTO;
using System.Data.SqlClient;
using Telbelor.Model.PrintDATA;
using System.Data;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.CrystalForm;
using Telbelor.DA;
using Janus.Windows.GridEX.EditControls;
using Telbelor.Model.Data;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Collections;
using Telbelor.Model.DTO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;



namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class ProductAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        #region Events
        /// <summary>
        /// Steps run in a fixed order: checks, settings copy, grid reading, queries, row fixes,
        /// preview. Each step reads the strings and rows built by earlier ones, so reordering
        /// breaks the SQL or the computed columns.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // With no printer defined the click does nothing and shows no message.
            if (_NoPrinterDefine)
            {
                return;
            }

            Boolean entekhab = false;

            // Setting Row moves the current row so GetValue reads row i. The scan stops at the
            // first shown column, so entekhab ends false only when no row has Namayesh set,
            // including an empty grid.
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                entekhab = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));

                if (entekhab)
                {
                    break;
                }
            }

            if (!entekhab)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }


            // The title-comment font defaults to Tahoma 8 bold in black when either its name or
            // its style is missing. Size and color are reset with them even if they were set.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = (int)8;
                myAdvancedPrintData.TozihateTitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            // The same defaults apply to the report title font.
            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = (int)8;
                myAdvancedPrintData.TitrFontStyle = FontStyle.Bold.ToString();
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }


            // Every click copies the current control values, overwriting whatever a previous
            // preview stored.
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

            #region Reading Data
            // Cust_Print is cleared first so repeated previews do not pile up columns. One entry
            // is added per grid row, hidden rows included, and Namayesh tells them apart.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;

                AdvancedTablePrintDTO advancedTablePrintDTO = new AdvancedTablePrintDTO();
                // Through Convert, null cells become "", 0 or false.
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


            // Rows missing any of the four cells are deleted from the grid itself, not just left
            // out of the SQL.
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
            // Each complete color row adds one parenthesised clause followed by " AND ", so a row
            // gets the chosen colors only when all color clauses hold. For IsActive, a
            // ConditionText containing the marker text compares with 0, and any other text
            // compares with 1. For example, Condition "=" without the marker gives "( IsActive =1
            // ) AND ". Other fields insert ConditionText itself as SQL.
            myAdvancedPrintData.CustPrintColor = "";
            for (int i = 0; i < gridEX_Color.RowCount; i++)
            {
                gridEX_Color.Row = i;
                if (gridEX_Color.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    if (gridEX_Color.GetValue("FieldName").ToString() == "IsActive")
                    {
                        if (gridEX_Color.GetValue("ConditionText").ToString().IndexOf("غیر") >= 0)
                            myAdvancedPrintData.CustPrintColor += "( IsActive " + gridEX_Color.GetValue("Condition").ToString() + "0 ) AND ";
                        else
                            myAdvancedPrintData.CustPrintColor += "( IsActive " + gridEX_Color.GetValue("Condition").ToString() + "1 ) AND ";

                    }
                    else if (gridEX_Color.GetValue("FieldName").ToString() == "Kasri")
                    {
                        // Kasri and Mazad ignore the Condition and value cells. They always test
                        // for stock below MinValue or above MaxValue, the same cases in which the
                        // query's Kasri and Mazad columns are positive.
                        myAdvancedPrintData.CustPrintColor += " (dbo.Product_Anbar.MinValue > 0 ) AND (dbo.Product_Anbar.MinValue - dbo.Product_Anbar.Exist > 0) AND ";
                    }
                    else if (gridEX_Color.GetValue("FieldName").ToString() == "Mazad")
                    {
                        myAdvancedPrintData.CustPrintColor += " (dbo.Product_Anbar.MaxValue > 0 ) AND (dbo.Product_Anbar.Exist - dbo.Product_Anbar.MaxValue > 0) AND ";
                    }
                    else
                        myAdvancedPrintData.CustPrintColor += "( " + gridEX_Color.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                }
            }
            // The last five characters are the trailing " AND ", so "( IsActive =1 ) AND " becomes
            // "( IsActive =1 )". With no clauses the string stays empty, which selects the
            // fixed-color branch of the query.
            if (myAdvancedPrintData.CustPrintColor.IndexOf("AND") > 0)
            {
                myAdvancedPrintData.CustPrintColor = myAdvancedPrintData.CustPrintColor.Substring(0, myAdvancedPrintData.CustPrintColor.Length - 5);
            }
            // If every row was deleted, one blank row is added back so the grid still offers a row
            // to fill in.
            if (gridEX_Color.RowCount == 0)
            {
                gridEX_Color.AddItem();
            }


            // Maps the four radio buttons to codes 1 to 4; code 4 is used when none of the first
            // three is checked.
            if (radioButton_No.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 1;
            else if (radioButton_Value.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 2;
            else if (radioButton_Back.Checked)
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 3;
            else
                myAdvancedPrintData.ConditionIsForBackOrForeColor = 4;

            // The chosen colors are held as the edit boxes' background colors and split here into
            // 0-255 components for the SQL CASE expressions.
            myAdvancedPrintData.BackColor_Red = Convert.ToInt32(editBox_BackColor.BackColor.R);
            myAdvancedPrintData.BackColor_Green = Convert.ToInt32(editBox_BackColor.BackColor.G);
            myAdvancedPrintData.BackColor_Blue = Convert.ToInt32(editBox_BackColor.BackColor.B);

            myAdvancedPrintData.ForeColor_Red = Convert.ToInt32(editBox_ForeColor.BackColor.R);
            myAdvancedPrintData.ForeColor_Green = Convert.ToInt32(editBox_ForeColor.BackColor.G);
            myAdvancedPrintData.ForeColor_Blue = Convert.ToInt32(editBox_ForeColor.BackColor.B);

            // Only the title background is stored whole, as an ARGB integer.
            myAdvancedPrintData.TitrBackColor = editBox_TitrBackColor.BackColor.ToArgb();


            // Starting with "(1=1) AND " lets every clause be appended the same way. With no rows,
            // trimming the final five characters leaves " Where (1=1)", which keeps all rows.
            myAdvancedPrintData.CustPrintWhere = " Where (1=1) AND ";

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

            // When checkBox_ConditionByOR is checked, filter clauses are joined with OR. The first
            // joiner after (1=1) is always AND.
            string s_And = " AND ";
            if (checkBox_ConditionByOR.Checked)
            {
                s_And = " OR ";
            }
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    if (gridEX_Where.GetValue("FieldName").ToString() == "IsActive")
                    {
                        if (gridEX_Where.GetValue("ConditionText").ToString().IndexOf("غیر") >= 0)
                            myAdvancedPrintData.CustPrintWhere += "( IsActive " + gridEX_Where.GetValue("Condition").ToString() + "0 ) " + s_And;
                        else
                            myAdvancedPrintData.CustPrintWhere += "( IsActive " + gridEX_Where.GetValue("Condition").ToString() + "1 ) " + s_And;
                    }
                    else if (gridEX_Where.GetValue("FieldName").ToString() == "Kasri")
                    {
                        // The extra parentheses keep the two tests of Kasri and Mazad together
                        // when the joiner is OR.
                        myAdvancedPrintData.CustPrintWhere += " ((dbo.Product_Anbar.MinValue > 0 ) AND (dbo.Product_Anbar.MinValue - dbo.Product_Anbar.Exist > 0)) " + s_And;
                    }
                    else if (gridEX_Where.GetValue("FieldName").ToString() == "Mazad")
                    {
                        myAdvancedPrintData.CustPrintWhere += " ((dbo.Product_Anbar.MaxValue > 0 ) AND (dbo.Product_Anbar.Exist - dbo.Product_Anbar.MaxValue > 0)) " + s_And;
                    }
                    else
                        myAdvancedPrintData.CustPrintWhere += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") " + s_And;
                }
            }
            // Removes the trailing joiner: " OR " is four characters and " AND " is five. With OR,
            // " Where (1=1) AND ( A) OR ( B) OR " becomes " Where (1=1) AND ( A) OR ( B)". With OR
            // checked but no rows, the string still ends in " AND ", so the five-character branch
            // applies.
            if (myAdvancedPrintData.CustPrintWhere.EndsWith(" OR "))
                myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 4);
            else
                myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);
            if (gridEX_Where.RowCount == 0)
            {
                gridEX_Where.AddItem();
            }



            // Each chosen sort row appends its field with ASC when NoeSort is 1 and DESC
            // otherwise, followed by " ,". Rows are taken in grid order, which sets the sort
            // priority.
            myAdvancedPrintData.CustPrintSortStr = " Order By ";
            for (int i = 0; i < gridEX_Sort.RowCount; i++)
            {
                gridEX_Sort.Row = i;

                if (Convert.ToBoolean(gridEX_Sort.GetValue("Entekhab")))
                {
                    string s_FieldName = gridEX_Sort.GetValue("FieldName").ToString();

                    if (gridEX_Sort.GetValue("FieldName").ToString() == "ProductCode")
                    {
                        // Numeric codes are left-padded with zeros to 50 characters so they
                        // compare by value. "7" and "12" become 000…07 and 000…12, which puts 7
                        // first. Non-numeric codes are compared as they are.
                        s_FieldName = " CASE IsNumeric(ProductCode) WHEN 1 THEN Replicate('0', 50 - Len(ProductCode)) + ProductCode ELSE ProductCode END ";
                    }

                    if (Convert.ToInt32(gridEX_Sort.GetValue("NoeSort")) == 1)
                        myAdvancedPrintData.CustPrintSortStr += s_FieldName + " ASC ,";
                    else
                        myAdvancedPrintData.CustPrintSortStr += s_FieldName + " DESC ,";
                }
            }
            // The trailing " ," (two characters) is cut, so " Order By ProductName ASC ," becomes
            // " Order By ProductName ASC". If no row was chosen, the string becomes a single space
            // and the query is left unsorted.
            if (myAdvancedPrintData.CustPrintSortStr.IndexOf("ASC") > 0 || myAdvancedPrintData.CustPrintSortStr.IndexOf("DESC") > 0)
            {
                myAdvancedPrintData.CustPrintSortStr = myAdvancedPrintData.CustPrintSortStr.Substring(0, myAdvancedPrintData.CustPrintSortStr.Length - 2);
            }
            else
            {
                myAdvancedPrintData.CustPrintSortStr = " ";
            }

            #endregion


            #region Product totalt table
            // The typed dataset holds the ProductDT, ProductSayerPriceDT and ProductCodesDT tables
            // filled below. The connection string comes from SplashForm.ConStr.
            Product_DataSet ds_Product = new Product_DataSet();
            string cnStr = SplashForm.ConStr;

            using (SqlConnection cn = new SqlConnection(cnStr))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    // SalePriceAfterDiscount uses the percentage unless ForceDiscountByValue is
                    // set: price 10000 with 15 percent gives 10000 - 10000*15/100 = 8500, or 10000
                    // - DiscountValue when forced. Rows whose Model is '#*Not_Article*#' report
                    // Exist and the three stock-value columns as 0 and show a fixed Model text.
                    // The column list ends with a comma, so the color columns must follow it.
                    cmd.CommandText = "SELECT    " +
                            " dbo.Product.ProductId, " +
                            " dbo.Product.UOMId, " +
                            " dbo.Product.ProductCode, " +
                            " dbo.Product.ProductFanniCode, " +
                            " dbo.Product.ProductName, " +
                            " dbo.UOM.UOMName, " +
                            " dbo.Anbar.AnbarName, " +
                            " dbo.ProductSubGroup.ProductSubGroupName, " +
                            " dbo.ProductMainGroup.ProductMainGroupName, " +
                            " dbo.Product.SalePrice," +
                            "ISNULL(dbo.Product.PercentDiscount, 0) AS PercentDiscount,  " +
                            " CASE WHEN ISNULL(dbo.Product.ForceDiscountByValue, 0)= 0 THEN ISNULL(dbo.Product.SalePrice, 0) " +
                            " - ISNULL(dbo.Product.SalePrice, 0) * ISNULL(dbo.Product.PercentDiscount, 0) / 100 ELSE " +
                            " ISNULL(dbo.Product.SalePrice, 0) - ISNULL(dbo.Product.DiscountValue, 0) END AS SalePriceAfterDiscount, " +
                            " dbo.Product.PurchasePrice, " +
                            " dbo.Product.AvePurchasePrice, " +
                            " dbo.Product_Anbar.FirstExist, " +
                            " CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' " +
                            " THEN 0 ELSE dbo.Product_Anbar.Exist END) AS Decimal(18, 3)) AS Exist, " +
                            " dbo.Product_Anbar.ReorderPoint, " +
                            " dbo.Product_Anbar.MinValue, " +
                            " dbo.Product_Anbar.MaxValue, " +
                            " CAST((CASE WHEN dbo. product .isactive = 1 THEN 'فعال' ELSE 'غير فعال' END) AS varchar(10))  AS IsActive, " +
                            " dbo.Product_Anbar.FirstDate, " +
                            " CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' THEN 'کار خدماتی' ELSE " +
                            " dbo. Product .Model END) AS Varchar(20)) AS Model, " +
                            " dbo.Product.Makan, " +
                            " dbo.Product.P_Country, " +
                            " dbo.Product.Description, " +
                            " ISNULL(dbo.Anbar.AnbarAddress, '') AS AnbarAddress , " +
                            " ISNULL(dbo.Anbar.Description, '')  AS AnbarDesc,  " +
                            " ISNULL(dbo.ProductSize.ProductSizeName, '') AS ProductSize, " +
                            " ISNULL(dbo.ProductColor.ProductColorName, '') AS ProductColor, " +
                            " ISNULL(dbo.Sarfasl.SarfaslName, '')   AS SarfaslName , " +
                            " CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' " +
                            " THEN 0 ELSE dbo.Product_Anbar.Exist * dbo.Product.AvePurchasePrice END) AS Decimal(18, 6)) " +
                            " AS ExistDarAve, " +
                            " CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' " +
                            " THEN 0 ELSE dbo.Product_Anbar.Exist * dbo.Product.SalePrice END) AS Decimal(18, 6)) AS ExistDarSalePrice, " +
                            " CAST((CASE WHEN dbo. Product .Model = '#*Not_Article*#' " +
                            " THEN 0 ELSE dbo.Product_Anbar.Exist * dbo.Product.PurchasePrice END) AS Decimal(18, 6)) " +
                            " AS ExistDarLastKharid, " +
                            " CAST((CASE WHEN dbo.Product_Anbar.MinValue > 0 THEN dbo.Product_Anbar.MinValue - " +
                            " dbo.Product_Anbar.Exist ELSE 0 END) AS decimal(18, 3)) AS Kasri, " +
                            " CAST((CASE WHEN dbo.Product_Anbar.MaxValue > 0 THEN dbo.Product_Anbar.Exist - " +
                            " dbo.Product_Anbar.MaxValue ELSE 0 END) AS decimal(18, 3)) AS Mazad," +
                            "dbo.Product.FirstPurchasePrice, CAST(dbo.Product_Anbar.FirstExist * dbo.Product.FirstPurchasePrice AS decimal(18, 6)) AS FirstExistDarFirstPurchasePrice, "+
                            "dbo.Product.Vazn, dbo.Product_Anbar.Exist * dbo.Product.Vazn AS ExistDarVazn ,";


                    // With no color clause, every row gets white back components 255, 255, 255 and
                    // black fore components 0, 0, 0 as constants.
                    if (myAdvancedPrintData.CustPrintColor == "")
                    {
                        cmd.CommandText +=
                            Color.White.R.ToString() + " as BackNumberR ," +
                            Color.White.G.ToString() + " as BackNumberG ," +
                            Color.White.B.ToString() + " as BackNumberB ," +
                            Color.Black.R.ToString() + " as ForeColorR ," +
                            Color.Black.G.ToString() + " as ForeColorG ," +
                            Color.Black.B.ToString() + " as ForeColorB ";

                    }
                    else
                    {
                        // Otherwise each of the six columns is a CASE on the whole color
                        // condition. Matching rows get the chosen component, and other rows get
                        // white or black, so the condition text appears six times in the SQL.
                        cmd.CommandText +=
                            " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Red + " else " + Color.White.R.ToString() + " end )as int) as BackNumberR  ," +
                            " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.BackColor_Green + " else " + Color.White.G.ToString() + " end )as int) as BackNumberG  ," +
                            " Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.BackColor_Blue + " else " + Color.White.B.ToString() + " end )as int) as BackNumberB ," +
                            " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Red + " else " + Color.Black.R.ToString() + " end )as int) as ForeColorR  ," +
                            " Cast((Case when " + myAdvancedPrintData.CustPrintColor + "  then " + myAdvancedPrintData.ForeColor_Green + " else " + Color.Black.G.ToString() + " end )as int) as ForeColorG  ," +
                            " Cast((Case when " + myAdvancedPrintData.CustPrintColor + " then " + myAdvancedPrintData.ForeColor_Blue + " else " + Color.Black.B.ToString() + " end )as int) as ForeColorB  ";
                    }
                    // Inner joins keep only stock rows that have a product, Anbar, subgroup, main
                    // group and unit, giving one row per product per Anbar. Size, color and
                    // Sarfasl are optional joins, covered by ISNULL in the column list.
                    cmd.CommandText += " FROM         dbo.Product_Anbar INNER JOIN " +
                        " dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN " +
                        " dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN " +
                        " dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId " +
                        " INNER JOIN " +
                        " dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = " +
                        " dbo.ProductMainGroup.ProductMainGroupId INNER JOIN " +
                        " dbo.UOM ON dbo.Product.UOMId = dbo.UOM.UOMId " +
                        " LEFT OUTER JOIN " +
                        " dbo.ProductSize ON dbo.Product.ProductSizeCode = dbo.ProductSize.ProductSizeCode " +
                        " LEFT OUTER JOIN " +
                        " dbo.ProductColor ON dbo.Product.ProductColorCode = dbo.ProductColor.ProductColorCode " +
                        " LEFT OUTER JOIN " +
                        " dbo.Sarfasl ON dbo.Product.SarfaslIdForKhadamat = dbo.Sarfasl.SarfaslId ";



                    // The filter text and then the sort text go last, after FROM.
                    cmd.CommandText += myAdvancedPrintData.CustPrintWhere;
                    cmd.CommandText += myAdvancedPrintData.CustPrintSortStr;

                    cmd.Parameters.Clear();

                    try
                    {
                        cn.Open();
                        using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                        {
                            sda.SelectCommand = cmd;
                            // A timeout of 0 lets the query run without a time limit.
                            sda.SelectCommand.CommandTimeout = 0;
                            sda.Fill(ds_Product, "ProductDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are only shown, and execution continues with whatever was filled.
                        // An empty ProductDT then ends in the no-data message below.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }


            // Other prices are read for every product, not only the filtered ones, ordered by
            // ProductId into ProductSayerPriceDT.
            if (checkBox_SayerPrice.Checked)
            {
                using (SqlConnection cn = new SqlConnection(cnStr))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = " SELECT     TOP (100) PERCENT dbo.Product.ProductId, dbo.Pro_SellType.Price,            dbo.SellType.SellTypeName AS PriceName    " +
                                                                                " FROM         dbo.Product LEFT OUTER JOIN      " +
                                                                                "                      dbo.Pro_SellType ON dbo.Product.ProductId = dbo.Pro_SellType.ProductId INNER JOIN  " +
                                                                                "                      dbo.SellType ON dbo.Pro_SellType.SellTypeId = dbo.SellType.SellTypeId    " +
                                                                                " ORDER BY dbo.Product.ProductId  ";


                        cmd.Parameters.Clear();
                        try
                        {
                            cn.Open();
                            using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                            {
                                sda.SelectCommand = cmd;
                                sda.SelectCommand.CommandTimeout = 0;
                                sda.Fill(ds_Product, "ProductSayerPriceDT");
                            }

                        }
                        catch (Exception ex)
                        {
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }
            // Codes come back for the same filter plus a non-null code and are merged into one row
            // per ProductId, joined with ", ". The merge compares only with the last added row, so
            // it relies on one product's rows arriving together: (5,A), (5,B), (7,C) gives (5,"A,
            // B") and (7,C).
            if (checkBox_SayerCodeha.Checked)
            {
                System.Data.DataSet ds_ProductCodes = new System.Data.DataSet();
                ds_ProductCodes = m_ProductCodeDA.FindAllProductCode(myAdvancedPrintData.CustPrintWhere + " AND (dbo.ProductCodes.ProductCode IS NOT NULL)");

                int index = 0;
                if (ds_ProductCodes.Tables["ProductCodesDT"].Rows.Count > 0)
                {
                    DataRow dr = ds_Product.Tables["ProductCodesDT"].NewRow();
                    dr["ProductId"] = Convert.ToInt32(ds_ProductCodes.Tables["ProductCodesDT"].Rows[0]["ProductId"]);
                    dr["ProductCode"] = Convert.ToString(ds_ProductCodes.Tables["ProductCodesDT"].Rows[0]["ProductCode"]);
                    ds_Product.Tables["ProductCodesDT"].Rows.Add(dr);
                    // index is the count of merged rows, so index - 1 is always the last row
                    // added. ProductCodesDT starts empty in this new dataset.
                    index = ds_Product.Tables["ProductCodesDT"].Rows.Count;
                }
                // Starts at 1 because row 0 was added above; with no source rows the loop does not
                // run.
                for (int i = 1; i < ds_ProductCodes.Tables["ProductCodesDT"].Rows.Count; i++)
                {
                    int productId = Convert.ToInt32(ds_ProductCodes.Tables["ProductCodesDT"].Rows[i]["ProductId"]);
                    int productId2 = Convert.ToInt32(ds_Product.Tables["ProductCodesDT"].Rows[index - 1]["ProductId"]);

                    if (productId == productId2)
                    {
                        ds_Product.Tables["ProductCodesDT"].Rows[index - 1]["ProductCode"] = Convert.ToString(ds_Product.Tables["ProductCodesDT"].Rows[index - 1]["ProductCode"]) + ", " + Convert.ToString(ds_ProductCodes.Tables["ProductCodesDT"].Rows[i]["ProductCode"]);
                    }
                    else
                    {
                        DataRow dr = ds_Product.Tables["ProductCodesDT"].NewRow();
                        dr["ProductId"] = Convert.ToInt32(ds_ProductCodes.Tables["ProductCodesDT"].Rows[i]["ProductId"]);
                        dr["ProductCode"] = Convert.ToString(ds_ProductCodes.Tables["ProductCodesDT"].Rows[i]["ProductCode"]);
                        ds_Product.Tables["ProductCodesDT"].Rows.Add(dr);
                        index = ds_Product.Tables["ProductCodesDT"].Rows.Count;
                    }

                }
            }

            #endregion

            // Stops before any row processing or preview when the query returned nothing or
            // failed.
            if (ds_Product.Tables["ProductDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            #region Calc totalt column

            // The discount columns need work only when one of them is shown.
            bool haveTareKhord = false;
            for (int i = 0; i < myAdvancedPrintData.Cust_Print.Count; i++)
            {
                if (myAdvancedPrintData.Cust_Print[i].FieldName == "SalePriceAfterDiscount" ||
                    myAdvancedPrintData.Cust_Print[i].FieldName == "ExistDarSalePriceAfterDiscount")
                {
                    if (myAdvancedPrintData.Cust_Print[i].Namayesh)
                    {
                        haveTareKhord = true;
                        break;
                    }
                }
            }


            // Likewise, the other-unit columns need work only when one of them is shown.
            bool haveVahed = false;
            for (int i = 0; i < myAdvancedPrintData.Cust_Print.Count; i++)
            {
                if (myAdvancedPrintData.Cust_Print[i].FieldName == "ExistInOtherUOM" ||
                    myAdvancedPrintData.Cust_Print[i].FieldName == "OtherUOMName"
                    )
                {
                    if (myAdvancedPrintData.Cust_Print[i].Namayesh)
                    {
                        haveVahed = true;
                        break;
                    }
                }
            }

            if (haveTareKhord || haveVahed)
            {

                Pro_UOMDA pro_UOMDA = new Pro_UOMDA();

                for (int i = 0; i < ds_Product.Tables["ProductDT"].Rows.Count; i++)
                {
                    try
                    {
                        if (haveTareKhord)
                        {
                            // Convert.ToInt64 rounds the decimal price to a whole number, and the
                            // result of m_CommonDA.Gerdkardan replaces the stored price.
                            long totalt = Convert.ToInt64(ds_Product.Tables["ProductDT"].Rows[i]["SalePriceAfterDiscount"]);
                            ds_Product.Tables["ProductDT"].Rows[i]["SalePriceAfterDiscount"] = m_CommonDA.Gerdkardan(totalt);

                            int tempProductId = Convert.ToInt32(ds_Product.Tables["ProductDT"].Rows[i]["ProductId"]);
                            int tempUOMId = Convert.ToInt32(ds_Product.Tables["ProductDT"].Rows[i]["UOMId"]);
                            decimal existeee = Convert.ToDecimal(ds_Product.Tables["ProductDT"].Rows[i]["Exist"]);

                            // This runs after the price is replaced and before Exist is converted
                            // below, so it uses the full stock: Exist 3 and price 8500 give 25500.
                            ds_Product.Tables["ProductDT"].Rows[i]["ExistDarSalePriceAfterDiscount"] = (Convert.ToDecimal(ds_Product.Tables["ProductDT"].Rows[i]["Exist"]) * Convert.ToDecimal(ds_Product.Tables["ProductDT"].Rows[i]["SalePriceAfterDiscount"]));
                        }

                        if (haveVahed)
                        {
                            int tempProductId = Convert.ToInt32(ds_Product.Tables["ProductDT"].Rows[i]["ProductId"]);
                            decimal existeee = Convert.ToDecimal(ds_Product.Tables["ProductDT"].Rows[i]["Exist"]);
                            // Only the first Pro_UOM row of the product is used for the
                            // conversion.
                            IList<Pro_UOMDTO> pro_UOMDTOList = pro_UOMDA.FindDTO(" WHERE (ProductId=" + tempProductId.ToString() + ")");
                            if (pro_UOMDTOList.Count > 0)
                            {
                                Pro_UOMDATA pro_UOMDATA = pro_UOMDA.GetById(pro_UOMDTOList[0].Pro_UOMId);
                                if (pro_UOMDATA != null)
                                {
                                    if ((int)pro_UOMDATA.ConvertionFactor > 0)
                                    {

                                        int mande;
                                        // Exist is cut to an integer and divided by
                                        // ConvertionFactor. 27 with factor 12 gives 2 remainder 3,
                                        // so Exist becomes 3 and ExistInOtherUOM 2, while 24 gives
                                        // Exist 0. When the quotient is 0, as for 5, Exist keeps
                                        // its original value.
                                        int hasel_Mande = Math.DivRem((int)existeee, (int)pro_UOMDATA.ConvertionFactor, out mande);
                                        if (hasel_Mande > 0)
                                        {
                                            if (mande > 0)
                                            {
                                                ds_Product.Tables["ProductDT"].Rows[i]["Exist"] = mande;
                                                ds_Product.Tables["ProductDT"].Rows[i]["ExistInOtherUOM"] = hasel_Mande;
                                                ds_Product.Tables["ProductDT"].Rows[i]["OtherUOMName"] = pro_UOMDATA.TheUOM.UOMName;
                                            }
                                            else
                                            {
                                                ds_Product.Tables["ProductDT"].Rows[i]["Exist"] = 0;
                                                ds_Product.Tables["ProductDT"].Rows[i]["ExistInOtherUOM"] = hasel_Mande;
                                                ds_Product.Tables["ProductDT"].Rows[i]["OtherUOMName"] = pro_UOMDATA.TheUOM.UOMName;
                                            }
                                        }
                                        else
                                        {
                                            ds_Product.Tables["ProductDT"].Rows[i]["ExistInOtherUOM"] = 0;
                                            ds_Product.Tables["ProductDT"].Rows[i]["OtherUOMName"] = pro_UOMDATA.TheUOM.UOMName;
                                        }
                                    }
                                    else
                                    {
                                        // A factor below 1 after the integer cast means no
                                        // conversion and no unit name.
                                        ds_Product.Tables["ProductDT"].Rows[i]["ExistInOtherUOM"] = 0;
                                        ds_Product.Tables["ProductDT"].Rows[i]["OtherUOMName"] = "";
                                    }
                                }
                                else
                                {
                                    ds_Product.Tables["ProductDT"].Rows[i]["ExistInOtherUOM"] = 0;
                                    ds_Product.Tables["ProductDT"].Rows[i]["OtherUOMName"] = "";
                                }

                            }
                            else
                            {
                                ds_Product.Tables["ProductDT"].Rows[i]["ExistInOtherUOM"] = 0;
                                ds_Product.Tables["ProductDT"].Rows[i]["OtherUOMName"] = "";
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failing row shows its index and the error and keeps whatever was
                        // written before the failure; the loop then goes on.
                        MessageBox.Show(i.ToString() + "\n" + ex.Message);
                    }
                }
            }

            // Empty cells become "---" in string columns and 0 in decimal columns; nulls count as
            // empty because DBNull prints as an empty string. Other column types stay as they are.
            for (int i = 0; i < ds_Product.Tables["ProductDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ds_Product.Tables["ProductDT"].Columns.Count; j++)
                {
                    if (ds_Product.Tables["ProductDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ds_Product.Tables["ProductDT"].Columns[j].DataType == typeof(string))
                        {
                            ds_Product.Tables["ProductDT"].Rows[i][j] = "---";
                        }
                        if (ds_Product.Tables["ProductDT"].Columns[j].DataType == typeof(decimal))
                        {
                            ds_Product.Tables["ProductDT"].Rows[i][j] = 0;
                        }
                    }
                }

            }
            #endregion


            // ShowDialog blocks until the preview closes. The two check box states are passed
            // along with the data they caused to load.
            ProductPreviewForm fff = new ProductPreviewForm(ds_Product, myAdvancedPrintData, checkBox_SayerCodeha.Checked, checkBox_SayerPrice.Checked);
            fff.ShowDialog();

            ds_Product = null;

        }


        #endregion



    }
}
