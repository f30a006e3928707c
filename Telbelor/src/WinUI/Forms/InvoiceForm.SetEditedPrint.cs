/*
 * Prints a kitchen ticket for an edited invoice with a Crystal Reports document, laying out its
 * columns from stored settings. SetEditedPrint picks the printer and paper, either taken directly
 * from the arguments or looked up per machine, with the system default as fallback. It then
 * applies margins, centres the title and sizes the boxes and lines. It places the configured
 * columns from right to left, switches the outer-order and reprint elements, and binds the data
 * set before printing one copy. The NewMode field is the state shared with the rest of the partial
 * class and decides whether the reprint text shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Read by SetEditedPrint: when true the Text_RePrint object is suppressed, so the reprint
        /// text appears only on prints made while this is false.
        /// </summary>
        bool NewMode;

        #region Kitchen

        /// <summary>
        /// When _PlaceId is 2, _PrinterNameKey and _PaperSizeKey are the printer and paper names
        /// themselves; for other places they are setting keys. _Outer chooses between the
        /// customer-name objects and the desk-number objects.
        /// </summary>
        private void SetEditedPrint(KitchenEdited_DataSet ds, int _PlaceId, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, bool _Outer)
        {
            // Created on first use and then kept on the form for later calls.
            if (m_MyPcDefaultDA == null)
                m_MyPcDefaultDA = new MyPcDefaultDA();

            ReportsForm.SpeedInvoiceKitchenEdited_CrystalReport pc = new ReportsForm.SpeedInvoiceKitchenEdited_CrystalReport();
            PrinterSettings ps = new PrinterSettings();

            PrintDocument pd = new PrintDocument();
            string _PrinterName = "";
            string _PaperSize = "";
            // For other places the keys are looked up under the trimmed, lower-cased host name, so
            // each machine keeps its own printer and paper.
            if (_PlaceId == 2)
            {
                _PrinterName = _PrinterNameKey;
                _PaperSize = _PaperSizeKey;
            }
            else
            {
                _PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
                _PaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
            }

            // With no stored printer, the system default printer and its default paper are used
            // and written back under the same keys, so the next call finds them.
            if (_PrinterName == "")
            {
                _PrinterName = ps.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(
                    Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, _PrinterName);
                _PaperSize = ps.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(
                    Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, _PaperSize);
            }

            pd.PrinterSettings.PrinterName = _PrinterName;
            pc.PrintOptions.PrinterName = _PrinterName;

            PageMargins margins;
            margins = new PageMargins();
            int _Right = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
            int _Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");
            margins.topMargin = 0;
            // Stored margin settings are scaled by 55 report units each; a setting of 2 gives a
            // margin of 110.
            margins.rightMargin = _Right * 55;
            margins.leftMargin = _Left * 55;
            margins.bottomMargin = 0;
            pc.PrintOptions.ApplyPageMargins(margins);

            // Looks for a paper size on the chosen printer whose name equals the stored paper name
            // exactly.
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == _PaperSize)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its own paper size.
                    rawKind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    pc.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            pc.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            pc.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            // Starts as the full content width. The column loop later reuses it as a cursor that
            // moves leftwards.
            int Width = pc.PrintOptions.PageContentWidth;

            // Section2 holds the header objects (title, boxes, column captions, customer and desk
            // fields); Section3 holds the detail fields and their box and line.
            CrystalDecisions.CrystalReports.Engine.Section sector2 = pc.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section sector3 = pc.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section sector4 = pc.ReportDefinition.Sections["Section4"];
            SoftwareSettingDA software_settingDA = new SoftwareSettingDA();

            FieldObject txtobject1_Sec2 = sector2.ReportObjects["PlaceName"] as FieldObject;
            // Centres the title: with a content width of 4000 and a field of 1000, Left becomes
            // 1500. A field wider than the page is pinned at 0.
            if (Width - txtobject1_Sec2.Width >= 0)
            {
                txtobject1_Sec2.Left = (Width - txtobject1_Sec2.Width) / 2;
            }
            else
            {
                txtobject1_Sec2.Left = 0;
            }
            txtobject1_Sec2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            string fontname = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
            string fontstyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
            // "bold" sets Bold, and a later match on "regular" resets the style to Regular,
            // dropping bold. Italic, strikeout and underline are added on top, so "Bold Italic"
            // yields Bold|Italic.
            FontStyle _fontstyle = FontStyle.Regular;
            if (fontstyle.ToLower().IndexOf("bold") >= 0)
                _fontstyle = FontStyle.Bold;
            if (fontstyle.ToLower().IndexOf("regular") >= 0)
                _fontstyle = FontStyle.Regular;
            if (fontstyle.ToLower().IndexOf("italic") >= 0)
                _fontstyle |= FontStyle.Italic;
            if (fontstyle.ToLower().IndexOf("strikeout") >= 0)
                _fontstyle |= FontStyle.Strikeout;
            if (fontstyle.ToLower().IndexOf("underline") >= 0)
                _fontstyle |= FontStyle.Underline;
            int fontsize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
            int forecolorcode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
            // FromArgb(int) reads the alpha value from the high byte, so the stored code must
            // carry alpha, as values made by Color.ToArgb do.
            txtobject1_Sec2.Color = System.Drawing.Color.FromArgb(forecolorcode);
            // Falls back to B Tehran 20 bold; once a font name is configured, the configured size
            // and style replace it.
            System.Drawing.Font f = new System.Drawing.Font("B Tehran", 20, System.Drawing.FontStyle.Bold);
            if (fontname != "")
                f = new System.Drawing.Font(fontname, fontsize, _fontstyle);
            txtobject1_Sec2.ApplyFont(f);

            // The top box spans the content width and is hidden when the border setting is off.
            BoxObject box1_Sec2 = sector2.ReportObjects["Box_Top"] as BoxObject;
            box1_Sec2.Left = 0;
            box1_Sec2.Right = Width;
            bool _KitchenInvoiceRepBorder = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepBorder");
            if (_KitchenInvoiceRepBorder == false)
                box1_Sec2.ObjectFormat.EnableSuppress = true;

            // TitleBox lies in the header section despite the variable name; it spans the width
            // and stretches to the bottom of that section.
            BoxObject box1_Sec3 = sector2.ReportObjects["TitleBox"] as BoxObject;
            box1_Sec3.Left = 0;
            box1_Sec3.Right = Width;
            box1_Sec3.EnableExtendToBottomOfSection = true;

            BoxObject box1_Sec4 = sector3.ReportObjects["BoxDetail"] as BoxObject;
            box1_Sec4.Left = 0;
            box1_Sec4.Right = Width;
            box1_Sec4.Top = 0;
            box1_Sec4.Bottom = 0;

            // The line is stretched to full width first and only afterwards suppressed if the
            // horizontal-line setting is off.
            LineObject lineobject1_sec4 = sector3.ReportObjects["LineHorDetail"] as LineObject;
            lineobject1_sec4.Left = 0;
            lineobject1_sec4.Right = pc.PrintOptions.PageContentWidth;
            lineobject1_sec4.EnableExtendToBottomOfSection = true;
            bool _KitchenInvoiceHorLine = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine");
            if (_KitchenInvoiceHorLine == true)
            {
                lineobject1_sec4.Left = 0;
                lineobject1_sec4.Right = pc.PrintOptions.PageContentWidth;
                lineobject1_sec4.EnableExtendToBottomOfSection = true;
            }
            else
                lineobject1_sec4.ObjectFormat.EnableSuppress = true;

            int index = 0;
            // Records the last column placed; it stays 0 when no column fits.
            int index_for_last_pickable = index;
            string RepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            AdvancedPrintSetupDA dA = new AdvancedPrintSetupDA();
            // Reads the column rows stored for the user's chosen report name. When there are none,
            // defaults for ProductName, Few and ItemDescription are built with widths 30, 7 and
            // 20.
            IList<AdvancedPrintSetupDATA> advancedSetupDATA = dA.GetByName(HomePage.CurrentUser_Data.UserId, @"KitchenInvoiceSetting", RepDefaultName); ;
            if (advancedSetupDATA.Count == 0)
            {
                advancedSetupDATA = new List<AdvancedPrintSetupDATA>();
                int rady = 1;
                advancedSetupDATA.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, rady++, "B Tehran", 11, System.Drawing.Color.Black.ToArgb(), @"Bold", 1, 30));
                advancedSetupDATA.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, rady++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), @"Bold", 2, 7));
                advancedSetupDATA.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات", true, rady++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), @"Bold", 2, 20));
            }
            index = 0;
            // Each visible row becomes one detail field plus a header caption named FieldName +
            // "1". Columns fill from the right edge leftwards in list order.
            for (; index < advancedSetupDATA.Count; index++)
            {
                FieldObject txtobject_Sec3 = sector3.ReportObjects[advancedSetupDATA[index].FieldName] as FieldObject;
                TextObject txtobject2_Sec2 = sector2.ReportObjects[advancedSetupDATA[index].FieldName + "1"] as TextObject;

                // Hidden rows have both the field and the caption suppressed.
                if (advancedSetupDATA[index].Namayesh == true)
                {
                    // A FieldName with no matching detail object makes the as-cast return null,
                    // and the row is skipped.
                    if (txtobject_Sec3 != null)
                    {
                        // The style string is parsed the same way as the title style above.
                        FontStyle _Ghalamstyle = FontStyle.Regular;
                        if (advancedSetupDATA[index].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            _Ghalamstyle = FontStyle.Bold;
                        if (advancedSetupDATA[index].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            _Ghalamstyle = FontStyle.Regular;
                        if (advancedSetupDATA[index].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            _Ghalamstyle |= FontStyle.Italic;
                        if (advancedSetupDATA[index].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            _Ghalamstyle |= FontStyle.Strikeout;
                        if (advancedSetupDATA[index].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            _Ghalamstyle |= FontStyle.Underline;

                        System.Drawing.Font _f = new System.Drawing.Font(advancedSetupDATA[index].GhalamName, advancedSetupDATA[index].GhalamSize, _Ghalamstyle);
                        txtobject_Sec3.ApplyFont(_f);
                        // Codes 1, 2 and 3 mean left, centre and right alignment; any other value
                        // leaves the alignment set in the report.
                        switch (advancedSetupDATA[index].JahateNamayesh)
                        {
                            case 1: txtobject_Sec3.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign; break;
                            case 2: txtobject_Sec3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign; break;
                            case 3: txtobject_Sec3.ObjectFormat.HorizontalAlignment = Alignment.RightAlign; break;
                        }

                        txtobject_Sec3.Height = sector3.Height;

                        // Pahna is scaled by 55, so 30 gives a width of 1650.
                        txtobject_Sec3.Width = advancedSetupDATA[index].Pahna * 55;

                        // The cursor moves left by the column width plus a 40-unit gap. From 4000,
                        // a width of 1650 puts the column at 2310; a next width of 385 puts that
                        // column at 1885.
                        Width = Width - txtobject_Sec3.Width - 40;
                        // A column that no longer fits is suppressed and the loop stops. index
                        // keeps pointing at that row, so the cleanup loop below hides it and every
                        // later row.
                        if (Width >= 0)
                        {
                            txtobject_Sec3.Left = Width;
                            txtobject_Sec3.Top = 0;

                            txtobject2_Sec2.Left = Width;
                            txtobject2_Sec2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            txtobject2_Sec2.Text = advancedSetupDATA[index].OnvaneTitr;
                            txtobject2_Sec2.Width = txtobject_Sec3.Width;
                            index_for_last_pickable = index;
                        }
                        else
                        {
                            txtobject_Sec3.ObjectFormat.EnableSuppress = true;
                            txtobject2_Sec2.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // The setting is read again for each column. When it is on, the separator
                        // is drawn as the left border of each placed field.
                        bool _KitchenInvoiceVerLine = m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine");
                        if (_KitchenInvoiceVerLine == false)
                        {
                        }
                        else
                            txtobject_Sec3.Border.LeftLineStyle = LineStyle.SingleLine;
                    }
                }
                else
                {
                    txtobject_Sec3.ObjectFormat.EnableSuppress = true;
                    txtobject2_Sec2.ObjectFormat.EnableSuppress = true;
                }
            }


            // Removes the left border of the leftmost placed column so no separator is drawn at
            // the page edge.
            FieldObject lastField = sector3.ReportObjects[advancedSetupDATA[index_for_last_pickable].FieldName] as FieldObject;
            TextObject lastTextmObject = sector2.ReportObjects[advancedSetupDATA[index_for_last_pickable].FieldName + "1"] as TextObject;
            lastField.Border.LeftLineStyle = LineStyle.NoLine;
            lastTextmObject.Border.LeftLineStyle = LineStyle.NoLine;

            // Suppresses the rows from the stopping point onwards. When every row fitted, index
            // equals Count and nothing runs.
            for (int i = index; i < advancedSetupDATA.Count; i++)
            {
                FieldObject txtobject_Sec3 = sector3.ReportObjects[advancedSetupDATA[i].FieldName] as FieldObject;
                TextObject txtobject2_Sec2 = sector2.ReportObjects[advancedSetupDATA[i].FieldName + "1"] as TextObject;
                if (txtobject_Sec3 != null)
                {
                    txtobject_Sec3.ObjectFormat.EnableSuppress = true;
                    txtobject2_Sec2.ObjectFormat.EnableSuppress = true;
                }
            }

            // These three captions are found by fixed name and set 50 units below the TitleBox
            // top, whatever the setup rows contain.
            TextObject _txtobject1_Sec2 = sector2.ReportObjects["ProductName1"] as TextObject;
            _txtobject1_Sec2.Top = box1_Sec3.Top + 50;
            TextObject _txtobject2_Sec2 = sector2.ReportObjects["Few1"] as TextObject;
            _txtobject2_Sec2.Top = box1_Sec3.Top + 50;
            TextObject _txtobject3_Sec2 = sector2.ReportObjects["ItemDescription1"] as TextObject;
            _txtobject3_Sec2.Top = box1_Sec3.Top + 50;

            TextObject txtOuter = sector2.ReportObjects["Text_Outer"] as TextObject;
            TextObject txt_CustomerName = sector2.ReportObjects["Text_CustomerName"] as TextObject;
            FieldObject fld_CustomerName = sector2.ReportObjects["CustomerName"] as FieldObject;
            FieldObject fld_Text_DeskNumber = sector2.ReportObjects["Text_DeskNumber"] as FieldObject;
            FieldObject fld_DeskNumber = sector2.ReportObjects["DeskNumber"] as FieldObject;
            // An outer order shows the outer label and the customer name and hides the desk
            // number; otherwise the reverse.
            txtOuter.ObjectFormat.EnableSuppress = !_Outer;
            txt_CustomerName.ObjectFormat.EnableSuppress = !_Outer;
            fld_CustomerName.ObjectFormat.EnableSuppress = !_Outer;
            fld_Text_DeskNumber.ObjectFormat.EnableSuppress = _Outer;
            fld_DeskNumber.ObjectFormat.EnableSuppress = _Outer;

            TextObject txtRePrint = sector2.ReportObjects["Text_RePrint"] as TextObject;
            txtRePrint.ObjectFormat.EnableSuppress = NewMode;

            // The data is bound before the PlaceName parameter is set. PrintToPrinter with pages 0
            // to 0 prints all pages as one uncollated copy.
            pc.SetDataSource(ds);
            pc.SetParameterValue("PlaceName", _PlaceName);
            pc.PrintToPrinter(1, false, 0, 0);

            // Clearing ds only resets this method's parameter and leaves the caller's reference
            // untouched. Closing and disposing the report releases its engine resources, and the
            // forced collection follows.
            ds = null;
            pc.Close();
            pc.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }


        #endregion

    }

}
