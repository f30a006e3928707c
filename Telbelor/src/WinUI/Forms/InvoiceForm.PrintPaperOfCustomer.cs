/*
 * Prints a customer paper for one speed invoice through a Crystal report. The printer and paper
 * come from a kitchen record whose id is kept in the software settings; when that kitchen has no
 * printer, the machine's default printer and paper are used and saved against this host. Margins,
 * paper size and orientation are set first, and the resulting content width is then used to center
 * the header and footer fields and stretch the lines. The report parameters are then filled, one
 * copy is printed, and the report is released.
 */
#region Using
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Net;
using System.Net.Sockets;
using System.ServiceProcess;
using System.Drawing.Design;
using PosInterface;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
#endregion
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region PrintPaperOfCustomer

        private void PrintPaperOfCustomer(int _speedId)
        {

            // The invoice record supplies every parameter set near the end, including the date,
            // desk, location and times.
            SpeedInvoiceDATA _speed = m_SpeedInvoiceDA.GetById(_speedId);
            CustomerPaper_CrystalReport _report = new CustomerPaper_CrystalReport();
            System.Drawing.Printing.PrinterSettings _printerSetting = new System.Drawing.Printing.PrinterSettings();
            // This document is used only to list the paper sizes the chosen printer offers; it is
            // never printed.
            PrintDocument _printDoc = new PrintDocument();

            string _printerName = "", _paperName = "";
            #region Get Printer
            int _kitchenId = m_SoftwareSettingDA.GetIdByName("KitchenIdOfCustomerPaper");
            KitchenDA _kitchenDA = new KitchenDA();
            KitchenDATA _kitchenData = _kitchenDA.GetById(_kitchenId);
            // Without a kitchen record there is no printer or paper name to use, so a message is
            // shown and nothing is printed.
            if (_kitchenData == null)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nدر تنظیمات نرم افزار آشپزخانه مربوط به چاپ کاغذ حذف شده است ", " ",
                  "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            _printerName = _kitchenData.PrinterName;
            _paperName = _kitchenData.PaperName;
            //if GuiPrinter is Empty,use Default Printer;
            if (_printerName == "")
            {
                _printerName = _printerSetting.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString((Dns.GetHostName()).Trim().ToLower(), "DefaultRestCustPrinterName", _printerName);

                _paperName = _printerSetting.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString((Dns.GetHostName()).Trim().ToLower(), "DefaultRestCustPaperSize", _paperName);
            }
            // The name must be set on the document before the paper-size loop, so that PaperSizes
            // lists that printer's papers.
            _printDoc.PrinterSettings.PrinterName = _printerName;
            _report.PrintOptions.PrinterName = _printerName;
            #endregion

            PageMargins _margin = new PageMargins();
            // The two margin settings are read per current user and scaled by 55, so a stored
            // value of 2 gives a margin of 110 report units. The top and bottom margins are always
            // zero.
            int rightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
            int leftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");

            _margin.topMargin = 0;
            _margin.rightMargin = rightMargin * 55;
            _margin.leftMargin = leftMargin * 55;
            _margin.bottomMargin = 0;

            _report.PrintOptions.ApplyPageMargins(_margin);

            // The first paper whose name exactly matches the chosen paper name sets the report's
            // paper size, and the loop then stops. If no name matches, the report keeps its own
            // paper size.
            for (int i = 0; i < _printDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (_printDoc.PrinterSettings.PaperSizes[i].PaperName == _paperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size.
                    rawKind = Convert.ToInt32(_printDoc.PrinterSettings.PaperSizes[i].RawKind);
                    _report.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }


            _report.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            _report.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            // This is read only after the margins, paper size and orientation are applied, so the
            // centering below uses the width those settings leave.
            int _printWidth = _report.PrintOptions.PageContentWidth;

            // Section1 holds the two lines, Section2 the header fields and top box, and Section4
            // the footer text.
            CrystalDecisions.CrystalReports.Engine.Section section1 =
                _report.ReportDefinition.Sections["Section1"];
            CrystalDecisions.CrystalReports.Engine.Section section2 =
                _report.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section section3 =
                _report.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section section4 =
                _report.ReportDefinition.Sections["Section4"];


            //********************
            //** Sarbarg 1 **
            CrystalDecisions.CrystalReports.Engine.FieldObject _fObject;
            string _sarbargName = "Sarbarg1";
            _fObject = section2.ReportObjects[_sarbargName] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // The field is centered in the content width. For example, a width of 5000 and a field
            // of 3000 give a Left of 1000. A field wider than the page is pinned to the left edge.
            if (_printWidth - _fObject.Width >= 0)
            {
                _fObject.Left = (_printWidth - _fObject.Width) / 2;
            }
            else
            {
                _fObject.Left = 0;
            }

            string _fontName = m_SoftwareSettingDA.GetStringByName("Sarbarg1FontNameOfCustomerPaper");
            string _fontStyle = m_SoftwareSettingDA.GetStringByName("Sarbarg1FontStyleOfCustomerPaper");
            System.Drawing.FontStyle fnStyle = System.Drawing.FontStyle.Regular;
            // The style string is checked for keywords in a fixed order. "bold" and "regular"
            // replace the style, while later keywords add to it. So "Bold Italic" gives bold plus
            // italic, and any text containing "regular" clears a bold found earlier.
            if (_fontStyle.ToLower().IndexOf("bold") >= 0) fnStyle = System.Drawing.FontStyle.Bold;
            if (_fontStyle.ToLower().IndexOf("regular") >= 0) fnStyle = System.Drawing.FontStyle.Regular;
            if (_fontStyle.ToLower().IndexOf("italic") >= 0) fnStyle |= System.Drawing.FontStyle.Italic;
            if (_fontStyle.ToLower().IndexOf("strikeout") >= 0) fnStyle |= System.Drawing.FontStyle.Strikeout;
            if (_fontStyle.ToLower().IndexOf("underline") >= 0) fnStyle |= System.Drawing.FontStyle.Underline;

            int _fontSize = m_SoftwareSettingDA.GetIdByName("Sarbarg1FontSizeOfCustomerPaper");
            // This bold font at size 20 is used only when no font name is configured. In that case
            // the stored size and style are ignored.
            System.Drawing.Font _printFont = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);

            if (_fontName != "")
            { _printFont = new Font(_fontName, _fontSize, fnStyle); }
            _fObject.ApplyFont(_printFont);

            //********************
            //** Sarbarg 2 **
            _sarbargName = "Sarbarg2";
            _fObject = section2.ReportObjects[_sarbargName] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // A field exactly as wide as the content gets a Left of 0 either way, so this strict
            // comparison gives the same result as the one used for the other fields.
            if (_printWidth - _fObject.Width > 0)
            {
                _fObject.Left = (_printWidth - _fObject.Width) / 2;
            }
            else
            {
                _fObject.Left = 0;
            }

            _fontName = m_SoftwareSettingDA.GetStringByName("Sarbarg2FontNameOfCustomerPaper");
            _fontStyle = m_SoftwareSettingDA.GetStringByName("Sarbarg2FontStyleOfCustomerPaper");
            // The style is reset before parsing, so the first header's style does not carry over.
            fnStyle = System.Drawing.FontStyle.Regular;
            if (_fontStyle.ToLower().IndexOf("bold") >= 0) fnStyle = System.Drawing.FontStyle.Bold;
            if (_fontStyle.ToLower().IndexOf("regular") >= 0) fnStyle = System.Drawing.FontStyle.Regular;
            if (_fontStyle.ToLower().IndexOf("italic") >= 0) fnStyle |= System.Drawing.FontStyle.Italic;
            if (_fontStyle.ToLower().IndexOf("strikeout") >= 0) fnStyle |= System.Drawing.FontStyle.Strikeout;
            if (_fontStyle.ToLower().IndexOf("underline") >= 0) fnStyle |= System.Drawing.FontStyle.Underline;

            _fontSize = m_SoftwareSettingDA.GetIdByName("Sarbarg2FontSizeOfCustomerPaper");
            _printFont = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);

            if (_fontName != "")
            { _printFont = new Font(_fontName, _fontSize, fnStyle); }
            _fObject.ApplyFont(_printFont);

            //********************
            //** Desc **
            //** Edit FooterText
            _sarbargName = "FooterText";
            // The footer text lives in Section4 and is centered in the same way as the header
            // fields.
            _fObject = section4.ReportObjects[_sarbargName] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            if (_printWidth - _fObject.Width >= 0)
            {
                _fObject.Left = (_printWidth - _fObject.Width) / 2;
            }
            else
            {
                _fObject.Left = 0;
            }

            _fontName = m_SoftwareSettingDA.GetStringByName("DescFontNameOfCustomerPaper");
            _fontStyle = m_SoftwareSettingDA.GetStringByName("DescFontStyleOfCustomerPaper");
            fnStyle = System.Drawing.FontStyle.Regular;
            if (_fontStyle.ToLower().IndexOf("bold") >= 0) fnStyle = System.Drawing.FontStyle.Bold;
            if (_fontStyle.ToLower().IndexOf("regular") >= 0) fnStyle = System.Drawing.FontStyle.Regular;
            if (_fontStyle.ToLower().IndexOf("italic") >= 0) fnStyle |= System.Drawing.FontStyle.Italic;
            if (_fontStyle.ToLower().IndexOf("strikeout") >= 0) fnStyle |= System.Drawing.FontStyle.Strikeout;
            if (_fontStyle.ToLower().IndexOf("underline") >= 0) fnStyle |= System.Drawing.FontStyle.Underline;

            _fontSize = m_SoftwareSettingDA.GetIdByName("DescFontSizeOfCustomerPaper");
            // The footer's fallback font is the same family and style at size 11.
            _printFont = new System.Drawing.Font("B Tehran", 11, System.Drawing.FontStyle.Bold);

            if (_fontName != "")
            { _printFont = new Font(_fontName, _fontSize, fnStyle); }
            _fObject.ApplyFont(_printFont);

            CrystalDecisions.CrystalReports.Engine.BoxObject _LineTop =
                section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            // The box and both lines are stretched to span the full content width computed above.
            _LineTop.Left = 0;
            _LineTop.Right = _printWidth;

            CrystalDecisions.CrystalReports.Engine.LineObject _Line1 =
                section1.ReportObjects["Line1"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            _Line1.Left = 0;
            _Line1.Right = _printWidth;

            CrystalDecisions.CrystalReports.Engine.LineObject _Line2 =
                section1.ReportObjects["Line2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            _Line2.Left = 0;
            _Line2.Right = _printWidth;


            // The start date is converted by m_CommonDA.MiladiToShamsi before being passed as the
            // invoice date.
            string _date = m_CommonDA.MiladiToShamsi(_speed.StartDate);
            _report.SetParameterValue("DeskNumber", _speed.DeskNumber);
            _report.SetParameterValue("SpeedInvoiceId", _speed.SpeedInvoiceId);
            // A null location name is passed as an empty string, so the parameter always receives
            // a value.
            if (_speed.TheLocation.LocationName != null)
            {
                _report.SetParameterValue("PlaceName", _speed.TheLocation.LocationName);
            }
            else
            {
                _report.SetParameterValue("PlaceName", "");
            }
            _report.SetParameterValue("Outer", _speed.Outer_Order);
            _report.SetParameterValue("InvoiceDate", _date);
            _report.SetParameterValue("InvoiceTime", _speed.StartTime);

            // The header and footer texts come from software settings, while their fonts and
            // positions were set above.
            _report.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("Sarbarg1OfCustomerPaper"));
            _report.SetParameterValue("Sarbarg2", m_SoftwareSettingDA.GetStringByName("Sarbarg2OfCustomerPaper"));
            _report.SetParameterValue("FooterText", m_SoftwareSettingDA.GetStringByName("DescOfCustomerPaper"));
            // Prints one copy, uncollated, with 0 for both the start and end page, which prints
            // every page.
            _report.PrintToPrinter(1, false, 0, 0);
            _report.Close();
            // The report is closed and disposed after printing, and a full collection with pending
            // finalizers follows, so the report's resources are released before the method
            // returns.
            _report.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();
         }
        #endregion
    }
}
