/*
 * Handlers for a partial class of the SefareshCakeNewList form: printing a separate-product report
 * to a printer chosen per machine, row numbering and column settings for three grids, keyboard
 * shortcuts that move between search boxes, and actions on the selected order's Amani data.
 * Printer and paper names are stored per lower-cased host name through m_MyPcDefaultDA, while
 * margins, report headers and grid column settings are stored per current user through
 * m_SetupNetDA. The Amani actions reload the selected order by its SefareshCakeId before acting,
 * so they see changes made by other users since the grid was filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Printing;
using System.Diagnostics;
using System.IO.Ports;
using CrystalDecisions.CrystalReports.Engine;
using Telbelor.DA;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.Model.Data;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.DTO;


namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeNewList : Form
    {
        /// <summary>
        /// Builds the report from ds and sends it straight to the printer with no preview. The
        /// printer comes from this machine's stored settings, and margins and the header text come
        /// from the current user's setup. The label text comes from the invoice print settings.
        /// </summary>
        private void PrintSeparateProductByVasetehSatri(SeparateProductByVasetehSatri ds)
        {
            SeparateProductByVasetehSatri_CrystalReport m_SeparateProductByVasetehSatri_CrystalReport = new SeparateProductByVasetehSatri_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section section2 = m_SeparateProductByVasetehSatri_CrystalReport.ReportDefinition.Sections["Section2"];

            System.Drawing.Printing.PrinterSettings mPrinterSettings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument tDocument = new System.Drawing.Printing.PrintDocument();

            string strPrinterName = "";
            string mStrPaperName = "";
            // Settings are keyed by the trimmed, lower-cased DNS host name, so every user on the
            // same PC shares one printer and paper choice.
            strPrinterName = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), "1PrinterName");
            mStrPaperName = m_MyPcDefaultDA.GetStringByName((System.Net.Dns.GetHostName().Trim().ToLower()), "1PaperName");
            // On the first run on a machine, with no stored printer, the system default printer
            // and its default paper are used and saved back, so later calls read them from
            // storage. The paper name is only filled in here when the printer name is empty.
            if (strPrinterName == "")
            {
                strPrinterName = mPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString((System.Net.Dns.GetHostName().Trim().ToLower()), "1PrinterName", strPrinterName);
                mStrPaperName = mPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString((System.Net.Dns.GetHostName().Trim().ToLower()), "1PaperName", mStrPaperName);
            }

            // The printer name is set on both the PrintDocument and the report. The PrintDocument
            // is only used to list that printer's paper sizes in the loop below.
            tDocument.PrinterSettings.PrinterName = strPrinterName;
            m_SeparateProductByVasetehSatri_CrystalReport.PrintOptions.PrinterName = strPrinterName;

            CrystalDecisions.Shared.PageMargins mPageMargins;
            mPageMargins = new CrystalDecisions.Shared.PageMargins();
            // Each margin setting is a whole number scaled by 55; for example, a stored
            // SpeedInvoiceRightFori of 2 gives a right margin of 110 and 0 gives none. Top and
            // bottom margins are always 0.
            int m_SpeedInvoiceRightFori = Convert.ToInt32(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori"));
            int m_SpeedInvoiceLeftFori = Convert.ToInt32(m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori"));
            mPageMargins.topMargin = 0;
            mPageMargins.rightMargin = m_SpeedInvoiceRightFori * 55;
            mPageMargins.leftMargin = m_SpeedInvoiceLeftFori * 55;
            mPageMargins.bottomMargin = 0;
            m_SeparateProductByVasetehSatri_CrystalReport.PrintOptions.ApplyPageMargins(mPageMargins);

            int i = 0;
            int j = 0;
            for (i = 0; i < tDocument.PrinterSettings.PaperSizes.Count; i++)
            {
                j = 0;
                if (tDocument.PrinterSettings.PaperSizes[i].PaperName == mStrPaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no installed paper name matches the stored one, the report
                    // keeps its own paper size.
                    j = Convert.ToInt32(tDocument.PrinterSettings.PaperSizes[i].RawKind);
                    m_SeparateProductByVasetehSatri_CrystalReport.PrintOptions.PaperSize = (PaperSize)j;
                    break;
                }
            }
            m_SeparateProductByVasetehSatri_CrystalReport.PrintOptions.PaperSource = PaperSource.Auto;
            m_SeparateProductByVasetehSatri_CrystalReport.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            CrystalDecisions.CrystalReports.Engine.TextObject m_VasetehNameText;
            // The label is looked up by name inside Section2 of the report definition, so renaming
            // that object in the report changes what this lookup finds.
            m_VasetehNameText = section2.ReportObjects["Text_VasetehNameText"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            string m_StrTemp = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh");
            // A blank or whitespace-only TitleOfVaseteh setting falls back to the built-in label
            // text.
            if (m_StrTemp.Trim() != "")
            {
                m_VasetehNameText.Text = m_StrTemp;
            }
            else
            {
                m_VasetehNameText.Text = "نام واسطه :";
            }

            // The data source is set before the Sarbarg1 parameter, and both are set before
            // printing.
            m_SeparateProductByVasetehSatri_CrystalReport.SetDataSource(ds);

            string mStrSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
            m_SeparateProductByVasetehSatri_CrystalReport.SetParameterValue("Sarbarg1", mStrSarbarg1);

            // Prints one uncollated copy; 0 for both page bounds makes Crystal print all pages.
            // The report is then closed and disposed so its engine resources are released once the
            // job has been sent.
            m_SeparateProductByVasetehSatri_CrystalReport.PrintToPrinter(1, false, 0, 0);
            ds = null;
            m_SeparateProductByVasetehSatri_CrystalReport.Close();
            m_SeparateProductByVasetehSatri_CrystalReport.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Only the displayed value of the column at index 5 is passed through FixedMyNumber. The
        /// bound data stays unchanged, so sorting and reading cell values still use the raw value.
        /// </summary>
        private void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        private void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // A width is only saved when the user already has column settings stored for
            // SefareshCakeNewListDown. Each column's width is saved under that prefix followed by
            // the column name.
            IList<ListColumnDTO> lst = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListDown");
            if (lst.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }

        /// <summary>
        /// Draws a 1-based row number (row index 0 shows "1") at 55 pixels from the grid's right
        /// edge, in line with the row's top. It uses the row-header text colour and the grid's
        /// default font.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.dataGridView1.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + (dataGridView1.Width - 55), e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Same row numbering as dataGridView1, measured from dataGridView2's own width.
        /// </summary>
        private void dataGridView2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(this.dataGridView2.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.dataGridView2.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + (dataGridView2.Width - 55), e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Same row numbering, measured from dataGridView3's own width.
        /// </summary>
        private void dataGridView3_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(this.dataGridView3.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.dataGridView3.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + (dataGridView3.Width - 55), e.RowBounds.Location.Y);
            }
        }

        /// <summary>
        /// Form-level shortcuts: F3 presses uiButton1 by focusing it and sending Enter. Ctrl+Up and
        /// Ctrl+Down move through the three search boxes in opposite directions. Ctrl+H opens the
        /// calculator.
        /// </summary>
        private void SefareshCakeNewList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
            if (e.Control == true)
            {
                // Focusing a text box fires its Enter handler, which checks the matching radio
                // button. So each Ctrl+Up moves one step through EqualTo, Contain, StartWith and
                // back to EqualTo. If no radio button is checked, nothing happens.
                if (e.KeyCode == Keys.Up)
                {
                    if (radioButton_EqualTo.Checked == true)
                    {
                        textBox_Contain.Select();
                    }
                    else if (radioButton_Contain.Checked == true)
                    {
                        textBox_StartWith.Select();
                    }
                    else if (radioButton_StartWith.Checked == true)
                    {
                        textBox_EqualTo.Select();
                    }
                }
            }
            if (e.Control == true)
            {
                // Goes in the opposite direction to Ctrl+Up: StartWith, Contain, EqualTo and back
                // to StartWith.
                if (e.KeyCode == Keys.Down)
                {
                    if (radioButton_StartWith.Checked == true)
                    {
                        textBox_Contain.Select();
                    }
                    else if (radioButton_Contain.Checked == true)
                    {
                        textBox_EqualTo.Select();
                    }
                    else if (radioButton_EqualTo.Checked == true)
                    {
                        textBox_StartWith.Select();
                    }
                }
            }
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.H)
                {
                    myBaseCalculator();
                }
            }
        }

        /// <summary>
        /// Starts calc.exe from the Windows system directory. Any failure to start it is caught and
        /// ignored, so the form carries on without a message.
        /// </summary>
        public void myBaseCalculator()
        {
            try
            {
                System.Diagnostics.Process.Start(System.Environment.SystemDirectory + "\\calc.exe");
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Entering a search box selects its matching search mode. The Ctrl+Up and Ctrl+Down
        /// cycling in the KeyDown handler relies on this.
        /// </summary>
        private void textBox_StartWith_Enter(object sender, EventArgs e)
        {
            radioButton_StartWith.Checked = true;
        }

        private void textBox_Contain_Enter(object sender, EventArgs e)
        {
            radioButton_Contain.Checked = true;
        }

        private void textBox_Contain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled drops the apostrophe, so it never reaches the box's text.
            if (e.KeyChar == 39)
            {
                e.Handled = true;
            }
        }

        private void textBox_EqualTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 39)//39='
            {
                e.Handled = true;
            }
        }

        private void textBox_EqualTo_Enter(object sender, EventArgs e)
        {
            radioButton_EqualTo.Checked = true;
        }


        /// <summary>
        /// Toggles the dataGridView3 column whose name matches the clicked menu item's Name. The
        /// item names and column names must therefore stay identical.
        /// </summary>
        private void contextMenuStrip3_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView3.Columns["AnbarName"].Visible = !dataGridView3.Columns["AnbarName"].Visible;
                    break;

                case "ProductMainGroupName":
                    dataGridView3.Columns["ProductMainGroupName"].Visible = !dataGridView3.Columns["ProductMainGroupName"].Visible;
                    break;

                case "ProductSubGroupName":
                    dataGridView3.Columns["ProductSubGroupName"].Visible = !dataGridView3.Columns["ProductSubGroupName"].Visible;
                    break;

                case "ProductCode":
                    dataGridView3.Columns["ProductCode"].Visible = !dataGridView3.Columns["ProductCode"].Visible;
                    break;

                case "ProductName":
                    dataGridView3.Columns["ProductName"].Visible = !dataGridView3.Columns["ProductName"].Visible;
                    break;

                case "AmaniFew":
                    dataGridView3.Columns["AmaniFew"].Visible = !dataGridView3.Columns["AmaniFew"].Visible;
                    break;

                case "AmaniPrice":
                    dataGridView3.Columns["AmaniPrice"].Visible = !dataGridView3.Columns["AmaniPrice"].Visible;
                    break;

                case "AmaniTotalPrice":
                    dataGridView3.Columns["AmaniTotalPrice"].Visible = !dataGridView3.Columns["AmaniTotalPrice"].Visible;
                    break;

                case "AmaniNaghd":
                    dataGridView3.Columns["AmaniNaghd"].Visible = !dataGridView3.Columns["AmaniNaghd"].Visible;
                    break;

                case "AmaniCart":
                    dataGridView3.Columns["AmaniCart"].Visible = !dataGridView3.Columns["AmaniCart"].Visible;
                    break;

                case "AmaniComment":
                    dataGridView3.Columns["AmaniComment"].Visible = !dataGridView3.Columns["AmaniComment"].Visible;
                    break;

            }
            // After the toggle, the column's visibility and current width are both saved for the
            // current user under SefareshCakeNewListAmaniDown plus the item name.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListAmaniDown" + e.ClickedItem.Name, dataGridView3.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SefareshCakeNewListAmaniDown" + e.ClickedItem.Name, dataGridView3.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Opens the Amani return form for the selected order, only when the order still exists,
        /// has no return document yet and has both an Amani warehouse and an Amani product.
        /// </summary>
        private void AmaniOdat_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                // The order is reloaded from storage instead of being read from the grid row. A
                // null result means it has been deleted since the grid was loaded, so the grid is
                // refreshed and the action stops.
                SefareshCakeDATA m_temp = m_SefareshCakeDA.GetById(id);
                if (m_temp == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }
                else
                {
                    // A positive AmaniOdatSanadId means a document has already been issued for
                    // this order, so the form is not opened a second time.
                    if (m_temp.AmaniOdatSanadId > 0)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nسند پرداخت کالای امانی قبلا صادر شده است");
                        return;
                    }
                    // Both ids must be above 0; an order with only one of them set is treated as
                    // having no Amani item.
                    if (m_temp.AmaniAnbarId > 0 && m_temp.AmaniProductId > 0)
                    {
                        Telbelor.WinUI.Forms.CakeAmaniOdatForm frm = new Telbelor.WinUI.Forms.CakeAmaniOdatForm(m_temp);
                        frm.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("کاربر گرامی : \n\nدر این سفارش کالای امانی ثبت نشده است");
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the order's Amani return document after the user confirms. This is the reverse
        /// of AmaniOdat_Click and uses the same reload and deleted-order check.
        /// </summary>
        private void AmaniOdatSanadDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                SefareshCakeDATA m_temp = m_SefareshCakeDA.GetById(id);
                if (m_temp == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }
                else
                {
                    // An AmaniOdatSanadId of 0 means no document has been issued, so there is
                    // nothing to delete.
                    if (m_temp.AmaniOdatSanadId == 0)
                    {
                        MessageBox.Show("کاربر گرامی : \n\nسند پرداخت کالای امانی قبلا صادر نشده است");
                        return;
                    }
                    // The custom confirmation box uses right-aligned, right-to-left layout. Only
                    // an OK result deletes the document; any other result leaves the order
                    // unchanged.
                    if (MsgBox.ShowMessage(0, " آیا از حذف سند عودت کالای امانی مربوط به این سفارش مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                    {
                        SanadDA m_SanadDA = new SanadDA();
                        // Both the document id and the order id are passed, then the grid is
                        // refreshed so the row shows the change.
                        m_SanadDA.DeleteAmaniOdatSanadIdInSefareshCake(m_temp.AmaniOdatSanadId, id);
                        RefreshGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container when called with disposing true, then lets
        /// the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
