/*
 * Prints an edited kitchen order slip on a Crystal report. It first works out the printer and
 * paper. For place 2 the passed keys are used as literal names. Otherwise they are looked up per
 * host in m_MyPcDefaultDA, falling back to the system default printer, which is then saved back.
 * It then sizes and places the report's header, boxes, lines and columns from per-user settings
 * read through m_SetupNetDA and AdvancedPrintSetupDA. Finally it binds the data set, sets the
 * place-name parameter, prints one copy and disposes the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Net;
using CrystalDecisions.CrystalReports.Engine;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.ExplorerBar;
using System.Drawing.Printing;
using Telbelor.DA;
using System.Drawing;
using Telbelor.Model;
using Telbelor.Model.Data;
using System.IO.Ports;
using System.Security.Permissions;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.DA.PrintDA;
using System.Net.NetworkInformation;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : Form
    {
        /// <summary>
        /// The keys are setting names looked up for this host, except when _PlaceId is 2, where
        /// they are used as the printer and paper names themselves. _Outer picks which header
        /// fields show: customer name or desk number.
        /// </summary>
        void SetEditedPrint(DataSet.KitchenEdited_DataSet ds, int _PlaceId, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, bool _Outer)
        {
            // The data-access object is created lazily on first use, so the host lookups and
            // updates below always have an instance.
            if (m_MyPcDefaultDA == null)
            {
                m_MyPcDefaultDA = new MyPcDefaultDA();
            }
            SpeedInvoiceKitchenEdited_CrystalReport Report = new SpeedInvoiceKitchenEdited_CrystalReport();
            // Printersetting supplies the system default printer for the fallback below. The
            // PrintDocument is only used to list the paper sizes of the chosen printer.
            System.Drawing.Printing.PrinterSettings Printersetting = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument document = new System.Drawing.Printing.PrintDocument();
            string PrinterName = "";
            string PaperSize = "";
            if (_PlaceId == 2)
            {
                PrinterName = _PrinterNameKey;
                PaperSize = _PaperSizeKey;
            }
            else
            {
                // Host settings are keyed by the trimmed, lower-cased machine name, so the same
                // key must be produced on update or the stored value will not be found.
                PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
                PaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
            }

            // An empty printer name means nothing is stored for this host. The default printer and
            // its default paper are taken and written back under the same keys, so later prints
            // reuse them. The paper size changes only in this branch.
            if (PrinterName == "")
            {
                PrinterName = Printersetting.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, PrinterName);
                PaperSize = Printersetting.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, PaperSize);
            }
            document.PrinterSettings.PrinterName = PrinterName;
            Report.PrintOptions.PrinterName = PrinterName;

            CrystalDecisions.Shared.PageMargins margins;
            margins = new CrystalDecisions.Shared.PageMargins();

            // Margin settings are stored per user as small integers and scaled by 55. A setting of
            // 3 gives a margin of 165.
            int right = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");

            margins.topMargin = 0;
            margins.rightMargin = right * 55;
            margins.leftMargin = left * 55;
            margins.bottomMargin = 0;
            Report.PrintOptions.ApplyPageMargins(margins);

            int Index, Id;
            // The paper is matched by its exact name against the sizes the chosen printer reports.
            // The loop stops at the first match.
            for (Index = 0; Index < document.PrinterSettings.PaperSizes.Count; Index++)
            {
                Id = 0;
                if (document.PrinterSettings.PaperSizes[Index].PaperName == PaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its designed
                    // paper size.
                    Id = Convert.ToInt32(document.PrinterSettings.PaperSizes[Index].RawKind);
                    Report.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)Id;
                    break;
                }
            }
            Report.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            Report.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            // PageContentWidth is read after the paper size and margins are applied, so it
            // reflects them. It is the width that all later placement is measured against.
            int PageWidth = Report.PrintOptions.PageContentWidth;
            // Sections are fetched by their designed names. Section2 holds the header objects,
            // Section3 holds the detail row objects, and Section4 is fetched as ReportFoter.
            CrystalDecisions.CrystalReports.Engine.Section ReportHeader = Report.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section ReportDetail = Report.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section ReportFoter = Report.ReportDefinition.Sections["Section4"];

            SoftwareSettingDA SoftwDA = new SoftwareSettingDA();
            FieldObject PlaceName;
            // PlaceName is centred only when it fits inside the content width. With a width of
            // 4000 and a field of 2000, Left becomes 1000. A field wider than the page is pinned
            // to the left edge instead.
            if (PageWidth - Convert.ToInt32(ReportHeader.ReportObjects["PlaceName"].Width) >= 0)
            {
                PlaceName = ReportHeader.ReportObjects["PlaceName"] as FieldObject;
                PlaceName.Left = (PageWidth - PlaceName.Width) / 2;
            }
            else
            {
                PlaceName = ReportHeader.ReportObjects["PlaceName"] as FieldObject;
                PlaceName.Left = 0;
            }
            PlaceName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
            string FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
            System.Drawing.FontStyle fontstyle = System.Drawing.FontStyle.Regular;
            // The style string is searched for keywords in order. "bold" sets Bold, and a later
            // "regular" resets it. Italic, strikeout and underline are OR-ed on top, so "Bold
            // Italic" gives Bold|Italic.
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fontstyle = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fontstyle = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fontstyle = fontstyle | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fontstyle = fontstyle | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fontstyle = fontstyle | System.Drawing.FontStyle.Underline;
            }
            int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
            int ForeColor = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
            PlaceName.Color = System.Drawing.Color.FromArgb(ForeColor);
            // The fixed font is kept only when no font name is stored. In that case the stored
            // size and style are not used either, though the stored colour still is.
            System.Drawing.Font font = new Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
            if (FontName != "")
            {
                font = new Font(FontName, FontSize, fontstyle);
            }
            PlaceName.ApplyFont(font);

            BoxObject textobject;
            // The top box spans the full content width. It is hidden when the user's border
            // setting is off.
            textobject = ReportHeader.ReportObjects["Box_Top"] as BoxObject;
            textobject.Left = 0;
            textobject.Right = PageWidth;
            if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepBorder"))
            {
                textobject.ObjectFormat.EnableSuppress = true;
            }

            BoxObject tb = ReportHeader.ReportObjects["TitleBox"] as BoxObject;
            tb.Left = 0;
            tb.Right = PageWidth;
            // The title box stretches to the bottom of the header, and the column titles below are
            // placed relative to its top.
            tb.EnableExtendToBottomOfSection = true;

            BoxObject text = ReportDetail.ReportObjects["BoxDetail"] as BoxObject;
            text.Left = 0;
            text.Right = PageWidth;
            text.Top = 0;
            text.Bottom = 0;

            LineObject lineobj = ReportDetail.ReportObjects["LineHorDetail"] as LineObject;
            lineobj.Left = 0;
            lineobj.Right = Report.PrintOptions.PageContentWidth;
            lineobj.EnableExtendToBottomOfSection = true;
            // The horizontal detail line is already stretched above, and the true branch repeats
            // that stretch. The setting only decides whether the line is hidden.
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine"))
            {
                lineobj.Left = 0;
                lineobj.Right = Report.PrintOptions.PageContentWidth;
                lineobj.EnableExtendToBottomOfSection = true;
            }
            else
            {
                lineobj.ObjectFormat.EnableSuppress = true;
            }

            int i = 0;
            // sh records the index of the last column actually placed. It starts at 0, so if no
            // column fits, it still points at the first entry.
            int sh = i;
            string DefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            AdvancedPrintSetupDA apsDA = new AdvancedPrintSetupDA();
            IList<AdvancedPrintSetupDATA> apsData = apsDA.GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", DefaultName);
            // When the user has no saved layout under the default name, a built-in layout of
            // ProductName, Few and ItemDescription is used, numbered 1 to 3 through Id.
            if (apsData.Count == 0)
            {
                apsData = new List<AdvancedPrintSetupDATA>();
                Id = 1;
                apsData.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, Id++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", 1, 30));
                apsData.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, Id++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", 2, 7));
                apsData.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات", true, Id++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));
            }
            //Insert Columns
            i = 0;
            FieldObject field;
            TextObject txt;
            // Columns are laid out from the right edge leftwards in list order. Each one takes its
            // width plus a 40 gap from the remaining PageWidth, so the first column sits
            // rightmost.
            for (i = 0; i < apsData.Count; i++)
            {
                field = ReportDetail.ReportObjects[apsData[i].FieldName] as FieldObject;
                // Each detail field's header title is the header text object with the same name
                // plus "1". The code expects that object to exist whenever the field does.
                txt = ReportHeader.ReportObjects[apsData[i].FieldName + "1"] as TextObject;
                if (apsData[i].Namayesh)
                {
                    if (field != null)
                    {
                        //For Column Setting
                        System.Drawing.FontStyle FldFontStyle = System.Drawing.FontStyle.Regular;
                        if (apsData[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            FldFontStyle = System.Drawing.FontStyle.Bold;
                        }
                        if (apsData[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            FldFontStyle = System.Drawing.FontStyle.Regular;
                        }
                        if (apsData[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            FldFontStyle = FldFontStyle | System.Drawing.FontStyle.Italic;
                        }
                        if (apsData[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            FldFontStyle = FldFontStyle | System.Drawing.FontStyle.Strikeout;
                        }
                        if (apsData[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            FldFontStyle = FldFontStyle | System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font FldFont = new Font(apsData[i].GhalamName, apsData[i].GhalamSize, FldFontStyle);
                        field.ApplyFont(FldFont);

                        // JahateNamayesh 1 aligns left, 2 centres and 3 aligns right. Any other
                        // value leaves the alignment designed in the report.
                        switch (apsData[i].JahateNamayesh)
                        {
                            case 1:
                                field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                field.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        field.Height = ReportDetail.Height;
                        // Width is Pahna times 55. With PageWidth 4000 and widths 30, 7 and 20,
                        // the remaining width goes 4000-1650-40=2310, then 2310-385-40=1885, then
                        // 1885-1100-40=745, and each field's Left is that remainder.
                        field.Width = apsData[i].Pahna * 55;
                        PageWidth = PageWidth - Convert.ToInt32(field.Width) - 40;
                        if (PageWidth - 0 >= 0)
                        {
                            field.Left = PageWidth;
                            field.Top = 0;
                            txt.Left = PageWidth;
                            txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            txt.Text = apsData[i].OnvaneTitr;
                            txt.Width = field.Width;
                            sh = i;
                        }
                        else
                        {
                            // The first column that would start left of zero is hidden with its
                            // title. The loop then stops, leaving i at that column's index for the
                            // cleanup loop below.
                            field.ObjectFormat.EnableSuppress = true;
                            txt.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // The vertical-line setting is read again for each placed column. Each
                        // placed field gets a left border as a separator.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine"))
                        {
                            field.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else if (field != null)
                {
                    // A hidden column whose field is not in the report is skipped.
                    field.ObjectFormat.EnableSuppress = true;
                    txt.ObjectFormat.EnableSuppress = true;
                }
            }
            // The last placed column is the leftmost one, so its left border is removed. That
            // keeps a separator from being drawn on the outer edge.
            field = ReportDetail.ReportObjects[apsData[sh].FieldName] as FieldObject;
            txt = ReportHeader.ReportObjects[apsData[sh].FieldName + "1"] as TextObject;

            //Remove Last Line
            field.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            txt.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            int j;
            // After an early stop, this loop starts at the column that did not fit and hides it
            // and every later one. When all columns fit, i equals the count and nothing runs.
            for (j = i; j < apsData.Count; j++)
            {
                field = ReportDetail.ReportObjects[apsData[j].FieldName] as FieldObject;
                txt = ReportHeader.ReportObjects[apsData[j].FieldName + "1"] as TextObject;
                if (field != null)
                {
                    field.ObjectFormat.EnableSuppress = true;
                    txt.ObjectFormat.EnableSuppress = true;
                }
            }


            // The three fixed header titles are set 50 below the title box top, whatever the
            // column layout.
            TextObject ProductNameHeader = ReportHeader.ReportObjects["ProductName1"] as TextObject;
            ProductNameHeader.Top = Convert.ToInt32(tb.Top) + 50;
            TextObject FewHeader = ReportHeader.ReportObjects["Few1"] as TextObject;
            FewHeader.Top = Convert.ToInt32(tb.Top) + 50;
            TextObject ItemDescriptionHeader = ReportHeader.ReportObjects["ItemDescription1"] as TextObject;
            ItemDescriptionHeader.Top = Convert.ToInt32(tb.Top) + 50;

            TextObject TE_Text_Outer = ReportHeader.ReportObjects["Text_Outer"] as TextObject;
            TextObject TE_Text_CustomerName = ReportHeader.ReportObjects["Text_CustomerName"] as TextObject;
            FieldObject FO_CustomerName = ReportHeader.ReportObjects["CustomerName"] as FieldObject;
            FieldObject FO_Text_DeskNumber = ReportHeader.ReportObjects["Text_DeskNumber"] as FieldObject;
            FieldObject FO_DeskNumber = ReportHeader.ReportObjects["DeskNumber"] as FieldObject;
            // An outer order shows the outer label and customer name and hides the desk number.
            // Any other order shows the desk number instead.
            TE_Text_Outer.ObjectFormat.EnableSuppress = !_Outer;
            TE_Text_CustomerName.ObjectFormat.EnableSuppress = !_Outer;
            FO_CustomerName.ObjectFormat.EnableSuppress = !_Outer;
            FO_Text_DeskNumber.ObjectFormat.EnableSuppress = _Outer;
            FO_DeskNumber.ObjectFormat.EnableSuppress = _Outer;
            TextObject TO_RePrint = ReportHeader.ReportObjects["Text_RePrint"] as TextObject;
            // The reprint caption is hidden while the form's NewMode is true.
            TO_RePrint.ObjectFormat.EnableSuppress = NewMode;

            // Data and the PlaceName parameter are set only after all layout changes, just before
            // printing.
            Report.SetDataSource(ds);
            Report.SetParameterValue("PlaceName", _PlaceName);
            // One uncollated copy is printed. The start and end page numbers of 0 ask Crystal for
            // all pages.
            Report.PrintToPrinter(1, false, 0, 0);
            ds = null;
            // The report is closed and disposed, then a full garbage collection and finalizer wait
            // run, so the report engine's resources are released before the method returns.
            Report.Close();
            Report.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
