/*
 * Prints the given invoice data set once through a Crystal report, after laying out the report at
 * run time. The printer and paper size come from per-machine settings keyed by the lowercased host
 * name; if no printer is stored, the Windows default printer and its default paper are saved and
 * used. Margins, separator lines and the list of columns come from per-user settings. Columns are
 * placed from the right edge of the page content towards the left, and a column that no longer
 * fits is hidden along with every column after it. The title, desk number and reprint marker
 * depend on _Outer and NewMode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.Data;
using System.Drawing.Printing;
using System.Reflection;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using Newtonsoft.Json.Linq;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// The two key arguments name the per-machine setting entries to read, so the same printer
        /// and paper lookup can serve different setting pairs.
        /// </summary>
        private void SetPrintForBack(SpeedInvoice_DataSet ds, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, bool _Outer)
        {
            if (m_MyPcDefaultDA == null)
                m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            SpeedInvoiceForBack_CrystalReport crBackPrint = new Telbelor.WinUI.Forms.ReportsForm.SpeedInvoiceForBack_CrystalReport();

            PrinterSettings g_DefaultPrinterSetting = new PrinterSettings();
            PrintDocument Doc = new PrintDocument();

            string mprintname = "";
            string mpapersize = "";
            // Both lookups use the trimmed, lowercased host name as the machine key, so each
            // computer keeps its own printer and paper choice.
            mprintname = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
            mpapersize = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
            // Only an empty printer name triggers the fallback. If a printer is stored but the
            // paper size is not, mpapersize stays empty and the paper loop below leaves the
            // report's paper size unchanged.
            if (mprintname == "")
            {
                mprintname = g_DefaultPrinterSetting.DefaultPageSettings.PrinterSettings.PrinterName;
                // The default printer and paper are written back, so the next print on this
                // machine finds a stored printer and skips this fallback.
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, mprintname);
                mpapersize = g_DefaultPrinterSetting.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, mpapersize);
            }
            Doc.PrinterSettings.PrinterName = mprintname;
            // The printer name goes on both objects: Doc is used only to list that printer's paper
            // sizes, and the report is what actually prints.
            crBackPrint.PrintOptions.PrinterName = mprintname;
            CrystalDecisions.Shared.PageMargins pm;
            pm = new CrystalDecisions.Shared.PageMargins();

            int that = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
            int other = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");
            pm.topMargin = 0;
            // Each stored margin setting is scaled by 55 report units. For example, a
            // KitchenInvoiceRight value of 2 gives a right margin of 110.
            pm.rightMargin = that * 55;
            pm.leftMargin = other * 55;
            pm.bottomMargin = 0;
            crBackPrint.PrintOptions.ApplyPageMargins(pm);

            int m_PaperIndex;
            // Looks for the stored paper name among the printer's papers. The first match ends the
            // loop; with no match, the report keeps the paper size it already had.
            for (m_PaperIndex = 0; m_PaperIndex < Doc.PrinterSettings.PaperSizes.Count; m_PaperIndex++)
            {
                int RawKind = 0;
                if (Doc.PrinterSettings.PaperSizes[m_PaperIndex].PaperName == mpapersize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size.
                    RawKind = System.Convert.ToInt32(Doc.PrinterSettings.PaperSizes[m_PaperIndex].RawKind);
                    crBackPrint.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawKind;
                    break;
                }
            }
            crBackPrint.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            crBackPrint.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

            // PageContentWidth is read after the margins and paper size are applied. It then
            // serves as a cursor that moves leftwards as each column is placed.
            int ReportWidth = crBackPrint.PrintOptions.PageContentWidth;
            Section sec1 = crBackPrint.ReportDefinition.Sections["Section1"];
            Section sec2 = crBackPrint.ReportDefinition.Sections["Section2"];
            Section sec3 = crBackPrint.ReportDefinition.Sections["Section3"];
            Section sec4 = crBackPrint.ReportDefinition.Sections["Section4"];

            Telbelor.DA.SoftwareSettingDA mySS = new Telbelor.DA.SoftwareSettingDA();

            //تنظيم بوکس شماره ميز و رديف بندي
            BoxObject bo2 = sec2.ReportObjects["TitleBox"] as BoxObject;
            bo2.Left = 0;
            bo2.Right = ReportWidth;
            bo2.EnableExtendToBottomOfSection = true;

            //تنظيم بوکس جزئيات
            BoxObject bo3 = sec3.ReportObjects["BoxDetail"] as BoxObject;
            bo3.Left = 0;
            bo3.Right = ReportWidth;
            bo3.Top = 0;
            bo3.Bottom = 0;

            //جدا کننده هاي افقي
            LineObject lo = sec3.ReportObjects["LineHorDetail"] as LineObject;
            lo.Left = 0;
            lo.Right = crBackPrint.PrintOptions.PageContentWidth;
            lo.EnableExtendToBottomOfSection = true;

            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine") == true)
            {
                lo.Left = 0;
                lo.Right = crBackPrint.PrintOptions.PageContentWidth;
                lo.EnableExtendToBottomOfSection = true;

            }
            else
            {
                lo.ObjectFormat.EnableSuppress = true;
            }

            int maxindex = 0;
            int n;
            // maxindex ends up as the index where the column loop stopped, and n as the last
            // column actually placed. Both start at 0, so with no placed column n still points at
            // the first entry.
            maxindex = n = 0;

            //تنظيم فيلدها
            string defaultprinter = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            Telbelor.DA.PrintDA.AdvancedPrintSetupDA myAPSDA = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            IList<AdvancedPrintSetupDATA> myAPSDATA = myAPSDA.GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", defaultprinter);

            // When nothing is stored for this user and report name, three built-in column entries
            // are used instead. Their field names match the header captions positioned further
            // down.
            if (myAPSDATA.Count == 0)
            {
                myAPSDATA = new List<AdvancedPrintSetupDATA>();

                int order = 1;
                myAPSDATA.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, order++, "B Tehran", 11, System.Drawing.Color.Black.ToArgb(), "Bold", 1, 30));
                myAPSDATA.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, order++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
                myAPSDATA.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات", true, order++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 20));
            }

            maxindex = 0;
            // For each entry, the detail field is looked up in Section3 by FieldName, and its
            // header caption in Section2 by FieldName plus "1".
            for (; maxindex < myAPSDATA.Count; maxindex++)
            {
                FieldObject mf = sec3.ReportObjects[myAPSDATA[maxindex].FieldName] as FieldObject;
                TextObject txt = sec2.ReportObjects[myAPSDATA[maxindex].FieldName + "1"] as TextObject;

                if (myAPSDATA[maxindex].Namayesh == true)
                {
                    if (mf != null)
                    {
                        FontStyle fs = FontStyle.Regular;
                        // Style words are checked in a fixed order. "regular" is tested after
                        // "bold" and overrides it, while italic, strikeout and underline are added
                        // with OR. For example, "Bold Italic" gives Bold|Italic, but "Bold
                        // Regular" gives Regular.
                        if (myAPSDATA[maxindex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fs = FontStyle.Bold;
                        }
                        if (myAPSDATA[maxindex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fs = FontStyle.Regular;
                        }
                        if (myAPSDATA[maxindex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fs = fs | FontStyle.Italic;
                        }
                        if (myAPSDATA[maxindex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fs = fs | FontStyle.Strikeout;
                        }
                        if (myAPSDATA[maxindex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fs = fs | FontStyle.Underline;
                        }

                        Font f1 = new Font(myAPSDATA[maxindex].GhalamName, myAPSDATA[maxindex].GhalamSize, fs);
                        mf.ApplyFont(f1);


                        // A value of 1, 2 or 3 selects left, center or right alignment. Any other
                        // value leaves the field's alignment as designed.
                        switch (myAPSDATA[maxindex].JahateNamayesh)
                        {
                            case 1:
                                mf.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                mf.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                mf.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }

                        mf.Height = sec3.Height;
                        // Width is Pahna times 55, and each column also uses a gap of 40. Example:
                        // with ReportWidth 4000 and Pahna 30, the width is 1650 and the cursor
                        // moves to 4000-1650-40=2310, which becomes the field's Left. A next Pahna
                        // of 7 takes it to 2310-385-40=1885.
                        mf.Width = myAPSDATA[maxindex].Pahna * 55;
                        ReportWidth = ReportWidth - mf.Width - 40;
                        if (ReportWidth >= 0)
                        {
                            mf.Left = ReportWidth;
                            mf.Top = 0;

                            // The caption takes the column's Left and Width, so the header lines
                            // up over its detail field.
                            txt.Left = ReportWidth;
                            txt.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            txt.Text = myAPSDATA[maxindex].OnvaneTitr;
                            txt.Width = mf.Width;

                            n = maxindex;
                        }
                        else
                        {
                            // A column that would start left of zero is hidden, and the loop
                            // stops. maxindex keeps this index so the cleanup loop below can hide
                            // this column and every column after it.
                            mf.ObjectFormat.EnableSuppress = true;
                            txt.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine") == true)
                        {
                            // With vertical lines on, each placed column gets a left border, which
                            // draws a separator between adjacent columns.
                            mf.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    // Entries marked not to be shown are hidden without moving the cursor, so the
                    // next visible column takes their place.
                    mf.ObjectFormat.EnableSuppress = true;
                    txt.ObjectFormat.EnableSuppress = true;
                }
            }
            FieldObject mf0 = sec3.ReportObjects[myAPSDATA[n].FieldName] as FieldObject;
            TextObject txt0 = sec2.ReportObjects[myAPSDATA[n].FieldName + "1"] as TextObject;
            // Column n is the last one placed, so it is the leftmost. Its left border is removed
            // so no separator is drawn at the outer edge.
            mf0.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
            txt0.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

            // Starts at the index where the placement loop stopped. If every entry was processed,
            // maxindex equals Count and this loop does nothing.
            for (n = maxindex; n < myAPSDATA.Count; n++)
            {
                FieldObject mf = sec3.ReportObjects[myAPSDATA[n].FieldName] as FieldObject;
                TextObject txt = sec2.ReportObjects[myAPSDATA[n].FieldName + "1"] as TextObject;

                if (mf != null)
                {
                    mf.ObjectFormat.EnableSuppress = true;
                    txt.ObjectFormat.EnableSuppress = true;
                }
            }

            //ProductName
            TextObject txProductName = sec2.ReportObjects["ProductName1"] as TextObject;
            // The three header captions sit 50 units below the top of TitleBox, whichever of them
            // remain visible.
            txProductName.Top = bo2.Top + 50;
            //Few

            TextObject txFew = sec2.ReportObjects["Few1"] as TextObject;
            txFew.Top = bo2.Top + 50;
            //ItemDescription
            TextObject txItemDescription = sec2.ReportObjects["ItemDescription1"] as TextObject;
            txItemDescription.Top = bo2.Top + 50;

            FieldObject _TextDeskNumber = sec2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            FieldObject _DeskNumber = sec2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // When _Outer is true, the desk number and its label are hidden.
            _TextDeskNumber.ObjectFormat.EnableSuppress = _Outer;
            _DeskNumber.ObjectFormat.EnableSuppress = _Outer;

            TextObject _TextObjectReprint = sec2.ReportObjects["Text_RePrint"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The reprint marker is hidden when NewMode is true, so it shows only when NewMode is
            // false.
            _TextObjectReprint.ObjectFormat.EnableSuppress = NewMode;

            TextObject txtTitle = sec1.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject;
           
            // The title text depends only on _Outer.
            if (_Outer == true)
            {
                txtTitle.Text = "بیرون بَر";
            }
            else
            {
                txtTitle.Text = "حضوری";
            }

            // The data source is set only after all layout changes, just before printing.
            crBackPrint.SetDataSource(ds);

            // Prints one copy without collation. Start and end page 0 tell Crystal to print all
            // pages.
            crBackPrint.PrintToPrinter(1, false, 0, 0);

            ds = null;

            // The report is closed and disposed on every call, so a new report object is built for
            // each print.
            crBackPrint.Close();
            crBackPrint.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
