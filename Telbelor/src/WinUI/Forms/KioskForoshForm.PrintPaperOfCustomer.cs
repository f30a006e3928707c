/*
 * Prints a customer paper for a speed invoice through a Crystal report, handles the card-payment
 * response timer, saves grid column widths when the form closes, and disposes the form's
 * components. PrintPaperOfCustomer reads its settings from several data-access members in a fixed
 * order. It chooses a printer and paper, sets margins and fonts, lays out the report objects
 * against the page's content width, and then fills the report parameters and prints.
 * ParsianTimer_Tick reads txt_resp once per filled response and reacts to the code it finds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;

using Telbelor.DA;
using Telbelor.Model.Data;
using System.Reflection;

using System.Data;




namespace Telbelor.WinUI.Forms
{
	/// <summary>
	/// Summary description for KioskForm.
	/// </summary>
	public partial class KioskForoshForm : System.Windows.Forms.Form
	{

        #region Methodes

     
    #region PrintPaperOfCustomer
    /// <summary>
    /// Loads the invoice by _speedId and builds a new report for each call. The report is printed
    /// once and released at the end, unless the kitchen check below returns early.
    /// </summary>
    private void PrintPaperOfCustomer(int _speedId)
		{
      SpeedInvoiceDATA SpeedInvoice = m_SpeedInvoiceDA.GetById(_speedId);

      Telbelor.WinUI.Forms.ReportsForm.CustomerPaper_CrystalReport report = new Telbelor.WinUI.Forms.ReportsForm.CustomerPaper_CrystalReport();
      System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
      System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
      string printerName = "";
      string paperName = "";

      // The kitchen id comes from a software setting. When that kitchen yields null, a message is
      // shown and nothing is printed.
      int kitchenId = m_SoftwareSettingDA.GetIdByName("KitchenIdOfCustomerPaper");
      KitchenDA kitchenDA = new KitchenDA();
      KitchenDATA kitchen = kitchenDA.GetById(kitchenId);
      if (kitchen == null)
      {
        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nدر تنظیمات نرم افزار آشپزخانه مربوط به چاپ کاغذ حذف شده است ", " ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        return;
      }

      printerName = kitchen.PrinterName;
      paperName = kitchen.PaperName;
      // An empty printer name on the kitchen falls back to this machine's default printer and
      // paper. Both are saved under the trimmed, lower-cased host name, and the kitchen's paper
      // name is replaced even if it was set.
      if (printerName == "")
      {
        printerName = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPrinterName", printerName);
        paperName = printerSettings.DefaultPageSettings.PaperSize.PaperName;
        m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultRestCustPaperSize", paperName);
      }

      // The printer is set on the PrintDocument so that its PaperSizes list belongs to the same
      // printer the report uses.
      printDocument.PrinterSettings.PrinterName = printerName;
      report.PrintOptions.PrinterName = printerName;

      CrystalDecisions.Shared.PageMargins margins = new CrystalDecisions.Shared.PageMargins();
      // Side margins are stored per user as integers and multiplied by 55, so a stored 2 gives
      // 110. Top and bottom margins are always zero.
      int rightMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
      int leftMargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");
      margins.topMargin = 0;
      margins.rightMargin = rightMargin * 55;
      margins.leftMargin = leftMargin * 55;
      margins.bottomMargin = 0;
      report.PrintOptions.ApplyPageMargins(margins);

      // Paper sizes are scanned in the printer's order, and the first name that is exactly equal,
      // case included, wins.
      for (int i = 0; i < printDocument.PrinterSettings.PaperSizes.Count; i++)
      {
        if (printDocument.PrinterSettings.PaperSizes[i].PaperName == paperName)
        {
          // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper size.
          // If no paper name matches, the report keeps its own paper size.
          int paperKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[i].RawKind);
          report.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)paperKind;
          break;
        }
      }

      report.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
      report.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

      // The content width is read after paper and margins are applied, and every object below is
      // positioned against it.
      int contentWidth = report.PrintOptions.PageContentWidth;
      CrystalDecisions.CrystalReports.Engine.Section section1 = report.ReportDefinition.Sections["Section1"];
      CrystalDecisions.CrystalReports.Engine.Section section2 = report.ReportDefinition.Sections["Section2"];
      CrystalDecisions.CrystalReports.Engine.Section section4 = report.ReportDefinition.Sections["Section4"];

      CrystalDecisions.CrystalReports.Engine.FieldObject sarbarg1Field = section2.ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
      // This centres the field, so a width of 4000 with a field of 3000 gives Left 500. A field
      // wider than the page is pinned to 0, and an equal width gives 0 under either comparison.
      if (contentWidth - sarbarg1Field.Width >= 0)
        sarbarg1Field.Left = (contentWidth - sarbarg1Field.Width) / 2;
      else
        sarbarg1Field.Left = 0;

      string fontName = m_SoftwareSettingDA.GetStringByName("Sarbarg1FontNameOfCustomerPaper");
      string fontStyleText = m_SoftwareSettingDA.GetStringByName("Sarbarg1FontStyleOfCustomerPaper");
      FontStyle fontStyle = FontStyle.Regular;
      // Style keywords are matched as case-insensitive substrings. "bold" replaces the style, and
      // a later "regular" resets it, so "Bold Regular" ends Regular. Italic, strikeout and
      // underline are OR'd on, so "Bold, Italic" gives Bold|Italic.
      if (fontStyleText.ToLower().IndexOf("bold") >= 0)
        fontStyle = FontStyle.Bold;
      if (fontStyleText.ToLower().IndexOf("regular") >= 0)
        fontStyle = FontStyle.Regular;
      if (fontStyleText.ToLower().IndexOf("italic") >= 0)
        fontStyle |= FontStyle.Italic;
      if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
        fontStyle |= FontStyle.Strikeout;
      if (fontStyleText.ToLower().IndexOf("underline") >= 0)
        fontStyle |= FontStyle.Underline;
      // The size is read as an integer. The stored size and style are used only when a font name
      // is set; otherwise the fixed default font applies.
      int fontSize = m_SoftwareSettingDA.GetIdByName("Sarbarg1FontSizeOfCustomerPaper");
      Font font = new Font("B Tehran", 20f, FontStyle.Bold);
      if (fontName != "")
        font = new Font(fontName, (float)fontSize, fontStyle);
      sarbarg1Field.ApplyFont(font);

      CrystalDecisions.CrystalReports.Engine.FieldObject sarbarg2Field = section2.ReportObjects["Sarbarg2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
      if (contentWidth - sarbarg2Field.Width > 0)
        sarbarg2Field.Left = (contentWidth - sarbarg2Field.Width) / 2;
      else
        sarbarg2Field.Left = 0;

      fontName = m_SoftwareSettingDA.GetStringByName("Sarbarg2FontNameOfCustomerPaper");
      fontStyleText = m_SoftwareSettingDA.GetStringByName("Sarbarg2FontStyleOfCustomerPaper");
      fontStyle = FontStyle.Regular;
      if (fontStyleText.ToLower().IndexOf("bold") >= 0)
        fontStyle = FontStyle.Bold;
      if (fontStyleText.ToLower().IndexOf("regular") >= 0)
        fontStyle = FontStyle.Regular;
      if (fontStyleText.ToLower().IndexOf("italic") >= 0)
        fontStyle |= FontStyle.Italic;
      if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
        fontStyle |= FontStyle.Strikeout;
      if (fontStyleText.ToLower().IndexOf("underline") >= 0)
        fontStyle |= FontStyle.Underline;
      fontSize = m_SoftwareSettingDA.GetIdByName("Sarbarg2FontSizeOfCustomerPaper");
      font = new Font("B Tehran", 20f, FontStyle.Bold);
      if (fontName != "")
        font = new Font(fontName, (float)fontSize, fontStyle);
      sarbarg2Field.ApplyFont(font);

      CrystalDecisions.CrystalReports.Engine.FieldObject footerField = section4.ReportObjects["FooterText"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
      if (contentWidth - footerField.Width >= 0)
        footerField.Left = (contentWidth - footerField.Width) / 2;
      else
        footerField.Left = 0;

      fontName = m_SoftwareSettingDA.GetStringByName("DescFontNameOfCustomerPaper");
      fontStyleText = m_SoftwareSettingDA.GetStringByName("DescFontStyleOfCustomerPaper");
      fontStyle = FontStyle.Regular;
      if (fontStyleText.ToLower().IndexOf("bold") >= 0)
        fontStyle = FontStyle.Bold;
      if (fontStyleText.ToLower().IndexOf("regular") >= 0)
        fontStyle = FontStyle.Regular;
      if (fontStyleText.ToLower().IndexOf("italic") >= 0)
        fontStyle |= FontStyle.Italic;
      if (fontStyleText.ToLower().IndexOf("strikeout") >= 0)
        fontStyle |= FontStyle.Strikeout;
      if (fontStyleText.ToLower().IndexOf("underline") >= 0)
        fontStyle |= FontStyle.Underline;
      fontSize = m_SoftwareSettingDA.GetIdByName("DescFontSizeOfCustomerPaper");
      font = new Font("B Tehran", 11f, FontStyle.Bold);
      if (fontName != "")
        font = new Font(fontName, (float)fontSize, fontStyle);
      footerField.ApplyFont(font);

      // The top box and both lines are stretched from 0 to the full content width.
      CrystalDecisions.CrystalReports.Engine.BoxObject boxTop = section2.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
      boxTop.Left = 0;
      boxTop.Right = contentWidth;
      CrystalDecisions.CrystalReports.Engine.LineObject line1 = section1.ReportObjects["Line1"] as CrystalDecisions.CrystalReports.Engine.LineObject;
      line1.Left = 0;
      line1.Right = contentWidth;
      CrystalDecisions.CrystalReports.Engine.LineObject line2 = section1.ReportObjects["Line2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
      line2.Left = 0;
      line2.Right = contentWidth;

      // The invoice start date is passed through MiladiToShamsi, and the result goes into the
      // InvoiceDate parameter.
      string invoiceDate = m_CommonDA.MiladiToShamsi(SpeedInvoice.StartDate);
      report.SetParameterValue("DeskNumber", SpeedInvoice.DeskNumber);
      report.SetParameterValue("SpeedInvoiceId", SpeedInvoice.SpeedInvoiceId);
      // A null location name is sent as an empty string so the parameter always gets a value.
      if (SpeedInvoice.TheLocation.LocationName != null)
        report.SetParameterValue("PlaceName", SpeedInvoice.TheLocation.LocationName);
      else
        report.SetParameterValue("PlaceName", "");
      report.SetParameterValue("Outer", SpeedInvoice.Outer_Order);
      report.SetParameterValue("InvoiceDate", invoiceDate);
      report.SetParameterValue("InvoiceTime", SpeedInvoice.StartTime);
      // The header and footer texts come from the same settings group whose font keys were read
      // above.
      report.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("Sarbarg1OfCustomerPaper"));
      report.SetParameterValue("Sarbarg2", m_SoftwareSettingDA.GetStringByName("Sarbarg2OfCustomerPaper"));
      report.SetParameterValue("FooterText", m_SoftwareSettingDA.GetStringByName("DescOfCustomerPaper"));

      // Prints one uncollated copy, and zero start and end pages print the whole report.
      // Afterwards the report is closed, disposed and a garbage collection is forced.
      report.PrintToPrinter(1, false, 0, 0);
      report.Close();
      report.Dispose();
      GC.Collect();
      GC.WaitForPendingFinalizers();
    }
    #endregion

   
    #region label_PullCart_Click
    private void label_PullCart_Click(object sender, System.EventArgs e)
		{
    }
    #endregion

    #region ParsianTimer_Tick
    /// <summary>
    /// Polls txt_resp. ParsianFinished is set before any processing, so one non-empty response is
    /// handled only once.
    /// </summary>
    private void ParsianTimer_Tick(object sender, System.EventArgs e)
		{
			if (txt_resp.Text.Trim()!=""&&!ParsianFinished)
			{
				ParsianFinished=true;
				string txt1="";
				txt1=txt_resp.Text.Replace(" ","");
				// Spaces are removed and the text before the first carriage return is taken. A
				// response without one, or with fewer than three characters before it, counts as failed.
				int index=txt1.IndexOf("\r");
				string Str=index>=3?txt1.Substring(0,index):"";
				// For text "abc00\r\n", index is 5, Str becomes "abc00", and dropping three
				// characters leaves "00".
				Str=Str.Length>=3?Str.Substring(3):"";
				
				// Only exactly "00" counts as success and runs ZakhirehForiClick. Any other code
				// shows the failure message.
				if (Str=="00")
				{
					ZakhirehForiClick();
					
				}
				else
				{
					MessageBox.Show("تراکنش با شکست مواجهه شد");
				}
				
				// Whatever the outcome, the pull-card label is hidden and button_Zakhireh is
				// shown. Update repaints each control at once instead of waiting for the message
				// loop.
				label_PullCart.Visible=false;
				label_PullCart.Update();
				button_Zakhireh.Visible=true;
				button_Zakhireh.Update();
			
			}
		}
    #endregion

    #region KioskForoshForm_FormClosed
    /// <summary>
    /// Both timers are stopped first so no tick runs while the form goes away. Each column width is
    /// then saved per user under "KioskForoshForm" plus the invoice type plus the column key, for
    /// example "KioskForoshForm2Price".
    /// </summary>
    private void KioskForoshForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
      ParsianTimer.Enabled = false;
      timer_PullCartBlinking.Enabled = false;
      if (gridEX1 != null)
      {
        for (int i = 0;i < gridEX1.RootTable.Columns.Count;i++)
        {
          m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "KioskForoshForm" + _InvoiceType.ToString() + gridEX1.RootTable.Columns[i].Key, gridEX1.RootTable.Columns[i].Width);
        }
      }
        
  }
        #endregion

        #region timer_PullCartBlinking_Tick
        /// <summary>
        /// The handler body is empty, so ticks of this timer change nothing here, and FormClosed
        /// disables the timer.
        /// </summary>
        private void timer_PullCartBlinking_Tick(object sender, System.EventArgs e)
		{
		}
    #endregion

    #region Dispose
    /// <summary>
    /// Owned components are disposed only when disposing is true and the container exists, while
    /// the base Dispose always runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #endregion
  }
}
