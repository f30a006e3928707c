/*
 * Prints a kitchen order slip from a Crystal Reports template, drives a serial customer display,
 * and queues SMS messages for the restaurant sales form. SetPrint picks the printer and paper,
 * applies per-user margins, fonts, borders and column widths to the report objects, fits the
 * columns right to left into the printable width, binds the dataset and prints one copy.
 * WriteTotalToCustomerDisplay sends a fixed 20-character total line through serialPort2 when this
 * host has the display enabled. The two SMS methods check the software-wide SMS settings and
 * insert pending SMSCenter rows rather than transmitting anything themselves. They share the
 * form's data-access fields, serialPort2 and the NewMode flag with the rest of the form.
 */
#region REGION

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;


#endregion REGION

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {

        /// <summary>
        /// Lays out and prints one kitchen slip for a place. The dataset supplies the rows, the two
        /// key arguments name the printer and paper settings, _PlaceName feeds the report
        /// parameter, and _Outer switches between the outer-order header and the table-number
        /// header. Every layout change is made on the report definition before SetDataSource and
        /// PrintToPrinter, so the printout uses the adjusted layout.
        /// </summary>
        private void SetPrint(SpeedInvoice_DataSet ds, int _PlaceId, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, bool _Outer)
        {
            // Per-machine settings are keyed by the trimmed, lowercased host name, the same key
            // used for every lookup and update below.
            MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA();
            SpeedInvoiceKitchen_CrystalReport theReport = new SpeedInvoiceKitchen_CrystalReport();
            System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();
            System.Drawing.Printing.PrintDocument theDoc = new PrintDocument();
            string _PrinterName = "";
            string _PaperName = "";
            // For place 2 the arguments are already the printer and paper names. For any other
            // place they are keys whose values are read from this machine's stored settings.
            if (_PlaceId == 2)
            {
                _PrinterName = _PrinterNameKey;
                _PaperName = _PaperSizeKey;
            }
            else
            {
                _PrinterName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
                _PaperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
            }
            // With no printer stored, the system default printer and its default paper are used
            // and written back under the same keys, so the next print on this host finds them. The
            // paper name is replaced only in this branch, so a stored printer with no stored paper
            // keeps an empty paper name.
            if (_PrinterName == "")
            {
                _PrinterName = settings.DefaultPageSettings.PrinterSettings.PrinterName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, _PrinterName);

                _PaperName = settings.DefaultPageSettings.PaperSize.PaperName;
                m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, _PaperName);
            }
            // The PrintDocument gets the printer name so its PaperSizes list below belongs to the
            // chosen printer. The report gets it so PrintToPrinter sends the job there.
            theDoc.PrinterSettings.PrinterName = _PrinterName;
            theReport.PrintOptions.PrinterName = _PrinterName;
            PageMargins margins = default(PageMargins);
            // Side margins are per-user settings that are multiplied by 55 before use. A stored
            // right margin of 4 becomes 220. Top and bottom margins are always zero.
            var Rightmargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
            var Leftmargin = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");
            margins.topMargin = 0;
            margins.rightMargin = Rightmargin * 55;
            margins.leftMargin = Leftmargin * 55;
            margins.bottomMargin = 0;

            theReport.PrintOptions.ApplyPageMargins(margins);
            // Crystal needs a paper-size enum, but PaperSize only exposes Kind, not the driver's
            // raw number. The matched paper's raw kind (RawKind) is cast straight to the Crystal
            // paper size. If no size matches the stored paper name, the report keeps its
            // designed paper size.
            for (int i = 0; i < theDoc.PrinterSettings.PaperSizes.Count; i++)
            {
                int rawKind = 0;
                // The paper name must match exactly, including case. An empty name matches only a
                // paper whose name is empty.
                if (theDoc.PrinterSettings.PaperSizes[i].PaperName == _PaperName)
                {
                    rawKind = Convert.ToInt32(theDoc.PrinterSettings.PaperSizes[i].RawKind);
                    theReport.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
                    break;
                }
            }
            theReport.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            theReport.PrintOptions.PaperOrientation = PaperOrientation.Portrait;

            // Read after paper and margins are applied, so this is the printable width that all
            // later objects are stretched or fitted into. PageWidth is reduced as columns are
            // placed, while PageContentWidth is read again wherever the full width is needed.
            int PageWidth = theReport.PrintOptions.PageContentWidth;
            // The variable names do not follow the section names: section6 holds the header
            // objects from "Section2", section3 holds the detail-row objects from "Section3", and
            // section5 refers to "Section4".
            CrystalDecisions.CrystalReports.Engine.Section section6 = theReport.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section section3 = theReport.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section section5 = theReport.ReportDefinition.Sections["Section4"];

            SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();

            CrystalDecisions.CrystalReports.Engine.FieldObject f_placename =
                section6.ReportObjects["PlaceName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            // Centres the place name when it fits. With a content width of 4000 and a field 2000
            // wide, Left becomes 1000. A field wider than the page is pinned at 0 instead of
            // getting a negative Left.
            if (PageWidth - f_placename.Width >= 0)
            {
                f_placename.Left = (PageWidth - f_placename.Width) / 2;
            }
            else
            {
                f_placename.Left = 0;
            }
            f_placename.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            // The place-name header font comes from per-user settings, and so do its size and
            // colour below.
            string GhalamNam = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
            string Ghalamstyle = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");
            // Style words are found by substring search. "bold" sets Bold, but a later "regular"
            // resets it to Regular. "italic", "strikeout" and "underline" are then OR-ed on, so
            // "Bold, Italic" yields Bold|Italic.
            FontStyle fs = System.Drawing.FontStyle.Regular;
            if (Ghalamstyle.ToLower().IndexOf("bold") >= 0)
            {
                fs = System.Drawing.FontStyle.Bold;
            }
            if (Ghalamstyle.ToLower().IndexOf("regular") >= 0)
            {
                fs = System.Drawing.FontStyle.Regular;
            }
            if (Ghalamstyle.ToLower().IndexOf("italic") >= 0)
            {
                fs |= System.Drawing.FontStyle.Italic;
            }
            if (Ghalamstyle.ToLower().IndexOf("strikeout") >= 0)
            {
                fs |= System.Drawing.FontStyle.Strikeout;
            }
            if (Ghalamstyle.ToLower().IndexOf("underline") >= 0)
            {
                fs |= System.Drawing.FontStyle.Underline;
            }
            int Ghalamsize = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
            // The stored colour is a packed ARGB integer, matching the Color.ToArgb() values used
            // in the default column setup further down.
            int ForeColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
            f_placename.Color = Color.FromArgb(ForeColorCode);
            // The hard-coded bold 20-point font is used only when no font name is stored. In that
            // case the stored size and style are ignored.
            System.Drawing.Font theFont = new Font("B Tehran", 20, FontStyle.Bold);
            if (GhalamNam != "")
            {
                theFont = new Font(GhalamNam, Ghalamsize, fs);
            }
            f_placename.ApplyFont(theFont);
            // The top box spans the full content width. It is hidden when the per-user border
            // setting is false.
            CrystalDecisions.CrystalReports.Engine.BoxObject box_Top =
                section6.ReportObjects["Box_Top"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            box_Top.Left = 0;
            box_Top.Right = PageWidth;
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepBorder") == false)
            {
                box_Top.ObjectFormat.EnableSuppress = true;
            }

            // The title box also spans the full width and grows with the header section, because
            // it extends to the section's bottom.
            CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox =
                section6.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            TitleBox.Left = 0;
            TitleBox.Right = PageWidth;
            TitleBox.EnableExtendToBottomOfSection = true;

            // The detail box spans the full width, and its top and bottom are both set to 0 within
            // the detail section.
            CrystalDecisions.CrystalReports.Engine.BoxObject BoxDetail =
                section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            BoxDetail.Left = 0;
            BoxDetail.Right = PageWidth;
            BoxDetail.Top = 0;
            BoxDetail.Bottom = 0;

            CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail =
                section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            LineHorDetail.Left = 0;
            LineHorDetail.Right = theReport.PrintOptions.PageContentWidth;
            LineHorDetail.EnableExtendToBottomOfSection = true;
            // The horizontal detail line is drawn only when the per-user setting is true.
            // Otherwise it is suppressed even though it was sized above.
            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine") == true)
            {
                LineHorDetail.Left = 0;
                LineHorDetail.Right = theReport.PrintOptions.PageContentWidth;
                LineHorDetail.EnableExtendToBottomOfSection = true;
            }
            else
            {
                LineHorDetail.ObjectFormat.EnableSuppress = true;
            }

            int LastPos = 0;
            int i2 = LastPos;
            // The column layout comes from the user's named advanced print setup. When that
            // returns no entries, three built-in entries for ProductName, Few and ItemDescription
            // are used instead.
            string AdvanceDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");
            AdvancedPrintSetupDA theAdvanceDA = new AdvancedPrintSetupDA();
            IList<AdvancedPrintSetupDATA> AdvancedPrintSetup_DATAs = theAdvanceDA.GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", AdvanceDefaultName);
            if (AdvancedPrintSetup_DATAs.Count == 0)
            {
                AdvancedPrintSetup_DATAs = new List<AdvancedPrintSetupDATA>();
                int Index = 1;
                AdvancedPrintSetup_DATAs.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, Index++, "B Tehran", 11, Color.Black.ToArgb(), "Bold", 1, 30));
                AdvancedPrintSetup_DATAs.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, Index++, "B Nazanin", 11, Color.Black.ToArgb(), "Bold", 2, 7));
                AdvancedPrintSetup_DATAs.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات", true, Index++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 20));
            }
            i2 = 0;
            CrystalDecisions.CrystalReports.Engine.FieldObject f_item;
            CrystalDecisions.CrystalReports.Engine.TextObject t_item;
            // Places columns from right to left. For each entry, the detail field named FieldName
            // and the header text named FieldName plus "1" are styled. The field's width is Pahna
            // times 55, and PageWidth shrinks by that width plus a 40-unit gap. For example, from
            // a width of 4000, a column with Pahna 30 is 1650 wide and starts at 2310. The next
            // column with Pahna 7 is 385 wide and starts at 1885.
            for (; i2 < AdvancedPrintSetup_DATAs.Count; i2++)
            {
                f_item =
                    section3.ReportObjects[AdvancedPrintSetup_DATAs[i2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                t_item =
                    section6.ReportObjects[AdvancedPrintSetup_DATAs[i2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                // Entries whose field is not on the report are skipped without using any width.
                // Hidden entries have both their field and their header suppressed.
                if (AdvancedPrintSetup_DATAs[i2].Namayesh == true)
                {
                    if (f_item != null)
                    {
                        FontStyle fontstyle = System.Drawing.FontStyle.Regular;
                        if (AdvancedPrintSetup_DATAs[i2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                        {
                            fontstyle = System.Drawing.FontStyle.Bold;
                        }
                        if (AdvancedPrintSetup_DATAs[i2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                        {
                            fontstyle = System.Drawing.FontStyle.Regular;
                        }
                        if (AdvancedPrintSetup_DATAs[i2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                        {
                            fontstyle |= System.Drawing.FontStyle.Italic;
                        }
                        if (AdvancedPrintSetup_DATAs[i2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                        {
                            fontstyle |= System.Drawing.FontStyle.Strikeout;
                        }
                        if (AdvancedPrintSetup_DATAs[i2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                        {
                            fontstyle |= System.Drawing.FontStyle.Underline;
                        }
                        Font theF = new Font(AdvancedPrintSetup_DATAs[i2].GhalamName, AdvancedPrintSetup_DATAs[i2].GhalamSize, fontstyle);
                        f_item.ApplyFont(theF);
                        // A JahateNamayesh of 1 aligns left, 2 centres and 3 aligns right. Any
                        // other value keeps the alignment the field was designed with.
                        switch (AdvancedPrintSetup_DATAs[i2].JahateNamayesh)
                        {
                            case 1:
                                f_item.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;

                            case 2:
                                f_item.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;

                            case 3:
                                f_item.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }

                        // The field is stretched to the full detail-section height, so its left
                        // border draws a vertical line the height of the row.
                        f_item.Height = section3.Height;
                        f_item.Width = AdvancedPrintSetup_DATAs[i2].Pahna * 55;
                        PageWidth = PageWidth - f_item.Width - 40;

                        // When a column no longer fits, PageWidth goes negative. That column and
                        // its header are then hidden and the loop stops. Because break skips the
                        // increment, i2 is left at the index of the column that did not fit.
                        if (PageWidth >= 0)
                        {
                            f_item.Left = PageWidth;

                        }
                        else
                        {
                            f_item.ObjectFormat.EnableSuppress = true;
                            t_item.ObjectFormat.EnableSuppress = true;
                            break;

                        }
                        f_item.Top = 0;

                        // The header caption is placed directly above its field with the same
                        // width, and its text comes from OnvaneTitr.
                        t_item.Left = PageWidth;
                        t_item.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        t_item.Text = AdvancedPrintSetup_DATAs[i2].OnvaneTitr;
                        t_item.Width = f_item.Width;
                        // LastPos ends as the index of the last column placed, which is the
                        // leftmost one on the page.
                        LastPos = i2;
                        // Vertical separators are drawn as the left border of each placed field
                        // when the per-user setting is true.
                        if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine") == true)
                        {
                            f_item.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                }
                else
                {
                    f_item.ObjectFormat.EnableSuppress = true;
                    t_item.ObjectFormat.EnableSuppress = true;
                }
            }

                    // Removes the left border from the leftmost placed column and its header, so
                    // no separator is drawn at the left edge of the content. If no column was
                    // placed, LastPos is still 0 and this touches the first entry.
                    f_item = section3.ReportObjects[AdvancedPrintSetup_DATAs[LastPos].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                    t_item = section6.ReportObjects[AdvancedPrintSetup_DATAs[LastPos].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                    f_item.Border.LeftLineStyle = LineStyle.NoLine;
                    t_item.Border.LeftLineStyle = LineStyle.NoLine;
            // Hides every entry from i2 onward. After a normal loop i2 equals Count, so nothing
            // runs here. After an overflow break it covers the column that did not fit and
            // everything after it.
            for (int i3 = i2; i3 < AdvancedPrintSetup_DATAs.Count; i3++)
            {
                f_item = section3.ReportObjects[AdvancedPrintSetup_DATAs[i3].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                t_item = section6.ReportObjects[AdvancedPrintSetup_DATAs[i3].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                if (f_item != null)
                {
                    f_item.ObjectFormat.EnableSuppress = true;
                    t_item.ObjectFormat.EnableSuppress = true;
                }
            }


            // The three standard header captions are lowered to 50 units below the title box's
            // top. They are found by fixed name, whatever the setup list contains.
            CrystalDecisions.CrystalReports.Engine.TextObject t_item_2 =
                section6.ReportObjects["ProductName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            t_item_2.Top = TitleBox.Top + 50;
            CrystalDecisions.CrystalReports.Engine.TextObject t_item_3 =
                section6.ReportObjects["Few1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            t_item_3.Top = TitleBox.Top + 50;
            CrystalDecisions.CrystalReports.Engine.TextObject t_item_4 =
                section6.ReportObjects["ItemDescription1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            t_item_4.Top = TitleBox.Top + 50;

            CrystalDecisions.CrystalReports.Engine.TextObject t_Outer = section6.ReportObjects["Text_Outer"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.TextObject t_Custname = section6.ReportObjects["Text_CustomerName"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject f_Custname = section6.ReportObjects["CustomerName"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            CrystalDecisions.CrystalReports.Engine.FieldObject t_Deskname = section6.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            CrystalDecisions.CrystalReports.Engine.FieldObject f_Deskname = section6.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

            // For an outer order, the outer label and the customer name are shown and the desk
            // number is hidden. Otherwise the desk number is shown and the other two are hidden.
            t_Outer.ObjectFormat.EnableSuppress = !_Outer;
            t_Custname.ObjectFormat.EnableSuppress = !_Outer;
            f_Custname.ObjectFormat.EnableSuppress = !_Outer;

            t_Deskname.ObjectFormat.EnableSuppress = _Outer;
            f_Deskname.ObjectFormat.EnableSuppress = _Outer;

            CrystalDecisions.CrystalReports.Engine.TextObject t_RePrint = section6.ReportObjects["Text_RePrint"] as CrystalDecisions.CrystalReports.Engine.TextObject;
            // The reprint label is hidden when NewMode is true, so it appears only on slips
            // printed outside new mode.
            t_RePrint.ObjectFormat.EnableSuppress = NewMode;
            theReport.SetDataSource(ds);
            theReport.SetParameterValue("PlaceName", _PlaceName);
            // Prints one uncollated copy. A start and end page of 0 and 0 tell Crystal to print
            // all pages.
            theReport.PrintToPrinter(1, false, 0, 0);
            // The report is closed and disposed and a full collection is forced right after
            // printing. This releases the report engine's resources before the next slip is built.
            ds = null;
            theReport.Close();
            theReport.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Does nothing unless this host's UseCustomerDisplay setting is true. The text is always
        /// exactly 20 characters. A total of 1234.50 gives "Total = 1234.50", which is 15
        /// characters and is padded with 5 spaces. Since "Total = " takes 8 characters, any total
        /// longer than 12 characters is cut off.
        /// </summary>
        private void WriteTotalToCustomerDisplay(decimal _TotalPrice)
        {
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "UseCustomerDisplay") == true)
            {
                // The form's _CustomerDispalyEnd sequence is written before the text on each call.
                serialPort2.Write(_CustomerDispalyEnd);

                string Tot = "Total = " + _TotalPrice.ToString();
                if (Tot.Length >= 20)
                {
                    Tot = Tot.Substring(0, 20);
                }
                else
                {
                    Tot = Tot + new string(' ', 20 - Tot.Length);
                }
                serialPort2.Write(Tot);

            }
        }

        /// <summary>
        /// Queues a thank-you SMS to a single number for a speed invoice. An empty number returns
        /// without any message.
        /// </summary>
        public void SendSMSTankYouToOneMobileSpeedInvoice(string _MobileNumber, string _SMSText, int _Custid)
        {
            if (_MobileNumber == "") return;

            // Both conditions are needed: SendSMS must be true and NahveErsalSMS must equal 1.
            // Otherwise the settings instruction message is shown and nothing is stored.
            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true && m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
            {
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                // The sender number is only checked for being non-empty here. The method stops
                // with a warning when it is missing.
                if (_ShomarehFerestandeh == "")
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", "تائید", "", "",
                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                string Code = "";
                string Textt = _SMSText;
                // The stored text is the given message, a newline, and the MyName setting.
                Textt = Textt + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");

                Code = _MobileNumber;
                SMSCenterDATA smscenter = new SMSCenterDATA();
                smscenter.UserId = HomePage.CurrentUser_Data.UserId;
                smscenter.Number = Code;
                smscenter.Message = Textt;
                // The row is inserted with SendSMS false, so this method only records a pending
                // message and does not transmit it. The insert date is today's date converted to
                // the Shamsi calendar and back.
                smscenter.SendSMS = false;
                string Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                smscenter.InsertDate = m_CommonDA.ShamsiToMiladi(Shamsi);
                smscenter.InsertTime = m_CommonDA.CurrentTimeLong();
                smscenter.CustomerId = _Custid;
                m_SMSCenterDA.Insert(smscenter);
                return;

            }
            else
            {
                MsgBox.ShowMessage(0, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", "تائید", "", "",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                return;

            }

        }

        /// <summary>
        /// Queues an SMS to a customer's OfficeMobile. It can add the customer's balance before
        /// this invoice and can copy the same text to the numbers from MobileNumberDA.
        /// </summary>
        public void SendSMSToOneCustomerFromSpeed(CustomerData theCustomer, string _SMSText, bool _SendMandehTarafAzGhabl)
        {
            // A customer without an OfficeMobile gets a warning that names them, and nothing is
            // stored.
            if (theCustomer.OfficeMobile == "")
            {
                MsgBox.ShowMessage(0, " برای طرف حساب   " + theCustomer.FirstName + " " + theCustomer.LastName + " شماره موبایلی ثبت نشده است ", "اخطار  ", "تائید", "", "",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                return;
            }

            if (m_SoftwareSettingDA.GetBoolByName("SendSMS") == true && m_SoftwareSettingDA.GetIdByName("NahveErsalSMS") == 1)
            {
                _ShomarehFerestandeh = m_SoftwareSettingDA.GetStringByName("ShomarehFerestandeh");
                if (_ShomarehFerestandeh == "")
                {
                    MsgBox.ShowMessage(0, "کاربر گرامی :\nلطفا در فرم تنظیمات نرم افزار / امنیتی ، شماره فرستنده را وارد نمائید .\nشماره فرستنده را میتوانید از طریق سامانه www.sms-panel.example دریافت نمائید .", "شماره فرستنده", "تائید", "", "",
                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    return;
                }
                string Code = "";
                string Textt = _SMSText;

                // The balance sentence depends on the sign of RetMandehHesab. A positive value
                // gives the debit wording, a negative value gives the credit wording using its
                // absolute value, and zero gives the zero-balance wording. With N0, 1500000 prints
                // as "1,500,000", with grouping that follows the current culture. The money unit
                // comes from the UnitMali invoice print setting.
                if (_SendMandehTarafAzGhabl == true)
                {
                    decimal mandehtom = m_CustomerDA.RetMandehHesab(theCustomer.CustomerId);
                    if (mandehtom > 0)
                    {
                        Textt = Textt + "بدون احتساب این فاکتور شما مبلغ " + string.Format("{0:N0}", mandehtom) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بدهکار می باشید . ";
                    }
                    else if (mandehtom < 0)
                    {
                        Textt = Textt + "بدون احتساب این فاکتور شما مبلغ " + string.Format("{0:N0}", System.Math.Abs(mandehtom)) + " " + m_InvoicePrintSettingDA.GetStringLowByName("UnitMali") + " بستانکار می باشید . ";
                    }
                    else
                    {
                        Textt = Textt + "بدون احتساب این فاکتور مانده حساب شما صفر می باشد ";
                    }
                }

                Textt = Textt + "\n" + m_SoftwareSettingDA.GetStringByName("MyName");

                Code = theCustomer.OfficeMobile;
                // Any exception during the inserts is shown in a plain MessageBox and then
                // swallowed. Rows inserted before the failure stay stored.
                try
                {
                    m_MyPcDefaultDA = new MyPcDefaultDA();
                    SMSCenterDATA smscenter = new SMSCenterDATA();
                    smscenter.UserId = HomePage.CurrentUser_Data.UserId;
                    smscenter.Number = Code;
                    smscenter.Message = Textt;
                    smscenter.SendSMS = false;
                    string Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    smscenter.InsertDate = m_CommonDA.ShamsiToMiladi(Shamsi);
                    smscenter.InsertTime = m_CommonDA.CurrentTimeLong();
                    smscenter.CustomerId = theCustomer.CustomerId;
                    m_SMSCenterDA.Insert(smscenter);

                    if (m_MyPcDefaultDA == null) m_MyPcDefaultDA = new MyPcDefaultDA();
                    // Copies go out only when both this host's SmsToMobileJanebi setting and the
                    // customer's own SmsToMobileJanebi flag are true.
                    bool Sms_ToMobile_JanebiClcEnabled = m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SmsToMobileJanebi");
                    if (Sms_ToMobile_JanebiClcEnabled == true && theCustomer.SmsToMobileJanebi == true)
                    {
                        // The copy text is the customer's message plus the current user name and
                        // the customer's full name, so the recipients can tell whose invoice it
                        // was.
                        Textt = Textt + " کاربر:" + HomePage.CurrentUser_Data.UserName + " ، ";
                        Textt = Textt + "طرف حساب :" + theCustomer.FirstName + " " + theCustomer.LastName;
                        MobileNumberDA mobileNumberDA = new MobileNumberDA();
                        // Each number returned by FindDTO("") gets one pending row with the same
                        // text, tagged with this customer's id. An empty list adds nothing.
                        IList<MobileNumberDTO> MobileNumberProviderDTOList = mobileNumberDA.FindDTO("");
                        if (MobileNumberProviderDTOList.Count > 0)
                        {
                            string[] Numberr = new string[MobileNumberProviderDTOList.Count];
                            string[] Messager = new string[MobileNumberProviderDTOList.Count];

                            for (int i = 0; i < MobileNumberProviderDTOList.Count; i++)
                            {
                                Numberr[i] = MobileNumberProviderDTOList[i].MobileNumber;
                                Messager[i] = Textt;

                                smscenter = new SMSCenterDATA();
                                smscenter.UserId = HomePage.CurrentUser_Data.UserId;
                                smscenter.Number = Numberr[i];
                                smscenter.Message = Messager[i];
                                smscenter.SendSMS = false;
                                Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                smscenter.InsertDate = m_CommonDA.ShamsiToMiladi(Shamsi);
                                smscenter.InsertTime = m_CommonDA.CurrentTimeLong();
                                smscenter.CustomerId = theCustomer.CustomerId;
                                m_SMSCenterDA.Insert(smscenter);
                            }
                        }
                    }
                }
                catch (System.Exception Ex)
                {
                    System.Windows.Forms.MessageBox.Show(Ex.Message);
                }

            }
            else
            {
                MsgBox.ShowMessage(0, "کاربر گرامی ، \n برای ارسال اس ام اس لطفااز طریق منوی تنظیمات مدیریتی / تنظیمات نرم افزار / قسمت امنیتی ، \n گزینه در این کامپیوتر ، ارسال اس ام اس انجام گیرد \n را علامتدار کنید .", " تائیدیه ", "تائید", "", "",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                return;

            }
        }

    }
}
