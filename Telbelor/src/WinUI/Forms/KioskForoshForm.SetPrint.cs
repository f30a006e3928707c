/*
 * Prints a kitchen invoice for one place through a Crystal report that is set up from saved
 * settings just before printing. The printer and paper come either straight from the arguments or
 * from per-host settings, with the system default printer as the fallback. Margins, header font
 * and column layout come from per-user settings. Columns are laid out from the right edge of the
 * page content width toward the left until space runs out. Objects that are hidden or don't fit
 * are suppressed, the data set and the PlaceName parameter are bound, and one copy is printed
 * before the report is released.
 */
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        /// <summary>
        /// Configures and prints the kitchen report. When _PlaceId is 2, _PrinterNameKey and
        /// _PaperSizeKey are used as the printer name and paper name themselves; otherwise they are
        /// setting keys. _PlaceName goes into the report's PlaceName parameter, and _Outer chooses
        /// between the customer fields and the desk fields.
        /// </summary>
        void SetPrint(SpeedInvoice_DataSet ds, int _PlaceId, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, bool _Outer)
        {
            // Created on first use and kept in the field for later calls.
            if (m_MyPcDefaultDA == null) m_MyPcDefaultDA = new MyPcDefaultDA();
            SpeedInvoiceKitchen_CrystalReport CR = new SpeedInvoiceKitchen_CrystalReport();
            PrinterSettings pSet = new PrinterSettings();
            PrintDocument pd = new PrintDocument();
            string Printer = "", PaperSize = "";
            if (_PlaceId == 2)
            {
                Printer = _PrinterNameKey;
                PaperSize = _PaperSizeKey;
            }
            else
            {
                // Per-machine settings are keyed by the trimmed, lowercased host name, so every
                // call on the same machine reads the same stored printer and paper.
                Printer = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
                PaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
            }
            // With no stored printer, the system default printer and its default paper are used
            // and saved under the same keys, so later calls on this host find them.
            if (Printer == "")
            {
                Printer = pSet.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, Printer);
                PaperSize = pSet.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, PaperSize);
            }
            // The PrintDocument gets the same printer only so its paper sizes can be listed below;
            // printing itself goes through the report.
            pd.PrinterSettings.PrinterName = Printer;
            CR.PrintOptions.PrinterName = Printer;
            CrystalDecisions.Shared.PageMargins pMargin = new CrystalDecisions.Shared.PageMargins();
            int nRight;
            int nLeft;
            // Left and right margins are setting values scaled by 55, with top and bottom fixed at
            // 0; for example, a KitchenInvoiceRight value of 2 gives a right margin of 110.
            nRight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
            nLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");
            pMargin.topMargin = 0;
            pMargin.rightMargin = nRight * 55;
            pMargin.leftMargin = nLeft * 55;
            pMargin.bottomMargin = 0;
            CR.PrintOptions.ApplyPageMargins(pMargin);
            // Paper names are matched with exact, case-sensitive string equality, and the first
            // match wins.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == PaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its own paper size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    CR.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            CR.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            CR.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            // nLenght starts as the printable width and later shrinks as each column is placed,
            // holding the room left on the page.
            int nLenght = CR.PrintOptions.PageContentWidth;
            CrystalDecisions.CrystalReports.Engine.Section s1 = CR.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section s2 = CR.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section s3 = CR.ReportDefinition.Sections["Section4"];
            SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
            CrystalDecisions.CrystalReports.Engine.FieldObject FieldObject_PlaceName = s1.ReportObjects["PlaceName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centers the place name by hand: for a content width of 4000 and a field width of
            // 3000, Left becomes 500. A field wider than the page is pinned at 0.
            if (nLenght - FieldObject_PlaceName.Width >= 0)
            {
                FieldObject_PlaceName.Left = ((nLenght - FieldObject_PlaceName.Width) / 2);
            }
            else
            {
                FieldObject_PlaceName.Left = 0;
            }
            FieldObject_PlaceName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            string fontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
            string fontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
            FontStyle nfStyle = FontStyle.Regular;
            // Style words are found as substrings: "bold" sets Bold, "regular" then resets to
            // Regular and drops any bold, and italic, strikeout and underline are added on top.
            // For example, "Bold Italic" gives Bold|Italic.
            if (fontStyle.ToLower().IndexOf("bold") >= 0) nfStyle = FontStyle.Bold;
            if (fontStyle.ToLower().IndexOf("regular") >= 0) nfStyle = FontStyle.Regular;
            if (fontStyle.ToLower().IndexOf("italic") >= 0) nfStyle |= FontStyle.Italic;
            if (fontStyle.ToLower().IndexOf("strikeout") >= 0) nfStyle |= FontStyle.Strikeout;
            if (fontStyle.ToLower().IndexOf("underline") >= 0) nfStyle |= FontStyle.Underline;
            int fontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
            int fontForeColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
            FieldObject_PlaceName.Color = Color.FromArgb(fontForeColor);
            // Used only when no header font name is stored; the stored size and style apply only
            // together with a stored name.
            Font someFont = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
            if (fontName != "") someFont = new System.Drawing.Font(fontName, fontSize, nfStyle);
            FieldObject_PlaceName.ApplyFont(someFont);

            CrystalDecisions.CrystalReports.Engine.BoxObject Box_Top = s1.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The top box spans the full content width and is hidden unless the border setting is
            // on.
            Box_Top.Left = 0; Box_Top.Right = nLenght;
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepBorder") == false)
                Box_Top.ObjectFormat.EnableSuppress = true;
            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = s1.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            TitleBox.Left = 0; TitleBox.Right = nLenght; TitleBox.EnableExtendToBottomOfSection = true;
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxDetail = s2.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The detail box is stretched across the width but collapsed to zero height.
            BoxDetail.Left = 0; BoxDetail.Right = nLenght; BoxDetail.Top = 0; BoxDetail.Bottom = 0;
            CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = s2.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // The horizontal detail line spans the content width and reaches the section bottom,
            // and it stays visible only when KitchenInvoiceHorLine is on.
            LineHorDetail.Left = 0; LineHorDetail.Right = CR.PrintOptions.PageContentWidth;
            LineHorDetail.EnableExtendToBottomOfSection = true;
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine"))
            {
                LineHorDetail.Left = 0; LineHorDetail.Right = CR.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
                LineHorDetail.ObjectFormat.EnableSuppress = true;

            // last keeps the index of the leftmost column that was actually placed and stays 0 if
            // none is.
            int NumberFields = 0;
            int last = NumberFields;
            string value = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            // Loads the saved column list for the user's default layout name under
            // KitchenInvoiceSetting.
            IList<AdvancedPrintSetupDATA> Items = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", value);
            int number;
            // With no saved layout, three columns are used instead: ProductName, Few and
            // ItemDescription.
            if (Items.Count == 0)
            {
                Items = new List<AdvancedPrintSetupDATA>();
                number = 1;
                Items.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, number++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", 1, 30));
                Items.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, number++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", 2, 7));
                Items.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات", true, number++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));
            }

            // Each detail field pairs with a header text object named after it with "1" appended,
            // so "Few" has the title "Few1".
            for (NumberFields = 0; NumberFields < Items.Count; NumberFields++)
            {
                CrystalDecisions.CrystalReports.Engine.FieldObject Filed_Row = s2.ReportObjects[Items[NumberFields].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject Filed_Title = s1.ReportObjects[Items[NumberFields].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                // Only visible columns that exist in the report take up width. Each one is placed
                // to the left of the one before it.
                if (Items[NumberFields].Namayesh == true)
                {
                    if (Filed_Row != null)
                    {
                        FontStyle myStyle = FontStyle.Regular;
                        // Same style parsing as for the header font above.
                        if (Items[NumberFields].GhalamStyle.ToLower().IndexOf("bold") >= 0) myStyle = FontStyle.Bold;
                        if (Items[NumberFields].GhalamStyle.ToLower().IndexOf("regular") >= 0) myStyle = FontStyle.Regular;
                        if (Items[NumberFields].GhalamStyle.ToLower().IndexOf("italic") >= 0) myStyle |= FontStyle.Italic;
                        if (Items[NumberFields].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) myStyle |= FontStyle.Strikeout;
                        if (Items[NumberFields].GhalamStyle.ToLower().IndexOf("underline") >= 0) myStyle |= FontStyle.Underline;
                        Filed_Row.ApplyFont(new Font(Items[NumberFields].GhalamName, Items[NumberFields].GhalamSize, myStyle));
                        // 1, 2 and 3 mean left, center and right; any other value keeps the
                        // report's own alignment.
                        switch (Items[NumberFields].JahateNamayesh)
                        {
                            case 1:
                                Filed_Row.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                Filed_Row.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                Filed_Row.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        Filed_Row.Height = s2.Height;
                        // Width is the stored value scaled by 55, so ProductName at 30 becomes
                        // 1650.
                        Filed_Row.Width = (Items[NumberFields].Pahna) * 55;
                        // Each column takes its width plus a 40 gap. From 4000, widths 1650, 385
                        // and 1100 leave nLenght at 2310, 1885 and 745, and those become the Left
                        // positions.
                        nLenght = nLenght - (Filed_Row.Width) - 40;
                        if (nLenght >= 0)
                        {
                            Filed_Row.Left = nLenght;
                            Filed_Row.Top = 0;
                            Filed_Title.Left = nLenght;
                            Filed_Title.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            Filed_Title.Text = Items[NumberFields].OnvaneTitr;
                            Filed_Title.Width = Filed_Row.Width;
                            last = NumberFields;
                        }
                        else
                        {
                            // The first column that no longer fits is hidden with its title, and
                            // the loop stops, leaving NumberFields at its index.
                            Filed_Row.ObjectFormat.EnableSuppress = true;
                            Filed_Title.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // With KitchenInvoiceVerLine on, each placed column gets a left border,
                        // which acts as the separator before the next column.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine"))
                        {
                            Filed_Row.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else if (Filed_Row != null)
                {
                    // A hidden column whose field is not in the report is skipped.
                    Filed_Row.ObjectFormat.EnableSuppress = true;
                    Filed_Title.ObjectFormat.EnableSuppress = true;
                }
            }
            // The leftmost placed column and its title lose their left border, so no separator is
            // drawn at the outer edge.
            CrystalDecisions.CrystalReports.Engine.FieldObject Filed_Row1 = s2.ReportObjects[Items[last].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Filed_Title1 = s1.ReportObjects[Items[last].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Filed_Row1.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            Filed_Title1.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // After a break, this hides the overflowing column and every later one. When all
            // columns fit, NumberFields equals Items.Count and nothing runs.
            for (int i = NumberFields; i < Items.Count; i++)
            {
                Filed_Row1 = s2.ReportObjects[Items[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                Filed_Title1 = s1.ReportObjects[Items[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (Filed_Row1 != null)
                {
                    Filed_Row1.ObjectFormat.EnableSuppress = true;
                    Filed_Title1.ObjectFormat.EnableSuppress = true;
                }
            }

            CrystalDecisions.CrystalReports.Engine.TextObject Text_ProductName1 = s1.ReportObjects["ProductName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The three standard column titles sit 50 below the top of the title box.
            Text_ProductName1.Top = TitleBox.Top + 50;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_Few1 = s1.ReportObjects["Few1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Text_Few1.Top = TitleBox.Top + 50;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_ItemDescription1 = s1.ReportObjects["ItemDescription1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Text_ItemDescription1.Top = TitleBox.Top + 50;
            CrystalDecisions.CrystalReports.Engine.TextObject txt_Outer = s1.ReportObjects["Text_Outer"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_CustomerName = s1.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerName = s1.ReportObjects["CustomerName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Text_DeskNumber = s1.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject DeskNumber = s1.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Outer orders show the outer label and the customer name and hide the desk number;
            // other orders show the reverse.
            txt_Outer.ObjectFormat.EnableSuppress = !_Outer;
            Text_CustomerName.ObjectFormat.EnableSuppress = !_Outer;
            CustomerName.ObjectFormat.EnableSuppress = !_Outer;
            Text_DeskNumber.ObjectFormat.EnableSuppress = _Outer;
            DeskNumber.ObjectFormat.EnableSuppress = _Outer;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_RePrint = s1.ReportObjects["Text_RePrint"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The reprint label shows only when NewMode is false.
            Text_RePrint.ObjectFormat.EnableSuppress = NewMode;

            // Data and the parameter are bound only after all layout changes are made to the
            // report definition.
            CR.SetDataSource(ds);
            CR.SetParameterValue("PlaceName", _PlaceName);
            // Sends one uncollated copy to the printer set above.
            CR.PrintToPrinter(1, false, 0, 0);
            ds = null;
            // The report is closed and disposed right after printing, and a full collection with
            // finalizers is then forced before the method returns.
            CR.Close();
            CR.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }


}
