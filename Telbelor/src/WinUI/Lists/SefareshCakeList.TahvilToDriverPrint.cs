/*
 * Prints a driver handover receipt for the cake order selected in the list's grid, and prints that
 * order's invoice. TahvilToDriverPrint_Click reloads the order, checks its status and that its
 * invoice has TheInvoiceVaseteh entries, and fills a one-row SefareshCakeTahvilToDriver_DataSet.
 * After a Yes answer it passes that dataset to SefareshCakeTahvilToDriverPrint. That method sets
 * up a Crystal report from stored settings and prints one copy: printer and paper per machine,
 * margins and orientation from software settings, and the header font and text per user.
 * PrintInvoice_Click applies the same status check and picks one of two invoice print routines by
 * a setting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Reflection;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeList : BaseList1
    {

        #region Print SefareshCake

        #region _SefareshCakeVosoolDriverShipping_CrystalReport
        /// <summary>
        /// Prints the given dataset on the driver receipt report and then closes and disposes the
        /// report, so each call builds a fresh report object.
        /// </summary>
        private void SefareshCakeTahvilToDriverPrint(SefareshCakeTahvilToDriver_DataSet SefareshCakeTahvilToDriverDS)
        {

            // Reads per-user values below, keyed by the current user's id, while m_MyPcDefaultDA
            // is keyed by machine and m_SoftwareSettingDA by setting name only.
            SetupNetDA SetupNetDA = new SetupNetDA();

            SefareshCakeTahvilToDriver_CrystalReport SefareshCakeTahvilToDriverReport = new SefareshCakeTahvilToDriver_CrystalReport();
            CrystalDecisions.CrystalReports.Engine.Section SefareshCakeTahvilToDriverSection2 = SefareshCakeTahvilToDriverReport.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section SefareshCakeTahvilToDriverSection3 = SefareshCakeTahvilToDriverReport.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section SefareshCakeTahvilToDriverSection4 = SefareshCakeTahvilToDriverReport.ReportDefinition.Sections["Section4"];
            CrystalDecisions.CrystalReports.Engine.Section SefareshCakeTahvilToDriverSection5 = SefareshCakeTahvilToDriverReport.ReportDefinition.Sections["Section5"];

            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument document = new System.Drawing.Printing.PrintDocument();

            string DefaultPrinterName = "";
            string DefaultPapername = "";
            
            // Printer and paper names are stored under the trimmed, lowercased host name, so each
            // workstation keeps its own choice whatever the casing the system reports.
            DefaultPrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            DefaultPapername = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

            // With no stored printer, the system default printer and its default paper are used
            // and saved for this host, so later prints reuse them. The paper name is only filled
            // in here, together with the printer, so a stored printer with an empty paper name
            // keeps an empty name.
            if (DefaultPrinterName == "")
            {
                DefaultPrinterName = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", DefaultPrinterName);

                DefaultPapername = settings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", DefaultPapername);
            }
            // The printer is set on the PrintDocument so that its PaperSizes list, searched below,
            // belongs to the chosen printer.
            document.PrinterSettings.PrinterName = DefaultPrinterName;
            SefareshCakeTahvilToDriverReport.PrintOptions.PrinterName = DefaultPrinterName;


            //for define custome paper in software setting
            CrystalDecisions.Shared.PageMargins margins = new CrystalDecisions.Shared.PageMargins();
            // Each margin setting is multiplied by 55 on top of fixed values. For example
            // TopMargin 4 gives 220, RightMargin 2 gives 275 + 110 = 385, and the left margin is
            // always 275.
            margins.topMargin = m_SoftwareSettingDA.GetIdByName("TopMargin") * 55;
            margins.rightMargin = 275 + (m_SoftwareSettingDA.GetIdByName("RightMargin") * 55);
            margins.leftMargin = 275;
            margins.bottomMargin = m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55;
            SefareshCakeTahvilToDriverReport.PrintOptions.ApplyPageMargins(margins);


            int i;
            // Finds the first paper on the chosen printer whose name equals the stored one
            // exactly, case included.
            for (i = 0; i < document.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (document.PrinterSettings.PaperSizes[i].PaperName == DefaultPapername)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no installed paper name matches the saved one, the report
                    // keeps its own paper size.
                    rawKind = Convert.ToInt32(document.PrinterSettings.PaperSizes[i].RawKind);
                    SefareshCakeTahvilToDriverReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;

                    break;
                }
            }

            // Paper source is always automatic. Orientation is portrait unless the "Landscape"
            // setting is true.
            SefareshCakeTahvilToDriverReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (m_SoftwareSettingDA.GetBoolByName("Landscape") == false)
            {
                SefareshCakeTahvilToDriverReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            else
            {
                SefareshCakeTahvilToDriverReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }

            // The report header field is looked up by name in Section2, the only one of the four
            // fetched sections used below.
            CrystalDecisions.CrystalReports.Engine.FieldObject m_SefareshCakePrintSarbarg = SefareshCakeTahvilToDriverSection2.ReportObjects["SefareshCakePrintSarbarg"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            string m_SefareshCakePrintSarbargFontName = SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontName");
            string m_SefareshCakePrintSarbargFontStyle = SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontStyle");
            int m_SefareshCakePrintSarbargFontSize = SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbargFontSize");
            FontStyle m_PrintOdrerDateDataFontStyle1 = FontStyle.Regular;
            // The stored style string is matched by lowercase substring. A "regular" match resets
            // any Bold found before it, while italic, strikeout and underline are OR-ed onto the
            // result. For example "Bold, Italic" gives Bold | Italic, but "Bold Regular" gives
            // Regular, because the checks run in code order and not in string order.
            if (m_SefareshCakePrintSarbargFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                m_PrintOdrerDateDataFontStyle1 = FontStyle.Bold;
            }
            if (m_SefareshCakePrintSarbargFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                m_PrintOdrerDateDataFontStyle1 = FontStyle.Regular;
            }


            if (m_SefareshCakePrintSarbargFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                m_PrintOdrerDateDataFontStyle1 = m_PrintOdrerDateDataFontStyle1 | FontStyle.Italic;
            }

            if (m_SefareshCakePrintSarbargFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                m_PrintOdrerDateDataFontStyle1 = m_PrintOdrerDateDataFontStyle1 | FontStyle.Strikeout;
            }
            if (m_SefareshCakePrintSarbargFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                m_PrintOdrerDateDataFontStyle1 = m_PrintOdrerDateDataFontStyle1 | FontStyle.Underline;
            }

            // Tahoma 14 bold is used unless both a font name and a positive size are stored. A
            // stored style alone has no effect.
            Font m_SefareshCakePrintSarbargFont = new Font("Tahoma", 14, FontStyle.Bold);

            if (m_SefareshCakePrintSarbargFontName != "" && m_SefareshCakePrintSarbargFontSize > 0)
            {
                m_SefareshCakePrintSarbargFont = new Font(m_SefareshCakePrintSarbargFontName, m_SefareshCakePrintSarbargFontSize, m_PrintOdrerDateDataFontStyle1);
            }

            m_SefareshCakePrintSarbarg.ApplyFont(m_SefareshCakePrintSarbargFont);

            // The one-row dataset becomes the report data, and the header text is passed in
            // separately as the report parameter of the same name.
            SefareshCakeTahvilToDriverReport.SetDataSource(SefareshCakeTahvilToDriverDS);
            string m_SefareshCakePrintSarbargText = SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshCakePrintSarbarg");
            SefareshCakeTahvilToDriverReport.SetParameterValue("SefareshCakePrintSarbarg", m_SefareshCakePrintSarbargText);

            // Prints one uncollated copy. Start and end pages of 0 print all pages.
            SefareshCakeTahvilToDriverReport.PrintToPrinter(1, false, 0, 0);
            // Only the local reference is cleared here. Close and Dispose then release the report
            // engine resources, followed by a forced collection that waits for pending finalizers.
            SefareshCakeTahvilToDriverDS = null;
            SefareshCakeTahvilToDriverReport.Close();
            SefareshCakeTahvilToDriverReport.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();

        }
        #endregion
        /// <summary>
        /// Builds and optionally prints the driver receipt for the grid's current row. Nothing
        /// happens when no row is current.
        /// </summary>
        private void TahvilToDriverPrint_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = 0;
                // The order is reloaded by id rather than read from the grid, so the status checks
                // below use stored data. A null result means the order no longer exists, and the
                // grid is refreshed.
                SefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);

                SefareshCakeDATA m_SefareshCakeDATA = m_SefareshCakeDA.GetById(SefareshCakeId);
                #region  Stock Does not exist anymore
                if (m_SefareshCakeDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }
                #endregion
                else
                {
                    // Both conditions must hold. If the status matches but there are no
                    // TheInvoiceVaseteh entries, the else branch shows no message and nothing is
                    // printed.
                    if (m_SefareshCakeDATA.Status == (int)SefareshCakeStatus.VosoolShode_DarHalTahvilBeRanande 
                        && m_SefareshCakeDATA.TheInvoice.TheInvoiceVaseteh.Count > 0)
                    {
                        decimal Kerayeh = 0;
                        // Kerayeh is the amount of the invoice's first adjustment only, or 0 when
                        // there is none.
                        if (m_SefareshCakeDATA.TheInvoice.TheInvoiceAdjustment.Count > 0)
                        {
                            Kerayeh = m_SefareshCakeDATA.TheInvoice.TheInvoiceAdjustment[0].Amount;
                        }
                        SefareshCakeTahvilToDriver_DataSet SefareshCakeTahvilToDriverDS = new SefareshCakeTahvilToDriver_DataSet();
                        System.Data.DataRow TahvilToDriverRow = SefareshCakeTahvilToDriverDS.Tables["SefareshCakeTahvilToDriverDT"].NewRow();
                        TahvilToDriverRow["SefareshCakeId"] = m_SefareshCakeDATA.SefareshCakeId;
                        TahvilToDriverRow["SefareshCakeNumber"] = m_SefareshCakeDATA.SefareshCakeNumber;
                        TahvilToDriverRow["SefareshDate"] = m_SefareshCakeDATA.SefareshDate;
                        TahvilToDriverRow["SefareshTime"] = m_SefareshCakeDATA.SefareshTime;
                        TahvilToDriverRow["TahvilDate"] = m_SefareshCakeDATA.TahvilDate;
                        TahvilToDriverRow["TahvilTime"] = m_SefareshCakeDATA.TahvilTime;
                        // Only the first order item's product code goes on the receipt, and the
                        // order is expected to have at least one item.
                        TahvilToDriverRow["ProductCode"] = m_SefareshCakeDATA.TheSefareshCakeItem[0].ProductCode;
                        TahvilToDriverRow["SefareshDahandehName"] = m_SefareshCakeDATA.SefareshDahandehName;
                        TahvilToDriverRow["SefareshDahandehTel"] = m_SefareshCakeDATA.SefareshDahandehTel;
                        TahvilToDriverRow["TahivilGirandehName"] = m_SefareshCakeDATA.TahivilGirandehName;
                        TahvilToDriverRow["TahivilGirandehTel"] = m_SefareshCakeDATA.TahivilGirandehTel;
                        TahvilToDriverRow["Few"] = m_SefareshCakeDATA.TheInvoice.TotalProduct;
                        // TotalPrice excludes Kerayeh, while Mandeh is taken from the full total.
                        // For example, total 1,000,000, Kerayeh 100,000, BeyanehNaghd 200,000 and
                        // BeyanehCart 300,000 give TotalPrice 900,000, PishPardakht 500,000 and
                        // Mandeh 500,000.
                        TahvilToDriverRow["TotalPrice"] = m_SefareshCakeDATA.TheInvoice.TotalPrice - Kerayeh;
                        TahvilToDriverRow["PishPardakht"] = m_SefareshCakeDATA.BeyanehNaghd + m_SefareshCakeDATA.BeyanehCart;
                        TahvilToDriverRow["Kerayeh"] = Kerayeh;
                        TahvilToDriverRow["Mandeh"] = m_SefareshCakeDATA.TheInvoice.TotalPrice - (m_SefareshCakeDATA.BeyanehNaghd + m_SefareshCakeDATA.BeyanehCart);
                        TahvilToDriverRow["UserName"] = HomePage.CurrentUser_Data.UserName;
                        TahvilToDriverRow["TahvilAddress"] = m_SefareshCakeDATA.TahvilAddress;
                        // Reads TheDriver.FullName, so the order is expected to have a driver
                        // assigned at this status.
                        TahvilToDriverRow["DriverName"] = m_SefareshCakeDATA.TheDriver.FullName;

                        SefareshCakeTahvilToDriverDS.Tables["SefareshCakeTahvilToDriverDT"].Rows.Add(TahvilToDriverRow);

                        // A Yes/No prompt with Yes as the default button. Only Yes prints, and
                        // otherwise the built dataset is dropped unprinted.
                        DialogResult m_Result = MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nآیا رسید راننده چاپ گردد ؟ ", " ",
                                       "بله", "خیر", ""
                                       , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                        if (m_Result == DialogResult.Yes)
                        {
                            SefareshCakeTahvilToDriverPrint(SefareshCakeTahvilToDriverDS);
                        }
                    }
                    else
                    {
                        // Only a wrong status produces a message. The Vaseteh-less case stays
                        // silent.
                        if(m_SefareshCakeDATA.Status != (int)SefareshCakeStatus.VosoolShode_DarHalTahvilBeRanande)
                        {
                            MessageBox.Show("این سفارش تحویل داده نشده است");
                        }
                        
                    }
                }
            }

        }
        /// <summary>
        /// Prints the invoice of the grid's current order when it has the delivery status. Unlike
        /// the driver receipt, it does not require TheInvoiceVaseteh entries.
        /// </summary>
        private void PrintInvoice_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int SefareshCakeId = 0;
                SefareshCakeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value);
                // As in the receipt handler, the order is reloaded so a deletion by another user
                // is detected and the grid refreshed.
                SefareshCakeDATA m_SefareshCakeDATA = m_SefareshCakeDA.GetById(SefareshCakeId);
                #region  Stock Does not exist anymore
                if (m_SefareshCakeDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }
                #endregion
                else
                {

                    if (m_SefareshCakeDATA.Status == (int)SefareshCakeStatus.VosoolShode_DarHalTahvilBeRanande)
                    {
                        // The PrintInvoiceOnFishPrinter invoice setting chooses the route. When it
                        // is true, the invoice is printed by id through InvoicePrintForCustomer.
                        // Otherwise the already loaded invoice object is passed to PrintMyInvoice.
                        if (m_InvoicePrintSettingDA.GetBoolByName("PrintInvoiceOnFishPrinter"))
                        {
                            InvoicePrintForCustomer(m_SefareshCakeDATA.InvoiceId, true, true);
                        }
                        else
                        {
                            PrintMyInvoice(m_SefareshCakeDATA.TheInvoice, false);
                        }
                    }
                    else
                    {
                        MessageBox.Show("این سفارش تحویل داده نشده است");
                    }
                }
            }

        }
        #endregion

    }

}
