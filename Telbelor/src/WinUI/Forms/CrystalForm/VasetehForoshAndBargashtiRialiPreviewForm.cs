/*
 * Builds a Crystal Reports preview of the VasetehForoshAndBargashtiRiali report from a data set
 * and the user's saved print settings. The constructor applies the printer, margins, paper and
 * orientation to the report, then lays out the header objects against the resulting page content
 * width. Next it places the detail columns from right to left using the Cust_Print entries, hiding
 * any column that is switched off or no longer fits. Finally it binds the data and parameters and
 * hands the report to the viewer. The Load handler trims the viewer's chrome, and FormClosed
 * releases the viewer and the report.
 */
namespace Telbelor.WinUI.Forms.CrystalForm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Reflection;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using DA;
    using Model.PrintDATA;
    using ReportsForm;
    using DataSet;

    /// <summary>
    /// All report layout happens in the constructor, before the form is shown; the viewer only
    /// displays the finished report.
    /// </summary>
    public class VasetehForoshAndBargashtiRialiPreviewForm : BasePrintPreviewForm
	{
		
		/// <summary>
		/// Created in the constructor and released in the FormClosed handler, which closes and
		/// disposes it after the viewer.
		/// </summary>
		private Telbelor.WinUI.Forms.ReportsForm.VasetehForoshAndBargashtiRiali_CrystalReport rpt;
		/// <summary>
		/// Used only to read the software settings that fill the company parameters.
		/// </summary>
		private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
		private System.ComponentModel.IContainer components;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		
		public VasetehForoshAndBargashtiRialiPreviewForm(Telbelor.WinUI.Forms.DataSet.VasetehForoshAndBargashtiRiali_DataSet ds,
                                                         AdvancedPrintDATA AdvancedPrint_Data,string VasetehName,
                                                         string FromDate,string ToDate,string VasetehType)
		{
			// Must run first because it creates crystalReportViewer1, which receives the report at
			// the end of the constructor.
			InitializeComponent();
			this.m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
			this.rpt = new Telbelor.WinUI.Forms.ReportsForm.VasetehForoshAndBargashtiRiali_CrystalReport();
			
			Section sectionHeader=this.rpt.ReportDefinition.Sections["Section2"];
			Section sectionDetail=this.rpt.ReportDefinition.Sections["Section3"];
			Section sectionFooter=this.rpt.ReportDefinition.Sections["Section4"];
			// Row height is scaled by 55 and reduced by 20; for example, ReportRow_Height 5 gives
			// a detail height of 255.
			sectionDetail.Height=AdvancedPrint_Data.ReportRow_Height*55-20;
			
			LineObject LineHorDetail;
			TextObject TextEnd;
			
			// This PrintDocument is only used to list the paper sizes of the chosen printer.
			System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
			p.PrinterSettings.PrinterName=AdvancedPrint_Data.MyPrinter;
			this.rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
			PageMargins pageMargins = new PageMargins();
			pageMargins.topMargin = AdvancedPrint_Data.UpMargin*55;
			// The left margin is fixed at 275, and the right margin adds the user's value on top
			// of that; for example, RigthMargin 2 gives 275 + 110 = 385.
			pageMargins.rightMargin =275+ AdvancedPrint_Data.RigthMargin*55;
			pageMargins.leftMargin =275;
			pageMargins.bottomMargin =AdvancedPrint_Data.BottomMargin*55;
			this.rpt.PrintOptions.ApplyPageMargins(pageMargins);
			
			for(int i=0;i<p.PrinterSettings.PaperSizes.Count;i++)
			{
				int rawKind=0;
				if (p.PrinterSettings.PaperSizes[i].PaperName ==AdvancedPrint_Data.PaperName)
				{
					// The matched paper's raw kind (RawKind) is cast straight to the Crystal
					// paper size. The first entry whose PaperName equals the saved name exactly
					// (case-sensitive) wins. If no entry matches, the report keeps its own paper
					// size.
					rawKind = Convert.ToInt32(p.PrinterSettings.PaperSizes[i].RawKind);
					this.rpt.PrintOptions.PaperSize =(CrystalDecisions.Shared.PaperSize)rawKind;
					break;
				}
			}
			
			this.rpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
			if (AdvancedPrint_Data.IsLandScape)
			{
				this.rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
			}
			else
			{
				this.rpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
			}
			
			//***************Header Config*************
			int BodyWidth=this.rpt.PrintOptions.PageContentWidth;
			TextObject Title_Obj=(sectionHeader.ReportObjects["Title"] as TextObject);
			// Centers the title, clamping to 0 when it is wider than the page; for example, width
			// 10000 and title 3000 give Left 3500.
			if ((BodyWidth - Title_Obj.Width) / 2 >= 0)
			{
				Title_Obj.Left=((BodyWidth - Title_Obj.Width) / 2);
			}
			else
			{
				Title_Obj.Left = 0;
			}
			Title_Obj.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
			
			FieldObject VasetehName_Obj=(sectionHeader.ReportObjects["VasetehName"] as FieldObject);
			VasetehName_Obj.Left=Title_Obj.Left-VasetehName_Obj.Width-10;
            
			TextObject VasetehTypeText_Obj = (sectionHeader.ReportObjects["VasetehTypeText"] as TextObject);
            // The header is laid out from the right edge, starting 50 in, with each value placed
            // 10 to the left of its label.
            VasetehTypeText_Obj.Left = BodyWidth - VasetehTypeText_Obj.Width - 50;
            
			FieldObject VasetehType_Obj = (sectionHeader.ReportObjects["VasetehType"] as FieldObject);
			VasetehType_Obj.Left=VasetehTypeText_Obj.Left-VasetehType_Obj.Width-10;
			
			BoxObject box=(sectionHeader.ReportObjects["Box_FromToDate"] as BoxObject);
			// Both date labels sit 200 inside the box's right edge, and each value sits 50 left of
			// its label. The box's left edge is then taken from the ToDate value, 55 further left.
			box.Right=BodyWidth-50;
			
			TextObject FromDateText_Obj=(sectionHeader.ReportObjects["FromDateText"] as TextObject);
			FromDateText_Obj.Left=box.Right-FromDateText_Obj.Width-200;
			FieldObject FromDate_obj=(sectionHeader.ReportObjects["FromDate"] as FieldObject);
			FromDate_obj.Left=FromDateText_Obj.Left-FromDate_obj.Width-50;
            
			TextObject ToTextObj=(sectionHeader.ReportObjects["ToDateText"] as TextObject);
			ToTextObj.Left=box.Right-ToTextObj.Width-200;
			FieldObject ToDate_obj=(sectionHeader.ReportObjects["ToDate"] as FieldObject);
			ToDate_obj.Left=ToTextObj.Left-ToDate_obj.Width-50;
			box.Left=ToDate_obj.Left-55;
            
			FieldObject TozihateObj=(sectionHeader.ReportObjects["TozihateTitr"] as FieldObject);
			if ((BodyWidth - TozihateObj.Width) / 2 >= 0)
			{
				TozihateObj.Left=(BodyWidth - TozihateObj.Width) / 2;
			}
			else
			{
				TozihateObj.Left = 0;
			}
			TozihateObj.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
			
			// Style words are matched as case-insensitive substrings. "regular" resets any bold,
			// so "Bold Regular" gives Regular, while italic, strikeout and underline are OR'd on
			// top; for example, "Bold Italic" gives Bold|Italic.
			FontStyle TozihateFontStyle = FontStyle.Regular;
			if(AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
			{
				TozihateFontStyle = FontStyle.Bold;
			}
			if(AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
			{
				TozihateFontStyle = FontStyle.Regular;
			}
			
			if(AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
			{
				TozihateFontStyle = TozihateFontStyle | FontStyle.Italic;
			}
			if(AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
			{
				TozihateFontStyle = TozihateFontStyle | FontStyle.Strikeout;
			}
			if(AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
			{
				TozihateFontStyle = TozihateFontStyle | FontStyle.Underline;
			}
			
			Font TozihateIntFont=new Font(AdvancedPrint_Data.TozihateTitrFontName,AdvancedPrint_Data.TozihateTitrFontSize,TozihateFontStyle);
			TozihateObj.ApplyFont(TozihateIntFont);
			
			TozihateObj.Height=AdvancedPrint_Data.ReportTitle_Height*55;
			
			BoxObject BoxTitle=(sectionHeader.ReportObjects["TitleBox"] as BoxObject);
			// The column title box starts 55 below the TozihateTitr field, is
			// ReportColTitleHeight*55 tall and spans the full content width; its vertical middle
			// later positions each column heading.
			BoxTitle.Top=TozihateObj.Top+TozihateObj.Height+55;
			BoxTitle.Bottom=BoxTitle.Top+AdvancedPrint_Data.ReportColTitleHeight*55;
			BoxTitle.Left=0;
			BoxTitle.Right=BodyWidth;
			BoxTitle.EnableExtendToBottomOfSection=true;
			BoxTitle.LineThickness=30;
			
			
			FontStyle style = FontStyle.Regular;
			if(AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
			{
				style = FontStyle.Bold;
			}
			if(AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
			{
				style = FontStyle.Regular;
			}
			
			if(AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
			{
				style = style | FontStyle.Italic;
			}
			if(AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
			{
				style = style | FontStyle.Strikeout;
			}
			if(AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
			{
				style = style | FontStyle.Underline;
			}
			
			// This single font is shared by every column heading text; the variable is reused
			// below for each column's own field font.
			Font intFont=new Font(AdvancedPrint_Data.TitrFontName,AdvancedPrint_Data.TitrFontSize,style);
			
			//***************Detail of Report*************
			BoxObject BoxDetail=(sectionDetail.ReportObjects["BoxDetail"] as BoxObject);
			BoxDetail.Left=0;
			BoxDetail.Right=BodyWidth;
			BoxDetail.Top=0;
			BoxDetail.Bottom=0;
			BoxDetail.LineThickness=30;
			
			LineHorDetail=(sectionDetail.ReportObjects["LineHorDetail"] as LineObject);
			if (AdvancedPrint_Data.HorizentalLine)
			{
				LineHorDetail.Left = 0;
				LineHorDetail.Right = this.rpt.PrintOptions.PageContentWidth;
				LineHorDetail.EnableExtendToBottomOfSection=true;
			}
			else
			{
				LineHorDetail.ObjectFormat.EnableSuppress = true;
			}
			
			// ZakharinSotoon records the index of the last column that was placed, starting at 0.
			// i2 is declared outside the loop because its final value is reused by the suppression
			// loop below.
			int i2=0;
			int ZakharinSotoon=i2;
			i2=0;
			for(;i2<AdvancedPrint_Data.Cust_Print.Count;i2++)
			{
				
				// Each Cust_Print entry names a detail field, and its heading is the text object
				// named FieldName plus "1". Entries whose field is not found in the section are
				// skipped.
				FieldObject fieldObject = (sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName] as FieldObject);
				TextEnd=(sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[i2].FieldName+"1"] as TextObject);
				
				if (AdvancedPrint_Data.Cust_Print[i2].Namayesh)
				{
					if (fieldObject != null)
					{
						style = FontStyle.Regular;
						if(AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("bold") >= 0)
						{
							style = FontStyle.Bold;
						}
						if(AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("regular") >= 0)
						{
							style = FontStyle.Regular;
						}
						
						if(AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("italic") >= 0)
						{
							style = style | FontStyle.Italic;
						}
						if(AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
						{
							style = style | FontStyle.Strikeout;
						}
						if(AdvancedPrint_Data.Cust_Print[i2].GhalamStyle.ToLower().IndexOf("underline") >= 0)
						{
							style = style | FontStyle.Underline;
						}
						Font font = new Font(AdvancedPrint_Data.Cust_Print[i2].GhalamName,AdvancedPrint_Data.Cust_Print[i2].GhalamSize,style);
						
						fieldObject.ApplyFont(font);
						
						// 1, 2 and 3 map to left, center and right alignment; any other value
						// keeps the alignment from the report design.
						switch(AdvancedPrint_Data.Cust_Print[i2].JahateNamayesh)
						{
							case 1:
								fieldObject.ObjectFormat.HorizontalAlignment=Alignment.LeftAlign;
								break;
							case 2:
								fieldObject.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
								break;
							case 3:
								fieldObject.ObjectFormat.HorizontalAlignment=Alignment.RightAlign;
								break;
						}
						fieldObject.Height=sectionDetail.Height;
						fieldObject.Width=AdvancedPrint_Data.Cust_Print[i2].Pahna*55;
						// Columns are placed right to left, each taking its width plus a 40 gap.
						// For example, from 10000, Pahna 20 gives width 1100 and Left 8860; Pahna
						// 10 next gives width 550 and Left 8270.
						BodyWidth=BodyWidth-fieldObject.Width-40;
						// A negative edge means the column does not fit, so it and its heading are
						// hidden and the loop stops with i2 at that entry.
						if (BodyWidth >= 0)
						{
							fieldObject.Left=BodyWidth;
							fieldObject.Top=0;
							TextEnd.ApplyFont(intFont);
							TextEnd.Color=Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
							TextEnd.Left=BodyWidth;
							TextEnd.ObjectFormat.HorizontalAlignment=Alignment.HorizontalCenterAlign;
							TextEnd.Text=AdvancedPrint_Data.Cust_Print[i2].OnvaneTitr;
							TextEnd.Width=fieldObject.Width;
							TextEnd.Height=AdvancedPrint_Data.ReportColTitleHeight*55;
							// Heading top is the middle of TitleBox; for example, a top of 500 and
							// a bottom of 800 give 650.
							TextEnd.Top=BoxTitle.Top+(BoxTitle.Bottom-BoxTitle.Top)/2;
							ZakharinSotoon=i2;
						}
						else
						{
							fieldObject.ObjectFormat.EnableSuppress=true;
							TextEnd.ObjectFormat.EnableSuppress=true;
							break;
						}
						// The left border on each placed field draws the vertical separator
						// between columns.
						if (AdvancedPrint_Data.VerticalLine)
                        {
							fieldObject.Border.LeftLineStyle = LineStyle.SingleLine;
						}
					}
				}
				else if (fieldObject != null)
				{
					fieldObject.ObjectFormat.EnableSuppress=true;
					TextEnd.ObjectFormat.EnableSuppress=true;
				}
			}
			
			
			TextObject textTempZalzale;
			FieldObject fieldTempZalzale;
			// Clears the separator on the last placed column, which is the leftmost one. When no
			// column was placed, entry 0 is used.
			fieldTempZalzale=(sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[ZakharinSotoon].FieldName] as FieldObject);
			textTempZalzale=(sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[ZakharinSotoon].FieldName+"1"] as TextObject);
			fieldTempZalzale.Border.LeftLineStyle=LineStyle.NoLine;
			textTempZalzale.Border.LeftLineStyle=LineStyle.NoLine;
			
			// After a break, i2 points at the column that overflowed, and it plus every later
			// entry is hidden. When the loop ran to the end, i2 equals Count and this does
			// nothing.
			for (int j2 = i2; j2 < AdvancedPrint_Data.Cust_Print.Count; j2++)
			{
				fieldTempZalzale=(sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[j2].FieldName] as FieldObject);
				textTempZalzale=(sectionDetail.ReportObjects[AdvancedPrint_Data.Cust_Print[j2].FieldName+"1"] as TextObject);
				if (fieldTempZalzale != null)
				{
					fieldTempZalzale.ObjectFormat.EnableSuppress=true;
					textTempZalzale.ObjectFormat.EnableSuppress=true;
				}
			}
			
			// The data and parameters are set after the layout. Parameter names must match the
			// parameter fields defined in the report.
			this.rpt.SetDataSource(ds);
			this.rpt.SetParameterValue("MyspecShow",this.m_SoftwareSettingDA.GetBoolByName("InsertMySpecInMali"));
			this.rpt.SetParameterValue("MyName",this.m_SoftwareSettingDA.GetStringByName("MyName"));
			this.rpt.SetParameterValue("MyAliasName",this.m_SoftwareSettingDA.GetStringByName("MyAliasName"));
			this.rpt.SetParameterValue("MyTel",this.m_SoftwareSettingDA.GetStringByName("MyTel"));
			this.rpt.SetParameterValue("MyFax",this.m_SoftwareSettingDA.GetStringByName("MyFax"));
			this.rpt.SetParameterValue("MyAddress",this.m_SoftwareSettingDA.GetStringByName("MyAddress"));
			this.rpt.SetParameterValue("VasetehName",VasetehName);
			this.rpt.SetParameterValue("FromDate",FromDate);
			this.rpt.SetParameterValue("ToDate",ToDate);
			this.rpt.SetParameterValue("ReportDate",AdvancedPrint_Data.ReportDate);
            this.rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
            // The user name comes from the static current user held by HomePage.
            this.rpt.SetParameterValue("UserName", HomePage.CurrentUser_Data.UserName);
            this.rpt.SetParameterValue("VasetehType", VasetehType);
            this.crystalReportViewer1.ReportSource=this.rpt;
            crystalReportViewer1.Zoom(100);
            ds = null;
		}
		
		/// <summary>
		/// Hides the close, refresh and group-tree controls and the status bar, switches the border
		/// from the designer's FixedSingle to Fixed3D, and sets the window caption.
		/// </summary>
		void VasetehForoshAndBargashtiRialiPreviewForm_Load(object sender, EventArgs e)
		{
			this.crystalReportViewer1.ShowCloseButton=false;
			this.crystalReportViewer1.ShowGroupTreeButton=false;
			this.crystalReportViewer1.ShowRefreshButton=false;
			this.crystalReportViewer1.DisplayBackgroundEdge=false;
			this.crystalReportViewer1.DisplayGroupTree=false;
			this.crystalReportViewer1.DisplayStatusBar=false;
			this.crystalReportViewer1.BorderStyle=BorderStyle.Fixed3D;
			this.crystalReportViewer1.Dock=DockStyle.Fill;
			this.Text = "گزارش ریالی فروش و برگشتی واسطه ";
		}
		/// <summary>
		/// Disposes the viewer first, then closes and disposes the report. It then forces a full
		/// collection and blocks until pending finalizers have run.
		/// </summary>
		void VasetehForoshAndBargashtiRialiPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.crystalReportViewer1.Dispose();
			this.rpt.Close();
			this.rpt.Dispose();
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}

        /// <summary>
        /// Standard designer disposal: components is only disposed when it has been set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the viewer docked to fill the form and wires the Load and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(701, 583);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // VasetehForoshAndBargashtiRialiPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 583);
            this.Controls.Add(this.crystalReportViewer1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "VasetehForoshAndBargashtiRialiPreviewForm";
            this.Load += new System.EventHandler(this.VasetehForoshAndBargashtiRialiPreviewForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VasetehForoshAndBargashtiRialiPreviewForm_FormClosed);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
