/*
 * Builds a Crystal report slip for one order record and sends it straight to a printer without a
 * preview. The cake preview helper, by contrast, opens a modal preview form. Printer and paper
 * names are stored per machine under keys made from the lower-cased host name. Margins, fonts,
 * borders and column layout are read per user from m_SetupNetDA and from the advanced print setup
 * table. The print method runs in a fixed order: choose the printer and paper, apply margins, read
 * the usable width, lay out the header, footer and columns right to left, fill a typed DataSet,
 * set parameters, print, then release the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;
using System.Drawing.Imaging;
namespace Telbelor.WinUI.Lists
{
    public partial class SefareshCakeList : BaseList1
    {


        #region فیلد ها و خصیصه های کلاس
        #endregion

        #region متد های پر کاربرد کلاس


        /// <summary>
        /// Opens the cake print preview form for the given id as a modal dialog, so control returns
        /// here only after the user closes the preview.
        /// </summary>
        private void Print_SefareshCake(int _SefareshCakeId)
        {

            Forms.CrystalForm.SefareshCakePrintPreviewForm _SefareshCakePrintPreviewForm = new Forms.CrystalForm.SefareshCakePrintPreviewForm(_SefareshCakeId);
            _SefareshCakePrintPreviewForm.ShowDialog();

        }


        /// <summary>
        /// Prints the slip for _SefareshId on one of six configured printer slots chosen by
        /// FewOfPrint. The order of steps matters: the usable page width is read only after
        /// printer, margins, paper size and orientation are applied, and every later centring and
        /// column-placement step uses that width.
        /// </summary>
        private void SefareshFishprintBySefareshId(int _SefareshId, int FewOfPrint)
        {
            SefareshFishPrint mreport = new SefareshFishPrint();
            InvoicePrintSettingDA mInvoicePrintSettingDA = new InvoicePrintSettingDA();
            MyPcDefaultDA mMyPcDefaultDA = new MyPcDefaultDA();

            AdjustmentDA mAdjustmentDA = new AdjustmentDA();
            SpeedInvoiceDA mSpeedInvoiceDA = new SpeedInvoiceDA();
            System.Drawing.Printing.PrinterSettings mPrinterSettings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument mPrintDocument = new System.Drawing.Printing.PrintDocument();

            string PrinterName = "";
            string PaperName = "";
            // Each case reads the keys that begin with its own digit, e.g. FewOfPrint 3 reads
            // "3PrinterNameSefaresh" and "3PaperNameSefaresh". Any value outside 1 to 6 matches no
            // case, so both names stay empty and no printer name is assigned to the document or
            // the report.
            switch (FewOfPrint)
            {
                case 1:

                    // The key owner is the trimmed, lower-cased host name, so each machine keeps
                    // its own printer choice however its name is cased.
                    PrinterName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterNameSefaresh");
                    PaperName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperNameSefaresh");
                    // An empty stored printer name is treated as unset. The default printer and
                    // its default paper are used instead and written back, so the next call on
                    // this machine finds them stored.
                    if (PrinterName == "")
                    {
                        PrinterName = mPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PrinterNameSefaresh", PrinterName);
                        PaperName = mPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "1PaperNameSefaresh", PaperName);
                    }

                    // The printer name goes to both objects: the PrintDocument is used only to
                    // list this printer's paper sizes further down, and the report is what
                    // actually prints.
                    mPrintDocument.PrinterSettings.PrinterName = PrinterName;
                    mreport.PrintOptions.PrinterName = PrinterName;
                    break;
                case 2:
                    PrinterName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "2PrinterNameSefaresh");
                    PaperName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "2PaperNameSefaresh");
                    if (PrinterName == "")
                    {
                        PrinterName = mPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "2PrinterNameSefaresh", PrinterName);
                        PaperName = mPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "2PaperNameSefaresh", PaperName);
                    }

                    mPrintDocument.PrinterSettings.PrinterName = PrinterName;
                    mreport.PrintOptions.PrinterName = PrinterName;
                    break;
                case 3:
                    PrinterName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "3PrinterNameSefaresh");
                    PaperName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "3PaperNameSefaresh");
                    if (PrinterName == "")
                    {
                        PrinterName = mPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "3PrinterNameSefaresh", PrinterName);
                        PaperName = mPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "3PaperNameSefaresh", PaperName);
                    }

                    mPrintDocument.PrinterSettings.PrinterName = PrinterName;
                    mreport.PrintOptions.PrinterName = PrinterName;
                    break;
                case 4:
                    PrinterName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "4PrinterNameSefaresh");
                    PaperName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "4PaperNameSefaresh");
                    if (PrinterName == "")
                    {
                        PrinterName = mPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "4PrinterNameSefaresh", PrinterName);
                        PaperName = mPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "4PaperNameSefaresh", PaperName);
                    }

                    mPrintDocument.PrinterSettings.PrinterName = PrinterName;
                    mreport.PrintOptions.PrinterName = PrinterName;
                    break;
                case 5:
                    PrinterName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "5PrinterNameSefaresh");
                    PaperName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "5PaperNameSefaresh");
                    if (PrinterName == "")
                    {
                        PrinterName = mPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "5PrinterNameSefaresh", PrinterName);
                        PaperName = mPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "5PaperNameSefaresh", PaperName);
                    }

                    mPrintDocument.PrinterSettings.PrinterName = PrinterName;
                    mreport.PrintOptions.PrinterName = PrinterName;
                    break;
                case 6:
                    PrinterName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "6PrinterNameSefaresh");
                    PaperName = mMyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), "6PaperNameSefaresh");
                    if (PrinterName == "")
                    {
                        PrinterName = mPrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "6PrinterNameSefaresh", PrinterName);
                        PaperName = mPrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                        mMyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), "6PaperNameSefaresh", PaperName);
                    }

                    mPrintDocument.PrinterSettings.PrinterName = PrinterName;
                    mreport.PrintOptions.PrinterName = PrinterName;
                    break;
            }
            // Margins are built as a local struct and applied to the report in one call. The top
            // and bottom margins stay zero, and only the sides come from user settings.
            CrystalDecisions.Shared.PageMargins margins;

            //خواندن تنظیمات از جدول تنظیمات

            int RightFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintRightFori");
            int LeftFori;
            LeftFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintLeftFori");


            margins.topMargin = 0;
            // Each side setting is multiplied by 55, e.g. a stored RightFori of 2 gives a right
            // margin of 110.
            margins.rightMargin = RightFori * 55;
            margins.leftMargin = LeftFori * 55;
            margins.bottomMargin = 0;

            mreport.PrintOptions.ApplyPageMargins(margins);

            // Scans the chosen printer's paper list for an entry whose name equals the stored
            // PaperName and stops at the first match. With no match the report keeps the paper
            // size it already has.
            for (int PaperIndex = 0; PaperIndex < mPrintDocument.PrinterSettings.PaperSizes.Count; PaperIndex++)
            {
                int RawKind = 0;
                if (mPrintDocument.PrinterSettings.PaperSizes[PaperIndex].PaperName == PaperName)
                {
                    //این سه سطر فقط برای بدست آوردن کد صفحه مورد نظر هستند و هیچ استفاده دیگری ندارند
                    RawKind = Convert.ToInt32(mPrintDocument.PrinterSettings.PaperSizes[PaperIndex].RawKind);
                    // The printer's RawKind number is cast directly to the Crystal paper-size
                    // enum, which relies on the two sharing the same numeric codes.
                    mreport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawKind;

                    break;
                }
            }

            mreport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            mreport.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
            // ContentWitdh is the width left after margins and paper are applied. The column loop
            // later reduces it step by step, so after that loop it no longer holds the full width.
            int ContentWitdh = mreport.PrintOptions.PageContentWidth;
            CrystalDecisions.CrystalReports.Engine.Section section = mreport.ReportDefinition.Sections["Section1"];
            CrystalDecisions.CrystalReports.Engine.Section Topsection = mreport.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section NameSection = mreport.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section FooterSection = mreport.ReportDefinition.Sections["Section4"];

            SoftwareSettingDA mSoftwareSettingDA = new SoftwareSettingDA();
            //ایجاد و تنظیم پارامتر های موجود در بخش سربرگ گزارش فاکتور 
            CrystalDecisions.CrystalReports.Engine.FieldObject txtSarbarg1 = mreport.ReportDefinition.Sections["Section2"].ReportObjects["Sarbarg1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centres the header field: with a content width of 4000 and a field width of 2000,
            // Left becomes (4000 - 2000) / 2 = 1000. A field as wide as or wider than the page is
            // pinned to Left 0.
            if (ContentWitdh - txtSarbarg1.Width > 0)
            {
                txtSarbarg1.Left = (ContentWitdh - txtSarbarg1.Width) / 2;
            }
            else
            {
                txtSarbarg1.Left = 0;
            }
            txtSarbarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            // Header font name, style, size and colour come from per-user settings keyed by the
            // current user id.
            string FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSarbarg1FontName");
            string FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSarbarg1FontStyle");
            System.Drawing.FontStyle FN = System.Drawing.FontStyle.Regular;
            // The style text is searched for words rather than parsed exactly. "bold" sets Bold,
            // then "regular" resets to Regular, and italic, strikeout and underline are OR-ed on
            // top. For example, "Bold Italic" gives Bold|Italic, while "Bold Regular" gives plain
            // Regular.
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FN = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FN = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FN = FN | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FN = FN | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FN = FN | System.Drawing.FontStyle.Underline;
            }
            int FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSarbarg1FontSize");
            int ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSarbarg1ForeColorCode");
            // The colour setting is read as a single int and turned into a colour with
            // Color.FromArgb, so it must hold a packed ARGB value.
            txtSarbarg1.Color = Color.FromArgb(ForeColorCode);

            // Without a stored font name, a fixed font at size 20 bold is used, and the stored
            // size and style are ignored.
            System.Drawing.Font GhalamFont = new System.Drawing.Font("B Tehran", (float)20, System.Drawing.FontStyle.Bold);
            if (FontName != "")
            {
                GhalamFont = new System.Drawing.Font(FontName, (float)FontSize, FN);
            }
            txtSarbarg1.ApplyFont(GhalamFont);
            //تنظیم ویژگی های متن انتهای گزارش می باشد.
            //ناحیه انتهای گزارش که متن در داخل آن می باشد
            CrystalDecisions.CrystalReports.Engine.FieldObject txtFooterComment1 = mreport.ReportDefinition.Sections["Section4"].ReportObjects["EndComment1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            //تنظیم محل متن به وسط
            if (ContentWitdh - txtFooterComment1.Width >= 0)
                txtFooterComment1.Left = (ContentWitdh - txtFooterComment1.Width) / 2;
            else
                txtFooterComment1.Left = 0;
            ////تنظیم حالت قرار گیری متن به حالت وسط چین
            txtFooterComment1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            ///دریافت اطلاعات نوع فونت متن موجود در انتهای گزارش اول
            FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment1FontName");
            // Footer text one uses the same word search on its style string as the header, with an
            // 11-point bold fixed font when no name is stored.
            FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment1FontStyle");
            FN = System.Drawing.FontStyle.Regular;
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FN = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FN = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FN = FN | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FN = FN | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FN = FN | System.Drawing.FontStyle.Underline;
            }
            //دریافت اطلاعات اندازه فونت متن موجود در انتهای گزارش اول
            FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment1FontSize");
            ////دریافت اطلاعات رنگ فریم ویژن متن موجود در انتهای گزارش اول
            ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment1ForeColorCode");
            txtFooterComment1.Color = Color.FromArgb(ForeColorCode);
            //تعریف فونت در صورت لازم
            GhalamFont = new System.Drawing.Font("B Tehran", (float)11, System.Drawing.FontStyle.Bold);
            if (FontName != "")
            {
                GhalamFont = new System.Drawing.Font(FontName, (float)FontSize, FN);
            }
            txtFooterComment1.ApplyFont(GhalamFont);

            //////تنظیمات متن انتهای گزارش دوم                      
            CrystalDecisions.CrystalReports.Engine.FieldObject txtFooterComment2 = mreport.ReportDefinition.Sections["Section2"].ReportObjects["EndComment2"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // The second end comment is looked up in Section2 and centred with the same rule as
            // the first, where a width equal to the page gives Left 0.
            if (ContentWitdh - txtFooterComment2.Width >= 0)
                txtFooterComment2.Left = (ContentWitdh - txtFooterComment2.Width) / 2;
            else
                txtFooterComment2.Left = 0;
            txtFooterComment2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            FontName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment2FontName");
            FontStyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment2FontStyle");
            FN = System.Drawing.FontStyle.Regular;
            if (FontStyle.ToLower().IndexOf("bold") >= 0)
            {
                FN = System.Drawing.FontStyle.Bold;
            }
            if (FontStyle.ToLower().IndexOf("regular") >= 0)
            {
                FN = System.Drawing.FontStyle.Regular;
            }
            if (FontStyle.ToLower().IndexOf("italic") >= 0)
            {
                FN = FN | System.Drawing.FontStyle.Italic;
            }
            if (FontStyle.ToLower().IndexOf("strikeout") >= 0)
            {
                FN = FN | System.Drawing.FontStyle.Strikeout;
            }
            if (FontStyle.ToLower().IndexOf("underline") >= 0)
            {
                FN = FN | System.Drawing.FontStyle.Underline;
            }
            FontSize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment2FontSize");
            ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment2ForeColorCode");
            txtFooterComment2.Color = Color.FromArgb(ForeColorCode);
            // As with the first footer, the fixed 11-point bold font applies only when the stored
            // font name is empty.
            GhalamFont = new System.Drawing.Font("B Tehran", (float)11, System.Drawing.FontStyle.Bold);
            if (FontName != "")
            {
                GhalamFont = new System.Drawing.Font(FontName, (float)FontSize, FN);
            }
            txtFooterComment2.ApplyFont(GhalamFont);


            //////  از این به بعد به قسمت تنظیمات مربوط به Section2 باید توجه کنیم
            CrystalDecisions.CrystalReports.Engine.BoxObject Box_Top = mreport.ReportDefinition.Sections["Section2"].ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;

            // The top box is stretched across the full usable width. It is hidden unless the
            // per-user border setting is true.
            Box_Top.Left = 0;
            Box_Top.Right = ContentWitdh;
            if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintRepBorder"))
            {
                Box_Top.ObjectFormat.EnableSuppress = true;

            }

            //تنظیمات خط بالای قسمت فوتر فاکتور
            CrystalDecisions.CrystalReports.Engine.LineObject line1 = mreport.ReportDefinition.Sections["Section4"].ReportObjects["Line_End1"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // Both footer lines span from 0 to the current usable width. ContentWitdh still holds
            // the full width at this point, because the column loop has not yet reduced it.
            line1.Left = 0;
            line1.Right = ContentWitdh;
            CrystalDecisions.CrystalReports.Engine.LineObject line2 = mreport.ReportDefinition.Sections["Section4"].ReportObjects["Line_End2"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            line2.Left = 0;
            line2.Right = ContentWitdh;

            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = mreport.ReportDefinition.Sections["Section2"].ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            TitleBox.Left = 0;
            TitleBox.Right = ContentWitdh;
            // The title box spans the usable width and grows to the bottom of its section, so it
            // encloses the column titles however tall they end up.
            TitleBox.EnableExtendToBottomOfSection = true;
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxDetail = mreport.ReportDefinition.Sections["Section3"].ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = ContentWitdh;
            // The detail box is reduced to zero height at the top of the detail section, leaving
            // only its horizontal extent across the width.
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;


            CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = mreport.ReportDefinition.Sections["Section3"].ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineHorDetail.Left = 0;
            // The horizontal detail line is sized from PageContentWidth read again from the
            // report, not from the local width variable.
            LineHorDetail.Right = mreport.PrintOptions.PageContentWidth;
            LineHorDetail.EnableExtendToBottomOfSection = true;
            // The horizontal line between detail rows is kept only when the user setting is true.
            // Otherwise it is suppressed.
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintHorLine"))
            {
                LineHorDetail.Left = 0;
                LineHorDetail.Right = mreport.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineHorDetail.ObjectFormat.EnableSuppress = true;
            }


            //ستون ها     


            int i = 0;
            // lastindex tracks the last column actually placed. It starts at 0, so if no column
            // fits, the first list entry's border is the one cleared afterwards.
            int lastindex;
            lastindex = i;

            // The user's default report name selects which saved column layout to load, so
            // different named layouts can exist for the same slip.
            string ReportDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintRepDefaultName");
            Telbelor.DA.PrintDA.AdvancedPrintSetupDA mAdvancedPrintSetupDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            IList<AdvancedPrintSetupDATA> theList = mAdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSetting", ReportDefaultName);
            // When no saved layout exists, five fallback columns are built in a fixed order. That
            // order also becomes the right-to-left placement order below.
            if (theList.Count == 0)
            {
                theList = new List<AdvancedPrintSetupDATA>();

                int numberid = 1;
                theList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, numberid++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 3, 30));
                theList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, numberid++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));
                theList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, numberid++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));
                theList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("TextOnCake", "متن روی کیک", "متن روی کیک", true, numberid++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 2, 8));
                theList.Add(new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, numberid++, "B Tehran", 12, Color.Black.ToArgb(), "Bold", 2, 25));

            }


            // Columns are placed from the right edge leftwards, so the first list entry lands
            // rightmost. Each visible column consumes its own width plus a 40-unit gap from the
            // remaining width.
            for (i = 0; i < theList.Count; i++) //کنترل نام کالا که باید در پایین ترین سطر در سمت راست ترین جدول چاپ شود 
            {
             
                // Each entry is matched to a detail field in Section3 named FieldName, and to a
                // header text object in Section2 named FieldName followed by "1".
                CrystalDecisions.CrystalReports.Engine.FieldObject temp0 = mreport.Section3.ReportObjects[theList[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                CrystalDecisions.CrystalReports.Engine.TextObject temp1 = mreport.Section2.ReportObjects[theList[i].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (theList[i].Namayesh)
                {
                    // An entry without a matching detail field is skipped and consumes no width.
                    if (temp0 != null)
                    {
                        FN = System.Drawing.FontStyle.Regular;
                        // Column style text uses the same word search as the header, so "Regular"
                        // anywhere in it cancels Bold.
                        if (theList[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            FN = System.Drawing.FontStyle.Bold;
                        }
                        if (theList[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            FN = System.Drawing.FontStyle.Regular;
                        }
                        if (theList[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            FN = FN | System.Drawing.FontStyle.Italic;
                        }
                        if (theList[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            FN = FN | System.Drawing.FontStyle.Strikeout;
                        }
                        if (theList[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            FN = FN | System.Drawing.FontStyle.Underline;
                        }

                        GhalamFont = new System.Drawing.Font(theList[i].GhalamName, (float)theList[i].GhalamSize, FN);
                        temp0.ApplyFont(GhalamFont);


                        // JahateNamayesh 1, 2 and 3 mean left, centre and right alignment. Any
                        // other value leaves the alignment defined in the report.
                        switch (theList[i].JahateNamayesh)
                        {
                            case 1:
                                temp0.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                temp0.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                temp0.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;

                        }



                        //// تعین سایز قسمت های متنی
                        temp0.Height = NameSection.Height;
                        // Width is Pahna times 55. For example, with 4000 remaining, a Pahna of 30
                        // gives 1650, and the remaining width becomes 4000 - 1650 - 40 = 2310,
                        // which is also the column's Left.
                        temp0.Width = theList[i].Pahna * 55;
                        ContentWitdh = ContentWitdh - temp0.Width - 40;
                        if (ContentWitdh >= 0)
                        {
                            //////compute margin of text
                            temp0.Left = ContentWitdh;
                            temp0.Top = 0;
                            temp1.Left = ContentWitdh;
                            temp1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            temp1.Text = theList[i].OnvaneTitr;
                            temp1.Width = temp0.Width;
                            // The header text is placed at the same Left and width as its detail
                            // field, so each title sits exactly above its column.
                            lastindex = i;
                        }
                        else
                        {

                            // When a column no longer fits, it and its title are hidden and the
                            // loop stops. i keeps the index of this column for the cleanup loop
                            // below.
                            temp0.ObjectFormat.EnableSuppress = true;
                            temp1.ObjectFormat.EnableSuppress = true;
                            break;
                        }
                        //صفحه     
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintVerLine"))
                        {
                            // The vertical separator is drawn as a left border on each placed
                            // column, controlled by a per-user setting read on every iteration.
                            temp0.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }

                    }
                }
                else
                {
                    // Hidden columns are suppressed and consume no width.
                    temp0.ObjectFormat.EnableSuppress = true;
                    temp1.ObjectFormat.EnableSuppress = true;
                }
            }
            

            // The last placed column is the leftmost one, so its left border is cleared; the outer
            // box or page edge already closes that side.
            CrystalDecisions.CrystalReports.Engine.FieldObject temp = mreport.Section3.ReportObjects[theList[lastindex].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.TextObject temp1_ = mreport.Section2.ReportObjects[theList[lastindex].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            temp.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            temp1_.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // Starts from the column that did not fit and hides it and everything after it. If
            // every column fit, i equals the list count and this loop does nothing.
            for (int j = i; j < theList.Count; j++)
            {
                temp = mreport.Section3.ReportObjects[theList[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                temp1_ = mreport.Section2.ReportObjects[theList[j].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                if (temp != null)
                {
                    temp.ObjectFormat.EnableSuppress = true;
                    temp1_.ObjectFormat.EnableSuppress = true;
                }
            }


            Telbelor.DA.DataBaseDA mDataBaseDA = new DataBaseDA();
            System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection();
            Conn.ConnectionString = Telbelor.WinUI.Forms.SplashForm.ConStr;
            System.Data.SqlClient.SqlCommand Command = new System.Data.SqlClient.SqlCommand();


            // Loads the order together with its item list, which fills the one header row and the
            // item rows below.
            SefareshDATA alldataSefaresh = new SefareshDA().GetById(_SefareshId);

 

            // DataSetName ساخت جدول آن دیتاست از معمولا نام این بخش
            Forms.DataSet.SefareshFishPrint_DataSet MyDataSet = new Forms.DataSet.SefareshFishPrint_DataSet();


            //ایجاد یک سطر در ست داده
            System.Data.DataRow dr = MyDataSet.Tables["SefareshDT"].NewRow();
            // The header table gets exactly one row for this order. The column names must match
            // the typed DataSet and the fields used in the report.
            dr["SefareshId"] = _SefareshId;
            dr["SefareshNumber"] = alldataSefaresh.SefareshNumber;
            // The customer name is first and last name joined by a single space.
            dr["CustomerName"] = alldataSefaresh.FirstName + " " + alldataSefaresh.LastName;
            dr["SefareshDate"] = alldataSefaresh.SefareshDate;
            dr["TahvilDate"] = alldataSefaresh.TahvilDate;
            dr["SefareshBarcode"] = alldataSefaresh.SefareshBarcode;
            dr["TahvilTime"] = alldataSefaresh.TahvilTime;
            dr["BeyanehNaghd"] = alldataSefaresh.Beyaneh;
            dr["Comment"] = alldataSefaresh.Comment;
            dr["CustomerTel"] = alldataSefaresh.CustomerTel;
            dr["CustomerMobile"] = alldataSefaresh.CustomerMobile;

            MyDataSet.Tables["SefareshDT"].Rows.Add(dr);






            //ایجاد قلم های سفارش در ست داده
            for (i = 0; i < alldataSefaresh.TheSefareshList.Count; i++)
            {
                // Adds one item row per order line, with the product name taken from each line's
                // product. The table name "SefarehItemDT" must match the DataSet as spelled.
                System.Data.DataRow dr1 = MyDataSet.Tables["SefarehItemDT"].NewRow();

                dr1["SefareshItemId"] = alldataSefaresh.TheSefareshList[i].SefareshItemId;
                dr1["SefareshId"] = alldataSefaresh.TheSefareshList[i].SefareshId;
                dr1["ProductName"] = alldataSefaresh.TheSefareshList[i].TheProduct.ProductName;
                dr1["Few"] = alldataSefaresh.TheSefareshList[i].Few;
                dr1["Price"] = alldataSefaresh.TheSefareshList[i].Price;
                dr1["TextOnCake"] = alldataSefaresh.TheSefareshList[i].TextOnCake;
                dr1["Description"] = alldataSefaresh.TheSefareshList[i].Description;


                MyDataSet.Tables["SefarehItemDT"].Rows.Add(dr1);
            }


            // The data source is set only after both tables are filled, so the report binds to the
            // complete data.
            mreport.SetDataSource(MyDataSet);

           

                InvoicePrintSettingDA mInvoicePrintSettingDA1 = new InvoicePrintSettingDA();
                // Header and footer texts are passed as report parameters. Their fonts and
                // positions were set earlier, but the text itself comes only from here.
                mreport.SetParameterValue("Sarbarg1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintSarbarg1"));
                mreport.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment1"));
                mreport.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SefareshFishPrintEndComment2"));


  

            KalamDA mKalamDA = new KalamDA();
            // The Kalam value comes from KalamDA and is passed to the report as its own parameter.
            string Kalam = mKalamDA.GetKalam();
            mreport.SetParameterValue("Kalam", Kalam);




            // Prints one uncollated copy. A start and end page of 0 means all pages.
            mreport.PrintToPrinter(1, false, 0, 0);
 
            MyDataSet = null;
            // The report is closed and disposed after printing, so this instance cannot be reused.
            mreport.Close();

            mreport.Dispose();

            // Forces a full collection and waits for finalizers before returning, so the released
            // report objects are cleaned up during this call.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();

        }









        #endregion


        #region رویداد های کلاس 

        private void SendSMStoAmadehTahvil_Click(object sender, EventArgs e)
        {



        }
        #endregion

        /// <summary>
        /// Loads the record for the id in the selected grid row's "SefareshCakeId" cell into
        /// My_SefareshCakeDATA. With no current row, nothing changes.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                My_SefareshCakeDATA = m_SefareshCakeDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["SefareshCakeId"].Value));
            }
        }






    }
}
