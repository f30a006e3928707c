/*
 * Builds and prints a report of customers that have no invoice between two dates, after letting
 * the user choose columns, filters and sort order. Load reads the page settings and fills the
 * column grid with a fixed list of customer fields. It then selects the LastShow tab so that
 * tabControl1_Selected swaps in any saved layout; the other tabs hold named layouts stored per
 * user through AdvancedPrintSetupDA. The filter grid builds SQL fragments in ConditionText as the
 * user picks fields and values. button1_Click gathers the column grid, filter rows and sort rows
 * into myAdvancedPrintData, appends them to a fixed query, fills RakedCustomer_DataSet and opens
 * the preview. Two flags track unsaved column edits so that leaving a tab or closing the form can
 * offer to save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.PrintDATA;
using Telbelor.Model.PrintDTO;
using Telbelor.DA.PrintDA;

namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    public partial class RakedCustomerAdvancedPrintForm : Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced
    {
        /// <summary>
        /// Shared print description. Load and the tab handlers fill its column list, sort list and
        /// title fonts; button1_Click adds the page settings, filter and sort text and then hands
        /// it to the preview form. tabControl1_Selected replaces it with a new instance for the
        /// built-in layouts, so anything set on the old instance is gone after that.
        /// </summary>
        AdvancedPrintDATA myAdvancedPrintData;
        /// <summary>
        /// Assigned only in Load, not in the constructor. button1_Click needs it for
        /// MiladiToShamsi, so Load must have run before a print.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        CustomerDA m_CustomerDA;
        /// <summary>
        /// Set by any cell edit in gridEX_Table. Cleared whenever a tab of tabControl1 is selected,
        /// when the save prompt is shown on deselecting, and by button_BackToDefault_Click.
        /// Together with myTableChangedByUser it decides whether leaving a tab or closing the form
        /// asks to save.
        /// </summary>
        bool myTableChenged;
        /// <summary>
        /// Stays false while Load populates the grids and switches tabs, so those programmatic
        /// changes never trigger the save prompts. Load sets it to true near its end, just before
        /// reading the description font.
        /// </summary>
        bool myTableChangedByUser;
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Report range given by the caller. A customer is listed only if none of its invoices
        /// falls between these two dates.
        /// </summary>
        DateTime _FromDate;
        DateTime _ToDate;


        /// <summary>
        /// InitializeComponent runs first so every control exists before the data-access objects
        /// and the dates are set; m_CommonDA is left for Load to create.
        /// </summary>
        public RakedCustomerAdvancedPrintForm(DateTime FromDate, DateTime ToDate)
        {
            InitializeComponent();
            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();

            myAdvancedPrintData = new AdvancedPrintDATA();
            m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SetupNetDA = new SetupNetDA();
            m_InvoicePrintSettingDA = new DA.InvoicePrintSettingDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            _FromDate = FromDate;
            _ToDate = ToDate;
        }


        /// <summary>
        /// Appends one sort entry to myAdvancedPrintData.Cust_PrintSort. In button1_Click, a
        /// NoeSort of 1 means ascending and any other value means descending. The list is never
        /// cleared here, so calling this twice with the same field on the same instance yields
        /// duplicate entries.
        /// </summary>
        private void FillListSort(string _FieldName, string _Onvan, bool _Entekhab, int _Prioty, int _NoeSort)
        {
            AdvancedPrintSortDTO item = new AdvancedPrintSortDTO();
            item.FieldName = _FieldName;
            item.Onvan = _Onvan;
            item.Entekhab = _Entekhab;
            item.Perioty = _Prioty;
            item.NoeSort = _NoeSort;
            myAdvancedPrintData.Cust_PrintSort.Add(item);
            return;
        }
        /// <summary>
        /// Appends one column description to myAdvancedPrintData.Cust_Print, which fillmyTableGrid
        /// then shows in gridEX_Table. The list only grows, so callers that rebuild the layout
        /// create a fresh AdvancedPrintDATA first; otherwise the eleven columns would be added a
        /// second time. _Col is the display order, passed in as a running counter that starts at 1.
        /// </summary>
        private void FillList(string _FieldName, string _ColName, string _OnvaneTitr, bool _Namayesh,
            int _Col, string _GhalamName, int _GhalamSize, int _GhalamForeColorCode, string _GhalamStyle, string _NemonehGhalam
            , int _JahateNamayesh, int _Pahana, int _ColBackColorCode)
        {
            AdvancedTablePrintDTO item = new AdvancedTablePrintDTO();

            item.FieldName = _FieldName;
            item.ColName = _ColName;
            item.OnvaneTitr = _OnvaneTitr;
            item.Namayesh = _Namayesh;
            item.Col = _Col;
            item.GhalamName = _GhalamName;
            item.GhalamSize = _GhalamSize;
            item.GhalamForeColorCode = _GhalamForeColorCode;
            item.GhalamStyle = _GhalamStyle;
            item.NemonehGhalam = _NemonehGhalam;
            item.JahateNamayesh = _JahateNamayesh;
            item.Pahna = _Pahana;
            myAdvancedPrintData.Cust_Print.Add(item);
            return;
        }
        /// <summary>
        /// Lets the user pick the font for the title description text, starting from the stored
        /// invoice print settings. The choice is written both to myAdvancedPrintData and back to
        /// the InvoicePrintSettingDA store. Load hides button4, so this handler is reached only if
        /// the button is made visible again.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Parses the stored style text in order: "bold" sets Bold, then "regular" overrides it
            // to Regular, and italic, strikeout and underline are OR-ed on. For example, "Bold,
            // Italic" gives Bold | Italic, while text containing both bold and regular loses the
            // Bold. The order of these checks therefore matters.
            System.Drawing.FontStyle TozihateTitrFontStyle = System.Drawing.FontStyle.Regular;

            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Underline;
            }

            // A stored size of 0 falls back to 10 points, and an empty font name falls back to
            // Tahoma, so the Font constructor below always gets a usable size and name.
            float TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize == 0)
            {
                TozihateTitrFontSize = 10;
            }
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "")
            {
                TozihateTitrFontName = "Tahoma";
            }
            int TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");




            fontDialog1.Font = new System.Drawing.Font(TozihateTitrFontName, TozihateTitrFontSize, TozihateTitrFontStyle);
            fontDialog1.ShowColor = true;
            // The stored color is an ARGB integer, the same form that ToArgb writes back when the
            // dialog is confirmed.
            fontDialog1.Color = Color.FromArgb(TozihateTitrColorCode);

            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                myAdvancedPrintData.TozihateTitrColorCode = fontDialog1.Color.ToArgb();
                myAdvancedPrintData.TozihateTitrFontName = fontDialog1.Font.Name;
                // The size is rounded to whole points before it is stored. Math.Round uses
                // banker's rounding here, so 10.5 becomes 10 and 11.5 becomes 12.
                // Font.Style.ToString gives text such as "Bold, Italic", which the parsing above
                // reads back into the same flags.
                myAdvancedPrintData.TozihateTitrFontSize = Convert.ToInt32(Math.Round(fontDialog1.Font.Size));
                myAdvancedPrintData.TozihateTitrFontStyle = fontDialog1.Font.Style.ToString();

                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontStyle", myAdvancedPrintData.TozihateTitrFontStyle);
                m_InvoicePrintSettingDA.UpdateFloat("TozihateTitrFontSize", myAdvancedPrintData.TozihateTitrFontSize);
                m_InvoicePrintSettingDA.UpdateStringLow("TozihateTitrFontName", myAdvancedPrintData.TozihateTitrFontName);
                m_InvoicePrintSettingDA.UpdateId("TozihateTitrColorCode", myAdvancedPrintData.TozihateTitrColorCode);
            }
        }
        /// <summary>
        /// Runs the report. It checks that at least one column is shown, then fills
        /// myAdvancedPrintData from the settings controls and grids. It builds the WHERE and ORDER
        /// BY fragments, runs the query into RakedCustomer_DataSet, replaces blank cells and opens
        /// RakedCustomerPreviewForm modally.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // _NoPrinterDefine comes from the base form; when it is set, the click does nothing
            // and shows no message.
            if (_NoPrinterDefine)
                return;

            #region---------------تنظیمات---------------------
            // Scans gridEX_Table row by row, moving the current row each time, until a row has
            // Namayesh ticked. If no row is ticked, the report stops with a message.
            bool isSelected = false;
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                isSelected = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                if (isSelected)
                    break;
            }
            if (!isSelected)
            {
                MessageBox.Show("هیچ ستونی برای نمایش انتخاب نشده است ");
                return;
            }
            // If a tab switch has replaced myAdvancedPrintData and a font name or style is null,
            // these two blocks restore Tahoma 8 Bold in black. This ensures the preview always
            // receives a font for both title parts.
            if (myAdvancedPrintData.TozihateTitrFontName == null || myAdvancedPrintData.TozihateTitrFontStyle == null)
            {
                //ببخشید این قلم شما در این قسمن پشتیبانی نمی شود ، کاراکتر را تغییر دهید
                myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
                myAdvancedPrintData.TozihateTitrFontSize = 8;
                myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
                myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();
            }

            if (myAdvancedPrintData.TitrFontName == null || myAdvancedPrintData.TitrFontStyle == null)
            {
                //ببخشید این قلم شما در این قسمن پشتیبانی نمی شود ، کاراکتر را تغییر دهید
                myAdvancedPrintData.TitrFontName = "Tahoma";
                myAdvancedPrintData.TitrFontSize = 8;
                myAdvancedPrintData.TitrFontStyle = "Bold";
                myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();
            }
            // Page settings, printer and paper are copied from the controls at click time, so
            // whatever the user changed on the settings page is what gets printed.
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
            // Cust_Print is cleared and rebuilt from gridEX_Table so the print uses the user's
            // current edits to visibility, order, caption, font and width. Whatever FillList or a
            // saved layout produced earlier is replaced.
            myAdvancedPrintData.Cust_Print.Clear();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedTablePrintDTO item = new AdvancedTablePrintDTO();
                item.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                item.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                item.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                item.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                item.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                item.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                item.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                item.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                item.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                item.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                item.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintData.Cust_Print.Add(item);
            }
            // No color rules are passed to the preview; Load removes the color page.
            myAdvancedPrintData.CustPrintColor = "";
            #endregion

            #region------------------شرط ها-----------------------

            // CustPrintWhereTxt collects a readable form of each condition (field, operator and
            // value) for the preview, while CustPrintWhere collects the SQL from ConditionText.
            // CustPrintWhere starts with "  AND " so it can follow the fixed WHERE clause of the
            // query directly.
            string CustPrintWhereTxt = "";
            myAdvancedPrintData.CustPrintWhere = "  AND ";
            // The first pass drops incomplete filter rows. Any row missing the field, condition,
            // value or generated ConditionText is deleted, so it cannot add an empty condition to
            // the SQL.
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
            // Each remaining condition adds "( text) AND ". For one region filter whose
            // ConditionText is "dbo.Region.RegionId = '3'", the result is "  AND (
            // dbo.Region.RegionId = '3') AND ". The Substring below then removes the last five
            // characters, " AND ", leaving "  AND ( dbo.Region.RegionId = '3')". CustPrintWhereTxt
            // joins the readable conditions with no separator between them.
            for (int i = 0; i < gridEX_Where.RowCount; i++)
            {
                gridEX_Where.Row = i;
                if (gridEX_Where.CurrentRow.Cells["ConditionText"].Text != "")
                {
                    myAdvancedPrintData.CustPrintWhere += "( " + gridEX_Where.CurrentRow.Cells["ConditionText"].Text + ") AND ";
                    CustPrintWhereTxt += "" + gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " " + gridEX_Where.CurrentRow.Cells["ConditionValue"].Text;
                }
            }
            myAdvancedPrintData.CustPrintWhere = myAdvancedPrintData.CustPrintWhere.Substring(0, myAdvancedPrintData.CustPrintWhere.Length - 5);
            // With no filter rows, the trimmed text would be a single space, so it is cleared. An
            // empty row is then added back so the user has a row to type the next filter into.
            if (gridEX_Where.RowCount == 0)
            {
                myAdvancedPrintData.CustPrintWhere = "";
                gridEX_Where.AddItem();
            }

            #endregion

            #region--------------------مرتب سازی------------------------
            // Each ticked sort row becomes "field ASC ," or "field DESC ,". For example, FullName
            // ascending gives " Order By dbo.Customer.FullName ASC ,", and trimming the last two
            // characters leaves " Order By dbo.Customer.FullName ASC". If nothing is ticked,
            // neither ASC nor DESC appears, and the clause becomes a single space so the query has
            // no ORDER BY.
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
                        myAdvancedPrintData.CustPrintSortStr += gridEX_Sort.GetValue("FieldName").ToString() + " DESC ,";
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
            #endregion

            #region---------------محاسبات-------------------



            // The result goes into the RakedCustomerDT table of the typed data set;
            // SplashForm.ConStr supplies the connection string.
            Telbelor.WinUI.Forms.DataSet.RakedCustomer_DataSet mMyFormDataSet;
            mMyFormDataSet = new Telbelor.WinUI.Forms.DataSet.RakedCustomer_DataSet();
            string cc = SplashForm.ConStr;
            using (System.Data.SqlClient.SqlConnection m_con = new System.Data.SqlClient.SqlConnection(cc))
            using (System.Data.SqlClient.SqlCommand myCmd = new System.Data.SqlClient.SqlCommand())
            {
                myCmd.Connection = m_con;
                myCmd.CommandType = CommandType.Text;
                // The NOT IN subquery collects every customer with an invoice dated from @FromDate
                // through @ToDate, and those customers are excluded. ISNULL turns null ids into 0
                // because NOT IN against a list containing NULL matches no row at all. The LEFT
                // JOIN on Invoice can repeat a customer once per invoice, which DISTINCT
                // collapses. The other joins add the balance, the region and the name of the
                // customer referenced by VasetehCode, and ISNULL gives 0 or an empty string where
                // there is no match. The filter and sort text built above are appended to the
                // query.
                myCmd.CommandText =
                    @"SELECT DISTINCT   TOP (100) PERCENT dbo.Customer.CustomerId, dbo.Customer.CustomerCode, dbo.Customer.FullName, dbo.Customer.OfficeTel, dbo.Customer.FaxNo, 
                      dbo.Customer.OfficeMobile, dbo.Customer.Address, ISNULL(dbo.CustomerMandeh.Mandeh, 0) AS CustomerMandeh, ISNULL(Customer_1.FullName, '')  
                      AS VasetehName , ISNULL(Customer_1.CustomerId, 0) AS VasetehId , ISNULL(dbo.Region.RegionName, '') AS RegionName
FROM         dbo.Customer LEFT OUTER JOIN
                      dbo.Region ON dbo.Customer.RegionId = dbo.Region.RegionId LEFT OUTER JOIN
                      dbo.CustomerMandeh ON dbo.Customer.CustomerId = dbo.CustomerMandeh.CustomerId LEFT OUTER JOIN
                      dbo.Customer AS Customer_1 ON dbo.Customer.VasetehCode = Customer_1.CustomerId LEFT OUTER JOIN
                      dbo.Invoice ON dbo.Customer.CustomerId = dbo.Invoice.CustomerId
WHERE     (dbo.Customer.CustomerId NOT IN
                          (SELECT    ISNULL(CustomerId,0 ) AS CustomerId
                            FROM         dbo.Invoice AS Invoice_1
      WHERE (Invoice_1.InvoiceDate >= @FromDate) AND (Invoice_1.InvoiceDate <= @ToDate))) " + myAdvancedPrintData.CustPrintWhere;
                myCmd.CommandText += myAdvancedPrintData.CustPrintSortStr;
                myCmd.Parameters.Clear();
                // Both bounds are sent as parameters rather than as part of the query text, and
                // .Date sets each one to midnight of its day.
                myCmd.Parameters.AddWithValue("@FromDate", _FromDate.Date);
                myCmd.Parameters.AddWithValue("@ToDate", _ToDate.Date);
                try
                {
                    m_con.Open();
                    using (System.Data.SqlClient.SqlDataAdapter m_DataAdapterGoodsProperty = new System.Data.SqlClient.SqlDataAdapter(myCmd))
                    {
                        m_DataAdapterGoodsProperty.SelectCommand = myCmd;
                        // A CommandTimeout of 0 makes the fill wait as long as the query takes
                        // instead of failing after the default timeout.
                        m_DataAdapterGoodsProperty.SelectCommand.CommandTimeout = 0;
                        m_DataAdapterGoodsProperty.Fill(mMyFormDataSet, "RakedCustomerDT");
                    }
                }
                catch (Exception ex)
                {
                    // On a database error, only the message is shown. Execution then continues to
                    // the row-count check below, which stops the print if the table holds no rows.
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
            }




            // An empty result stops here with a message, and no preview is opened.
            if (mMyFormDataSet.Tables["RakedCustomerDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }
            // Blank cells are replaced so every cell of the report shows a value: string columns
            // get "---" and decimal columns get 0. Blank cells of any other type are left as they
            // are. DBNull converts to an empty string, so null values are treated as blank too.
            for (int J = 0; J < mMyFormDataSet.Tables["RakedCustomerDT"].Rows.Count; J++)
            {
                for (int j = 0; j < mMyFormDataSet.Tables["RakedCustomerDT"].Columns.Count; j++)
                {
                    if (mMyFormDataSet.Tables["RakedCustomerDT"].Rows[J][j].ToString().Trim() == "")
                    {
                        if (mMyFormDataSet.Tables["RakedCustomerDT"].Columns[j].DataType == typeof(System.String))
                        {
                            mMyFormDataSet.Tables["RakedCustomerDT"].Rows[J][j] = "---";
                        }
                        if (mMyFormDataSet.Tables["RakedCustomerDT"].Columns[j].DataType == typeof(System.Decimal))
                        {
                            mMyFormDataSet.Tables["RakedCustomerDT"].Rows[J][j] = 0;
                        }
                    }
                }
            }
            #endregion

            // The report dates are converted for the preview header through
            // m_CommonDA.MiladiToShamsi.
            string FromDateStr, ToDateStr;
            FromDateStr = m_CommonDA.MiladiToShamsi(_FromDate);
            ToDateStr = m_CommonDA.MiladiToShamsi(_ToDate);

            // The preview receives the filled data set, the print description, both date strings
            // and the readable filter text. ShowDialog blocks until the preview closes.
            CrystalForm.RakedCustomerPreviewForm MyPreview = new Telbelor.WinUI.Forms.CrystalForm.RakedCustomerPreviewForm(mMyFormDataSet, myAdvancedPrintData, FromDateStr, ToDateStr, CustPrintWhereTxt);
            MyPreview.ShowDialog();
            mMyFormDataSet = null;
        }
        /// <summary>
        /// Toggling checkBox1 either way removes the color page if it is still present; nothing in
        /// this form adds the page back.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            TabPage NEWTP = tabControl2.TabPages["tabPage_Color"];
            if (NEWTP != null)
            {
                tabControl2.TabPages.Remove(NEWTP);
            }
        }
        /// <summary>
        /// Saves the rows of gridEX_Table as the layout named by the selected tab's Text, for the
        /// current user under the "RakedCustomerSetting" key. It is called from the Save button and
        /// from the save prompts on tab change and form close. During Deselecting, the selected tab
        /// is still the one being left, so that tab's layout is the one written.
        /// </summary>
        private void SavemyTable()
        {
            IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData_List = new List<AdvancedPrintSetupDATA>();
            for (int i = 0; i < gridEX_Table.RowCount; i++)
            {
                gridEX_Table.Row = i;
                AdvancedPrintSetupDATA item = new AdvancedPrintSetupDATA();
                item.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                item.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                item.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                item.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                item.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                item.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                item.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                item.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                item.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                item.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                item.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                myAdvancedPrintSetupData_List.Add(item);
            }
            m_AdvancedPrintSetupDA.Update(HomePage.CurrentUser_Data.UserId, "RakedCustomerSetting", tabControl1.SelectedTab.Text, myAdvancedPrintSetupData_List);
        }
        /// <summary>
        /// Overwrites the layout of the currently selected tab with no confirmation.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SavemyTable();
        }
        /// <summary>
        /// Stores the current columns as a new named layout. The typed name is rejected if it is an
        /// internal tab name, equals an existing saved name, or is one of the two built-in Persian
        /// names. All comparisons trim spaces and map Arabic yeh to Persian yeh, so names typed on
        /// different keyboard layouts still match. On success, a tab is added whose Name and Text
        /// are both the new name; tabControl1_Selected later finds the layout through that Name.
        /// </summary>
        private void button_SaveAs_Click(object sender, EventArgs e)
        {
            bool msgNameRepetitive = false;
            AdvancedPrintSetupSaveasEditForm Savefrm = new AdvancedPrintSetupSaveasEditForm();
            if (Savefrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> myAdvancedPrintNameData_List = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "RakedCustomerSetting");
                for (int i = 0; i < myAdvancedPrintNameData_List.Count; i++)
                {
                    if (Savefrm._ReportName.Trim() == "LastShow" || Savefrm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (Savefrm._ReportName.Trim().Replace('ي', 'ی') == myAdvancedPrintNameData_List[i].Trim().Replace('ي', 'ی'))
                    {
                        msgNameRepetitive = true;
                        break;
                    }
                }
                if (msgNameRepetitive == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                }
                else
                {
                    if (Savefrm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && Savefrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData_List = new List<AdvancedPrintSetupDATA>();
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA item = new AdvancedPrintSetupDATA();
                            item.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            item.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            item.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            item.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            item.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            item.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            item.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            item.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            item.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            item.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            item.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            myAdvancedPrintSetupData_List.Add(item);
                        }
                        // Insert reports failure by returning false; the tabs are then left
                        // unchanged and an error message is shown.
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "RakedCustomerSetting", Savefrm._ReportName, myAdvancedPrintSetupData_List) == true)
                        {
                            tabControl1.TabPages.Add(Savefrm._ReportName, Savefrm._ReportName);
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
                }
                // After the dialog is confirmed, the settings page of tabControl2 is brought
                // forward whatever the outcome.
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// Renames the selected layout, applying the same name checks as button_SaveAs_Click. The
        /// layout is stored under the new name before the old entry is deleted, so a failed insert
        /// leaves the original layout and tab untouched.
        /// </summary>
        private void button_EditTitle_Click(object sender, EventArgs e)
        {
            bool msgNameRepetitive = false;
            AdvancedPrintSetupSaveasEditForm Savefrm = new AdvancedPrintSetupSaveasEditForm();
            if (Savefrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IList<string> myAdvancedPrintNameData_List = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "RakedCustomerSetting");
                for (int i = 0; i < myAdvancedPrintNameData_List.Count; i++)
                {
                    if (Savefrm._ReportName.Trim() == "LastShow" || Savefrm._ReportName.Trim() == "tabPage_Default")
                    {
                        MessageBox.Show("لطفا از نام دیگری استفاده نمائید ");
                        return;
                    }
                    if (Savefrm._ReportName.Trim().Replace('ي', 'ی') == myAdvancedPrintNameData_List[i].Trim().Replace('ي', 'ی'))
                    {
                        msgNameRepetitive = true;
                        break;
                    }
                }
                if (msgNameRepetitive == true)
                {
                    MessageBox.Show("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید");
                }
                else
                {
                    if (Savefrm._ReportName.Trim().Replace('ي', 'ی') != "آخرین نمایش" && Savefrm._ReportName.Trim().Replace('ي', 'ی') != "پیش فرض")
                    {
                        IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData_List = new List<AdvancedPrintSetupDATA>();
                        for (int i = 0; i < gridEX_Table.RowCount; i++)
                        {
                            gridEX_Table.Row = i;
                            AdvancedPrintSetupDATA item = new AdvancedPrintSetupDATA();
                            item.FieldName = Convert.ToString(gridEX_Table.GetValue("FieldName"));
                            item.ColName = Convert.ToString(gridEX_Table.GetValue("ColName"));
                            item.OnvaneTitr = Convert.ToString(gridEX_Table.GetValue("OnvaneTitr"));
                            item.Namayesh = Convert.ToBoolean(gridEX_Table.GetValue("Namayesh"));
                            item.Col = Convert.ToInt32(gridEX_Table.GetValue("Col"));
                            item.GhalamName = Convert.ToString(gridEX_Table.GetValue("GhalamName"));
                            item.GhalamStyle = Convert.ToString(gridEX_Table.GetValue("GhalamStyle"));
                            item.GhalamSize = Convert.ToInt32(gridEX_Table.GetValue("GhalamSize"));
                            item.GhalamForeColorCode = Convert.ToInt32(gridEX_Table.GetValue("GhalamForeColorCode"));
                            item.JahateNamayesh = Convert.ToInt32(gridEX_Table.GetValue("JahateNamayesh"));
                            item.Pahna = Convert.ToInt32(gridEX_Table.GetValue("Pahna"));
                            myAdvancedPrintSetupData_List.Add(item);
                        }
                        if (m_AdvancedPrintSetupDA.Insert(HomePage.CurrentUser_Data.UserId, "RakedCustomerSetting", Savefrm._ReportName, myAdvancedPrintSetupData_List) == true)
                        {
                            // The old entry is deleted by the tab's Name. For tabs created from
                            // saved names, this equals the stored name. Both Name and Text are
                            // then updated, because loading and deleting look layouts up by Name.
                            m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "RakedCustomerSetting", tabControl1.SelectedTab.Name);
                            tabControl1.SelectedTab.Name = Savefrm._ReportName;
                            tabControl1.SelectedTab.Text = Savefrm._ReportName;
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
                }
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// After confirmation, deletes the stored layout named by the selected tab's Name, removes
        /// the tab from tabControl1 and brings the settings page forward.
        /// </summary>
        private void button_DeleteTitle_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از حذف عنوان گزارش مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "RakedCustomerSetting", tabControl1.SelectedTab.Name);
                tabControl1.TabPages.Remove(tabControl1.SelectedTab);
                tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Setting"];
            }
        }
        /// <summary>
        /// Stores the chosen layout name per user under "RakedCustomerDefaultName"; Load reads it
        /// to decide which tab opens first.
        /// </summary>
        private void comboBox_TarhPrint_SelectionChangeCommitted(object sender, EventArgs e)
        {
            m_SetupNetDA.UpdateString(HomePage.CurrentUser_Data.UserId, "RakedCustomerDefaultName", comboBox_TarhPrint.Text);
        }
        /// <summary>
        /// Each time a page of tabControl2 is selected, the layout list is rebuilt from the tab
        /// texts and the stored default is selected again. The built-in last-show name selects
        /// index 1, which is the second tab of tabControl1 by position; any other name is selected
        /// by setting the combo's text. An empty setting picks the first entry.
        /// </summary>
        private void tabControl2_Selected(object sender, TabControlEventArgs e)
        {
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string DefaultStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "RakedCustomerDefaultName");
            if (DefaultStr == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (DefaultStr.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    comboBox_TarhPrint.SelectedIndex = 1;
                }
                else
                {
                    comboBox_TarhPrint.Text = DefaultStr;
                }
            }
        }
        /// <summary>
        /// Loads the column layout for the newly selected tab and clears the change flag, since a
        /// fresh load is not a user edit. The default tab always rebuilds the fixed eleven-column
        /// list. LastShow loads the layout stored under the Persian last-show name and falls back
        /// to the same fixed list if none is stored. Any other tab loads the stored layout whose
        /// name equals the tab's Name.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage != null)
            {
                myTableChenged = false;
                if (e.TabPage.Name.Trim() == "tabPage_Default")//پیش فرض
                {
                    gridEX_Table.ClearItems();
                    int I = 1;// ردیف
                    myAdvancedPrintData = new AdvancedPrintDATA();
                    // Fixed column list: Col runs from 1 to 11 through the counter I, and FaxNo
                    // and OfficeMobile start hidden because Namayesh is false. The two integers
                    // before the back color become JahateNamayesh and Pahna. The same list appears
                    // again in the LastShow fallback and in Load, so a change to the default
                    // columns must be made in all three places.
                    FillList("Radif", "ردیف", "ردیف", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                    FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
                    FillList("OfficeTel", "تلفن", "تلفن", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("FaxNo", "فکس", "فکس", false, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("OfficeMobile", "موبایل", "موبایل", false, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                    FillList("Address", "آدرس", "آدرس", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60, Color.White.ToArgb());
                    FillList("RegionName", "نام منطقه", "نام منطقه", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                    FillList("CustomerMandeh", "مانده", "مانده", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                    FillList("Tashkhis", "تشخیص", "تشخیص", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                    FillList("VasetehName", "نام واسطه", "نام واسطه", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
                    fillmyTableGrid(myAdvancedPrintData);
                    gridEX_Table.Row = 0;
                    return;
                }
                if (e.TabPage.Name.Trim() == "LastShow")//آخرین نمایش
                {
                    // The last-show layout is fetched by its Persian display name, not by the
                    // tab's Name. If nothing is stored under that name, the fixed list below is
                    // used.
                    IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData_List = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "RakedCustomerSetting", "آخرين نمايش");
                    if (myAdvancedPrintSetupData_List.Count > 0)
                    {
                        fillmyTableGridData(myAdvancedPrintSetupData_List);
                    }
                    else
                    {
                        gridEX_Table.ClearItems();
                        int I = 1;// ردیف
                        myAdvancedPrintData = new AdvancedPrintDATA();
                        FillList("Radif", "ردیف", "ردیف", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
                        FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
                        FillList("OfficeTel", "تلفن", "تلفن", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("FaxNo", "فکس", "فکس", false, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("OfficeMobile", "موبایل", "موبایل", false, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
                        FillList("Address", "آدرس", "آدرس", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60, Color.White.ToArgb());
                        FillList("RegionName", "نام منطقه", "نام منطقه", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
                        FillList("CustomerMandeh", "مانده", "مانده", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
                        FillList("Tashkhis", "تشخیص", "تشخیص", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
                        FillList("VasetehName", "نام واسطه", "نام واسطه", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());

                        fillmyTableGrid(myAdvancedPrintData);
                    }
                    #region---------------------
                    gridEX_Table.Row = 0;
                    return;
                    #endregion
                }
                #region-------------تنظیمات دلخواه کاربر-----------------
                // User layouts are fetched by tabControl1.SelectedTab.Name, which is the same tab
                // as e.TabPage because Selected fires after the change.
                IList<AdvancedPrintSetupDATA> myAdvancedPrintSetupData_List_User = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "RakedCustomerSetting", tabControl1.SelectedTab.Name);
                fillmyTableGridData(myAdvancedPrintSetupData_List_User);
                #endregion
            }
        }

        /// <summary>
        /// Any edit in the column grid marks the table as changed, including edits made while a
        /// layout is being loaded. tabControl1_Selected and the end of Load clear the flag again.
        /// </summary>
        private void gridEX_Table_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            myTableChenged = true;
        }

        /// <summary>
        /// Before leaving a tab, offers to save pending column edits. The prompt appears only after
        /// Load has finished, only when an edit happened, and never on the default tab, whose
        /// layout is rebuilt rather than stored. The flag is cleared before the prompt, so
        /// answering No drops the pending state; the tab change itself is never cancelled.
        /// </summary>
        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage != null)
            {
                if (myTableChangedByUser == true && myTableChenged == true && e.TabPage.Name.Trim() != "tabPage_Default")
                {
                    myTableChenged = false;
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the stored last-show layout so the LastShow tab falls back
        /// to the fixed column list next time. It then clears the change flag so FormClosing will
        /// not prompt, and closes the form. SafeFarsiStr is a base-form helper that is applied to
        /// the name before the delete.
        /// </summary>
        private void button_BackToDefault_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا از برگشت به تنظیمات پیش فرض مطمئن هستید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                m_AdvancedPrintSetupDA.Delete(HomePage.CurrentUser_Data.UserId, "RakedCustomerSetting", SafeFarsiStr("آخرین نمایش"));
                myTableChenged = false;
                this.Close();
            }
        }

        /// <summary>
        /// Prepares the form in a fixed order. First come the page settings and control anchors,
        /// then the column and sort grids with their defaults and the filter fields. Next it
        /// selects the tab, adds the saved layouts and chooses the default layout, and it finishes
        /// with the description font. The change flags are set only near the end, so nothing done
        /// here prompts the user to save.
        /// </summary>
        private void RakedCustomerAdvancedPrintForm_Load(object sender, EventArgs e)
        {
            checkBox_HorizentileLine.Checked = m_SoftwareSettingDA.GetBoolByName("HorizentileLine");
            checkBox_VerticalLine.Checked = m_SoftwareSettingDA.GetBoolByName("VerticalLine");
            checkBox_Landscape.Checked = m_SoftwareSettingDA.GetBoolByName("Landscape");
            integerUpDown_TopMargin.Value = m_SoftwareSettingDA.GetIdByName("TopMargin");
            integerUpDown_RightMargin.Value = m_SoftwareSettingDA.GetIdByName("RightMargin");
            // Stored page sizes below a minimum are raised and written back to the settings store:
            // title height to at least 5, row height to at least 7 and bottom height to at least
            // 10. The column-title height works differently: any value of 7 or less is replaced by
            // 20. So a stored 7 becomes 20, while a stored 8 is kept.
            int ReportTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            if (ReportTitrHeight < 5)
            {
                ReportTitrHeight = 5;
                m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);
            }
            integerUpDown_ReportTitrHeight.Value = ReportTitrHeight;

            int RowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (RowHeight < 7)
            {
                RowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", RowHeight);
            }
            integerUpDown_RowHeight.Value = RowHeight;

            int ExtraHeight = m_SoftwareSettingDA.GetIdByName("BottomHeight");
            if (ExtraHeight < 10)
            {
                ExtraHeight = 10;
                m_SoftwareSettingDA.UpdateId("BottomHeight", ExtraHeight);
            }
            integerUpDown_BottomHeight.Value = ExtraHeight;

            int ColTitrHeight = m_SoftwareSettingDA.GetIdByName("ReportColTitleHeight");
            if (ColTitrHeight <= 7)
            {
                ColTitrHeight = 20;
                m_SoftwareSettingDA.UpdateId("ReportColTitleHeight", ColTitrHeight);
            }
            integerUpDown_ReportColTitleHeight.Value = ColTitrHeight;

            // Printer and paper are stored per machine, keyed by the trimmed, lower-cased host
            // name.
            textBox_PinterName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            textBox_PaperName.Text = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Anchors are set in code so that these controls stay against the top-right edge, or
            // stretch across the form, when it is resized.
            tabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            checkBox_HorizentileLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            checkBox_VerticalLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_SaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_EditTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            button_DeleteTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            label_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            comboBox_TarhPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));

            // The description label, text box and font button are hidden. As a result,
            // button4_Click cannot be reached and TozihateTitr is read from a text box the user
            // cannot see.
            label3.Visible = false;
            textBox1.Visible = false;
            button4.Visible = false;
            this.Text = "گزارش مشتریان راکد";

            // m_CommonDA is created here rather than in the constructor, and button1_Click depends
            // on it.
            m_CommonDA = new Telbelor.DA.CommonDA();

            // ColName, GhalamName and JahateNamayesh are hidden from the user, and GhalamSize gets
            // an ellipsis button.
            gridEX_Table.RootTable.Columns["ColName"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamName"].Visible = false;
            gridEX_Table.RootTable.Columns["JahateNamayesh"].Visible = false;
            gridEX_Table.RootTable.Columns["GhalamSize"].ButtonStyle = ButtonStyle.Ellipsis;
            // The save/restore and color pages of tabControl2 are removed, and the filter page is
            // brought forward.
            TabPage mTP = tabControl2.TabPages["tabPage_SaveRestore"];
            if (mTP != null)
            {
                tabControl2.TabPages.Remove(mTP);
            }
            TabPage NEWTP = tabControl2.TabPages["tabPage_Color"];
            if (NEWTP != null)
            {
                tabControl2.TabPages.Remove(NEWTP);
            }
            tabControl2.SelectedTab = tabControl2.TabPages["tabPage_Where"];
            // The column list goes into the instance made by the constructor. The sort list starts
            // with a single entry: customer name ascending (NoeSort 1), using the qualified column
            // name that button1_Click places in ORDER BY.
            int I = 1;// ردیف
            FillList("Radif", "ردیف", "ردیف", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("CustomerCode", "کد طرف حساب", "کد طرف حساب", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 20, Color.White.ToArgb());
            FillList("FullName", "نام طرف حساب", "نام طرف حساب", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 50, Color.White.ToArgb());
            FillList("OfficeTel", "تلفن", "تلفن", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("FaxNo", "فکس", "فکس", false, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("OfficeMobile", "موبایل", "موبایل", false, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 15, Color.White.ToArgb());
            FillList("Address", "آدرس", "آدرس", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 60, Color.White.ToArgb());
            FillList("RegionName", "نام منطقه", "نام منطقه", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 30, Color.White.ToArgb());
            FillList("CustomerMandeh", "مانده", "مانده", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 25, Color.White.ToArgb());
            FillList("Tashkhis", "تشخیص", "تشخیص", true, I++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", "نمونه قلم", 2, 8, Color.White.ToArgb());
            FillList("VasetehName", "نام واسطه", "نام واسطه", true, I++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", "نمونه قلم", 3, 15, Color.White.ToArgb());
            fillmyTableGrid(myAdvancedPrintData);

            I = 1;// ردیف
            FillListSort("dbo.Customer.FullName", "نام طرف حساب", true, I++, 1);
            fillmyGridSort(myAdvancedPrintData);


            // Default fonts for the title and its description give a print started before any font
            // choice usable values. The description font is overwritten at the end of Load from
            // the invoice print settings.
            myAdvancedPrintData.TozihateTitrFontName = "Tahoma";
            myAdvancedPrintData.TozihateTitrFontSize = 8;
            myAdvancedPrintData.TozihateTitrFontStyle = "Bold";
            myAdvancedPrintData.TozihateTitrColorCode = Color.Black.ToArgb();

            myAdvancedPrintData.TitrFontName = "Tahoma";
            myAdvancedPrintData.TitrFontSize = 8;
            myAdvancedPrintData.TitrFontStyle = "Bold";
            myAdvancedPrintData.TitrColorCode = Color.Black.ToArgb();

            // Only region and customer active status can be chosen as filter fields. Their keys
            // are the SQL column names that end up in ConditionText.
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Region.RegionId", "نام منطقه");
            gridEX_Where.RootTable.Columns["FieldName"].ValueList.Add("dbo.Customer.IsActive", "وضعیت طرف حساب");
            // Clearing the selection first makes choosing LastShow a real change. That way
            // tabControl1_Selected runs and loads the stored last-show layout even if LastShow was
            // already the selected tab.
            tabControl1.SelectedTab = null;
            tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];//آخرین نمایش
            // Saved layouts become extra tabs whose Name and Text are both the stored name. The
            // last-show entry is skipped because the LastShow tab already stands for it.
            IList<string> myAdvancedPrintNameData_List = m_AdvancedPrintSetupDA.GetListOfReportNameForUser(HomePage.CurrentUser_Data.UserId, "RakedCustomerSetting");
            for (int i = 0; i < myAdvancedPrintNameData_List.Count; i++)
            {
                if (myAdvancedPrintNameData_List[i].Trim().Replace('ي', 'ی') != "آخرین نمایش")
                {
                    tabControl1.TabPages.Add(myAdvancedPrintNameData_List[i], myAdvancedPrintNameData_List[i]);
                }
            }

            // Rebuilds the list the same way as tabControl2_Selected, then chooses the starting
            // tab from the stored default name. The two Persian built-in names map to
            // tabPage_Default and LastShow; any other name is looked up by the tab key added
            // above.
            comboBox_TarhPrint.Items.Clear();
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                comboBox_TarhPrint.Items.Add(tabControl1.TabPages[i].Text);
            }
            comboBox_TarhPrint.SelectedIndex = 0;
            string DefaultStr = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "RakedCustomerDefaultName");
            if (DefaultStr == "")
            {
                comboBox_TarhPrint.SelectedIndex = 0;
            }
            else
            {
                if (DefaultStr.Trim().Replace('ي', 'ی') == "پیش فرض")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["tabPage_Default"];
                }
                else if (DefaultStr.Trim().Replace('ي', 'ی') == "آخرین نمایش")
                {
                    tabControl1.SelectedTab = tabControl1.TabPages["LastShow"];
                }
                else
                {
                    tabControl1.SelectedTab = tabControl1.TabPages[DefaultStr.Trim()];
                }
                comboBox_TarhPrint.Text = DefaultStr;
            }
            // Focus goes to the filter grid, and the current cells are placed on the first rows,
            // at column 2 in the column grid.
            gridEX_Where.Select();
            gridEX_Table.Row = 0;
            gridEX_Table.Col = 2;
            gridEX_Where.Row = 0;

            // From this point on, edits in gridEX_Table count as user changes. The tab selections
            // above may have set myTableChenged, so it is cleared here.
            myTableChangedByUser = true;
            myTableChenged = false;
            #region-----------------Set FONT For TozihatTitr-----------------------
            // Uses the same style parsing and fallbacks as button4_Click, but only stores the
            // result in myAdvancedPrintData. The size is truncated by the int cast, so a stored
            // 10.7 becomes 10, whereas button4_Click rounds.
            FontStyle TozihateTitrFontStyle = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Bold;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                TozihateTitrFontStyle = FontStyle.Regular;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Italic;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Strikeout;
            }
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                TozihateTitrFontStyle |= FontStyle.Underline;
            }

            float TozihateTitrFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (TozihateTitrFontSize == 0)
            {
                TozihateTitrFontSize = 10;
            }
            string TozihateTitrFontName = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (TozihateTitrFontName == "")
            {
                TozihateTitrFontName = "Tahoma";
            }
            int TozihateTitrColorCode = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");

            myAdvancedPrintData.TozihateTitrFontName = TozihateTitrFontName;
            myAdvancedPrintData.TozihateTitrFontSize = (int)TozihateTitrFontSize;
            myAdvancedPrintData.TozihateTitrFontStyle = TozihateTitrFontStyle.ToString();

            myAdvancedPrintData.TozihateTitrColorCode = TozihateTitrColorCode;
            #endregion
        }

        private void RakedCustomerAdvancedPrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// When unsaved column edits exist on a tab other than the default, the user first confirms
        /// leaving the form. No cancels the close; Yes then asks whether to save through
        /// SavemyTable. Without pending edits, the form closes with no prompt.
        /// </summary>
        private void RakedCustomerAdvancedPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myTableChangedByUser == true && myTableChenged == true && tabControl1.SelectedTab.Name.Trim() != "tabPage_Default")
            {
                if (MsgBox.ShowMessage(0, "آیا میخواهید از این فرم خارج شوید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (MsgBox.ShowMessage(0, "آیا تغییرات اعمال شده ، ذخیره گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SavemyTable();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Keeps a filter row consistent. Choosing a field adds the "=" and "&lt;&gt;" operators to
        /// the Condition list, and gridEX_Where_EditingCell clears and refills that same list
        /// whenever the field or condition cell is edited. Changing the value builds ConditionText,
        /// the SQL that button1_Click puts into the WHERE clause.
        /// </summary>
        private void gridEX_Where_CellValueChanged(object sender, ColumnActionEventArgs e)
        {
            if (e.Column.Key == "FieldName")
            {
                switch (System.Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Region.RegionId":
                    case "dbo.Customer.IsActive":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    default:
                        break;
                }
            }
            else if (e.Column.Key == "ConditionValue")
            {
                // ConditionText is built only when a field and an operator have already been
                // chosen.
                if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "")
                {
                    if (gridEX_Where.GetValue("FieldName").ToString() == "dbo.Customer.IsActive")
                    {
                        // The value and the search word are both mapped to Arabic yeh, so the
                        // check does not depend on which yeh the picker or keyboard produced. A
                        // value containing that word gives 0, and anything else gives 1. For
                        // example, "=" with "فعال" gives "dbo.Customer.IsActive =  1 ".
                        string strtemp = gridEX_Where.GetValue("ConditionValue").ToString().Replace("ی", "ي");
                        if (strtemp.IndexOf("غیر".Replace("ی", "ي")) < 0)
                        {
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + "  1 ");
                        }
                        else
                        {
                            gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + "  0 ");
                        }
                    }
                    else if (gridEX_Where.GetValue("FieldName").ToString().EndsWith("Id"))
                    {
                        // Other fields ending in "Id" compare against the hidden IdValue cell, not
                        // the displayed name. For region 3 with "<>", this gives
                        // "dbo.Region.RegionId <> '3'".
                        gridEX_Where.SetValue("ConditionText", gridEX_Where.GetValue("FieldName").ToString() + " " + gridEX_Where.GetValue("Condition").ToString() + " '" + gridEX_Where.GetValue("IdValue").ToString() + "'");
                    }
                }
            }
        }

        /// <summary>
        /// The ellipsis on the value cell opens a picker for the chosen field, but only once a
        /// field and an operator exist.
        /// </summary>
        private void gridEX_Where_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (gridEX_Where.CurrentRow.Cells["FieldName"].Text != "" && gridEX_Where.CurrentRow.Cells["Condition"].Text != "" && e.Column.Key == "ConditionValue")
            {
                string FieldName = gridEX_Where.GetValue("FieldName").ToString();

                switch (FieldName)
                {
                    case "dbo.Region.RegionId":
                        Telbelor.DA.RegionDA m_RegionDA = new Telbelor.DA.RegionDA();
                        // For regions, the picker lists all regions and returns an id. The id goes
                        // into IdValue for the SQL, and the region name goes into ConditionValue
                        // for display and for CustPrintWhereTxt.
                        AdvancedPrintColorButtonClickForm PrintBKColorfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 10, m_RegionDA.FindAllRegion(" "), "Region", "RegionName", "RegionId");
                        if (PrintBKColorfrm.ShowDialog() == DialogResult.OK)
                        {
                            Telbelor.Model.Data.RegionDATA myRegion = m_RegionDA.GetById(Convert.ToInt32(PrintBKColorfrm.retValue));
                            gridEX_Where.SetValue("IdValue", Convert.ToInt32(PrintBKColorfrm.retValue));
                            gridEX_Where.SetValue("ConditionValue", myRegion.RegionName);
                            // Moving to column 0 and back and then sending Enter pushes the value
                            // through the grid's normal edit path. ConditionText is built only in
                            // gridEX_Where_CellValueChanged, so if that handler does not run, the
                            // row stays incomplete and is dropped at print time.
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    case "dbo.Customer.IsActive":
                        // For active status, the picker offers two fixed choices. The chosen text
                        // becomes ConditionValue, and gridEX_Where_CellValueChanged turns it into
                        // 1 or 0.
                        AdvancedPrintColorButtonClickForm Printfrm = new AdvancedPrintColorButtonClickForm(gridEX_Where.CurrentRow.Cells["FieldName"].Text + " " + gridEX_Where.CurrentRow.Cells["Condition"].Text + " : ", "", 13, 5, new List<string>() { "فعال", "غیر فعال" });
                        if (Printfrm.ShowDialog() == DialogResult.OK)
                        {
                            gridEX_Where.SetValue("ConditionValue", Printfrm.retValue.ToString());
                            gridEX_Where.Col = 0;
                            gridEX_Where.Col = gridEX_Where.RootTable.Columns["ConditionValue"].Index;
                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Before the field or operator cell is edited, the Condition choices are rebuilt for the
        /// current field. Any field other than the two known ones is left with an empty list, so no
        /// operator can be chosen for it.
        /// </summary>
        private void gridEX_Where_EditingCell(object sender, EditingCellEventArgs e)
        {
            if (e.Column.Key == "FieldName" || e.Column.Key == "Condition")
            {
                gridEX_Where.RootTable.Columns["Condition"].ValueList.Clear();
                switch (System.Convert.ToString(gridEX_Where.GetValue("FieldName")))
                {
                    case "dbo.Region.RegionId":
                    case "dbo.Customer.IsActive":
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("=", "مساوی");
                        gridEX_Where.RootTable.Columns["Condition"].ValueList.Add("<>", "مخالف");
                        break;
                    default:
                        break;
                }
            }
        }

        private void gridEX_Where_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
