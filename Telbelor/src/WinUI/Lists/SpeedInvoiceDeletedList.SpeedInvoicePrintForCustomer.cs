/*
 * Builds and prints a customer receipt for one speed invoice through a Crystal report. It does so
 * only when a receipt print is requested and the current PC's SpeedInvoice5mmPaper setting is off;
 * otherwise the method does nothing. Settings come from three stores: per-PC values keyed by the
 * lower-cased host name, per-user values keyed by the current user's id, and global software
 * settings. The report layout is changed first (printer, margins, fonts, column positions). Then a
 * typed dataset is filled from the invoice, its adjustments and the InvoiceArm table, parameters
 * are set, one copy is printed, and the report is closed and disposed.
 */
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.ReportsForm;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Media;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceDeletedList : BaseList1
    {
        /// <summary>
        /// mySpeedInvoiceSource must already carry its customer, user, location, items with their
        /// products and units, and its adjustment list, because each is read directly; only
        /// TheSpeedInvoiceVaseteh.Thevaseteh is checked for null. MyInvoiceType only decides
        /// whether the desk number fields show. The title text check further down reads the
        /// invoice's own InvoiceType instead of this argument.
        /// </summary>
        internal static void SpeedInvoicePrintForCustomer(SpeedInvoiceDATA mySpeedInvoiceSource, bool _IsFishPrint, char MyInvoiceType)
        {
            // MyPcDefaultDA answers per machine and SetupNetDA answers per user; both are queried
            // repeatedly in the layout code below rather than cached.
            CommonDA m_CommonDA = new CommonDA(); MyPcDefaultDA m_MyPcDefaultDA = new MyPcDefaultDA(); SetupNetDA m_SetupNetDA = new SetupNetDA();
            // The whole print path sits inside this test. When _IsFishPrint is false, or this PC
            // has SpeedInvoice5mmPaper set, the method returns without printing or showing
            // anything.
            if (_IsFishPrint && !m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedInvoice5mmPaper"))
            {
                // The report instance is modified in place. Every section and object name looked
                // up below must exist in its design, and each `as` cast yields null if an object
                // has a different type.
                SpeedInvoice1_CrystalReport myRep = new SpeedInvoice1_CrystalReport();
                Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA = new Telbelor.DA.InvoicePrintSettingDA();



                // A fresh PrinterSettings starts on the system default printer, which is what the
                // fallback below reads when no printer has been saved for this PC.
                PrinterSettings _PrinterSettings = new PrinterSettings();
                PrintDocument _PrintDocument = new PrintDocument();

                string _printername = "";
                string _PaperName = "";

                // Printer and paper names are stored per machine under the keys 1PrinterName and
                // 1PaperName.
                _printername = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PrinterName");
                _PaperName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "1PaperName");


                // On the first run on a machine, only an empty printer name triggers this
                // fallback. It stores the default printer and its default paper so later calls
                // reuse them. A saved printer with an empty paper name is left as it is, and then
                // no paper name matches in the loop below.
                if (_printername == "")
                {
                    _printername = _PrinterSettings.DefaultPageSettings.PrinterSettings.PrinterName;
                    // Saving here means the stored printer stays fixed even if the system default
                    // printer changes later.
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PrinterName", _printername);
                    _PaperName = _PrinterSettings.DefaultPageSettings.PaperSize.PaperName;
                    m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "1PaperName", _PaperName);
                }

                // The PrintDocument and the report get the same printer; the PrintDocument is used
                // only to list that printer's paper sizes.
                _PrintDocument.PrinterSettings.PrinterName = _printername;
                myRep.PrintOptions.PrinterName = _printername;

                CrystalDecisions.Shared.PageMargins MyPageMargin;
                MyPageMargin = new CrystalDecisions.Shared.PageMargins();


                // Left and right margins are per-user integers scaled by 55 in report units. For
                // example, a stored value of 3 gives a margin of 165, and 0 gives none. Top and
                // bottom margins are always 0.
                int _SpeedInvoiceRightFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRightFori");
                int _SpeedInvoiceLeftFori = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceLeftFori");

                MyPageMargin.topMargin = 0;
                MyPageMargin.rightMargin = _SpeedInvoiceRightFori * 55;
                MyPageMargin.leftMargin = _SpeedInvoiceLeftFori * 55;
                MyPageMargin.bottomMargin = 0;


                // Margins are applied before PageContentWidth is read further down, so the width
                // used for layout already excludes them.
                myRep.PrintOptions.ApplyPageMargins(MyPageMargin);



                // The saved paper is found by its display name. The matching PaperSize's raw driver
                // paper id (RawKind) is cast to the Crystal PaperSize. If no name matches, the report
                // keeps the paper size from its own design.
                for (int i = 0; i < _PrintDocument.PrinterSettings.PaperSizes.Count; i++)
                {
                    int RawKind = 0;
                    // Names are compared exactly, including case and spaces, and the first
                    // matching paper ends the search.
                    if (_PrintDocument.PrinterSettings.PaperSizes[i].PaperName == _PaperName)
                    {
                        // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                        // paper size.
                        RawKind = Convert.ToInt32(_PrintDocument.PrinterSettings.PaperSizes[i].RawKind);
                        myRep.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)RawKind;


                        break;
                    }
                }
                // Paper source and orientation are forced to these values regardless of the report
                // design or the saved settings.
                myRep.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                myRep.PrintOptions.PaperOrientation = PaperOrientation.Portrait;


                // MyLengthPrintPaper starts as the printable width after the paper and margins are
                // set. Header and footer objects are centred against it. The column loop later
                // uses it up from right to left, so its value stands for the remaining width once
                // that loop starts.
                int MyLengthPrintPaper = myRep.PrintOptions.PageContentWidth;
                // Sections are fetched by their design names, and the variable names do not follow
                // them in order: Section1 holds the Line_Sarbarg2 line, Section2 holds the header
                // texts, Section3 is the item detail, and Section4 is the closing footer.
                CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3 = myRep.ReportDefinition.Sections["Section1"];
                CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2 = myRep.ReportDefinition.Sections["Section2"];
                CrystalDecisions.CrystalReports.Engine.Section detailSection = myRep.ReportDefinition.Sections["Section3"];
                CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection_End = myRep.ReportDefinition.Sections["Section4"];


                // The per-PC SpeedInvoiceAfzoodehSoori flag shows or hides that footer section;
                // the amount shown there is computed near the end.
                bool SpeedInvoiceAfzoodehSoori = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedInvoiceAfzoodehSoori");
                myRep.ReportFooterSection_AfzoodehSoori.SectionFormat.EnableSuppress = !SpeedInvoiceAfzoodehSoori;


                // Row height is set per user. A stored value of 1 or less, including 0, uses 275.
                // Larger values are scaled by 55, so 6 gives 330.
                if (m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") <= 1)
                {
                    detailSection.Height = 275;
                }
                else
                {
                    detailSection.Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "FishprintRowHeight") * 55;
                }

                // DetailSection2 is fixed at 220, and the ProductCode and TakhfifInCodeRow fields
                // of Section3 are sized to that height rather than to Section3's own height.
                myRep.DetailSection2.Height = 220;


                FieldObject MyF1 = detailSection.ReportObjects["ProductCode"] as FieldObject;
                MyF1.Height = myRep.DetailSection2.Height;

                FieldObject MyF2 = detailSection.ReportObjects["TakhfifInCodeRow"] as FieldObject;
                MyF2.Height = myRep.DetailSection2.Height;


                // Global settings reader, used later for the adjustment ids and the
                // PrintCommentRowInFori flag.
                SoftwareSettingDA m_SoftwareSettingDA = new SoftwareSettingDA();


                //سرفصل 1
                FieldObject sardaraghe1 = ReportHeaderSection2.ReportObjects["Sarbarg1"] as FieldObject;
                // Centring sets Left to half the spare width. An object 3000 wide on a printable
                // width of 4000 starts at 500. An object as wide as or wider than the page starts
                // at 0.
                if ((MyLengthPrintPaper - sardaraghe1.Width) > 0)
                {
                    sardaraghe1.Left = (MyLengthPrintPaper - sardaraghe1.Width) / 2;
                }
                else
                {
                    sardaraghe1.Left = 0;
                }
                // Text is centred inside the object as well as the object being centred on the
                // page.
                sardaraghe1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;

                // Font name, style text, size and colour for the first header come from per-user
                // settings with the Sarbarg1 prefix. The same block repeats for Sarbarg2 and for
                // EndComment1 to EndComment5, each with its own keys.
                string _Font1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontName");
                string _style1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontStyle");


                // Style text is matched by substring, ignoring case. 'bold' sets Bold, 'regular'
                // then resets to Regular, and italic, strikeout and underline are OR-ed in
                // afterwards. So 'Bold Italic' gives Bold|Italic, while 'Bold Regular Underline'
                // gives Regular|Underline because the later test wins. The same rules apply to
                // every style string in this method.
                FontStyle _Style1 = FontStyle.Regular;
                if (_style1.ToLower().IndexOf("bold") >= 0)
                {
                    _Style1 = FontStyle.Bold;
                }
                if (_style1.ToLower().IndexOf("regular") >= 0)
                {
                    _Style1 = FontStyle.Regular;
                }
                if (_style1.ToLower().IndexOf("italic") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Italic;
                }
                if (_style1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Strikeout;
                }
                if (_style1.ToLower().IndexOf("underline") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Underline;
                }


                int _Size1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1FontSize");
                // The colour is stored as one packed ARGB integer, the form Color.ToArgb produces,
                // so the alpha byte also comes from the stored value; a stored 0 yields a fully
                // transparent colour.
                int _ForeColor1Code = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1ForeColorCode");
                sardaraghe1.Color = Color.FromArgb(_ForeColor1Code);

                // When no font name is saved, a fixed fallback font at size 20, bold, is used and
                // the stored size and style are ignored. When a name is saved, the stored size and
                // the parsed style are used.
                System.Drawing.Font _GhalamFont1 = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
                if (_Font1 != "")
                {
                    _GhalamFont1 = new System.Drawing.Font(_Font1, _Size1, _Style1);
                }


                sardaraghe1.ApplyFont(_GhalamFont1);





                //سرفصل 2
                FieldObject sardaraghe2 = ReportHeaderSection2.ReportObjects["Sarbarg2"] as FieldObject;
                // The second header is centred the same way as the first, against its own width.
                if ((MyLengthPrintPaper - sardaraghe2.Width) > 0)
                {
                    sardaraghe2.Left = (MyLengthPrintPaper - sardaraghe2.Width) / 2;
                }
                else
                {
                    sardaraghe2.Left = 0;
                }
                sardaraghe2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;



                // The variables are reused from the first header, so every value is read again
                // under the Sarbarg2 keys before it is used.
                _Font1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontName");
                _style1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontStyle");


                _Style1 = FontStyle.Regular;
                if (_style1.ToLower().IndexOf("bold") >= 0)
                {
                    _Style1 = FontStyle.Bold;
                }
                if (_style1.ToLower().IndexOf("regular") >= 0)
                {
                    _Style1 = FontStyle.Regular;
                }
                if (_style1.ToLower().IndexOf("italic") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Italic;
                }
                if (_style1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Strikeout;
                }
                if (_style1.ToLower().IndexOf("underline") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Underline;
                }


                _Size1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2FontSize");
                _ForeColor1Code = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2ForeColorCode");
                // The second header gets its own stored colour; nothing from the first header
                // carries over.
                sardaraghe2.Color = Color.FromArgb(_ForeColor1Code);

                // Same fallback as the first header: size 20 bold when no name is saved.
                _GhalamFont1 = new System.Drawing.Font("B Tehran", 20, FontStyle.Bold);
                if (_Font1 != "")
                {
                    _GhalamFont1 = new System.Drawing.Font(_Font1, _Size1, _Style1);
                }


                sardaraghe2.ApplyFont(_GhalamFont1);





                //////سرفصل پایانی1
                FieldObject EndComment1 = ReportFooterSection_End.ReportObjects["EndComment1"] as FieldObject;
                // EndComment1 sits in Section4 and is centred against its own width. Here an exact
                // fit goes through the first branch and still gives Left 0.
                if ((MyLengthPrintPaper - EndComment1.Width) >= 0)
                {
                    EndComment1.Left = (MyLengthPrintPaper - EndComment1.Width) / 2;
                }
                else
                {
                    EndComment1.Left = 0;
                }
                EndComment1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;



                _Font1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontName");
                _style1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontStyle");


                _Style1 = FontStyle.Regular;
                if (_style1.ToLower().IndexOf("bold") >= 0)
                {
                    _Style1 = FontStyle.Bold;
                }
                if (_style1.ToLower().IndexOf("regular") >= 0)
                {
                    _Style1 = FontStyle.Regular;
                }
                if (_style1.ToLower().IndexOf("italic") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Italic;
                }
                if (_style1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Strikeout;
                }
                if (_style1.ToLower().IndexOf("underline") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Underline;
                }


                _Size1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1FontSize");
                _ForeColor1Code = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1ForeColorCode");
                EndComment1.Color = Color.FromArgb(_ForeColor1Code);

                // End comments fall back to size 11 bold instead of the headers' 20.
                _GhalamFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (_Font1 != "")
                {
                    _GhalamFont1 = new System.Drawing.Font(_Font1, _Size1, _Style1);
                }

                EndComment1.ApplyFont(_GhalamFont1);


                //////سرفصل پایانی2
                FieldObject EndComment2 = ReportHeaderSection2.ReportObjects["EndComment2"] as FieldObject;
                if ((MyLengthPrintPaper - sardaraghe1.Width) >= 0)
                {
                    EndComment2.Left = (MyLengthPrintPaper - sardaraghe1.Width) / 2;
                }
                else
                {
                    EndComment2.Left = 0;
                }
                EndComment2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;



                // EndComment2 reads its font, style, size and colour from its own keys.
                // EndComment3 to EndComment5 below repeat this block with their own keys and the
                // same size-11 fallback.
                _Font1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontName");
                _style1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontStyle");


                _Style1 = FontStyle.Regular;
                if (_style1.ToLower().IndexOf("bold") >= 0)
                {
                    _Style1 = FontStyle.Bold;
                }
                if (_style1.ToLower().IndexOf("regular") >= 0)
                {
                    _Style1 = FontStyle.Regular;
                }
                if (_style1.ToLower().IndexOf("italic") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Italic;
                }
                if (_style1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Strikeout;
                }
                if (_style1.ToLower().IndexOf("underline") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Underline;
                }


                _Size1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2FontSize");
                _ForeColor1Code = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2ForeColorCode");
                EndComment2.Color = Color.FromArgb(_ForeColor1Code);

                _GhalamFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (_Font1 != "")
                {
                    _GhalamFont1 = new System.Drawing.Font(_Font1, _Size1, _Style1);
                }

                EndComment2.ApplyFont(_GhalamFont1);

                //////سرفصل پایانی3
                FieldObject EndComment3 = ReportHeaderSection2.ReportObjects["EndComment3"] as FieldObject;
                if ((MyLengthPrintPaper - sardaraghe1.Width) >= 0)
                {
                    EndComment3.Left = (MyLengthPrintPaper - sardaraghe1.Width) / 2;
                }
                else
                {
                    EndComment3.Left = 0;
                }
                EndComment3.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;



                // Same settings block as EndComment2, under the EndComment3 keys.
                _Font1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontName");
                _style1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontStyle");


                _Style1 = FontStyle.Regular;
                if (_style1.ToLower().IndexOf("bold") >= 0)
                {
                    _Style1 = FontStyle.Bold;
                }
                if (_style1.ToLower().IndexOf("regular") >= 0)
                {
                    _Style1 = FontStyle.Regular;
                }
                if (_style1.ToLower().IndexOf("italic") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Italic;
                }
                if (_style1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Strikeout;
                }
                if (_style1.ToLower().IndexOf("underline") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Underline;
                }


                _Size1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3FontSize");
                _ForeColor1Code = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3ForeColorCode");
                EndComment3.Color = Color.FromArgb(_ForeColor1Code);

                _GhalamFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (_Font1 != "")
                {
                    _GhalamFont1 = new System.Drawing.Font(_Font1, _Size1, _Style1);
                }

                EndComment3.ApplyFont(_GhalamFont1);

                //////سرفصل پایانی4
                FieldObject EndComment4 = ReportHeaderSection2.ReportObjects["EndComment4"] as FieldObject;
                if ((MyLengthPrintPaper - sardaraghe1.Width) >= 0)
                {
                    EndComment4.Left = (MyLengthPrintPaper - sardaraghe1.Width) / 2;
                }
                else
                {
                    EndComment4.Left = 0;
                }
                EndComment4.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;



                // Same settings block as EndComment2, under the EndComment4 keys.
                _Font1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontName");
                _style1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontStyle");


                _Style1 = FontStyle.Regular;
                if (_style1.ToLower().IndexOf("bold") >= 0)
                {
                    _Style1 = FontStyle.Bold;
                }
                if (_style1.ToLower().IndexOf("regular") >= 0)
                {
                    _Style1 = FontStyle.Regular;
                }
                if (_style1.ToLower().IndexOf("italic") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Italic;
                }
                if (_style1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Strikeout;
                }
                if (_style1.ToLower().IndexOf("underline") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Underline;
                }


                _Size1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4FontSize");
                _ForeColor1Code = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4ForeColorCode");
                EndComment4.Color = Color.FromArgb(_ForeColor1Code);
                _GhalamFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (_Font1 != "")
                {
                    _GhalamFont1 = new System.Drawing.Font(_Font1, _Size1, _Style1);
                }

                EndComment4.ApplyFont(_GhalamFont1);

                //////سرفصل پایانی5
                FieldObject EndComment5 = ReportHeaderSection2.ReportObjects["EndComment5"] as FieldObject;
                if ((MyLengthPrintPaper - sardaraghe1.Width) >= 0)
                {
                    EndComment5.Left = (MyLengthPrintPaper - sardaraghe1.Width) / 2;
                }
                else
                {
                    EndComment5.Left = 0;
                }
                EndComment5.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;



                // Same settings block as EndComment2, under the EndComment5 keys.
                _Font1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontName");
                _style1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontStyle");


                _Style1 = FontStyle.Regular;
                if (_style1.ToLower().IndexOf("bold") >= 0)
                {
                    _Style1 = FontStyle.Bold;
                }
                if (_style1.ToLower().IndexOf("regular") >= 0)
                {
                    _Style1 = FontStyle.Regular;
                }
                if (_style1.ToLower().IndexOf("italic") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Italic;
                }
                if (_style1.ToLower().IndexOf("strikeout") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Strikeout;
                }
                if (_style1.ToLower().IndexOf("underline") >= 0)
                {
                    _Style1 = _Style1 | FontStyle.Underline;
                }


                _Size1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5FontSize");
                _ForeColor1Code = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5ForeColorCode");
                EndComment5.Color = Color.FromArgb(_ForeColor1Code);

                _GhalamFont1 = new System.Drawing.Font("B Tehran", 11, FontStyle.Bold);
                if (_Font1 != "")
                {
                    _GhalamFont1 = new System.Drawing.Font(_Font1, _Size1, _Style1);
                }

                EndComment5.ApplyFont(_GhalamFont1);








                // The top box spans the full printable width and is hidden unless the per-user
                // SpeedInvoiceRepBorder flag is on. The same flag later decides, together with the
                // first header text, whether ReportHeaderSection3 is hidden.
                BoxObject MyBO = ReportHeaderSection2.ReportObjects["Box_Top"] as BoxObject;
                MyBO.Left = 0;
                MyBO.Right = MyLengthPrintPaper;
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder"))
                {
                    MyBO.ObjectFormat.EnableSuppress = true;
                }


                // The lines and boxes in the header, detail and closing sections are stretched
                // from 0 to the printable width, so they follow the paper chosen above rather than
                // the design width.
                LineObject MyLO1 = ReportHeaderSection3.ReportObjects["Line_Sarbarg2"] as LineObject;
                MyLO1.Left = 0;
                MyLO1.Right = MyLengthPrintPaper;

                BoxObject MyBO2 = ReportFooterSection_End.ReportObjects["Box_End"] as BoxObject;
                MyBO2.Left = 0;
                MyBO2.Right = MyLengthPrintPaper;

                LineObject MyL2 = ReportFooterSection_End.ReportObjects["Line_End2"] as LineObject;
                MyL2.Left = 0;
                MyL2.Right = MyLengthPrintPaper;


                BoxObject MyBO4 = ReportHeaderSection2.ReportObjects["TitleBox"] as BoxObject;
                MyBO4.Left = 0;
                MyBO4.Right = MyLengthPrintPaper;
                // EnableExtendToBottomOfSection lets the title box grow with its section.
                MyBO4.EnableExtendToBottomOfSection = true;



                // BoxDetail spans the printable width, with its Top and Bottom both set to 0.
                BoxObject MyBO5 = detailSection.ReportObjects["BoxDetail"] as BoxObject;
                MyBO5.Left = 0;
                MyBO5.Right = MyLengthPrintPaper;
                MyBO5.Top = 0;
                MyBO5.Bottom = 0;




                // The two detail lines take their width from PrintOptions.PageContentWidth, which
                // still equals the untouched MyLengthPrintPaper at this point because the column
                // loop has not run yet.
                LineObject ModLineA = detailSection.ReportObjects["LineHorDetail"] as LineObject;
                ModLineA.Left = 0;
                ModLineA.Right = myRep.PrintOptions.PageContentWidth;
                ModLineA.EnableExtendToBottomOfSection = true;

                LineObject ModLineB = detailSection.ReportObjects["LineHorDetail2"] as LineObject;
                ModLineB.Left = 0;
                ModLineB.Right = myRep.PrintOptions.PageContentWidth;
                ModLineB.EnableExtendToBottomOfSection = true;

                // LineHorDetail is hidden when the PC prints product codes, and also when the
                // user's SpeedInvoiceHorLine flag is off. The flag-on branch only resets its
                // geometry and never clears EnableSuppress, so once the product-code rule hides
                // the line it stays hidden. LineHorDetail2 is not hidden anywhere in this method.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"))
                {
                    ModLineA.ObjectFormat.EnableSuppress = true;
                }


                if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceHorLine"))
                {
                    ModLineA.Left = 0;
                    ModLineA.Right = myRep.PrintOptions.PageContentWidth;
                    ModLineA.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    ModLineA.ObjectFormat.EnableSuppress = true;
                }


                // MyNahvehNamayeshA is the column index for the loop below and, after that loop,
                // the index where placement stopped. MyTedadField keeps the index of the last
                // column actually placed and starts at 0.
                int MyNahvehNamayeshA = 0; //ردیف، نام کالا، تعداد، واحد، قیمت واحد و جمع خالص

                int MyTedadField = MyNahvehNamayeshA;

                // The user's chosen layout name selects one saved column setup under
                // SpeedInvoiceSetting. Its entries are used in list order, and that order decides
                // which column lands right-most.
                string _SpeedInvoiceRepDefaultName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepDefaultName");
                AdvancedPrintSetupDA _AdvancedPrintSetupDA = new AdvancedPrintSetupDA();
                IList<AdvancedPrintSetupDATA> _AdvancedPrintSetup = _AdvancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSetting", _SpeedInvoiceRepDefaultName);




                #region #Default

                // With no saved setup, six built-in columns are used. UOMName and DiscountPercent
                // are the two entries built with false where the others pass true, which makes
                // them hidden columns in the loop below.
                if (_AdvancedPrintSetup.Count == 0)
                {


                    _AdvancedPrintSetup = new List<AdvancedPrintSetupDATA>();

                    // mylocation numbers the built-in entries 1 to 6 in the order they are added.
                    int mylocation = 1;
                    _AdvancedPrintSetup.Add
                            (new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, mylocation++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, 30));


                    _AdvancedPrintSetup.Add
                            (new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, mylocation++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 7));


                    _AdvancedPrintSetup.Add
                            (new AdvancedPrintSetupDATA("UOMName", "نام واحد", "واحد", false, mylocation++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 2, 8));


                    _AdvancedPrintSetup.Add
                            (new AdvancedPrintSetupDATA("Price", "قیمت واحد", "فی", true, mylocation++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 15));


                    _AdvancedPrintSetup.Add
                            (new AdvancedPrintSetupDATA("DiscountPercent", "تخفیف", "تخفیف", false, mylocation++, "B Nazanin", 10, Color.Black.ToArgb(), "Bold", 2, 15));


                    _AdvancedPrintSetup.Add
                            (new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, mylocation++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 2, 25));

                }



                #endregion


                #region #View


                MyNahvehNamayeshA = 0; //ردیف، نام کالا، تعداد، واحد، قیمت واحد و جمع خالص
                // Columns are placed right to left. Each shown column's width is Pahna times 55,
                // and the remaining width drops by that width plus a gap of 40; the new remainder
                // becomes the column's Left. With a printable width of 4000, Pahna 30 gives width
                // 1650 and Left 2310; then Pahna 7 gives width 385 and Left 1885.
                for (MyNahvehNamayeshA = 0; MyNahvehNamayeshA < _AdvancedPrintSetup.Count; MyNahvehNamayeshA++)
                {
                    // Each setup entry names a data field object in Section3, and its heading is
                    // the text object with the same name plus '1'. When the data field is missing
                    // (F1 is null), a shown entry skips all formatting and placement and uses no
                    // width.
                    FieldObject F1 = detailSection.ReportObjects[_AdvancedPrintSetup[MyNahvehNamayeshA].FieldName] as FieldObject;
                    TextObject F2 = detailSection.ReportObjects[_AdvancedPrintSetup[MyNahvehNamayeshA].FieldName + "1"] as TextObject;


                    if (_AdvancedPrintSetup[MyNahvehNamayeshA].Namayesh)
                    {
                        if (F1 != null)
                        {
                            // Same substring style parsing as for the headers, applied to the
                            // entry's GhalamStyle.
                            FontStyle M_Style = FontStyle.Regular;
                            if (_AdvancedPrintSetup[MyNahvehNamayeshA].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                            {
                                M_Style = FontStyle.Bold;
                            }
                            if (_AdvancedPrintSetup[MyNahvehNamayeshA].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                            {
                                M_Style = FontStyle.Regular;
                            }
                            if (_AdvancedPrintSetup[MyNahvehNamayeshA].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                            {
                                M_Style = M_Style | FontStyle.Italic;
                            }
                            if (_AdvancedPrintSetup[MyNahvehNamayeshA].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                            {
                                M_Style = M_Style | FontStyle.Strikeout;
                            }
                            if (_AdvancedPrintSetup[MyNahvehNamayeshA].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                            {
                                M_Style = M_Style | FontStyle.Underline;
                            }

                            // A font is built for each shown column from the entry's GhalamName
                            // and GhalamSize; unlike the headers, there is no fallback font here.
                            System.Drawing.Font _GhalamFont = new System.Drawing.Font(_AdvancedPrintSetup[MyNahvehNamayeshA].GhalamName, _AdvancedPrintSetup[MyNahvehNamayeshA].GhalamSize, M_Style);
                            F1.ApplyFont(_GhalamFont);



                            // JahateNamayesh 1, 2 and 3 map to left, centre and right; any other
                            // value keeps the alignment from the report design.
                            switch (_AdvancedPrintSetup[MyNahvehNamayeshA].JahateNamayesh)
                            {
                                case 1:
                                    F1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                    break;
                                case 2:
                                    F1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    F1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                    break;
                            }


                            // Field height follows Section3's height, which was set earlier from
                            // FishprintRowHeight.
                            F1.Height = detailSection.Height;
                            F1.Width = _AdvancedPrintSetup[MyNahvehNamayeshA].Pahna * 55;

                            MyLengthPrintPaper = MyLengthPrintPaper - F1.Width - 40;

                            // A remainder of exactly 0 still counts as a fit, and the column is
                            // placed flush against the left edge.
                            if (MyLengthPrintPaper >= 0)
                            {
                                F1.Left = MyLengthPrintPaper;
                                F1.Top = 0;

                                // The heading takes the column's Left and Width and the entry's
                                // OnvaneTitr text, so heading and data stay aligned.
                                F2.Left = MyLengthPrintPaper;
                                F2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                F2.Text = _AdvancedPrintSetup[MyNahvehNamayeshA].OnvaneTitr;
                                F2.Width = F1.Width;

                                // Only columns that fit update MyTedadField, so it ends on the
                                // left-most placed column.
                                MyTedadField = MyNahvehNamayeshA;
                            }
                            else
                            {
                                // The first column that does not fit is hidden with its heading,
                                // and the loop stops. Every later entry is left to the clean-up
                                // loop below.
                                F1.ObjectFormat.EnableSuppress = true;
                                F2.ObjectFormat.EnableSuppress = true;
                                break;
                            }
                            // With SpeedInvoiceVerLine on, each placed column gets a single left
                            // border that acts as a separator between columns.
                            if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceVerLine"))
                            {
                                F1.Border.LeftLineStyle = LineStyle.SingleLine;
                            }
                        }
                    }
                    else
                    {
                        // Entries marked as not shown hide both the data field and its heading but
                        // use no width.
                        F1.ObjectFormat.EnableSuppress = true;
                        F2.ObjectFormat.EnableSuppress = true;
                    }
                }//end of for


                // بقیه اونهای که نمایش داده نمی شوند باید خاموش شوند
                FieldObject F3 = detailSection.ReportObjects[_AdvancedPrintSetup[MyTedadField].FieldName] as FieldObject;
                TextObject F4 = detailSection.ReportObjects[_AdvancedPrintSetup[MyTedadField].FieldName + "1"] as TextObject;

                // The last placed column is the left-most one, so the left borders of it and its
                // heading are removed to leave no separator on the outer edge. If no column was
                // placed, entry 0 is used.
                F3.Border.LeftLineStyle = LineStyle.NoLine;
                F4.Border.LeftLineStyle = LineStyle.NoLine;


                // This loop starts where placement stopped. After a break, it hides the column
                // that did not fit again and hides every later entry. When all entries fit,
                // MyNahvehNamayeshA equals Count and the loop does not run.
                for (int i = MyNahvehNamayeshA; i < _AdvancedPrintSetup.Count; i++)
                {
                    FieldObject F1 = detailSection.ReportObjects[_AdvancedPrintSetup[i].FieldName] as FieldObject;
                    TextObject F2 = detailSection.ReportObjects[_AdvancedPrintSetup[i].FieldName + "1"] as TextObject;

                    if (F1 != null)
                    {
                        F1.ObjectFormat.EnableSuppress = true;
                        F2.ObjectFormat.EnableSuppress = true;
                    }
                }
                #endregion


                // One SpeedInvoiceDT row is added per invoice item. Invoice-level values such as
                // customer, payment amounts, totals, desk and location are copied onto every row,
                // so the report can read them from any row. An invoice with no items yields no
                // rows.
                SpeedInvoice_DataSet ObjDs = new SpeedInvoice_DataSet();

                SpeedInvoiceDATA m_SpeedInvoice = mySpeedInvoiceSource;

                // Items are added in list order, which is the row order the report receives.
                for (int i = 0; i < m_SpeedInvoice.theSpeedInvoiceItem.Count; i++)
                {
                    DataRow MyRow = ObjDs.Tables["SpeedInvoiceDT"].NewRow();


                    MyRow["SpeedInvoiceId"] = mySpeedInvoiceSource.SpeedInvoiceId;
                    MyRow["StartDate"] = m_SpeedInvoice.StartDate;
                    MyRow["StartTime"] = m_SpeedInvoice.StartTime;
                    MyRow["CustomerCode"] = m_SpeedInvoice.theCustomer.CustomerCode;
                    MyRow["CustomerName"] = m_SpeedInvoice.theCustomer.FirstName + " " + m_SpeedInvoice.theCustomer.LastName;
                    MyRow["Address"] = m_SpeedInvoice.theCustomer.Address;
                    MyRow["UserName"] = m_SpeedInvoice.theUser.UserName;


                    // When Thevaseteh is null, PeikName gets an empty string, which the
                    // blank-value loop below may replace.
                    if (m_SpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh != null)
                    {
                        MyRow["PeikName"] = m_SpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.FirstName + " " + m_SpeedInvoice.TheSpeedInvoiceVaseteh.Thevaseteh.LastName;
                    }
                    else
                    {
                        MyRow["PeikName"] = "";
                    }
                    MyRow["ProductName"] = m_SpeedInvoice.theSpeedInvoiceItem[i].TheProduct.ProductName;
                    MyRow["Few"] = m_SpeedInvoice.theSpeedInvoiceItem[i].Few;
                    MyRow["UOMName"] = m_SpeedInvoice.theSpeedInvoiceItem[i].theUOM.UOMName;
                    MyRow["Price"] = m_SpeedInvoice.theSpeedInvoiceItem[i].Price;
                    MyRow["TotalPrice"] = m_SpeedInvoice.theSpeedInvoiceItem[i].TotalPrice;
                    MyRow["FNaghd"] = m_SpeedInvoice.FNaghd;
                    MyRow["FNesieh"] = m_SpeedInvoice.FNesieh;
                    MyRow["Bon"] = m_SpeedInvoice.Bon;
                    MyRow["FCart"] = m_SpeedInvoice.Fcart;
                    MyRow["SubTotalPrice"] = m_SpeedInvoice.SubTotalPrice;
                    MyRow["TotalDiscount"] = m_SpeedInvoice.TotalDiscount;
                    MyRow["TotalCharge"] = m_SpeedInvoice.TotalCharge;
                    MyRow["Description"] = m_SpeedInvoice.Description;
                    MyRow["DeskNumber"] = m_SpeedInvoice.DeskNumber;
                    MyRow["Outer_Order"] = m_SpeedInvoice.Outer_Order;
                    MyRow["PlaceId"] = m_SpeedInvoice.theSpeedInvoiceItem[i].TheProduct.PlaceId;
                    MyRow["KitchenId"] = m_SpeedInvoice.theSpeedInvoiceItem[i].TheProduct.KitchenId;
                    MyRow["ItemDescription"] = m_SpeedInvoice.theSpeedInvoiceItem[i].Description;
                    MyRow["InvoiceType"] = m_SpeedInvoice.InvoiceType;
                    MyRow["LocationName"] = m_SpeedInvoice.TheLocation.LocationName;

                    // FewGuest is written as text.
                    MyRow["FewGuest"] = m_SpeedInvoice.FewGuest.ToString();

                    MyRow["OfficeTel"] = m_SpeedInvoice.theCustomer.OfficeTel;
                    MyRow["OfficeMobile"] = m_SpeedInvoice.theCustomer.OfficeMobile;
                    MyRow["GerdShodeh"] = m_SpeedInvoice.GerdShodeh;
                    MyRow["ProductCode"] = m_SpeedInvoice.theSpeedInvoiceItem[i].ProductCode;

                    MyRow["DiscountPercent"] = m_SpeedInvoice.theSpeedInvoiceItem[i].DiscountPercent;
                    MyRow["DiscountValue"] = m_SpeedInvoice.theSpeedInvoiceItem[i].DiscountValue;

                    MyRow["TotalProduct"] = m_SpeedInvoice.TotalProduct;

                    MyRow["RowSubTotalPrice"] = m_SpeedInvoice.theSpeedInvoiceItem[i].SubTotalPrice;


                    // TimeWork is 60 times Few times the elapsed hours between FirstTime and
                    // EndTime, passed through FixedMyNumber. For example, 10:00 to 11:30 with Few
                    // 2 gives 60 × 2 × 1.5 = 180. If either time is blank, TimeWork stays empty.
                    string _FirstTime = m_SpeedInvoice.theSpeedInvoiceItem[i].FirstTime;
                    string _EndTime = m_SpeedInvoice.theSpeedInvoiceItem[i].EndTime;

                    if (_FirstTime == "" || _EndTime == "")
                    {
                        MyRow["TimeWork"] = "";
                    }
                    else
                    {
                        // TimeSpan.Parse reads the stored texts as time-of-day values such as
                        // '10:00'.
                        TimeSpan _FirstTimeValue = TimeSpan.Parse(_FirstTime);
                        TimeSpan _EndTimeValue = TimeSpan.Parse(_EndTime);


                        TimeSpan _RealTime = _EndTimeValue - _FirstTimeValue;

                        string _SubTimeWork = m_CommonDA.FixedMyNumber((60 * m_SpeedInvoice.theSpeedInvoiceItem[i].Few * (Convert.ToDecimal(_RealTime.TotalHours))).ToString());


                        // An end earlier than the start is treated as crossing midnight: the start
                        // is placed on today and the end on tomorrow. So 23:00 to 01:00 gives 2
                        // hours and, with Few 1, a TimeWork of 120. This branch reads hours from
                        // characters 0–1 and minutes from 3–4, so it expects an 'HH:mm' prefix,
                        // and seconds are dropped.
                        if (_EndTimeValue < _FirstTimeValue)
                        {
                            DateTime _Now = DateTime.Now;
                            DateTime _Now1 = _Now.AddDays(1);



                            DateTime _FirstTime1 = new DateTime(_Now.Year, _Now.Month, _Now.Day, Convert.ToInt32(_FirstTime.Substring(0, 2)), Convert.ToInt32(_FirstTime.Substring(3, 2)), 0);
                            DateTime _EndTime1 = new DateTime(_Now1.Year, _Now1.Month, _Now1.Day, Convert.ToInt32(_EndTime.Substring(0, 2)), Convert.ToInt32(_EndTime.Substring(3, 2)), 0);

                            // The value from this branch replaces the negative span computed just
                            // above.
                            _SubTimeWork = m_CommonDA.FixedMyNumber((60 * m_SpeedInvoice.theSpeedInvoiceItem[i].Few * (Convert.ToDecimal(_EndTime1.Subtract(_FirstTime1).TotalHours))).ToString());
                        }

                        MyRow["TimeWork"] = _SubTimeWork;
                    }


                    ObjDs.Tables["SpeedInvoiceDT"].Rows.Add(MyRow);
                }




                #region #Adjustment


                // Each adjustment on the invoice is sorted into MyDiscount, MyService or
                // MyArzVafzozeh by comparing its AdjustmentId with ids held in the global software
                // settings. Adjustments that match none are ignored, and when several match the
                // same id, the last one's Amount wins.
                IList<SpeedInvoiceAdjustmentDATA> m_SpeedInvoiceAdjustment = mySpeedInvoiceSource.TheSpeedInvoiceAdjustment;

                decimal MyService = 0;
                decimal MyArzVafzozeh = 0;
                decimal MyDiscount = 0;


                int _theforiAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                int _theforiAfzoodehAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
                int _theforiTakhfifAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId");



                for (int i = 0; i < m_SpeedInvoiceAdjustment.Count; i++)
                {
                    if (m_SpeedInvoiceAdjustment[i].AdjustmentId == _theforiTakhfifAdjustmentId)
                    {
                        MyDiscount = m_SpeedInvoiceAdjustment[i].Amount;
                    }
                    else if (m_SpeedInvoiceAdjustment[i].AdjustmentId == _theforiAdjustmentId)
                    {
                        MyService = m_SpeedInvoiceAdjustment[i].Amount;
                    }
                    else if (m_SpeedInvoiceAdjustment[i].AdjustmentId == _theforiAfzoodehAdjustmentId)
                    {
                        MyArzVafzozeh = m_SpeedInvoiceAdjustment[i].Amount;
                    }
                }



                // A single SpeedAdjustmentDT row holds the three amounts; all three are 0 when the
                // invoice has no matching adjustments.
                DataRow MyRowAdjustment = ObjDs.Tables["SpeedAdjustmentDT"].NewRow();

                MyRowAdjustment["SpeedInvoiceId"] = mySpeedInvoiceSource.SpeedInvoiceId;
                MyRowAdjustment["Service"] = MyService;
                MyRowAdjustment["Afzoodeh"] = MyArzVafzozeh;
                MyRowAdjustment["Discount"] = MyDiscount;

                ObjDs.Tables["SpeedAdjustmentDT"].Rows.Add(MyRowAdjustment);


                #endregion


                // The InvoiceArm rows are read directly from the database using the splash form's
                // connection string and loaded into SpeedInvoiceArmDT, with the column aliased as
                // Arm.
                DataBaseDA m_DataBaseDA = new DataBaseDA();
                SqlConnection _SqlConnection = new SqlConnection();
                _SqlConnection.ConnectionString = SplashForm.ConStr;


                SqlCommand MySqlComand = new SqlCommand();
                MySqlComand.CommandText = @"SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";

                SqlDataAdapter MySqlDataAdapter;

                // The connection is opened just before Fill and closed right after it, so it is
                // held only for this one query.
                _SqlConnection.Open();

                MySqlDataAdapter = new SqlDataAdapter(MySqlComand.CommandText, _SqlConnection);

                // A CommandTimeout of 0 lets the query run with no time limit.
                MySqlDataAdapter.SelectCommand.CommandTimeout = 0;
                MySqlDataAdapter.Fill(ObjDs.Tables["SpeedInvoiceArmDT"]);

                _SqlConnection.Close();








                // Customer address, code and the code label are hidden first, then shown only when
                // the customer's PrintAddress or PrintCode flag is set; the same flags are also
                // passed as report parameters below.
                FieldObject CustomerAddress = ReportFooterSection_End.ReportObjects["Address1"] as FieldObject;
                FieldObject CustomerCode = ReportFooterSection_End.ReportObjects["CustomerCode1"] as FieldObject;
                TextObject CustomerText = ReportFooterSection_End.ReportObjects["Text_Code"] as TextObject;

                CustomerAddress.ObjectFormat.EnableSuppress = true;
                CustomerCode.ObjectFormat.EnableSuppress = true;
                CustomerText.ObjectFormat.EnableSuppress = true;


                if (mySpeedInvoiceSource.theCustomer.PrintAddress)
                {
                    CustomerAddress.ObjectFormat.EnableSuppress = false;
                }

                if (mySpeedInvoiceSource.theCustomer.PrintCode)
                {
                    CustomerCode.ObjectFormat.EnableSuppress = false;
                    CustomerText.ObjectFormat.EnableSuppress = false;
                }



                FieldObject Text_DeskNumber = ReportHeaderSection2.ReportObjects["Text_DeskNumber"] as FieldObject;
                FieldObject DeskNumber = ReportHeaderSection2.ReportObjects["DeskNumber"] as FieldObject;

                // The desk number and its label show only when MyInvoiceType is 'D' or 'R'.
                if (MyInvoiceType != 'D' && MyInvoiceType != 'R')
                {
                    Text_DeskNumber.ObjectFormat.EnableSuppress = true;
                    DeskNumber.ObjectFormat.EnableSuppress = true;
                }


                // Blank cells are normalised before binding. Any value whose text trims to empty,
                // which includes DBNull, becomes '---' in string columns and 0 in decimal columns;
                // columns of other types keep their value. For example, an empty Description
                // becomes '---'.
                for (int i = 0; i < ObjDs.Tables["SpeedInvoiceDT"].Rows.Count; i++)
                {
                    for (int j = 0; j < ObjDs.Tables["SpeedInvoiceDT"].Columns.Count; j++)
                    {
                        if (ObjDs.Tables["SpeedInvoiceDT"].Rows[i][j].ToString().Trim() == "")
                        {
                            if (ObjDs.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(string))
                            {
                                ObjDs.Tables["SpeedInvoiceDT"].Rows[i][j] = "---";
                            }
                            if (ObjDs.Tables["SpeedInvoiceDT"].Columns[j].DataType == typeof(decimal))
                            {
                                ObjDs.Tables["SpeedInvoiceDT"].Rows[i][j] = 0;
                            }
                        }
                    }
                }


                // Data is bound after all layout changes, and the parameters that follow are set
                // on the bound report.
                myRep.SetDataSource(ObjDs);


                // The grand total is SubTotalPrice plus MyService and MyArzVafzozeh minus
                // MyDiscount, converted to long: 1,200,000 + 60,000 + 0 − 100,000 = 1,160,000. The
                // parameter receives the value after Gerdkardan, while the next calculation uses
                // the value before it.
                long JameKoleInvoice = Convert.ToInt64((m_SpeedInvoice.SubTotalPrice + MyService + MyArzVafzozeh) - MyDiscount);
                myRep.SetParameterValue("JameKoleInvoice", m_CommonDA.Gerdkardan(JameKoleInvoice));


                // AfzoodehSoori is 8.2569 percent of the total before Gerdkardan, converted to
                // long and then passed through Gerdkardan. For 1,160,000 the product is 95,780.04,
                // which becomes 95,780 before Gerdkardan.
                long AfzoodehSoori = m_CommonDA.Gerdkardan(Convert.ToInt64((JameKoleInvoice * 8.2569) / 100));
                myRep.SetParameterValue("AfzoodehSoori", AfzoodehSoori);



                // The adjustment footer is hidden when the three amounts add up to 0. The PC's
                // DontShowEzafatKosoratInFori flag can hide it again further down.
                if (MyService + MyArzVafzozeh + MyDiscount == 0)
                {
                    myRep.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                }



                // ReportHeaderSection3 is hidden only when the border is off and the first header
                // text is blank. ReportHeaderSection2 is hidden whenever the second header text is
                // blank.
                string SpeedInvoiceSarbarg1 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg1");
                if (!m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceRepBorder") && SpeedInvoiceSarbarg1.Trim() == "")
                {
                    myRep.ReportHeaderSection3.SectionFormat.EnableSuppress = true;
                }

                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                myRep.SetParameterValue("Sarbarg1", SpeedInvoiceSarbarg1);



                string SpeedInvoiceSarbarg2 = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceSarbarg2");
                if (SpeedInvoiceSarbarg2.Trim() == "")
                {
                    myRep.ReportHeaderSection2.SectionFormat.EnableSuppress = true;
                }

                myRep.SetParameterValue("Sarbarg2", SpeedInvoiceSarbarg2);




                // These per-PC switches only hide the Nakhales, adjustment and Tasviyeh footer
                // sections; none of them shows a section again.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNakhalesRowInFori"))
                {
                    myRep.ReportFooterSection_Nakhales.SectionFormat.EnableSuppress = true;
                }

                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowEzafatKosoratInFori"))
                {
                    myRep.ReportFooterSection_Adjustment.SectionFormat.EnableSuppress = true;
                }

                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowNahveTasviyehInFori"))
                {
                    myRep.ReportFooterSection_Tasviyeh.SectionFormat.EnableSuppress = true;
                }


                // TotalBarcode joins the Shamsi date digits with no separators: year at characters
                // 0–3, month at 5–6 and day at 8–9 of MiladiToShamsi's text. Then come the start
                // time as hhmmss, read from an 'HH:mm:ss' StartTime, and finally the invoice id. A
                // time of 14:05:09 contributes '140509'. Because the id comes last and is not
                // padded, the code's length varies with it.
                string _NewDateShamsi_Barcode = m_CommonDA.MiladiToShamsi(m_SpeedInvoice.StartDate);

                string _ShamsiYear_Barcode = _NewDateShamsi_Barcode.Substring(0, 4);
                string _ShamsiMonth_Barcode = _NewDateShamsi_Barcode.Substring(5, 2);
                string _ShamsiDay_Barcode = _NewDateShamsi_Barcode.Substring(8, 2);
                string _InvoiceId_Barcode = m_SpeedInvoice.SpeedInvoiceId.ToString();
                string _InvoiceTime_Barcode_H = m_SpeedInvoice.StartTime.Substring(0, 2);
                string _InvoiceTime_Barcode_M = m_SpeedInvoice.StartTime.Substring(3, 2);
                string _InvoiceTime_Barcode_S = m_SpeedInvoice.StartTime.Substring(6, 2);
                string _InvoiceTime_Barcode = _InvoiceTime_Barcode_H + _InvoiceTime_Barcode_M + _InvoiceTime_Barcode_S;


                myRep.SetParameterValue("TotalBarcode", _ShamsiYear_Barcode + _ShamsiMonth_Barcode + _ShamsiDay_Barcode + _InvoiceTime_Barcode + _InvoiceId_Barcode);




                //مشخصات سرفصل های پایانی


                myRep.SetParameterValue("EndComment1", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment1"));
                // The remaining end comments come from per-user settings under their own keys. The
                // parameter names are spelt Endcomment2 to Endcomment5, unlike EndComment1.
                myRep.SetParameterValue("Endcomment2", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment2"));
                myRep.SetParameterValue("Endcomment3", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment3"));
                myRep.SetParameterValue("Endcomment4", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment4"));
                myRep.SetParameterValue("Endcomment5", m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceEndComment5"));







                FieldObject MyArm = ReportHeaderSection3.ReportObjects["Arm1"] as FieldObject;

                // HasArm and CurrencyText come from the global invoice print settings.
                myRep.SetParameterValue("HasArm", m_InvoicePrintSettingDA.GetBoolByName("HasArm"));
                myRep.SetParameterValue("CurrencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));


                // PrintCode and PrintAddress repeat the customer flags that already toggled the
                // code and address fields in the closing section.
                myRep.SetParameterValue("PrintCode", mySpeedInvoiceSource.theCustomer.PrintCode);
                myRep.SetParameterValue("PrintAddress", mySpeedInvoiceSource.theCustomer.PrintAddress);



                // WithProductCode uses the same per-PC flag that decided above whether
                // LineHorDetail is hidden.
                myRep.SetParameterValue("WithProductCode", m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SpeedPrintWithProductCode"));
                myRep.SetParameterValue("PrintCommentRowInFori", m_SoftwareSettingDA.GetBoolByName("PrintCommentRowInFori"));




                // When the PC's KalamNoPrint flag is off, the text comes from KalamDA. When it is
                // on, the Kalam section is hidden and the parameter gets a single space.
                bool MyKalamNoPrint = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "KalamNoPrint");
                string MyKalam = " ";

                if (!MyKalamNoPrint)
                {
                    KalamDA myKalamDA = new KalamDA();
                    MyKalam = myKalamDA.GetKalam();
                }
                else
                {
                    myRep.ReportFooterSection_Kalam.SectionFormat.EnableSuppress = true;
                }

                myRep.SetParameterValue("Kalam", MyKalam);



                TextObject CustomerTitleText = ReportFooterSection_End.ReportObjects["Text_Title"] as TextObject;
                // The title text in the closing section is hidden for invoices whose own
                // InvoiceType is 'S'.
                if (mySpeedInvoiceSource.InvoiceType == 'S')
                {
                    CustomerTitleText.ObjectFormat.EnableSuppress = true;
                }





                //نام خدمات در برنامه 
                AdjustmentDA m_AdjustmentDA = new AdjustmentDA();
                // The labels for the service, MyArzVafzozeh and discount amounts are the alias
                // names of adjustments fetched by the fixed ids 6, 8 and 1. If any alias is null,
                // a message is shown and the method returns before printing.
                AdjustmentDATA m_Adjustment = m_AdjustmentDA.GetById(6); //خدمت
                if (m_Adjustment.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "حق سرویس در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                myRep.SetParameterValue("ServiceText", m_Adjustment.AdjustmentAliasName);


                //نام خدمات در برنامه    
                m_Adjustment = m_AdjustmentDA.GetById(8); //ارزش افزوده
                if (m_Adjustment.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "ارزش افزوده در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                myRep.SetParameterValue("AfzoodehText", m_Adjustment.AdjustmentAliasName);


                //نام خدمات در برنامه    
                m_Adjustment = m_AdjustmentDA.GetById(1); //تخفیف فروش
                if (m_Adjustment.AdjustmentAliasName == null)
                {
                    MsgBox.ShowMessage(0, "تخفیف فروش در برنامه مشخص نشده است", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }
                myRep.SetParameterValue("DiscountText", m_Adjustment.AdjustmentAliasName);



                //قطعا یسمت قرعه کشی
                myRep.ReportFooterSection_Lottery1.SectionFormat.EnableSuppress = true;
                myRep.ReportFooterSection_Text2Lottery.SectionFormat.EnableSuppress = true;

                myRep.SetParameterValue("NewLotteryId", "");
                myRep.SetParameterValue("LotteryId", 0);
                myRep.SetParameterValue("Text1Lottery", "");
                myRep.SetParameterValue("Text2Lottery", "");





                // LotteryDate is today's date converted to Shamsi and back through CommonDA.
                string MyFarsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                myRep.SetParameterValue("LotteryDate", m_CommonDA.ShamsiToMiladi(MyFarsiDate));


                // Prints one uncollated copy; a start and end page of 0 print all pages.
                myRep.PrintToPrinter(1, false, 0, 0);

                // After printing, the report is closed and disposed, and a full garbage collection
                // with a wait for pending finalizers runs before the method returns.
                ObjDs = null;
                myRep.Close();
                myRep.Dispose();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
    }
}
