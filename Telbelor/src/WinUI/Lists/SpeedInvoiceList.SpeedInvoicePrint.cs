/*
 * Prints one quick-sale invoice, chosen by id, straight to a printer through one of two Crystal
 * Reports templates. Both paths do the same steps in order. They pick a printer and paper, set
 * margins, and restyle template objects from settings. They lay out item columns right to left,
 * fill a SpeedInvoice_DataSet, bind it, set parameters and print one copy. Settings come from
 * m_SetupNetDA, keyed by the current user's id, and from MyPcDefaultDA, keyed by the trimmed
 * lowercase host name. So some options follow the user and others the machine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.DataSet;
using System.Data.SqlClient;
using PrintDATA = Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceList : BaseList1
    {
        /// <summary>
        /// Builds and prints the invoice in one pass with no preview. Each branch reads the invoice
        /// twice through SpeedInvoiceDA.GetById. m_SpeedInvoiceDATA drives the customer print flags
        /// and the invoice type, and _SpeedInvoiceDATA feeds the dataset rows. A missing adjustment
        /// alias ends the method early with a warning and nothing printed. Cancelling the print
        /// dialog in the non-fish branch does the same. Every section, object and parameter name
        /// used here must exist in the template, or the lookup or the cast result is unusable.
        /// </summary>
        private void SpeedInvoicePrint(int _SpeedInvoiceId, int FewOfPrint, bool _IsFishPrint)
        {
            // Declared above the branches because both of them use it for RetMandehHesab when the
            // SpeedInvoicePrintCustomerMandeh user setting is on.
            CustomerDA m_CustomerDA = new CustomerDA();
            // True selects SpeedInvoice1_CrystalReport with a printer remembered per machine.
            // False selects SpeedInvoiceRasmi_CrystalReport and asks the user for a printer on
            // every call.
            if (_IsFishPrint)
            {
                Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport theReport = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoice1_CrystalReport();
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                MyPcDefaultDA m_PcDefaultDA = new MyPcDefaultDA();

                AdjustmentDA m_AdjustmentDA = new AdjustmentDA();

                Telbelor.DA.SpeedInvoiceDA m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();
                // This copy supplies the customer's PrintAddress and PrintCode flags and the
                // InvoiceType test near the end. The item rows are built from a second read
                // further down.
                Telbelor.Model.Data.SpeedInvoiceDATA m_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(_SpeedInvoiceId);
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                string closestPrinter = "";
                string closestPaper = "";
                // Printer and paper names are stored per machine under 1PrinterName and
                // 1PaperName. The key is the host name trimmed and lowercased, so one machine
                // always maps to one record whatever case the host name is reported in.
                closestPrinter = m_PcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                closestPaper = m_PcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName");

                // First print on a machine: no printer is stored yet, so the system default
                // printer and its default paper are taken and written back. Every later print on
                // this host reuses them silently. The paper name is only refreshed inside this
                // block, so a stored printer keeps its stored paper even if that printer's default
                // paper changes.
                if (closestPrinter == "")
                {
                    closestPrinter = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                    m_PcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterName", closestPrinter);
                    closestPaper = ps.DefaultPageSettings.PaperSize.PaperName;
                    m_PcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperName", closestPaper);
                }
                // The printer name goes to both objects. pd is only used below to list that
                // printer's paper sizes, while theReport is what actually prints.
                pd.PrinterSettings.PrinterName = closestPrinter;
                theReport.PrintOptions.PrinterName = closestPrinter;
                CrystalDecisions.Shared.PageMargins margins = new CrystalDecisions.Shared.PageMargins();
                // Left and right margins come from per-user integer settings multiplied by 55, and
                // top and bottom are forced to zero. For example, a setting of 4 gives a margin of
                // 220. Margins and paper must be applied before PageContentWidth is read below,
                // since the content width depends on both.
                int SpeedInvoiceRightFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                int SpeedInvoiceLeftFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
                margins.topMargin = 0;
                margins.rightMargin = SpeedInvoiceRightFori * 55;
                margins.leftMargin = SpeedInvoiceLeftFori * 55;
                margins.bottomMargin = 0;
                theReport.PrintOptions.ApplyPageMargins(margins);

                // Searches the chosen printer's paper sizes for the stored paper name and copies
                // its RawKind into the report as a Crystal PaperSize. The first name match wins
                // and ends the loop. If no name matches, the template's own paper size stays in
                // force.
                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawkind = 0;
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == closestPaper)
                    {
                        rawkind = System.Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        theReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawkind;
                        break;
                    }
                }

                theReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                theReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                // Printable width after paper and margins. It is the reference for centring
                // headings and stretching boxes, and the column loop later uses it as a cursor
                // that moves right to left.
                int WidthOfReport = theReport.PrintOptions.PageContentWidth;


                // Sections are fetched by their designer names Section1 to Section4. Renaming or
                // reordering sections in this template breaks these lookups.
                CrystalDecisions.CrystalReports.Engine.Section HeaderSection2 = theReport.ReportDefinition.Sections["Section1"] as CrystalDecisions.CrystalReports.Engine.Section;//Header
                CrystalDecisions.CrystalReports.Engine.Section DetailSectionRows = theReport.ReportDefinition.Sections["Section2"] as CrystalDecisions.CrystalReports.Engine.Section;//Details
                CrystalDecisions.CrystalReports.Engine.Section DetailSection = theReport.ReportDefinition.Sections["Section3"] as CrystalDecisions.CrystalReports.Engine.Section;//DetailRow
                CrystalDecisions.CrystalReports.Engine.Section FooterSection = theReport.ReportDefinition.Sections["Section4"] as CrystalDecisions.CrystalReports.Engine.Section;//Footer

                // Per-machine flag: the AfzoodehSoori footer section is shown only when the flag
                // is true.
                bool MyBoolSpeedInvoiceAfzoodehSoori = m_PcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
                theReport.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !MyBoolSpeedInvoiceAfzoodehSoori;

                // Item row height. A stored FishprintRowHeight of 1 or less falls back to 275, and
                // larger values are multiplied by 55, so 6 gives 330. The setting is read once to
                // test and again to compute.
                if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                {
                    DetailSection.Height = 275;// Fish
                }
                else
                {
                    DetailSection.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;// Fish
                }

                // DetailSection2 gets a fixed height of 220. The ProductCode and TakhfifInCodeRow
                // objects in DetailSection are sized to match it, so changing one height without
                // the others misaligns them.
                theReport.DetailSection2.Height = 220;

                CrystalDecisions.CrystalReports.Engine.FieldObject ProductCode = DetailSection.ReportObjects["ProductCode"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Fish
                ProductCode.Height = theReport.DetailSection2.Height;//Fish

                CrystalDecisions.CrystalReports.Engine.FieldObject TakhfifInCodeRow = DetailSection.ReportObjects["TakhfifInCodeRow"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Fish
                TakhfifInCodeRow.Height = theReport.DetailSection2.Height;//Fish



                SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();

                // Sarbarg1 is centred by putting its left edge at half the spare width. With
                // WidthOfReport 4000 and a field width of 3000, the left edge becomes 500. When
                // the field is as wide as the page or wider, it is pinned to 0, and its text is
                // centred inside the field.
                CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg1 = DetailSectionRows.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Full
                if (WidthOfReport - Sarbarg1.Width > 0)
                {
                    Sarbarg1.Left = (WidthOfReport - Sarbarg1.Width) / 2;//Full
                }
                else
                {
                    Sarbarg1.Left = 0;
                }
                Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // Per-user font for Sarbarg1. The style string is scanned case-insensitively:
                // "bold" sets Bold, "regular" then resets to Regular, and "italic", "strikeout"
                // and "underline" are OR-ed on top. So "Bold, Italic" gives Bold|Italic, while any
                // string that contains "regular" loses Bold but keeps the later flags. Every
                // styled object below repeats this parsing.
                string MyStrFonSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                string MyStrStylSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                System.Drawing.FontStyle myfont3f2 = System.Drawing.FontStyle.Regular;
                if (MyStrStylSarbarg1.ToLower().IndexOf("bold") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Bold;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("regular") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Regular;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("italic") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Italic;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Strikeout;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("underline") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Underline;
                }

                // Size and colour are read even when no font name is stored. The colour integer
                // goes to Color.FromArgb as a packed 32-bit ARGB value, so the stored number
                // carries its alpha byte as well as the colour.
                int MyIntSarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                int MyIntSarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");

                Sarbarg1.Color = System.Drawing.Color.FromArgb(MyIntSarbarg1ForeColorCode);
                // With no stored font name, the heading keeps B Tehran 20pt bold and ignores the
                // stored size and style. With a name, the stored size is used as it is.
                // System.Drawing.Font rejects sizes of zero or less, so a stored font name needs a
                // positive stored size alongside it.
                System.Drawing.Font MyFontSarbarg1 = new System.Drawing.Font("B Tehran", 20F, System.Drawing.FontStyle.Bold);
                if (MyStrFonSarbarg1 != "")
                {
                    MyFontSarbarg1 = new System.Drawing.Font(MyStrFonSarbarg1, MyIntSarbarg1FontSize, myfont3f2);
                }
                Sarbarg1.ApplyFont(MyFontSarbarg1);

                // Sarbarg2 gets the same centring, style parsing and fallback font as Sarbarg1,
                // driven by its own SpeedInvoiceSarbarg2 keys. Both objects sit in
                // DetailSectionRows.
                CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg2 = DetailSectionRows.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Full
                if (WidthOfReport - Sarbarg2.Width > 0)
                {
                    Sarbarg2.Left = (WidthOfReport - Sarbarg2.Width) / 2;//Full
                }
                else
                {
                    Sarbarg2.Left = 0;
                }
                Sarbarg2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // The Sarbarg1 variables are reused for every later object. Each block reassigns
                // name, style, size and colour before use, so moving a block without its reads
                // would carry over another object's settings.
                MyStrFonSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                MyStrStylSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");
                myfont3f2 = System.Drawing.FontStyle.Regular;
                if (MyStrStylSarbarg1.ToLower().IndexOf("bold") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Bold;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("regular") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Regular;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("italic") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Italic;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Strikeout;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("underline") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Underline;
                }

                MyIntSarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                MyIntSarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");

                Sarbarg2.Color = System.Drawing.Color.FromArgb(MyIntSarbarg1ForeColorCode);
                MyFontSarbarg1 = new System.Drawing.Font("B Tehran", 20F, System.Drawing.FontStyle.Bold);
                if (MyStrFonSarbarg1 != "")
                {
                    MyFontSarbarg1 = new System.Drawing.Font(MyStrFonSarbarg1, MyIntSarbarg1FontSize, myfont3f2);
                }
                Sarbarg2.ApplyFont(MyFontSarbarg1);

                // EndComment1 is the only end comment looked up in FooterSection; the others come
                // from DetailSectionRows. Its centring test uses >= 0, which differs from the
                // Sarbarg test only when the widths are equal, and both cases then give 0.
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1 = FooterSection.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Footer
                if (WidthOfReport - EndComment1.Width >= 0)
                {
                    EndComment1.Left = (WidthOfReport - EndComment1.Width) / 2;//Footer
                }
                else
                {
                    EndComment1.Left = 0;
                }
                EndComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                MyStrFonSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                MyStrStylSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                myfont3f2 = System.Drawing.FontStyle.Regular;
                if (MyStrStylSarbarg1.ToLower().IndexOf("bold") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Bold;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("regular") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Regular;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("italic") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Italic;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Strikeout;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("underline") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Underline;
                }

                MyIntSarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                MyIntSarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");

                EndComment1.Color = System.Drawing.Color.FromArgb(MyIntSarbarg1ForeColorCode);
                // End comments fall back to B Tehran 11pt bold when no font name is stored for
                // them.
                MyFontSarbarg1 = new System.Drawing.Font("B Tehran", 11F, System.Drawing.FontStyle.Bold);
                if (MyStrFonSarbarg1 != "")
                {
                    MyFontSarbarg1 = new System.Drawing.Font(MyStrFonSarbarg1, MyIntSarbarg1FontSize, myfont3f2);
                }
                EndComment1.ApplyFont(MyFontSarbarg1);

                // EndComment2 to EndComment5 are positioned from Sarbarg1's width, not their own.
                // Whenever Sarbarg1 fits, their left edge therefore equals Sarbarg1's left edge,
                // and resizing Sarbarg1 in the template moves them too.
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment2 = DetailSectionRows.ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Footer
                if (WidthOfReport - Sarbarg1.Width >= 0)
                {
                    EndComment2.Left = (WidthOfReport - Sarbarg1.Width) / 2;//Footer
                }
                else
                {
                    EndComment2.Left = 0;
                }
                EndComment2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // Font, style, size and colour for EndComment2 come from the
                // SpeedInvoiceEndComment2 keys, with the same parsing as the headings.
                MyStrFonSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                MyStrStylSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");
                myfont3f2 = System.Drawing.FontStyle.Regular;
                if (MyStrStylSarbarg1.ToLower().IndexOf("bold") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Bold;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("regular") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Regular;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("italic") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Italic;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Strikeout;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("underline") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Underline;
                }

                MyIntSarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                MyIntSarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");

                EndComment2.Color = System.Drawing.Color.FromArgb(MyIntSarbarg1ForeColorCode);
                MyFontSarbarg1 = new System.Drawing.Font("B Tehran", 11F, System.Drawing.FontStyle.Bold);
                if (MyStrFonSarbarg1 != "")
                {
                    MyFontSarbarg1 = new System.Drawing.Font(MyStrFonSarbarg1, MyIntSarbarg1FontSize, myfont3f2);
                }
                EndComment2.ApplyFont(MyFontSarbarg1);

                // Same placement from Sarbarg1.Width and the same font handling as EndComment2,
                // using the SpeedInvoiceEndComment3 keys.
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment3 = DetailSectionRows.ReportObjects["EndComment3"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Footer
                if (WidthOfReport - Sarbarg1.Width >= 0)
                {
                    EndComment3.Left = (WidthOfReport - Sarbarg1.Width) / 2;//Footer
                }
                else
                {
                    EndComment3.Left = 0;
                }
                EndComment3.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                MyStrFonSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                MyStrStylSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");
                myfont3f2 = System.Drawing.FontStyle.Regular;
                if (MyStrStylSarbarg1.ToLower().IndexOf("bold") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Bold;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("regular") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Regular;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("italic") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Italic;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Strikeout;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("underline") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Underline;
                }

                MyIntSarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                MyIntSarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");

                EndComment3.Color = System.Drawing.Color.FromArgb(MyIntSarbarg1ForeColorCode);
                MyFontSarbarg1 = new System.Drawing.Font("B Tehran", 11F, System.Drawing.FontStyle.Bold);
                if (MyStrFonSarbarg1 != "")
                {
                    MyFontSarbarg1 = new System.Drawing.Font(MyStrFonSarbarg1, MyIntSarbarg1FontSize, myfont3f2);
                }
                EndComment3.ApplyFont(MyFontSarbarg1);

                // EndComment4 repeats the pattern with the SpeedInvoiceEndComment4 keys.
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment4 = DetailSectionRows.ReportObjects["EndComment4"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Footer
                if (WidthOfReport - Sarbarg1.Width >= 0)
                {
                    EndComment4.Left = (WidthOfReport - Sarbarg1.Width) / 2;//Footer
                }
                else
                {
                    EndComment4.Left = 0;
                }
                EndComment4.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                MyStrFonSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                MyStrStylSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");
                myfont3f2 = System.Drawing.FontStyle.Regular;
                if (MyStrStylSarbarg1.ToLower().IndexOf("bold") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Bold;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("regular") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Regular;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("italic") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Italic;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Strikeout;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("underline") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Underline;
                }

                MyIntSarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                MyIntSarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");

                EndComment4.Color = System.Drawing.Color.FromArgb(MyIntSarbarg1ForeColorCode);
                MyFontSarbarg1 = new System.Drawing.Font("B Tehran", 11F, System.Drawing.FontStyle.Bold);
                if (MyStrFonSarbarg1 != "")
                {
                    MyFontSarbarg1 = new System.Drawing.Font(MyStrFonSarbarg1, MyIntSarbarg1FontSize, myfont3f2);
                }
                EndComment4.ApplyFont(MyFontSarbarg1);

                // EndComment5 repeats the pattern with the SpeedInvoiceEndComment5 keys and is the
                // last heading-style object restyled in this branch.
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment5 = DetailSectionRows.ReportObjects["EndComment5"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Footer
                if (WidthOfReport - Sarbarg1.Width >= 0)
                {
                    EndComment5.Left = (WidthOfReport - Sarbarg1.Width) / 2;//Footer
                }
                else
                {
                    EndComment5.Left = 0;
                }
                EndComment5.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                MyStrFonSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                MyStrStylSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");
                myfont3f2 = System.Drawing.FontStyle.Regular;
                if (MyStrStylSarbarg1.ToLower().IndexOf("bold") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Bold;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("regular") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Regular;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("italic") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Italic;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Strikeout;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("underline") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Underline;
                }

                MyIntSarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                MyIntSarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");

                EndComment5.Color = System.Drawing.Color.FromArgb(MyIntSarbarg1ForeColorCode);
                MyFontSarbarg1 = new System.Drawing.Font("B Tehran", 11F, System.Drawing.FontStyle.Bold);
                if (MyStrFonSarbarg1 != "")
                {
                    MyFontSarbarg1 = new System.Drawing.Font(MyStrFonSarbarg1, MyIntSarbarg1FontSize, myfont3f2);
                }
                EndComment5.ApplyFont(MyFontSarbarg1);

                // Box_Top spans the full content width. It is suppressed unless the per-user
                // SpeedInvoiceRepBorder flag is set. The same flag, together with the Sarbarg1
                // text, later decides whether ReportHeaderSection3 is hidden.
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_Top = DetailSectionRows.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;//Full
                Box_Top.Left = 0;
                Box_Top.Right = WidthOfReport;

                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
                {
                    Box_Top.ObjectFormat.EnableSuppress = true;
                }

                // These boxes and lines are stretched from 0 to WidthOfReport, so they match the
                // current paper and margins rather than the width drawn in the designer.
                CrystalDecisions.CrystalReports.Engine.LineObject Line_Sarbarg2 = HeaderSection2.ReportObjects["Line_Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.LineObject;//Full
                Line_Sarbarg2.Left = 0;
                Line_Sarbarg2.Right = WidthOfReport;

                CrystalDecisions.CrystalReports.Engine.BoxObject Box_Footer = FooterSection.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;//Footer
                Box_Footer.Left = 0;
                Box_Footer.Right = WidthOfReport;

                CrystalDecisions.CrystalReports.Engine.LineObject LineFooter1 = FooterSection.ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;//Footer
                LineFooter1.Left = 0;
                LineFooter1.Right = WidthOfReport;

                // TitleBox also extends to the bottom of its section, so it grows with whatever
                // the section holds.
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_TitleBox = DetailSectionRows.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;//Full
                Box_TitleBox.Left = 0;
                Box_TitleBox.Right = WidthOfReport;//Full
                Box_TitleBox.EnableExtendToBottomOfSection = true;

                // BoxDetail's Top and Bottom are both set to 0. Only its horizontal extent follows
                // the content width.
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_BoxDetail = DetailSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                Box_BoxDetail.Left = 0;
                Box_BoxDetail.Right = WidthOfReport;//Full
                Box_BoxDetail.Top = 0;
                Box_BoxDetail.Bottom = 0;

                // These two lines use PageContentWidth read again. It still equals WidthOfReport
                // here because the column loop has not yet started reducing that variable.
                CrystalDecisions.CrystalReports.Engine.LineObject Line_LineHorDetail = DetailSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                Line_LineHorDetail.Left = 0;
                Line_LineHorDetail.Right = theReport.PrintOptions.PageContentWidth;//Full
                Line_LineHorDetail.EnableExtendToBottomOfSection = true;

                CrystalDecisions.CrystalReports.Engine.LineObject Line_LineHorDetail2 = DetailSection.ReportObjects["LineHorDetail2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                Line_LineHorDetail2.Left = 0;
                Line_LineHorDetail2.Right = theReport.PrintOptions.PageContentWidth;//Full
                Line_LineHorDetail2.EnableExtendToBottomOfSection = true;




                // LineHorDetail is suppressed when this machine prints with product codes. The
                // SpeedInvoiceHorLine branch below only resizes the line and never clears
                // EnableSuppress, so product-code printing keeps it hidden either way.
                // LineHorDetail2 is not suppressed anywhere in this branch.
                if (m_PcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                {
                    Line_LineHorDetail.ObjectFormat.EnableSuppress = true;
                }

                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                {
                    Line_LineHorDetail.Left = 0;
                    Line_LineHorDetail.Right = theReport.PrintOptions.PageContentWidth;//Full
                    Line_LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    Line_LineHorDetail.ObjectFormat.EnableSuppress = true;
                }


                // RadifIndex is kept after the layout loop because it marks where placement
                // stopped. zar tracks the last column actually placed and starts at 0, so when no
                // column is placed the first configured entry gets the border change below.
                int RadifIndex = 0;
                int zar = RadifIndex;


                // The column layout is a named setup saved under the SpeedInvoiceSetting group for
                // the current user. The setup's name is itself another per-user setting.
                string MyRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
                Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
                IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> FieldNamezees;
                FieldNamezees = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", MyRepDefaultName);
                // When no saved setup exists under that name, a built-in list of six entries is
                // used in the order they are added. Order matters: the loop below puts the first
                // entry at the right edge and each later one to its left.
                if (FieldNamezees.Count == 0)
                {
                    FieldNamezees = new List<PrintDATA.AdvancedPrintSetupDATA>();
                    int myCounter = 1;
                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, myCounter++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, myCounter++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, myCounter++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, myCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, myCounter++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));

                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, myCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                }
                // Lays out the item columns right to left. A visible column's width is its Pahna
                // value times 55, and the cursor moves left by that width plus a 40 gap. Example:
                // with content width 4000, Pahna 30 gives 1650 and a left edge of 4000-1650-40 =
                // 2310. A next Pahna of 7 gives 385 and a left edge of 1885. The heading object
                // named FieldName plus "1" gets the same left edge and width.
                for (RadifIndex = 0; RadifIndex < FieldNamezees.Count; RadifIndex++)
                {
                    // Objects are looked up by the configured FieldName. A visible entry without a
                    // matching FieldObject is skipped and takes no width. A hidden entry is
                    // suppressed directly, so its FieldName and its "1" heading object must both
                    // exist in DetailSection.
                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldObject2F = DetailSection.ReportObjects[FieldNamezees[RadifIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject ztextObject2F = DetailSection.ReportObjects[FieldNamezees[RadifIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (FieldNamezees[RadifIndex].Namayesh)
                    {
                        if (FieldObject2F != null)
                        {
                            // Same style parsing as the headings above, applied to the entry's
                            // GhalamStyle string. The font itself uses GhalamName and GhalamSize.
                            System.Drawing.FontStyle myfont2f = System.Drawing.FontStyle.Regular;

                            if (FieldNamezees[RadifIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                myfont2f = System.Drawing.FontStyle.Bold;
                            }

                            if (FieldNamezees[RadifIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                myfont2f = System.Drawing.FontStyle.Regular;
                            }

                            if (FieldNamezees[RadifIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                myfont2f = myfont2f | System.Drawing.FontStyle.Italic;
                            }

                            if (FieldNamezees[RadifIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                myfont2f = myfont2f | System.Drawing.FontStyle.Strikeout;
                            }

                            if (FieldNamezees[RadifIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                myfont2f = myfont2f | System.Drawing.FontStyle.Underline;
                            }



                            System.Drawing.Font sysfont = new System.Drawing.Font(FieldNamezees[RadifIndex].GhalamName, FieldNamezees[RadifIndex].GhalamSize, myfont2f);

                            FieldObject2F.ApplyFont(sysfont);

                            // JahateNamayesh values 1, 2 and 3 map to left, centre and right
                            // alignment. Any other value leaves the template's alignment
                            // unchanged.
                            switch (FieldNamezees[RadifIndex].JahateNamayesh)
                            {
                                case 1:
                                    FieldObject2F.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    FieldObject2F.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    FieldObject2F.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }


                            // The column height follows the detail row height chosen earlier, so
                            // that height must be set before this loop runs.
                            FieldObject2F.Height = DetailSection.Height;
                            FieldObject2F.Width = FieldNamezees[RadifIndex].Pahna * 55;
                            // A column whose left edge would fall below 0 does not fit. It and its
                            // heading are suppressed, and the loop stops with RadifIndex still on
                            // that entry. The cleanup loop further down then hides this entry and
                            // every later one.
                            WidthOfReport = WidthOfReport - FieldObject2F.Width - 40;
                            if (WidthOfReport >= 0)
                            {
                                FieldObject2F.Left = WidthOfReport;
                                FieldObject2F.Top = 0;
                                ztextObject2F.Left = WidthOfReport;
                                ztextObject2F.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                ztextObject2F.Text = FieldNamezees[RadifIndex].OnvaneTitr;
                                ztextObject2F.Width = FieldObject2F.Width;
                                // Only columns that were actually placed update zar, so after the
                                // loop it holds the leftmost placed column.
                                zar = RadifIndex;
                            }
                            else//خروج در صورت طویل شدن صفحه
                            {
                                FieldObject2F.ObjectFormat.EnableSuppress = true;
                                ztextObject2F.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            // With SpeedInvoiceVerLine set, each placed column gets a left border
                            // that acts as a vertical separator. The setting is read once per
                            // column.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                            {
                                FieldObject2F.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }

                    }
                    else
                    {
                        // Entries marked as not shown are hidden but take no width, so later
                        // columns move right to fill the space.
                        FieldObject2F.ObjectFormat.EnableSuppress = true;
                        ztextObject2F.ObjectFormat.EnableSuppress = true;
                    }
                }

                // The leftmost placed column loses its left border, so no separator is drawn at
                // the page's left edge. Its heading object's border is cleared as well.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObject3F = DetailSection.ReportObjects[FieldNamezees[zar].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject TextObject3F = DetailSection.ReportObjects[FieldNamezees[zar].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                FieldObject3F.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                TextObject3F.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                // When the layout loop ran to the end, RadifIndex equals the entry count and this
                // loop does nothing. After an overflow break, it hides the entry that did not fit
                // and all entries after it, including ones marked visible.
                for (int i = RadifIndex; i < FieldNamezees.Count; i++)
                {
                    FieldObject3F = DetailSection.ReportObjects[FieldNamezees[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    TextObject3F = DetailSection.ReportObjects[FieldNamezees[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (FieldObject3F != null)
                    {
                        FieldObject3F.ObjectFormat.EnableSuppress = true;
                        TextObject3F.ObjectFormat.EnableSuppress = true;
                    }
                }



                // The typed dataset gets three tables filled here: SpeedInvoiceDT with one row per
                // item, SpeedAdjustmentDT with one summary row, and SpeedInvoiceArmDT loaded from
                // the database. QRDT gets a row only when QR printing succeeds.
                Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet SpeedInvoice_DataSet1 = new Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet();

                SpeedInvoiceDATA _SpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(_SpeedInvoiceId);

                decimal VMandehHesab = new decimal(0);
                // The balance lookup is made only when this per-user flag is set. Otherwise every
                // row carries 0 and the CustomerMandeh footer section is hidden.
                bool MyBool = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");

                if (MyBool)
                {
                    VMandehHesab = m_CustomerDA.RetMandehHesab(_SpeedInvoiceDATA.theCustomer.CustomerId);
                }
                theReport.ReportFooterSection_CustomerMandeh.SectionFormat.EnableSuppress = !MyBool;

                // Each item becomes one row. Invoice-level values such as customer, payment fields
                // and totals are copied into every row, so the report can read them from any row.
                // Text that is blank after trimming becomes "---", so no empty cell is printed.
                for (int i = 0; i < _SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                {
                    DataRow drowww = SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].NewRow();
                    drowww["CustomerMandeh"] = VMandehHesab;
                    drowww["SpeedInvoiceId"] = _SpeedInvoiceId;

                    drowww["StartDate"] = _SpeedInvoiceDATA.StartDate;
                    drowww["StartTime"] = _SpeedInvoiceDATA.StartTime;
                    drowww["CustomerCode"] = _SpeedInvoiceDATA.theCustomer.CustomerCode;
                    if (drowww["CustomerCode"].ToString().Trim() == "")
                    {
                        drowww["CustomerCode"] = "---";
                    }
                    drowww["CustomerName"] = _SpeedInvoiceDATA.theCustomer.FirstName + " " + _SpeedInvoiceDATA.theCustomer.LastName;
                    if (drowww["CustomerName"].ToString().Trim() == "")
                    {
                        drowww["CustomerName"] = "---";
                    }
                    drowww["Address"] = _SpeedInvoiceDATA.theCustomer.Address;
                    if (drowww["Address"].ToString().Trim() == "")
                    {
                        drowww["Address"] = "---";
                    }
                    drowww["UserName"] = _SpeedInvoiceDATA.theUser.UserName;
                    if (drowww["UserName"].ToString().Trim() == "")
                    {
                        drowww["UserName"] = "---";
                    }
                    // PeikName is built only when a Thevaseteh person is attached. Otherwise it
                    // stays blank and is then replaced by "---" like the other text fields.
                    // TheSpeedInvoiceVaseteh itself is read without a null check.
                    if (_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        drowww["PeikName"] = _SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + _SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        drowww["PeikName"] = "";
                    }
                    if (drowww["PeikName"].ToString().Trim() == "")
                    {
                        drowww["PeikName"] = "---";
                    }
                    // Item-level values; TheProduct and theUOM are dereferenced for every item.
                    drowww["ProductName"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    drowww["Few"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                    drowww["UOMName"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].theUOM.UOMName;
                    drowww["Price"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].Price;
                    drowww["TotalPrice"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].TotalPrice;
                    drowww["FNaghd"] = _SpeedInvoiceDATA.FNaghd;
                    drowww["FNesieh"] = _SpeedInvoiceDATA.FNesieh;
                    drowww["Bon"] = _SpeedInvoiceDATA.Bon;
                    drowww["FCart"] = _SpeedInvoiceDATA.Fcart;
                    drowww["SubTotalPrice"] = _SpeedInvoiceDATA.SubTotalPrice;
                    drowww["TotalDiscount"] = _SpeedInvoiceDATA.TotalDiscount;
                    drowww["TotalCharge"] = _SpeedInvoiceDATA.TotalCharge;
                    drowww["Description"] = _SpeedInvoiceDATA.Description;
                    if (drowww["Description"].ToString().Trim() == "")
                    {
                        drowww["Description"] = "---";
                    }
                    drowww["DeskNumber"] = _SpeedInvoiceDATA.DeskNumber;
                    drowww["Outer_Order"] = _SpeedInvoiceDATA.Outer_Order;
                    drowww["PlaceId"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                    drowww["KitchenId"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                    drowww["ItemDescription"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                    if (drowww["ItemDescription"].ToString().Trim() == "")
                    {
                        drowww["ItemDescription"] = "---";
                    }
                    drowww["InvoiceType"] = _SpeedInvoiceDATA.InvoiceType;
                    drowww["LocationName"] = _SpeedInvoiceDATA.TheLocation.LocationName;
                    if (drowww["LocationName"].ToString().Trim() == "")
                    {
                        drowww["LocationName"] = "---";
                    }
                    // FewGuest is stored as text, unlike the numeric fields around it.
                    drowww["FewGuest"] = _SpeedInvoiceDATA.FewGuest.ToString();
                    drowww["OfficeTel"] = _SpeedInvoiceDATA.theCustomer.OfficeTel;
                    if (drowww["OfficeTel"].ToString().Trim() == "")
                    {
                        drowww["OfficeTel"] = "---";
                    }
                    drowww["OfficeMobile"] = _SpeedInvoiceDATA.theCustomer.OfficeMobile;
                    if (drowww["OfficeMobile"].ToString().Trim() == "")
                    {
                        drowww["OfficeMobile"] = "---";
                    }

                    // ProductCode, the discount values and the row's own subtotal come from the
                    // item. TotalProduct comes from the invoice and repeats on every row.
                    drowww["ProductCode"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductCode;

                    drowww["DiscountPercent"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountPercent;
                    drowww["DiscountValue"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountValue;
                    drowww["TotalProduct"] = _SpeedInvoiceDATA.TotalProduct;


                    drowww["RowSubTotalPrice"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].SubTotalPrice;

                    #region SetTimeWork
                    // TimeWork is the item's duration in minutes multiplied by Few. If either time
                    // is an empty string, the cell is left blank, and the pass further down may
                    // turn it into "---". Example: 10:00 to 11:15 with Few 1 gives 60*1*1.25 = 75,
                    // which is then passed through FixedMyNumber.
                    string txtworkStart = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].FirstTime;
                    string txtworkEnd = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].EndTime;

                    if (txtworkStart == "" || txtworkEnd == "")
                    {
                        drowww["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan start = TimeSpan.Parse(txtworkStart);
                        TimeSpan end = TimeSpan.Parse(txtworkEnd);
                        TimeSpan totalExecTime = end - start;
                        string pp = m_CommonDA.FixedMyNumber((60 * _SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few * (decimal)totalExecTime.TotalHours).ToString());
                        // An end time earlier than the start means the period crosses midnight.
                        // The start is rebuilt on today's date and the end on tomorrow's, using
                        // characters 0-1 as hours and 3-4 as minutes. Times must therefore be
                        // stored with two-digit hours and minutes. Example: 22:00 to 01:30 with
                        // Few 2 is 3.5 hours, so 60*2*3.5 = 420. The negative value computed just
                        // above is replaced.
                        if (end < start)
                        {
                            DateTime now = DateTime.Now;
                            DateTime tomorrow = now.AddDays(1);
                            DateTime dtStart = new System.DateTime(now.Year, now.Month, now.Day, Convert.ToInt32(txtworkStart.Substring(0, 2)), Convert.ToInt32(txtworkStart.Substring(3, 2)), 0);
                            DateTime dtEnd = new System.DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(txtworkEnd.Substring(0, 2)), Convert.ToInt32(txtworkEnd.Substring(3, 2)), 0);
                            pp = m_CommonDA.FixedMyNumber((60 * _SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few * (decimal)dtEnd.Subtract(dtStart).TotalHours).ToString());
                        }
                        drowww["TimeWork"] = pp;
                    }
                    #endregion
                    // The row is added only after every column, TimeWork included, has been set.
                    SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows.Add(drowww);
                }

                // Reads the invoice subtotal back from the first item row, so the invoice must
                // have at least one item. The same value is on every row.
                decimal MyDecSubTotalPrice = Convert.ToDecimal(SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[0]["SubTotalPrice"].ToString());

                #region AddAdjustments
                // Adjustments are matched against three ids read from software settings. Each
                // match assigns rather than adds, so if an invoice has two adjustments with the
                // same id, the last one in the list wins. Adjustments with any other id are
                // ignored.
                SpeedInvoiceAdjustmentDA aSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
                IList<SpeedInvoiceAdjustmentDATA> aSpeedInvoiceAdjustmentDATAs = aSpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId);
                decimal MyDecSumAmountService = new decimal(0);
                decimal MyDecSumAmountAfzoodeh = new decimal(0);
                decimal MyDecSumAmountDiscount = new decimal(0);
                int ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int ForiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int ForiTakhfifAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                int i22;
                for (i22 = 0; i22 < aSpeedInvoiceAdjustmentDATAs.Count; i22++)
                {
                    if (aSpeedInvoiceAdjustmentDATAs[i22].AdjustmentId == ForiTakhfifAdjustmentId)
                    {
                        MyDecSumAmountDiscount = aSpeedInvoiceAdjustmentDATAs[i22].Amount;
                    }
                    else if (aSpeedInvoiceAdjustmentDATAs[i22].AdjustmentId == ForiServiceAdjustmentId)
                    {
                        MyDecSumAmountService = aSpeedInvoiceAdjustmentDATAs[i22].Amount;
                    }
                    else if (aSpeedInvoiceAdjustmentDATAs[i22].AdjustmentId == ForiAfzoodehAdjustmentId)
                    {
                        MyDecSumAmountAfzoodeh = aSpeedInvoiceAdjustmentDATAs[i22].Amount;
                    }
                }

                // Exactly one SpeedAdjustmentDT row is added. Any of the three adjustment types
                // the invoice lacks shows as 0.
                DataRow drSpeedAdjustmentRowDSDT = SpeedInvoice_DataSet1.Tables["SpeedAdjustmentDT"].NewRow();
                drSpeedAdjustmentRowDSDT["SpeedInvoiceId"] = _SpeedInvoiceId;
                drSpeedAdjustmentRowDSDT["Service"] = MyDecSumAmountService;
                drSpeedAdjustmentRowDSDT["Afzoodeh"] = MyDecSumAmountAfzoodeh;
                drSpeedAdjustmentRowDSDT["Discount"] = MyDecSumAmountDiscount;
                SpeedInvoice_DataSet1.Tables["SpeedAdjustmentDT"].Rows.Add(drSpeedAdjustmentRowDSDT);
                #endregion



                // InvoiceArm rows are loaded straight into SpeedInvoiceArmDT, with the column
                // aliased to Arm. A CommandTimeout of 0 lets the query run with no time limit.
                string Con = Telbelor.WinUI.Forms.SplashForm.ConStr;
                using (System.Data.SqlClient.SqlConnection conn = new SqlConnection(Con))
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = @"SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                    comm.Parameters.Clear();


                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter(comm))
                        {
                            dataAdapter.SelectCommand = comm;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(SpeedInvoice_DataSet1, "SpeedInvoiceArmDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed load only shows the error text; the invoice is still printed,
                        // without that table's data.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }

                // The address and customer code objects start suppressed. They are shown again
                // only when the customer's own PrintAddress or PrintCode flag is true, and the
                // same flags are also passed as report parameters below.
                CrystalDecisions.CrystalReports.Engine.FieldObject Address1 = FooterSection.ReportObjects["Address1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Footer
                CrystalDecisions.CrystalReports.Engine.FieldObject CustomerCode1 = FooterSection.ReportObjects["CustomerCode1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Footer
                CrystalDecisions.CrystalReports.Engine.TextObject Text_Code = FooterSection.ReportObjects["Text_Code"] as CrystalDecisions.CrystalReports.Engine.TextObject;//Footer
                Address1.ObjectFormat.EnableSuppress = true;
                CustomerCode1.ObjectFormat.EnableSuppress = true;
                Text_Code.ObjectFormat.EnableSuppress = true;
                if (m_SpeedInvoiceDATA.theCustomer.PrintAddress)
                {
                    Address1.ObjectFormat.EnableSuppress = false;
                }
                if (m_SpeedInvoiceDATA.theCustomer.PrintCode)
                {
                    CustomerCode1.ObjectFormat.EnableSuppress = false;
                    Text_Code.ObjectFormat.EnableSuppress = false;
                }

                CrystalDecisions.CrystalReports.Engine.FieldObject Text_DeskNumber = DetailSectionRows.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject DeskNumber2 = DetailSectionRows.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The desk number fields stay visible only when this list's MyInvoiceType is 'R'.
                if (this.MyInvoiceType != 'R')
                {
                    Text_DeskNumber.ObjectFormat.EnableSuppress = true;
                    DeskNumber2.ObjectFormat.EnableSuppress = true;
                }

                // Final pass over every cell of every item row. Blank string cells become "---"
                // and blank decimal cells become 0, which also covers DBNull values because they
                // convert to an empty string. Columns of other types are left as they are.
                for (int i = 0; i < SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                    {
                        if (SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(string))
                            {
                                SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                            }
                            if (SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(decimal))
                            {
                                SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }

                // Grand total = invoice subtotal + service + Afzoodeh amount - discount.
                // Convert.ToInt64 rounds it to a whole number. Example: 500000 + 50000 + 45000 -
                // 20000 = 575000.
                long JameKoleInvoice = (Convert.ToInt64((_SpeedInvoiceDATA.SubTotalPrice + MyDecSumAmountService + MyDecSumAmountAfzoodeh - MyDecSumAmountDiscount)));

                // Per-machine QR option. PrintQRBarcodeinPrint receives the total passed through
                // Gerdkardan and returns two Base64 strings. A single QRDT row with both converted
                // byte arrays is added only when neither string is empty; otherwise the QR footer
                // section is hidden. With the option off, the section is always hidden.
                bool PrintQRBarcode = m_PcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PrintQRBarcode");
                if (PrintQRBarcode)
                {
                    string PictureQRtoPrint1 = "";
                    string PictureQRtoPrint2 = "";
                    this.PrintQRBarcodeinPrint(m_CommonDA.Gerdkardan(JameKoleInvoice), out PictureQRtoPrint1, out PictureQRtoPrint2);

                    if (PictureQRtoPrint1 != "" && PictureQRtoPrint2 != "")
                    {
                        DataRow drowwwQR = SpeedInvoice_DataSet1.Tables["QRDT"].NewRow();
                        drowwwQR["QR1"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(PictureQRtoPrint1);
                        drowwwQR["QR2"] = Telbelor.Model.Data.KFCQRBarcode.Picture_Helper.ConvertBase64ToByte(PictureQRtoPrint2);
                        SpeedInvoice_DataSet1.Tables["QRDT"].Rows.Add(drowwwQR);
                    }
                    else
                    {
                        theReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                    }
                }
                else
                {
                    theReport.ReportFooterSection_QR.SectionFormat.EnableSuppress = true;
                }

                // The data source is bound only after every table has been filled, and the
                // parameters are set afterwards.
                theReport.SetDataSource(SpeedInvoice_DataSet1);
                theReport.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(JameKoleInvoice));
                // AfzoodehSoori is the total times 8.2569 divided by 100, converted to Int64 and
                // passed through Gerdkardan. Example: a total of 1000000 gives 82569 before
                // Gerdkardan.
                long AfzoodehSoori = m_CommonDA.Gerdkardan(Convert.ToInt64((JameKoleInvoice * 8.2569) / 100));
                theReport.SetParameterValue("AfzoodehSoori", AfzoodehSoori);

                // ReportHeaderSection3 is hidden only when the border flag is off and the Sarbarg1
                // text is blank. ReportHeaderSection2 is hidden whenever the Sarbarg2 text is
                // blank.
                string strSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") && strSarbarg1.Trim() == "")
                {
                    theReport.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                }
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                theReport.SetParameterValue("Sarbarg1", strSarbarg1);

                string strSarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                if (strSarbarg2.Trim() == "")
                {
                    theReport.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }
                theReport.SetParameterValue("Sarbarg2", strSarbarg2);

                // Each of these per-machine flags hides one footer section when true. With a flag
                // off, that section keeps the visibility set in the template.
                if (m_PcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori"))
                {
                    theReport.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                }

                if (m_PcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "EndBarcodeNoPrint"))
                {
                    theReport.ReportFooterSection_EndBarcode.SectionFormat.EnableSuppress = true;
                }

                if (m_PcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori"))
                {
                    theReport.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                }

                if (m_PcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori"))
                {
                    theReport.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
                }

                #region Barcode
                // TotalBarcode joins date digits, start-time digits and the invoice id, all read
                // from the first item row. The converted date is cut at positions 0-3, 5-6 and
                // 8-9, so it must come back as YYYY, separator, MM, separator, DD. StartTime must
                // be HH:mm:ss. Example: a start time of 09:05:30 and id 123 give the date digits
                // followed by 090530123.
                string TotalBarcode = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[0]["StartDate"].ToString()));
                string Year1 = TotalBarcode.Substring(0, 4);
                string Month1 = TotalBarcode.Substring(5, 2);
                string Day1 = TotalBarcode.Substring(8, 2);
                string Invoice11 = SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[0]["SpeedInvoiceId"].ToString();
                string StartTime = SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[0]["StartTime"].ToString();
                string Hour1 = StartTime.Substring(0, 2);
                string Minitu1 = StartTime.Substring(3, 2);
                string Second1 = StartTime.Substring(6, 2);
                string RestNumber = Hour1 + Minitu1 + Second1;
                theReport.SetParameterValue("TotalBarcode", Year1 + Month1 + Day1 + RestNumber + Invoice11);
                #endregion

                // All five end comment texts are passed, even when empty. The parameter names are
                // passed exactly as written: EndComment1, then Endcomment2 to Endcomment5.
                string MyStrSpeedInvoiceEndComment1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1");
                string MyStrSpeedInvoiceEndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2");
                string MyStrSpeedInvoiceEndComment3 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3");
                string MyStrSpeedInvoiceEndComment4 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4");
                string MyStrSpeedInvoiceEndComment5 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5");

                theReport.SetParameterValue("EndComment1", MyStrSpeedInvoiceEndComment1);

                theReport.SetParameterValue("Endcomment2", MyStrSpeedInvoiceEndComment2);
                theReport.SetParameterValue("Endcomment3", MyStrSpeedInvoiceEndComment3);
                theReport.SetParameterValue("Endcomment4", MyStrSpeedInvoiceEndComment4);
                theReport.SetParameterValue("Endcomment5", MyStrSpeedInvoiceEndComment5);

                CrystalDecisions.CrystalReports.Engine.BoxObject zsarbarg1 = HeaderSection2.ReportObjects["Arm1"] as CrystalDecisions.CrystalReports.Engine.BoxObject;

                // Template switches are passed here. HasArm and the currency text come from
                // InvoicePrintSettingDA, and the customer's PrintCode and PrintAddress flags come
                // from the first invoice read. SpeedPrintWithProductCode is per machine, and
                // PrintCommentRowInFori is a software-wide setting.
                theReport.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
                theReport.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
                theReport.SetParameterValue("PrintCode", m_SpeedInvoiceDATA.theCustomer.PrintCode);
                theReport.SetParameterValue("PrintAddress", m_SpeedInvoiceDATA.theCustomer.PrintAddress);
                theReport.SetParameterValue("WithProductCode", m_PcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                theReport.SetParameterValue("PrintCommentRowInFori", m_SoftwareSettingDA.GetBoolByName("PrintCommentRowInFori"));


                // The Kalam parameter is set on both paths. When the machine opts out, a single
                // space is passed and the Kalam footer section is hidden; otherwise the text comes
                // from KalamDA.GetKalam.
                bool KalamNoPrint = m_PcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                string kalaam = " ";
                if (!KalamNoPrint)
                {
                    KalamDA kds = new KalamDA();
                    kalaam = kds.GetKalam();
                }
                else
                {
                    theReport.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
                }
                theReport.SetParameterValue("Kalam", kalaam);


                // The PoweredBy footer section is hidden exactly when this per-machine flag is
                // true.
                bool NoPrintWelvevikSite = m_PcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NoPrintWelvevikSite");
                theReport.ReportFooterSection_PoweredBy.SectionFormat.EnableSuppress = NoPrintWelvevikSite;



                #region ".. تنظیمات جوائز ..."

                {

                    // Text_Title is hidden for invoices whose InvoiceType is 'S'.
                    CrystalDecisions.CrystalReports.Engine.TextObject Text_Title = FooterSection.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (m_SpeedInvoiceDATA.InvoiceType == 'S')
                    {
                        Text_Title.ObjectFormat.EnableSuppress = true;
                    }
                    // Alias names of three fixed adjustment ids become the ServiceText,
                    // AfzoodehText and DiscountText labels. If any alias is null, a warning is
                    // shown and the method returns at once, so nothing is printed.
                    Telbelor.Model.Data.AdjustmentDATA Adjustment = m_AdjustmentDA.GetById(6);
                    if (Adjustment.AdjustmentAliasName == null)
                    {
                        MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                        return;
                    }
                    theReport.SetParameterValue("ServiceText", Adjustment.AdjustmentAliasName);

                    Adjustment = m_AdjustmentDA.GetById(8);
                    if (Adjustment.AdjustmentAliasName == null)
                    {
                        MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                        return;
                    }
                    theReport.SetParameterValue("AfzoodehText", Adjustment.AdjustmentAliasName);



                    Adjustment = m_AdjustmentDA.GetById(1);//Discount 
                    if (Adjustment.AdjustmentAliasName == null)
                    {
                        MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                        return;
                    }
                    theReport.SetParameterValue("DiscountText", Adjustment.AdjustmentAliasName);




                    // The lottery footer sections are always hidden here. Their parameters are
                    // still filled with zeros and empty text, so each report parameter has a
                    // value.
                    theReport.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                    theReport.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                    theReport.SetParameterValue("LotteryId", 0);
                    theReport.SetParameterValue("LotteryId", 0);//No Have Lottery
                    theReport.SetParameterValue("NewLotteryId", 0);//No Have Lottery
                    theReport.SetParameterValue("Text1Lottery", "");
                    theReport.SetParameterValue("Text2Lottery", "");
                    string mm;
                    // LotteryDate gets the current time passed through MiladiToShamsi and then
                    // back through ShamsiToMiladi.
                    mm = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                    theReport.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(mm));
                    bool m = m_SoftwareSettingDA.GetBoolByName("DontPrintLotteryDate");
                    theReport.SetParameterValue("DontPrintLotteryDate", m);
                    // Sends one uncollated copy; start and end page 0 print every page.
                    theReport.PrintToPrinter(1, false, 0, 0);




                }
                #endregion


                // Drops the dataset reference and closes and disposes the report. It then forces a
                // garbage collection and waits for finalizers before the method returns.
                SpeedInvoice_DataSet1 = null;

                theReport.Close();
                theReport.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();







            }
            else
            {



                // Same overall flow as the branch above, with another template, its own
                // SpeedInvoiceRasmi setting keys and fewer options. It has no QR, lottery, Kalam
                // or footer-hiding flags.
                Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport theReport = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceRasmi_CrystalReport();
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                MyPcDefaultDA m_PcDefaultDA = new MyPcDefaultDA();

                AdjustmentDA m_AdjustmentDA = new AdjustmentDA();

                Telbelor.DA.SpeedInvoiceDA m_SpeedInvoiceDA = new Telbelor.DA.SpeedInvoiceDA();
                Telbelor.Model.Data.SpeedInvoiceDATA m_SpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(_SpeedInvoiceId);
                System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                string closestPrinter = "";
                string closestPaper = "";
                // The dialog opens preselected on the system default printer, shows the network
                // button and uses the classic dialog style. Cancelling returns without printing.
                // On OK, the printer and its default paper name come from the user's choice, and
                // nothing is stored, so the choice is not remembered for next time.
                closestPrinter = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                closestPaper = ps.DefaultPageSettings.PaperSize.PaperName;
                printDialog1.ShowNetwork = true;
                printDialog1.UseEXDialog = false;
                printDialog1.PrinterSettings.PrinterName = closestPrinter;
                if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    closestPrinter = printDialog1.PrinterSettings.PrinterName;
                    closestPaper = printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                }
                else
                {
                    return;
                }
                pd.PrinterSettings.PrinterName = closestPrinter;
                theReport.PrintOptions.PrinterName = closestPrinter;
                CrystalDecisions.Shared.PageMargins margins = new CrystalDecisions.Shared.PageMargins();

                // Margins use the SpeedInvoiceRasmi keys, with the same scaling by 55 and zero top
                // and bottom.
                int SpeedInvoiceRasmiRightFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRightFori");
                int SpeedInvoiceRasmiLeftFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiLeftFori");

                margins.topMargin = 0;
                margins.rightMargin = SpeedInvoiceRasmiRightFori * 55;
                margins.leftMargin = SpeedInvoiceRasmiLeftFori * 55;
                margins.bottomMargin = 0;
                theReport.PrintOptions.ApplyPageMargins(margins);

                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    int rawkind = 0;
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == closestPaper)
                    {
                        rawkind = System.Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        theReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawkind;
                        break;
                    }
                }

                theReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                // Orientation is left to the printer default, where the other branch forces
                // portrait.
                theReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.DefaultPaperOrientation;
                int WidthOfReport = theReport.PrintOptions.PageContentWidth;


                // This template orders its sections differently. Section1 holds details, Section2
                // the header, and a fifth section holds the Arm rows and EndComment1.
                CrystalDecisions.CrystalReports.Engine.Section DetailSection0 = theReport.ReportDefinition.Sections["Section1"] as CrystalDecisions.CrystalReports.Engine.Section;//Details
                CrystalDecisions.CrystalReports.Engine.Section HeaderSection2 = theReport.ReportDefinition.Sections["Section2"] as CrystalDecisions.CrystalReports.Engine.Section;//Header
                CrystalDecisions.CrystalReports.Engine.Section DetailSection = theReport.ReportDefinition.Sections["Section3"] as CrystalDecisions.CrystalReports.Engine.Section;//DetailRow
                CrystalDecisions.CrystalReports.Engine.Section FooterSection = theReport.ReportDefinition.Sections["Section4"] as CrystalDecisions.CrystalReports.Engine.Section;//Footer
                CrystalDecisions.CrystalReports.Engine.Section ArmSection = theReport.ReportDefinition.Sections["Section5"] as CrystalDecisions.CrystalReports.Engine.Section;//ArmRow


                SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();


                // Only Sarbarg1 and EndComment1 are restyled in this branch. Sarbarg1 uses the
                // same SpeedInvoiceSarbarg1 font keys as the other template, while its text later
                // comes from SpeedInvoiceRasmiSarbarg1.
                CrystalDecisions.CrystalReports.Engine.FieldObject Sarbarg1 = HeaderSection2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Full
                if (WidthOfReport - Sarbarg1.Width > 0)
                {
                    Sarbarg1.Left = (WidthOfReport - Sarbarg1.Width) / 2;//Full
                }
                else
                {
                    Sarbarg1.Left = 0;
                }
                Sarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;



                string MyStrFonSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                string MyStrStylSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
                System.Drawing.FontStyle myfont3f2 = System.Drawing.FontStyle.Regular;
                if (MyStrStylSarbarg1.ToLower().IndexOf("bold") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Bold;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("regular") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Regular;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("italic") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Italic;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Strikeout;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("underline") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Underline;
                }

                int MyIntSarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                int MyIntSarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");

                Sarbarg1.Color = System.Drawing.Color.FromArgb(MyIntSarbarg1ForeColorCode);
                System.Drawing.Font MyFontSarbarg1 = new System.Drawing.Font("B Tehran", 20F, System.Drawing.FontStyle.Bold);
                if (MyStrFonSarbarg1 != "")
                {
                    MyFontSarbarg1 = new System.Drawing.Font(MyStrFonSarbarg1, MyIntSarbarg1FontSize, myfont3f2);
                }
                Sarbarg1.ApplyFont(MyFontSarbarg1);



                // EndComment1 lives in ArmSection here. Its width is reset to the content width
                // minus 40 further down, after this centring has already set its left edge.
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1 = ArmSection.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Footer
                if (WidthOfReport - EndComment1.Width >= 0)
                {
                    EndComment1.Left = (WidthOfReport - EndComment1.Width) / 2;//Footer
                }
                else
                {
                    EndComment1.Left = 0;
                }
                EndComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                MyStrFonSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                MyStrStylSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");
                myfont3f2 = System.Drawing.FontStyle.Regular;
                if (MyStrStylSarbarg1.ToLower().IndexOf("bold") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Bold;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("regular") >= 0)
                {
                    myfont3f2 = System.Drawing.FontStyle.Regular;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("italic") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Italic;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("strikeout") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Strikeout;
                }

                if (MyStrStylSarbarg1.ToLower().IndexOf("underline") >= 0)
                {
                    myfont3f2 = myfont3f2 | System.Drawing.FontStyle.Underline;
                }

                MyIntSarbarg1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                MyIntSarbarg1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");

                EndComment1.Color = System.Drawing.Color.FromArgb(MyIntSarbarg1ForeColorCode);
                MyFontSarbarg1 = new System.Drawing.Font("B Tehran", 11F, System.Drawing.FontStyle.Bold);
                if (MyStrFonSarbarg1 != "")
                {
                    MyFontSarbarg1 = new System.Drawing.Font(MyStrFonSarbarg1, MyIntSarbarg1FontSize, myfont3f2);
                }
                EndComment1.ApplyFont(MyFontSarbarg1);

                // Box_Top wraps Sarbarg1 with 30 units of padding: with Sarbarg1 at left 500 and
                // width 3000, the box spans 470 to 3500. It reads Sarbarg1.Left, so it must come
                // after the centring above. It is hidden unless SpeedInvoiceRasmiRepBorder is set.
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_Top = HeaderSection2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;//Full
                Box_Top.Left = Sarbarg1.Left - 30;
                Box_Top.Right = Box_Top.Left + Sarbarg1.Width + 30;
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepBorder"))
                {
                    Box_Top.ObjectFormat.EnableSuppress = true;
                }

                CrystalDecisions.CrystalReports.Engine.BoxObject Box_End = FooterSection.ReportObjects["Box_End"] as CrystalDecisions.CrystalReports.Engine.BoxObject;//Footer
                Box_End.Left = 0;
                Box_End.Right = WidthOfReport;

                CrystalDecisions.CrystalReports.Engine.BoxObject Box_TitleBox = HeaderSection2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;//Full
                Box_TitleBox.Left = 0;
                Box_TitleBox.Right = WidthOfReport;//Full
                Box_TitleBox.EnableExtendToBottomOfSection = true;

                // BoxDetail gets the same zero Top and Bottom and full-width extent as in the
                // other template.
                CrystalDecisions.CrystalReports.Engine.BoxObject Box_BoxDetail = DetailSection.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
                Box_BoxDetail.Left = 0;
                Box_BoxDetail.Right = WidthOfReport;//Full
                Box_BoxDetail.Top = 0;
                Box_BoxDetail.Bottom = 0;

                CrystalDecisions.CrystalReports.Engine.LineObject Line_LineHorDetail = DetailSection.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
                Line_LineHorDetail.Left = 0;
                Line_LineHorDetail.Right = theReport.PrintOptions.PageContentWidth;//Full
                Line_LineHorDetail.EnableExtendToBottomOfSection = true;

                // There is no product-code test in this branch, so SpeedInvoiceRasmiHorLine alone
                // decides whether LineHorDetail shows.
                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiHorLine"))
                {
                    Line_LineHorDetail.Left = 0;
                    Line_LineHorDetail.Right = theReport.PrintOptions.PageContentWidth;//Full
                    Line_LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    Line_LineHorDetail.ObjectFormat.EnableSuppress = true;
                }


                int RadifIndex = 0;
                int zar = RadifIndex;



                // Columns come from the SpeedInvoiceRasmiSetting group. When no setup is saved,
                // the built-in list starts with a Row entry at the right edge and has no
                // DiscountPercent entry.
                string MyRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiRepDefaultName");
                Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
                IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> FieldNamezees;
                FieldNamezees = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSetting", MyRepDefaultName);
                if (FieldNamezees.Count == 0)
                {
                    FieldNamezees = new List<PrintDATA.AdvancedPrintSetupDATA>();
                    int myCounter = 1;
                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("Row", "ردیف", "ردیف", true, myCounter++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, myCounter++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 30));
                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, myCounter++, "B Nazanin", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", true, myCounter++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, myCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                    FieldNamezees.Add(new PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, myCounter++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));



                }
                // Same right-to-left placement, overflow stop and hiding rules as the earlier
                // layout loop, using SpeedInvoiceRasmiVerLine for the separators. In the same
                // example, a Row entry with Pahna 7 would take 385 and land at 4000-385-40 = 3575.
                for (RadifIndex = 0; RadifIndex < FieldNamezees.Count; RadifIndex++)
                {

                    CrystalDecisions.CrystalReports.Engine.FieldObject FieldObject2F = DetailSection.ReportObjects[FieldNamezees[RadifIndex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    CrystalDecisions.CrystalReports.Engine.TextObject ztextObject2F = DetailSection.ReportObjects[FieldNamezees[RadifIndex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (FieldNamezees[RadifIndex].Namayesh)
                    {

                        if (FieldObject2F != null)
                        {
                            System.Drawing.FontStyle myfont2f = System.Drawing.FontStyle.Regular;

                            if (FieldNamezees[RadifIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                myfont2f = System.Drawing.FontStyle.Bold;
                            }

                            if (FieldNamezees[RadifIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                myfont2f = System.Drawing.FontStyle.Regular;
                            }

                            if (FieldNamezees[RadifIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                myfont2f = myfont2f | System.Drawing.FontStyle.Italic;
                            }

                            if (FieldNamezees[RadifIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                myfont2f = myfont2f | System.Drawing.FontStyle.Strikeout;
                            }

                            if (FieldNamezees[RadifIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                myfont2f = myfont2f | System.Drawing.FontStyle.Underline;
                            }

                            System.Drawing.Font sysfont = new System.Drawing.Font(FieldNamezees[RadifIndex].GhalamName, FieldNamezees[RadifIndex].GhalamSize, myfont2f);

                            FieldObject2F.ApplyFont(sysfont);

                            switch (FieldNamezees[RadifIndex].JahateNamayesh)
                            {
                                case 1:
                                    FieldObject2F.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    FieldObject2F.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    FieldObject2F.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }


                            FieldObject2F.Height = DetailSection.Height;
                            FieldObject2F.Width = FieldNamezees[RadifIndex].Pahna * 55;
                            WidthOfReport = WidthOfReport - FieldObject2F.Width - 40;
                            if (WidthOfReport >= 0)
                            {
                                FieldObject2F.Left = WidthOfReport;
                                FieldObject2F.Top = 0;
                                ztextObject2F.Left = WidthOfReport;
                                ztextObject2F.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                ztextObject2F.Text = FieldNamezees[RadifIndex].OnvaneTitr;
                                ztextObject2F.Width = FieldObject2F.Width;
                                zar = RadifIndex;
                            }
                            else//خروج در صورت طویل شدن صفحه
                            {
                                FieldObject2F.ObjectFormat.EnableSuppress = true;
                                ztextObject2F.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiVerLine"))
                            {
                                FieldObject2F.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }




                        }

                    }
                    else
                    {
                        FieldObject2F.ObjectFormat.EnableSuppress = true;
                        ztextObject2F.ObjectFormat.EnableSuppress = true;
                    }
                }

                // Clears the leftmost placed column's border and, after an overflow, hides the
                // entry that did not fit and all later ones, as in the other branch.
                CrystalDecisions.CrystalReports.Engine.FieldObject FieldObject3F = DetailSection.ReportObjects[FieldNamezees[zar].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject TextObject3F = DetailSection.ReportObjects[FieldNamezees[zar].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                FieldObject3F.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                TextObject3F.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
                for (int i = RadifIndex; i < FieldNamezees.Count; i++)
                {
                    FieldObject3F = DetailSection.ReportObjects[FieldNamezees[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    TextObject3F = DetailSection.ReportObjects[FieldNamezees[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    if (FieldObject3F != null)
                    {
                        FieldObject3F.ObjectFormat.EnableSuppress = true;
                        TextObject3F.ObjectFormat.EnableSuppress = true;
                    }
                }



                Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet SpeedInvoice_DataSet1 = new Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet();

                SpeedInvoiceDATA _SpeedInvoiceDATA = m_SpeedInvoiceDA.GetById(_SpeedInvoiceId);

                decimal VMandehHesab = new decimal(0);
                // The balance is fetched under the same per-user flag, but no footer section is
                // hidden here; the value only reaches the rows.
                bool MyBool = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoicePrintCustomerMandeh");

                if (MyBool)
                {
                    VMandehHesab = m_CustomerDA.RetMandehHesab(_SpeedInvoiceDATA.theCustomer.CustomerId);
                }

                // Rows are built the same way as in the other branch: one per item, with
                // invoice-level values repeated and blank text replaced by "---".
                for (int i = 0; i < _SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                {
                    DataRow drowww = SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].NewRow();
                    drowww["CustomerMandeh"] = VMandehHesab;
                    drowww["SpeedInvoiceId"] = _SpeedInvoiceId;

                    drowww["StartDate"] = _SpeedInvoiceDATA.StartDate;
                    drowww["StartTime"] = _SpeedInvoiceDATA.StartTime;
                    drowww["CustomerCode"] = _SpeedInvoiceDATA.theCustomer.CustomerCode;
                    if (drowww["CustomerCode"].ToString().Trim() == "")
                    {
                        drowww["CustomerCode"] = "---";
                    }
                    drowww["CustomerName"] = _SpeedInvoiceDATA.theCustomer.FirstName + " " + _SpeedInvoiceDATA.theCustomer.LastName;
                    if (drowww["CustomerName"].ToString().Trim() == "")
                    {
                        drowww["CustomerName"] = "---";
                    }
                    drowww["Address"] = _SpeedInvoiceDATA.theCustomer.Address;
                    if (drowww["Address"].ToString().Trim() == "")
                    {
                        drowww["Address"] = "---";
                    }
                    drowww["UserName"] = _SpeedInvoiceDATA.theUser.UserName;
                    if (drowww["UserName"].ToString().Trim() == "")
                    {
                        drowww["UserName"] = "---";
                    }
                    if (_SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        drowww["PeikName"] = _SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + _SpeedInvoiceDATA.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        drowww["PeikName"] = "";
                    }
                    if (drowww["PeikName"].ToString().Trim() == "")
                    {
                        drowww["PeikName"] = "---";
                    }
                    drowww["ProductName"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    drowww["Few"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few;
                    drowww["UOMName"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].theUOM.UOMName;
                    drowww["Price"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].Price;
                    drowww["TotalPrice"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].TotalPrice;
                    drowww["FNaghd"] = _SpeedInvoiceDATA.FNaghd;
                    drowww["FNesieh"] = _SpeedInvoiceDATA.FNesieh;
                    drowww["Bon"] = _SpeedInvoiceDATA.Bon;
                    drowww["FCart"] = _SpeedInvoiceDATA.Fcart;
                    drowww["SubTotalPrice"] = _SpeedInvoiceDATA.SubTotalPrice;
                    drowww["TotalDiscount"] = _SpeedInvoiceDATA.TotalDiscount;
                    drowww["TotalCharge"] = _SpeedInvoiceDATA.TotalCharge;
                    drowww["Description"] = _SpeedInvoiceDATA.Description;
                    if (drowww["Description"].ToString().Trim() == "")
                    {
                        drowww["Description"] = "---";
                    }
                    drowww["DeskNumber"] = _SpeedInvoiceDATA.DeskNumber;
                    drowww["Outer_Order"] = _SpeedInvoiceDATA.Outer_Order;
                    drowww["PlaceId"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                    drowww["KitchenId"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                    drowww["ItemDescription"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description;
                    if (drowww["ItemDescription"].ToString().Trim() == "")
                    {
                        drowww["ItemDescription"] = "---";
                    }
                    drowww["InvoiceType"] = _SpeedInvoiceDATA.InvoiceType;
                    drowww["LocationName"] = _SpeedInvoiceDATA.TheLocation.LocationName;
                    if (drowww["LocationName"].ToString().Trim() == "")
                    {
                        drowww["LocationName"] = "---";
                    }
                    drowww["FewGuest"] = _SpeedInvoiceDATA.FewGuest.ToString();
                    drowww["OfficeTel"] = _SpeedInvoiceDATA.theCustomer.OfficeTel;
                    if (drowww["OfficeTel"].ToString().Trim() == "")
                    {
                        drowww["OfficeTel"] = "---";
                    }
                    drowww["OfficeMobile"] = _SpeedInvoiceDATA.theCustomer.OfficeMobile;
                    if (drowww["OfficeMobile"].ToString().Trim() == "")
                    {
                        drowww["OfficeMobile"] = "---";
                    }

                    drowww["ProductCode"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductCode;

                    drowww["DiscountPercent"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountPercent;
                    drowww["DiscountValue"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountValue;
                    drowww["TotalProduct"] = _SpeedInvoiceDATA.TotalProduct;


                    drowww["RowSubTotalPrice"] = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].SubTotalPrice;

                    #region SetTimeWork
                    // Same TimeWork rule: minutes times Few, with a period that crosses midnight
                    // measured from today to tomorrow.
                    string txtworkStart = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].FirstTime;
                    string txtworkEnd = _SpeedInvoiceDATA.theSpeedInvoiceItem[i].EndTime;

                    if (txtworkStart == "" || txtworkEnd == "")
                    {
                        drowww["TimeWork"] = "";
                    }
                    else
                    {
                        TimeSpan start = TimeSpan.Parse(txtworkStart);
                        TimeSpan end = TimeSpan.Parse(txtworkEnd);
                        TimeSpan totalExecTime = end - start;
                        string pp = m_CommonDA.FixedMyNumber((60 * _SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few * (decimal)totalExecTime.TotalHours).ToString());
                        if (end < start)
                        {

                            DateTime now = DateTime.Now;
                            DateTime tomorrow = now.AddDays(1);

                            DateTime dtStart = new System.DateTime(now.Year, now.Month, now.Day, Convert.ToInt32(txtworkStart.Substring(0, 2)), Convert.ToInt32(txtworkStart.Substring(3, 2)), 0);
                            DateTime dtEnd = new System.DateTime(tomorrow.Year, tomorrow.Month, tomorrow.Day, Convert.ToInt32(txtworkEnd.Substring(0, 2)), Convert.ToInt32(txtworkEnd.Substring(3, 2)), 0);


                            pp = m_CommonDA.FixedMyNumber((60 * _SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few * (decimal)dtEnd.Subtract(dtStart).TotalHours).ToString());


                        }
                        drowww["TimeWork"] = pp;
                    }
                    #endregion
                    SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows.Add(drowww);
                }

                // Same first-row read, which again needs at least one item.
                decimal MyDecSubTotalPrice = Convert.ToDecimal(SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[0]["SubTotalPrice"].ToString());

                #region AddAdjustments
                // Same assign-not-add matching of the three configured adjustment ids into one
                // SpeedAdjustmentDT row.
                SpeedInvoiceAdjustmentDA aSpeedInvoiceAdjustmentDA = new SpeedInvoiceAdjustmentDA();
                IList<SpeedInvoiceAdjustmentDATA> aSpeedInvoiceAdjustmentDATAs = aSpeedInvoiceAdjustmentDA.GetSpeedInvoiceAdjustmentBySpeedInvoiceId(_SpeedInvoiceId);
                decimal MyDecSumAmountService = new decimal(0);
                decimal MyDecSumAmountAfzoodeh = new decimal(0);
                decimal MyDecSumAmountDiscount = new decimal(0);
                int ForiServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int ForiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int ForiTakhfifAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");
                int i22;
                for (i22 = 0; i22 < aSpeedInvoiceAdjustmentDATAs.Count; i22++)
                {
                    if (aSpeedInvoiceAdjustmentDATAs[i22].AdjustmentId == ForiTakhfifAdjustmentId)
                    {
                        MyDecSumAmountDiscount = aSpeedInvoiceAdjustmentDATAs[i22].Amount;
                    }
                    else if (aSpeedInvoiceAdjustmentDATAs[i22].AdjustmentId == ForiServiceAdjustmentId)
                    {
                        MyDecSumAmountService = aSpeedInvoiceAdjustmentDATAs[i22].Amount;
                    }
                    else if (aSpeedInvoiceAdjustmentDATAs[i22].AdjustmentId == ForiAfzoodehAdjustmentId)
                    {
                        MyDecSumAmountAfzoodeh = aSpeedInvoiceAdjustmentDATAs[i22].Amount;
                    }
                }

                DataRow drSpeedAdjustmentRowDSDT = SpeedInvoice_DataSet1.Tables["SpeedAdjustmentDT"].NewRow();
                drSpeedAdjustmentRowDSDT["SpeedInvoiceId"] = _SpeedInvoiceId;
                drSpeedAdjustmentRowDSDT["Service"] = MyDecSumAmountService;
                drSpeedAdjustmentRowDSDT["Afzoodeh"] = MyDecSumAmountAfzoodeh;
                drSpeedAdjustmentRowDSDT["Discount"] = MyDecSumAmountDiscount;
                SpeedInvoice_DataSet1.Tables["SpeedAdjustmentDT"].Rows.Add(drSpeedAdjustmentRowDSDT);
                #endregion

                // Same InvoiceArm load into SpeedInvoiceArmDT. On error, the message is shown and
                // printing continues.
                string Con = Telbelor.WinUI.Forms.SplashForm.ConStr;
                using (System.Data.SqlClient.SqlConnection conn = new SqlConnection(Con))
                using (SqlCommand comm = new SqlCommand())
                {
                    comm.Connection = conn;
                    comm.CommandType = CommandType.Text;
                    comm.CommandText = @"SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
                    comm.Parameters.Clear();


                    try
                    {
                        conn.Open();
                        using (SqlDataAdapter dataAdapter = new SqlDataAdapter(comm))
                        {
                            dataAdapter.SelectCommand = comm;
                            dataAdapter.SelectCommand.CommandTimeout = 0;
                            dataAdapter.Fill(SpeedInvoice_DataSet1, "SpeedInvoiceArmDT");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }

                // The column loop has used up WidthOfReport, so it is reset to the full content
                // width before the header fields are anchored to the right edge.
                WidthOfReport = theReport.PrintOptions.PageContentWidth;
                CrystalDecisions.CrystalReports.Engine.TextObject Text_Shomareh = (object)HeaderSection2.ReportObjects["Text_Shomareh"] as CrystalDecisions.CrystalReports.Engine.TextObject;//Header   
                // Header labels are anchored to the right with a 40 gap. With content width 4000
                // and Text_Shomareh 600 wide, it sits at 3360, and an 800-wide SpeedInvoiceId1
                // sits 40 further left at 2520. CustomerName1 is placed from the page edge with an
                // 80 gap, whatever Text_Name's width.
                Text_Shomareh.Left = WidthOfReport - Text_Shomareh.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject SpeedInvoiceId1 = (object)HeaderSection2.ReportObjects["SpeedInvoiceId1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                SpeedInvoiceId1.Left = Text_Shomareh.Left - SpeedInvoiceId1.Width - 40;


                CrystalDecisions.CrystalReports.Engine.TextObject Text_Name = (object)HeaderSection2.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject;//Header   
                Text_Name.Left = WidthOfReport - Text_Name.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject CustomerName1 = (object)HeaderSection2.ReportObjects["CustomerName1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CustomerName1.Left = WidthOfReport - CustomerName1.Width - 80;

                // Description1 is anchored to the right like the header labels. EndComment1 is
                // stretched to the content width minus 40.
                CrystalDecisions.CrystalReports.Engine.FieldObject Description1 = (object)FooterSection.ReportObjects["Description1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;//Footer    
                Description1.Left = WidthOfReport - Description1.Width - 40;
                CrystalDecisions.CrystalReports.Engine.FieldObject EndComment1gh = (object)ArmSection.ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                EndComment1gh.Width = WidthOfReport - 40;

                CrystalDecisions.CrystalReports.Engine.FieldObject Text_DeskNumber = HeaderSection2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.FieldObject DeskNumber2 = HeaderSection2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                // The desk number fields stay visible only when MyInvoiceType is 'D', not the 'R'
                // tested in the other branch.
                if (this.MyInvoiceType != 'D')
                {
                    Text_DeskNumber.ObjectFormat.EnableSuppress = true;
                    DeskNumber2.ObjectFormat.EnableSuppress = true;
                }

                // Same blank-cell pass as above: "---" for strings and 0 for decimals.
                for (int i = 0; i < SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                    {
                        if (SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(string))
                            {
                                SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                            }
                            if (SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(decimal))
                            {
                                SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }

                theReport.SetDataSource(SpeedInvoice_DataSet1);
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                // The heading texts come from the SpeedInvoiceRasmiSarbarg1 and
                // SpeedInvoiceRasmiSarbarg2 keys. No header section is hidden when they are empty.
                theReport.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg1"));
                theReport.SetParameterValue("Sarbarg2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiSarbarg2"));

                #region Barcode
                // Same TotalBarcode construction, with the same fixed-position requirements on the
                // converted date and on StartTime.
                string TotalBarcode = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[0]["StartDate"].ToString()));
                string Year1 = TotalBarcode.Substring(0, 4);
                string Month1 = TotalBarcode.Substring(5, 2);
                string Day1 = TotalBarcode.Substring(8, 2);
                string Invoice11 = SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[0]["SpeedInvoiceId"].ToString();
                string StartTime = SpeedInvoice_DataSet1.Tables["SpeedInvoiceDT"].Rows[0]["StartTime"].ToString();
                string Hour1 = StartTime.Substring(0, 2);
                string Minitu1 = StartTime.Substring(3, 2);
                string Second1 = StartTime.Substring(6, 2);
                string RestNumber = Hour1 + Minitu1 + Second1;
                theReport.SetParameterValue("TotalBarcode", Year1 + Month1 + Day1 + RestNumber + Invoice11);
                #endregion

                // An empty end comment is replaced by a single space before it is passed, for both
                // EndComment1 and EndComment2.
                string MyStrSpeedInvoiceRasmiEndComment = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment");
                if (MyStrSpeedInvoiceRasmiEndComment == "")
                {
                    MyStrSpeedInvoiceRasmiEndComment = " ";
                }
                theReport.SetParameterValue("EndComment1", MyStrSpeedInvoiceRasmiEndComment);

                string MyStrSpeedInvoiceRasmiEndComment2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRasmiEndComment2");
                if (MyStrSpeedInvoiceRasmiEndComment2 == "")
                {
                    MyStrSpeedInvoiceRasmiEndComment2 = " ";
                }
                theReport.SetParameterValue("EndComment2", MyStrSpeedInvoiceRasmiEndComment2);

                // The currency parameter in this template is named CurencyText and is passed under
                // exactly that name.
                theReport.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));


                #region ".. تنظیمات جوائز ..."

                // Same alias checks for the three fixed adjustment ids. Any null alias shows a
                // warning and returns before anything is printed.
                Telbelor.Model.Data.AdjustmentDATA Adjustment = m_AdjustmentDA.GetById(6);
                if (Adjustment.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    return;
                }
                theReport.SetParameterValue("ServiceText", Adjustment.AdjustmentAliasName);

                Adjustment = m_AdjustmentDA.GetById(8);
                if (Adjustment.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    return;
                }
                theReport.SetParameterValue("AfzoodehText", Adjustment.AdjustmentAliasName);

                Adjustment = m_AdjustmentDA.GetById(1);//Discount 
                if (Adjustment.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    return;
                }
                theReport.SetParameterValue("DiscountText", Adjustment.AdjustmentAliasName);
                #endregion


                // One uncollated copy of all pages, followed by the same cleanup as the other
                // branch.
                theReport.PrintToPrinter(1, false, 0, 0);


                SpeedInvoice_DataSet1 = null;

                theReport.Close();
                theReport.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }


        }
    }
}
