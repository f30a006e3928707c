/*
 * Builds and shows a Crystal Reports preview from a data set and a set of print options. The
 * constructor works in a fixed order. It applies printer, margin, paper and orientation settings
 * and reads the resulting content width. It then centres the header fields, sizes the title box
 * and the detail box, and lays out the configured columns from right to left until the width runs
 * out. Only after the layout does it bind the data and set the report parameters. The Load handler
 * trims the viewer's toolbar, and FormClosed releases the viewer and the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Printing;
using System.Drawing.Printing;
using System.Reflection;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.DA;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.Model.PrintDATA;
using System.Drawing;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class AnbarGardaniPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report instance that the constructor lays out and binds; it stays open while the viewer
        /// shows it and is closed and disposed in the FormClosed handler.
        /// </summary>
        AnbarGardani_CrystalReport rpt;

       /// <summary>
       /// Settings lookup, used once to fetch the "MyName" string that becomes the ReportTitle1
       /// parameter.
       /// </summary>
       Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// The report must contain the sections and named objects looked up below, and Cust_Print
        /// must hold at least one entry, since index z (starting at 0) is read after the column
        /// loop.
        /// </summary>
        public AnbarGardaniPreviewForm(AnbarGardani_DataSet ds, AdvancedPrintDATA AdvancedPrint_Data)
        {
            InitializeComponent();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            rpt = new AnbarGardani_CrystalReport();
            // Section2 holds the header objects (title, description, title box and the
            // ProductFanniCode1 heading); Section3 is the detail row.
            Section CS = rpt.ReportDefinition.Sections["Section2"];
            Section DetailSection = rpt.ReportDefinition.Sections["Section3"];
            Section FooterSection = rpt.ReportDefinition.Sections["Section4"];
            // Detail row height is ReportRow_Height scaled by 55, less 20; for example
            // ReportRow_Height 5 gives 5 * 55 - 20 = 255.
            DetailSection.Height = (AdvancedPrint_Data.ReportRow_Height * 55) - 20;
            FieldObject field;
            LineObject line;
            TextObject txtobj;
            BoxObject box, DetailBox;

            #region تنظیمات چاپ
            // The PrintDocument is used only to list the paper sizes of the chosen printer; the
            // same printer name is given to the report, so the matched paper belongs to the
            // printer that prints.
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
            // Top and bottom margins are the settings scaled by 55, the left margin is fixed at
            // 275, and the right margin is 275 plus the scaled RigthMargin; RigthMargin 2 gives
            // 275 + 110 = 385.
            PageMargins p = new PageMargins();
            p.topMargin = (AdvancedPrint_Data.UpMargin * 55);
            p.rightMargin = (275 + (AdvancedPrint_Data.RigthMargin * 55));
            p.leftMargin = (275);
            p.bottomMargin = (AdvancedPrint_Data.BottomMargin * 55);
            rpt.PrintOptions.ApplyPageMargins(p);
            int pdc = 0;
            for (int i = 0; i < pd.PrinterSettings.PaperSizes.Count; ++i)
            {
                pdc = 0;
                if (pd.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal paper
                    // size. If no paper name matches, the report keeps its own paper size.
                    pdc = Convert.ToInt32(pd.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)pdc;
                    break;
                }
            }
            rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
            if (AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
            }

            // Read only after margins, paper size and orientation are applied, because the content
            // width depends on them. Every horizontal position below comes from this value, and
            // the column loop later uses MyPageWidth as a cursor moving leftwards.
            int MyPageWidth = rpt.PrintOptions.PageContentWidth;
            #endregion

            #region چاپ عنوان اصلی گزارش
            FieldObject Field_Title = CS.ReportObjects["ReportTitle1"] as FieldObject;
           
            // Centres the title on the content width, or pins it to the left edge when it is
            // wider; width 10000 with a 4000-wide title gives Left = 3000.
            if (MyPageWidth - Field_Title.Width >= 0)
            {
                Field_Title.Left = (MyPageWidth - Field_Title.Width) / 2;
            }
            else
            {
                Field_Title.Left = 0;
            }
            Field_Title.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            #endregion

            #region چاپ توضحیات گزارش

            field = CS.ReportObjects["TozihateTitr"] as FieldObject;
            if (MyPageWidth - field.Width >= 0) field.Left = (MyPageWidth - field.Width) / 2; else field.Left = 0;
            field.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
            field.Color = Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
            FontStyle fs = FontStyle.Regular;
            // Style names are matched as substrings of the lower-cased string: "bold" sets Bold,
            // "regular" resets to Regular even after bold, and italic, strikeout and underline are
            // added on top; "Bold, Italic" gives Bold | Italic.
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0) fs = FontStyle.Bold;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0) fs = FontStyle.Regular;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0) fs = fs | FontStyle.Italic;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0) fs = fs | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0) fs = fs | FontStyle.Underline;
            Font newFont = new Font(AdvancedPrint_Data.TozihateTitrFontName, AdvancedPrint_Data.TozihateTitrFontSize, fs);
            field.ApplyFont(newFont);
            field.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
            #endregion

            #region رسم چهار چوب تیتر

            box = CS.ReportObjects["TitleBox"] as BoxObject;

            // The title box starts 55 below the description field's bottom and is
            // ReportColTitleHeight * 55 tall; a field at Top 300 with Height 330 gives box Top
            // 685, and ReportColTitleHeight 6 gives Bottom 685 + 330 = 1015.
            box.Top = field.Top + field.Height + 55;
            box.Bottom = box.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
            box.Left = 0;
            box.Right = MyPageWidth;
            box.EnableExtendToBottomOfSection = true;
            box.FillColor = Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
            box.LineThickness = 30;
            fs = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0) fs = FontStyle.Bold;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0) fs = FontStyle.Regular;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0) fs = fs | FontStyle.Italic;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0) fs = fs | FontStyle.Strikeout;
            if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0) fs = fs | FontStyle.Underline;
            // Built with the same style matching as above and applied to each placed column's
            // heading in the loop.
            Font TitrFont = new Font(AdvancedPrint_Data.TitrFontName, AdvancedPrint_Data.TitrFontSize, fs);

            // The detail box spans the full content width, with its Top and Bottom both set to 0.
            DetailBox = DetailSection.ReportObjects["BoxDetail"] as BoxObject;
            DetailBox.Left = 0;
            DetailBox.Right = MyPageWidth;
            DetailBox.Top = 0;
            DetailBox.Bottom = 0;
            DetailBox.LineThickness = 30;

            line = DetailSection.ReportObjects["LineHorDetail"] as LineObject;
            // With HorizentalLine on, the line spans the content width; otherwise it is
            // suppressed.
            if (AdvancedPrint_Data.HorizentalLine)
            {
                line.Left = 0;
                line.Right = rpt.PrintOptions.PageContentWidth;
                line.EnableExtendToBottomOfSection = true;
            }
            else
            {
                line.ObjectFormat.EnableSuppress = true;
            }

            #endregion

            #region چاپ فیلدهای گزارش

            // z keeps the index of the last column placed; iii survives the loop so that the
            // trailing loop can start where placement stopped.
            int z = 0, iii = 0;
            for (iii = 0; iii < AdvancedPrint_Data.Cust_Print.Count; iii++)
            {
                // Each Cust_Print entry names a field in the detail section, and its heading is
                // the text object with the same name plus "1". Entries whose field is not found
                // are skipped.
                field = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[iii].FieldName] as FieldObject;
                txtobj = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[iii].FieldName + "1"] as TextObject;
                if (AdvancedPrint_Data.Cust_Print[iii].Namayesh)
                {
                    if (field != null)  //مطمئن باشیم فیلد وجود داشته باشد
                    {
                        fs = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[iii].GhalamStyle.ToLower().IndexOf("bold") >= 0) fs = FontStyle.Bold;
                        if (AdvancedPrint_Data.Cust_Print[iii].GhalamStyle.ToLower().IndexOf("regular") >= 0) fs = FontStyle.Regular;
                        if (AdvancedPrint_Data.Cust_Print[iii].GhalamStyle.ToLower().IndexOf("italic") >= 0) fs = fs | FontStyle.Italic;
                        if (AdvancedPrint_Data.Cust_Print[iii].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) fs = fs | FontStyle.Strikeout;
                        if (AdvancedPrint_Data.Cust_Print[iii].GhalamStyle.ToLower().IndexOf("underline") >= 0) fs = fs | FontStyle.Underline;
                        newFont = new Font(AdvancedPrint_Data.Cust_Print[iii].GhalamName, AdvancedPrint_Data.Cust_Print[iii].GhalamSize, fs);
                        field.ApplyFont(newFont);
                        // JahateNamayesh values 1, 2 and 3 map to left, centre and right; any
                        // other value leaves the alignment set in the report.
                        switch (AdvancedPrint_Data.Cust_Print[iii].JahateNamayesh)
                        {
                            case (1):
                                field.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                                break;
                            case (2):
                                field.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                                break;
                            case (3):
                                field.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                                break;
                        }
                        field.Height = DetailSection.Height;
                        // Columns are placed from the right: the cursor moves left by the column
                        // width plus a 40 gap. With width 10000 and Pahna 20, the width is 1100
                        // and Left is 8860; a next Pahna of 10 gives width 550 and Left 8270.
                        field.Width = (AdvancedPrint_Data.Cust_Print[iii].Pahna * 55);
                        MyPageWidth = MyPageWidth - field.Width - 40;
                        // A negative cursor means the column does not fit, so it and its heading
                        // are suppressed and placement stops.
                        if (MyPageWidth >= 0)
                        {
                            field.Left = MyPageWidth;
                            field.Top = 0;
                            txtobj.ApplyFont(TitrFont);
                            txtobj.Color = Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            txtobj.Left = MyPageWidth;
                            txtobj.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                            txtobj.Text = AdvancedPrint_Data.Cust_Print[iii].OnvaneTitr;
                            txtobj.Width = field.Width;
                            txtobj.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
                            // Heading top is the midpoint of the title box; Top 685 and Bottom
                            // 1015 give 850.
                            txtobj.Top = box.Top + (box.Bottom - box.Top) / 2;
                            z = iii;
                        }
                        else
                        {
                            field.ObjectFormat.EnableSuppress = true;
                            txtobj.ObjectFormat.EnableSuppress = true;
                            break;
                        }

                        // With VerticalLine on, each placed field gets a left border, which
                        // separates adjacent columns.
                        if (AdvancedPrint_Data.VerticalLine) field.Border.LeftLineStyle = LineStyle.SingleLine;
                    }
                }
                else if (field != null)
                {
                    // Entries with Namayesh off are hidden, field and heading alike.
                    field.ObjectFormat.EnableSuppress = true;
                    txtobj.ObjectFormat.EnableSuppress = true;
                }
            }

            // The leftmost placed column (index z) loses its left border on both field and
            // heading, so no line is drawn at the left edge of the table.
            field = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[z].FieldName] as FieldObject;
            txtobj = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[z].FieldName + "1"] as TextObject;
            field.Border.LeftLineStyle = LineStyle.NoLine;
            txtobj.Border.LeftLineStyle = LineStyle.NoLine;

            // After a break, iii is the index of the column that did not fit, so this loop hides
            // it and every later column; after a full pass, iii equals Count and nothing runs.
            for (int i = iii; i < AdvancedPrint_Data.Cust_Print.Count; i++)
            {
                field = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as FieldObject;
                txtobj = DetailSection.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName + "1"] as TextObject;
                if (field != null)
                {
                    field.ObjectFormat.EnableSuppress = true;
                    txtobj.ObjectFormat.EnableSuppress = true;
                }
            }
            #endregion

            #region تجهیز و ارسال گزارش

            // Data is bound only after every layout change, and the parameters are set after the
            // data source.
            rpt.SetDataSource(ds);

            rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            // The report title comes from the stored "MyName" setting, not from the print data.
            string myname = this.m_SoftwareSettingDA.GetStringByName("MyName");
            rpt.SetParameterValue("ReportTitle1", myname);
            rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            #endregion

            // When SplashForm._Kit has no "ProductFanniCode", that column and its heading are
            // hidden whatever Cust_Print says.
            if (SplashForm._Kit.IndexOf("ProductFanniCode") < 0)
            {
                TextObject NewField = CS.ReportObjects["ProductFanniCode1"] as TextObject;
                FieldObject NewField1 = DetailSection.ReportObjects["ProductFanniCode"] as FieldObject;
                NewField.ObjectFormat.EnableSuppress = true;
                NewField1.ObjectFormat.EnableSuppress = true;
            }

            crystalReportViewer1.ReportSource = rpt;
            crystalReportViewer1.Zoom(100);

            // Clears only the constructor's parameter variable; the caller's own reference is not
            // affected.
            ds = null;
        }

        /// <summary>
        /// Hides the close, group tree and refresh buttons, the group tree, the status bar and the
        /// background edge. It also replaces the designer's FixedSingle border with Fixed3D.
        /// </summary>
        private void AnbarGardaniPreviewForm_Load(object sender, EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton = false;
            crystalReportViewer1.ShowGroupTreeButton = false;
            crystalReportViewer1.ShowRefreshButton = false;
            crystalReportViewer1.DisplayBackgroundEdge = false;
            crystalReportViewer1.DisplayGroupTree = false;
            crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.BorderStyle = BorderStyle.Fixed3D;
            this.crystalReportViewer1.Dock = DockStyle.Fill;
            this.Text = "صورت وضعیت ";
        }
        /// <summary>
        /// Disposes the viewer first, then closes the report before disposing it, then forces a
        /// full collection and waits for pending finalizers.
        /// </summary>
        private void AnbarGardaniPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            crystalReportViewer1.Dispose();
            rpt.Close();
            rpt.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

    }
}
