/*
 * Shows the number of a just-saved delivery receipt and, once confirmed, prints that receipt as a
 * Crystal report as many times as the user asks. The constructor stores the receipt and puts its
 * number on screen. The confirm button calls PrintResid once per requested copy, then closes the
 * form. PrintResid builds a typed DataSet with one header row and one row per receipt item,
 * looking up each item's invoice and product by id. It then lays out the report from stored
 * settings (row height, margins, printer, paper, orientation, fonts and column list) and sends one
 * copy to the printer. An unset row height, or an unset printer with its paper, is written back to
 * storage as a default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using InvoiceTahvil_DataSet = Telbelor.WinUI.Forms.DataSet.InvoiceTahvil_DataSet;
using InvoiceTahvil_CrystalReport = Telbelor.WinUI.Forms.ReportsForm.InvoiceTahvil_CrystalReport;


namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Dialog shown after a delivery receipt is saved; everything it prints comes from the receipt
    /// passed to the constructor plus settings read at print time.
    /// </summary>
    public class InvoiceTahvilResultForm : BaseForm1
    {
        /// <summary>
        /// The data-access helpers are created once in the constructor and reused by every
        /// PrintResid call, so each printed copy re-reads all settings and lookups through them.
        /// </summary>
        private InvoiceDA m_InvoiceDA;
        private ProductDA m_ProductDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SetupNetDA m_SetupNetDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// The receipt to print; it is set only by the constructor and read by the confirm button
        /// on each copy.
        /// </summary>
        private InvoiceTahvilDATA MyInvoiceTahvilDATA;
        private IContainer components;
        private Label label1;
        private Label label_InvoiceTahvilNumber;
        private Label label2;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewPrint;
        private Label label6;
        /// <summary>
        /// The receipt must not be null, because its number is read at once; InitializeComponent
        /// has to run first so the label exists.
        /// </summary>
        public InvoiceTahvilResultForm(InvoiceTahvilDATA _MyInvoiceTahvilDATA)
        {
            InitializeComponent();
            m_InvoiceDA = new InvoiceDA();
            m_ProductDA = new ProductDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            MyInvoiceTahvilDATA = _MyInvoiceTahvilDATA;
            label_InvoiceTahvilNumber.Text = MyInvoiceTahvilDATA.InvoiceTahvilNumber.ToString();
        }

        /// <summary>
        /// Hides the tool strip and shrinks the form by the strip's height, so the hidden bar
        /// leaves no empty band.
        /// </summary>
        private void InvoiceTahvilResultForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }
        /// <summary>
        /// Builds and prints one copy; any lookup that returns null (user, invoice, product,
        /// product groups) throws before the try block and is not caught here.
        /// </summary>
        private void PrintResid(InvoiceTahvilDATA My_InvoiceTahvilDATA)
        {
            InvoiceTahvilDATA InvoiceTahvil = My_InvoiceTahvilDATA;
            var dataInvoiceTahvil = new InvoiceTahvil_DataSet();
            DataRow dr;
            // The header table gets exactly one row, holding the receipt itself; the item rows
            // follow in a second table.
            dr = dataInvoiceTahvil.Tables["InvoiceTahvilDT"].NewRow();
            dr["InvoiceTahvilId"] = InvoiceTahvil.InvoiceTahvilId;
            dr["InvoiceTahvilNumber"] = InvoiceTahvil.InvoiceTahvilNumber;
            dr["TahvilDate"] = InvoiceTahvil.TahvilDate;
            dr["TahvilTime"] = InvoiceTahvil.TahvilTime;
            // The handing-over user must be loaded on the receipt, since its UserName is read
            // directly.
            dr["UserName"] = InvoiceTahvil.TheUserTahvilDahandeh.UserName;
            dr["TahvilGirandeh"] = InvoiceTahvil.TahvilGirandeh;
            dr["Description"] = InvoiceTahvil.Description;
            dataInvoiceTahvil.Tables["InvoiceTahvilDT"].Rows.Add(dr);
            
            // Each item costs two database lookups, one for its invoice and one for its product;
            // the invoice supplies the invoice number and customer name, the product supplies the
            // code, name and group names.
            for (int i = 0; i < InvoiceTahvil.TheInvoiceTahvilItem.Count; i++)
            {
                dr = dataInvoiceTahvil.Tables["InvoiceTahvilItemDT"].NewRow();
                var myInvoiceDATA = m_InvoiceDA.GetById(InvoiceTahvil.TheInvoiceTahvilItem[i].InvoiceId);
                var productData = m_ProductDA.GetById(InvoiceTahvil.TheInvoiceTahvilItem[i].ProductId);
                dr["InvoiceTahvilItemId"] = InvoiceTahvil.TheInvoiceTahvilItem[i].InvoiceTahvilItemId;
                dr["InvoiceTahvilId"] = InvoiceTahvil.TheInvoiceTahvilItem[i].InvoiceTahvilId;
                dr["InvoiceNumber"] = myInvoiceDATA.InvoiceNumber;
                // The product's sub group and that sub group's main group must both be present.
                dr["ProductMainGroupName"] = productData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
                dr["ProductSubGroupName"] = productData.theProductSubGroup.ProductSubGroupName;
                dr["ProductCode"] = productData.ProductCode;
                dr["ProductName"] = productData.ProductName;
                dr["FewTahvil"] = InvoiceTahvil.TheInvoiceTahvilItem[i].FewTahvil;
                dr["Description"] = InvoiceTahvil.TheInvoiceTahvilItem[i].Description;
                dr["FullName"] = myInvoiceDATA.theCustomer.FullName;
                dataInvoiceTahvil.Tables["InvoiceTahvilItemDT"].Rows.Add(dr);
            }
            
            // The items are re-ordered by product name: the sorted view is copied into a new
            // table, the unsorted one is removed, and the copy is added back. The report still
            // finds the items under the table name "InvoiceTahvilItemDT", and the old table must
            // be removed first because a DataSet cannot hold two tables with the same name.
            var dataView = new DataView(dataInvoiceTahvil.Tables["InvoiceTahvilItemDT"]);
            DataTable TableSortedByStrName = new DataTable("InvoiceTahvilItemDT");
            dataView.Sort = " ProductName  ASC  ";
            TableSortedByStrName = dataView.ToTable().Copy();
            if(dataInvoiceTahvil.Tables.Contains("InvoiceTahvilItemDT"))
                dataInvoiceTahvil.Tables.Remove("InvoiceTahvilItemDT");
            dataInvoiceTahvil.Tables.Add(TableSortedByStrName);

           
            
            var cryRpt = new InvoiceTahvil_CrystalReport();


            // The report's sections are looked up by their internal names; objects are later found
            // by name inside the header and details sections.
            Section ReportHeader = cryRpt.ReportDefinition.Sections["Section2"];
            Section SectionDetails = cryRpt.ReportDefinition.Sections["Section3"];
            Section SectionFooter = cryRpt.ReportDefinition.Sections["Section4"];
            LineObject myLineObject;
            TextObject myTextObject;
            BoxObject myBoxObject, myBoxObject28;

            // A stored value of 0 means the row height was never set, so 7 is used and saved for
            // later runs.
            int MyRowHeight = m_SoftwareSettingDA.GetIdByName("RowHeight");
            if (MyRowHeight == 0)
            {
                MyRowHeight = 7;
                m_SoftwareSettingDA.UpdateId("RowHeight", MyRowHeight);
            }
            // The detail row height is the setting times 55, minus 20; with the default of 7 that
            // is 385 − 20 = 365.
            SectionDetails.Height = (MyRowHeight * 55) - 20;

            var printerSettings = new System.Drawing.Printing.PrinterSettings();
            var doc = new System.Drawing.Printing.PrintDocument();
            string MyCurrentPrinter, MyCurrentPaperSize;
            // The printer and paper are stored per machine, keyed by the trimmed, lower-cased host
            // name.
            MyCurrentPrinter = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            MyCurrentPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // Only an empty printer name triggers the fallback. It stores the system default
            // printer and that printer's default paper size. A stored printer with an empty paper
            // name keeps the empty paper name, which then matches no paper in the loop below.
            if (MyCurrentPrinter == "")
            {
                MyCurrentPrinter = printerSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", MyCurrentPrinter);
                
                MyCurrentPaperSize = printerSettings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", MyCurrentPaperSize);
            }
                
            // The PrintDocument is used only to list the paper sizes of the chosen printer.
            doc.PrinterSettings.PrinterName = MyCurrentPrinter;
            cryRpt.PrintOptions.PrinterName = MyCurrentPrinter;

            PageMargins margins;   
            // Each margin setting is multiplied by 55. The left margin is a fixed 275, and the
            // right margin is 275 plus the setting, so a RightMargin of 2 gives 275 + 110 = 385.
            margins.topMargin = (m_SoftwareSettingDA.GetIdByName("TopMargin") * 55);
            margins.rightMargin = 275 + (m_SoftwareSettingDA.GetIdByName("RightMargin") * 55);
            margins.leftMargin = 275;
            margins.bottomMargin = (m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55);
            cryRpt.PrintOptions.ApplyPageMargins(margins);

            // The first paper whose name equals the stored name wins; if none matches, the report
            // keeps its own paper size.
            for (int i = 0; i < doc.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind;
                if (doc.PrinterSettings.PaperSizes[i].PaperName == MyCurrentPaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    rawKind = Convert.ToInt32(doc.PrinterSettings.PaperSizes[i].RawKind);
                    cryRpt.PrintOptions.PaperSize = (PaperSize)rawKind;
                    break;
                }
            } 

            cryRpt.PrintOptions.PaperSource = PaperSource.Auto;
            if (m_SoftwareSettingDA.GetBoolByName("Landscape") == false)
                cryRpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            else
                cryRpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            // The content width after margins and orientation is used to centre the titles, and
            // later as a cursor that moves right to left while columns are placed.
            int tempWidth = cryRpt.PrintOptions.PageContentWidth;
            
            var TitleInText = ReportHeader.ReportObjects["ReportTitle1"] as FieldObject;
            // The title is centred by setting Left = (width − title width) / 2, clamped at 0. A
            // width of 10000 and a title of 4000 give Left = 3000.
            if (((tempWidth - TitleInText.Width) / 2) >= 0)
                TitleInText.Left = ((tempWidth - TitleInText.Width) / 2);
            else TitleInText.Left = 0;
            TitleInText.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

            var TozihateTitr = ReportHeader.ReportObjects["TozihateTitr"] as FieldObject;
            if (((tempWidth - TozihateTitr.Width) / 2) >= 0)
                TozihateTitr.Left = ((tempWidth - TozihateTitr.Width) / 2);
            else TozihateTitr.Left = 0;
            TozihateTitr.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // Style words are matched as substrings. "regular" is checked after "bold" and resets
            // it, so a value containing both words ends up regular; italic, strikeout and
            // underline are OR-ed onto whatever came before.
            FontStyle myFontStyle = FontStyle.Regular; ;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("bold") >= 0)
                myFontStyle = FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("regular") >= 0)
                myFontStyle = FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("italic") >= 0)
                myFontStyle = myFontStyle | FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("strikeout") >= 0)
                myFontStyle = myFontStyle | FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontStyle").ToLower().IndexOf("underline") >= 0)
                myFontStyle = myFontStyle | FontStyle.Underline;
            // A size of 0 falls back to 10, and an empty font name falls back to Tahoma.
            var myFontSize = m_InvoicePrintSettingDA.GetFloatByName("TozihateTitrFontSize");
            if (myFontSize == 0f)
                myFontSize = 10f;
            var myFont = m_InvoicePrintSettingDA.GetStringLowByName("TozihateTitrFontName");
            if (myFont == "")
                myFont = "Tahoma";
            int myFontColor = m_InvoicePrintSettingDA.GetIdByName("TozihateTitrColorCode");
            var fnt = new Font(myFont, myFontSize, myFontStyle);
            TozihateTitr.ApplyFont(fnt);

            // The title box spans the full content width and stretches to the bottom of the header
            // section.
            myBoxObject = ReportHeader.ReportObjects["TitleBox"] as BoxObject;
            myBoxObject.Left = 0;
            myBoxObject.Right = tempWidth;
            myBoxObject.EnableExtendToBottomOfSection = true;
            myBoxObject.LineThickness = 30;

            // One fixed font is used for every column heading, whatever the column's own font is.
            var fnt_Header = new Font("B Tehran", 12, FontStyle.Bold);

            myBoxObject28 = SectionDetails.ReportObjects["BoxDetail"] as BoxObject;
            myBoxObject28.Left = 0;
            myBoxObject28.Right = tempWidth;
            myBoxObject28.Top = 0;
            myBoxObject28.Bottom = 0;
            myBoxObject28.LineThickness = 30;

            // The horizontal row line spans the content width when the setting is on; otherwise it
            // is suppressed.
            myLineObject = SectionDetails.ReportObjects["LineHorDetail"] as LineObject;
            if (m_SoftwareSettingDA.GetBoolByName("HorizentileLine"))
            {
                myLineObject.Left = 0;
                myLineObject.Right = cryRpt.PrintOptions.PageContentWidth;
                myLineObject.EnableExtendToBottomOfSection = true;
            }
            else
                myLineObject.ObjectFormat.EnableSuppress = true;
            
            // The report name chosen for the current user selects which saved column set to load.
            var mySelectedReportName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilRepDefaultName");
            var myAdvancedReportSettingDA = new AdvancedPrintSetupDA();
            var myAdvancedReportSetting = myAdvancedReportSettingDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceTahvilSetting", mySelectedReportName);

            // With no saved columns, a built-in set of nine is used; FormIndex numbers them 1 to 9
            // in list order.
            if(myAdvancedReportSetting.Count == 0)
            {
                myAdvancedReportSetting = new List<AdvancedPrintSetupDATA>();
                int FormIndex = 1;
                myAdvancedReportSetting.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, FormIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 8));
                myAdvancedReportSetting.Add(new AdvancedPrintSetupDATA("FullName", "طرف حساب فاکتور", "طرف حساب فاکتور", true, FormIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 60));
                myAdvancedReportSetting.Add(new AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, FormIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 20));
                myAdvancedReportSetting.Add(new AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, FormIndex++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", 2, 20));
                myAdvancedReportSetting.Add(new AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, FormIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 25));
                myAdvancedReportSetting.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, FormIndex++, "Tahoma", 10, Color.Black.ToArgb(), "Bold", 2, 60));
                myAdvancedReportSetting.Add(new AdvancedPrintSetupDATA("InvoiceNumber", "شماره فاکتور", "شماره فاکتور", true, FormIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 15));
                myAdvancedReportSetting.Add(new AdvancedPrintSetupDATA("FewTahvil", "تعداد تحویلی", "تعداد تحویلی", true, FormIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, 20));
                myAdvancedReportSetting.Add(new AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, FormIndex++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 60));
            }

            // Columns are placed from the right edge leftwards in list order. Each detail field is
            // found by FieldName, and its heading text object by FieldName + "1". StopIndex stays
            // at Count unless a column fails to fit.
            var FirstShowObj = 0;
            var StopIndex = myAdvancedReportSetting.Count;
            for (int i = 0; i < myAdvancedReportSetting.Count; i++)
            {
                // A setting naming an object the report lacks yields null here; a visible entry
                // with no field object is skipped.
                var myObj = SectionDetails.ReportObjects[myAdvancedReportSetting[i].FieldName] as FieldObject;
                var myObj1 = SectionDetails.ReportObjects[myAdvancedReportSetting[i].FieldName + "1"] as TextObject;
                if (myAdvancedReportSetting[i].Namayesh)
                {
                    if (myObj != null)
                    {
                        // The column font style is parsed with the same substring rules as the
                        // title style, so "regular" again overrides "bold".
                        myFontStyle = FontStyle.Regular;
                        if (myAdvancedReportSetting[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            myFontStyle = FontStyle.Bold;
                        if (myAdvancedReportSetting[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            myFontStyle = FontStyle.Regular;
                        if (myAdvancedReportSetting[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            myFontStyle = myFontStyle | FontStyle.Italic;
                        if (myAdvancedReportSetting[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            myFontStyle = myFontStyle | FontStyle.Strikeout;
                        if (myAdvancedReportSetting[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            myFontStyle = myFontStyle | FontStyle.Underline;
                        fnt = new Font(myAdvancedReportSetting[i].GhalamName, myAdvancedReportSetting[i].GhalamSize, myFontStyle);
                        myObj.ApplyFont(fnt);
                        // 1 means left, 2 centre and 3 right; any other value leaves the field's
                        // existing alignment.
                        switch (myAdvancedReportSetting[i].JahateNamayesh)
                        {
                            case 1:
                                myObj.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case 2:
                                myObj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                myObj.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        myObj.Height = SectionDetails.Height;
                        // The column width is the setting times 55, and each column also uses a
                        // 40-unit gap. With a content width of 10000 and a setting of 2, the field
                        // is 110 wide and the cursor moves to 10000 − 110 − 40 = 9850, which
                        // becomes its Left.
                        myObj.Width = myAdvancedReportSetting[i].Pahna * 55;
                        tempWidth = tempWidth - myObj.Width - 40;
                        if (tempWidth >= 0)
                        {
                            myObj.Left = tempWidth;
                            myObj.Top = 0;

                            // The heading takes the column's Left and width, a fixed height of
                            // 385, and a Top at the vertical midpoint of the title box.
                            myTextObject = SectionDetails.ReportObjects[myAdvancedReportSetting[i].FieldName + "1"] as TextObject;
                            myTextObject.ApplyFont(fnt_Header);
                            myTextObject.Color = Color.Black;
                            myTextObject.Left = tempWidth;
                            myTextObject.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            myTextObject.Text = myAdvancedReportSetting[i].OnvaneTitr;
                            myTextObject.Width = myObj.Width;
                            myTextObject.Height = 385;
                            myTextObject.Top = myBoxObject.Top + ((myBoxObject.Bottom - myBoxObject.Top) / 2);

                            // FirstShowObj is overwritten on each placement, so it ends at the
                            // last column that fitted, which is the leftmost one on the page.
                            FirstShowObj = i;
                        }
                        else
                        {
                            // The first column that would start left of zero is hidden with its
                            // heading, and the loop stops; the columns after it are hidden below.
                            myObj.ObjectFormat.EnableSuppress = true;
                            myObj1.ObjectFormat.EnableSuppress = true;
                            StopIndex = i;
                            break;
                        }
                        // With vertical lines on, each placed column gets a left border that
                        // separates it from the next column to its left.
                        if (m_SoftwareSettingDA.GetBoolByName("VerticalLine"))
                            myObj.Border.LeftLineStyle = LineStyle.SingleLine;
                    }
                }
                else
                {
                    // A column switched off in settings is suppressed together with its heading,
                    // so both objects must exist in the report.
                    myObj.ObjectFormat.EnableSuppress = true;
                    myObj1.ObjectFormat.EnableSuppress = true;
                }
            }

            // The leftmost shown column loses its left border, since nothing lies beyond it. If no
            // column fitted, FirstShowObj is still 0 and the first entry is the one changed.
            var myObj11 = SectionDetails.ReportObjects[myAdvancedReportSetting[FirstShowObj].FieldName] as FieldObject;
            myTextObject = SectionDetails.ReportObjects[myAdvancedReportSetting[FirstShowObj].FieldName + "1"] as TextObject;
            myObj11.Border.LeftLineStyle = LineStyle.NoLine;
            myTextObject.Border.LeftLineStyle = LineStyle.NoLine;
            // Hides the column that overflowed and every column after it. When all columns fit,
            // StopIndex equals Count and this loop does not run.
            for (int i = StopIndex; i < myAdvancedReportSetting.Count; i++)
            {
                myObj11 = SectionDetails.ReportObjects[myAdvancedReportSetting[i].FieldName] as FieldObject;
                myTextObject = SectionDetails.ReportObjects[myAdvancedReportSetting[i].FieldName + "1"] as TextObject;
                if (myObj11 != null)
                {
                    myObj11.ObjectFormat.EnableSuppress = true;
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }
            }
            
            // The data is bound only after the layout is finished. The date parameter is today's
            // date converted to the Shamsi calendar by CommonDA, and the description heading
            // parameter is left blank.
            cryRpt.SetDataSource(dataInvoiceTahvil);
            cryRpt.SetParameterValue("ReportTitle", m_SoftwareSettingDA.GetStringByName("MyName"));
            cryRpt.SetParameterValue("ReportDate", m_CommonDA.MiladiToShamsi(DateTime.Now));
            cryRpt.SetParameterValue("TozihateTitr", "");

            try
            {
                // Prints one uncollated copy; start and end pages of 0 print every page. The
                // report is closed and disposed only after a successful print.
                cryRpt.PrintToPrinter(1, false, 0, 0);
                cryRpt.Close();
                cryRpt.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch (Exception ex)
            {
                // A print failure is shown to the user and the method returns normally, so the
                // button's loop goes on to the next copy.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                dataInvoiceTahvil = null;
            }
        }

        /// <summary>
        /// Each copy rebuilds and reprints the whole report. A count of 0 prints nothing, but the
        /// form still closes.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(integerUpDown_FewPrint.Value) > 0)
            {
                for (int i = 0; i < Convert.ToInt32(integerUpDown_FewPrint.Value); i++)
                {
                    PrintResid(MyInvoiceTahvilDATA);
                }
            }
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The copy counter is capped at 5 here. AcceptButton makes Enter run the confirm handler.
        /// The second button is hidden, so confirming is the only action the form offers besides
        /// closing it.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            label_InvoiceTahvilNumber = new Label();
            integerUpDown_FewPrint = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            label6 = new Label();
            ((ISupportInitialize)(uiGroupBox1)).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((ISupportInitialize)(uiGroupBox2)).BeginInit();
            uiGroupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(integerUpDown_FewPrint);
            uiGroupBox1.Controls.Add(label6);
            uiGroupBox1.Controls.Add(label_InvoiceTahvilNumber);
            uiGroupBox1.Controls.Add(label2);
            uiGroupBox1.Controls.Add(label1);
            uiGroupBox1.Location = new Point(0, 59);
            uiGroupBox1.Size = new Size(243, 236);
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Location = new Point(0, 295);
            uiGroupBox2.Size = new Size(243, 67);
            // 
            // uiButton2
            // 
            uiButton2.Location = new Point(183, 15);
            uiButton2.Size = new Size(32, 47);
            uiButton2.Visible = false;
            // 
            // uiButton1
            // 
            uiButton1.Location = new Point(46, 14);
            uiButton1.Text = "تایید  F3";
            uiButton1.Click += new EventHandler(uiButton1_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(65, 24);
            label1.Name = "label1";
            label1.Size = new Size(105, 21);
            label1.TabIndex = 0;
            label1.Text = "طبق شماره رسید";
            label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(92, 125);
            label2.Name = "label2";
            label2.Size = new Size(50, 21);
            label2.TabIndex = 1;
            label2.Text = "ثبت شد";
            label2.UseCompatibleTextRendering = true;
            // 
            // label_InvoiceTahvilNumber
            // 
            label_InvoiceTahvilNumber.Font = new Font("B Nazanin", 27.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            label_InvoiceTahvilNumber.Location = new Point(20, 53);
            label_InvoiceTahvilNumber.Name = "label_InvoiceTahvilNumber";
            label_InvoiceTahvilNumber.Size = new Size(195, 64);
            label_InvoiceTahvilNumber.TabIndex = 2;
            label_InvoiceTahvilNumber.Text = "1";
            label_InvoiceTahvilNumber.TextAlign = ContentAlignment.MiddleCenter;
            label_InvoiceTahvilNumber.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewPrint
            // 
            integerUpDown_FewPrint.Font = new Font("B Nazanin", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            integerUpDown_FewPrint.Location = new Point(65, 185);
            integerUpDown_FewPrint.Maximum = 5;
            integerUpDown_FewPrint.Name = "integerUpDown_FewPrint";
            integerUpDown_FewPrint.Size = new Size(47, 33);
            integerUpDown_FewPrint.TabIndex = 25;
            integerUpDown_FewPrint.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(118, 191);
            label6.Name = "label6";
            label6.Size = new Size(60, 21);
            label6.TabIndex = 26;
            label6.Text = "تعداد چاپ";
            label6.UseCompatibleTextRendering = true;
            // 
            // InvoiceTahvilResultForm
            // 
            AcceptButton = uiButton1;
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(243, 362);
            Margin = new Padding(6);
            Name = "InvoiceTahvilResultForm";
            Text = "ثبت شماره رسید اقلام کالا";
            Load += new EventHandler(InvoiceTahvilResultForm_Load);
            ((ISupportInitialize)(uiGroupBox1)).EndInit();
            uiGroupBox1.ResumeLayout(false);
            uiGroupBox1.PerformLayout();
            ((ISupportInitialize)(uiGroupBox2)).EndInit();
            uiGroupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
