/*
 * Lists quick invoices in a grid, prints a kitchen slip for one invoice, and handles the grid,
 * detail and menu events of the list. SetPrintForBack picks this machine's saved printer and
 * paper, or saves the system defaults the first time. It then lays out the report's columns from
 * the user's saved print setup, or from three built-in columns when none is saved, and prints one
 * copy. The header-click handler rebuilds myWhereStr, ColumnSearch and _SortMode from the filter
 * controls and reloads the grid. The edit-date and settlement handlers reuse those same fields to
 * refresh the grid after their dialogs close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms;
using System.Drawing.Printing;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList : BaseList1
    {
        /// <summary>
        /// Builds and prints the report for the dataset ds in one pass. _PrinterNameKey and
        /// _PaperSizeKey are the setting names under which this machine's printer and paper are
        /// stored. _Outer switches between the two header variants.
        /// </summary>
        private void SetPrintForBack(Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet ds, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, bool _Outer)
        {
            Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceForBack_CrystalReport myReport = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceForBack_CrystalReport();
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            PrintDocument printDoc = new PrintDocument();
            string tmpPrinterName = "";
            string tmpPaperSize = "";
            // Settings are keyed by the trimmed, lower-cased host name, so each workstation keeps
            // its own printer and paper choice under the same key names.
            tmpPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
            tmpPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
            // With no stored printer, the system default printer and its default paper are used
            // and saved. A stored paper name is then never read back on this path. Later calls on
            // this machine take the stored values.
            if (tmpPrinterName == "")
            {
                tmpPrinterName = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, tmpPrinterName);

                tmpPaperSize = settings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, tmpPaperSize);
            }
            // The same printer name is set on both objects. printDoc only supplies the printer's
            // paper list for the size lookup below, and myReport does the actual printing.
            printDoc.PrinterSettings.PrinterName = tmpPrinterName;
            myReport.PrintOptions.PrinterName = tmpPrinterName;
            CrystalDecisions.Shared.PageMargins pageMargins = default(CrystalDecisions.Shared.PageMargins);

            // The two stored settings are multiplied by 55 to give the margins, so a stored right
            // value of 2 gives a right margin of 110.
            int tmp1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
            int tmp2 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");

            pageMargins.topMargin = 0;
            pageMargins.rightMargin = tmp1 * 55;
            pageMargins.leftMargin = tmp2 * 55;
            pageMargins.bottomMargin = 0;
            myReport.PrintOptions.ApplyPageMargins(pageMargins);
            // The stored paper name is matched against the printer's paper names, and the first
            // match's RawKind is cast to the Crystal paper size. When nothing matches, the report
            // keeps its own paper size.
            for (int i = 0; i < printDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (printDoc.PrinterSettings.PaperSizes[i].PaperName == tmpPaperSize)
                {
                    rawKind = Convert.ToInt32(printDoc.PrinterSettings.PaperSizes[i].RawKind);
                    myReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            myReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;


            myReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            // ReportWidth starts as the printable width after margins. The column loop below
            // spends it from the right edge leftwards.
            int ReportWidth = myReport.PrintOptions.PageContentWidth;
            CrystalDecisions.CrystalReports.Engine.Section ReportTitleSection = myReport.ReportDefinition.Sections["Section1"];
            CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection = myReport.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section DetailReportSection = myReport.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection = myReport.ReportDefinition.Sections["Section4"];

            Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            //===============================1
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxObjectTitle = (CrystalDecisions.CrystalReports.Engine.BoxObject)ReportHeaderSection.ReportObjects["TitleBox"];
            // The header box and the detail box are stretched to the full content width, so the
            // frame follows the chosen paper and margins.
            BoxObjectTitle.Left = 0;
            BoxObjectTitle.Right = ReportWidth;
            BoxObjectTitle.EnableExtendToBottomOfSection = true;

            CrystalDecisions.CrystalReports.Engine.BoxObject BoxObjectDetail = (CrystalDecisions.CrystalReports.Engine.BoxObject)DetailReportSection.ReportObjects["BoxDetail"];
            BoxObjectDetail.Left = 0;
            BoxObjectDetail.Right = ReportWidth;
            BoxObjectDetail.Top = 0;
            BoxObjectDetail.Bottom = 0;


            CrystalDecisions.CrystalReports.Engine.LineObject LineObjectDetail = (CrystalDecisions.CrystalReports.Engine.LineObject)DetailReportSection.ReportObjects["LineHorDetail"];
            LineObjectDetail.Left = 0;
            LineObjectDetail.Right = myReport.PrintOptions.PageContentWidth;
            LineObjectDetail.EnableExtendToBottomOfSection = true;
            // The detail line stays visible only when the user's KitchenInvoiceHorLine setting is
            // true; otherwise it is suppressed.
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine"))
            {
                LineObjectDetail.Left = 0;
                LineObjectDetail.Right = myReport.PrintOptions.PageContentWidth;
                LineObjectDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineObjectDetail.ObjectFormat.EnableSuppress = true;
            }


            //===============================2
            int jj = 0;
            // X remembers the index of the last column that was placed. With right-to-left
            // placement that column ends up leftmost on the page.
            int X = jj;
            string RepName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            IList<AdvancedPrintSetupDATA> myAps;
            // The layout is read per user under the report name stored in
            // KitchenInvoiceRepDefaultName.
            myAps = (new Telbelor.DA.PrintDA.AdvancedPrintSetupDA()).GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", RepName);
            int i2;
            // With no saved layout, three default columns are used: ProductName, Few and
            // ItemDescription. i2 gives them consecutive order values 1, 2 and 3.
            if (myAps.Count == 0)
            {
                myAps = new List<AdvancedPrintSetupDATA>();
                i2 = 1;
                myAps.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, i2++, "B Tehran", 11, System.Drawing.Color.Black.ToArgb(), "Bold", 1, 30));
                myAps.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, i2++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                myAps.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات", true, i2++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 20));
            }

            jj = 0;
            // Each entry names a detail field and a header text object whose name is the field
            // name plus "1". Both are styled together, so every listed field needs that matching
            // header object in the report.
            while (jj < myAps.Count)
            {
                CrystalDecisions.CrystalReports.Engine.FieldObject txt = (CrystalDecisions.CrystalReports.Engine.FieldObject)DetailReportSection.ReportObjects[myAps[jj].FieldName];
                CrystalDecisions.CrystalReports.Engine.TextObject txt2 = (CrystalDecisions.CrystalReports.Engine.TextObject)ReportHeaderSection.ReportObjects[myAps[jj].FieldName + "1"];
                // An entry with Namayesh false has both its field and its header text suppressed.
                if (myAps[jj].Namayesh == true)
                {
                    if (txt != null)
                    {
                        System.Drawing.FontStyle f = System.Drawing.FontStyle.Regular;
                        // The style text is searched case-insensitively. "regular" resets to
                        // Regular even after "bold", while italic, strikeout and underline are
                        // added on top. So "Bold Italic" gives Bold|Italic, and "Bold Regular"
                        // gives Regular.
                        if (myAps[jj].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            f = System.Drawing.FontStyle.Bold;
                        }
                        if (myAps[jj].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            f = System.Drawing.FontStyle.Regular;
                        }
                        if (myAps[jj].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            f = f | System.Drawing.FontStyle.Italic;
                        }
                        if (myAps[jj].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            f = f | System.Drawing.FontStyle.Strikeout;
                        }
                        if (myAps[jj].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            f = f | System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font ft = new System.Drawing.Font(myAps[jj].GhalamName, myAps[jj].GhalamSize, f);

                        txt.ApplyFont(ft);
                        // JahateNamayesh 1, 2 and 3 mean left, center and right. Any other value
                        // leaves the field's alignment as the report defines it.
                        switch (myAps[jj].JahateNamayesh)
                        {
                            case 1:
                                txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        // Width is Pahna times 55, and 40 more is left as a gap before the next
                        // column. With ReportWidth 4000 and Pahna values 30, 7 and 20: 4000 − 1650
                        // − 40 = 2310, then 2310 − 385 − 40 = 1885, then 1885 − 1100 − 40 = 745.
                        // Those three results are the Left positions of the three columns.
                        txt.Height = DetailReportSection.Height;
                        txt.Width = myAps[jj].Pahna * 55;
                        ReportWidth = ReportWidth - txt.Width - 40;
                        // A column whose left edge would fall past the left margin is suppressed,
                        // and the loop stops with jj still on it. The loop after this one then
                        // suppresses that column and every entry after it.
                        if (ReportWidth >= 0)
                        {
                            txt.Left = ReportWidth;
                            txt.Top = 0;
                            // The header text takes the detail field's left edge and width, and is
                            // always centered over its column.
                            txt2.Left = ReportWidth;// start form right
                            txt2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            txt2.Text = myAps[jj].OnvaneTitr;
                            txt2.Width = txt.Width;

                            X = jj;

                        }
                        else
                        {
                            txt.ObjectFormat.EnableSuppress = true;
                            txt2.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // The KitchenInvoiceVerLine setting draws a left border on each placed
                        // field, which acts as a separator between columns.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine"))
                        {
                            txt.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    txt.ObjectFormat.EnableSuppress = true;
                    txt2.ObjectFormat.EnableSuppress = true;
                }
                jj = jj + 1;
            }


            // The leftmost placed column, at index X, has its left border removed on both field
            // and header, so no separator is drawn past the last column.
            CrystalDecisions.CrystalReports.Engine.FieldObject txt3 = (CrystalDecisions.CrystalReports.Engine.FieldObject)DetailReportSection.ReportObjects[myAps[X].FieldName];
            CrystalDecisions.CrystalReports.Engine.TextObject txt4 = (CrystalDecisions.CrystalReports.Engine.TextObject)ReportHeaderSection.ReportObjects[myAps[X].FieldName + "1"];
            txt3.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            txt4.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            for (int jj2 = jj; jj2 < myAps.Count; jj2++)
            {
                CrystalDecisions.CrystalReports.Engine.FieldObject txt = (CrystalDecisions.CrystalReports.Engine.FieldObject)DetailReportSection.ReportObjects[myAps[jj2].FieldName];
                CrystalDecisions.CrystalReports.Engine.TextObject txt2 = (CrystalDecisions.CrystalReports.Engine.TextObject)ReportHeaderSection.ReportObjects[myAps[jj2].FieldName + "1"];
                if (txt != null)
                {
                    txt.ObjectFormat.EnableSuppress = true;
                    txt2.ObjectFormat.EnableSuppress = true;
                }

            }

            // The three default header texts are placed 50 below the top of the title box,
            // whichever layout was applied.
            CrystalDecisions.CrystalReports.Engine.TextObject t1 = (CrystalDecisions.CrystalReports.Engine.TextObject)ReportHeaderSection.ReportObjects["ProductName1"];
            t1.Top = BoxObjectTitle.Top + 50;
            CrystalDecisions.CrystalReports.Engine.TextObject t2 = (CrystalDecisions.CrystalReports.Engine.TextObject)ReportHeaderSection.ReportObjects["Few1"];
            t2.Top = BoxObjectTitle.Top + 50;
            CrystalDecisions.CrystalReports.Engine.TextObject t3 = (CrystalDecisions.CrystalReports.Engine.TextObject)ReportHeaderSection.ReportObjects["ItemDescription1"];
            t3.Top = BoxObjectTitle.Top + 50;
            //=================3
            CrystalDecisions.CrystalReports.Engine.FieldObject txt5 = (CrystalDecisions.CrystalReports.Engine.FieldObject)ReportHeaderSection.ReportObjects["Text_DeskNumber"];
            // For the mode with _Outer set, the desk-number label and field are hidden; otherwise
            // they are shown.
            CrystalDecisions.CrystalReports.Engine.FieldObject txt6 = (CrystalDecisions.CrystalReports.Engine.FieldObject)ReportHeaderSection.ReportObjects["DeskNumber"];
            txt5.ObjectFormat.EnableSuppress = _Outer;
            txt6.ObjectFormat.EnableSuppress = _Outer;

            CrystalDecisions.CrystalReports.Engine.TextObject txt7 = (CrystalDecisions.CrystalReports.Engine.TextObject)ReportHeaderSection.ReportObjects["Text_RePrint"];
            // The reprint label is always hidden on this print.
            txt7.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.TextObject txt8 = (CrystalDecisions.CrystalReports.Engine.TextObject)ReportTitleSection.ReportObjects["Text_Title"];
            // The title text is chosen by _Outer from two fixed Persian captions.
            if (_Outer == true)
            {
                txt8.Text = "بیرون بَر";
            }
            else
            {
                txt8.Text = "حضوری";
            }

            // The data is bound only after all layout changes are made. It then prints one
            // uncollated copy, and start and end page 0 mean all pages.
            myReport.SetDataSource(ds);
            myReport.PrintToPrinter(1, false, 0, 0);
            ds = null;
            // The report is closed and disposed and a collection forced after every print, so each
            // call releases its report engine resources before returning.
            myReport.Close();
            myReport.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();

        }


        #region "Event Handler"
        /// <summary>
        /// Each header click flips _SortMode between " ASC " and " DESC ", starting from whatever
        /// the previous click left. The clicked column becomes both the search column and the sort
        /// column.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            #region Status
            // The radio buttons map to a status filter of StatusId 1, StatusId 2, or none. It is
            // appended at the end of each where clause.
            if (radioButton_Kamel.Checked)
            {
                myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=1 )";
            }
            else if (radioButton_Naghes.Checked)
            {
                myStatusSTR = " and ( dbo.SpeedInvoice.StatusId=2 )";
            }
            else if (radioButton_Hame.Checked)
            {
                myStatusSTR = "";
            }
            #endregion

            // These two grid column names are qualified with the SpeedInvoice table for the query.
            // They are turned back into plain names after the grid is bound.
            if (ColumnSearch == "SpeedInvoiceId")
            {
                ColumnSearch = "dbo.SpeedInvoice.SpeedInvoiceId";
            }
            else if (ColumnSearch == "Description")
            {
                ColumnSearch = "dbo.SpeedInvoice.Description";
            }

            // When myUser has a positive UserId, the list is limited to that user. Otherwise a
            // contains search is limited to the current user, while the plain listing covers every
            // user for this invoice type.
            if (myUser.UserId > 0)
            {
                if (radioButton_Contain.Checked)
                {
                    // For CustomerName the text is matched against the customer's first or last
                    // name instead of a single column. The search text always goes through
                    // SafeFarsiStr first.
                    if (ColumnSearch != "CustomerName")
                    {
                        myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId.ToString() + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') " + myStatusSTR;
                    }
                    else
                    {
                        myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + myUser.UserId.ToString() + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') )" + myStatusSTR;
                        
                    }
                }
                else
                {
                    myWhereStr = " where (dbo.SpeedInvoice.UserId=" + myUser.UserId.ToString() + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "') " + myStatusSTR;
                }
            }
            else
            {
                if (radioButton_Contain.Checked)
                {
                    if (ColumnSearch != "CustomerName")
                    {
                        myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + HomePage.CurrentUser_Data.UserId.ToString() + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') " + myStatusSTR;
                    }
                    else
                    {
                        myWhereStr = " Where (dbo.SpeedInvoice.UserId=" + HomePage.CurrentUser_Data.UserId.ToString() + ") And (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "')  AND (( dbo.Customer.FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR ( dbo.Customer.LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') )" + myStatusSTR;
                    }
                   
                }
                else
                {
                    myWhereStr = " Where (dbo.SpeedInvoice.InvoiceType='" + MyInvoiceType + "') " + myStatusSTR;
                }
            }
            // Both dates are converted from the masked Shamsi text to DateTime. Only the part
            // before the first space of ToString() is kept, so the date text in the filter follows
            // the current culture's short date format.
            if (checkBox_TwoDate.Checked == true)
            {
                string tarikh1, tarikh2;
                string[] str;

                DateTime tmpDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
                tarikh1 = tmpDate.ToString();
                str = tarikh1.Split(' ');
                tarikh1 = str[0].ToString();

                DateTime tmpDate2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
                tarikh2 = tmpDate2.ToString();
                str = tarikh2.Split(' ');
                tarikh2 = str[0].ToString();
                myWhereStr = myWhereStr + " AND (dbo.SpeedInvoice.StartDate>='" + tarikh1 + "') AND (dbo.SpeedInvoice.StartDate<='" + tarikh2 + "')";
            }
            #region DataBind
            // The same where clause is reused by the edit-date and settlement handlers, so they
            // reload the grid with the last filter and sort.
            dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (ColumnSearch == "dbo.SpeedInvoice.SpeedInvoiceId")
            {
                ColumnSearch = "SpeedInvoiceId";
            }
            else if (ColumnSearch == "dbo.SpeedInvoice.Description")
            {
                ColumnSearch = "Description";
            }

            // An empty result rebinds the item grid to invoice id 0, so items of a previously
            // selected invoice are replaced by the result of that query.
            if (dataGridView1.Rows.Count == 0)
            {
                dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
            }
            #endregion
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
        }

        /// <summary>
        /// Column 5 and column 22 hold dates. A DateTime in year 1 shows as empty, and any other
        /// value is shown in Shamsi form.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
                switch (e.ColumnIndex)
                {
                    case 2: // نمایش تفکیک سه رقمی برای موجودی
                        e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                        break;

                    case 5:// نمايش تاريخ به شمسي با فرمت يک رقمي براي روز و ماه
                        if (Convert.ToDateTime(e.Value).Year != 1)
                        {
                            e.Value =
                                m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
                        }
                        else e.Value = "";
                        break;
                    case 22:// نمايش تاريخ به شمسي با فرمت يک رقمي براي روز و ماه
                        if (Convert.ToDateTime(e.Value).Year != 1)
                        {
                            e.Value =
                                m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
                        }
                        else e.Value = "";
                        break;
                }
            
        }

        /// <summary>
        /// Selecting a row loads that invoice's items into the second grid. It also fills the two
        /// figures at the bottom when radioButton_SoodCurrent is checked.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            int SpeedInvoiceId = 0;
            

            #region Detail
            if (e.RowIndex >= 0)
            {
                
                // Items are shown to supervisors, or to everyone when the
                // DetailViewJustForModirInFori setting is true.
                if (HomePage.CurrentUser_Data.SuperVisor == true || m_SoftwareSettingDA.GetBoolByName("DetailViewJustForModirInFori") == true)
                {
                    // The id is read from the grid's SpeedInvoiceId cell, and the captions and
                    // formats below are reapplied after every rebind.
                    SpeedInvoiceId = System.Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["SpeedInvoiceId"].Value);

                    #region DataBind
                    dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = " + SpeedInvoiceId + ")");
                    #endregion

                    #region Column Caption
                    dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
                    dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
                    dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
                    dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
                    dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
                    dataGridView2.Columns["Few"].HeaderText = "تعداد";
                    dataGridView2.Columns["UOMName"].HeaderText = "واحد";
                    dataGridView2.Columns["Price"].HeaderText = "قیمت";
                    dataGridView2.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
                    dataGridView2.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
                    dataGridView2.Columns["DiscountValue"].HeaderText = "مبلغ تخفیف";
                    dataGridView2.Columns["Maliat"].HeaderText = "مالیات";
                    dataGridView2.Columns["Avarez"].HeaderText = "عوارض";
                    dataGridView2.Columns["TotalPrice"].HeaderText = "جمع کل";


                    dataGridView2.Columns["UOM2Value"].Visible = false;
                    dataGridView2.Columns["UOMName2"].Visible = false;
                    dataGridView2.Columns["Description"].HeaderText = "توضیحات";
                    #endregion
                    #region Format
                    dataGridView2.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
                    dataGridView2.Columns["DiscountValue"].DefaultCellStyle.Format = "N0";
                    dataGridView2.Columns["Maliat"].DefaultCellStyle.Format = "N0";
                    dataGridView2.Columns["Avarez"].DefaultCellStyle.Format = "N0";
                    dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";
                    #endregion

                    #region Security
                    // For a non-supervisor with PriceViewJustForModirInFori false, all price and
                    // amount columns are hidden.
                    if (!HomePage.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == false)
                    {
                        dataGridView2.Columns["Price"].Visible = false;
                        dataGridView2.Columns["SubTotalPrice"].Visible = false;
                        dataGridView2.Columns["DiscountPercent"].Visible = false;
                        dataGridView2.Columns["DiscountValue"].Visible = false;
                        dataGridView2.Columns["Maliat"].Visible = false;
                        dataGridView2.Columns["Avarez"].Visible = false;
                        dataGridView2.Columns["TotalPrice"].Visible = false;
                    }
                    #endregion
 
                }

                #region Sood
                if (radioButton_SoodCurrent.Checked)
                {//محاسبه سود جاري
                    // The invoice is reloaded by id to get its owning UserId, TotalCharge and
                    // TotalDiscount. Both returned values get TotalCharge added and TotalDiscount
                    // subtracted. If the invoice is no longer found, both boxes are set to 0.
                    int SpeedInvoiceId2 = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["SpeedInvoiceId"].Value);
                    SpeedInvoiceDATA mySpeedInvoice = m_SpeedInvoiceDA.GetById(SpeedInvoiceId2);
                    if (mySpeedInvoice != null)
                    {
                        decimal sood1 = 0;
                        decimal sood2 = 0;
                        m_SpeedInvoiceDA.ShowSoodOneSpeedInvoiceOfUserId(SpeedInvoiceId2, mySpeedInvoice.UserId, MyInvoiceType, out sood1, out sood2);

                        numericEditBox_SoodByPurchasePrice.Value = sood1 + mySpeedInvoice.TotalCharge - mySpeedInvoice.TotalDiscount;
                        numericEditBox_SoodByAvePurchasePrice.Value = sood2 + mySpeedInvoice.TotalCharge - mySpeedInvoice.TotalDiscount;
                    }
                    else
                    {
                        numericEditBox_SoodByPurchasePrice.Value = 0;
                        numericEditBox_SoodByAvePurchasePrice.Value = 0;
                    }
                }
                #endregion
            }
            #endregion
        }

        /// <summary>
        /// Columns 5, 9 and 11 of the item grid pass their text through FixedMyNumber for display.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 5:
                case 9:
                case 11:
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                    break;
            }
        }
        #endregion
        #region Sood
        private void Sood_Click(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Opens the deleted-rows list as a modal dialog.
        /// </summary>
        private void DeletedList_Click(object sender, EventArgs e)
        {
            SpeedInvoice_RowDeletedList myForm = new SpeedInvoice_RowDeletedList();
            myForm.ShowDialog();
        }

        /// <summary>
        /// Opens the deleted-invoices list as a modal dialog, for the list's own invoice type.
        /// </summary>
        private void DeletedOneSpeedInvoice_Click(object sender, EventArgs e)
        {
            SpeedInvoiceDeletedList myForm = new SpeedInvoiceDeletedList(MyInvoiceType);
            myForm.ShowDialog();

        }

        /// <summary>
        /// Opens the edited-invoices list as a modal dialog, for the list's own invoice type.
        /// </summary>
        private void EditedList_Click(object sender, EventArgs e)
        {
            SpeedInvoiceEditedList myForm = new SpeedInvoiceEditedList(MyInvoiceType);
            myForm.ShowDialog();
        }



        private void SpeedInvoiceMobile_Click(object sender, EventArgs e)
        {
            // Any error raised while opening the mobile invoice list is shown as a message box
            // instead of propagating.
            try
            {
                SpeedInvoiceMobileList myForm = new SpeedInvoiceMobileList();
                myForm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Changes the start date of the selected invoice after a date dialog and a confirmation.
        /// Nothing happens when no row is selected.
        /// </summary>
        private void SpeedInvoiceEditDate_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;

            int SpeedInvcoiceId=System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["SpeedInvoiceId"].Value);
            // The invoice is reloaded by id before editing. If it no longer exists, a message is
            // shown and the grid is refreshed with the current filter, and no edit is made.
            SpeedInvoiceDATA data = m_SpeedInvoiceDA.GetById(SpeedInvcoiceId);

            if (data == null)
            {
                MsgBox.ShowMessage(0, "فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count == 0)
                {
                    dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
                }
                return;
            }
            try
            {
                ChangeSpeedInvoiceDateForm myForm = new ChangeSpeedInvoiceDateForm(data.StartDate);
                // The date is updated only when both the date form and the confirmation return OK.
                // The grid is then reloaded with the saved filter and sort.
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    #region Select Select_PersianCalendar
                    if (MsgBox.ShowMessage(0, "آیا از اصلاح تاریخ فاکتور ، مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        m_SpeedInvoiceDA.UpdateStartDate(SpeedInvcoiceId, myForm.myNewDate);
                        dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// After the settlement dialog closes, the grid is reloaded with the saved filter and sort,
        /// so changes made in the dialog appear in the list.
        /// </summary>
        private void TasviehPeik_Click(object sender, EventArgs e)
        {
            VasetehTasviehOuterForm _VasetehTasviehOuterForm = new VasetehTasviehOuterForm();
            _VasetehTasviehOuterForm.ShowDialog();
            dataGridView1.DataSource = m_SpeedInvoiceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count == 0)
            {
                // As in the header-click handler, an empty list rebinds the item grid to invoice
                // id 0.
                dataGridView2.DataSource = m_SpeedInvoiceItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceItem.SpeedInvoiceId = 0 ) ");
            }
        }
    }
}
