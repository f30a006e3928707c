/*
 * Builds a Crystal print preview of a RoozName2_DataSet and shows it in the form's report viewer,
 * all inside one constructor. The constructor works top to bottom. It creates the data-access
 * helpers and the DaftarRooznameh_Report2 instance, then looks up four report sections by their
 * fixed names. It applies the printer, margins, paper size and orientation from AdvancedPrintDATA,
 * then restyles individual field objects with fonts and alignment from stored settings and from
 * Cust_Print entries 2 through 6. Last, it binds the dataset, sets the report parameters and hands
 * the finished report to crystalReportViewer1. Cust_Print is read by fixed position, so it must
 * hold at least seven entries.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.WinUI.Forms.DataSet;
using System.Reflection;

namespace Telbelor.WinUI.Forms.CrystalForm
{
    public partial class SarfaslPreviewForm : BasePrintPreviewForm
    {
        #region " SarfaslPreviewForm "
        /// <summary>
        /// ds becomes the report's data source. ManghoolBed and MangoolBes go into the report
        /// parameters ManghoolBed and ManghoolBes unchanged, unless AdvancedPrint_Data.ManghoolZero
        /// forces both to zero.
        /// </summary>
        public SarfaslPreviewForm(RoozName2_DataSet ds ,Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data ,
            decimal ManghoolBed,decimal MangoolBes)
        {
            // This has to run first because crystalReportViewer1, which receives the report at the
            // end, is created here.
            InitializeComponent();
            // m_InvoicePrintSettingDA supplies the title field's color and font below, and
            // m_SoftwareSettingDA supplies the Sarbarg1 parameter value.
            m_InvoicePrintSettingDA = new InvoicePrintSettingDA();
            m_SarfaslDA = new SarfaslDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CommonDA = new CommonDA();

            
            // rpt2 is a field, so the report object outlives the constructor while the viewer
            // displays it. The section names "Section2" to "Section5" must match the report
            // definition; the local variable names record the role each section plays here.
            rpt2 = new DaftarRooznameh_Report2();
            CrystalDecisions.CrystalReports.Engine.Section ReportTitle = rpt2.ReportDefinition.Sections["Section2"];
            CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection = rpt2.ReportDefinition.Sections["Section3"];
            CrystalDecisions.CrystalReports.Engine.Section DetailSection = rpt2.ReportDefinition.Sections["Section4"];
            CrystalDecisions.CrystalReports.Engine.Section TotalsSection = rpt2.ReportDefinition.Sections["Section5"];

            FieldObject ObjFld;


            // This PrintDocument is only used to list the paper sizes of the chosen printer. The
            // same printer name is given to the report so that the matched paper kind applies to
            // it.
            System.Drawing.Printing.PrintDocument PD1 = new System.Drawing.Printing.PrintDocument();
            PD1.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
            rpt2.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;

            // Each user margin value is multiplied by 55; the right margin also gets a fixed 275
            // added, and the left margin is always 275. For example, UpMargin 2 and RigthMargin 2
            // give topMargin 110 and rightMargin 385.
            PageMargins PREPM = new PageMargins();
            PREPM.topMargin = AdvancedPrint_Data.UpMargin * 55;
            PREPM.rightMargin = 275 + (AdvancedPrint_Data.RigthMargin) * 55;
            PREPM.leftMargin = 275;
            PREPM.bottomMargin = (AdvancedPrint_Data.BottomMargin)* 55;
            rpt2.PrintOptions.ApplyPageMargins(PREPM);
            int i, j;
            // The first paper whose name equals PaperName exactly (a case-sensitive comparison)
            // wins. If no name matches, the loop ends without setting PaperSize and the report
            // keeps its designed size.
            for (i = 0; i < PD1.PrinterSettings.PaperSizes.Count; i++)
            {
                j = 0;
                if (PD1.PrinterSettings.PaperSizes[i].PaperName ==
                    AdvancedPrint_Data.PaperName
                    )
                {
                    // The matched paper's raw kind (RawKind) is cast to Crystal's PaperSize.
                    j = Convert.ToInt32(PD1.PrinterSettings.PaperSizes[i].RawKind);
                    // The printer's raw paper kind number is used directly as the numeric value of
                    // Crystal's PaperSize enum.
                    rpt2.PrintOptions.PaperSize = (PaperSize)j;
                    break;
                }
            }
            rpt2.PrintOptions.PaperSource = PaperSource.Auto;

            // Orientation is always set explicitly, so whatever orientation the report was
            // designed with is overridden.
            if (AdvancedPrint_Data.IsLandScape ==true)
                rpt2.PrintOptions.PaperOrientation= PaperOrientation.Landscape;
            else
                rpt2.PrintOptions.PaperOrientation= PaperOrientation.Portrait;
            //*******************************************************************
            ObjFld = ReportTitle.ReportObjects["Sarbarg1"] as FieldObject;
            // The stored integer is read as a packed ARGB value by Color.FromArgb(int).
            ObjFld.Color = System.Drawing.Color.FromArgb(
            m_InvoicePrintSettingDA.GetIdByName("SarTitrOneColorCode"));
            // The style text is matched by substring and the checks run in order. "bold" sets
            // Bold, then "regular" resets the style to Regular, discarding Bold. Italic, Strikeout
            // and Underline are then OR-ed on. For example, "Bold, Italic" gives Bold|Italic,
            // while a text containing both "bold" and "regular" loses Bold. The same order of
            // checks is repeated for every field below.
            System.Drawing.FontStyle ddfd = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("bold") >= 0) ddfd = System.Drawing.FontStyle.Bold;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("regular") >= 0) ddfd = System.Drawing.FontStyle.Regular;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("italic") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Italic;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("strikeout") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Strikeout;
            if (m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontStyle").ToLower().IndexOf("underline") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Underline;
            // The stored size comes back through GetFloatByName and is cast to float for the Font
            // constructor.
            System.Drawing.Font ddf = new System.Drawing.Font(m_InvoicePrintSettingDA.GetStringLowByName("SarTitrOneFontName")
                , (float)m_InvoicePrintSettingDA.GetFloatByName("SarTitrOneFontSize"), ddfd);
            ObjFld.ApplyFont(ddf);
            // The title height scales by the same factor of 55 as the margins; for example,
            // ReportTitle_Height 10 gives 550.
            ObjFld.Height = AdvancedPrint_Data.ReportTitle_Height * 55;

			//**********************************************************************
			//تاریخ سند
            ObjFld = GroupHeaderSection.ReportObjects["SanadDate"] as FieldObject;
            Font FtN;
            ddfd = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("bold") >= 0) ddfd = System.Drawing.FontStyle.Bold;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("regular") >= 0) ddfd = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("italic") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Italic;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Strikeout;
            if (AdvancedPrint_Data.Cust_Print[2].GhalamStyle.ToLower().IndexOf("underline") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Underline;

            FtN = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[2].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[2].GhalamSize, ddfd);
            ObjFld.ApplyFont(FtN);

            int pppoo = AdvancedPrint_Data.Cust_Print[2].JahateNamayesh;
            // JahateNamayesh 1, 2 and 3 map to left, center and right. Any other value leaves the
            // alignment set in the report design.
            switch (pppoo)
            {
                    case 1:
                        ObjFld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                        break;
                    case 2:
                        ObjFld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                        break;
                    case 3:
                        ObjFld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                        break;
            }

            //*******************************************************************
            //کد کل
            ObjFld = GroupHeaderSection.ReportObjects["ColCode"] as FieldObject;
            ddfd = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("bold") >= 0) ddfd = System.Drawing.FontStyle.Bold;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("regular") >= 0) ddfd = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("italic") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Italic;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Strikeout;
            if (AdvancedPrint_Data.Cust_Print[3].GhalamStyle.ToLower().IndexOf("underline") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Underline;

            FtN = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[3].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[3].GhalamSize, ddfd);
            ObjFld.ApplyFont(FtN);

            pppoo = AdvancedPrint_Data.Cust_Print[3].JahateNamayesh;
            switch (pppoo)
            {
                case 1:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }
            //******************************************************************
            //شرح
            ObjFld = GroupHeaderSection.ReportObjects["Sharh"] as FieldObject;
            ddfd = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("bold") >= 0) ddfd = System.Drawing.FontStyle.Bold;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("regular") >= 0) ddfd = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("italic") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Italic;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Strikeout;
            if (AdvancedPrint_Data.Cust_Print[4].GhalamStyle.ToLower().IndexOf("underline") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Underline;

            FtN = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[4].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[4].GhalamSize, ddfd); 
            ObjFld.ApplyFont(FtN);

            pppoo = AdvancedPrint_Data.Cust_Print[4].JahateNamayesh;
            switch (pppoo)
            {
                case 1:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }
            //********************************************
            ObjFld = ReportTitle.ReportObjects["ManghoolBedFormul1"] as FieldObject;
            ObjFld.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
            FieldObject ObjFld1 = GroupHeaderSection.ReportObjects["Bed"] as FieldObject;
            //foot
            FieldObject ObjFld2 = TotalsSection.ReportObjects["SumBed1"] as FieldObject;
            ObjFld2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;


            ddfd = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("bold") >= 0) ddfd = System.Drawing.FontStyle.Bold;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("regular") >= 0) ddfd = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("italic") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Italic;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Strikeout;
            if (AdvancedPrint_Data.Cust_Print[5].GhalamStyle.ToLower().IndexOf("underline") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Underline;

            FtN = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[5].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[5].GhalamSize, ddfd);
            // ObjFld now refers to ManghoolBedFormul1 (reassigned above), so this font goes to the
            // title object and not to Sharh.
            ObjFld.ApplyFont(FtN);
            ObjFld1.ApplyFont(FtN);
            ObjFld2.ApplyFont(FtN);
            int pppoo1 = AdvancedPrint_Data.Cust_Print[5].JahateNamayesh;
            switch (pppoo1)
            {
                case 1:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    ObjFld1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    ObjFld2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    ObjFld1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    ObjFld2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    ObjFld1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    ObjFld2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }


            //*******************************************************

            ObjFld = ReportTitle.ReportObjects["ManghoolBesFormul1"] as FieldObject;
            ObjFld.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
            ObjFld1 = GroupHeaderSection.ReportObjects["Bes"] as FieldObject;
            ObjFld2 = TotalsSection.ReportObjects["SumBes1"] as FieldObject;
            ObjFld2.ObjectFormat.EnableSuppress = AdvancedPrint_Data.NoShowBedBes;
            ddfd = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("bold") >= 0) ddfd = System.Drawing.FontStyle.Bold;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("regular") >= 0) ddfd = System.Drawing.FontStyle.Regular;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("italic") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Italic;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("strikeout") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Strikeout;
            if (AdvancedPrint_Data.Cust_Print[6].GhalamStyle.ToLower().IndexOf("underline") >= 0) ddfd = ddfd | System.Drawing.FontStyle.Underline;

            FtN = new System.Drawing.Font(AdvancedPrint_Data.Cust_Print[6].GhalamName,
                (float)AdvancedPrint_Data.Cust_Print[6].GhalamSize, ddfd);
            ObjFld.ApplyFont(FtN);
            ObjFld1.ApplyFont(FtN);
            ObjFld2.ApplyFont(FtN);
            int pppoo2 = AdvancedPrint_Data.Cust_Print[6].JahateNamayesh;
            switch (pppoo2)
            {
                case 1:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    ObjFld1.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    ObjFld2.ObjectFormat.HorizontalAlignment = Alignment.LeftAlign;
                    break;
                case 2:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    ObjFld1.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    ObjFld2.ObjectFormat.HorizontalAlignment = Alignment.HorizontalCenterAlign;
                    break;
                case 3:
                    ObjFld.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    ObjFld1.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    ObjFld2.ObjectFormat.HorizontalAlignment = Alignment.RightAlign;
                    break;
            }


            //***************************************
            rpt2.SetDataSource(ds);
            // The Sarbarg1 parameter gets the "MyName" software setting, shown in the title field
            // styled earlier.
            rpt2.SetParameterValue("Sarbarg1", m_SoftwareSettingDA.GetStringByName("MyName"));
            rpt2.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
            // When ManghoolZero is true, the caller's amounts are ignored and both parameters
            // receive zero.
            if (AdvancedPrint_Data.ManghoolZero == true)
            {
                ManghoolBed = 0;
                MangoolBes = 0;
            }
            rpt2.SetParameterValue("ManghoolBed", ManghoolBed);
            rpt2.SetParameterValue("ManghoolBes", MangoolBes);


            //رنگ مندرجات                 


            for (int k1=2;k1< AdvancedPrint_Data.Cust_Print.Count;k1++)
            {
                // The empty catch silently skips an entry when a parameter is missing from the
                // report. A failure on "FR" also skips that entry's "FG" and "FB".
                try
                {
                    rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[k1].FieldName + "FR",
                        Color.FromArgb(AdvancedPrint_Data.Cust_Print[k1].GhalamForeColorCode).R);   //R
                    rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[k1].FieldName + "FG",
                        Color.FromArgb(AdvancedPrint_Data.Cust_Print[k1].GhalamForeColorCode).G);   //G
                    rpt2.SetParameterValue(AdvancedPrint_Data.Cust_Print[k1].FieldName + "FB",
                        Color.FromArgb(AdvancedPrint_Data.Cust_Print[k1].GhalamForeColorCode).B);   //B
                }
                catch
                {

                }
            }



            // DaftarName is always set to the same fixed text, whatever the data contains.
            rpt2.SetParameterValue("DaftarName", "دفتر روزنامـــــه");
            // The viewer is given the report only after every parameter is set, and Zoom(100)
            // shows it at full size.
            crystalReportViewer1.ReportSource = rpt2;
            crystalReportViewer1.Zoom(100);

        }
        #endregion
    }
}
