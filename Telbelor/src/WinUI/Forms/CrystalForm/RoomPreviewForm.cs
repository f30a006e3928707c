/*
 * Builds a room report for on-screen preview: the constructor configures the printer and page from
 * the given print settings, lays out the report's title, column titles and detail fields, binds
 * the dataset and parameters, and hands the report to the viewer. The column layout starts from
 * the report's page content width and places each visible column from the right edge toward the
 * left, suppressing any column that does not fit. The Load handler then trims the viewer's toolbar
 * and panels and sets the window caption.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

using Telbelor.Model;
using Telbelor.Model.PrintDATA;
using Telbelor.DA;
using Telbelor.WinUI.Forms.ReportsForm;



namespace Telbelor.WinUI.Forms.CrystalForm
{
    /// <summary>
    /// Summary description for RoomPreviewForm.
    /// </summary>
    public partial class RoomPreviewForm : BasePrintPreviewForm
    {
        /// <summary>
        /// Report instance that the constructor lays out and then assigns as the viewer's report
        /// source.
        /// </summary>
        private Telbelor.WinUI.Forms.ReportsForm.Room_CrystalReport rpt;
        /// <summary>
        /// Settings access used only to read the "MyName" value that fills the ReportTitle1
        /// parameter.
        /// </summary>
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// Layout order matters: printer options are set before PageContentWidth is read, and the
        /// title box is positioned before the column loop, because the column titles are centred
        /// vertically inside that box.
        /// </summary>
        public RoomPreviewForm(Telbelor.WinUI.Forms.DataSet.Room_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data)
        {
            
                //
                // Erforderlich für die Windows Form-Designerunterstützung
                //
                InitializeComponent();

            // Created here because the report parameters at the end of the constructor read a
            // setting through it.
            m_SoftwareSettingDA=new SoftwareSettingDA();
        
            rpt=new Room_CrystalReport();
 

            CrystalDecisions.CrystalReports.Engine.Section MySec;
            CrystalDecisions.CrystalReports.Engine.Section DetailSec;
            CrystalDecisions.CrystalReports.Engine.Section FooterSec;

            // Sections are fetched by their designed names: Section2 holds the titles and title
            // box, Section3 is the detail row, and Section4 is fetched but not changed below.
            MySec=rpt.ReportDefinition.Sections["Section2"];
            DetailSec=rpt.ReportDefinition.Sections["Section3"];
            FooterSec=rpt.ReportDefinition.Sections["Section4"];

            // Detail row height is the configured row height times 55, minus 20; for example a row
            // height of 2 gives 2*55-20 = 90. Every visible field is later set to this height.
            DetailSec.Height=(AdvancedPrint_Data.ReportRow_Height*55)-20;

            CrystalDecisions.CrystalReports.Engine.FieldObject MyField;
            CrystalDecisions.CrystalReports.Engine.LineObject LineHor;
            CrystalDecisions.CrystalReports.Engine.TextObject TitrField;
            CrystalDecisions.CrystalReports.Engine.BoxObject TitrBox, DetailBox;



            PrintDocument pr;
   
            // Used only to read the paper sizes offered by the chosen printer in the loop below.
            pr=new PrintDocument();

            pr.PrinterSettings.PrinterName=AdvancedPrint_Data.MyPrinter;


            //تنظيم تنظيمات متدوليه چاپگر

            rpt.PrintOptions.PrinterName=AdvancedPrint_Data.MyPrinter;

            CrystalDecisions.Shared.PageMargins MyMargin;
            MyMargin=new CrystalDecisions.Shared.PageMargins();

            // Margins are the configured values times 55, with 275 added on the right and a fixed
            // 275 on the left; for example RigthMargin 4 gives a right margin of 275+4*55 = 495.
            MyMargin.topMargin=AdvancedPrint_Data.UpMargin*55;
            MyMargin.rightMargin=275+AdvancedPrint_Data.RigthMargin*55; //275 عرض لبه كاغذ است
            MyMargin.leftMargin=275; 
            MyMargin.bottomMargin=AdvancedPrint_Data.BottomMargin*55;
            rpt.PrintOptions.ApplyPageMargins(MyMargin);


            int i,j;
            // Searches the printer's paper list by exact name; the first match wins and ends the
            // loop.
            for(i=0;i<pr.PrinterSettings.PaperSizes.Count;i++)
            {
                j=0;
                if(pr.PrinterSettings.PaperSizes[i].PaperName==AdvancedPrint_Data.PaperName)
                {
                    // The matched paper's raw kind (RawKind) is cast straight to the Crystal
                    // paper size. If no paper name matches, the report keeps its designed paper
                    // size.
                    j=Convert.ToInt32(pr.PrinterSettings.PaperSizes[i].RawKind);
                    rpt.PrintOptions.PaperSize=(CrystalDecisions.Shared.PaperSize) j;
                    break;
                }
            }
            // Orientation is chosen only by the IsLandScape flag; the paper source is always left
            // to the printer.
            rpt.PrintOptions.PaperSource=CrystalDecisions.Shared.PaperSource.Auto;

            if(AdvancedPrint_Data.IsLandScape)
            {
                rpt.PrintOptions.PaperOrientation=CrystalDecisions.Shared.PaperOrientation.Landscape;
            }
            else
            {
                rpt.PrintOptions.PaperOrientation=CrystalDecisions.Shared.PaperOrientation.Portrait;
            }
            //پایان تنظیم تنظیمات متدوليه چاپگر



            //render columns
            int PageWidth=rpt.PrintOptions.PageContentWidth;

            // Centres the report title: with a content width of 10000 and a field width of 4000,
            // Left becomes (10000-4000)/2 = 3000. A field wider than the page is pinned to the
            // left edge instead.
            MyField=MySec.ReportObjects["ReportTitle1"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if(PageWidth-MyField.Width>=0)
            {
                MyField.Left=(int)((PageWidth-MyField.Width)/2);
            }
            else
            {
                MyField.Left=0;
            }
            MyField.ObjectFormat.HorizontalAlignment=CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

            // Same centring for the description title, which also takes the configured colour,
            // font and height.
            MyField=MySec.ReportObjects["TozihateTitr"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
            if(PageWidth-MyField.Width>=0)
            {
                MyField.Left=(int)((PageWidth-MyField.Width)/2);

            }
            else
            {
                MyField.Left=0;
            }
            MyField.ObjectFormat.HorizontalAlignment=CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
            MyField.Color=Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);

            FontStyle MyFontStyle=FontStyle.Regular;
            // The style string is searched case-insensitively for keywords: "bold" sets Bold, a
            // later "regular" resets to Regular and drops Bold, and italic, strikeout and
            // underline are added as flags. For example "Bold, Italic" gives Bold|Italic, while
            // "Bold Regular" gives Regular.
            if(AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold")>=0)
            {
                MyFontStyle=FontStyle.Bold;
            }
            if(AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular")>=0)
            {
                MyFontStyle=FontStyle.Regular;
            }
            if(AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic")>=0)
            {
                MyFontStyle=MyFontStyle|FontStyle.Italic;
            }
            if(AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout")>=0)
            {
                MyFontStyle=MyFontStyle|FontStyle.Strikeout;
            }
            if(AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline")>=0)
            {
                MyFontStyle=MyFontStyle|FontStyle.Underline;
            }
            // The description title's height comes from ReportTitle_Height, not from
            // ReportColTitleHeight.
            Font tozihateTitrFont=new Font(AdvancedPrint_Data.TozihateTitrFontName,(float)AdvancedPrint_Data.TozihateTitrFontSize,MyFontStyle);
            MyField.ApplyFont(tozihateTitrFont);
            MyField.Height=AdvancedPrint_Data.ReportTitle_Height*55;

            // Column title box spans the full content width and sits 55 below the description
            // title's bottom edge, with a height of ReportColTitleHeight*55.
            TitrBox=MySec.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            TitrBox.Top=MyField.Top+MyField.Height+55;
            TitrBox.Bottom=TitrBox.Top+AdvancedPrint_Data.ReportColTitleHeight*55;
            TitrBox.Left=0;
            TitrBox.Right=PageWidth;
            TitrBox.EnableExtendToBottomOfSection=true;
            TitrBox.LineThickness=30;

            // Column title style is parsed by the same keyword rules; this one font is later
            // applied to every visible column title.
            MyFontStyle=FontStyle.Regular;
            if(AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold")>=0)
            {
                MyFontStyle=FontStyle.Bold;
            }
            if(AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular")>=0)
            {
                MyFontStyle=FontStyle.Regular;
            }
            if(AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic")>=0)
            {
                MyFontStyle=MyFontStyle|FontStyle.Italic;
            }
            if(AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout")>=0)
            {
                MyFontStyle=MyFontStyle|FontStyle.Strikeout;
            }
            if(AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline")>=0)
            {
                MyFontStyle=MyFontStyle|FontStyle.Underline;
            }
            Font TitrFont=new Font(AdvancedPrint_Data.TitrFontName,(float)AdvancedPrint_Data.TitrFontSize,MyFontStyle);

            // Detail box is stretched across the content width with zero top and bottom, so it
            // forms a horizontal line at the top of each row.
            DetailBox=DetailSec.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
            DetailBox.Left=0;
            DetailBox.Right=PageWidth;
            DetailBox.Top=0;
            DetailBox.Bottom=0;
            DetailBox.LineThickness=30;

            LineHor=DetailSec.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
            // With HorizentalLine off, the detail line is hidden rather than resized.
            if(AdvancedPrint_Data.HorizentalLine)
            {
                LineHor.Left=0;
                LineHor.Right=rpt.PrintOptions.PageContentWidth;
                LineHor.EnableExtendToBottomOfSection=true;
            }
            else
            {
                LineHor.ObjectFormat.EnableSuppress=true;
            }
            i=0;
            // Holds the index of the last column actually placed; after the loop that column, the
            // leftmost one, loses its left border.
            int sabet=i;
            
            
            // Walks the configured columns in order; each entry names a detail field, and its
            // title object has the same name with "1" appended.
            while(i<AdvancedPrint_Data.Cust_Print.Count)
            {
                //Field
                MyField=DetailSec.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                TitrField=DetailSec.ReportObjects[AdvancedPrint_Data.Cust_Print[i].FieldName+"1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                
                
                
                // Entries whose field name is not found in the detail section are skipped
                // entirely, whether or not they are marked visible.
                if(AdvancedPrint_Data.Cust_Print[i].Namayesh)
                {
                    if(MyField!=null)
                    {
                        //اعمال فونت به فيلد مورد نظر
                        //--------
                        MyFontStyle=FontStyle.Regular;
                        if(AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("bold")>=0)
                        {
                            MyFontStyle=FontStyle.Bold;
                        }
                        if(AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("regular")>=0)
                        {
                            MyFontStyle=FontStyle.Regular;
                        }
                        if(AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("italic")>=0)
                        {
                            MyFontStyle=MyFontStyle|FontStyle.Italic;
                        }
                        if(AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("strikeout")>=0)
                        {
                            MyFontStyle=MyFontStyle|FontStyle.Strikeout;
                        }
                        if(AdvancedPrint_Data.Cust_Print[i].GhalamStyle.ToLower().IndexOf("underline")>=0)
                        {
                            MyFontStyle=MyFontStyle|FontStyle.Underline;
                        }
                    
                       // Field font follows the same keyword rules as the titles, using this
                       // column's own font name, size and style.
                       Font drawFont = new Font(AdvancedPrint_Data.Cust_Print[i].GhalamName,(float)AdvancedPrint_Data.Cust_Print[i].GhalamSize,MyFontStyle );
                        MyField.ApplyFont(drawFont);

                        //-----------


                        //Alignment

                        switch (AdvancedPrint_Data.Cust_Print[i].JahateNamayesh)
                        {
                            // Direction 1 is left, 2 centre and 3 right; any other value keeps the
                            // alignment set in the report design.
                            case 1:
                                MyField.ObjectFormat.HorizontalAlignment=CrystalDecisions.Shared.Alignment.LeftAlign;
                                break;
                            case 2:
                                MyField.ObjectFormat.HorizontalAlignment=CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                                break;
                            case 3:
                                MyField.ObjectFormat.HorizontalAlignment=CrystalDecisions.Shared.Alignment.RightAlign;
                                break;
                        }
                    

                        
                        MyField.Height=DetailSec.Height;
                        // Column width is the configured width times 55, and each column also uses
                        // a 40-unit gap. For example, starting from 10000, a width of 20 uses
                        // 1100+40, so this field's Left is 8860; a next width of 10 moves the edge
                        // to 8860-590 = 8270.
                        MyField.Width=AdvancedPrint_Data.Cust_Print[i].Pahna*55;
                        PageWidth-=MyField.Width+40;

                        
                        // Once the remaining width goes negative the column does not fit, so it
                        // and its title are hidden and the loop stops with i still pointing at it.
                        if(PageWidth>=0)
                        {
                            MyField.Left=PageWidth;
                            MyField.Top=0;

                            TitrField.ApplyFont(TitrFont);
                            TitrField.Color=Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
                            TitrField.Left=PageWidth;
                            TitrField.ObjectFormat.HorizontalAlignment=CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                            TitrField.Text=AdvancedPrint_Data.Cust_Print[i].OnvaneTitr;

                            TitrField.Width=MyField.Width;
                            TitrField.Height=AdvancedPrint_Data.ReportColTitleHeight*55;
                            // Title text is placed at the vertical middle of the title box, with
                            // the same left edge and width as its field.
                            TitrField.Top=TitrBox.Top+(int)((TitrBox.Bottom-TitrBox.Top)/2);
                            sabet=i;
                        }
                        else
                        {
                            MyField.ObjectFormat.EnableSuppress=true;
                            TitrField.ObjectFormat.EnableSuppress=true;
                            break;
                        }

                        // Vertical lines are drawn as each column's left border; the leftmost
                        // column's border is removed after the loop.
                        if(AdvancedPrint_Data.VerticalLine)
                        {
                            MyField.Border.LeftLineStyle=CrystalDecisions.Shared.LineStyle.SingleLine;
                        }


                        
                    }

                }//End if Namayesh
                else
                {
                    // Columns not marked for display are hidden, both the field and its title.
                    if(MyField!=null)
                    {
                        MyField.ObjectFormat.EnableSuppress=true;
                        TitrField.ObjectFormat.EnableSuppress=true;
                    }
                }
                i++;
            }//End While

            // Runs whenever the list is non-empty; if no column was placed, sabet is still 0 and
            // the first entry's border is cleared.
            if(sabet<AdvancedPrint_Data.Cust_Print.Count)
            {
                MyField=DetailSec.ReportObjects[AdvancedPrint_Data.Cust_Print[sabet].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                TitrField=DetailSec.ReportObjects[AdvancedPrint_Data.Cust_Print[sabet].FieldName+"1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
                
                if(MyField!=null)
                {
                    MyField.Border.LeftLineStyle=CrystalDecisions.Shared.LineStyle.NoLine;
                    TitrField.Border.LeftLineStyle=CrystalDecisions.Shared.LineStyle.NoLine;
                }
            }
            
            //غیرفعال کردن بقیه کنترلها
            for(j=i;j<AdvancedPrint_Data.Cust_Print.Count;j++)
            {
                MyField=DetailSec.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
                TitrField=DetailSec.ReportObjects[AdvancedPrint_Data.Cust_Print[j].FieldName+"1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

                if(MyField!=null)
                {
                    MyField.ObjectFormat.EnableSuppress=true;
                    TitrField.ObjectFormat.EnableSuppress=true;
                }
                
            }

            
            


            //-----انتصاب دیتا به گزارش

            rpt.SetDataSource(ds);
            // Data and parameters are bound after the layout; ReportTitle1 takes the "MyName"
            // setting rather than a value from the print settings.
            string MyName;

            MyName=m_SoftwareSettingDA.GetStringByName("MyName");

            rpt.SetParameterValue("ReportDate",AdvancedPrint_Data.ReportDate);
            rpt.SetParameterValue("TozihateTitr",AdvancedPrint_Data.TozihateTitr);
            rpt.SetParameterValue("ReportTitle1",MyName);
            
            // Viewer shows the report at 100 percent zoom.
            this.crystalReportViewer1.ReportSource=rpt;
           
            crystalReportViewer1.Zoom(100);
            ds=null;
        }

        /// <summary>
        /// Runs on form load and hides the viewer's close, group tree and refresh buttons, its
        /// group tree, status bar and background edge.
        /// </summary>
        private void RoomPreviewForm_Load(object sender, System.EventArgs e)
        {
            crystalReportViewer1.ShowCloseButton=false;
            crystalReportViewer1.ShowGroupTreeButton=false;
            crystalReportViewer1.ShowRefreshButton=false;
            crystalReportViewer1.DisplayBackgroundEdge=false;
            crystalReportViewer1.DisplayGroupTree=false;
            crystalReportViewer1.DisplayStatusBar=false;

            // Overrides the designer's single border with a 3D border; the viewer is already
            // docked to fill in the designer.
            crystalReportViewer1.BorderStyle=BorderStyle.Fixed3D;
            crystalReportViewer1.Dock=DockStyle.Fill;
            // Replaces the designer's placeholder caption "." with the report's title.
            this.Text="صورت وضعیت";

        }
    }
}
