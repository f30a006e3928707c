/*
 * Builds one invoice as a Crystal Reports document, fills it from the database, exports it to a
 * PDF file and opens an e-mail dialog with that file attached. PrintMyInvoiceForEmail runs in a
 * fixed order: page setup from software and per-machine settings, header and footer layout, the
 * cheque subreport layout, then the column loop driven by the user's saved template or a built-in
 * list. It then runs the SQL queries into Invoice_DataSet, sets the report parameters, hides
 * objects by kit and finally exports. Many layout steps read the content width held in My9, and
 * the column loop then moves My9 leftwards as a placement cursor. A few object variables are
 * reassigned many times, so each use reaches whichever report object was assigned last. The kit
 * string in SplashForm._Kit and flags read through m_InvoicePrintSettingDA and m_SoftwareSettingDA
 * decide which objects and sections are suppressed.
 */
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the invoice report for the given invoice, exports it to a PDF file and opens
        /// the e-mail dialog with that file attached. Layout values come from the software, invoice
        /// print and per-machine settings. Column definitions come from the user's saved template,
        /// or from a built-in default list when no template is saved. When _ShowEndMandehInPrint is
        /// false, the final-balance footer is hidden even if the TotalPrice column would show it.
        /// </summary>
        private void PrintMyInvoiceForEmail(InvoiceData myInvoice, bool _ShowEndMandehInPrint)
        {
            // The per-machine data-access object is created on first use, because the printer and
            // paper lookups below go through it. The other data-access fields this method uses,
            // m_SoftwareSettingDA, m_InvoicePrintSettingDA, m_SetupNetDA and m_CommonDA, get no
            // such check, so they have to exist before this method is called.
            if (this.m_MyPcDefaultDA == null)
            {
                // The instance is kept in the form field, so later calls to this method reuse it
                // instead of building another one.
                this.m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            }
            //___________________________________________
            Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport myInvoice1_CrystalReport = new Telbelor.WinUI.Forms.ReportsForm.Invoice1_CrystalReport();

            // Both sections are found by their design names. Every later lookup through
            // myInvoice_Header or myInvoice_Detail depends on the object living in that section,
            // so moving an object to another section in the design changes which variable can
            // reach it.
            CrystalDecisions.CrystalReports.Engine.Section myInvoice_Header = myInvoice1_CrystalReport.ReportDefinition.Sections["Section2"];

            // The detail section's height is set from RowHeight just below, and each placed column
            // copies that height in the column loop. The section must therefore be sized before
            // the loop runs, or the columns would take the designed height.
            CrystalDecisions.CrystalReports.Engine.Section myInvoice_Detail = myInvoice1_CrystalReport.ReportDefinition.Sections["Section3"];

            // These four variables are declared without values and pointed at many report objects
            // in turn. Each assignment replaces the previous target, so a later read of one of
            // them reaches whichever object was assigned last, not the first one it held.
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject;
            CrystalDecisions.CrystalReports.Engine.LineObject myLineObject;
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject;
            CrystalDecisions.CrystalReports.Engine.BoxObject myBoxObject;
            #region MyRegion


            // A value of 0 means the setting was never saved. The default of 7 is written back so
            // later prints read the same value.
            int myRowHeight = this.m_SoftwareSettingDA.GetIdByName("RowHeight");
            //***RowHeight*****  
            if (myRowHeight == 0)
            {
                myRowHeight = 7;
                this.m_SoftwareSettingDA.UpdateId("RowHeight", myRowHeight);

            }

            // Settings are in rows of 55 units. For example, the default 7 gives a detail height
            // of 7 × 55 - 20 = 365.
            myInvoice_Detail.Height = (myRowHeight * 55) - 20;


            //***********************************************************
            //***PrinterSettings.InstalledPrinters*********

            System.Drawing.Printing.PrinterSettings myPrinterSettings =
                new System.Drawing.Printing.PrinterSettings();

            // A PrintDocument is created only to read the paper list of the chosen printer. It is
            // never printed in this method. The PrinterSettings above is consulted only for the
            // system default printer and paper, when this machine has nothing saved.
            System.Drawing.Printing.PrintDocument myPrintDocument =
                new System.Drawing.Printing.PrintDocument();

            string myPrinterName = "";
            string myPaperSize = "";
            // Printer and paper are stored per machine, keyed by the lower-cased host name, so
            // each workstation keeps its own printer.
            myPrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
            // Both reads use the same key, the trimmed and lower-cased host name. The name is
            // looked up again for each of the four reads and writes in this block.
            myPaperSize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");
            // On a machine with no saved printer, the system default printer and its default paper
            // are taken and saved. The paper is saved only here, so a machine with a saved printer
            // but an empty paper name keeps the empty name and no paper size matches.
            if (myPrinterName == "")
            {
                // A newly created PrinterSettings starts on the system default printer, so this is
                // that printer's name. It is saved under the host key, so later exports on this
                // machine can read it back instead of taking the default again.
                myPrinterName = myPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
                    "DefaultPrinterName", myPrinterName);

                myPaperSize = myPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),
                    "DefaultPaperSize", myPaperSize);

            }
            // The saved name is set on the print document before the paper loop. PaperSizes below
            // then lists the papers of that printer rather than those of the system default.
            myPrintDocument.PrinterSettings.PrinterName = myPrinterName;
            // The report gets the same printer name, so the paper size chosen below is applied to
            // the printer whose paper list it was taken from.
            myInvoice1_CrystalReport.PrintOptions.PrinterName = myPrinterName;


            CrystalDecisions.Shared.PageMargins myMargins = new CrystalDecisions.Shared.PageMargins();
            // Margins are in rows of 55 units. For example, TopMargin 2 gives 110. Left is fixed
            // at 275, and right is 275 plus the setting, so RightMargin 3 gives 275 + 165 = 440.
            myMargins.topMargin = (this.m_SoftwareSettingDA.GetIdByName("TopMargin") * 55);
            myMargins.rightMargin = 275 + (this.m_SoftwareSettingDA.GetIdByName("RightMargin") * 55);
            // The left margin takes no setting at all. The bottom margin reads the setting named
            // BottomHeight. Unlike RowHeight, an unset margin is not seeded, so a zero top or
            // bottom setting gives no margin, and a zero right setting leaves only the fixed 275.
            myMargins.leftMargin = 275;
            myMargins.bottomMargin = (this.m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55);
            myInvoice1_CrystalReport.PrintOptions.ApplyPageMargins(myMargins);


            for (int I = 0; I < myPrintDocument.PrinterSettings.PaperSizes.Count; I++)
            {
                // The index is reset on every pass, so only a matching entry's value is ever
                // applied.
                int myPaperIndex = 0;
                if (myPrintDocument.PrinterSettings.PaperSizes[I].PaperName == myPaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. Only the first size whose name matches exactly is applied. If none
                    // matches, the report keeps its designed paper size.
                    myPaperIndex =
                        System.Convert.ToInt32(
                                               myPrintDocument.PrinterSettings.PaperSizes[I].RawKind);

                    myInvoice1_CrystalReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)myPaperIndex;
                    // Leaving at the first match means that if the printer lists two papers with
                    // the same name, the first one in the list always wins.
                    break;
                }

            }
            // The paper tray is always left to the printer's automatic choice. No setting is read
            // for it.
            myInvoice1_CrystalReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            // Only the Landscape software setting chooses the orientation. The printer's own
            // default orientation is not consulted, so the same setting applies on every machine.
            if (this.m_SoftwareSettingDA.GetBoolByName("Landscape") == false)
            {
                myInvoice1_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            else
            {
                myInvoice1_CrystalReport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            // Read only after margins, paper size and orientation are applied, because the content
            // width depends on all three. Later steps move My9 as a layout cursor, so it no longer
            // holds the page width after the column loop.
            int My9 =
                                                                myInvoice1_CrystalReport.PrintOptions.PageContentWidth;
            #endregion

            //***Arm**********************

            CrystalDecisions.CrystalReports.Engine.BlobFieldObject myBlobFieldObject =
                (CrystalDecisions.CrystalReports.Engine.BlobFieldObject)
                myInvoice_Header.ReportObjects["Arm2"];

            // The logo is kept 10 units inside the right edge of the content area. It is hidden
            // when HasArm is off, but it is positioned either way.
            myBlobFieldObject.Left = My9 - myBlobFieldObject.Width - 10;
            myBlobFieldObject.ObjectFormat.EnableSuppress = !this.m_InvoicePrintSettingDA.GetBoolByName("HasArm");


            //***Title******************

            myFieldObject =

                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["Sarbarg1"];
            // Centres the title on the content width using integer division. If the field is wider
            // than the page, it is pinned to the left edge instead.
            if (((My9 - myFieldObject.Width) / 2) >= 0)
            {
                // For example, a content width of 11000 and a title field 6000 wide give (11000 -
                // 6000) / 2 = 2500, leaving 2500 units on each side of the title.
                myFieldObject.Left = (My9 - myFieldObject.Width) / 2;
            }
            else
            {
                // The negative result is never assigned. Left stays at 0 or more for each object
                // centred this way in this method.
                myFieldObject.Left = 0;
            }

            // The field is centred on the page by its Left value, and its text is also centred
            // inside the field, so a title shorter than the field stays in the middle of the page.
            myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // The colour is stored as a packed ARGB integer, the form Color.ToArgb produces, and
            // is unpacked here with Color.FromArgb. Every colour setting in this method uses the
            // same scheme, as does the default column list, which stores Color.Black.ToArgb().
            myFieldObject.Color =
                                           System.Drawing.Color.FromArgb(
                                                        this.m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));

            System.Drawing.FontStyle SarbargFontStyleFontStyle1 = System.Drawing.FontStyle.Regular;
            // Style words are checked in this order. "bold" replaces the style, and "regular"
            // resets it, dropping bold. Italic, strikeout and underline are added on top. So "bold
            // italic" gives Bold|Italic, but "bold regular" gives Regular. The same rule applies
            // to every style block below.
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                SarbargFontStyleFontStyle1 = System.Drawing.FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                SarbargFontStyleFontStyle1 = System.Drawing.FontStyle.Regular;
            }
            // Each check searches the lower-cased setting text for a substring. The words may come
            // in any case or order and need no separator, so "BoldItalic" gives Bold|Italic just
            // as "bold italic" does.
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                SarbargFontStyleFontStyle1 = SarbargFontStyleFontStyle1 | System.Drawing.FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                SarbargFontStyleFontStyle1 = SarbargFontStyleFontStyle1 | System.Drawing.FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                SarbargFontStyleFontStyle1 = SarbargFontStyleFontStyle1 | System.Drawing.FontStyle.Underline;
            }
            // An empty font name or zero size from settings is passed straight to Font here. Only
            // the description, bottom agent, driver, comment 3 and stamp fonts have a fallback.
            System.Drawing.Font myFontSarbarg1 = new System.Drawing.Font(this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName"),
                                  this.m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), SarbargFontStyleFontStyle1);
            // ApplyFont changes only this report instance. The instance is created fresh on each
            // call to this method, so no font, colour or position set here carries over to the
            // next export.
            myFieldObject.ApplyFont(myFontSarbarg1);

            //***ReportTitrHeight*****  
            int ReportTitrHeight = this.m_SoftwareSettingDA.GetIdByName("ReportTitrHeight");
            // A value of 0 means unset. The height is seeded as 20 and saved, then read back
            // below, so the title becomes 20 × 55 = 1100 units high.
            if (ReportTitrHeight == 0)
            {
                ReportTitrHeight = 20;
                this.m_SoftwareSettingDA.UpdateId("ReportTitrHeight", ReportTitrHeight);

            }

            myFieldObject.Height = (this.m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55);

            // The second title line repeats the first one's steps with the SarTitrTwo settings and
            // reads the same ReportTitrHeight. Both title lines therefore always get the same
            // height, while font, style and colour may differ.
            myFieldObject =

                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["Sarbarg2"];
            if (((My9 - myFieldObject.Width) / 2) >= 0)
            {
                myFieldObject.Left = (My9 - myFieldObject.Width) / 2;
            }
            else
            {
                myFieldObject.Left = 0;
            }

            myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            myFieldObject.Color =
                                           System.Drawing.Color.FromArgb(
                                                        this.m_InvoicePrintSettingDA.GetIdByName("SarTitrTwoColorCode"));

            System.Drawing.FontStyle SarbargFontStyleFontStyle11 = System.Drawing.FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                SarbargFontStyleFontStyle11 = System.Drawing.FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                SarbargFontStyleFontStyle11 = System.Drawing.FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                SarbargFontStyleFontStyle11 = SarbargFontStyleFontStyle11 | System.Drawing.FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                SarbargFontStyleFontStyle11 = SarbargFontStyleFontStyle11 | System.Drawing.FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                SarbargFontStyleFontStyle11 = SarbargFontStyleFontStyle11 | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font myFontSarbarg2 = new System.Drawing.Font(this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwoFontName"),
                                  this.m_InvoicePrintSettingDA.GetFloatByName("SarTitrTwoFontSize"), SarbargFontStyleFontStyle11);
            myFieldObject.ApplyFont(myFontSarbarg2);
            myFieldObject.Height = (this.m_SoftwareSettingDA.GetIdByName("ReportTitrHeight") * 55);

            // Invoice number, date, time, document number and settlement date are only shown or
            // hidden here. Their positions stay as designed, unlike the customer block below,
            // which is repositioned from the right edge of the content area.
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject1 =

                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["InvoiceNumber1"];
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject1 =

                (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Header.ReportObjects["Text_InvoiceNumber"];
            myFieldObject1.ObjectFormat.EnableSuppress =
                !this.m_InvoicePrintSettingDA.GetBoolByName("InvoiceNumberShow");
            // Each caption follows its value's visibility, so a hidden value never leaves an
            // orphan label.
            myTextObject1.ObjectFormat.EnableSuppress = myFieldObject1.ObjectFormat.EnableSuppress;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject2 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["InvoiceDateTime1"];
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject2 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Header.ReportObjects["Text_InvoiceDate"];
            myFieldObject2.ObjectFormat.EnableSuppress = !this.m_InvoicePrintSettingDA.GetBoolByName("InvoiceDateShow");
            // The caption copies the field's flag after that flag is set, so each caption line
            // must stay after its field line. If the two were swapped, the caption would copy the
            // designed value instead.
            myTextObject2.ObjectFormat.EnableSuppress = myFieldObject2.ObjectFormat.EnableSuppress;


            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject3 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["TimeUser1"];
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject3 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Header.ReportObjects["Text_InvoiceTime"];
            myFieldObject3.ObjectFormat.EnableSuppress = !this.m_InvoicePrintSettingDA.GetBoolByName("InvoiceHourShow");
            myTextObject3.ObjectFormat.EnableSuppress = myFieldObject3.ObjectFormat.EnableSuppress;


            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject4 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["SanadNumber1"];
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject4 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Header.ReportObjects["Text_SanadNumber"];
            myFieldObject4.ObjectFormat.EnableSuppress = !this.m_InvoicePrintSettingDA.GetBoolByName("InvoiceSanadShow");
            myTextObject4.ObjectFormat.EnableSuppress = myFieldObject4.ObjectFormat.EnableSuppress;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject5 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["TasviyehDate1"];
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject5 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Header.ReportObjects["MohlatTasviyehText"];
            // The settlement-date pair is driven by the flag named MohlatTasviyeh. The other four
            // flags in this group carry a Show suffix and this one does not.
            myFieldObject5.ObjectFormat.EnableSuppress = !this.m_InvoicePrintSettingDA.GetBoolByName("MohlatTasviyeh");
            myTextObject5.ObjectFormat.EnableSuppress = myFieldObject5.ObjectFormat.EnableSuppress;

            // The invoice-type heading is centred and styled like the two title lines, but from
            // its own InvoiceText font, style and colour settings. It uses the same
            // negative-to-zero rule for its Left.
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject6 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["InvoiceType1"];
            if (((My9 - myFieldObject6.Width) / 2) >= 0)
            {
                myFieldObject6.Left = (My9 - myFieldObject6.Width) / 2;
            }
            else
            {
                myFieldObject6.Left = 0;
            }


            myFieldObject6.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            myFieldObject6.Color =
                                           System.Drawing.Color.FromArgb(
                                                        this.m_InvoicePrintSettingDA.GetIdByName("InvoiceTextColorCode"));

            System.Drawing.FontStyle InvoiceTextFontStyle = System.Drawing.FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                InvoiceTextFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                InvoiceTextFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                InvoiceTextFontStyle = InvoiceTextFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                InvoiceTextFontStyle = InvoiceTextFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                InvoiceTextFontStyle = InvoiceTextFontStyle | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font myFontInvoiceText = new System.Drawing.Font(this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTextFontName"),
                                  this.m_InvoicePrintSettingDA.GetFloatByName("InvoiceTextFontSize"), InvoiceTextFontStyle);
            myFieldObject6.ApplyFont(myFontInvoiceText);
            #region MyRegion

            // The chosen title is not applied to any object here. The string is held in
            // InvoiceType until the report parameters are set, after the data has been loaded and
            // checked.
            string InvoiceType = "";
            // The invoice type letter selects which saved title is printed. An unknown letter
            // leaves the title empty.
            switch (myInvoice.InvoiceType)
            {
                case 'F':
                    InvoiceType = this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
                    break;
                case 'K':
                    InvoiceType = this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
                    break;
                case 'X':
                    InvoiceType = this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarKharid");
                    break;
                case 'Y':
                    InvoiceType = this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarForosh");
                    break;
                case 'Z':
                    InvoiceType = this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfZaye");
                    break;
                case 'Q':
                    InvoiceType = this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfMasrafi");
                    break;
                case 'R':
                    InvoiceType = this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
                    break;
                default:
                    break;
            }
            //***********************
            myFieldObject =
              (CrystalDecisions.CrystalReports.Engine.FieldObject)
              myInvoice_Header.ReportObjects["Tarafhesab1"];
            // The customer block is laid out right to left. Each caption or value is placed left
            // of the previous one, and anything that would start before 0 is hidden rather than
            // clipped.
            if ((My9 - myFieldObject.Width) >= 0)
            {
                myFieldObject.Left = (My9 - myFieldObject.Width);
            }
            else
            {
                // When the field is hidden, its Left is left as designed, so the code caption
                // below still chains from that designed position rather than from the right edge.
                myFieldObject.ObjectFormat.EnableSuppress = true;
            }

            myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)
               myInvoice_Header.ReportObjects["Text_Code"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject7 =
                 (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["CustomerCode1"];
            // With CustomerCodeShow off, the caption and the code value are both hidden and
            // neither is moved. Nothing later in the header reads their positions.
            if (this.m_InvoicePrintSettingDA.GetBoolByName("CustomerCodeShow"))
            {

                // Captions keep a 50-unit gap from the item to their right. Values sit directly
                // against their caption.
                if (((myFieldObject.Left - myTextObject.Width) - 50) >= 0)
                {
                    // For example, with a content width of 11000 the 3000-wide party field sits at
                    // 8000. A 1000-wide caption then goes to 8000 - 1000 - 50 = 6950, and a
                    // 2000-wide code value to 6950 - 2000 = 4950.
                    myTextObject.Left = (myFieldObject.Left - myTextObject.Width) - 50;
                }
                else
                {
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }

                // The value reads its caption's Left. When the caption was hidden for lack of
                // room, that Left keeps its designed value, so the value can still be placed and
                // shown on its own.
                if (((myTextObject.Left - myFieldObject7.Width)) >= 0)
                {
                    myFieldObject7.Left = (myTextObject.Left - myFieldObject7.Width);
                }
                else
                {
                    myFieldObject7.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextObject.ObjectFormat.EnableSuppress = true;
                // Hidden pairs keep their designed Left values. The phone line below restarts at
                // the right edge, so nothing later in the header reads these two objects.
                myFieldObject7.ObjectFormat.EnableSuppress = true;
            }

            //********************
            myTextObject =
             (CrystalDecisions.CrystalReports.Engine.TextObject)
               myInvoice_Header.ReportObjects["Text_Tel"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject8 =
                 (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["OfficeTel1"];
            if (this.m_InvoicePrintSettingDA.GetBoolByName("CustomerTelShow"))
            {
                // The phone line restarts at the right edge. Mobile, fax and alias then chain
                // leftward from it, so hiding phone changes where they land only through phone's
                // Left value.
                if (((My9 - myTextObject.Width)) >= 0)
                {
                    myTextObject.Left = (My9 - myTextObject.Width);
                }
                else
                {
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }
                // The phone value hangs directly off its caption with no gap. Every value in the
                // customer block sits this way against its caption.
                if (((myTextObject.Left - myFieldObject8.Width)) >= 0)
                {
                    myFieldObject8.Left = (myTextObject.Left - myFieldObject8.Width);
                }
                else
                {
                    myFieldObject8.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject8.ObjectFormat.EnableSuppress = true;
            }

            //*****************
            myTextObject =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                  myInvoice_Header.ReportObjects["Text_Mobile"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject9 =
                 (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["OfficeMobile1"];
            if (this.m_InvoicePrintSettingDA.GetBoolByName("CustomerMobileShow"))
            {

                // Chains off the phone field's Left even when that field was hidden, so the mobile
                // number keeps its place whether or not phone is shown.
                if (((myFieldObject8.Left - myTextObject.Width)) >= 0)
                {
                    myTextObject.Left = (myFieldObject8.Left - myTextObject.Width);
                }
                else
                {
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }

                if (((myTextObject.Left - myFieldObject9.Width)) >= 0)
                {
                    myFieldObject9.Left = (myTextObject.Left - myFieldObject9.Width);
                }
                else
                {
                    myFieldObject9.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject9.ObjectFormat.EnableSuppress = true;
            }

            //************
            myTextObject =
               (CrystalDecisions.CrystalReports.Engine.TextObject)
                 myInvoice_Header.ReportObjects["Text_Fax"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject10 =
                 (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["FaxNo1"];
            if (this.m_InvoicePrintSettingDA.GetBoolByName("CustomerFaxNoShow"))
            {

                // Fax chains from the mobile field in the same way. A hidden mobile number leaves
                // its designed Left for the fax caption to follow.
                if (((myFieldObject9.Left - myTextObject.Width)) >= 0)
                {
                    myTextObject.Left = (myFieldObject9.Left - myTextObject.Width);
                }
                else
                {
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }

                if (((myTextObject.Left - myFieldObject10.Width)) >= 0)
                {
                    myFieldObject10.Left = (myTextObject.Left - myFieldObject10.Width);
                }
                else
                {
                    myFieldObject10.ObjectFormat.EnableSuppress = true;
                }

            }
            else
            {
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject10.ObjectFormat.EnableSuppress = true;
            }
            //***********
            myTextObject =
              (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Header.ReportObjects["Text_Alias"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject11 =
                 (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["AliasName1"];
            if (this.m_InvoicePrintSettingDA.GetBoolByName("CustomerAliasShow"))
            {
                // A saved alias caption replaces the designed caption text only when it is not
                // blank.
                if (this.m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim() != "")
                {
                    myTextObject.Text = this.m_InvoicePrintSettingDA.GetStringLowByName("TileOfAliasName").Trim();
                }

                // The alias caption chains from the fax field's Left with no gap. Its text may
                // have been replaced just above, but the chaining uses the object's width, not the
                // length of the new text.
                if (((myFieldObject10.Left - myTextObject.Width)) >= 0)
                {
                    myTextObject.Left = (myFieldObject10.Left - myTextObject.Width);
                }
                else
                {
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }

                // The alias value is pinned at 0 and fills the space up to its caption. It is
                // shown only when the caption itself fitted.
                if (myTextObject.ObjectFormat.EnableSuppress == false)
                {
                    myFieldObject11.Left = 0;
                }
                else
                {
                    myFieldObject11.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject11.ObjectFormat.EnableSuppress = true;
            }

            //***********************

            myTextObject =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                  myInvoice_Header.ReportObjects["Text_Economic"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject12 =
                 (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["EconomicCode1"];
            if (this.m_InvoicePrintSettingDA.GetBoolByName("CustomerEconomicShow"))
            {

                // The economic code starts a new line at the right edge, with the same 50-unit gap
                // as the code caption. National code, e-mail and website then chain leftward from
                // it.
                if (((My9 - myTextObject.Width) - 50) >= 0)
                {
                    myTextObject.Left = (My9 - myTextObject.Width) - 50;
                }
                else
                {
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }

                if (((myTextObject.Left - myFieldObject12.Width)) >= 0)
                {
                    myFieldObject12.Left = (myTextObject.Left - myFieldObject12.Width);
                }
                else
                {
                    myFieldObject12.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject12.ObjectFormat.EnableSuppress = true;
            }

            //*******************
            myTextObject =
               (CrystalDecisions.CrystalReports.Engine.TextObject)
                 myInvoice_Header.ReportObjects["Text_Nation"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject13 =
                 (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["NationCode1"];
            if (this.m_InvoicePrintSettingDA.GetBoolByName("CustomerNationCodeShow"))
            {
                // National code chains from the economic-code field. If that field was hidden, its
                // designed Left is used, as elsewhere in this block.
                if (((myFieldObject12.Left - myTextObject.Width)) >= 0)
                {
                    myTextObject.Left = (myFieldObject12.Left - myTextObject.Width);
                }
                else
                {
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }

                // Unlike the other checks, this uses > 0, so a national code that would start
                // exactly at 0 is hidden.
                if (((myTextObject.Left - myFieldObject13.Width)) > 0)
                {
                    myFieldObject13.Left = (myTextObject.Left - myFieldObject13.Width);
                }
                else
                {
                    myFieldObject13.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject13.ObjectFormat.EnableSuppress = true;
            }

            //********************
            myTextObject =
               (CrystalDecisions.CrystalReports.Engine.TextObject)
                 myInvoice_Header.ReportObjects["Text_Email"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject14 =
                 (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["Email1"];
            if (this.m_InvoicePrintSettingDA.GetBoolByName("CustomerEmailShow"))
            {
                // E-mail chains from the national-code field. When that field was hidden by the
                // stricter > 0 test, its designed Left is used instead.
                if (((myFieldObject13.Left - myTextObject.Width)) >= 0)
                {
                    myTextObject.Left = (myFieldObject13.Left - myTextObject.Width);
                }
                else
                {
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }

                if (((myTextObject.Left - myFieldObject14.Width)) >= 0)
                {
                    myFieldObject14.Left = (myTextObject.Left - myFieldObject14.Width);
                }
                else
                {
                    myFieldObject14.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject14.ObjectFormat.EnableSuppress = true;
            }

            //******************
            myTextObject =
              (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Header.ReportObjects["Text_Web"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject15 =
                 (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["WebSite1"];
            if (this.m_InvoicePrintSettingDA.GetBoolByName("CustomerWebsiteShow"))
            {
                // Website chains from the e-mail field in the same way, with no gap between
                // caption and the field to its right.
                if (((myFieldObject14.Left - myTextObject.Width)) >= 0)
                {
                    myTextObject.Left = (myFieldObject14.Left - myTextObject.Width);
                }
                else
                {
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }

                // The website value fills from 0 up to its caption, and only when the caption is
                // visible.
                if (myTextObject.ObjectFormat.EnableSuppress == false)
                {
                    myFieldObject15.Left = 0;
                }
                else
                {
                    myFieldObject15.ObjectFormat.EnableSuppress = true;
                }
            }
            else
            {
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject15.ObjectFormat.EnableSuppress = true;
            }

            //****************************
            myTextObject =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                  myInvoice_Header.ReportObjects["Text_Address"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject16 =
                 (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Header.ReportObjects["Address1"];
            if (this.m_InvoicePrintSettingDA.GetBoolByName("CustomerAddressShow"))
            {
                if (((My9 - myTextObject.Width) - 50) >= 0)
                {
                    myTextObject.Left = (My9 - myTextObject.Width) - 50;
                }
                else
                {
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }
                // The address value always starts at 0, even when its caption was hidden for lack
                // of room.
                myFieldObject16.Left = 0;
            }
            else
            {
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject16.ObjectFormat.EnableSuppress = true;
            }

            //******************
            myBoxObject = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                    myInvoice_Header.ReportObjects["TitleBox"];
            // The title box spans the whole content width and stretches to the section bottom, so
            // it frames the header however tall that becomes.
            myBoxObject.Left = 0;
            myBoxObject.Right = My9;
            myBoxObject.EnableExtendToBottomOfSection = true;
            myBoxObject.LineThickness = 30;
            #endregion

            // The Regular value is overwritten on the next line, so this font does not depend on
            // any setting. It is built once here and kept for the column headings in the loop
            // further down.
            System.Drawing.FontStyle ansiCharset4FontStyle1 = System.Drawing.FontStyle.Regular;
            ansiCharset4FontStyle1 = System.Drawing.FontStyle.Bold;
            System.Drawing.Font ansiCharset4Font1 = new System.Drawing.Font("B Tehran", 12F,
                                  ansiCharset4FontStyle1);

            //***HEADER********FOOTER*****
            CrystalDecisions.CrystalReports.Engine.BoxObject myDetailBoxObject = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                          myInvoice_Detail.ReportObjects["BoxDetail"];
            // The detail frame spans the full width with Top and Bottom both at 0.
            myDetailBoxObject.Left = 0;
            myDetailBoxObject.Right = My9;
            myDetailBoxObject.Top = 0;
            myDetailBoxObject.Bottom = 0;

            myLineObject = (CrystalDecisions.CrystalReports.Engine.LineObject)
                myInvoice_Detail.ReportObjects["LineHorDetail"];
            // The row separator line is drawn only when HorizentileLine is on. It uses the live
            // content width, not the My9 cursor.
            if (this.m_SoftwareSettingDA.GetBoolByName("HorizentileLine"))
            {
                myLineObject.Left = 0;
                myLineObject.Right = myInvoice1_CrystalReport.PrintOptions.PageContentWidth;
                myLineObject.EnableExtendToBottomOfSection = true;

            }
            else
            {
                myLineObject.ObjectFormat.EnableSuppress = true;
            }


            myFieldObject =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Detail.ReportObjects["ProductSerialDescription1"];
            myFieldObject.Left = 0;
            // The serial text spans the full content width so long serial lists wrap instead of
            // being cut.
            myFieldObject.Width = myInvoice1_CrystalReport.PrintOptions.PageContentWidth;

            myLineObject = (CrystalDecisions.CrystalReports.Engine.LineObject)
               myInvoice_Detail.ReportObjects["LineProductSerial"];
            // The serial separator line spans the full content width and is always shown. The row
            // line above instead depends on HorizentileLine.
            myLineObject.Left = 0;
            myLineObject.Right = myInvoice1_CrystalReport.PrintOptions.PageContentWidth;
            //******************
            myTextObject =
              (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Detail.ReportObjects["Text_JameKoleFactore"];

            if (((My9 - myTextObject.Width) - 50) >= 0)
            {
                // For example, a content width of 11000 and a 2000-wide grand-total caption give
                // 11000 - 2000 - 50 = 8950. A caption that does not fit is moved to 0 rather than
                // hidden.
                myTextObject.Left = (My9 - myTextObject.Width) - 50;
            }
            else
            {
                myTextObject.Left = 0;
            }
            //******************
            myTextObject =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                  myInvoice_Detail.ReportObjects["Text_MablagheFactore"];

            if (((My9 - myTextObject.Width) - 50) >= 0)
            {
                // The amount caption uses the same rule and the same right edge, so the two
                // captions line up on the right when their widths are equal.
                myTextObject.Left = (My9 - myTextObject.Width) - 50;
            }
            else
            {
                myTextObject.Left = 0;
            }
            myFieldObject =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Detail.ReportObjects["MablaghFarsiText1"];
            // The amount in words sits 50 units left of its caption, reading the caption Left set
            // just above. For example, a caption at 8950 and a 5000-wide field give 8950 - 5000 -
            // 50 = 3900.
            if (((myTextObject.Left - myFieldObject.Width) - 50) >= 0)
            {
                myFieldObject.Left = (myTextObject.Left - myFieldObject.Width) - 50;
            }
            else
            {
                myFieldObject.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.BoxObject myBoxObject1 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                myInvoice_Detail.ReportObjects["BoxJameKol"];
            myBoxObject1.Left = 0;
            // BoxJameKol spans the whole content width. Its Bottom, kept as designed, is where the
            // amount box starts and where the charge row is placed later in the column loop.
            myBoxObject1.Right = My9;

            CrystalDecisions.CrystalReports.Engine.BoxObject myBoxObject2 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
               myInvoice_Detail.ReportObjects["BoxMablagh"];
            // The three total boxes are stacked: each starts at the bottom of the one above.
            // BoxJameKol must be sized before BoxMablagh, and BoxMablagh before BoxEnd.
            myBoxObject2.Top = myBoxObject1.Bottom;
            myBoxObject2.Left = 0;
            myBoxObject2.Right = My9;

            CrystalDecisions.CrystalReports.Engine.BoxObject myBoxObject3 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
               myInvoice_Detail.ReportObjects["BoxEnd"];
            myBoxObject3.Top = myBoxObject2.Bottom;
            myBoxObject3.Left = 0;
            // BoxEnd also spans the content width. The description width further down is computed
            // from its Left and Right, so these values must be set before that calculation.
            myBoxObject3.Right = My9;


            #region MyRegion

            // The totals and their captions are fetched once here and kept in these variables. The
            // TotalPrice branch of the column loop later positions them through the same names, so
            // these variables must not be repointed before the loop.
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject17 =
                           (CrystalDecisions.CrystalReports.Engine.FieldObject)
                           myInvoice_Detail.ReportObjects["TotalProduct"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject18 =
                            (CrystalDecisions.CrystalReports.Engine.FieldObject)
                            myInvoice_Detail.ReportObjects["TotalSubTotalPrice"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject19 =
                            (CrystalDecisions.CrystalReports.Engine.FieldObject)
                            myInvoice_Detail.ReportObjects["TotalPrice2"];

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject20 =
                           (CrystalDecisions.CrystalReports.Engine.FieldObject)
                           myInvoice_Detail.ReportObjects["CurencyText1"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject21 =
                            (CrystalDecisions.CrystalReports.Engine.FieldObject)
                            myInvoice_Detail.ReportObjects["TotalDiscount1"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject22 =
                            (CrystalDecisions.CrystalReports.Engine.FieldObject)
                            myInvoice_Detail.ReportObjects["Text_Kosorat"];

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject23 =
                          (CrystalDecisions.CrystalReports.Engine.FieldObject)
                          myInvoice_Detail.ReportObjects["TotalCharge1"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject24 =
                            (CrystalDecisions.CrystalReports.Engine.FieldObject)
                            myInvoice_Detail.ReportObjects["Text_Ezafat"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject25 =
                           (CrystalDecisions.CrystalReports.Engine.FieldObject)
                            myInvoice_Detail.ReportObjects["InvoiceTotalPrice"];

            CrystalDecisions.CrystalReports.Engine.BoxObject myBoxObject1_1 = (CrystalDecisions.CrystalReports.Engine.BoxObject)
                           myInvoice_Detail.ReportObjects["Box_TotalPrice"];

            // All column totals start hidden. The column loop reveals only those whose column was
            // placed.
            myFieldObject17.ObjectFormat.EnableSuppress = true;
            myFieldObject19.ObjectFormat.EnableSuppress = true;
            myFieldObject20.ObjectFormat.EnableSuppress = true;
            myFieldObject21.ObjectFormat.EnableSuppress = true;
            myFieldObject22.ObjectFormat.EnableSuppress = true;
            myFieldObject23.ObjectFormat.EnableSuppress = true;
            myFieldObject24.ObjectFormat.EnableSuppress = true;
            myFieldObject25.ObjectFormat.EnableSuppress = true;
            myBoxObject1_1.ObjectFormat.EnableSuppress = true;

            //*********
            myTextObject =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
            myInvoice_Detail.ReportObjects["Text1_JamAzGhabl"];
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject11 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
            myInvoice_Detail.ReportObjects["Text2_JamAzGhabl"];
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject12 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
            myInvoice_Detail.ReportObjects["Text3_JamAzGhabl"];

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject26 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
            myInvoice_Detail.ReportObjects["BedBesMandehAzGhablText1"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject27 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
            myInvoice_Detail.ReportObjects["ABSMandehAzGhabl1"];


            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject13 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
            myInvoice_Detail.ReportObjects["Text1_JamFeli"];
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject14 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
            myInvoice_Detail.ReportObjects["Text2_JamFeli"];
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject15 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
            myInvoice_Detail.ReportObjects["Text3_JamFeli"];


            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject28 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
            myInvoice_Detail.ReportObjects["BedBesMandehText1"];
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject29 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
            myInvoice_Detail.ReportObjects["ABSMandeh1"];

            // MandehHesabShow controls the previous-balance row, and MandehHesabTafkik controls
            // the current-balance row. Both rows are laid out right to left with 50-unit gaps,
            // falling back to 0 when an item does not fit.
            bool MandehHesabShow;
            bool MandehHesabTafkik;
            // Both flags are read once and used twice: here to suppress the two balance rows, and
            // MandehHesabTafkik again later as a report parameter.
            MandehHesabShow = this.m_InvoicePrintSettingDA.GetBoolByName("MandehHesabShow");
            MandehHesabTafkik = this.m_InvoicePrintSettingDA.GetBoolByName("MandehHesabTafkik");

            // Suppressing only hides the previous-balance objects. Their positions below are still
            // computed whether the row is shown or not.
            myTextObject.ObjectFormat.EnableSuppress = !MandehHesabShow;
            myFieldObject26.ObjectFormat.EnableSuppress = !MandehHesabShow;
            myTextObject11.ObjectFormat.EnableSuppress = !MandehHesabShow;
            myFieldObject27.ObjectFormat.EnableSuppress = !MandehHesabShow;
            myTextObject12.ObjectFormat.EnableSuppress = !MandehHesabShow;
            // Unlike the customer block, items that do not fit here are moved to 0 rather than
            // hidden, so they may overlap.
            if (((My9 - myTextObject.Width) - 50) >= 0)
            {
                myTextObject.Left = (My9 - myTextObject.Width) - 50;
            }
            else
            {
                myTextObject.Left = 0;
            }
            // For example, with a 1500-wide caption at 9450, a 2000-wide value goes to 9450 - 2000
            // - 50 = 7400. Each step reads the Left set one step before it, so the five placements
            // must keep this order.
            if (((myTextObject.Left - myFieldObject26.Width) - 50) >= 0)
            {
                myFieldObject26.Left = (myTextObject.Left - myFieldObject26.Width) - 50;
            }
            else
            {
                myFieldObject26.Left = 0;
            }
            if (((myFieldObject26.Left - myTextObject11.Width) - 50) >= 0)
            {
                myTextObject11.Left = (myFieldObject26.Left - myTextObject11.Width) - 50;
            }
            else
            {
                myTextObject11.Left = 0;
            }
            if (((myTextObject11.Left - myFieldObject27.Width) - 50) >= 0)
            {
                myFieldObject27.Left = (myTextObject11.Left - myFieldObject27.Width) - 50;
            }
            else
            {
                myFieldObject27.Left = 0;
            }
            if (((myFieldObject27.Left - myTextObject12.Width) - 50) >= 0)
            {
                myTextObject12.Left = (myFieldObject27.Left - myTextObject12.Width) - 50;
            }
            else
            {
                myTextObject12.Left = 0;
            }



            // The current-balance row repeats the same five-step chain with its own objects,
            // hidden or shown by MandehHesabTafkik alone.
            myTextObject13.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            myFieldObject28.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            myTextObject14.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            myFieldObject29.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            myTextObject15.ObjectFormat.EnableSuppress = !MandehHesabTafkik;
            if (((My9 - myTextObject13.Width) - 50) >= 0)
            {
                myTextObject13.Left = (My9 - myTextObject13.Width) - 50;
            }
            else
            {
                myTextObject13.Left = 0;
            }
            if (((myTextObject13.Left - myFieldObject28.Width) - 50) >= 0)
            {
                myFieldObject28.Left = (myTextObject13.Left - myFieldObject28.Width) - 50;
            }
            else
            {
                myFieldObject28.Left = 0;
            }
            if (((myFieldObject28.Left - myTextObject14.Width) - 50) >= 0)
            {
                myTextObject14.Left = (myFieldObject28.Left - myTextObject14.Width) - 50;
            }
            else
            {
                myTextObject14.Left = 0;
            }
            if (((myTextObject14.Left - myFieldObject29.Width) - 50) >= 0)
            {
                myFieldObject29.Left = (myTextObject14.Left - myFieldObject29.Width) - 50;
            }
            else
            {
                myFieldObject29.Left = 0;
            }
            if (((myFieldObject29.Left - myTextObject15.Width) - 50) >= 0)
            {
                myTextObject15.Left = (myFieldObject29.Left - myTextObject15.Width) - 50;
            }
            else
            {
                myTextObject15.Left = 0;
            }

            // Text_Ezafat is suppressed a second time here. Only the TotalPrice branch of the
            // column loop turns it on.
            myFieldObject24.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject16 =
              (CrystalDecisions.CrystalReports.Engine.TextObject)
              myInvoice_Detail.ReportObjects["Text_Tozihat"];

            // The description caption sits 50 units inside the right edge, or at 0 when it does
            // not fit. Its width is subtracted from the description field's width below.
            if (((My9 - myTextObject16.Width) - 50) >= 0)
            {
                myTextObject16.Left = (My9 - myTextObject16.Width) - 50;
            }
            else
            {
                myTextObject16.Left = 0;
            }
            System.Drawing.FontStyle InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Underline;
            }

            string GhalamName;
            float GhalamSize;
            // The name and size are read into GhalamName and GhalamSize. The mediator, driver,
            // comment 3 and stamp blocks reuse these variables for their own fonts.
            GhalamName = this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceDescriptionFontName");
            GhalamSize = this.m_InvoicePrintSettingDA.GetFloatByName("InvoiceDescriptionFontSize");
            // An empty font name or zero size falls back to 12pt bold B Tehran. The style read
            // above is also overridden to bold.
            if (GhalamName == "" || GhalamSize == 0)
            {
                GhalamName = "B Tehran";
                GhalamSize = 12;
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Bold;
            }
            System.Drawing.Font myFont6 = new System.Drawing.Font(GhalamName, GhalamSize,
                                  InvoiceDescriptionFontStyle);


            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject50 =
               (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Detail.ReportObjects["Description2"];
            myFieldObject50.ApplyFont(myFont6);
            // For example, with BoxEnd from 0 to 11000 and a 1500-wide caption, the description
            // field becomes 11000 - 0 - 1500 - 50 = 9450 wide, ending 50 units short of its
            // caption.
            myFieldObject50.Left = 0;
            // The description fills the BoxEnd width minus its caption and a 50-unit gap, starting
            // from 0.
            myFieldObject50.Width = myBoxObject3.Right - myBoxObject3.Left - myTextObject16.Width - 50;

            /***********************************/
            myFieldObject =
               (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Detail.ReportObjects["VasethInvoice1"];
            // The style variable is shared by the blocks below and still holds the description's
            // style. It is reset to Regular before each new set of checks, so no style leaks from
            // one block into the next.
            InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Underline;
            }


            GhalamName = this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomVasetehFontName");
            GhalamSize = this.m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomVasetehFontSize");
            // The mediator font has the same fallback as the description: an empty name or a zero
            // size gives 12pt bold B Tehran, whatever style was read.
            if (GhalamName == "" || GhalamSize == 0)
            {
                GhalamName = "B Tehran";
                GhalamSize = 12;
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Bold;
            }
            System.Drawing.Font myFont7 = new System.Drawing.Font(GhalamName, GhalamSize,
                                  InvoiceDescriptionFontStyle);

            myFieldObject.ApplyFont(myFont7);
            myFieldObject.Left = 0;
            // The mediator field spans from 0 across the whole content width, so a long list of
            // names can wrap within the page.
            myFieldObject.Width = My9;
            /***********************************/
            myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Detail.ReportObjects["DriverTitle1"];
            InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Underline;
            }


            GhalamName = this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceButtomDriverFontName");
            GhalamSize = this.m_InvoicePrintSettingDA.GetFloatByName("InvoiceButtomDriverFontSize");
            // The driver font follows the same fallback rule as the mediator and description
            // fonts.
            if (GhalamName == "" || GhalamSize == 0)
            {
                GhalamName = "B Tehran";
                GhalamSize = 12;
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Bold;
            }
            System.Drawing.Font myFont8 = new System.Drawing.Font(GhalamName, GhalamSize,
                                  InvoiceDescriptionFontStyle);
            myFieldObject.ApplyFont(myFont8);
            myFieldObject.Left = 0;
            // Like the mediator field, the driver field spans the content width from 0.
            myFieldObject.Width = My9;
            /***********************************/
            myInvoice1_CrystalReport.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
            // Kit features are detected by substring search in SplashForm._Kit. This settlement
            // footer is hidden unless PakhsheSard appears.
            if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0)/*تناسب پخش سرد در فاکتور فروش چاپ شود*/
            {
                myInvoice1_CrystalReport.GroupFooterSection_Tasviyeh.SectionFormat.EnableSuppress = false;
            }
            /***********************************/
            myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Detail.ReportObjects["InvoiceUser1"];
            // The user name is placed at a fixed 100 units from the left, regardless of page
            // width.
            myFieldObject.Left = 100;
            myTextObject =
               (CrystalDecisions.CrystalReports.Engine.TextObject)
               myInvoice_Detail.ReportObjects["Text_NahveyeTasviyeh"];
            // The settlement caption starts 50 units inside the right edge. The cash amount, and
            // through its caption the cheque and card amounts, are then chained leftward from it.
            if (((My9 - myTextObject.Width) - 50) >= 0)
            {
                myTextObject.Left = (My9 - myTextObject.Width) - 50;
            }
            else
            {
                myTextObject.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject6 =
              (CrystalDecisions.CrystalReports.Engine.TextObject)
              myInvoice_Detail.ReportObjects["Text_Naghd"];
            // The settlement block is right to left: caption, cash caption, amount, then currency
            // label. The cheque and card lines reuse the cash caption's Left so the three lines
            // align.
            if (((myTextObject.Left - myTextObject6.Width) - 50) >= 0)
            {
                myTextObject6.Left = (myTextObject.Left - myTextObject6.Width) - 50;
            }
            else
            {
                myTextObject6.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject43 =
            (CrystalDecisions.CrystalReports.Engine.FieldObject)
            myInvoice_Detail.ReportObjects["Fnaghd1"];
            // The amount and its currency label hang directly off the cash caption with no gap.
            // Here an item that does not fit falls back to 0 instead of being hidden.
            if (((myTextObject6.Left - myFieldObject43.Width)) >= 0)
            {
                myFieldObject43.Left = (myTextObject6.Left - myFieldObject43.Width);
            }
            else
            {
                myFieldObject43.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject44 =
            (CrystalDecisions.CrystalReports.Engine.FieldObject)
            myInvoice_Detail.ReportObjects["CurencyText3"];
            if (((myFieldObject43.Left - myFieldObject44.Width)) >= 0)
            {
                myFieldObject44.Left = (myFieldObject43.Left - myFieldObject44.Width);
            }
            else
            {
                myFieldObject44.Left = 0;
            }

            myTextObject =
             (CrystalDecisions.CrystalReports.Engine.TextObject)
             myInvoice_Detail.ReportObjects["Text_Check"];
            myTextObject.Left = myTextObject6.Left;

            // From here on, myFieldObject26 and, below, myFieldObject28 no longer refer to the
            // balance-row fields. They are repointed at the cheque amount and its currency label.
            myFieldObject26 =
            (CrystalDecisions.CrystalReports.Engine.FieldObject)
            myInvoice_Detail.ReportObjects["FCheck1"];
            if (((myTextObject.Left - myFieldObject26.Width)) >= 0)
            {
                myFieldObject26.Left = (myTextObject.Left - myFieldObject26.Width);
            }
            else
            {
                myFieldObject26.Left = 0;
            }

            myFieldObject28 =
            (CrystalDecisions.CrystalReports.Engine.FieldObject)
            myInvoice_Detail.ReportObjects["CurencyText4"];
            if (((myFieldObject26.Left - myFieldObject28.Width)) >= 0)
            {
                myFieldObject28.Left = (myFieldObject26.Left - myFieldObject28.Width);
            }
            else
            {
                myFieldObject28.Left = 0;
            }


            myTextObject11 =
             (CrystalDecisions.CrystalReports.Engine.TextObject)
             myInvoice_Detail.ReportObjects["Text_Fcart"];
            myTextObject11.Left = myTextObject6.Left;


            // myFieldObject6 and, below, myFieldObject16 are repointed from header objects to the
            // card amount and its currency label. The voucher caption further down chains from
            // myFieldObject16.
            myFieldObject6 =
            (CrystalDecisions.CrystalReports.Engine.FieldObject)
            myInvoice_Detail.ReportObjects["FCart1"];
            if (((myTextObject11.Left - myFieldObject6.Width)) >= 0)
            {
                myFieldObject6.Left = (myTextObject11.Left - myFieldObject6.Width);
            }
            else
            {
                myFieldObject6.Left = 0;
            }

            myFieldObject16 =
            (CrystalDecisions.CrystalReports.Engine.FieldObject)
            myInvoice_Detail.ReportObjects["CurencyText5"];
            if (((myFieldObject6.Left - myFieldObject16.Width)) >= 0)
            {
                myFieldObject16.Left = (myFieldObject6.Left - myFieldObject16.Width);
            }
            else
            {
                myFieldObject16.Left = 0;
            }
            //*********
            myTextObject12 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Detail.ReportObjects["Text_Mandeh"];
            // The remaining-credit caption chains off the cheque currency label, so it sits left
            // of the cheque line's end.
            if (((myFieldObject28.Left - myTextObject12.Width) - 50) >= 0)
            {
                myTextObject12.Left = (myFieldObject28.Left - myTextObject12.Width) - 50;
            }
            else
            {
                myTextObject12.Left = 0;
            }

            // myFieldObject7 and, below, myFieldObject9 are repointed at the remaining-credit
            // amount and its currency label, chained from the caption just placed.
            myFieldObject7 =
               (CrystalDecisions.CrystalReports.Engine.FieldObject)
               myInvoice_Detail.ReportObjects["FNesieh1"];
            if (((myTextObject12.Left - myFieldObject7.Width)) >= 0)
            {
                myFieldObject7.Left = (myTextObject12.Left - myFieldObject7.Width);
            }
            else
            {
                myFieldObject7.Left = 0;
            }

            myFieldObject9 =
              (CrystalDecisions.CrystalReports.Engine.FieldObject)
              myInvoice_Detail.ReportObjects["CurencyText6"];
            if (((myFieldObject7.Left - myFieldObject9.Width)) >= 0)
            {
                myFieldObject9.Left = (myFieldObject7.Left - myFieldObject9.Width);
            }
            else
            {
                myFieldObject9.Left = 0;
            }

            /////////////Bon
            myTextObject15 =
               (CrystalDecisions.CrystalReports.Engine.TextObject)
               myInvoice_Detail.ReportObjects["Text_Bon"];
            // The voucher caption chains off the card currency label with a 50-unit gap.
            if (((myFieldObject16.Left - myTextObject15.Width) - 50) >= 0)
            {
                myTextObject15.Left = (myFieldObject16.Left - myTextObject15.Width) - 50;
            }
            else
            {
                myTextObject15.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject30 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Detail.ReportObjects["Bon1"];
            // The voucher amount and its currency label follow the caption with no gap.
            // myTextObject15, myFieldObject30 and myFieldObject31 must still refer to these
            // voucher objects when the kit check near the end hides them.
            if (((myTextObject15.Left - myFieldObject30.Width)) >= 0)
            {
                myFieldObject30.Left = (myTextObject15.Left - myFieldObject30.Width);
            }
            else
            {
                myFieldObject30.Left = 0;
            }

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject31 =
              (CrystalDecisions.CrystalReports.Engine.FieldObject)
              myInvoice_Detail.ReportObjects["CurencyTextBon"];
            if (((myFieldObject30.Left - myFieldObject31.Width)) >= 0)
            {
                myFieldObject31.Left = (myFieldObject30.Left - myFieldObject31.Width);
            }
            else
            {
                myFieldObject31.Left = 0;
            }


            InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Underline;
            }
            System.Drawing.Font myFont9 = new System.Drawing.Font(this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOneFontName"),
                                  this.m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentOneFontSize"), InvoiceDescriptionFontStyle);


            // myFieldObject1 is repointed from the header's invoice-number field to the first
            // comment field in the detail section.
            myFieldObject1 =
             (CrystalDecisions.CrystalReports.Engine.FieldObject)
              myInvoice_Detail.ReportObjects["Tozihate1"];
            myFieldObject1.ApplyFont(myFont9);
            myFieldObject1.Color =
                                           System.Drawing.Color.FromArgb(
                                                        this.m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentOneForeColor"));
            myFieldObject1.Left = 0;
            // The first comment spans from 0 across the content width, in its own font and colour.
            myFieldObject1.Width = My9;


            InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Underline;
            }
            // myFont1 is reused three times: for comment two, for comment three and for the
            // stamps. Each font is applied to its field before the next assignment replaces it, so
            // that order must be kept.
            System.Drawing.Font myFont1 = new System.Drawing.Font(this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentTwoFontName"),
                                  this.m_InvoicePrintSettingDA.GetFloatByName("InvoiceCommentTwoFontSize"), InvoiceDescriptionFontStyle);

            //***********************************
            myLineObject =
                   (CrystalDecisions.CrystalReports.Engine.LineObject)
                  myInvoice_Detail.ReportObjects["Line_Tozih"];
            myLineObject.Left = 0;
            myLineObject.Right = My9;
            // The comment line spans the content width and stretches to the bottom of its section.
            myLineObject.EnableExtendToBottomOfSection = true;


            //**********************************

            myFieldObject2 =
             (CrystalDecisions.CrystalReports.Engine.FieldObject)
             myInvoice_Detail.ReportObjects["Tozihate2"];
            // myFieldObject2 now refers to the second comment field. Its font is applied here,
            // before myFont1 is rebuilt for comment three.
            myFieldObject2.ApplyFont(myFont1);
            myFieldObject2.Color =
                                           System.Drawing.Color.FromArgb(
                                                        this.m_InvoicePrintSettingDA.GetIdByName("InvoiceCommentTwoForeColor"));


            myFieldObject2.Left = 0;
            myFieldObject2.Width = My9;

            InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("bold") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("regular") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("italic") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontStyle").ToLower().IndexOf("underline") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Underline;
            }

            GhalamName = this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceComment3FontName");
            GhalamSize = this.m_InvoicePrintSettingDA.GetFloatByName("InvoiceComment3FontSize");
            if (GhalamName == "" || GhalamSize == 0)
            {
                // Comment 3 and the stamp text fall back to B Tehran bold (12pt and 10pt) when
                // name or size is missing. Comments 1 and 2 have no fallback.
                myFont1 = new System.Drawing.Font("B Tehran", 12,
                                      System.Drawing.FontStyle.Bold);
            }
            else
            {
                myFont1 = new System.Drawing.Font(GhalamName, GhalamSize,
                                      InvoiceDescriptionFontStyle);
            }



            myFieldObject3 =
             (CrystalDecisions.CrystalReports.Engine.FieldObject)
              myInvoice_Detail.ReportObjects["Tozihate3"];
            // myFieldObject3 now refers to the third comment field, which takes the comment-three
            // font or its fallback.
            myFieldObject3.ApplyFont(myFont1);
            myFieldObject3.Color =
                                           System.Drawing.Color.FromArgb(
                                                        this.m_InvoicePrintSettingDA.GetIdByName("InvoiceComment3ForeColor"));
            myFieldObject3.Left = 0;
            // Like the other comment fields, the third one spans from 0 across the content width.
            myFieldObject3.Width = My9;
            //*******************

            InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("bold") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Bold;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("regular") >= 0)
            {
                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("italic") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Italic;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("strikeout") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Strikeout;
            }
            if (this.m_InvoicePrintSettingDA.GetStringLowByName("MohrFontStyle").ToLower().IndexOf("underline") >= 0)
            {
                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Underline;
            }


            GhalamName = this.m_InvoicePrintSettingDA.GetStringLowByName("MohrFontName");
            GhalamSize = this.m_InvoicePrintSettingDA.GetFloatByName("MohrFontSize");
            if (GhalamName == "" || GhalamSize == 0)
            {
                myFont1 = new System.Drawing.Font("B Tehran", 10,
                                      System.Drawing.FontStyle.Bold);
            }
            else
            {
                myFont1 = new System.Drawing.Font(GhalamName, GhalamSize,
                                      InvoiceDescriptionFontStyle);
            }


            //*********
            myFieldObject4 =
             (CrystalDecisions.CrystalReports.Engine.FieldObject)
              myInvoice_Detail.ReportObjects["MohreForoshandeh1"];
            // Both stamp fields share this one font and the MohrForeColor colour, so the seller
            // and buyer stamps always look the same.
            myFieldObject4.ApplyFont(myFont1);
            myFieldObject4.Color =
                                           System.Drawing.Color.FromArgb(
                                                        this.m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
            // The seller's stamp is at a fixed 100 units. The buyer's stamp is 300 units to the
            // right of where the seller's ends.
            myFieldObject4.Left = 100;
            myFieldObject5 =
               (CrystalDecisions.CrystalReports.Engine.FieldObject)
               myInvoice_Detail.ReportObjects["MohreKharidar1"];

            myFieldObject5.ApplyFont(myFont1);
            myFieldObject5.Color =
                                           System.Drawing.Color.FromArgb(
                                                        this.m_InvoicePrintSettingDA.GetIdByName("MohrForeColor"));
            // For example, a 2000-wide seller stamp at 100 puts the buyer stamp at 100 + 2000 +
            // 300 = 2400.
            myFieldObject5.Left = myFieldObject4.Left + myFieldObject4.Width + 300;

            #endregion

            // The cheque subreport is found by its display name, so renaming it in the report
            // design breaks this lookup.
            CrystalDecisions.CrystalReports.Engine.Section CheckReport_Header =
                myInvoice1_CrystalReport.Subreports["لیست چکها"].ReportDefinition.Sections["ReportHeaderSection2"];

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject32 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                CheckReport_Header.ReportObjects["CheckReportTitle1"];
            // Centres the cheque title on the page width using the same negative-to-zero rule as
            // the invoice title.
            if (((My9 - myFieldObject32.Width) / 2) >= 0)
            {
                // For example, a content width of 11000 and a 4000-wide cheque title give (11000 -
                // 4000) / 2 = 3500.
                myFieldObject32.Left = (My9 - myFieldObject32.Width) / 2;

            }
            else
            {
                myFieldObject32.Left = 0;
            }

            myFieldObject32.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;


            CrystalDecisions.CrystalReports.Engine.BoxObject myBoxObject45 =
                (CrystalDecisions.CrystalReports.Engine.BoxObject)
                CheckReport_Header.ReportObjects["TitleBox"];
            myBoxObject45.Left = 0;
            // Right is set to the full content width here and is narrowed further down, once the
            // cheque columns have been placed.
            myBoxObject45.Right = My9;
            myBoxObject45.EnableExtendToBottomOfSection = true;
            myBoxObject45.LineThickness = 30;




            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject19 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                CheckReport_Header.ReportObjects["Price1"];
            // Cheque columns run left to right from 0, each starting where the previous one ends.
            // Their order here is the printed order.
            myTextObject19.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject20 =
               (CrystalDecisions.CrystalReports.Engine.TextObject)
               CheckReport_Header.ReportObjects["SarressidDate1"];
            // For example, a 1500-wide amount caption puts the due-date caption at 1500, and a
            // 1200-wide due-date caption then puts the issue-date caption at 2700.
            myTextObject20.Left = myTextObject19.Left + myTextObject19.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject21 =
               (CrystalDecisions.CrystalReports.Engine.TextObject)
               CheckReport_Header.ReportObjects["SodoorDate1"];
            myTextObject21.Left = myTextObject20.Left + myTextObject20.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject22 =
               (CrystalDecisions.CrystalReports.Engine.TextObject)
               CheckReport_Header.ReportObjects["CheckNumber1"];
            myTextObject22.Left = myTextObject21.Left + myTextObject21.Width;


            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject23 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                CheckReport_Header.ReportObjects["AccountNumber1"];
            myTextObject23.Left = myTextObject22.Left + myTextObject22.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject24 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
            CheckReport_Header.ReportObjects["BranchName1"];
            myTextObject24.Left = myTextObject23.Left + myTextObject23.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject25 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
            CheckReport_Header.ReportObjects["BankName1"];
            myTextObject25.Left = myTextObject24.Left + myTextObject24.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject26 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
            CheckReport_Header.ReportObjects["BackNumber1"];
            myTextObject26.Left = myTextObject25.Left + myTextObject25.Width;

            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject27 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                CheckReport_Header.ReportObjects["Radif1"];
            myTextObject27.Left = myTextObject26.Left + myTextObject26.Width;

            // The frame is narrowed to end at the last cheque column, overriding the full-width
            // Right set above.
            myBoxObject45.Right = myTextObject27.Left + myTextObject27.Width;

            CrystalDecisions.CrystalReports.Engine.Section CheckReport_Detail =
                myInvoice1_CrystalReport.Subreports["لیست چکها"].ReportDefinition.Sections["DetailSection1"];

            CrystalDecisions.CrystalReports.Engine.BoxObject myBoxObject46 =
                (CrystalDecisions.CrystalReports.Engine.BoxObject)
                CheckReport_Detail.ReportObjects["BoxDetail"];
            myBoxObject46.Left = 0;
            myBoxObject46.Right = My9;
            myBoxObject46.Top = 0;
            // The cheque detail frame is set like the invoice detail frame, full content width
            // with Top and Bottom at 0, and is narrowed after the columns are placed.
            myBoxObject46.Bottom = 0;



            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject33 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                CheckReport_Detail.ReportObjects["Price"];
            // The detail fields are chained in the same order and from the same start as the
            // header captions. Each value therefore lines up under its caption only while the two
            // widths match.
            myFieldObject33.Left = 0;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject34 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                CheckReport_Detail.ReportObjects["SarressidDate"];
            myFieldObject34.Left = myFieldObject33.Left + myFieldObject33.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject35 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                CheckReport_Detail.ReportObjects["SodoorDate"];
            myFieldObject35.Left = myFieldObject34.Left + myFieldObject34.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject36 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                CheckReport_Detail.ReportObjects["CheckNumber"];
            myFieldObject36.Left = myFieldObject35.Left + myFieldObject35.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject37 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                CheckReport_Detail.ReportObjects["AccountNumber"];
            myFieldObject37.Left = myFieldObject36.Left + myFieldObject36.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject38 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                CheckReport_Detail.ReportObjects["BranchName"];
            myFieldObject38.Left = myFieldObject37.Left + myFieldObject37.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject39 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                CheckReport_Detail.ReportObjects["BankName"];
            myFieldObject39.Left = myFieldObject38.Left + myFieldObject38.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject40 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                CheckReport_Detail.ReportObjects["BackNumber"];
            myFieldObject40.Left = myFieldObject39.Left + myFieldObject39.Width;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject41 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                CheckReport_Detail.ReportObjects["Radif"];
            myFieldObject41.Left = myFieldObject40.Left + myFieldObject40.Width;

            // The detail frame and the line below it end at the last cheque column, matching the
            // header.
            myBoxObject46.Right = myFieldObject41.Left + myFieldObject41.Width;

            myLineObject =
                (CrystalDecisions.CrystalReports.Engine.LineObject)
                CheckReport_Detail.ReportObjects["LineHorDetail"];
            myLineObject.Left = 0;
            // The row line reads the frame's Right after the frame has been narrowed, so line and
            // frame end together.
            myLineObject.Right = myBoxObject46.Right;
            myLineObject.EnableExtendToBottomOfSection = true;
            CrystalDecisions.CrystalReports.Engine.Section CheckReport_Fotter =
                myInvoice1_CrystalReport.Subreports["لیست چکها"].ReportDefinition.Sections["ReportFooterSection1"];

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject42 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                CheckReport_Fotter.ReportObjects["JameCheckha1"];
            // The cheque total is pinned to the left edge, and its caption is placed from the
            // total's width.
            myFieldObject42.Left = 0;

            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject28 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                CheckReport_Fotter.ReportObjects["Text_JameCheck"];
            // The total label sits 200 units right of the total amount.
            myTextObject28.Left = myFieldObject42.Left + myFieldObject42.Width + 200;

            //***********

            myTextObject16.ObjectFormat.EnableSuppress = !this.m_InvoicePrintSettingDA.GetBoolByName("InvoiceDescriptionShow");
            // The description field copies its caption's flag, so the pair is always shown or
            // hidden together.
            myFieldObject50.ObjectFormat.EnableSuppress = myTextObject16.ObjectFormat.EnableSuppress;
            /****************************/
            myInvoice1_CrystalReport.GroupFooterSection_User.SectionFormat.EnableSuppress = !this.m_InvoicePrintSettingDA.GetBoolByName("UserNameShow");
            // Mediator and driver are hidden as whole sections, so the fonts and widths set for
            // them earlier only matter when their section is shown.
            myInvoice1_CrystalReport.GroupFooterSection_Vaseteh.SectionFormat.EnableSuppress = !this.m_InvoicePrintSettingDA.GetBoolByName("VasetehNameShow");
            myInvoice1_CrystalReport.GroupFooterSection_Driver.SectionFormat.EnableSuppress = !this.m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");


            //*****************************/
            bool NahveTasviyeh = this.m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyeh");
            //*****قبل از چاپ باقیمانده حساب چاپ شود*****/
            NahveTasviyeh = NahveTasviyeh &&
                            (!myInvoice.InvoiceType.Equals('Z') && !myInvoice.InvoiceType.Equals('Q'));
            //****طریقه تسویه****/
            myInvoice1_CrystalReport.GroupFooterSection9.SectionFormat.EnableSuppress = !NahveTasviyeh;
            /*****************************/
            bool NahveTasviyehPakhshEntehaee = this.m_InvoicePrintSettingDA.GetBoolByName("NahveTasviyehPakhshEntehaee");
            // Section4 follows only its own flag. The settlement footer set just above is also
            // hidden for invoice types Z and Q, even when NahveTasviyeh is on.
            myInvoice1_CrystalReport.Section4.SectionFormat.EnableSuppress = !NahveTasviyehPakhshEntehaee;
            // Unlike the other kit checks, this one lower-cases the kit and uses <= 0. A "bon"
            // found at position 0 therefore still hides the voucher line.
            if (SplashForm._Kit.ToLower().IndexOf("bon") <= 0)
            {
                myTextObject15.ObjectFormat.EnableSuppress = true;
                myFieldObject30.ObjectFormat.EnableSuppress = true;
                myFieldObject31.ObjectFormat.EnableSuppress = true;
            }
            // NahveTasviyeh is reused here as a scratch flag for each subreport's show setting. It
            // no longer holds the settlement value.
            NahveTasviyeh = this.m_InvoicePrintSettingDA.GetBoolByName("OutCheckShow");

            CrystalDecisions.CrystalReports.Engine.SubreportObject mySubreportObject =
                (CrystalDecisions.CrystalReports.Engine.SubreportObject)myInvoice_Detail.ReportObjects["PayvasteCheck"];
            // Each subreport is only shown or hidden here. The queries further down still run
            // whether or not any subreport is shown.
            mySubreportObject.ObjectFormat.EnableSuppress = !NahveTasviyeh;

            mySubreportObject = (CrystalDecisions.CrystalReports.Engine.SubreportObject)myInvoice_Detail.ReportObjects["InvoiceEzafat"];
            NahveTasviyeh = this.m_InvoicePrintSettingDA.GetBoolByName("InvoiceEzafatShow");
            mySubreportObject.ObjectFormat.EnableSuppress = !NahveTasviyeh;


            mySubreportObject = (CrystalDecisions.CrystalReports.Engine.SubreportObject)myInvoice_Detail.ReportObjects["InvoiceKosoorat"];
            NahveTasviyeh = this.m_InvoicePrintSettingDA.GetBoolByName("InvoiceKosooratShow");
            mySubreportObject.ObjectFormat.EnableSuppress = !NahveTasviyeh;


            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject17 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Detail.ReportObjects["Text_MandehNahaee"];
            // myFieldObject32 and myFieldObject33 are repointed from the cheque subreport to the
            // final-balance fields, and myFieldObject34 below to the per-row settlement period.
            // The column loop reaches them through these names.
            myFieldObject32 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Detail.ReportObjects["BedBesMandehText2"];
            myFieldObject33 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Detail.ReportObjects["ABSMandeh2"];
            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject18 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Detail.ReportObjects["Text_RialMandehNahaee"];

            CrystalDecisions.CrystalReports.Engine.TextObject myTextObject29 =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Detail.ReportObjects["MohlatTasviyeh1"];
            myFieldObject34 =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                myInvoice_Detail.ReportObjects["MohlatTasviyeh"];
            // The per-row settlement period starts hidden. Only the MohlatTasviyeh column branch
            // can reveal it.
            myTextObject29.ObjectFormat.EnableSuppress = true;
            myFieldObject34.ObjectFormat.EnableSuppress = true;
            ///////////////////////////////////////////
            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject45 = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["TotalVazn"];
            // Each of these five totals is revealed only by the loop branch for its own column
            // name. A total stays hidden whenever its column is missing, not shown or did not fit.
            myFieldObject45.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject46 = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["TotalDiscountSatri"];
            myFieldObject46.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject47 = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["TotalMaliatSatri"];
            myFieldObject47.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject48 = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["TotalAvarezSatri"];
            myFieldObject48.ObjectFormat.EnableSuppress = true;

            CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject49 = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["TotalFewBox"];
            myFieldObject49.ObjectFormat.EnableSuppress = true;



            // The final-balance footer starts hidden. Only a placed TotalPrice column turns it on.
            myInvoice1_CrystalReport.GroupFooterSection6.SectionFormat.EnableSuppress = true;
            //**********
            //******************************************
            int myRowCount = 0;
            // My4 defaults to 0, so the border clean-up after the loop targets the first column if
            // none is placed.
            int My4 = myRowCount;
            //**********
            string DefaultTamplateName = this.m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName");
            // Saved templates are looked up by user id, the group name InvoiceSetting and the
            // template name held in the user's InvoiceRepDefaultName setting. List order is
            // placement order: the first entry becomes the rightmost column.
            Telbelor.DA.PrintDA.AdvancedPrintSetupDA myAdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            System.Collections.Generic.IList<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA> myAdvancedPrintSetupDATAs =
               myAdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "InvoiceSetting",
               DefaultTamplateName);
            // When the user has no saved template under InvoiceRepDefaultName, a default column
            // list is built. myRowCount serves as the display-order counter, starting at 1.
            // Kit-dependent columns are added only when the kit names that feature, so the order
            // numbers shift with the installed kit.
            if (myAdvancedPrintSetupDATAs.Count == 0)
            {
                // The default list is built in memory only and is not saved in this method, so a
                // user without a template gets it rebuilt on every export.
                myAdvancedPrintSetupDATAs = new System.Collections.Generic.List<Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA>();

                myRowCount = 1;
                //*** 
                myAdvancedPrintSetupDATAs.Add(
                         new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف",
                             true, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 8));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار",
                             false, myRowCount++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 20));
                //***
                myAdvancedPrintSetupDATAs.Add(
                         new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی",
                             false, myRowCount++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                myAdvancedPrintSetupDATAs.Add(
                         new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی",
                             false, myRowCount++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                myAdvancedPrintSetupDATAs.Add(
                         new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا",
                             true, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 25));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("BarCodeImage", "تصویر بارکد کالا", "تصویر بارکد کالا",
                             false, myRowCount++, "IDAutomationHC39M", 10, System.Drawing.Color.Black.ToArgb(), "Regular", 2, 30));
                //***
                if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
                {
                    // Kit checks are case-sensitive substring tests on SplashForm._Kit. The same
                    // ProductFanniCode test near the end hides the fanni-code objects when it
                    // fails, whatever a saved template says.
                    myAdvancedPrintSetupDATAs.Add(
                            new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductFanniCode", "کد فنی کالا", "کد فنی کالا",
                                 false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 35));
                }
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("PExpireDate", "تاریخ انقضاء", "تاریخ انقضاء",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 60));
                //***
                if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
                {
                    // SeriSakht joins the default list only with the SerisakhtExpireDate kit. The
                    // expiry date above is always listed and is later hidden by a software setting
                    // instead.
                    myAdvancedPrintSetupDATAs.Add(
                         new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("SeriSakht", "سری ساخت", "سری ساخت",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 35));
                }
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا",
                             true, myRowCount++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 35));
                //***

                if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
                {
                    // The ProductArea kit adds width and length here, before the quantity, and
                    // adds the area total separately after the box count. One kit word therefore
                    // yields three entries in two places.
                    myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Arz", "عرض", "عرض",
                             true, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 20));
                    //***
                    myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Tool", "طول", "طول",
                             true, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 20));
                }
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد",
                             true, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                if (SplashForm._Kit.IndexOf("FewBox") >= 0)
                {
                    // The box-count column is added, marked to show, only with the FewBox kit. Its
                    // total field is revealed in the loop when this column is placed.
                    myAdvancedPrintSetupDATAs.Add(
                    new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("FewBox", "تعداد جعبه", "تعداد جعبه",
                         true, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 20));
                }
                //***
                if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
                {
                    myAdvancedPrintSetupDATAs.Add(
                    new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductArea", "جمع متراژ", "جمع متراژ",
                         true, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 3, 20));
                }
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد",
                             true, myRowCount++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل", "واحد معادل",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 20));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش",
                             false, myRowCount++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("JozPrice", "قیمت جزء", "قیمت جزء",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0 || SplashForm._Kit.IndexOf("Vazn") >= 0)
                {
                    // Weight is listed when any of three kit words appears. The same three-way
                    // test near the end hides the weight objects when none of them does.
                    myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Vazn", "وزن", "وزن",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                }
                //***
                myAdvancedPrintSetupDATAs.Add(
                         new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد",
                             true, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("UnitPriceAfterDiscount", "قیمت واحد بعداز تخفیف", "قیمت بعداز تخفیف",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 10));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Maliat", "مالیات", "مالیات",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Avarez", "عوارض", "عوارض",
                             false, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص",
                             true, myRowCount++, "B Nazanin", 12, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 25));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Makan", "مکان", "مکان",
                             false, myRowCount++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
                //***
                myAdvancedPrintSetupDATAs.Add(
                        new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات",
                             true, myRowCount++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 15));
            }
            // Set only when a shown BarCodeImage entry is met in the loop. It is later passed to
            // the report as the RowBarcode parameter.
            bool BarcodeServerIsActive = false;
            myRowCount = 0;
            // myRowCount is reset and reused as the column index. Its value after this loop
            // decides where the hide-remaining loop starts.
            for (; myRowCount < myAdvancedPrintSetupDATAs.Count; myRowCount++)
            {
                // A shown barcode column is not laid out as a field. It only sets the RowBarcode
                // parameter later. A barcode column that is not shown falls to the else branch and
                // is suppressed by name like any other column.
                if (myAdvancedPrintSetupDATAs[myRowCount].FieldName == "BarCodeImage" &&
                    myAdvancedPrintSetupDATAs[myRowCount].Namayesh)
                {
                    // Only the flag is set. myFieldObject and myTextObject keep the previous
                    // column's objects, My4 is not updated and the cursor My9 does not move.
                    BarcodeServerIsActive = true;
                }

                else
                {
                    // Each entry needs a field in the detail section named exactly as its
                    // FieldName, and a caption named FieldName + "1" in the same section.
                    myFieldObject =
                        (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        myInvoice_Detail.ReportObjects[myAdvancedPrintSetupDATAs[myRowCount].FieldName];
                    myTextObject =
                        (CrystalDecisions.CrystalReports.Engine.TextObject)
                        myInvoice_Detail.ReportObjects[
                            myAdvancedPrintSetupDATAs[myRowCount].FieldName + "1"];
                    // An entry with Namayesh off is hidden at once and does not move the cursor,
                    // so the following columns close up toward the right.
                    if (myAdvancedPrintSetupDATAs[myRowCount].Namayesh)
                    {
                        // Font, alignment and position are applied only when a report object with
                        // this field name was found. A missing object is skipped, and the cursor
                        // does not move for it.
                        if (myFieldObject != null)
                        {
                            InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
                            if (myAdvancedPrintSetupDATAs[myRowCount].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Bold;
                            }
                            if (myAdvancedPrintSetupDATAs[myRowCount].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                InvoiceDescriptionFontStyle = System.Drawing.FontStyle.Regular;
                            }
                            if (myAdvancedPrintSetupDATAs[myRowCount].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Italic;
                            }
                            if (myAdvancedPrintSetupDATAs[myRowCount].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Strikeout;
                            }
                            if (myAdvancedPrintSetupDATAs[myRowCount].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                InvoiceDescriptionFontStyle = InvoiceDescriptionFontStyle | System.Drawing.FontStyle.Underline;
                            }

                            GhalamName = myAdvancedPrintSetupDATAs[myRowCount].GhalamName;
                            GhalamSize = myAdvancedPrintSetupDATAs[myRowCount].GhalamSize;
                            // The font comes straight from the column entry, so an empty name or a
                            // zero size there reaches the Font constructor with no fallback.
                            System.Drawing.Font myFontAkharTozihat1 = new System.Drawing.Font(GhalamName, GhalamSize,
                                                InvoiceDescriptionFontStyle);

                            myFieldObject.ApplyFont(myFontAkharTozihat1);
                            int MyDDD = myAdvancedPrintSetupDATAs[myRowCount].JahateNamayesh;
                            // JahateNamayesh: 1 aligns left, 2 centres, 3 aligns right. Any other
                            // value keeps the alignment set in the report design.
                            switch (MyDDD)
                            {
                                case 1:
                                    myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                                default:
                                    break;
                            }


                            // Every column field takes the full detail-row height, so RowHeight
                            // alone controls row spacing.
                            myFieldObject.Height = myInvoice_Detail.Height;
                            // Column widths are stored in settings units and multiplied by 55
                            // here, as all size settings in this method are. For example, Pahna =
                            // 15 gives a column 825 units wide.
                            myFieldObject.Width = myAdvancedPrintSetupDATAs[myRowCount].Pahna * 55;
                            // My9 starts as the page content width and is reused as a
                            // right-to-left cursor: each shown column moves it left by its width
                            // plus a 40-unit gap. For example, with a content width of 11000 and a
                            // Radif width setting of 8 (440 units), the cursor moves to 11000 -
                            // 440 - 40 = 10520, and that is where the column's left edge goes.
                            // Every later use of My9 in this method sees the moved value, not the
                            // page width.
                            My9 = My9 - myFieldObject.Width - 40;
                            // Top 0 pins every column to the top of the detail row.
                            myFieldObject.Top = 0;
                            // Columns are placed right to left from the page's content width. When
                            // the next column no longer fits, this column is hidden and the loop
                            // breaks. myRowCount is then left at that index, so the clean-up loop
                            // after the main loop hides this column and every column after it.
                            if (My9 >= 0)
                            {
                                // Field and caption share the same Left and, just below, the same
                                // width, so each caption is centred over its own column.
                                myFieldObject.Left = My9;
                                // Header captions always use the 12pt bold font built earlier, in
                                // black. Only the data cells take the per-column font and colour.
                                myTextObject.ApplyFont(ansiCharset4Font1);
                                myTextObject.Color = System.Drawing.Color.Black;
                                myTextObject.Left = My9;
                                myTextObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                // The caption text is replaced by the entry's OnvaneTitr,
                                // overriding whatever text the design holds.
                                myTextObject.Text = myAdvancedPrintSetupDATAs[myRowCount].OnvaneTitr;
                                myTextObject.Width = myFieldObject.Width;
                                // Header captions have a fixed height of 385. They are placed at
                                // the vertical middle of TitleBox, because myBoxObject still
                                // refers to the header TitleBox at this point.
                                myTextObject.Height = 385;
                                // For example, a TitleBox with Top 200 and Bottom 1200 puts each
                                // caption's Top at 200 + (1200 - 200) / 2 = 700.
                                myTextObject.Top = myBoxObject.Top + ((myBoxObject.Bottom - myBoxObject.Top) / 2);

                                // My4 remembers the last column actually placed. After the loop,
                                // that column's left border is removed so the leftmost column has
                                // no outer vertical line. If no column was placed, My4 stays 0 and
                                // the first entry's border is cleared instead.
                                My4 = myRowCount;
                                // The following branches line up each column's total under it. A
                                // total appears only when its column was actually placed on the
                                // page. Totals whose column is hidden stay suppressed from the
                                // earlier default.
                                if (myAdvancedPrintSetupDATAs[myRowCount].FieldName == "Few")
                                {
                                    // The quantity total takes its position and width from the
                                    // caption. Unlike the other column totals, it keeps its
                                    // designed font and alignment.
                                    myFieldObject17.Left = myTextObject.Left;
                                    myFieldObject17.Width = myTextObject.Width;
                                    myFieldObject17.ObjectFormat.EnableSuppress = false;
                                }
                                else if (myAdvancedPrintSetupDATAs[myRowCount].FieldName == "Vazn")
                                {
                                    // The other column totals copy the column's font, left edge,
                                    // width and alignment, so they match the data cells above
                                    // them.
                                    myFieldObject45.ApplyFont(myFontAkharTozihat1);
                                    myFieldObject45.Left = myFieldObject.Left;
                                    myFieldObject45.Width = myFieldObject.Width;
                                    myFieldObject45.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                    myFieldObject45.ObjectFormat.EnableSuppress = false;
                                }
                                else if (myAdvancedPrintSetupDATAs[myRowCount].FieldName == "DiscountValue")
                                {
                                    myFieldObject46.ApplyFont(myFontAkharTozihat1);
                                    myFieldObject46.Left = myFieldObject.Left;
                                    myFieldObject46.Width = myFieldObject.Width;
                                    myFieldObject46.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                    myFieldObject46.ObjectFormat.EnableSuppress = false;
                                }
                                else if (myAdvancedPrintSetupDATAs[myRowCount].FieldName == "Maliat")
                                {
                                    myFieldObject47.ApplyFont(myFontAkharTozihat1);
                                    myFieldObject47.Left = myFieldObject.Left;
                                    myFieldObject47.Width = myFieldObject.Width;
                                    myFieldObject47.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                    myFieldObject47.ObjectFormat.EnableSuppress = false;
                                }
                                else if (myAdvancedPrintSetupDATAs[myRowCount].FieldName == "Avarez")
                                {
                                    myFieldObject48.ApplyFont(myFontAkharTozihat1);
                                    myFieldObject48.Left = myFieldObject.Left;
                                    myFieldObject48.Width = myFieldObject.Width;
                                    myFieldObject48.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                    myFieldObject48.ObjectFormat.EnableSuppress = false;
                                }
                                else if (myAdvancedPrintSetupDATAs[myRowCount].FieldName == "SubTotalPrice")
                                {
                                    myFieldObject18.ApplyFont(myFontAkharTozihat1);
                                    myFieldObject18.Left = myFieldObject.Left;
                                    myFieldObject18.Width = myFieldObject.Width;
                                    myFieldObject18.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                    myFieldObject18.ObjectFormat.EnableSuppress = false;
                                }
                                else if (myAdvancedPrintSetupDATAs[myRowCount].FieldName == "FewBox")
                                {
                                    myFieldObject49.ApplyFont(myFontAkharTozihat1);
                                    myFieldObject49.Left = myFieldObject.Left;
                                    myFieldObject49.Width = myFieldObject.Width;
                                    myFieldObject49.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
                                    myFieldObject49.ObjectFormat.EnableSuppress = false;
                                }
                                else if (myAdvancedPrintSetupDATAs[myRowCount].FieldName == "TotalPrice")
                                {
                                    // When the TotalPrice column is placed, the totals box and the
                                    // charge, discount and grand-total fields are aligned under
                                    // it. GroupFooterSection6 is also revealed then, so the final
                                    // balance shows only when this column fits on the page.
                                    myBoxObject1_1.ObjectFormat.EnableSuppress = false;
                                    // The totals box copies its Top and Bottom from BoxMablagh, so
                                    // it frames the grand total in that band, narrowed to the
                                    // TotalPrice column.
                                    myBoxObject1_1.Top = myBoxObject2.Top;
                                    myBoxObject1_1.Bottom = myBoxObject2.Bottom;
                                    myBoxObject1_1.Left = myTextObject.Left;
                                    // My9 is already this column's left edge here, so Right is the
                                    // column's right edge (left + width).
                                    myBoxObject1_1.Right = (My9 + myTextObject.Width);

                                    // Totals sit 20 units left of the column. Math.Abs keeps the
                                    // position non-negative. For example, a column left of 100
                                    // gives 80, but a column left of 10 gives 10, not -10.
                                    myFieldObject19.Left = System.Math.Abs(myTextObject.Left - 20);
                                    // The grand total takes the column's width. The charge,
                                    // discount and grand-total fields below copy this width.
                                    myFieldObject19.Width = myTextObject.Width;
                                    myFieldObject19.ObjectFormat.EnableSuppress = false;

                                    // The currency label goes 50 units left of the total when it
                                    // fits; otherwise it is hidden rather than clipped.
                                    if (((myTextObject.Left - myFieldObject20.Width) - 50) >= 0)
                                    {
                                        myFieldObject20.Left = (myTextObject.Left - myFieldObject20.Width) - 50;
                                        myFieldObject20.ObjectFormat.EnableSuppress = false;
                                    }
                                    else
                                    {
                                        myFieldObject20.ObjectFormat.EnableSuppress = true;
                                    }

                                    myFieldObject23.ObjectFormat.EnableSuppress = false;
                                    myFieldObject23.Left = System.Math.Abs(myTextObject.Left - 20);
                                    // The charge row sits directly under BoxJameKol. The discount
                                    // row is one charge-row height below it. The grand total is
                                    // below both, so these three Top values must stay in this
                                    // order.
                                    myFieldObject23.Top = myBoxObject1.Bottom;
                                    myFieldObject23.Width = myFieldObject19.Width;

                                    myFieldObject24.ObjectFormat.EnableSuppress = false;
                                    if (((myFieldObject23.Left - myFieldObject24.Width) - 50) >= 0)
                                    {
                                        myFieldObject24.Left = (myFieldObject23.Left - myFieldObject24.Width) - 50;
                                    }
                                    else
                                    {
                                        myFieldObject24.ObjectFormat.EnableSuppress = true;
                                    }
                                    // The additions caption shares the charge row's Top, and the
                                    // deductions caption shares the discount row's Top, so each
                                    // caption sits beside its amount.
                                    myFieldObject24.Top = myFieldObject23.Top;

                                    myFieldObject21.ObjectFormat.EnableSuppress = false;
                                    myFieldObject21.Left = System.Math.Abs(myTextObject.Left - 20);
                                    // For example, BoxJameKol ending at 3000, with charge and
                                    // discount rows 250 high, puts the discount at 3250 and the
                                    // grand total at 3500.
                                    myFieldObject21.Top = myBoxObject1.Bottom + myFieldObject23.Height;
                                    myFieldObject21.Width = myFieldObject19.Width;


                                    myFieldObject22.ObjectFormat.EnableSuppress = false;
                                    if (((myFieldObject21.Left - myFieldObject22.Width) - 50) >= 0)
                                    {
                                        myFieldObject22.Left = (myFieldObject21.Left - myFieldObject22.Width) - 50;
                                    }
                                    else
                                    {
                                        myFieldObject22.ObjectFormat.EnableSuppress = true;
                                    }
                                    myFieldObject22.Top = myFieldObject21.Top;

                                    myFieldObject25.ObjectFormat.EnableSuppress = false;
                                    myFieldObject25.Left = System.Math.Abs(myTextObject.Left - 20);
                                    myFieldObject25.Top = myBoxObject1.Bottom + myFieldObject21.Height + myFieldObject23.Height;
                                    myFieldObject25.Width = myFieldObject19.Width;
                                    myInvoice1_CrystalReport.GroupFooterSection6.SectionFormat.EnableSuppress = false;
                                    //*******
                                    myFieldObject33.Left = System.Math.Abs(myFieldObject25.Left - 20);
                                    myFieldObject33.Width = myFieldObject25.Width + 20;
                                    if (((myFieldObject33.Left - myTextObject18.Width) - 50) >= 0)
                                    {
                                        myTextObject18.Left = (myFieldObject33.Left - myTextObject18.Width) - 50;
                                    }
                                    else
                                    {
                                        myTextObject18.ObjectFormat.EnableSuppress = true;
                                    }

                                    // For example, a grand total at Left 500 and 2000 wide puts
                                    // the final balance at 480 and 2020 wide. A 600-wide sign
                                    // field then goes to 480 + 2020 + 20 = 2520, and its caption
                                    // to 2520 + 600 + 20 = 3140.
                                    myFieldObject32.Left = myFieldObject33.Left + myFieldObject33.Width + 20;
                                    myTextObject17.Left = myFieldObject32.Left + myFieldObject32.Width + 20;

                                }
                                else if (myAdvancedPrintSetupDATAs[myRowCount].FieldName == "MohlatTasviyeh" && SplashForm._Kit.IndexOf("PakhsheSard") >= 0)
                                {//PakhshSard
                                    // These are the same objects the loop has just positioned for
                                    // this column, MohlatTasviyeh and MohlatTasviyeh1, and they
                                    // start hidden. Without the PakhsheSard kit, the column is
                                    // laid out and moves the cursor but stays invisible.
                                    myTextObject29.ObjectFormat.EnableSuppress = false;
                                    myFieldObject34.ObjectFormat.EnableSuppress = false;
                                }
                            }
                            else
                            {
                                myFieldObject.ObjectFormat.EnableSuppress = true;
                                myTextObject.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // With VerticalLine on, each placed column gets a left border that
                            // acts as the separator between columns. The last one is removed after
                            // the loop.
                            if (m_SoftwareSettingDA.GetBoolByName("VerticalLine"))
                            {
                                // VerticalLine is re-read for each placed column. Columns that are
                                // skipped or not placed never get a border.
                                myFieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                            }
                        }


                    }
                    else
                    {
                        // A hidden entry moves neither the cursor nor My4.
                        myFieldObject.ObjectFormat.EnableSuppress = true;
                        myTextObject.ObjectFormat.EnableSuppress = true;
                    }
                }

            }

            // This lookup uses My4, so it needs at least one entry in the column list. The default
            // list always has entries, but a saved template with none would index past the end
            // here.
            myFieldObject =
                (CrystalDecisions.CrystalReports.Engine.FieldObject)
                     myInvoice_Detail.ReportObjects[
                        myAdvancedPrintSetupDATAs[My4].FieldName];
            myTextObject =
                (CrystalDecisions.CrystalReports.Engine.TextObject)
                myInvoice_Detail.ReportObjects[
                    myAdvancedPrintSetupDATAs[My4].FieldName + "1"];
            // The field and its caption both lose their left border, so the leftmost column has no
            // outer line in the body or in the heading.
            myFieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            myTextObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            // If the main loop ran to the end without breaking, myRowCount equals Count and this
            // loop does nothing. After a break it hides the column that did not fit and all later
            // ones, whether they were marked to show or not.
            for (int b = myRowCount; b < myAdvancedPrintSetupDATAs.Count; b++)
            {
                myFieldObject =
                   (CrystalDecisions.CrystalReports.Engine.FieldObject)
                        myInvoice_Detail.ReportObjects[
                        myAdvancedPrintSetupDATAs[b].FieldName];
                myTextObject =
                    (CrystalDecisions.CrystalReports.Engine.TextObject)
                    myInvoice_Detail.ReportObjects[
                        myAdvancedPrintSetupDATAs[b].FieldName + "1"];
                if (myFieldObject != null)
                {
                    myFieldObject.ObjectFormat.EnableSuppress = true;
                    myTextObject.ObjectFormat.EnableSuppress = true;
                }

            }

            //********
            Telbelor.DA.DataBaseDA myDataBaseDA = new Telbelor.DA.DataBaseDA();
            // One command and its parameters are shared by every query below. @InvoiceType,
            // @InvoiceId and @CustomerId are added once and are available to each command text.
            System.Data.SqlClient.SqlConnection mySqlConnection =
                new System.Data.SqlClient.SqlConnection();
            // The connection string comes from SplashForm.ConStr. This one connection serves every
            // query in this method.
            mySqlConnection.ConnectionString =
                SplashForm.ConStr;
            System.Data.SqlClient.SqlCommand mySqlCommand =
                 new System.Data.SqlClient.SqlCommand();
            mySqlCommand.Connection = mySqlConnection;
            // The type letter is sent as a one-character string. Together with the invoice id, it
            // narrows the item query to one invoice, and later queries reuse these parameters
            // wherever their text names them.
            mySqlCommand.Parameters.AddWithValue("@InvoiceType", myInvoice.InvoiceType.ToString());
            mySqlCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
            // @CustomerId is used only by the customer query further down.
            mySqlCommand.Parameters.AddWithValue("@CustomerId", myInvoice.CustomerId);

            // The item query uses inner joins throughout except Customer. An invoice with no
            // items, or with a missing sanad, user, status, unit, group or warehouse row, returns
            // nothing and reaches the "no data" message below.
            string myInvoiceWhereString = " Where dbo.Invoice.InvoiceType=@InvoiceType"
                + " AND dbo.Invoice.InvoiceId= @InvoiceId";

            //***
            mySqlCommand.CommandText =
            "SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId,  " +
" CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) " +
"    ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END) AS varchar(15)) AS SanadNumber,  " +
"   dbo.Status.StatusName, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Bon, " +
"   dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, " +
"   (dbo.Invoice.TotalPrice  + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)) AS TotalPrice,  " +
"   CAST(dbo.Invoice.TotalProduct AS Varchar(20)) AS TotalProduct, dbo.Invoice.Description, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment,   " +
"   dbo.Invoice.TimeUser, dbo.Invoice.InvoiceType, dbo.Invoice.HasTasviehDate, ISNULL(dbo.Invoice.SumMaliat, 0) AS SumMaliat,   " +
"   ISNULL(dbo.Invoice.SumAvarez, 0) AS SumAvarez, dbo.InvoiceItem.InvoiceItemId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.Product.ProductFanniCode,   " +
"   dbo.InvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, CONVERT(decimal(18, 6),dbo.InvoiceItem.FewInUOM ) AS FewInUOM,  " +
"  CONVERT(decimal(18, 6),dbo.InvoiceItem.Few ) AS Few, CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea ) AS ProductArea, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price) AS Price,   " +
"   CONVERT(decimal(18, 6), dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) AS JozPrice, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price - (dbo.InvoiceItem.DiscountValue / dbo.InvoiceItem.Few) ) AS  UnitPriceAfterDiscount, dbo.InvoiceItem.SubTotalPrice AS ItemSubTotalPrice,   " +
"   (  dbo.InvoiceItem.TotalPrice  + ISNULL(dbo.InvoiceItem.Maliat, 0) + ISNULL(dbo.InvoiceItem.Avarez, 0)) AS ItemTotalPrice,   " +
"   dbo.InvoiceItem.Description AS ItemDescription, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName,   " +
"   ISNULL(dbo.InvoiceItem.Maliat, 0) AS Maliat, ISNULL(dbo.InvoiceItem.Avarez, 0) AS Avarez,  " +
"  ISNULL(dbo.InvoiceItem.SeriSakht, '') AS SeriSakht,dbo.InvoiceItem.PExpireDate,  " +
"  dbo.Product.ProductId ,ISNULL(dbo.InvoiceItem.MohlatTasviyeh,0) as MohlatTasviyeh ,ISNULL(dbo.Invoice.MohlatTasviyehRaas,0) as MohlatTasviyehRaas,  " +
"  ISNULL(dbo.InvoiceItem.FewBox, 0) AS FewBox, dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.ArzBoresh, " +
"  dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool,dbo.InvoiceItem.MasrafkonandehPrice,ISNULL(dbo.Product.Makan, '') AS Makan   " +
"   FROM         dbo.Invoice INNER JOIN  " +
"  dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN  " +
"  dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN  " +
"  dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN  " +
"  dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN  " +
"  dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN  " +
"  dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN  " +
"  dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN  " +
"  dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN  " +
"  dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN  " +
"  dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN  " +
"  dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId ";
            //***
            mySqlCommand.CommandText = mySqlCommand.CommandText + myInvoiceWhereString;

            // Items are ordered by item id, so rows print in the order they were entered.
            mySqlCommand.CommandText =
                 mySqlCommand.CommandText + " Order By dbo.InvoiceItem.InvoiceItemId ";
            //***
            mySqlConnection.Open();
            // The item query derives several values. SanadNumber is the first number alone, or
            // first/second when the second is not 0, so 120 and 3 give "120/3". The totals add
            // SumMaliat and SumAvarez, reading NULL as 0. JozPrice is Price divided by FewInUOM,
            // and UnitPriceAfterDiscount is Price minus DiscountValue divided by Few.
            System.Data.SqlClient.SqlDataAdapter mySqlDataAdapter =
                new System.Data.SqlClient.SqlDataAdapter(mySqlCommand);

            Telbelor.WinUI.Forms.DataSet.Invoice_DataSet myInvoice_DataSet =
                new Telbelor.WinUI.Forms.DataSet.Invoice_DataSet();
            // The connection was opened before this Fill, and a data adapter leaves an open
            // connection open. It therefore stays open through every fill until the explicit Close
            // further down.
            mySqlDataAdapter.Fill(myInvoice_DataSet.Tables["InvoiceDT"]);
            //***********بهبود
            for (int I = 0; I < myInvoice_DataSet.Tables["InvoiceDT"].Rows.Count; I++)
            {
                // UnitMoadel is quantity × units per package, formatted, followed by two spaces
                // and the base unit name. For example, 2 × 12 with base unit "kg" gives "24  kg".
                myInvoice_DataSet.Tables["InvoiceDT"].Rows[I]["UnitMoadel"] =
                    m_CommonDA.FixedMyNumber("" +
                     (System.Convert.ToDecimal(myInvoice_DataSet.Tables["InvoiceDT"].Rows[I]["Few"]) *
                     System.Convert.ToDecimal(myInvoice_DataSet.Tables["InvoiceDT"].Rows[I]["FewInUOM"])))
                    + "  " +
                    System.Convert.ToString(myInvoice_DataSet.Tables["InvoiceDT"].Rows[I]["BaseUOMName"]);

            }
            //***********Serial
            Telbelor.DA.Product_Serial_InvoiceDA myProductSerial_InvoiceDA =
                new Telbelor.DA.Product_Serial_InvoiceDA();
            // The empty DataSet created here is replaced on the next statement by the one the
            // serial data-access call returns.
            System.Data.DataSet myDataSet2 = new System.Data.DataSet();
            // The serial lookup takes the invoice id in its filter text. The result is read from a
            // table named Product_Serial with ProductId, InvoiceId, ProductSerial and Description
            // columns.
            myDataSet2 =
                myProductSerial_InvoiceDA.FindAllSeialOfInvoice(" WHERE (dbo.Product_Serial_Invoice.InvoiceId =" + myInvoice.InvoiceId + " ) ");

            string myProductSerialFarmat = "";
            int myProductId = 0;
            // These three hold the open group: its heading-plus-serials text, and the product and
            // invoice ids it belongs to.
            int myInvoiceId = 0;
            // Serials are grouped by consecutive runs of the same product and invoice. Each run
            // becomes one ProductSerial row of "serial , serial , " with " - description" after a
            // serial that has one. A product whose serials are not adjacent in the result gets
            // more than one row.
            if (myDataSet2.Tables["Product_Serial"].Rows.Count > 0)
            {
                myProductSerialFarmat = "سریال ( ها ) : ";
                // The first row opens the first group. Its ids become the current group key, and
                // its serial is appended after the heading text.
                myProductId = System.Convert.ToInt32(myDataSet2.Tables["Product_Serial"].Rows[0]["ProductId"]);
                myInvoiceId = System.Convert.ToInt32(myDataSet2.Tables["Product_Serial"].Rows[0]["InvoiceId"]);

                if (System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[0]["Description"]) == "")
                {
                    // For example, serial A1 with no description followed by A2 described as
                    // "blue" gives the heading text followed by "A1 , A2 - blue , ".
                    myProductSerialFarmat = myProductSerialFarmat + System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " , ";
                }
                else
                {
                    myProductSerialFarmat = myProductSerialFarmat + System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[0]["ProductSerial"]) + " - " + System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[0]["Description"]) + " , ";
                }
            }

            // Starts at 1 because row 0 already opened the first group above.
            for (int I = 1; I < myDataSet2.Tables["Product_Serial"].Rows.Count; I++)
            {

                // A row joins the current group only when both its product id and its invoice id
                // match the current key.
                if ((myProductId == System.Convert.ToInt32(myDataSet2.Tables["Product_Serial"].Rows[I]["ProductId"])) && (myInvoiceId == System.Convert.ToInt32(myDataSet2.Tables["Product_Serial"].Rows[I]["InvoiceId"])))
                {
                    if (System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[I]["Description"]) == "")
                    {
                        myProductSerialFarmat = myProductSerialFarmat + System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[I]["ProductSerial"]) + " , ";
                    }
                    else
                    {
                        myProductSerialFarmat = myProductSerialFarmat + System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[I]["ProductSerial"]) + " - " + System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[I]["Description"]) + " , ";
                    }
                }
                else
                {
                    // A new product starts: the finished group is stored before the text is reset
                    // for the next one.
                    System.Data.DataRow myDataRow = myInvoice_DataSet.Tables["ProductSerial"].NewRow();

                    // The stored row carries the ids of the group just finished, because the key
                    // is replaced only after this row is added.
                    myDataRow["InvoiceId"] = myInvoiceId;
                    myDataRow["ProductId"] = myProductId;
                    myDataRow["ProductSerialDescription"] = myProductSerialFarmat;
                    myInvoice_DataSet.Tables["ProductSerial"].Rows.Add(myDataRow);

                    // The new group's text restarts with the same heading, and its key becomes
                    // this row's ids, so this row opens the next group.
                    myProductSerialFarmat = "سریال ( ها ) : ";
                    myProductId = System.Convert.ToInt32(myDataSet2.Tables["Product_Serial"].Rows[I]["ProductId"]);
                    myInvoiceId = System.Convert.ToInt32(myDataSet2.Tables["Product_Serial"].Rows[I]["InvoiceId"]);


                    if (System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[I]["Description"]) == "")
                    {
                        myProductSerialFarmat = myProductSerialFarmat + System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[I]["ProductSerial"]) + " , ";
                    }
                    else
                    {
                        myProductSerialFarmat = myProductSerialFarmat + System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[I]["ProductSerial"]) + " - " + System.Convert.ToString(myDataSet2.Tables["Product_Serial"].Rows[I]["Description"]) + " , ";

                    }
                }
            }
            // Stores the last open group. The text is empty only when there were no serials at
            // all, so no empty row is added.
            if (myProductSerialFarmat != "")
            {
                System.Data.DataRow myDataRow1 = myInvoice_DataSet.Tables["ProductSerial"].NewRow();

                myDataRow1["InvoiceId"] = myInvoiceId;
                myDataRow1["ProductId"] = myProductId;
                myDataRow1["ProductSerialDescription"] = myProductSerialFarmat;
                myInvoice_DataSet.Tables["ProductSerial"].Rows.Add(myDataRow1);
            }

            //******************
            mySqlCommand.CommandText = "SELECT     TOP (100) PERCENT dbo.Customer.CustomerId, " +
" FirstName+' '+ LastName AS CustomerName, CustomerCode, AliasName, Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode, " +
" NationCode, Email,  WebSite , dbo.CustomerMandeh.Mandeh,ISNULL(CodePosti,'') as CodePosti " +
" FROM         dbo.Customer INNER JOIN " +
" dbo.CustomerMandeh ON dbo.Customer.CustomerId = dbo.CustomerMandeh.CustomerId Where ( dbo.Customer.CustomerId = "
+ "@CustomerId" + ") ";
            //***
            mySqlCommand.CommandText =
                mySqlCommand.CommandText + " Order By dbo.Customer.CustomerId ";
            //***
            mySqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(mySqlCommand);
            // A timeout of 0 lets the query run without a time limit.
            mySqlDataAdapter.SelectCommand.CommandTimeout = 0;
            // CustomerDT is joined to CustomerMandeh with an inner join, so a customer with no
            // balance row gives no customer data. The invoice still exports in that case, because
            // only InvoiceDT is checked for rows.
            mySqlDataAdapter.Fill(myInvoice_DataSet.Tables["CustomerDT"]);
            //******************
            if (SplashForm._Kit.IndexOf("PakhsheSard") > 0)/*نمایش رانندگان*/
            {
                // This test uses > 0, not the >= 0 form used elsewhere, so a kit string that
                // begins with PakhsheSard loads no drivers. When the test passes, driver rows are
                // loaded only while DriverNameShow is on.
                bool DriverNameShow = this.m_InvoicePrintSettingDA.GetBoolByName("DriverNameShow");
                if (DriverNameShow)
                {
                    mySqlCommand.CommandText =
    "SELECT     dbo.DriverInvoice.DriverId,  dbo.DriverInvoiceItem.InvoiceId, dbo.Customer.FullName AS DriverName " +
" FROM         dbo.DriverInvoice INNER JOIN " +
" dbo.DriverInvoiceItem ON dbo.DriverInvoice.DriverInvoiceId = dbo.DriverInvoiceItem.DriverInvoiceId LEFT OUTER JOIN " +
" dbo.Customer ON dbo.Customer.CustomerId = dbo.DriverInvoice.DriverId ";

                    // This adapter is built from the text alone, so it carries no parameters and
                    // loads drivers for all invoices, not just this one.
                    mySqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(mySqlCommand.CommandText, mySqlConnection);
                    mySqlDataAdapter.Fill(myInvoice_DataSet.Tables["DriverDT"]);
                }
            }
            //********
            mySqlCommand.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
            // All arm rows are loaded, with no filter.
            mySqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(mySqlCommand.CommandText, mySqlConnection);
            mySqlDataAdapter.SelectCommand.CommandTimeout = 0;
            mySqlDataAdapter.Fill(myInvoice_DataSet.Tables["InvoiceArmDT"]);

            // The type letter is turned into a display name inside the query for the cheque list.
            // Cheques are linked through SanadIndex and filtered by @InvoiceId.
            mySqlCommand.CommandText = "SELECT     dbo.[Check].CheckId, dbo.[Check].BackNumber, dbo.[Check].SodoorDate, dbo.[Check].SarresidDate, dbo.Banks.BankName, " +
" dbo.[Check].AccountNumber, dbo.[Check].BranchName, dbo.[Check].BranchNumber, " +
" dbo.[Check].CheckNumber, dbo.[Check].Price, dbo.[Check].Comment, dbo.Invoice.InvoiceId, dbo.Customer.FirstName + ' ' + dbo.Customer.LastName AS CustomerName, " +
" CAST((CASE WHEN dbo.Invoice.InvoiceType = 'F' THEN 'فاکتور فروش' " +
"            WHEN dbo.Invoice.InvoiceType = 'K' THEN 'فاکتور خرید' " +
"            WHEN dbo.Invoice.InvoiceType= 'X' THEN 'فاکتور برگشت از خرید' " +
"            WHEN dbo.Invoice.InvoiceType = 'Y' THEN 'فاکتور برگشت از فروش' " +
"            WHEN dbo.Invoice.InvoiceType = 'Z' THEN 'فاکتور ضایعات' " +
"            WHEN dbo.Invoice.InvoiceType = 'Q' THEN 'فاکتور مصرفی' " +
"            WHEN dbo.Invoice.InvoiceType = 'R' THEN 'فاکتور رستوران' " +
"            ELSE ' ' END) AS varchar(50)) AS InvoiceType, dbo.Invoice.InvoiceNumber " +
" FROM         dbo.Invoice INNER JOIN " +
"     dbo.SanadIndex ON dbo.Invoice.InvoiceId = dbo.SanadIndex.InvoiceId INNER JOIN " +
"     dbo.[Check] ON dbo.SanadIndex.CheckId = dbo.[Check].CheckId INNER JOIN " +
"     dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId INNER JOIN " +
"     dbo.Banks ON dbo.[Check].BankId = dbo.Banks.BankId " +
"   Where (dbo.Invoice.InvoiceId = "
+ "@InvoiceId" + ") ";
            //***
            mySqlCommand.CommandText =
                mySqlCommand.CommandText + " Order By dbo.Invoice.InvoiceId ";
            //***
            mySqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(mySqlCommand);
            mySqlDataAdapter.SelectCommand.CommandTimeout = 0;
            // Cheques are read with the shared @InvoiceId. The Banks and Customer joins are inner
            // joins, so a cheque whose bank or customer row is missing is not listed.
            mySqlDataAdapter.Fill(myInvoice_DataSet.Tables["CheckDT"]);
            /////////
            Telbelor.DA.InvoiceVasetehDA myInvoiceVasetehDA = new Telbelor.DA.InvoiceVasetehDA();
            // Mediators come from a data-access call that takes the invoice id in its filter text.
            // Each one is copied into VasetehDT with only its name and invoice id.
            System.Collections.Generic.IList<Telbelor.Model.DTO.InvoiceVasetehDTO> myInvoiceVasetehDTOs =
                myInvoiceVasetehDA.FindDTO(" WHERE (dbo.InvoiceVaseteh.InvoiceId = " + myInvoice.InvoiceId + ") ");

            for (int I = 0; I < myInvoiceVasetehDTOs.Count; I++)
            {
                // VasetehDT is filled row by row from the returned list, so an invoice without
                // mediators leaves the table empty.
                System.Data.DataRow myDataRow = myInvoice_DataSet.Tables["VasetehDT"].NewRow();

                myDataRow["VasetehName"] = myInvoiceVasetehDTOs[I].CustomerName;
                myDataRow["InvoiceId"] = myInvoiceVasetehDTOs[I].InvoiceId;
                myInvoice_DataSet.Tables["VasetehDT"].Rows.Add(myDataRow);
            }
            // Adjustments of type 1 fill the additions list (EzafatDT) and type 2 the deductions
            // list (KosooratDT). The same column set is used for both.
            mySqlCommand.CommandText =
                "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine " +
             "  FROM         dbo.InvoiceAdjustment INNER JOIN " +
"      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
             " WHERE     (dbo.Adjustment.AdjustmentTypeId = 1) " +
             " AND  (dbo.InvoiceAdjustment.InvoiceId = " + "@InvoiceId" + ") ";

            mySqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(mySqlCommand);
            mySqlDataAdapter.SelectCommand.CommandTimeout = 0;
            // Additions and deductions differ only in the AdjustmentTypeId filter and the target
            // table. Both use the shared @InvoiceId.
            mySqlDataAdapter.Fill(myInvoice_DataSet.Tables["EzafatDT"]);
            //***
            mySqlCommand.CommandText =
               "SELECT     dbo.InvoiceAdjustment.InvoiceId,  dbo.Adjustment.AdjustmentAliasName, dbo.InvoiceAdjustment.Amount,  dbo.InvoiceAdjustment.CommentLine " +
            "  FROM         dbo.InvoiceAdjustment INNER JOIN " +
"      dbo.Adjustment ON dbo.InvoiceAdjustment.AdjustmentId = dbo.Adjustment.AdjustmentId " +
            " WHERE     (dbo.Adjustment.AdjustmentTypeId = 2) " +
            " AND  (dbo.InvoiceAdjustment.InvoiceId = " + "@InvoiceId" + ") ";
            mySqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(mySqlCommand);
            mySqlDataAdapter.SelectCommand.CommandTimeout = 0;
            mySqlDataAdapter.Fill(myInvoice_DataSet.Tables["KosooratDT"]);
            // The connection is closed once every table is filled. The report works only from the
            // in-memory dataset after this point.
            mySqlConnection.Close();
            mySqlCommand.Dispose();

            //****************************************
            if (myInvoice_DataSet.Tables["InvoiceDT"].Rows.Count == 0)
            {
                // Returning here skips the export and the e-mail after all layout work and queries
                // have already run, and no file is written.
                System.Windows.Forms.MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
                return;
            }

            // Blank cells are filled so the report never shows empty slots: text columns get "---"
            // and decimal columns get 0. Other column types are left as they are.
            for (int I = 0; I < myInvoice_DataSet.Tables["InvoiceDT"].Rows.Count; I++)
            {
                for (int X = 0; X < myInvoice_DataSet.Tables["InvoiceDT"].Columns.Count; X++)
                {
                    if (myInvoice_DataSet.Tables["InvoiceDT"].Rows[I][X].ToString().Trim() == "")
                    {
                        // DBNull prints as an empty string, so NULL cells are filled too: a NULL
                        // ProductFanniCode becomes "---" and a NULL decimal becomes 0. Strings
                        // made only of spaces also count as blank.
                        if (myInvoice_DataSet.Tables["InvoiceDT"].Columns[X].DataType ==
                            typeof(System.String))
                        {
                            myInvoice_DataSet.Tables["InvoiceDT"].Rows[I][X] = "---";
                        }
                        if (myInvoice_DataSet.Tables["InvoiceDT"].Columns[X].DataType ==
                            typeof(System.Decimal))
                        {
                            myInvoice_DataSet.Tables["InvoiceDT"].Rows[I][X] = 0;
                        }

                    }
                }
            }
            //**
            myInvoice1_CrystalReport.SetDataSource(myInvoice_DataSet);
            // SetDataSource comes first. Each parameter name set from here on must exist as a
            // parameter in the report design.
            myInvoice1_CrystalReport.SetParameterValue("Sarbarg1",
                       this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOne"));

            myInvoice1_CrystalReport.SetParameterValue("Sarbarg2",
                        this.m_InvoicePrintSettingDA.GetStringLowByName("SarTitrTwo"));

            myInvoice1_CrystalReport.SetParameterValue("TarafHesabTitle",
                        this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfCustomer"));

            // Empty when the invoice type letter matched none of the switch cases.
            myInvoice1_CrystalReport.SetParameterValue("InvoiceType",
                        InvoiceType);

            myInvoice1_CrystalReport.SetParameterValue("CurencyText",
                        this.m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));

            // The flag that hid or showed the current-balance row is also passed to the report as
            // a parameter.
            myInvoice1_CrystalReport.SetParameterValue("MandehHesabTafkik",
                       MandehHesabTafkik);

            myInvoice1_CrystalReport.SetParameterValue("VasetehTitle",
                        this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfVaseteh"));

            myInvoice1_CrystalReport.SetParameterValue("DriverTitle",
                        this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfDriver"));

            myInvoice1_CrystalReport.SetParameterValue("MohreKharidar",
                        this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharidEmza"));
            myInvoice1_CrystalReport.SetParameterValue("MohreForoshandeh",
                        this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForoshEmza"));
            myInvoice1_CrystalReport.SetParameterValue("SaderKonandeh",
                        this.m_InvoicePrintSettingDA.GetStringLowByName("TitleOfUser"));

            myInvoice1_CrystalReport.SetParameterValue("Tozihate1",
                        this.m_InvoicePrintSettingDA.GetStringLowByName("InvoiceCommentOne"));

            // Comments two and three are read with GetStringBigByName, while comment one is read
            // with GetStringLowByName. Only comment three is trimmed.
            myInvoice1_CrystalReport.SetParameterValue("Tozihate2",
                        this.m_InvoicePrintSettingDA.GetStringBigByName("InvoiceCommentTwo"));

            myInvoice1_CrystalReport.SetParameterValue("Tozihate3",
                        this.m_InvoicePrintSettingDA.GetStringBigByName("InvoiceComment3").Trim());
            // True only when a BarCodeImage entry is in the list and marked to show.
            myInvoice1_CrystalReport.SetParameterValue("RowBarcode",
                        BarcodeServerIsActive);

            bool MakanIsActive = false;
            // Each column's ARGB colour is split into R, G and B parameters named FieldName +
            // "FR"/"FG"/"FB". For example, black (0xFF000000) gives 0, 0, 0. MakanIsActive becomes
            // true when Makan is in the list at all, shown or not.
            for (int I = 0; I < myAdvancedPrintSetupDATAs.Count; I++)
            {
                if (myAdvancedPrintSetupDATAs[I].FieldName == "Makan")
                {
                    MakanIsActive = true;
                }
                // Colour parameters are set for every entry in the list, shown or not, including
                // BarCodeImage. Each listed name therefore needs its three parameters in the
                // report design.
                myInvoice1_CrystalReport.SetParameterValue(myAdvancedPrintSetupDATAs[I].FieldName + "FR",
                    System.Drawing.Color.FromArgb(myAdvancedPrintSetupDATAs[I].GhalamForeColorCode).R);
                //***
                myInvoice1_CrystalReport.SetParameterValue(myAdvancedPrintSetupDATAs[I].FieldName + "FG",
                    System.Drawing.Color.FromArgb(myAdvancedPrintSetupDATAs[I].GhalamForeColorCode).G);
                //***
                myInvoice1_CrystalReport.SetParameterValue(myAdvancedPrintSetupDATAs[I].FieldName + "FB",
                    System.Drawing.Color.FromArgb(myAdvancedPrintSetupDATAs[I].GhalamForeColorCode).B);
            }

            if (!MakanIsActive)
            {
                myTextObject =
               (CrystalDecisions.CrystalReports.Engine.TextObject)myInvoice_Header.ReportObjects["Makan1"];
                myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["Makan"];
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject.ObjectFormat.EnableSuppress = true;
                // Columns missing from the list still have colour parameters in the report. Those
                // parameters are set to 0 here so every parameter has a value.
                myInvoice1_CrystalReport.SetParameterValue("MakanFR", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("MakanFG", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("MakanFB", 0);
            }

            //********************************************

            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0 && SplashForm._Kit.IndexOf("PakhsheGarm") < 0 && SplashForm._Kit.IndexOf("Vazn") < 0)
            {
                // Mirrors the test that added weight to the default list. The weight total is
                // hidden too, which overrides the loop even when a saved template placed the
                // weight column.
                myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myInvoice_Header.ReportObjects["Vazn1"];
                myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["Vazn"];
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject.ObjectFormat.EnableSuppress = true;
                myFieldObject45.ObjectFormat.EnableSuppress = true;

                // These zero values run after the colour loop, so they replace any colour it set
                // for the same names.
                myInvoice1_CrystalReport.SetParameterValue("VaznFR", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("VaznFG", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("VaznFB", 0);
            }
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                // Without the kit, the fanni-code objects are hidden even when a saved template
                // lists them, and their colour parameters are set to 0.
                myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myInvoice_Header.ReportObjects["ProductFanniCode1"];
                myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["ProductFanniCode"];
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject.ObjectFormat.EnableSuppress = true;

                myInvoice1_CrystalReport.SetParameterValue("ProductFanniCodeFR", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("ProductFanniCodeFG", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("ProductFanniCodeFB", 0);
            }


            // The expiry column is governed by a software setting rather than the kit string.
            if (!m_SoftwareSettingDA.GetBoolByName("ShowEnghezaKharidInvoice"))
            {
                myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myInvoice_Header.ReportObjects["PExpireDate1"];
                myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["PExpireDate"];
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject.ObjectFormat.EnableSuppress = true;

                myInvoice1_CrystalReport.SetParameterValue("PExpireDateFR", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("PExpireDateFG", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("PExpireDateFB", 0);
            }

            if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") < 0)/*سری ساخت*/
            {
                // The build-series objects follow the SerisakhtExpireDate kit. Their colour
                // parameters are set to 0 so the report has values even when the list left this
                // column out.
                myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myInvoice_Header.ReportObjects["SeriSakht1"];
                myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["SeriSakht"];
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject.ObjectFormat.EnableSuppress = true;

                myInvoice1_CrystalReport.SetParameterValue("SeriSakhtFR", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("SeriSakhtFG", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("SeriSakhtFB", 0);
            }

            if (SplashForm._Kit.IndexOf("FewBox") < 0)
            {
                // The box-count objects follow the FewBox kit. The box-count total is not touched
                // here, so it stays as the column loop left it.
                myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myInvoice_Header.ReportObjects["FewBox1"];
                myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["FewBox"];
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject.ObjectFormat.EnableSuppress = true;

                myInvoice1_CrystalReport.SetParameterValue("FewBoxFR", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("FewBoxFG", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("FewBoxFB", 0);
            }

            if (SplashForm._Kit.IndexOf("ProductArea") < 0)
            {
                // The area objects follow the ProductArea kit, the same word that added the area
                // column to the default list.
                myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myInvoice_Header.ReportObjects["ProductArea1"];
                myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["ProductArea"];
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject.ObjectFormat.EnableSuppress = true;

                myInvoice1_CrystalReport.SetParameterValue("ProductAreaFR", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("ProductAreaFG", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("ProductAreaFB", 0);

                // The area feature also covers cut width, width and length, so all of them are
                // hidden together.
                myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myInvoice_Header.ReportObjects["ArzBoresh1"];
                myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["ArzBoresh"];
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject.ObjectFormat.EnableSuppress = true;

                myInvoice1_CrystalReport.SetParameterValue("ArzBoreshFR", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("ArzBoreshFG", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("ArzBoreshFB", 0);

                // Width and length are hidden under the same kit word that added them to the
                // default list.
                myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myInvoice_Header.ReportObjects["Arz1"];
                myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["Arz"];
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject.ObjectFormat.EnableSuppress = true;

                myInvoice1_CrystalReport.SetParameterValue("ArzFR", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("ArzFG", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("ArzFB", 0);

                myTextObject = (CrystalDecisions.CrystalReports.Engine.TextObject)myInvoice_Header.ReportObjects["Tool1"];
                myFieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)myInvoice_Detail.ReportObjects["Tool"];
                myTextObject.ObjectFormat.EnableSuppress = true;
                myFieldObject.ObjectFormat.EnableSuppress = true;

                myInvoice1_CrystalReport.SetParameterValue("ToolFR", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("ToolFG", 0);
                //***
                myInvoice1_CrystalReport.SetParameterValue("ToolFB", 0);
            }
            // The caller can hide the final balance even when the TotalPrice column turned it on,
            // because this runs after the column loop.
            if (!_ShowEndMandehInPrint)
            {
                myInvoice1_CrystalReport.GroupFooterSection6.SectionFormat.EnableSuppress = true;
            }


            // No page break follows the stamp section, so the export does not end with a blank
            // page.
            myInvoice1_CrystalReport.GroupFooterSection_Mohr.SectionFormat.EnableNewPageAfter = false;

            //**
            //************************ابتدا گزارش در فهایل پی دی اف خلکی شود

            try
            {
                // A new Random is seeded from the clock on each call.
                System.Random myRandom = new System.Random();
                // The file name is the Persian-calendar date plus a random number from 1 to 999.
                // Two exports on the same day can draw the same number and overwrite each other's
                // file.
                int myRandomNumber = myRandom.Next(1, 1000);


                // MiladiToShamsi converts the current date. The substring step below depends on
                // the separator positions in its result.
                string dd1 = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                string HourNow = System.DateTime.Now.Hour.ToString();
                if (HourNow.Length == 1)
                {
                    HourNow = "0" + HourNow;
                }
                string MinuteNow =System.DateTime.Now.Minute.ToString();
                if (MinuteNow.Length == 1)
                {
                    MinuteNow = "0" + MinuteNow;
                }
                string SecandNow = System.DateTime.Now.Second.ToString();
                if (SecandNow.Length == 1)
                {
                    SecandNow = "0" + SecandNow;
                }
                // Expects the date as "yyyy?MM?dd" with separators at positions 4 and 7. For
                // example, "1402/05/09" becomes "14020509".
                string TodayDate = dd1.Substring(0, 4) + dd1.Substring(5, 2) + dd1.Substring(8, 2);
                // For example, 1402/05/09 with random number 37 gives "14020509_37.pdf". The
                // number is not padded.
                string lNameFile = TodayDate + "_" + myRandomNumber + ".pdf";

                // The format options object is created with its defaults and attached unchanged.
                CrystalDecisions.Shared.ExportOptions m_ExportOptions = new CrystalDecisions.Shared.ExportOptions();
                CrystalDecisions.Shared.DiskFileDestinationOptions m_DiskFileDestinationOptions = new CrystalDecisions.Shared.DiskFileDestinationOptions();
                CrystalDecisions.Shared.PdfRtfWordFormatOptions myCrFormatTypeOptions =
                    new CrystalDecisions.Shared.PdfRtfWordFormatOptions();

                // The file name has no folder, so the file is written to the process's current
                // directory and passed to the e-mail form by the same relative name.
                m_DiskFileDestinationOptions.DiskFileName = lNameFile;

                m_ExportOptions.ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile;

                m_ExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.PortableDocFormat;
                m_ExportOptions.DestinationOptions = m_DiskFileDestinationOptions;
                m_ExportOptions.FormatOptions = myCrFormatTypeOptions;
                // Export renders the whole report from the dataset and writes the file. A failure
                // here goes to the catch below, and the e-mail form does not open.
                myInvoice1_CrystalReport.Export(m_ExportOptions);


                /*********************ارسال کردن فایل به ایمیل مورد نظر*/

                string Customer_Email = myInvoice.theCustomer.Email;
                // The subject holds the invoice number and the company name from the MyName
                // setting. The recipient is the customer's stored e-mail address, which may be
                // empty.
                EmailMessageForm fmEmailMessage=new EmailMessageForm(Customer_Email, "فاکتور شماره " + myInvoice.InvoiceNumber.ToString() + " از طرف " + m_SoftwareSettingDA.GetStringByName("MyName"), lNameFile);

                // ShowDialog blocks until the user closes the e-mail form. Nothing in this method
                // removes the exported file afterwards.
                fmEmailMessage.ShowDialog();
            }
            catch (System.Exception ex)
            {
                // Any failure while exporting or e-mailing is shown with the full exception text,
                // and the method then ends normally.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The locals are cleared in finally, so this runs both after a caught exception
                // and after the try block ends normally.
                myInvoice1_CrystalReport = null;
                myDataSet2 = null;
                myInvoice_DataSet = null;

            }
        }
    }
}
