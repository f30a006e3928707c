/*
 * Prints one copy of a Crystal report built from the given invoice dataset, after fitting its
 * layout to the selected printer and paper. The printer and paper come from the arguments or from
 * per-host settings. When no printer is set, the system default printer and paper are used and
 * saved for that host. The report then gets zero margins and a matching paper size, and its header
 * and detail sections are fitted to the resulting content width. Fonts and colour for the place
 * name come from per-user settings, as do the border and the horizontal and vertical line options.
 * Three columns are laid out from the right edge, and header fields switch on _Outer and
 * _MyEditType. All layout changes are made before the data source and parameter are bound and the
 * report is printed, closed and disposed.
 */
using Telbelor.DA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Dt = System.Data;


namespace Telbelor.WinUI.Forms
{
    public partial class CustomRestInvoiceForm : BaseForm1
    {
              /// <summary>
              /// When _PlaceId is 2, _PrinterNameKey and _PaperSizeKey hold the printer and paper
              /// names themselves. For any other id they are setting names looked up for this
              /// machine. _PlaceName fills the report's PlaceName parameter.
              /// </summary>
              private void SetPrint(Telbelor.WinUI.Forms.DataSet.SpeedInvoice_DataSet ds, int _PlaceId, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, bool _Outer)
        {
            MyPcDefaultDA m_MyPcDefault = new MyPcDefaultDA();
            SpeedInvoiceKitchen_CrystalReport cristalReport = new SpeedInvoiceKitchen_CrystalReport();
            System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
            string _PrinterName = "";
            string _PaperSize = "";
            if (_PlaceId == 2)
            {
                _PrinterName = _PrinterNameKey;
                _PaperSize = _PaperSizeKey;
            }
            else
            {
                // Settings are keyed by the trimmed, lower-cased host name, so each workstation
                // keeps its own printer and paper under the same key.
                _PrinterName = m_MyPcDefault.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
                _PaperSize = m_MyPcDefault.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
            }
            // An empty printer name falls back to the default printer and its default paper, and
            // both are written back under this host and the given keys so later calls find them.
            // The paper is only replaced when the printer is empty, so a stored printer with no
            // stored paper keeps an empty paper name.
            if (_PrinterName == "")
            {
                _PrinterName = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefault.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, _PrinterName);
                _PaperSize = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefault.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, _PaperSize);
            }
            // The PrintDocument points at the same printer as the report and is used only to read
            // that printer's list of paper sizes.
            printDoc.PrinterSettings.PrinterName = _PrinterName;
            cristalReport.PrintOptions.PrinterName = _PrinterName;
            // PageMargins is a struct, so all four fields are assigned before it is passed; zero
            // margins make PageContentWidth span the whole printable width.
            CrystalDecisions.Shared.PageMargins margins;
            margins.topMargin = 0;
            margins.rightMargin = 0;
            margins.leftMargin = 0;
            margins.bottomMargin = 0;
            cristalReport.PrintOptions.ApplyPageMargins(margins);
            int j = 0;
            // Names are compared with ==, which is exact and case-sensitive, so the stored paper
            // name must match the driver's name character for character.
            for (j = 0; j < printDoc.PrinterSettings.PaperSizes.Count; j++)
            {
                int rawKind = 0;
                if (printDoc.PrinterSettings.PaperSizes[j].PaperName == _PaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no name matches _PaperSize, the report keeps its own paper size.
                    rawKind = Convert.ToInt32(printDoc.PrinterSettings.PaperSizes[j].RawKind);
                    cristalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }

            cristalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            cristalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            // Read after paper size and margins are applied, so it reflects the chosen paper.
            // Every box and line is stretched to this width, and _Width is later reused as the
            // running right edge of the column layout.
            int _Width = cristalReport.PrintOptions.PageContentWidth;
            // Section2 holds the header objects (place name, boxes, column captions, customer and
            // desk fields). Section3 holds the detail row fields, box and line.
            CrystalDecisions.CrystalReports.Engine.Section sec2 = cristalReport.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section sec3 = cristalReport.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section sec4 = cristalReport.ReportDefinition.Sections["Section4"];
            SoftwareSettingDA m_SoftwareSetting = new SoftwareSettingDA();
            CrystalDecisions.CrystalReports.Engine.FieldObject PlaceName = sec2.ReportObjects["PlaceName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centers the place name when it fits. For example, a content width of 4000 and a
            // field width of 2000 give Left = 1000. A field wider than the page is pinned to the
            // left edge instead.
            if (_Width - PlaceName.Width >= 0)
            {
                PlaceName.Left = (_Width - PlaceName.Width) / 2;
            }
            else
            {
                PlaceName.Left = 0;
            }

            PlaceName.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // Font name, style, size and colour for the place name are read per current user id.
            string _SarbargName1FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
            string _SarbargName1FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
            System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular;

            // The style text is scanned for keywords in a fixed order. "Bold Italic" gives Bold |
            // Italic. A "regular" match resets an earlier Bold to Regular, while italic, strikeout
            // and underline are OR-ed on after that.
            if (_SarbargName1FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                fontStyle = System.Drawing.FontStyle.Bold;
            }
            if (_SarbargName1FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                fontStyle = System.Drawing.FontStyle.Regular;
            }
            if (_SarbargName1FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                fontStyle = fontStyle | System.Drawing.FontStyle.Italic;
            }
            if (_SarbargName1FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fontStyle = fontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (_SarbargName1FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                fontStyle = fontStyle | System.Drawing.FontStyle.Underline;
            }
            int _SarbargName1FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
            int _SarbargName1ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
            // The stored integer is read as a packed 32-bit ARGB value, the same form Color.ToArgb
            // returns.
            PlaceName.Color = Color.FromArgb(_SarbargName1ForeColorCode);
            // This default font is applied unless a font name is stored; a stored name is used
            // with the stored size and the parsed style.
            System.Drawing.Font myFont = new System.Drawing.Font("B Tehran", 20.0f, System.Drawing.FontStyle.Bold);

            if (_SarbargName1FontName != "")
            {
                myFont = new System.Drawing.Font(_SarbargName1FontName, _SarbargName1FontSize, fontStyle);
            }

            PlaceName.ApplyFont(myFont);
            // The top box spans the content width and is hidden when the SpeedInvoiceRepBorder
            // setting is off.
            CrystalDecisions.CrystalReports.Engine.BoxObject boxTop = sec2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxTop.Left = 0;
            boxTop.Right = _Width;
            if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
            {
                boxTop.ObjectFormat.EnableSuppress = true;
            }

            // The title box spans the content width and grows to the bottom of the header section,
            // whatever height that section ends up with.
            CrystalDecisions.CrystalReports.Engine.BoxObject boxTitle = sec2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            boxTitle.Left = 0;
            boxTitle.Right = _Width;
            boxTitle.EnableExtendToBottomOfSection = true;

            // box detail
            CrystalDecisions.CrystalReports.Engine.BoxObject boxDetail = sec3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The detail box spans the content width with top and bottom both set to 0.
            boxDetail.Left = 0;
            boxDetail.Right = _Width;
            boxDetail.Top = 0;
            boxDetail.Bottom = 0;


            // Geometry is set before the check, so the line is sized either way; the
            // SpeedInvoiceHorLine setting only decides whether it is suppressed.
            CrystalDecisions.CrystalReports.Engine.LineObject horDetail = sec3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            horDetail.Left = 0;
            horDetail.Right = cristalReport.PrintOptions.PageContentWidth;
            horDetail.EnableExtendToBottomOfSection = true;
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
            {

                horDetail.Left = 0;
                horDetail.Right = cristalReport.PrintOptions.PageContentWidth;
                horDetail.EnableExtendToBottomOfSection = true;

            }
            else
            {
                horDetail.ObjectFormat.EnableSuppress = true;
            }
            // _MaxPahna ends as the index of the last column that fitted. It starts at 0, so it
            // names the first column when none was placed.
            int _MaxPahna = 0;
            int _i = _MaxPahna;
            // Columns are placed in list order starting from the right edge. Each detail field in
            // Section3 has a caption TextObject in Section2 with the same name plus "1".
            IList<AdvancedPrintSetupDATA> myList1 = new List<AdvancedPrintSetupDATA>();
            int _SetupId = 1;
            myList1.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, _SetupId++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 3, 30));
            myList1.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, _SetupId++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", 2, 7));
            myList1.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات", true, _SetupId++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", 2, 25));


            CrystalDecisions.CrystalReports.Engine.FieldObject myField;
            CrystalDecisions.CrystalReports.Engine.TextObject myText;
            _i = 0;
            // Each visible column takes Pahna * 55 units plus a 40-unit gap from the running right
            // edge. With a content width of 4000, ProductName (Pahna 30) is 1650 wide and lands at
            // 2310. Few (7) is 385 wide and lands at 1885. ItemDescription (25) is 1375 wide and
            // lands at 470.
            for (; _i < myList1.Count; _i++)
            {
                myField = sec3.ReportObjects[myList1[_i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                myText = sec2.ReportObjects[myList1[_i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (myList1[_i].Namayesh)
                {
                    if (myField != null)
                    {

                        System.Drawing.FontStyle _fontStyle = System.Drawing.FontStyle.Regular;

                        if (myList1[_i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            _fontStyle = System.Drawing.FontStyle.Bold;
                        }
                        if (myList1[_i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            _fontStyle = System.Drawing.FontStyle.Regular;
                        }
                        if (myList1[_i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            _fontStyle = _fontStyle | System.Drawing.FontStyle.Italic;
                        }
                        if (myList1[_i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            _fontStyle = _fontStyle | System.Drawing.FontStyle.Strikeout;
                        }
                        if (myList1[_i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            _fontStyle = _fontStyle | System.Drawing.FontStyle.Underline;
                        }
                        System.Drawing.Font _myFont = new System.Drawing.Font(myList1[_i].GhalamName, myList1[_i].GhalamSize, _fontStyle);
                        myField.ApplyFont(_myFont);
                        // Codes 1, 2 and 3 give left, center and right alignment; any other value
                        // keeps the alignment set in the report design.
                        switch (myList1[_i].JahateNamayesh)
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

                        // Each field takes the full detail section height, so rows with larger
                        // fonts keep aligned tops.
                        myField.Height = sec3.Height ;
                        myField.Width = myList1[_i].Pahna * 55;
                        _Width = _Width - myField.Width - 40;
                        // A column that no longer fits is suppressed with its caption and the loop
                        // stops. This leaves _i at that column's index for the cleanup loop below.
                        if (_Width >= 0)
                        {

                            myField.Left = _Width;
                            myField.Top = 0;
                            myText.Left = _Width;
                            myText.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            myText.Text = myList1[_i].OnvaneTitr;
                            myText.Width = myField.Width;
                            _MaxPahna = _i;

                        }
                        else
                        {
                            myField.ObjectFormat.EnableSuppress = true;
                            myText.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        // With SpeedInvoiceVerLine on, each placed column gets a left border,
                        // which draws a separator between neighbouring columns.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                        {
                            myField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    myField.ObjectFormat.EnableSuppress = true;
                    myText.ObjectFormat.EnableSuppress = true;
                }
            }
            // The last column placed is the leftmost one, so its left border is cleared on both
            // field and caption to avoid a line at the page's left edge.
            myField = sec3.ReportObjects[myList1[_MaxPahna].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            myText = sec2.ReportObjects[myList1[_MaxPahna].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            myField.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            myText.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // After a break, _i is the column that did not fit, and this loop suppresses it and
            // every column after it. When all columns fit, _i equals Count and the loop body never
            // runs.
            for (int i1 = _i; i1 < myList1.Count; i1++)
            {
                myField = sec3.ReportObjects[myList1[i1].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                myText = sec2.ReportObjects[myList1[i1].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (myField != null)
                {
                    myField.ObjectFormat.EnableSuppress = true;
                    myText.ObjectFormat.EnableSuppress = true;
                }
            }

            // All three column captions are set to the same offset of 30 units below the title box
            // top, so they sit on one line.
            CrystalDecisions.CrystalReports.Engine.TextObject ProductName1 = sec2.ReportObjects["ProductName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            ProductName1.Top = boxTitle.Top + 30;
            CrystalDecisions.CrystalReports.Engine.TextObject Few1 = sec2.ReportObjects["Few1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            Few1.Top = boxTitle.Top + 30;
            CrystalDecisions.CrystalReports.Engine.TextObject ItemDescription1 = sec2.ReportObjects["ItemDescription1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            ItemDescription1.Top = boxTitle.Top + 30;

            #region textes

            CrystalDecisions.CrystalReports.Engine.TextObject Text_Outer = sec2.ReportObjects["Text_Outer"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject Text_CustomerName = sec2.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject CustomerName = sec2.ReportObjects["CustomerName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject Text_DeskNumber = sec2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject DeskNumber = sec2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // When _Outer is true, the outer label and customer name show and the desk number
            // fields are hidden; when false, the reverse.
            Text_Outer.ObjectFormat.EnableSuppress = !_Outer;
            Text_CustomerName.ObjectFormat.EnableSuppress = !_Outer;
            CustomerName.ObjectFormat.EnableSuppress = !_Outer;
            Text_DeskNumber.ObjectFormat.EnableSuppress = _Outer;
            DeskNumber.ObjectFormat.EnableSuppress = _Outer;

            #endregion
            CrystalDecisions.CrystalReports.Engine.TextObject Text_RePrint = sec2.ReportObjects["Text_RePrint"] as CrystalDecisions.CrystalReports.Engine.TextObject;

            // A _MyEditType of 0 hides the reprint label; any other value shows it.
            if (_MyEditType == 0)
            {
                Text_RePrint.ObjectFormat.EnableSuppress = true;
            }
            else
            {
                Text_RePrint.ObjectFormat.EnableSuppress = false;
            }


            // Data and the PlaceName parameter are bound only after every layout change, just
            // before printing.
            cristalReport.SetDataSource(ds);

            cristalReport.SetParameterValue("PlaceName", _PlaceName);

            // Prints one copy, uncollated; start and end pages of 0 print all pages.
            cristalReport.PrintToPrinter(1, false, 0, 0);
            cristalReport.Close();
            cristalReport.Dispose();
            // Forces a full collection and blocks until pending finalizers have run before the
            // method returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();

        }
    }
}
