/*
 * Builds a kitchen invoice Crystal report for one place and sends it straight to a printer. The
 * printer and paper size come from the arguments when the place id is 2, or else from per-host
 * settings keyed by the lowercased machine name; if none is found, the system default printer is
 * used and saved. Margins, fonts, colours, borders and column layout come from the current user's
 * setup records. Visible columns are laid out right to left from the page content width, and any
 * that do not fit are suppressed. The dataset is bound, one copy is printed, and the report is
 * closed and disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region SetPrint
        private void SetPrint(SpeedInvoice_DataSet ds, int _PlaceId, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, bool _Outer)
        {
            // Created lazily because it is needed even when the place id is 2: an empty printer
            // name still falls through to the write-back below.
            if (m_MyPcDefaultDA == null)
            {
                m_MyPcDefaultDA = new MyPcDefaultDA();
            }
            SpeedInvoiceKitchen_CrystalReport Report = new SpeedInvoiceKitchen_CrystalReport();

            PrinterSettings pkSettings = new PrinterSettings();
            PrintDocument pk = new PrintDocument();
            string PrinterName = "";
            string PaperSize = "";
            // For place id 2 the two key arguments are used as the printer name and paper name
            // themselves, with no lookup.
            if (_PlaceId == 2)
            {
                PrinterName = _PrinterNameKey;
                PaperSize = _PaperSizeKey;
            }
            else
            {
                // The host name is trimmed and lowercased so that stored per-machine values are
                // found regardless of how the name is cased.
                PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
                PaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
            }
            // When no printer name is found, the system default printer and its default paper name
            // are used and written back under the same keys, so later calls read them from
            // storage.
            if (PrinterName == "")
            {
                PrinterName = pkSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, PrinterName);
                PaperSize = pkSettings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, PaperSize);
            }
            // The PrintDocument is given the printer name only so that its PaperSizes list below
            // belongs to that printer.
            pk.PrinterSettings.PrinterName = PrinterName;
            Report.PrintOptions.PrinterName = PrinterName;

            //Set Print Margin----------------------------------------------
            PageMargins sarbarg1Margin = new PageMargins();
            int Sarbarg1RightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
            int Sarbarg1LeftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");
            sarbarg1Margin.topMargin = 0;
            // Margin settings are stored as whole units and scaled by 55 into report units, so a
            // right setting of 3 gives 165. Top and bottom margins are always zero.
            sarbarg1Margin.rightMargin = Sarbarg1RightMargin * 55;
            sarbarg1Margin.leftMargin = Sarbarg1LeftMargin * 55;
            sarbarg1Margin.bottomMargin = 0;
            Report.PrintOptions.ApplyPageMargins(sarbarg1Margin);
            //-------------------------------------------------
            
            for (int i = 0; i < pk.PrinterSettings.PaperSizes.Count; i++)
            {
                // Reset on every pass; it is only read inside the matching branch.
                int rawKind = 0;
                if (pk.PrinterSettings.PaperSizes[i].PaperName == PaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no paper name matches, the report keeps its own paper size.
                    rawKind = Convert.ToInt32(pk.PrinterSettings.PaperSizes[i].RawKind);
                    Report.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            // Paper source and portrait orientation are set on every print, whether or not a paper
            // name matched.
            Report.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            Report.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            //-----------------------------------------------------------
            int PageContentWidth = Report.PrintOptions.PageContentWidth;
            Section section2 = Report.ReportDefinition.Sections["Section2"];
            Section section3 = Report.ReportDefinition.Sections["Section3"];
            Section section4 = Report.ReportDefinition.Sections["Section4"];

            SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();
            
            FieldObject PlaceName = section2.ReportObjects["PlaceName"] as FieldObject;
            // Centres the place name. With a content width of 4000 and a field width of 2000, Left
            // becomes 1000. A field wider than the page is pinned to 0.
            if (PageContentWidth - PlaceName.Width >= 0)
                PlaceName.Left = (PageContentWidth - PlaceName.Width) / 2;
            else
                PlaceName.Left = 0;
            PlaceName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            string NameFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
            string StyleFont = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
            FontStyle StyleFontDotNet = FontStyle.Regular;
            // The style string is matched by substring. "bold" sets Bold, but "regular" then
            // resets it to Regular. Italic, strikeout and underline are OR-ed on top, so "Bold
            // Italic" gives Bold|Italic.
            if (StyleFont.ToLower().IndexOf("bold") >= 0)
                StyleFontDotNet = FontStyle.Bold;

            if (StyleFont.ToLower().IndexOf("regular") >= 0)
                StyleFontDotNet = FontStyle.Regular;

            if (StyleFont.ToLower().IndexOf("italic") >= 0)
                StyleFontDotNet |= FontStyle.Italic;

            if (StyleFont.ToLower().IndexOf("strikeout") >= 0)
                StyleFontDotNet |= FontStyle.Strikeout;

            if (StyleFont.ToLower().IndexOf("underline") >= 0)
                StyleFontDotNet |= FontStyle.Underline;

            int SizeFont = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
            int ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
            // The colour setting is stored as a packed ARGB integer.
            PlaceName.Color = System.Drawing.Color.FromArgb(ForeColorCode);
            // This fixed font is used only when no font name is configured. When a name is set,
            // the configured size and parsed style are used instead.
            System.Drawing.Font myFont = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
            if (NameFont != "")
            {
                myFont = new System.Drawing.Font(NameFont, (float)SizeFont, StyleFontDotNet);
            }
            
            PlaceName.ApplyFont(myFont);

            // The top box is stretched across the full content width and suppressed when the
            // border setting is off.
            BoxObject m_Top = section2.ReportObjects["Box_Top"] as BoxObject;
            m_Top.Left = 0;
            m_Top.Right = PageContentWidth;
            //-----------------------Set Border-------------------------------
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepBorder") == false)
            {
                m_Top.ObjectFormat.EnableSuppress = true;
            }

            BoxObject m_TitleBox = section2.ReportObjects["TitleBox"] as BoxObject;
            m_TitleBox.Left = 0;
            m_TitleBox.Right = PageContentWidth;
            m_TitleBox.EnableExtendToBottomOfSection = true;

            // Spans the full width with zero height.
            BoxObject m_BoxDetail = section3.ReportObjects["BoxDetail"] as BoxObject;
            m_BoxDetail.Left = 0;
            m_BoxDetail.Right = PageContentWidth;
            m_BoxDetail.Top = 0;
            m_BoxDetail.Bottom = 0;

            // Geometry is applied before the setting is checked. When horizontal lines are turned
            // off, the line is suppressed instead.
            LineObject LineHorDetail = section3.ReportObjects["LineHorDetail"] as LineObject;
            LineHorDetail.Left = 0;
            LineHorDetail.Right = Report.PrintOptions.PageContentWidth;
            LineHorDetail.EnableExtendToBottomOfSection = true;

            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine"))
            {
                LineHorDetail.Left = 0;
                LineHorDetail.Right = Report.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineHorDetail.ObjectFormat.EnableSuppress = true;
            }

            #region New20160918
            // ju is the column loop index and must survive the loop, because the cleanup loop
            // below starts from it. firstIndex ends up as the last column that fit, which is the
            // leftmost one on the page.
            int ju = 0;
            int firstIndex = ju;
            // The default name picks which saved column layout to load for this user.
            string TagName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            AdvancedPrintSetupDA m_AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
            IList<AdvancedPrintSetupDATA> _List = m_AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", TagName);

            // When no saved layout exists, three visible default columns are built: ProductName,
            // Few and ItemDescription, in that order.
            if (_List.Count == 0)
            {
                _List = new List<AdvancedPrintSetupDATA>();
                int index = 1;
                _List.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا",
                     true, index++, "B Tehran", 11, System.Drawing.Color.Black.ToArgb(), "Bold", 1, 30));
                _List.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد",
                     true, index++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                _List.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات",
                     true, index++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 20));
            }

            ju = 0;
            for (ju = 0; ju < _List.Count; ju++)
            {
                // Each column has a detail field in Section3 named after FieldName, and a header
                // text in Section2 with the same name plus "1".
                FieldObject _GhalamName = section3.ReportObjects[_List[ju].FieldName] as FieldObject;
                TextObject _OnvaneTitr = section2.ReportObjects[_List[ju].FieldName + "1"] as TextObject;

                // Hidden columns have both their field and header suppressed. Names with no
                // matching detail field are skipped.
                if (_List[ju].Namayesh)
                {
                    if (_GhalamName != null)
                    {
                        FontStyle _GhalamMyFontStyle = FontStyle.Regular;
                        if (_List[ju].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            _GhalamMyFontStyle = FontStyle.Bold;

                        if (_List[ju].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            _GhalamMyFontStyle = FontStyle.Regular;

                        if (_List[ju].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            _GhalamMyFontStyle |= FontStyle.Italic;

                        if (_List[ju].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            _GhalamMyFontStyle |= FontStyle.Strikeout;

                        if (_List[ju].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            _GhalamMyFontStyle |= FontStyle.Underline;

                        System.Drawing.Font _GhalamMyFont = new System.Drawing.Font(_List[ju].GhalamName, (float)_List[ju].GhalamSize, _GhalamMyFontStyle);
                        _GhalamName.ApplyFont(_GhalamMyFont);
                        // 1 gives left, 2 centre and 3 right alignment. Any other value keeps the
                        // alignment from the report design.
                        switch (_List[ju].JahateNamayesh)
                        {
                            case 1:
                                _GhalamName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                _GhalamName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                _GhalamName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                        //---------------------Set High And Width-------------------------
                        _GhalamName.Height = section3.Height;

                        // The width is the stored value times 55. The cursor moves left by that
                        // width plus a 40-unit gap. From 4000, ProductName at 30 gives width 1650
                        // and a cursor of 2310. Few at 7 gives 385 and a cursor of 1885.
                        // ItemDescription at 20 gives 1100 and a cursor of 745.
                        _GhalamName.Width = _List[ju].Pahna * 55;
                        PageContentWidth = PageContentWidth - _GhalamName.Width - 40;
                        // A column whose left edge would fall below zero is suppressed along with
                        // its header, and the loop stops. ju is left pointing at that column.
                        if (PageContentWidth >= 0)
                        {
                            _GhalamName.Left = PageContentWidth;
                            _GhalamName.Top = 0;

                            // The header takes the detail field's left edge and width, so the
                            // title sits directly above its column.
                            _OnvaneTitr.Left = PageContentWidth;
                            _OnvaneTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            _OnvaneTitr.Text = _List[ju].OnvaneTitr;
                            _OnvaneTitr.Width = _GhalamName.Width;
                            firstIndex = ju;
                        }
                        else
                        {
                            _GhalamName.ObjectFormat.EnableSuppress = true;
                            _OnvaneTitr.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        //---------------------Set Border-------------------------------
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine"))
                        {
                            _GhalamName.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    if (_GhalamName != null)
                    {
                        _GhalamName.ObjectFormat.EnableSuppress = true;
                        _OnvaneTitr.ObjectFormat.EnableSuppress = true;
                    }
                }
            }
            // The leftmost placed column loses its left border on both field and header, so no
            // line is drawn at the page edge. If no column was placed, this applies to the first
            // list entry.
            FieldObject _GhalamNameFirst = section3.ReportObjects[_List[firstIndex].FieldName] as FieldObject;
            TextObject _OnvaneTitrFirst = section2.ReportObjects[_List[firstIndex].FieldName + "1"] as TextObject;
            _GhalamNameFirst.Border.LeftLineStyle = LineStyle.NoLine;
            _OnvaneTitrFirst.Border.LeftLineStyle = LineStyle.NoLine;

            // After a full pass ju equals the count and nothing runs. After a break, this
            // suppresses the column that did not fit and every column after it.
            for (int ix = ju; ix < _List.Count; ix++)
            {
                FieldObject _GhalamName = section3.ReportObjects[_List[ix].FieldName] as FieldObject;
                TextObject _OnvaneTitr = section2.ReportObjects[_List[ix].FieldName + "1"] as TextObject;
                if (_GhalamName != null)
                {
                    _GhalamName.ObjectFormat.EnableSuppress = true;
                    _OnvaneTitr.ObjectFormat.EnableSuppress = true;
                }
            }

            //---------------------------------------------------------------------
            #endregion
            TextObject ProductName = section2.ReportObjects["ProductName1"] as TextObject;
            // All three default headers are placed 50 units below the title box top, whatever the
            // loaded layout contains.
            ProductName.Top = m_TitleBox.Top + 50;

            TextObject Few = section2.ReportObjects["Few1"] as TextObject;
            Few.Top = m_TitleBox.Top + 50;

            TextObject ItemDescription = section2.ReportObjects["ItemDescription1"] as TextObject;
            ItemDescription.Top = m_TitleBox.Top + 50;
            
            //-----------------------------------------------------------------
            TextObject Text_Outer = section2.ReportObjects["Text_Outer"] as TextObject;

            TextObject Text_CustomerName = section2.ReportObjects["Text_CustomerName"] as TextObject;
            FieldObject CustomerName = section2.ReportObjects["CustomerName"] as FieldObject;

            FieldObject Text_DeskNumber = section2.ReportObjects["Text_DeskNumber"] as FieldObject;
            FieldObject DeskNumber = section2.ReportObjects["DeskNumber"] as FieldObject;
            // An outer order shows the outer label and customer name and hides the desk number and
            // its label. Otherwise the reverse applies.
            Text_Outer.ObjectFormat.EnableSuppress = !_Outer;
            Text_CustomerName.ObjectFormat.EnableSuppress = !_Outer;
            CustomerName.ObjectFormat.EnableSuppress = !_Outer;

            Text_DeskNumber.ObjectFormat.EnableSuppress = _Outer;
            DeskNumber.ObjectFormat.EnableSuppress = _Outer;
            TextObject Text_RePrint = section2.ReportObjects["Text_RePrint"] as TextObject;
            // The reprint label shows only when NewMode is false.
            Text_RePrint.ObjectFormat.EnableSuppress = NewMode;
            //----------------------------------------------------------------

            Report.SetDataSource(ds);
            // The parameter is set after the data source is bound.
            Report.SetParameterValue("PlaceName", _PlaceName);

            // Prints one uncollated copy. Start and end page 0 means all pages are printed.
            Report.PrintToPrinter(1, false, 0, 0);
            ds = null;
            // The report is closed and disposed right after printing, then a full collection runs
            // and waits for finalizers before returning.
            Report.Close();
            Report.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        #endregion
    }
}
