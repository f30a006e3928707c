using Telbelor.DA;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public class GhestDetailPreviewForm : BasePrintPreviewForm
    {
        private InvoicePrintSettingDA m_InvoicePrintSettingDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        private SarfaslDA m_SarfaslDA;
        GhestDetail_CrystalReport rpt;
        /// <summary>
        /// Private component compneste
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        public GhestDetailPreviewForm(Telbelor.WinUI.Forms.DataSet.GhestDetail_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data, bool IsVosool)
        {
            InitializeComponent();

            if (IsVosool == false)
            {
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                m_SarfaslDA = new SarfaslDA();
                m_SoftwareSettingDA = new SoftwareSettingDA();

                rpt = new GhestDetail_CrystalReport();

                Section section_PageHeader = rpt.ReportDefinition.Sections["Section2"];
                Section section_Detail = rpt.ReportDefinition.Sections["Section3"];
                Section section_ReportFooter = rpt.ReportDefinition.Sections["Section4"];

                section_Detail.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;

                //تنظيم قطع كاغذ چاپا
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;


                PageMargins margins;
                margins = new PageMargins();
                margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                margins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
                margins.leftMargin = 275;
                margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rpt.PrintOptions.ApplyPageMargins(margins);

                int kind;
                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    kind = 0;
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        kind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)kind;
                        break;
                    }
                }
                rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                if (AdvancedPrint_Data.IsLandScape == true)
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                }
                else
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }

                int PageContentWidth = rpt.PrintOptions.PageContentWidth;

                CrystalDecisions.CrystalReports.Engine.FieldObject SarBarg1 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_PageHeader.ReportObjects["Sarbarg1"];
                if ((PageContentWidth - SarBarg1.Width) >= 0)
                    SarBarg1.Left = (PageContentWidth - SarBarg1.Width) / 2;
                else
                    SarBarg1.Left = 0;
                SarBarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                CrystalDecisions.CrystalReports.Engine.FieldObject Tozihattitr = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_PageHeader.ReportObjects["TozihateTitr"];
                if ((PageContentWidth - Tozihattitr.Width) >= 0)
                    Tozihattitr.Left = (PageContentWidth - Tozihattitr.Width) / 2;
                else
                    Tozihattitr.Left = 0;
                Tozihattitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                Tozihattitr.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

                FontStyle fonstStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                    fonstStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                    fonstStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                    fonstStyle = fonstStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                    fonstStyle = fonstStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                    fonstStyle = fonstStyle | FontStyle.Underline;
                System.Drawing.Font fontTozihattitr;
                fontTozihattitr = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fonstStyle);
                Tozihattitr.ApplyFont(fontTozihattitr);
                Tozihattitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = (CrystalDecisions.CrystalReports.Engine.BoxObject)section_PageHeader.ReportObjects["TitleBox"];
                TitleBox.Left = 0;
                TitleBox.Right = PageContentWidth;
                TitleBox.EnableExtendToBottomOfSection = true;
                TitleBox.LineThickness = 30;

                FontStyle fonstStyle2 = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                    fonstStyle2 = FontStyle.Bold;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                    fonstStyle2 = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                    fonstStyle2 = fonstStyle2 | FontStyle.Italic;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                    fonstStyle2 = fonstStyle2 | FontStyle.Strikeout;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                    fonstStyle2 = fonstStyle2 | FontStyle.Underline;
                System.Drawing.Font fontTitr;
                fontTitr = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fonstStyle2);

                CrystalDecisions.CrystalReports.Engine.BoxObject Box_Detail = (CrystalDecisions.CrystalReports.Engine.BoxObject)section_Detail.ReportObjects["BoxDetail"];
                Box_Detail.Left = 0;
                Box_Detail.Right = PageContentWidth;
                Box_Detail.Top = 0;
                Box_Detail.Bottom = 0;

                CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = (CrystalDecisions.CrystalReports.Engine.LineObject)section_Detail.ReportObjects["LineHorDetail"];
                if (AdvancedPrint_Data.HorizentalLine == true)
                {
                    LineHorDetail.Left = 0;
                    LineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    LineHorDetail.ObjectFormat.EnableSuppress = true;
                }

                // ستونهاي ثابت
                CrystalDecisions.CrystalReports.Engine.FieldObject PriceJarimehCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_Detail.ReportObjects["PriceJarimeh"];
                CrystalDecisions.CrystalReports.Engine.TextObject PriceJarimehColTitr = (CrystalDecisions.CrystalReports.Engine.TextObject)section_Detail.ReportObjects["PriceJarimeh1"];

                CrystalDecisions.CrystalReports.Engine.FieldObject VosoolDateCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_Detail.ReportObjects["VosoolDate"];
                CrystalDecisions.CrystalReports.Engine.TextObject VosoolDateColTitr = (CrystalDecisions.CrystalReports.Engine.TextObject)section_Detail.ReportObjects["VosoolDate1"];

                CrystalDecisions.CrystalReports.Engine.FieldObject TajilCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_Detail.ReportObjects["Tajil"];
                CrystalDecisions.CrystalReports.Engine.TextObject TajilColTitr = (CrystalDecisions.CrystalReports.Engine.TextObject)section_Detail.ReportObjects["Tajil1"];

                CrystalDecisions.CrystalReports.Engine.FieldObject TakhirCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_Detail.ReportObjects["Takhir"];
                CrystalDecisions.CrystalReports.Engine.TextObject TakhirColTitr = (CrystalDecisions.CrystalReports.Engine.TextObject)section_Detail.ReportObjects["Takhir1"];

                CrystalDecisions.CrystalReports.Engine.FieldObject TotalPriceCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_ReportFooter.ReportObjects["TotalPrice"];
                CrystalDecisions.CrystalReports.Engine.FieldObject TotalTakhirCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_ReportFooter.ReportObjects["TotalTakhir"];
                CrystalDecisions.CrystalReports.Engine.FieldObject TotalTajilCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_ReportFooter.ReportObjects["TotalTajil"];
                CrystalDecisions.CrystalReports.Engine.FieldObject TotalPriceJarimehCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_ReportFooter.ReportObjects["TotalPriceJarimeh"];


                PriceJarimehCol.ObjectFormat.EnableSuppress = true;
                PriceJarimehColTitr.ObjectFormat.EnableSuppress = true;

                VosoolDateCol.ObjectFormat.EnableSuppress = true;
                VosoolDateColTitr.ObjectFormat.EnableSuppress = true;

                TajilCol.ObjectFormat.EnableSuppress = true;
                TajilColTitr.ObjectFormat.EnableSuppress = true;

                TakhirCol.ObjectFormat.EnableSuppress = true;
                TakhirColTitr.ObjectFormat.EnableSuppress = true;

                TotalPriceCol.ObjectFormat.EnableSuppress = true;
                TotalTakhirCol.ObjectFormat.EnableSuppress = true;
                TotalTajilCol.ObjectFormat.EnableSuppress = true;
                TotalPriceJarimehCol.ObjectFormat.EnableSuppress = true;

                int z = 0;
                int y = z;
                for (z = 0; z < AdvancedPrint_Data.Cust_Print.Count; z++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject Col = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[z].FieldName];
                    CrystalDecisions.CrystalReports.Engine.TextObject ColTitr = (CrystalDecisions.CrystalReports.Engine.TextObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[z].FieldName + "1"];

                    if (AdvancedPrint_Data.Cust_Print[z].Namayesh == true)
                    {
                        if (Col != null)
                        {
                            //تنظيم فونت
                            fonstStyle = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[z].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                fonstStyle = FontStyle.Bold;
                            if (AdvancedPrint_Data.Cust_Print[z].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                fonstStyle = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[z].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                fonstStyle = fonstStyle | FontStyle.Italic;
                            if (AdvancedPrint_Data.Cust_Print[z].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                fonstStyle = fonstStyle | FontStyle.Strikeout;
                            if (AdvancedPrint_Data.Cust_Print[z].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                fonstStyle = fonstStyle | FontStyle.Underline;

                            System.Drawing.Font fontText;
                            fontText = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[z].GhalamName, AdvancedPrint_Data.Cust_Print[z].GhalamSize, fonstStyle);
                            Col.ApplyFont(fontText);

                            // محل قرارگيري متن در ستون
                            switch (AdvancedPrint_Data.Cust_Print[z].JahateNamayesh)
                            {
                                case 1:
                                    Col.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    Col.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    Col.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }

                            // ارتفاع چاپ متن داخل هر سطر جزئيات
                            Col.Height = section_Detail.Height;

                            // يهناي چاپ متن داخل هر سطر جزئيات
                            Col.Width = AdvancedPrint_Data.Cust_Print[z].Pahna * 55;

                            //مشخص کردن محل چاپ ستونها
                            PageContentWidth = PageContentWidth - (Col.Width) - 40;

                            Col.Top = 0;
                            if (PageContentWidth >= 0)
                            {
                                Col.Left = PageContentWidth;

                                ColTitr.ApplyFont(fontTitr);
                                ColTitr.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);

                                ColTitr.Left = PageContentWidth;

                                ColTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                ColTitr.Text = AdvancedPrint_Data.Cust_Print[z].OnvaneTitr;
                                ColTitr.Width = Col.Width;
                                ColTitr.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;

                                ColTitr.Top = TitleBox.Top + (TitleBox.Bottom - TitleBox.Top) / 2;

                                y = z;
                                if (AdvancedPrint_Data.Cust_Print[z].FieldName == "Price")
                                {
                                    TotalPriceCol.Left = ColTitr.Left;
                                    TotalPriceCol.Width = ColTitr.Width;

                                    TotalPriceCol.ApplyFont(fontText);
                                    TotalPriceCol.ObjectFormat.EnableSuppress = false;
                                    TotalPriceCol.Height = Col.Height;
                                    TotalPriceCol.ObjectFormat.HorizontalAlignment = Col.ObjectFormat.HorizontalAlignment;
                                }
                            }
                            else
                            {
                                Col.ObjectFormat.EnableSuppress = true;
                                ColTitr.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            if (AdvancedPrint_Data.VerticalLine == true)
                                Col.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                    else
                    {
                        Col.ObjectFormat.EnableSuppress = true;
                        ColTitr.ObjectFormat.EnableSuppress = true;
                    }
                }

                CrystalDecisions.CrystalReports.Engine.FieldObject ColTmp = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[y].FieldName];
                CrystalDecisions.CrystalReports.Engine.TextObject ColTitrTmp = (CrystalDecisions.CrystalReports.Engine.TextObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[y].FieldName + "1"];
                ColTmp.Border.LeftLineStyle = LineStyle.NoLine;
                ColTitrTmp.Border.LeftLineStyle = LineStyle.NoLine;

                for (int i = z; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject Col = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName];
                    CrystalDecisions.CrystalReports.Engine.TextObject ColTitr = (CrystalDecisions.CrystalReports.Engine.TextObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"];

                    if (Col != null)
                    {
                        Col.ObjectFormat.EnableSuppress = true;
                        ColTitr.ObjectFormat.EnableSuppress = true;
                    }
                }

                rpt.SetDataSource(ds);

                rpt.SetParameterValue("Sarbarg1", "گزارش گيري اقساط ");
                rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
                rpt.SetParameterValue("TanzimDate", AdvancedPrint_Data.ReportDate);

                for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                {
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
                }


                rpt.SetParameterValue("PriceJarimehFR", 0);
                rpt.SetParameterValue("PriceJarimehFG", 0);
                rpt.SetParameterValue("PriceJarimehFB", 0);

                rpt.SetParameterValue("VosoolDateFR", 0);
                rpt.SetParameterValue("VosoolDateFG", 0);
                rpt.SetParameterValue("VosoolDateFB", 0);

                rpt.SetParameterValue("TajilFR", 0);
                rpt.SetParameterValue("TajilFG", 0);
                rpt.SetParameterValue("TajilFB", 0);


                rpt.SetParameterValue("TakhirFR", 0);
                rpt.SetParameterValue("TakhirFG", 0);
                rpt.SetParameterValue("TakhirFB", 0);

                crystalReportViewer1.ReportSource = rpt;
                crystalReportViewer1.Zoom(100);
                ds = null;
            }
            else
            {
                m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
                m_SarfaslDA = new SarfaslDA();
                m_SoftwareSettingDA = new SoftwareSettingDA();
                rpt = new GhestDetail_CrystalReport();

                Section section_PageHeader = rpt.ReportDefinition.Sections["Section2"];
                Section section_Detail = rpt.ReportDefinition.Sections["Section3"];
                Section section_ReportFooter = rpt.ReportDefinition.Sections["Section4"];

                section_Detail.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;

                //تنظيم قطع كاغذ چاپا
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
                rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;


                PageMargins margins;
                margins = new PageMargins();
                margins.topMargin = AdvancedPrint_Data.UpMargin * 55;
                margins.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin * 55);
                margins.leftMargin = 275;
                margins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
                rpt.PrintOptions.ApplyPageMargins(margins);

                int kind;
                for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; i++)
                {
                    kind = 0;
                    if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                    {
                        kind = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                        rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)kind;
                        break;
                    }
                }
                rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
                if (AdvancedPrint_Data.IsLandScape == true)
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                }
                else
                {
                    rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
                }

                int PageContentWidth = rpt.PrintOptions.PageContentWidth;

                CrystalDecisions.CrystalReports.Engine.FieldObject SarBarg1 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_PageHeader.ReportObjects["Sarbarg1"];
                if ((PageContentWidth - SarBarg1.Width) >= 0)
                    SarBarg1.Left = (PageContentWidth - SarBarg1.Width) / 2;
                else
                    SarBarg1.Left = 0;
                SarBarg1.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                CrystalDecisions.CrystalReports.Engine.FieldObject Tozihattitr = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_PageHeader.ReportObjects["TozihateTitr"];
                if ((PageContentWidth - Tozihattitr.Width) >= 0)
                    Tozihattitr.Left = (PageContentWidth - Tozihattitr.Width) / 2;
                else
                    Tozihattitr.Left = 0;
                Tozihattitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                Tozihattitr.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

                FontStyle fonstStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
                    fonstStyle = FontStyle.Bold;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
                    fonstStyle = FontStyle.Regular;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
                    fonstStyle = fonstStyle | FontStyle.Italic;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                    fonstStyle = fonstStyle | FontStyle.Strikeout;
                if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
                    fonstStyle = fonstStyle | FontStyle.Underline;
                System.Drawing.Font fontTozihattitr;
                fontTozihattitr = new System.Drawing.Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fonstStyle);
                Tozihattitr.ApplyFont(fontTozihattitr);
                Tozihattitr.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

                CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = (CrystalDecisions.CrystalReports.Engine.BoxObject)section_PageHeader.ReportObjects["TitleBox"];
                TitleBox.Left = 0;
                TitleBox.Right = PageContentWidth;
                TitleBox.EnableExtendToBottomOfSection = true;
                TitleBox.LineThickness = 30;

                FontStyle fonstStyle2 = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
                    fonstStyle2 = FontStyle.Bold;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
                    fonstStyle2 = FontStyle.Regular;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
                    fonstStyle2 = fonstStyle2 | FontStyle.Italic;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
                    fonstStyle2 = fonstStyle2 | FontStyle.Strikeout;
                if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
                    fonstStyle2 = fonstStyle2 | FontStyle.Underline;
                System.Drawing.Font fontTitr;
                fontTitr = new System.Drawing.Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fonstStyle2);

                CrystalDecisions.CrystalReports.Engine.BoxObject Box_Detail = (CrystalDecisions.CrystalReports.Engine.BoxObject)section_Detail.ReportObjects["BoxDetail"];
                Box_Detail.Left = 0;
                Box_Detail.Right = PageContentWidth;
                Box_Detail.Top = 0;
                Box_Detail.Bottom = 0;

                CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = (CrystalDecisions.CrystalReports.Engine.LineObject)section_Detail.ReportObjects["LineHorDetail"];
                if (AdvancedPrint_Data.HorizentalLine == true)
                {
                    LineHorDetail.Left = 0;
                    LineHorDetail.Right = rpt.PrintOptions.PageContentWidth;
                    LineHorDetail.EnableExtendToBottomOfSection = true;
                }
                else
                {
                    LineHorDetail.ObjectFormat.EnableSuppress = true;
                }

                // ستونهاي ثابت
                CrystalDecisions.CrystalReports.Engine.FieldObject TotalPriceCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_ReportFooter.ReportObjects["TotalPrice"];
                CrystalDecisions.CrystalReports.Engine.FieldObject TotalTakhirCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_ReportFooter.ReportObjects["TotalTakhir"];
                CrystalDecisions.CrystalReports.Engine.FieldObject TotalTajilCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_ReportFooter.ReportObjects["TotalTajil"];
                CrystalDecisions.CrystalReports.Engine.FieldObject TotalPriceJarimehCol = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_ReportFooter.ReportObjects["TotalPriceJarimeh"];

                TotalPriceCol.ObjectFormat.EnableSuppress = true;
                TotalTakhirCol.ObjectFormat.EnableSuppress = true;
                TotalTajilCol.ObjectFormat.EnableSuppress = true;
                TotalPriceJarimehCol.ObjectFormat.EnableSuppress = true;

                int z = 0;
                int y = z;
                for (z = 0; z < AdvancedPrint_Data.Cust_Print.Count; z++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject Col = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[z].FieldName];
                    CrystalDecisions.CrystalReports.Engine.TextObject ColTitr = (CrystalDecisions.CrystalReports.Engine.TextObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[z].FieldName + "1"];

                    if (AdvancedPrint_Data.Cust_Print[z].Namayesh == true)
                    {
                        if (Col != null)
                        {
                            //تنظيم فونت
                            fonstStyle = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[z].GhalamStyle.ToLower().IndexOf("bold") >= 0)
                                fonstStyle = FontStyle.Bold;
                            if (AdvancedPrint_Data.Cust_Print[z].GhalamStyle.ToLower().IndexOf("regular") >= 0)
                                fonstStyle = FontStyle.Regular;
                            if (AdvancedPrint_Data.Cust_Print[z].GhalamStyle.ToLower().IndexOf("italic") >= 0)
                                fonstStyle = fonstStyle | FontStyle.Italic;
                            if (AdvancedPrint_Data.Cust_Print[z].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
                                fonstStyle = fonstStyle | FontStyle.Strikeout;
                            if (AdvancedPrint_Data.Cust_Print[z].GhalamStyle.ToLower().IndexOf("underline") >= 0)
                                fonstStyle = fonstStyle | FontStyle.Underline;

                            System.Drawing.Font fontText;
                            fontText = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[z].GhalamName, AdvancedPrint_Data.Cust_Print[z].GhalamSize, fonstStyle);
                            Col.ApplyFont(fontText);

                            // محل قرارگيري متن در ستون
                            switch (AdvancedPrint_Data.Cust_Print[z].JahateNamayesh)
                            {
                                case 1:
                                    Col.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
                                    break;
                                case 2:
                                    Col.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                    break;
                                case 3:
                                    Col.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                                    break;
                            }

                            // ارتفاع چاپ متن داخل هر سطر جزئيات
                            Col.Height = section_Detail.Height;

                            // يهناي چاپ متن داخل هر سطر جزئيات
                            Col.Width = AdvancedPrint_Data.Cust_Print[z].Pahna * 55;

                            //مشخص کردن محل چاپ ستونها
                            PageContentWidth = PageContentWidth - (Col.Width) - 40;

                            Col.Top = 0;
                            if (PageContentWidth >= 0)
                            {
                                Col.Left = PageContentWidth;

                                ColTitr.ApplyFont(fontTitr);
                                ColTitr.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);

                                ColTitr.Left = PageContentWidth;

                                ColTitr.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                ColTitr.Text = AdvancedPrint_Data.Cust_Print[z].OnvaneTitr;
                                ColTitr.Width = Col.Width;
                                ColTitr.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;

                                ColTitr.Top = TitleBox.Top + (TitleBox.Bottom - TitleBox.Top) / 2;

                                y = z;
                                if (AdvancedPrint_Data.Cust_Print[z].FieldName == "Price")
                                {
                                    TotalPriceCol.Left = ColTitr.Left;
                                    TotalPriceCol.Width = ColTitr.Width;

                                    TotalPriceCol.ApplyFont(fontText);
                                    TotalPriceCol.ObjectFormat.EnableSuppress = false;
                                    TotalPriceCol.Height = Col.Height;
                                    TotalPriceCol.ObjectFormat.HorizontalAlignment = Col.ObjectFormat.HorizontalAlignment;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[z].FieldName == "PriceJarimeh")
                                {
                                    TotalPriceJarimehCol.Left = ColTitr.Left;
                                    TotalPriceJarimehCol.Width = ColTitr.Width;

                                    TotalPriceJarimehCol.ApplyFont(fontText);
                                    TotalPriceJarimehCol.ObjectFormat.EnableSuppress = false;
                                    TotalPriceJarimehCol.Height = Col.Height;
                                    TotalPriceJarimehCol.ObjectFormat.HorizontalAlignment = Col.ObjectFormat.HorizontalAlignment;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[z].FieldName == "Tajil")
                                {
                                    TotalTajilCol.Left = ColTitr.Left;
                                    TotalTajilCol.Width = ColTitr.Width;

                                    TotalTajilCol.ApplyFont(fontText);
                                    TotalTajilCol.ObjectFormat.EnableSuppress = false;
                                    TotalTajilCol.Height = Col.Height;
                                    TotalTajilCol.ObjectFormat.HorizontalAlignment = Col.ObjectFormat.HorizontalAlignment;
                                }
                                else if (AdvancedPrint_Data.Cust_Print[z].FieldName == "Takhir")
                                {
                                    TotalTakhirCol.Left = ColTitr.Left;
                                    TotalTakhirCol.Width = ColTitr.Width;

                                    TotalTakhirCol.ApplyFont(fontText);
                                    TotalTakhirCol.ObjectFormat.EnableSuppress = false;
                                    TotalTakhirCol.Height = Col.Height;
                                    TotalTakhirCol.ObjectFormat.HorizontalAlignment = Col.ObjectFormat.HorizontalAlignment;
                                }
                            }
                            else
                            {
                                Col.ObjectFormat.EnableSuppress = true;
                                ColTitr.ObjectFormat.EnableSuppress = true;
                                break;
                            }

                            if (AdvancedPrint_Data.VerticalLine == true)
                                Col.Border.LeftLineStyle = LineStyle.SingleLine;
                        }
                    }
                    else
                    {
                        Col.ObjectFormat.EnableSuppress = true;
                        ColTitr.ObjectFormat.EnableSuppress = true;
                    }
                }

                CrystalDecisions.CrystalReports.Engine.FieldObject ColTmp = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[y].FieldName];
                CrystalDecisions.CrystalReports.Engine.TextObject ColTitrTmp = (CrystalDecisions.CrystalReports.Engine.TextObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[y].FieldName + "1"];
                ColTmp.Border.LeftLineStyle = LineStyle.NoLine;
                ColTitrTmp.Border.LeftLineStyle = LineStyle.NoLine;

                for (int i = z; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                {
                    CrystalDecisions.CrystalReports.Engine.FieldObject Col = (CrystalDecisions.CrystalReports.Engine.FieldObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName];
                    CrystalDecisions.CrystalReports.Engine.TextObject ColTitr = (CrystalDecisions.CrystalReports.Engine.TextObject)section_Detail.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"];

                    if (Col != null)
                    {
                        Col.ObjectFormat.EnableSuppress = true;
                        ColTitr.ObjectFormat.EnableSuppress = true;
                    }
                }

                rpt.SetDataSource(ds);

                rpt.SetParameterValue("Sarbarg1", "گزارش گيري اقساط ");
                rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
                rpt.SetParameterValue("TanzimDate", AdvancedPrint_Data.ReportDate);

                for (int i = 0; i < AdvancedPrint_Data.Cust_Print.Count; i++)
                {
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FR", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).R);
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FG", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).G);
                    rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[i].FieldName + "FB", Color.FromArgb(AdvancedPrint_Data.Cust_Print[i].GhalamForeColorCode).B);
                }

                crystalReportViewer1.ReportSource = rpt;
                crystalReportViewer1.Zoom(100);
                ds = null;
            }
        }
        private void GhestDetailPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowRefreshButton = false;

            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            crystalReportViewer1.Dock = DockStyle.Fill;

            this.Text = "صورت وضعیت  ";

            switch (HomePage.TAG_CODE)
            {
                case "10":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "11":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "12":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "20":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "21":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
                case "22":
                    crystalReportViewer1.ShowExportButton = false;
                    break;
            }
        }
        private void GhestDetailPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();

            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        /// <summary>
        /// Clean up Resource Used
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(650, 512);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // GhestDetailPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 512);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "GhestDetailPreviewForm";
            this.Load += new System.EventHandler(this.GhestDetailPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GhestDetailPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
