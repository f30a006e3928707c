/*
 * Prints one restaurant invoice straight to a printer through a Crystal report, with no preview.
 * It first chooses the printer and paper from per-machine settings, keyed by the lower-cased host
 * name. It then lays out the report's header, footer, borders and item columns from per-user
 * settings held through m_SetupNetDA and AdvancedPrintSetupDA. Next it fills a typed DataSet with
 * the invoice, its items, the customer and the related Vaseteh rows, and replaces blank cells with
 * placeholders. Finally it binds the data, sets three text parameters and prints one copy. All
 * layout changes go to the report object before SetDataSource and PrintToPrinter are called.
 */
using Telbelor.Model;
using Telbelor.Model.Data.PrintDATA;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using System.Net;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms
{
    public partial class CustomRestInvoiceForm : BaseForm1
    {
        /// <summary>
        /// Takes the invoice key and prints that invoice, shaping the layout from the settings of
        /// the current user. If the invoice query returns no row, it shows a message and returns
        /// without printing. The customer details are looked up through the form's
        /// my_InvoiceDATA.CustomerId, not through the CustomerId column this method reads, so that
        /// field must already hold the same invoice's customer when this is called.
        /// </summary>
        private void RestInvoicePrintForCustomer(int _InvoiceId)
        {
            // Per-machine settings store: each lookup below uses the trimmed, lower-cased host
            // name as its key, so every workstation keeps its own printer and paper choice.
            MyPcDefaultDA MyPcDefaultDA = new MyPcDefaultDA();
            RestInvoice_CrystalReport restInvoiceReport = new RestInvoice_CrystalReport();
            System.Drawing.Printing.PrinterSettings objSettings = new PrinterSettings();
            System.Drawing.Printing.PrintDocument prn = new PrintDocument();
            string defPrinter = "";
            string defPaper = "";
            // Reads the saved printer and paper names for this machine; an empty printer name
            // means this machine has not saved a choice yet.
            defPrinter = MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName");
            defPaper = MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize");
            // On first use the Windows default printer and that printer's default paper are read
            // and saved for this machine. The paper is reset only here, so a saved printer with an
            // empty saved paper keeps the empty paper name, and the paper loop below then finds no
            // match.
            if (defPrinter == "")
            {
                defPrinter = objSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", defPrinter);
                defPaper = objSettings.DefaultPageSettings.PaperSize.PaperName;
                MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", defPaper);
            }

            // The same printer name goes to the PrintDocument, whose PaperSizes list is searched
            // below, and to the report that does the actual printing.
            prn.PrinterSettings.PrinterName = defPrinter;
            restInvoiceReport.PrintOptions.PrinterName = defPrinter;
            // All four margins are set to zero so the report's content width spans the whole
            // printable page; every centring and column calculation below starts from that width.
            CrystalDecisions.Shared.PageMargins myPageMargins = new CrystalDecisions.Shared.PageMargins();
            myPageMargins.topMargin = 0;
            myPageMargins.rightMargin = 0;
            myPageMargins.leftMargin = 0;
            myPageMargins.bottomMargin = 0;
            restInvoiceReport.PrintOptions.ApplyPageMargins(myPageMargins);

            // Searches the chosen printer's paper list for an exact, case-sensitive name match
            // with the saved paper name and stops at the first hit.
            for (int ff = 0; ff < prn.PrinterSettings.PaperSizes.Count; ff++)
            {
                int RawKind = 0;
                if (prn.PrinterSettings.PaperSizes[ff].PaperName == defPaper)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. When no paper name matches defPaper, the report keeps its own paper
                    // size.
                    RawKind = Convert.ToInt32(
                        prn.PrinterSettings.PaperSizes[ff].RawKind
                    );

                    restInvoiceReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawKind;
                    break;
                }
            }
            // Paper source and portrait orientation are fixed here, whatever the saved settings
            // hold.
            restInvoiceReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            restInvoiceReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            // Content width read after the margins and paper size were applied. It is used to
            // centre the text boxes and stretch the borders, and is then reduced step by step as
            // the item columns are laid out from right to left.
            int pageContentWidth;
            pageContentWidth = restInvoiceReport.PrintOptions.PageContentWidth;
            CrystalDecisions.CrystalReports.Engine.Section Section2;
            CrystalDecisions.CrystalReports.Engine.Section Section3;
            CrystalDecisions.CrystalReports.Engine.Section Section4;
            // The sections are looked up by name and must exist in the report. Section2 holds the
            // header and the column titles, Section3 the item rows (one per InvoiceItemDT row),
            // and Section4 the closing text and bottom border.
            Section2 = restInvoiceReport.ReportDefinition.Sections["Section2"];
            Section3 = restInvoiceReport.ReportDefinition.Sections["Section3"];
            Section4 = restInvoiceReport.ReportDefinition.Sections["Section4"];

            // This instance is created but not used again in this method.
            SoftwareSettingDA MySoftwareSettingDA = new SoftwareSettingDA();

            // این قسمت برای تعریف بالاسری روی فاکتور است
            CrystalDecisions.CrystalReports.Engine.FieldObject Box_sarbarg1;
            // Centres the header field on the page. For example, with a content width of 10000 and
            // a field width of 4000, Left becomes (10000 - 4000) / 2 = 3000. A field wider than
            // the page is pinned to the left edge instead of getting a negative Left.
            Box_sarbarg1 = Section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (pageContentWidth - Box_sarbarg1.Width >= 0)
            {
                Box_sarbarg1.Left = (pageContentWidth - Box_sarbarg1.Width) / 2;
            }
            else
            {
                Box_sarbarg1.Left = 0;
            }
            Box_sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenter;
            // The font name, style, size and colour of the header are per-user settings read
            // through m_SetupNetDA, keyed by the current user's id.
            string SarbargFontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
            string SarbargFontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
            System.Drawing.FontStyle SarbargFontGhalam = System.Drawing.FontStyle.Regular;
            // The style is parsed by case-insensitive substring checks in a fixed order: "bold"
            // sets Bold, and "regular" then resets it, so a style string that contains both words
            // ends up Regular. An empty style string also gives Regular.
            if (SarbargFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                SarbargFontGhalam = System.Drawing.FontStyle.Bold;
            }
            if (SarbargFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                SarbargFontGhalam = System.Drawing.FontStyle.Regular;
            }
            // Italic, strikeout and underline are OR-ed onto whatever the first two checks left.
            // For example, "Bold, Italic" gives Bold | Italic, and "Regular Underline" gives
            // Underline only.
            if (SarbargFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                SarbargFontGhalam = SarbargFontGhalam | System.Drawing.FontStyle.Italic;
            }
            if (SarbargFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                SarbargFontGhalam = SarbargFontGhalam | System.Drawing.FontStyle.Strikeout;
            }
            if (SarbargFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                SarbargFontGhalam = SarbargFontGhalam | System.Drawing.FontStyle.Underline;
            }

            // The size and the colour are read as integers. The colour value is treated as a
            // packed ARGB value, the same form that Color.ToArgb returns.
            int SarbargFontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
            int SarbargForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
            Box_sarbarg1.Color = System.Drawing.Color.FromArgb(SarbargForeColorCode);
            // Built-in fallback font at size 20 bold. It is used only when the saved font name is
            // empty; then the saved size and style are ignored.
            System.Drawing.Font Box_sarbarg1Ghalam = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
            if (SarbargFontName != "")
            {
                Box_sarbarg1Ghalam = new System.Drawing.Font(SarbargFontName, SarbargFontSize, SarbargFontGhalam);
            }
            Box_sarbarg1.ApplyFont(Box_sarbarg1Ghalam);

            // این قسمت برای تعریف متن پایین سرفاکتور است
            CrystalDecisions.CrystalReports.Engine.FieldObject Box_EndComment;
            // The first closing text lives in Section4 and is centred with the same rule as the
            // header.
            Box_EndComment = Section4.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (pageContentWidth - Box_EndComment.Width >= 0)
            {
                Box_EndComment.Left = (pageContentWidth - Box_EndComment.Width) / 2;
            }
            else
            {
                Box_EndComment.Left = 0;
            }
            Box_EndComment.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenter;

            // The same style parsing and fallback run again for this box, reusing the header's
            // variables. Each value is reassigned before use, so nothing carries over from the
            // header.
            SarbargFontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
            SarbargFontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
            SarbargFontGhalam = System.Drawing.FontStyle.Regular;
            if (SarbargFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                SarbargFontGhalam = System.Drawing.FontStyle.Bold;
            }
            if (SarbargFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                SarbargFontGhalam = System.Drawing.FontStyle.Regular;
            }
            if (SarbargFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                SarbargFontGhalam = SarbargFontGhalam | System.Drawing.FontStyle.Italic;
            }
            if (SarbargFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                SarbargFontGhalam = SarbargFontGhalam | System.Drawing.FontStyle.Strikeout;
            }
            if (SarbargFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                SarbargFontGhalam = SarbargFontGhalam | System.Drawing.FontStyle.Underline;
            }

            SarbargFontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
            SarbargForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
            Box_EndComment.Color = System.Drawing.Color.FromArgb(SarbargForeColorCode);
            // The fallback for both closing text boxes is size 11 bold, smaller than the header's
            // size 20.
            Box_sarbarg1Ghalam = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
            if (SarbargFontName != "")
            {
                Box_sarbarg1Ghalam = new System.Drawing.Font(SarbargFontName, SarbargFontSize, SarbargFontGhalam);
            }
            Box_EndComment.ApplyFont(Box_sarbarg1Ghalam);

            // این قسمت برای تعریف متن ته فاکتور است
            CrystalDecisions.CrystalReports.Engine.FieldObject Box_EndComment2;
            // The second closing text is looked up in Section2, not Section4, and is centred the
            // same way.
            Box_EndComment2 = Section2.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if (pageContentWidth - Box_EndComment2.Width >= 0)
            {
                Box_EndComment2.Left = (pageContentWidth - Box_EndComment2.Width) / 2;
            }
            else
            {
                Box_EndComment2.Left = 0;
            }
            Box_EndComment2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenter;

            // Font settings for the second closing text are read under their own keys and parsed
            // with the same bold/regular/italic rules.
            SarbargFontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
            SarbargFontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
            SarbargFontGhalam = System.Drawing.FontStyle.Regular;
            if (SarbargFontStyle.ToLower().IndexOf("bold") >= 0)
            {
                SarbargFontGhalam = System.Drawing.FontStyle.Bold;
            }
            if (SarbargFontStyle.ToLower().IndexOf("regular") >= 0)
            {
                SarbargFontGhalam = System.Drawing.FontStyle.Regular;
            }
            if (SarbargFontStyle.ToLower().IndexOf("italic") >= 0)
            {
                SarbargFontGhalam = SarbargFontGhalam | System.Drawing.FontStyle.Italic;
            }
            if (SarbargFontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                SarbargFontGhalam = SarbargFontGhalam | System.Drawing.FontStyle.Strikeout;
            }
            if (SarbargFontStyle.ToLower().IndexOf("underline") >= 0)
            {
                SarbargFontGhalam = SarbargFontGhalam | System.Drawing.FontStyle.Underline;
            }

            SarbargFontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
            SarbargForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
            Box_EndComment2.Color = System.Drawing.Color.FromArgb(SarbargForeColorCode);
            // The fallback font is rebuilt here, so a custom font chosen for the first closing
            // text is not carried over to this box.
            Box_sarbarg1Ghalam = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);
            if (SarbargFontName != "")
            {
                Box_sarbarg1Ghalam = new System.Drawing.Font(SarbargFontName, SarbargFontSize, SarbargFontGhalam);
            }
            Box_EndComment2.ApplyFont(Box_sarbarg1Ghalam);

            // این قسمت برای تعریف خط و بردر روی فاکتور است
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxTop;
            // Stretches the top border box across the full content width, from 0 to
            // pageContentWidth.
            BoxTop = Section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            ((CrystalDecisions.CrystalReports.Engine.ReportObject)(BoxTop)).Left = 0;
            ((CrystalDecisions.CrystalReports.Engine.DrawingObject)(BoxTop)).Right = pageContentWidth;
            // The top border is hidden only when the per-user border setting is false. The bottom
            // box and line below are always stretched and never hidden here.
            if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
            {
                ((CrystalDecisions.CrystalReports.Engine.ReportObject)(BoxTop)).ObjectFormat.EnableSuppress = true;
            }

            CrystalDecisions.CrystalReports.Engine.BoxObject BoxDown;
            // The bottom box and line in Section4 span the same width as the top border.
            BoxDown = Section4.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            ((CrystalDecisions.CrystalReports.Engine.ReportObject)(BoxDown)).Left = 0;
            ((CrystalDecisions.CrystalReports.Engine.DrawingObject)(BoxDown)).Right = pageContentWidth;

            CrystalDecisions.CrystalReports.Engine.LineObject BoxDown2;
            BoxDown2 = Section4.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            ((CrystalDecisions.CrystalReports.Engine.ReportObject)(BoxDown2)).Left = 0;
            ((CrystalDecisions.CrystalReports.Engine.DrawingObject)(BoxDown2)).Right = pageContentWidth;

            CrystalDecisions.CrystalReports.Engine.BoxObject BoxTitle;
            // The title box is stretched across the page and grows to the bottom of Section2. Its
            // vertical position is set later, once the address field's position is known.
            BoxTitle = Section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            ((CrystalDecisions.CrystalReports.Engine.ReportObject)(BoxTitle)).Left = 0;
            ((CrystalDecisions.CrystalReports.Engine.DrawingObject)(BoxTitle)).Right = pageContentWidth;
            ((CrystalDecisions.CrystalReports.Engine.DrawingObject)(BoxTitle)).EnableExtendToBottomOfSection = true;

            // The detail box is stretched to the page width but given zero height.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxDetail;
            BoxDetail = Section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            ((CrystalDecisions.CrystalReports.Engine.ReportObject)(BoxDetail)).Left = 0;
            ((CrystalDecisions.CrystalReports.Engine.DrawingObject)(BoxDetail)).Right = pageContentWidth;
            ((CrystalDecisions.CrystalReports.Engine.ReportObject)(BoxDetail)).Top = 0;
            ((CrystalDecisions.CrystalReports.Engine.DrawingObject)(BoxDetail)).Bottom = 0;
            //بالا فقط برای ناپدید شدن بردر در سایزبندی کریستال است
            CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail;
            // The horizontal line under each item row runs from 0 to the content width read again
            // from the print options, which is the full width and not the reduced local value.
            // When the per-user setting is on, the same values are set again; when it is off, the
            // line is hidden.
            LineHorDetail = Section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            ((CrystalDecisions.CrystalReports.Engine.ReportObject)(LineHorDetail)).Left = 0;
            ((CrystalDecisions.CrystalReports.Engine.DrawingObject)(LineHorDetail)).Right = restInvoiceReport.PrintOptions.PageContentWidth;
            ((CrystalDecisions.CrystalReports.Engine.DrawingObject)(LineHorDetail)).EnableExtendToBottomOfSection = true;
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
            {
                ((CrystalDecisions.CrystalReports.Engine.ReportObject)(LineHorDetail)).Left = 0;
                ((CrystalDecisions.CrystalReports.Engine.DrawingObject)(LineHorDetail)).Right = restInvoiceReport.PrintOptions.PageContentWidth;
                ((CrystalDecisions.CrystalReports.Engine.DrawingObject)(LineHorDetail)).EnableExtendToBottomOfSection = true;
            }
            else
            {
                ((CrystalDecisions.CrystalReports.Engine.ReportObject)(LineHorDetail)).ObjectFormat.EnableSuppress = true;
            }

            // jj is declared outside the column loop because its value after the loop tells the
            // hiding loop below where to start. LastNamayesh records the index of the last column
            // that was actually placed, and stays 0 if none was placed.
            int jj = 0;
            int LastNamayesh = jj;
            // The column layout is stored per user under a named report. The name itself is a
            // per-user setting, so switching that setting switches the whole column set.
            string RepreportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
            AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            IList<AdvancedPrintSetupDATA> G_AdvancedPrintSetupDATA = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", RepreportName);
            // With no saved layout, four default columns are used: product name, quantity, unit
            // price and net total. They are numbered 1 to 4 through a++, and each is given a font,
            // size, black colour, bold style and width factors.
            if (G_AdvancedPrintSetupDATA.Count == 0)
            {
                G_AdvancedPrintSetupDATA = new List<AdvancedPrintSetupDATA>();
                int a = 1;
                G_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, a++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                G_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, a++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                G_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, a++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 13));
                G_AdvancedPrintSetupDATA.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, a++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 20));
            }
            // Columns are placed from the right edge towards the left in list order, so the first
            // entry becomes the rightmost column.
            for (jj = 0; jj < G_AdvancedPrintSetupDATA.Count; jj++)
            {
                //در این قسمت واحد وارد نمی شود چون نمی توانیم در قسمت جدول و کریستال برای تعیین عرضش و یا مکانش مشکلی را ایجاد کنیم
                if (G_AdvancedPrintSetupDATA[jj].FieldName != "UOMName")
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject Box_Change;
                    CrystalDecisions.CrystalReports.Engine.TextObject Box_ChangeT;
                    // Each entry's FieldName must match a data field object in Section3, and the
                    // same name with "1" appended must match its title text in Section2. For
                    // example, "Price" needs "Price" and "Price1". A missing field makes
                    // Box_Change null, and then the entry is skipped.
                    Box_Change = Section3.ReportObjects[G_AdvancedPrintSetupDATA[jj].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    Box_ChangeT = Section2.ReportObjects[G_AdvancedPrintSetupDATA[jj].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    // Entries whose show flag (Namayesh) is false have both their field and their
                    // title hidden, so they take up no width.
                    if (G_AdvancedPrintSetupDATA[jj].Namayesh)
                    {
                        if (Box_Change != null)
                        {
                            // Same case-insensitive style parsing as above: "regular" overrides
                            // "bold", and the other three styles are added on top.
                            System.Drawing.FontStyle GhalamType = System.Drawing.FontStyle.Regular;
                            if (G_AdvancedPrintSetupDATA[jj].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                GhalamType = System.Drawing.FontStyle.Bold;
                            }
                            if (G_AdvancedPrintSetupDATA[jj].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                GhalamType = System.Drawing.FontStyle.Regular;
                            }
                            if (G_AdvancedPrintSetupDATA[jj].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                GhalamType = GhalamType | System.Drawing.FontStyle.Italic;
                            }
                            if (G_AdvancedPrintSetupDATA[jj].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                GhalamType = GhalamType | System.Drawing.FontStyle.Strikeout;
                            }
                            if (G_AdvancedPrintSetupDATA[jj].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                GhalamType = GhalamType | System.Drawing.FontStyle.Underline;
                            }


                            // The column font is built from the saved name, size and style with no
                            // fallback.
                            System.Drawing.Font objFount = new System.Drawing.Font(G_AdvancedPrintSetupDATA[jj].GhalamName, G_AdvancedPrintSetupDATA[jj].GhalamSize, GhalamType);
                            Box_Change.ApplyFont(objFount);

                            // The alignment code maps 1 to left, 2 to centre and 3 to right; any
                            // other value leaves the alignment set in the report.
                            switch (G_AdvancedPrintSetupDATA[jj].JahateNamayesh)
                            {
                                case 1:
                                    Box_Change.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    Box_Change.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenter;
                                    break;
                                case 3:
                                    Box_Change.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }
                            // Each column field fills the full height of the item section.
                            Box_Change.Height = Section3.Height;
                            // The width is the saved factor times 55. For example, factors 30, 7,
                            // 13 and 20 give widths of 1650, 385, 715 and 1100.
                            Box_Change.Width = G_AdvancedPrintSetupDATA[jj].Pahna * 55;
                            // Each column, plus a gap of 40, is taken off the remaining width, and
                            // the result becomes that column's Left. Starting from 11000 with the
                            // widths above, the Lefts are 9310, 8885, 8130 and 6990.
                            pageContentWidth = pageContentWidth - Box_Change.Width - 40;
                            if (pageContentWidth >= 0)  // این قسمت اضافه شد برای اینکه موقعی که کاربر بخشی را انتخاب می کند از مقدار بیشتر عرضش کمتر باشد و باعث به هم ریختن گزارشش نشود
                            {
                                // The title above the column gets the same Left and Width as the
                                // field, is centred, and takes its caption from OnvaneTitr.
                                Box_Change.Left = pageContentWidth;
                                Box_Change.Top = 0;

                                Box_ChangeT.Left = pageContentWidth;
                                Box_ChangeT.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenter;
                                Box_ChangeT.Text = G_AdvancedPrintSetupDATA[jj].OnvaneTitr;
                                Box_ChangeT.Width = Box_Change.Width;
                                LastNamayesh = jj;
                            }
                            else
                            {
                                // The first column that would reach past the left edge is hidden
                                // with its title, and the loop stops. jj is left on that entry, so
                                // the loop below hides it and every later entry as well.
                                Box_Change.ObjectFormat.EnableSuppress = true;
                                Box_ChangeT.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            //خط بین سلول های تاپ و جدول زیر فاکتور
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                            {
                                // When the vertical-line setting is on, each placed column gets a
                                // left border that acts as the separator from the next column to
                                // its left.
                                Box_Change.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }
                    }
                    else if (Box_Change != null)
                    {
                        // Hides both parts of a column whose show flag is off. The title is not
                        // null-checked here, so a field without a matching title object would fail
                        // at this point.
                        Box_Change.ObjectFormat.EnableSuppress = true;
                        Box_ChangeT.ObjectFormat.EnableSuppress = true;
                    }
                }
            }

            // The leftmost placed column, recorded in LastNamayesh, has its left border removed
            // from both the field and the title, so no separator is drawn past the last column.
            // Its field and title objects must exist.
            CrystalDecisions.CrystalReports.Engine.FieldObject Box_ChangeLast;
            CrystalDecisions.CrystalReports.Engine.TextObject Box_ChangeTLast;
            Box_ChangeLast = Section3.ReportObjects[G_AdvancedPrintSetupDATA[LastNamayesh].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            Box_ChangeTLast = Section2.ReportObjects[G_AdvancedPrintSetupDATA[LastNamayesh].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Box_ChangeLast.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            Box_ChangeTLast.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // Hides every entry from jj onwards. If all columns fit, jj equals Count and this loop
            // does nothing.
            for (int ii = jj; ii < G_AdvancedPrintSetupDATA.Count; ii++)
            {
                CrystalDecisions.CrystalReports.Engine.FieldObject Box_ChangeW;
                CrystalDecisions.CrystalReports.Engine.TextObject Box_ChangeTW;
                Box_ChangeW = Section3.ReportObjects[G_AdvancedPrintSetupDATA[ii].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                Box_ChangeTW = Section2.ReportObjects[G_AdvancedPrintSetupDATA[ii].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (Box_ChangeW != null)
                {
                    Box_ChangeW.ObjectFormat.EnableSuppress = true;
                    Box_ChangeTW.ObjectFormat.EnableSuppress = true;
                }
            }



            // The connection string comes from SplashForm.ConStr. The DataBaseDA instance is not
            // used again here.
            DataBaseDA MyDataBaseDA = new DataBaseDA();
            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = SplashForm.ConStr;


            SqlCommand myCommand = new SqlCommand();
            // The SanadNumber column is built in SQL: when sanadnumber2 is 0 it is just
            // sanadnumber1, otherwise both parts joined with a slash. For example, 125 and 3 give
            // "125/3". LocationName is left-joined, so an invoice with no location still returns
            // its row with a null name.
            myCommand.CommandText =

"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId, " +
 " CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 "+
 " AS varchar(10)) ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber, " +
"dbo.Status.StatusName, dbo.Users.UserName, " +
 " dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, " +
 " dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, " +
"dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, dbo.Invoice.TotalPrice,"+
"cast( dbo.Invoice.TotalProduct as Varchar(20)) as TotalProduct  "+
" , dbo.Invoice.Description,  dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, dbo.Invoice.TimeUser ,"+
 "dbo.Invoice.DeskNumber, dbo.Invoice.Outer_Order , dbo.RestInvoiceLocation.LocationName " +
 " FROM         dbo.Invoice INNER JOIN " +
 " dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
 " dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN " +
 " dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN " +
 " dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN " +
 " dbo.RestInvoiceLocation ON dbo.Invoice.LocationId = dbo.RestInvoiceLocation.LocationId " +
 " Where InvoiceId =  @InvoiceId ";
            // The connection is opened once and shared by all four adapters. Because it is already
            // open, Fill leaves it open, and it is closed after the last Fill.
            myConnection.Open();
            SqlDataAdapter da1 = new SqlDataAdapter(myCommand.CommandText, myConnection);
            // The invoice id is passed as a parameter. Each new adapter below builds its own
            // command from the text, so it gets its own parameter.
            da1.SelectCommand.Parameters.AddWithValue("@InvoiceId", _InvoiceId);
            // A CommandTimeout of 0 lets the query run with no time limit.
            da1.SelectCommand.CommandTimeout = 0;

            Telbelor.WinUI.Forms.DataSet.Invoice_DataSet ds1 = new Telbelor.WinUI.Forms.DataSet.Invoice_DataSet();
            // The invoice header row fills the InvoiceDT table of the typed DataSet the report is
            // bound to. The other tables below must keep the names the report expects.
            da1.Fill(ds1.Tables["InvoiceDT"]);

            myCommand.CommandText = "" +
        "SELECT     dbo.InvoiceItem.InvoiceItemId, dbo.InvoiceItem.InvoiceId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.InvoiceItem.ProductCode, " +
         " UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName,cast( dbo.InvoiceItem.FewInUOM as Varchar(20)) as FewInUOM ,  cast( dbo.InvoiceItem.Few as Varchar(20)) as Few , dbo.InvoiceItem.Price, " +
          " dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, dbo.InvoiceItem.SubTotalPrice,  " +
          " dbo.InvoiceItem.TotalPrice, dbo.InvoiceItem.Description,  dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName " +
          " FROM         dbo.InvoiceItem INNER JOIN  " +
          "  dbo.Product_Anbar ON dbo.InvoiceItem.AnbarId = dbo.Product_Anbar.AnbarId AND  " +
          "  dbo.InvoiceItem.ProductId = dbo.Product_Anbar.ProductId INNER JOIN  " +
          "  dbo.Product ON dbo.Product_Anbar.ProductId = dbo.Product.ProductId INNER JOIN  " +
          "  dbo.Anbar ON dbo.Product_Anbar.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
          "  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  " +
          "  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId =  " +
          "  dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
          "  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId =  " +
          "  dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
          "  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId " +
          " Where dbo.InvoiceItem.InvoiceId =  @InvoiceId  Order By dbo.InvoiceItem.InvoiceItemId ";


            // Items are ordered by their key, so lines print in the order they were added. The
            // inner joins drop any item whose warehouse, unit or product group row is missing.
            da1 = new SqlDataAdapter(myCommand.CommandText, myConnection);
            da1.SelectCommand.Parameters.AddWithValue("@InvoiceId", _InvoiceId);
            da1.SelectCommand.CommandTimeout = 0;
            da1.Fill(ds1.Tables["InvoiceItemDT"]);

            myCommand.CommandText = "" +
                "SELECT     CustomerId, FirstName+' '+ LastName AS CustomerName, CustomerCode, AliasName, Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode,  " +
                 " NationCode, Email,  WebSite ,ISNULL(CodePosti,'') as CodePosti FROM         dbo.Customer " +
                 " Where CustomerId = @CustomerId";
            // Customer contact details go into CustomerDT. A null CodePosti comes back as an empty
            // string, and that is then shown as "---" only if the column is typed as string.
            da1 = new SqlDataAdapter(myCommand.CommandText, myConnection);
            // The customer id comes from the form's my_InvoiceDATA field, not from the InvoiceDT
            // row just loaded.
            da1.SelectCommand.Parameters.AddWithValue("@CustomerId", my_InvoiceDATA.CustomerId);
            da1.SelectCommand.CommandTimeout = 0;
            da1.Fill(ds1.Tables["CustomerDT"]);

            myCommand.CommandText = "" +
    "SELECT     dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS VasetehName, dbo.InvoiceVaseteh.InvoiceId " +
     " FROM         dbo.InvoiceVaseteh INNER JOIN  " +
     " dbo.Customer ON dbo.InvoiceVaseteh.VasetehId = dbo.Customer.CustomerId " +
     " Where dbo.InvoiceVaseteh.InvoiceId =  @InvoiceId " +
     "";
            // Every intermediary (Vaseteh) linked to the invoice is loaded with a full name; an
            // invoice can have none, one or several.
            da1 = new SqlDataAdapter(myCommand.CommandText, myConnection);
            da1.SelectCommand.Parameters.AddWithValue("@InvoiceId", _InvoiceId);
            da1.SelectCommand.CommandTimeout = 0;
            da1.Fill(ds1.Tables["VasetehDT"]);

            // All four queries have run, so the connection is closed before the results are
            // checked.
            myConnection.Close();

            // No header row means the id did not match, or one of the inner-joined rows is
            // missing. A message is shown and nothing is printed.
            if (ds1.Tables["InvoiceDT"].Rows.Count == 0)
            {
                MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                myConnection.Close();
                return;
            }

            // Makes blank cells in the header row print a visible value: a null cell becomes ""
            // through ToString, and so does a text cell holding only spaces.
            for (int i = 0; i < ds1.Tables["InvoiceDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ds1.Tables["InvoiceDT"].Columns.Count; j++)
                {
                    // A blank string column becomes "---" and a blank decimal column becomes 0;
                    // blank cells of any other type are left unchanged.
                    if (ds1.Tables["InvoiceDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ds1.Tables["InvoiceDT"].Columns[j].DataType == typeof(string))
                        {
                            ds1.Tables["InvoiceDT"].Rows[i][j] = "---";
                        }
                        if (ds1.Tables["InvoiceDT"].Columns[j].DataType == typeof(decimal))
                        {
                            ds1.Tables["InvoiceDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // The same placeholder rule is applied to every item row.
            for (int i = 0; i < ds1.Tables["InvoiceItemDT"].Rows.Count; i++)
            {
                for (int j = 0; j < ds1.Tables["InvoiceItemDT"].Columns.Count; j++)
                {
                    if (ds1.Tables["InvoiceItemDT"].Rows[i][j].ToString().Trim() == "")
                    {
                        if (ds1.Tables["InvoiceItemDT"].Columns[j].DataType == typeof(string))
                        {
                            ds1.Tables["InvoiceItemDT"].Rows[i][j] = "---";
                        }
                        if (ds1.Tables["InvoiceItemDT"].Columns[j].DataType == typeof(decimal))
                        {
                            ds1.Tables["InvoiceItemDT"].Rows[i][j] = 0;
                        }
                    }
                }
            }

            // Closing the connection again is harmless; it was already closed above.
            myConnection.Close();
            CrystalDecisions.CrystalReports.Engine.FieldObject Box_CustName;
            Box_CustName = Section2.ReportObjects["CustomerName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Box_Address;
            Box_Address = Section2.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Box_AddressT;
            Box_AddressT = Section2.ReportObjects["Text_Address"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // Places the title box 10 below the bottom of the address field and keeps its height
            // by moving Bottom to match.
            BoxTitle.Top = Box_Address.Top + Box_Address.Height + 10;
            BoxTitle.Bottom = BoxTitle.Top + BoxTitle.Height;

            CrystalDecisions.CrystalReports.Engine.TextObject Box_ChangeT2;
            Box_ChangeT2 = Section2.ReportObjects["ProductName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The four default column titles are placed 50 below the top of the title box. Each
            // object must exist in Section2, or the cast gives null and this fails.
            Box_ChangeT2.Top = BoxTitle.Top + 50;

            Box_ChangeT2 = Section2.ReportObjects["Few1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Box_ChangeT2.Top = BoxTitle.Top + 50;

            Box_ChangeT2 = Section2.ReportObjects["Price1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Box_ChangeT2.Top = BoxTitle.Top + 50;

            Box_ChangeT2 = Section2.ReportObjects["TotalPrice1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Box_ChangeT2.Top = BoxTitle.Top + 50;

            CrystalDecisions.CrystalReports.Engine.TextObject Box_DeskN;
            Box_DeskN = Section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject Box_DeskN2;
            Box_DeskN2 = Section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;


            // Binds the filled DataSet only after every layout change, so the report prints with
            // the layout set above.
            restInvoiceReport.SetDataSource(ds1);
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            // The three text parameters take their values from the current user's settings. The
            // parameter names must match the report's own, including the spelling "Endcomment2".
            restInvoiceReport.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1"));
            restInvoiceReport.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
            restInvoiceReport.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
            // Prints one copy, not collated. Start and end pages of 0 print all pages, and it goes
            // to the printer set above.
            restInvoiceReport.PrintToPrinter(1, false, 0, 0);

            // The report is closed and disposed once printing has been sent.
            restInvoiceReport.Close();
            restInvoiceReport.Dispose();

            // Forces a garbage collection and waits for finalizers, so the disposed report's
            // resources are finalized before the method returns.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }
    }
}
