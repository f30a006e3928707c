/*
 * Two Crystal Reports printouts are built and sent straight to a printer without a preview: a back
 * slip whose columns are laid out at run time from saved per-user column settings, and a short
 * slip carrying only the kitchen place and invoice number. Both follow the same path: resolve the
 * printer and paper stored for this machine (saving the system defaults the first time), apply
 * margins and paper, adjust report objects, bind the SpeedInvoice_DataSet, print one copy, then
 * close and dispose the report. Both create the shared m_MyPcDefaultDA field on first use.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Janus.Windows.UI.Tab;
using Janus.Windows.GridEX;
using System.Data;
using System.Collections;
using Janus.Windows.GridEX.EditControls;
using Telbelor.WinUI.Forms.DataSet;
using System.Drawing;
using System.Drawing.Imaging;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        #region SetPrint
        /// <summary>
        /// Builds the back slip from ds and prints it. _PrinterNameKey and _PaperSizeKey choose
        /// which per-machine printer and paper settings are used. _Outer switches the slip between
        /// its two title texts and hides the desk number.
        /// </summary>
        private void SetPrintForBack(SpeedInvoice_DataSet ds, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, bool _Outer)
        {
            // m_MyPcDefaultDA is created lazily, so whichever print method runs first creates it
            // and later calls reuse it.
            if (m_MyPcDefaultDA == null)
            {
                m_MyPcDefaultDA = new MyPcDefaultDA();
            }
            ReportsForm.SpeedInvoiceForBack_CrystalReport rpt = new ReportsForm.SpeedInvoiceForBack_CrystalReport();
            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            string DefaultPrinter = "";
            string DefaultPaper = "";
            // The settings key is the DNS host name, trimmed and lower-cased, so each machine
            // keeps its own printer and paper choice whatever the case of its name.
            DefaultPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
            DefaultPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
            // When no printer is stored, the system default printer and its default paper are used
            // and written back, so later prints on this machine find them. If a printer is stored
            // but the paper is empty, no paper name matches below and the report keeps its
            // designed paper.
            if (DefaultPrinter == "")
            {
                DefaultPrinter = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, DefaultPrinter);

                DefaultPaper = ps.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, DefaultPaper);
            }
            // Pointing pd at the chosen printer makes PaperSizes below list that printer's papers
            // rather than those of the default printer.
            pd.PrinterSettings.PrinterName = DefaultPrinter;

            rpt.PrintOptions.PrinterName = DefaultPrinter;
            CrystalDecisions.Shared.PageMargins margins;
            margins = new CrystalDecisions.Shared.PageMargins();
            // Side margins come from per-user setup values scaled by 55; for example, a stored
            // value of 3 gives a margin of 165. Top and bottom margins are always zero.
            int RightMarginInt = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
            int LeftMarginInt = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");
            margins.topMargin = 0;
            margins.rightMargin = RightMarginInt * 55;
            margins.leftMargin = LeftMarginInt * 55;
            margins.bottomMargin = 0;
            rpt.PrintOptions.ApplyPageMargins(margins);
            int i; int j;
            // Paper names are matched exactly and case-sensitively, and the first match wins.
            for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                j = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == DefaultPaper)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no installed paper matches the stored name, the report keeps
                    // the paper size it was designed with.
                    j = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)j;
                    break;
                }
            }
            // PaperSource is set to Auto and orientation to Portrait here, after the margins and
            // paper are applied.
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            // PageWidth is the content width after these settings. The column layout below uses it
            // as a cursor that moves from the right edge toward the left.
            int PageWidth = rpt.PrintOptions.PageContentWidth;

            // The section names are fixed by the report design; Section4 holds the column fields
            // and their header texts, and Section3 holds the detail box and line.
            CrystalDecisions.CrystalReports.Engine.Section sub_sec0 = (CrystalDecisions.CrystalReports.Engine.Section)rpt.ReportDefinition.Sections["Section1"];
            CrystalDecisions.CrystalReports.Engine.Section sub_sec1 = (CrystalDecisions.CrystalReports.Engine.Section)rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section sub_sec = (CrystalDecisions.CrystalReports.Engine.Section)rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section sec = (CrystalDecisions.CrystalReports.Engine.Section)rpt.ReportDefinition.Sections["Section4"];
            SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
            // The title box spans the full content width and grows to the bottom of its section.
            CrystalDecisions.CrystalReports.Engine.BoxObject boxTitle = (CrystalDecisions.CrystalReports.Engine.BoxObject)sub_sec1.ReportObjects["TitleBox"];
            boxTitle.Left = 0;
            boxTitle.Right = PageWidth;
            boxTitle.EnableExtendToBottomOfSection = true;

            // The detail box is stretched across the full width but given zero top and bottom.
            CrystalDecisions.CrystalReports.Engine.BoxObject boxDetail = (CrystalDecisions.CrystalReports.Engine.BoxObject)sub_sec.ReportObjects["BoxDetail"];
            boxDetail.Left = 0;
            boxDetail.Right = PageWidth;
            boxDetail.Top = 0;
            boxDetail.Bottom = 0;

            CrystalDecisions.CrystalReports.Engine.LineObject lineHorDetail = (CrystalDecisions.CrystalReports.Engine.LineObject)sub_sec.ReportObjects["LineHorDetail"];
            lineHorDetail.Left = 0;
            lineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
            lineHorDetail.EnableExtendToBottomOfSection = true;
            // When KitchenInvoiceHorLine is set, the horizontal line keeps the full-width settings
            // applied just above; otherwise it is suppressed.
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine") == true)
            {
                lineHorDetail.Left = 0;
                lineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
                lineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineHorDetail.ObjectFormat.EnableSuppress = true;
            }
            // LastIndex starts at 0, so if no column gets placed, the border cleanup after the
            // loop acts on the first entry.
            int a = 0;
            int LastIndex = a;
            String InvoiceReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            // The column setup is read per user under the report name held in
            // KitchenInvoiceRepDefaultName.
            IList<AdvancedPrintSetupDATA> lst = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", InvoiceReportName);
            int SortNum;
            // When no saved setup exists, three default columns are used (ProductName, Few and
            // ItemDescription), numbered 1 to 3 by SortNum. Each must exist as a field in
            // Section4.
            if (lst.Count == 0)
            {
                lst = new List<AdvancedPrintSetupDATA>();
                SortNum = 1;
                lst.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, SortNum++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", 1, 30));
                lst.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, SortNum++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", 2, 7));
                lst.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات", true, SortNum++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));
            }
            int i2;
            CrystalDecisions.CrystalReports.Engine.FieldObject myField;
            CrystalDecisions.CrystalReports.Engine.TextObject myText;
            FontStyle fntStyle;
            Font myFnt;

            // Each entry maps to a field named by FieldName and a header text named FieldName +
            // "1" in Section4. Hidden entries have both suppressed, and shown entries are placed,
            // only if the field exists in the report.
            for (i = 0; i < lst.Count; i++)
            {
                myField = (CrystalDecisions.CrystalReports.Engine.FieldObject)sec.ReportObjects[lst[i].FieldName];
                myText = (CrystalDecisions.CrystalReports.Engine.TextObject)sec.ReportObjects[lst[i].FieldName + "1"];
                if (lst[i].Namayesh)
                {
                    if (myField != null)
                    {
                        // The style string is searched case-insensitively. "regular" resets an
                        // earlier Bold, and italic, strikeout and underline are added on top. For
                        // example, "Bold Italic" gives Bold|Italic, while "Bold Regular Underline"
                        // gives Regular|Underline.
                        fntStyle = FontStyle.Regular;
                        if (lst[i].GhalamStyle.ToLower().IndexOf("bold") >= 0) { fntStyle = FontStyle.Bold; }
                        if (lst[i].GhalamStyle.ToLower().IndexOf("regular") >= 0) { fntStyle = FontStyle.Regular; }
                        if (lst[i].GhalamStyle.ToLower().IndexOf("italic") >= 0) { fntStyle = fntStyle | FontStyle.Italic; }
                        if (lst[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) { fntStyle = fntStyle | FontStyle.Strikeout; }
                        if (lst[i].GhalamStyle.ToLower().IndexOf("underline") >= 0) { fntStyle = fntStyle | FontStyle.Underline; }
                        myFnt = new Font(lst[i].GhalamName, lst[i].GhalamSize, fntStyle);
                        myField.ApplyFont(myFnt);

                        // A JahateNamayesh of 1, 2 or 3 gives left, centre or right alignment; any
                        // other value leaves the alignment from the design.
                        switch (lst[i].JahateNamayesh)
                        {
                            case 1:
                                myField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                myField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                myField.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        myField.Height = sec.Height;
                        // Each column takes Pahna*55 in width plus a 40 gap to its left. With a
                        // content width of 4000 and the default widths 30, 7 and 20, the columns
                        // start at 2310, 1885 and 745, so all three fit.
                        myField.Width = lst[i].Pahna * 55;
                        PageWidth = PageWidth - myField.Width - 40;
                        // A column is placed only if it fits entirely to the right of position 0.
                        // Its header text is given the same left position and width, is centred,
                        // and shows OnvaneTitr.
                        if (PageWidth >= 0)
                        {
                            myField.Left = PageWidth;
                            myField.Top = 0;
                            myText.Left = PageWidth;
                            myText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            myText.Text = lst[i].OnvaneTitr;
                            myText.Width = myField.Width;
                            LastIndex = i;
                        }
                        else
                        {
                            // The first column that would overflow is hidden, and the loop stops
                            // there, leaving i at its index for the cleanup loop below.
                            myField.ObjectFormat.EnableSuppress = true;
                            myText.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // The vertical-line setting is read again for each placed column and gives
                        // that column a left border.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine") == true)
                        {
                            myField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Hidden entries are suppressed only when their field exists. The header text
                    // is assumed to exist alongside the field.
                    if (myField != null)
                    {
                        myField.ObjectFormat.EnableSuppress = true;
                        myText.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // The leftmost placed column loses its left border, so no separator is drawn past the
            // last column.
            myField = (CrystalDecisions.CrystalReports.Engine.FieldObject)sec.ReportObjects[lst[LastIndex].FieldName];
            myText = (CrystalDecisions.CrystalReports.Engine.TextObject)sec.ReportObjects[lst[LastIndex].FieldName + "1"];
            myField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            myText.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // After an overflow break, i points at the column that did not fit, and every entry
            // from there on is suppressed. When the loop ends normally, i equals lst.Count and
            // this loop does nothing.
            for (i2 = i; i2 < lst.Count; i2++)
            {
                myField = (CrystalDecisions.CrystalReports.Engine.FieldObject)sec.ReportObjects[lst[i2].FieldName];
                myText = (CrystalDecisions.CrystalReports.Engine.TextObject)sec.ReportObjects[lst[i2].FieldName + "1"];
                if (myField != null)
                {
                    myField.ObjectFormat.EnableSuppress = true;
                    myText.ObjectFormat.EnableSuppress = true;
                }
            }


            CrystalDecisions.CrystalReports.Engine.TextObject myText1;

            // The three header texts in Section3 are fixed by name and are set 50 below the top of
            // the title box, whatever the column setup says.
            myText1 = (CrystalDecisions.CrystalReports.Engine.TextObject)sub_sec.ReportObjects["ProductName1"];
            myText1.Top = boxTitle.Top + 50;

            myText1 = (CrystalDecisions.CrystalReports.Engine.TextObject)sub_sec.ReportObjects["Few1"];
            myText1.Top = boxTitle.Top + 50;

            myText1 = (CrystalDecisions.CrystalReports.Engine.TextObject)sub_sec.ReportObjects["ItemDescription1"];
            myText1.Top = boxTitle.Top + 50;

            CrystalDecisions.CrystalReports.Engine.FieldObject myField1 = (CrystalDecisions.CrystalReports.Engine.FieldObject)sub_sec.ReportObjects["Text_DeskNumber"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myField11 = (CrystalDecisions.CrystalReports.Engine.FieldObject)sub_sec.ReportObjects["DeskNumber"];

            // When _Outer is true, the desk number and its caption are suppressed.
            myField1.ObjectFormat.EnableSuppress = _Outer;
            myField11.ObjectFormat.EnableSuppress = _Outer;

            CrystalDecisions.CrystalReports.Engine.TextObject myText2 = (CrystalDecisions.CrystalReports.Engine.TextObject)sub_sec.ReportObjects["Text_RePrint"];
            // The reprint label is hidden while the form's NewMode flag is true and shown
            // otherwise.
            myText2.ObjectFormat.EnableSuppress = NewMode;

            CrystalDecisions.CrystalReports.Engine.TextObject myText12 = (CrystalDecisions.CrystalReports.Engine.TextObject)sub_sec0.ReportObjects["Text_Title"];
            // The title in Section1 is one of two fixed Persian texts chosen by _Outer.
            if (_Outer == true)
                myText12.Text = "بیرون بَر";
            else
                myText12.Text = "حضوری";

            // Data is bound only after all layout changes.
            rpt.SetDataSource(ds);

            // One copy, uncollated; a start and end page of 0 print all pages.
            rpt.PrintToPrinter(1, false, 0, 0);
            // This clears only the local parameter; the caller's reference to the data set is
            // unaffected.
            ds = null;
            rpt.Close();
            rpt.Dispose();

            // Forces a collection and waits for pending finalizers, so objects released by the
            // disposed report are finalized before the method returns.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }
        #endregion

        #region Prints
        /// <summary>
        /// Prints the short slip for one kitchen: the store name, the kitchen name and the
        /// kitchen's two end comments, each comment with its own font. It always uses the customer
        /// printer and paper settings of this machine.
        /// </summary>
        private void JustPrintInvoiceNumber(SpeedInvoice_DataSet ds, KitchenDATA my_Kitchen)
        {
            #region prints
            if (m_MyPcDefaultDA == null)
            {
                m_MyPcDefaultDA = new MyPcDefaultDA();
            }

            // A new local SetupNetDA is used here rather than the form's m_SetupNetDA.
            SetupNetDA m_SetupNetDA = new SetupNetDA();

            ReportsForm.JustKitchenPlaceAndInvoiceNumber_CrystalReport rpt = new ReportsForm.JustKitchenPlaceAndInvoiceNumber_CrystalReport();
            System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            string DefaultPrinter = "";
            string DefaultPaper = "";
            // The printer and paper keys are fixed here, unlike in SetPrintForBack. The first-time
            // fallback below stores the system defaults under these keys.
            DefaultPrinter = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            DefaultPaper = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
            if (DefaultPrinter == "")
            {
                DefaultPrinter = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", DefaultPrinter);

                DefaultPaper = ps.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", DefaultPaper);
            }
            pd.PrinterSettings.PrinterName = DefaultPrinter;

            rpt.PrintOptions.PrinterName = DefaultPrinter;
            CrystalDecisions.Shared.PageMargins margins;
            margins = new CrystalDecisions.Shared.PageMargins();
            // Margins use the SpeedInvoiceRightFori and SpeedInvoiceLeftFori settings with the
            // same scale of 55, so a stored 2 gives 110.
            int RightMarginInt = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int LeftMarginInt = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
            margins.topMargin = 0;
            margins.rightMargin = RightMarginInt * 55;
            margins.leftMargin = LeftMarginInt * 55;
            margins.bottomMargin = 0;
            rpt.PrintOptions.ApplyPageMargins(margins);
            int i; int j;
            // Same exact-name paper match as SetPrintForBack; with no match, the report's designed
            // paper size stays in effect.
            for (i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                j = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == DefaultPaper)
                {
                    j = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)j;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            // PageWidth is read here but not used in the rest of this method.
            int PageWidth = rpt.PrintOptions.PageContentWidth;

            CrystalDecisions.CrystalReports.Engine.Section sub_sec0 = (CrystalDecisions.CrystalReports.Engine.Section)rpt.ReportDefinition.Sections["Section1"];
            CrystalDecisions.CrystalReports.Engine.Section sub_sec1 = (CrystalDecisions.CrystalReports.Engine.Section)rpt.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section sub_sec = (CrystalDecisions.CrystalReports.Engine.Section)rpt.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section sec = (CrystalDecisions.CrystalReports.Engine.Section)rpt.ReportDefinition.Sections["Section4"];

            // EndComment1's font comes from the kitchen record. The style string is parsed as in
            // SetPrintForBack, so a later "regular" cancels bold and the other styles are added on
            // top.
            CrystalDecisions.CrystalReports.Engine.FieldObject myEndComment1 = (CrystalDecisions.CrystalReports.Engine.FieldObject)sec.ReportObjects["EndComment1"];
            string FontName = my_Kitchen.EndComment1FontName;
            int FontSize = my_Kitchen.EndComment1FontSize;
            string FontStyle = my_Kitchen.EndComment1FontStyle;
            FontStyle fntStyle = System.Drawing.FontStyle.Regular;
            if (FontStyle.ToLower().IndexOf("bold") >= 0) { fntStyle = System.Drawing.FontStyle.Bold; }
            if (FontStyle.ToLower().IndexOf("regular") >= 0) { fntStyle = System.Drawing.FontStyle.Regular; }
            if (FontStyle.ToLower().IndexOf("italic") >= 0) { fntStyle = fntStyle | System.Drawing.FontStyle.Italic; }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0) { fntStyle = fntStyle | System.Drawing.FontStyle.Strikeout; }
            if (FontStyle.ToLower().IndexOf("underline") >= 0) { fntStyle = fntStyle | System.Drawing.FontStyle.Underline; }
            // Tahoma 10 bold applies when the kitchen has no font name. When a name is given, its
            // size and parsed style apply instead.
            Font myFnt = new Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            if (FontName != "") { myFnt = new Font(FontName, FontSize, fntStyle); }
            myEndComment1.ApplyFont(myFnt);

            CrystalDecisions.CrystalReports.Engine.FieldObject myEndComment2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)sec.ReportObjects["EndComment2"];
            string FontName2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
            // The kitchen's own EndComment2 font name replaces the value just read from setup, so
            // the kitchen record decides this font.
            FontName2 = my_Kitchen.EndComment2FontName;
            int FontSize2 = my_Kitchen.EndComment2FontSize;
            string FontStyle2 = my_Kitchen.EndComment2FontStyle;
            fntStyle = System.Drawing.FontStyle.Regular;
            if (FontStyle2.ToLower().IndexOf("bold") >= 0) { fntStyle = System.Drawing.FontStyle.Bold; }
            if (FontStyle2.ToLower().IndexOf("regular") >= 0) { fntStyle = System.Drawing.FontStyle.Regular; }
            if (FontStyle2.ToLower().IndexOf("italic") >= 0) { fntStyle = fntStyle | System.Drawing.FontStyle.Italic; }
            if (FontStyle2.ToLower().IndexOf("strikeout") >= 0) { fntStyle = fntStyle | System.Drawing.FontStyle.Strikeout; }
            if (FontStyle2.ToLower().IndexOf("underline") >= 0) { fntStyle = fntStyle | System.Drawing.FontStyle.Underline; }
            myFnt = new Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            if (FontName2 != "") { myFnt = new Font(FontName2, FontSize2, fntStyle); }
            myEndComment2.ApplyFont(myFnt);

            // Parameter values are set after the data source is bound and before printing.
            rpt.SetDataSource(ds);
            string StoreName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
            // StoreName comes from the user's SpeedInvoiceSarbarg1 setting; PlaceName and both end
            // comments come from my_Kitchen.
            rpt.SetParameterValue("StoreName", StoreName);
            rpt.SetParameterValue("PlaceName", my_Kitchen.KitchenName);
            rpt.SetParameterValue("EndComment1", my_Kitchen.EndComment1);
            rpt.SetParameterValue("EndComment2", my_Kitchen.EndComment2);

            // Prints one uncollated copy of all pages, then releases the report in the same way as
            // SetPrintForBack.
            rpt.PrintToPrinter(1, false, 0, 0);
            ds = null;
            rpt.Close();
            rpt.Dispose();

            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            #endregion
        }
        #endregion
    }
}
