/*
 * Shows a per-product daily sales list, for one user or for all users, limited to one invoice type
 * and optionally one start date, and prints it as a report. Every reload rebuilds myWhereStr from
 * the same pieces: a user filter, StatusId = 1, the invoice type, the date and a fixed GROUP BY.
 * It passes that string, plus an ORDER BY on ColumnSearch and _SortMode, to
 * FindForooshRoozanehDTO. Header clicks, the user combo, the contain search and the start-with
 * radio each change these shared fields before reloading, so the fields must be set before the
 * query string is built. Column visibility and width and the window bounds are stored per user
 * through m_SetupNetDA under keys prefixed "ForooshRoozaneh", while printer and paper choices are
 * stored per machine through m_MyPcDefaultDA.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    public partial class ForooshRoozanehList : Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// Supplies both the grid rows and every total passed to the printed report.
        /// </summary>
        Telbelor.DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
        /// <summary>
        /// Column name used for the ORDER BY, for the LIKE filter of the contain search and for the
        /// prefix jump. A header click replaces it with that column's Name, so it must always be a
        /// column known to both the grid and the query.
        /// </summary>
        private string ColumnSearch = "ProductName";
        /// <summary>
        /// Kept with surrounding spaces so it can be appended directly after ColumnSearch. Header
        /// clicks toggle it between " ASC " and " DESC ", and the sort label is set from it.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Despite its name, this string ends up holding both the WHERE clause and the GROUP BY
        /// clause. (1=1) lets every later condition start with AND. Each reload handler resets it
        /// to this starting text before appending, otherwise clauses would pile up.
        /// </summary>
        string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// A value above 0 filters by that user. 0, the value of the extra combo entry, selects the
        /// all-users branches in both the queries and the report totals.
        /// </summary>
        int myUserId;
        /// <summary>
        /// Inserted between single quotes as InvoiceType='x' in every query, and passed to the
        /// Sum...OfUserId and Sum...OfAllUser calls.
        /// </summary>
        char myInvoiceType;

        Telbelor.DA.UserDA m_UserDA;

        /// <summary>
        /// Used for number formatting in the grid and for the date and time printed on the report.
        /// </summary>
        Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Per-user settings store that holds column visibility and width, window bounds and the
        /// report header text.
        /// </summary>
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Per-machine settings store, keyed by the trimmed, lowercased host name; it holds the
        /// chosen printer and paper.
        /// </summary>
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// MiladiFromDate is either empty, meaning no date filter, or a value compared against
        /// StartDate. A non-empty value also disables the user combo, so the list stays on the user
        /// given in User_Id.
        /// </summary>
        public ForooshRoozanehList(int User_Id, char _InvoiceType, string MiladiFromDate)
        {
            InitializeComponent();
            m_CommonDA = new Telbelor.DA.CommonDA();

            m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_UserDA = new Telbelor.DA.UserDA();
            myUserId = User_Id;
            myInvoiceType = _InvoiceType;

            // Must be assigned before the query strings below are built, because every branch
            // checks it.
            _MiladiFromDate = MiladiFromDate;
            toolStrip1.Visible = false;
            tabControl1.TabPages[0].Text = "ليست فروش روزانه";
            this.Text = "فروش روزانه";

            // Active users from FindAllUser get one extra row with UserId 0 appended, which gives
            // the combo an entry that maps to the all-users branches.
            DataSet myDs = new DataSet();
            myDs = m_UserDA.FindAllUser(" Where ( IsActive = 1 ) ");
            System.Data.DataRow newRow2 = myDs.Tables["Users"].NewRow();
            newRow2["UserName"] = "همه کاربران";
            newRow2["UserId"] = 0;
            myDs.Tables["Users"].Rows.Add(newRow2);

            // DisplayMember and ValueMember must name columns of the Users table. SelectedValue
            // then preselects User_Id, which matches an entry only when that id is an active user
            // or is 0.
            comboBox_User.DataSource = myDs.Tables["Users"];
            comboBox_User.DisplayMember = "UserName";
            comboBox_User.ValueMember = "UserId";
            // Clearing the local reference does not affect the binding, because the combo still
            // holds the Users table.
            myDs = null;
            comboBox_User.SelectedValue = User_Id;
            if (_MiladiFromDate != "") 
                comboBox_User.Enabled = false;

            

            // Example: with myUserId 5, myInvoiceType 'X' and no date, the string becomes " Where
            // (1=1)  AND (dbo.SpeedInvoice.UserId = 5) AND (dbo.SpeedInvoice.StatusId = 1 )  AND
            // (InvoiceType='X')  GROUP BY ...", and " order by ProductName ASC " is appended at
            // query time.
            if (myUserId > 0)
            {
                myWhereStr += " AND (dbo.SpeedInvoice.UserId = " + myUserId + ") AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType + "') ";
                // Both bounds use the same value, so only invoices whose StartDate equals
                // _MiladiFromDate exactly pass.
                if (_MiladiFromDate != "")
                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + _MiladiFromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + _MiladiFromDate + "')";
                // The GROUP BY is appended to myWhereStr itself, so any condition added later
                // would land after it; the ORDER BY is added separately at each call. Price and
                // DiscountValue are part of the grouping, so the same product sold at two prices
                // or discounts appears as two rows.
                myWhereStr +=" GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price  , dbo.SpeedInvoiceItem.DiscountValue ";
            }
            else
            {
                // The all-users branch differs only by leaving out the UserId condition.
                myWhereStr +=  " AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType + "') ";
                if (_MiladiFromDate != "")
                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + _MiladiFromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + _MiladiFromDate + "')";
                myWhereStr +=" GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price  , dbo.SpeedInvoiceItem.DiscountValue ";
               
            }

            // The grid's columns come from the DTO returned here, so the Columns[...] lookups
            // below depend on those property names; a name that is not present makes the lookup
            // return null and the next member access throws.
            this.dataGridView1.DataSource = m_SpeedInvoiceDA.FindForooshRoozanehDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // ProductId stays hidden and gets no menu item in either loop below, so users cannot
            // show it.
            dataGridView1.Columns["ProductId"].Visible = false;

            dataGridView1.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView1.Columns["ProductMainGroupName"].HeaderText = "گروه اصلي";
            dataGridView1.Columns["ProductSubGroupName"].HeaderText = "گروه فرعي";
            dataGridView1.Columns["ProductCode"].HeaderText = "كد كالا";
            dataGridView1.Columns["ProductName"].HeaderText = "نام كالا";
            dataGridView1.Columns["UOMName"].HeaderText = "نام واحد";
            dataGridView1.Columns["FewInUOM"].HeaderText = "تعداد در واحد";
            dataGridView1.Columns["BaseUOMName"].HeaderText = "واحد سنجش";
            dataGridView1.Columns["SumFew"].HeaderText = "جمع تعداد";
            dataGridView1.Columns["Price"].HeaderText = "قیمت پایه";
            dataGridView1.Columns["SumPrice"].HeaderText = "جمع قيمت";
            // Saved column settings for the logged-in user, who may differ from myUserId. An empty
            // list means this list has never been customised, so the defaults are written.
            IList<ListColumnDTO> myCols = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ForooshRoozaneh");
            if (myCols.Count == 0)
            {
                // First-use path: builds one checkable menu item per column and writes the default
                // settings.
                for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
                {
                    // A fresh item is created for each column; the shared field t1 only holds the
                    // latest one.
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    // The skip comes after the item is created but before it is added, so
                    // ProductId never appears in the menu.
                    if (t1.Name == "ProductId")
                        continue;
                    // ProductName's item is disabled and checked so it cannot be unticked from the
                    // menu.
                    if (t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                    }
                    // These columns are stored as visible with width 100 under "ForooshRoozaneh"
                    // plus the column name. Columns not listed get an unchecked item and nothing
                    // is saved for them. Because saved entries now exist, the next time the form
                    // opens it takes the else branch.
                    if (t1.Name == "AnbarName" ||
                        t1.Name == "ProductMainGroupName" ||
                        t1.Name == "ProductSubGroupName" ||
                        t1.Name == "ProductCode" ||
                        t1.Name == "ProductName" ||
                        t1.Name == "UOMName" ||
                        t1.Name == "FewInUOM" ||                    
                        t1.Name == "SumFew" ||
                        t1.Name == "Price" ||

                        t1.Name == "SumPrice" )
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ForooshRoozaneh" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ForooshRoozaneh" + t1.Name, 100);
                    }
                    else
                        t1.Checked = false;
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved-settings path: every column is hidden first and is shown again only when a
                // matching saved entry has HasShow true, so a column with no saved entry stays
                // hidden.
                for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
                {
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    // Hiding happens before the ProductId skip, which is what keeps ProductId out
                    // of view on this path.
                    dataGridView1.Columns[t1.Name].Visible = false;

                    if (t1.Name == "ProductId")
                        continue;
                    if (t1.Name == "ProductName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                    }

                    // Linear match on the stored key "ForooshRoozaneh" plus the column name. The
                    // first match wins and supplies the checked state, visibility and width; a
                    // saved value can override the forced check on ProductName.
                    for (int j = 0; j < myCols.Count; j++)
                    {
                        if ("ForooshRoozaneh" + t1.Name == myCols[j].Name)
                        {
                            t1.Checked = myCols[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = myCols[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = myCols[j].ColWidth;

                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Attaching the menu makes it open on a right-click anywhere in the grid.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            // The label starts on the product name because ColumnSearch defaults to ProductName;
            // header clicks update it.
            label_SearchValue.Text = "نام کالا";            
        }
        /// <summary>
        /// Reassigned for each column in the constructor loops; each item that is kept is added to
        /// contextMenuStrip1 before the next one replaces it.
        /// </summary>
        ToolStripMenuItem t1;
        /// <summary>
        /// Hides the base-list controls this list does not use, then restores the window bounds
        /// saved when the form was last closed.
        /// </summary>
        private void ForooshRoozanehList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            this.uiButton1.Visible = false;
            this.Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;

            int myLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ForooshRoozanehFormLeft");
            int myTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ForooshRoozanehFormTop");

            int myHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ForooshRoozanehFormHeight");
            int myWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ForooshRoozanehFormWidth");
            // Left and Top are applied only together with a positive saved height and width, so a
            // missing size also keeps the designer's position.
            if (myHeight > 0 && myWidth > 0)
            {
                 this.Left = myLeft;
                this.Top = myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }            
        }

        /// <summary>
        /// Columns are picked by position, not by name: index 7 and indexes 9 to 11 go through
        /// FixedMyNumber, so changing the DTO's property order changes which columns are formatted.
        /// The base handler is not called, so only this formatting applies.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if(e.ColumnIndex == 7 || (e.ColumnIndex >= 9 && e.ColumnIndex <= 11))
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        /// <summary>
        /// Builds a fresh typed dataset from the rows currently in the grid, so the printout
        /// follows the current filter and sort. It then fills the header and total parameters and
        /// sends the report to the printer chosen in the dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.DataSet.SpeedInvoiceForoshRoozaneh_DataSet myDS;
            myDS = new Telbelor.WinUI.Forms.DataSet.SpeedInvoiceForoshRoozaneh_DataSet();
            // Only ProductName, SumFew, UOMName and SumPrice are copied. Hidden columns are still
            // read because their cells exist whatever their visibility, and a null cell value
            // becomes an empty string or 0.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                DataRow tempRow = myDS.Tables["SpeedInvoiceRoozanehDT"].NewRow();
                tempRow["ProductName"] = Convert.ToString(dataGridView1.Rows[i].Cells["ProductName"].Value);
                tempRow["SumFew"] = Convert.ToDecimal(dataGridView1.Rows[i].Cells["SumFew"].Value);
                tempRow["UOMName"] = Convert.ToString(dataGridView1.Rows[i].Cells["UOMName"].Value);
                tempRow["SumPrice"] = Convert.ToDecimal(dataGridView1.Rows[i].Cells["SumPrice"].Value);
                myDS.Tables["SpeedInvoiceRoozanehDT"].Rows.Add(tempRow);
            }

            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_UserDA = new Telbelor.DA.UserDA();
            Telbelor.WinUI.Forms.ReportsForm.ForooshRoozaneh_Report myreport = new Telbelor.WinUI.Forms.ReportsForm.ForooshRoozaneh_Report();
            myreport.SetDataSource(myDS);
            // Sarbarg1 comes from the logged-in user's stored setting, while SellerName follows
            // the user the list is filtered by; the two can differ.
            myreport.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1"));
            myreport.SetParameterValue("Sarbarg2", "آمار فروش روزانه");
            // myUserId 0 has no user record, so the combo's extra entry text is used instead of a
            // lookup.
            if(myUserId>0)
                 myreport.SetParameterValue("SellerName", m_UserDA.GetById(myUserId).UserName);
            else
                myreport.SetParameterValue("SellerName", "همه کاربران");

            // ReportDate is the current clock converted by MiladiToShamsi; ReporterName is always
            // the logged-in user.
            myreport.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(DateTime.Now));
            myreport.SetParameterValue("ReportTime", m_CommonDA.CurrentTimeLong());
            myreport.SetParameterValue("ReporterName", m_UserDA.GetById(HomePage.CurrentUser_Data.UserId).UserName);
            // Per-user totals use _MiladiFromDate as both the start and the end, matching the
            // list's single-day filter.
            if (myUserId > 0)
            {
                // Returned cash is fetched once and used twice: it is shown as Bargashti and
                // subtracted from the cash sum. Example: a cash sum of 1,000,000 with 150,000
                // returned gives Naghd 850,000.
                decimal BargReturnNaqde = m_SpeedInvoiceDA.SumNaghdBarghashtiOfUserId(myUserId, _MiladiFromDate, _MiladiFromDate);
                myreport.SetParameterValue("Bargashti", BargReturnNaqde);

                myreport.SetParameterValue("Naghd", m_SpeedInvoiceDA.SumNaghdOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate) - BargReturnNaqde);
                myreport.SetParameterValue("Nesieh", m_SpeedInvoiceDA.SumNesiehOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate));
                myreport.SetParameterValue("Pos", m_SpeedInvoiceDA.SumCartOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate));
                myreport.SetParameterValue("Takhfif", m_SpeedInvoiceDA.SumKosoratOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate));
                myreport.SetParameterValue("TotalCharge", m_SpeedInvoiceDA.SumChargeOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate));
                myreport.SetParameterValue("GerdShodeh", m_SpeedInvoiceDA.SumGerdShodehOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate));
            }
            else
            {
                // These all-user totals take only the invoice type as an argument, and the
                // returned-cash sum takes none.
                decimal BargReturnNaqde = m_SpeedInvoiceDA.SumNaghdBarghashtiOfAllUser();
                myreport.SetParameterValue("Bargashti", BargReturnNaqde);
              
                myreport.SetParameterValue("Naghd", m_SpeedInvoiceDA.SumNaghdOfAllUser(myInvoiceType) - BargReturnNaqde);
                myreport.SetParameterValue("Nesieh", m_SpeedInvoiceDA.SumNesiehOfAllUser(myInvoiceType));
                myreport.SetParameterValue("Pos", m_SpeedInvoiceDA.SumCartOfAllUser(myInvoiceType));
                myreport.SetParameterValue("Takhfif", m_SpeedInvoiceDA.SumKosoratOfAllUser(myInvoiceType));
                myreport.SetParameterValue("TotalCharge", m_SpeedInvoiceDA.SumChargeOfAllUser(myInvoiceType));
                myreport.SetParameterValue("GerdShodeh", m_SpeedInvoiceDA.SumGerdShodehOfAllUser(myInvoiceType));
            }
            // Exceptions from printing, such as an unknown printer, are shown in a message box
            // instead of propagating. The report parameters above are set outside this try, so
            // failures there are not caught.
            try
            {
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();

                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

                string myPrinterName = "";
                string myPaperName = "";
                // Printer and paper are remembered per machine under "1PrinterName" and
                // "1PaperName". The host name is trimmed and lowercased, so differently cased
                // spellings of the same host share one entry.
                myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                myPaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
                // An empty value means nothing is saved yet, so the system default printer and its
                // default paper are taken and saved before the dialog opens.
                if (myPrinterName == "") 
                {
                    myPrinterName = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", myPrinterName);
                    myPaperName = ps.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", myPaperName);
                
                }
                            

                printDialog1.ShowNetwork = true;    // allow Network Connections
                printDialog1.UseEXDialog = false;   // Use old dialog - else we cant see print to file!
                printDialog1.PrinterSettings.PrinterName = myPrinterName;   // Set default printer
                // OK saves the printer and paper the user picked, for next time. Cancel returns
                // without printing and leaves the saved choice unchanged.
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    myPrinterName = printDialog1.PrinterSettings.PrinterName;
                    myPaperName = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", myPrinterName);
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", myPaperName);
                }
                else
                {
                    return;
                }

                // The PrintDocument is used only to list the chosen printer's paper sizes below.
                pd.PrinterSettings.PrinterName = myPrinterName;
                myreport.PrintOptions.PrinterName = myPrinterName;

                CrystalDecisions.Shared.PageMargins myMargines = new CrystalDecisions.Shared.PageMargins();

                myMargines.topMargin = 0;
                myMargines.rightMargin = 0;
                myMargines.leftMargin = 0;
                myMargines.bottomMargin = 0;

                myreport.PrintOptions.ApplyPageMargins(myMargines);

                // Looks up the saved paper by name among the printer's sizes and passes its
                // RawKind to the report as a PaperSize value. If no name matches, the report keeps
                // its own paper size.
                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {

                    int rawKind = 0;
                                    if (pd.PrinterSettings.PaperSizes[i].PaperName == myPaperName)
                    {
                        rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        myreport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }

                myreport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                myreport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

                // One copy, not collated; a start and end page of 0 prints the whole report.
                myreport.PrintToPrinter(1, false, 0, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the splitter back to 291 after every resize, so the panel keeps the same width
        /// whatever the window size.
        /// </summary>
        private void ForooshRoozanehList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves the window position and size for the logged-in user; Load reads them back the next
        /// time the form opens.
        /// </summary>
        private void ForooshRoozanehList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ForooshRoozanehFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ForooshRoozanehFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ForooshRoozanehFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ForooshRoozanehFormWidth", this.Width);
        }

        /// <summary>
        /// Each known item name flips the matching column's visibility. Afterwards, the new
        /// visibility and current width are saved under "ForooshRoozaneh" plus the item name, the
        /// same keys the constructor reads.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        switch (e.ClickedItem.Name)
        {

        case"AnbarName":
            dataGridView1.Columns["AnbarName"].Visible = !dataGridView1.Columns["AnbarName"].Visible;
            break;
            case "ProductMainGroupName":
            dataGridView1.Columns["ProductMainGroupName"].Visible = !dataGridView1.Columns["ProductMainGroupName"].Visible;
            break;
            case "ProductSubGroupName":
            dataGridView1.Columns["ProductSubGroupName"].Visible = !dataGridView1.Columns["ProductSubGroupName"].Visible;
            break;
            case "ProductCode":
            dataGridView1.Columns["ProductCode"].Visible = !dataGridView1.Columns["ProductCode"].Visible;
            break;
            case "ProductName":
            dataGridView1.Columns["ProductName"].Visible = !dataGridView1.Columns["ProductName"].Visible;
            break;
            case "UOMName":
            dataGridView1.Columns["UOMName"].Visible = !dataGridView1.Columns["UOMName"].Visible;
            break;
            case "FewInUOM":
            dataGridView1.Columns["FewInUOM"].Visible = !dataGridView1.Columns["FewInUOM"].Visible;
            break;
             case "BaseUOMName":
            dataGridView1.Columns["BaseUOMName"].Visible = !dataGridView1.Columns["BaseUOMName"].Visible;
            break;
             case "SumFew":
            dataGridView1.Columns["SumFew"].Visible = !dataGridView1.Columns["SumFew"].Visible;
            break;
            case "Price":
            dataGridView1.Columns["Price"].Visible = !dataGridView1.Columns["Price"].Visible;
            break;
             case "SumPrice":
            dataGridView1.Columns["SumPrice"].Visible = !dataGridView1.Columns["SumPrice"].Visible;
            break;
            
        }
            // These saves run for any clicked item and look up the grid column by the item's name,
            // so every menu item must be named after an existing column.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ForooshRoozaneh" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ForooshRoozaneh" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }




        /// <summary>
        /// Runs on both check and uncheck, but only the checked state acts: it reloads without a
        /// LIKE filter and then applies the prefix jump again.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                // Resetting the string drops any LIKE condition left by the contain search.
                myWhereStr = " Where (1=1) ";
                if (myUserId > 0)
                    myWhereStr += " AND (dbo.SpeedInvoice.UserId = " + myUserId + ") AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType + "') ";
                else
                     this.myWhereStr += " AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType + "') ";
                if (_MiladiFromDate != "")
                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + _MiladiFromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + _MiladiFromDate + "')";
                myWhereStr += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price  , dbo.SpeedInvoiceItem.DiscountValue ";

                dataGridView1.DataSource = m_SpeedInvoiceDA.FindForooshRoozanehDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                // After reloading, jumps to the first row whose ColumnSearch text starts with the
                // typed prefix. Because the query orders by ColumnSearch, this is the first match
                // in the displayed order.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Contain search runs only when the text is not empty. The LIKE condition goes right after
        /// (1=1), ahead of the user, type and date conditions.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                // Single quotes in the SafeFarsiStr result are doubled for the SQL literal, so the
                // input a'b becomes '%a''b%'. The match is against ColumnSearch, the column picked
                // by the last header click.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                if (myUserId > 0)
                {
                    myWhereStr += " AND (dbo.SpeedInvoice.UserId = " + myUserId + ") AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType + "') ";
                    if (_MiladiFromDate != "")
                        myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + _MiladiFromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + _MiladiFromDate + "')";
                    myWhereStr += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price  , dbo.SpeedInvoiceItem.DiscountValue ";
                }
                else
                {
                    myWhereStr += " AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType + "') ";
                    if (_MiladiFromDate != "")
                        myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + _MiladiFromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + _MiladiFromDate + "')";
                    myWhereStr += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price  , dbo.SpeedInvoiceItem.DiscountValue ";
                }

                dataGridView1.DataSource = m_SpeedInvoiceDA.FindForooshRoozanehDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Flips the sort direction on every click, even when a different column is clicked, then
        /// makes the clicked column the sort and search column and reloads. Example: in ASC on
        /// ProductName, clicking Price gives " order by Price DESC ".
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // The LIKE filter is kept only while contain mode is active and the new column is
            // neither SumFew nor SumPrice; otherwise the list reloads unfiltered.
            if (radioButton_Contain.Checked == true && ColumnSearch != "SumFew" && ColumnSearch != "SumPrice")
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            else
                myWhereStr = " Where (1=1) ";
            if (myUserId > 0)
            {
                myWhereStr += " AND (dbo.SpeedInvoice.UserId = " + myUserId + ") AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType + "') ";
                if (_MiladiFromDate != "")
                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + _MiladiFromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + _MiladiFromDate + "')";
                myWhereStr += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price  , dbo.SpeedInvoiceItem.DiscountValue ";
            }
            else
            {
                myWhereStr += " AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType + "') ";
                if (_MiladiFromDate != "")
                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + _MiladiFromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + _MiladiFromDate + "')";
                myWhereStr += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price  , dbo.SpeedInvoiceItem.DiscountValue ";
            }

            dataGridView1.DataSource = m_SpeedInvoiceDA.FindForooshRoozanehDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            // Focus returns to the prefix box, so typing jumps within the newly sorted column
            // straight away.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Stores each column's new width under the same key the constructor and menu use, so
        /// widths survive reopening the form.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ForooshRoozaneh" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Linear scan for the first row whose ColumnSearch cell starts with the trimmed text as
        /// processed by SafeFarsiStr. On a match it makes that cell current, scrolls its row to the
        /// top and stops; with no match the selection stays where it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        private void comboBox_User_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Switching user rebuilds the unfiltered query for the selected id; 0 gives the
            // all-users query.
            myUserId = Convert.ToInt32(comboBox_User.SelectedValue);
            myWhereStr = " Where (1=1) ";
            if (myUserId > 0)
            {
                myWhereStr += " AND (dbo.SpeedInvoice.UserId = " + myUserId + ") AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType + "') ";
                if (_MiladiFromDate != "")
                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + _MiladiFromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + _MiladiFromDate + "')";
                myWhereStr += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price , dbo.SpeedInvoiceItem.DiscountValue";
            }
            else
            {
                myWhereStr += " AND (dbo.SpeedInvoice.StatusId = 1 )  AND (InvoiceType='" + myInvoiceType + "') ";
                if (_MiladiFromDate != "")
                    myWhereStr += " AND (dbo.SpeedInvoice.StartDate>='" + _MiladiFromDate + "') AND (dbo.SpeedInvoice.StartDate<='" + _MiladiFromDate + "')";
                myWhereStr += " GROUP BY dbo.Anbar.AnbarName, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   dbo.Product.ProductName, dbo.SpeedInvoiceItem.ProductCode,  dbo.UOM.UOMName, dbo.SpeedInvoiceItem.FewInUOM, UOM_1.UOMName,   dbo.SpeedInvoiceItem.Price , dbo.SpeedInvoiceItem.DiscountValue";
            }
            this.dataGridView1.DataSource = m_SpeedInvoiceDA.FindForooshRoozanehDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // If the start-with radio was not already checked, this raises its CheckedChanged
            // handler, which reloads the grid a second time. If it was already checked, nothing
            // more happens.
            radioButton_StartWith.Checked = true;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Same printing flow as button1_Click, except that two report sections are suppressed
        /// before data binding and the report is closed and disposed after printing.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.DataSet.SpeedInvoiceForoshRoozaneh_DataSet myDS;
            myDS = new Telbelor.WinUI.Forms.DataSet.SpeedInvoiceForoshRoozaneh_DataSet();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                DataRow tempRow = myDS.Tables["SpeedInvoiceRoozanehDT"].NewRow();
                tempRow["ProductName"] = Convert.ToString(dataGridView1.Rows[i].Cells["ProductName"].Value);
                tempRow["SumFew"] = Convert.ToDecimal(dataGridView1.Rows[i].Cells["SumFew"].Value);
                tempRow["UOMName"] = Convert.ToString(dataGridView1.Rows[i].Cells["UOMName"].Value);
                tempRow["SumPrice"] = Convert.ToDecimal(dataGridView1.Rows[i].Cells["SumPrice"].Value);
                myDS.Tables["SpeedInvoiceRoozanehDT"].Rows.Add(tempRow);
            }

            m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();
            m_UserDA = new Telbelor.DA.UserDA();
            Telbelor.WinUI.Forms.ReportsForm.ForooshRoozaneh_Report myreport = new Telbelor.WinUI.Forms.ReportsForm.ForooshRoozaneh_Report();
            
            // Suppressing PageHeaderSection2 and Section3 hides those parts of the shared report
            // layout for this printout only.
            myreport.PageHeaderSection2.SectionFormat.EnableSuppress = true;
            myreport.Section3.SectionFormat.EnableSuppress = true;

            myreport.SetDataSource(myDS);
            myreport.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1"));
            myreport.SetParameterValue("Sarbarg2", "آمار فروش روزانه");
            if (myUserId > 0)
                myreport.SetParameterValue("SellerName", m_UserDA.GetById(myUserId).UserName);
            else
                myreport.SetParameterValue("SellerName", "همه کاربران");

            myreport.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(DateTime.Now));
            myreport.SetParameterValue("ReportTime", m_CommonDA.CurrentTimeLong());
            myreport.SetParameterValue("ReporterName", m_UserDA.GetById(HomePage.CurrentUser_Data.UserId).UserName);
            if (myUserId > 0)
            {
               
                decimal BargReturnNaqde = m_SpeedInvoiceDA.SumNaghdBarghashtiOfUserId(myUserId, _MiladiFromDate, _MiladiFromDate);
                myreport.SetParameterValue("Bargashti", BargReturnNaqde);
               
                myreport.SetParameterValue("Naghd", m_SpeedInvoiceDA.SumNaghdOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate)- BargReturnNaqde);
                myreport.SetParameterValue("Nesieh", m_SpeedInvoiceDA.SumNesiehOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate));
                myreport.SetParameterValue("Pos", m_SpeedInvoiceDA.SumCartOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate));
                myreport.SetParameterValue("Takhfif", m_SpeedInvoiceDA.SumKosoratOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate));
                myreport.SetParameterValue("TotalCharge", m_SpeedInvoiceDA.SumChargeOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate));
                myreport.SetParameterValue("GerdShodeh", m_SpeedInvoiceDA.SumGerdShodehOfUserId(myUserId, myInvoiceType, _MiladiFromDate, _MiladiFromDate));
            }
            else
            {

                decimal BargReturnNaqde = m_SpeedInvoiceDA.SumNaghdBarghashtiOfAllUser();
                myreport.SetParameterValue("Bargashti", BargReturnNaqde);
                
                myreport.SetParameterValue("Naghd", m_SpeedInvoiceDA.SumNaghdOfAllUser(myInvoiceType) - BargReturnNaqde);
                myreport.SetParameterValue("Nesieh", m_SpeedInvoiceDA.SumNesiehOfAllUser(myInvoiceType));
                myreport.SetParameterValue("Pos", m_SpeedInvoiceDA.SumCartOfAllUser(myInvoiceType));
                myreport.SetParameterValue("Takhfif", m_SpeedInvoiceDA.SumKosoratOfAllUser(myInvoiceType));
                myreport.SetParameterValue("TotalCharge", m_SpeedInvoiceDA.SumChargeOfAllUser(myInvoiceType));
                myreport.SetParameterValue("GerdShodeh", m_SpeedInvoiceDA.SumGerdShodehOfAllUser(myInvoiceType));
            }
            try
            {
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();

                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

                string myPrinterName = "";
                string myPaperName = "";
                myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                myPaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");
                if (myPrinterName == "")
                {
                    myPrinterName = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", myPrinterName);
                    myPaperName = ps.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", myPaperName);
                }


                printDialog1.ShowNetwork = true;    // allow Network Connections
                printDialog1.UseEXDialog = false;   // Use old dialog - else we cant see print to file!
                printDialog1.PrinterSettings.PrinterName = myPrinterName;   // Set default printer
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    myPrinterName = printDialog1.PrinterSettings.PrinterName;
                    myPaperName = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", myPrinterName);
                    m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", myPaperName);
                }
                else
                {
                    return;
                }

                pd.PrinterSettings.PrinterName = myPrinterName;
                myreport.PrintOptions.PrinterName = myPrinterName;

                CrystalDecisions.Shared.PageMargins myMargines = new CrystalDecisions.Shared.PageMargins();

                myMargines.topMargin = 0;
                myMargines.rightMargin = 0;
                myMargines.leftMargin = 0;
                myMargines.bottomMargin = 0;

                myreport.PrintOptions.ApplyPageMargins(myMargines);

                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {

                    int rawKind = 0;
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == myPaperName)
                    {
                        rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        myreport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                        break;
                    }
                }

                myreport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                myreport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

                myreport.PrintToPrinter(1, false, 0, 0);


                // This cleanup runs only after a successful print: a cancelled dialog returns
                // before reaching it, and an exception skips it. GC.Collect followed by
                // WaitForPendingFinalizers forces a collection and then waits for pending
                // finalizers to finish.
                myDS = null;
                myreport.Close();
                myreport.Dispose();
                GC.Collect(); // Clean up memory used by our app.
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every exit from the try, including the return on cancel.
                myreport = null;
            }



        }
        /// <summary>
        /// Set once in the constructor and read by every query and the report totals; an empty
        /// value means no date filter.
        /// </summary>
        string _MiladiFromDate;
    }
}
