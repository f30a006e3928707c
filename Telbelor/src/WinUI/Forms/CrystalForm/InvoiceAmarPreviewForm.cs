/*
 * Builds a print preview of a Crystal invoice report whose page setup and column layout come from
 * a print-settings object. The three-argument constructor creates the report and applies printer,
 * margins, paper and orientation. It centers the title fields, then lays the detail columns from
 * right to left across the content width, hiding columns that are switched off or don't fit, and
 * showing a total under each placed column that has one. It then binds the data set and sets the
 * title, date and per-column colour parameters before handing the report to the viewer. Load trims
 * the viewer's toolbar, and FormClosed releases the viewer and the report.
 */
using CrystalDecisions.Shared;
using Telbelor.Model.PrintDATA;
using Telbelor.WinUI.Forms.DataSet;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms.CrystalForm
{
	/// <summary>
	/// Every layout decision happens once, in the constructor, before the report reaches the
	/// viewer. Changing a setting means building a new form.
	/// </summary>
	public class InvoiceAmarPreviewForm : BasePrintPreviewForm
	{
		private System.ComponentModel.IContainer components = null;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		/// <summary>
		/// Only the three-argument constructor assigns this report. The FormClosed handler calls
		/// Close and Dispose on it.
		/// </summary>
		private Telbelor.WinUI.Forms.ReportsForm.InvoiceAmar_CrystalReport rpt;
		/// <summary>
		/// Standard designer disposal. The container is released only on an explicit Dispose, not
		/// from a finalizer, and the base form disposes its own controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates the viewer filling the whole client area, and wires the Load and FormClosed
		/// handlers that the rest of the class depends on.
		/// </summary>
		private void InitializeComponent()
		{
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			base.SuspendLayout();
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.SelectionFormula = "";
			this.crystalReportViewer1.Size = new System.Drawing.Size(621, 476);
			this.crystalReportViewer1.TabIndex = 0;
			this.crystalReportViewer1.ViewTimeSelectionFormula = "";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(621, 476);
			base.Controls.Add(this.crystalReportViewer1);
			base.Location = new System.Drawing.Point(0, 0);
			base.Name = "InvoiceAmarPreviewForm";
			base.Load += new System.EventHandler(this.InvoiceAmarPreviewForm_Load);
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InvoiceAmarPreviewForm_FormClosed);
			base.ResumeLayout(false);
		}
		/// <summary>
		/// Runs only the designer layout. The report and the viewer's source stay unset.
		/// </summary>
		public InvoiceAmarPreviewForm()
		{
			this.InitializeComponent();
		}
		public InvoiceAmarPreviewForm(Telbelor.WinUI.Forms.DataSet.InvoiceAmar_DataSet ds, Telbelor.Model.PrintDATA.AdvancedPrintDATA AdvancedPrint_Data, string _TitlePrint)
		{
			this.InitializeComponent();
			this.rpt = new Telbelor.WinUI.Forms.ReportsForm.InvoiceAmar_CrystalReport();
			// Section2 holds the title fields and the header box, Section3 the detail row, and
			// Section4 the totals. Lookups are by these exact names in the report definition.
			CrystalDecisions.CrystalReports.Engine.Section section = this.rpt.ReportDefinition.Sections["Section2"];
			CrystalDecisions.CrystalReports.Engine.Section section2 = this.rpt.ReportDefinition.Sections["Section3"];
			CrystalDecisions.CrystalReports.Engine.Section section3 = this.rpt.ReportDefinition.Sections["Section4"];
			// Settings sizes are multiplied by 55 throughout. Here a ReportRow_Height of 10 gives
			// a detail height of 10 * 55 - 20 = 530.
			section2.Height = AdvancedPrint_Data.ReportRow_Height * 55 - 20;
			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject = null;
			CrystalDecisions.CrystalReports.Engine.LineObject lineObject = null;
			CrystalDecisions.CrystalReports.Engine.TextObject textObject = null;
			CrystalDecisions.CrystalReports.Engine.BoxObject boxObject;
			CrystalDecisions.CrystalReports.Engine.BoxObject boxObject2;
			// This PrintDocument is used only to list the chosen printer's paper sizes so that a
			// paper name can be matched.
			System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
			printDocument.PrinterSettings.PrinterName = AdvancedPrint_Data.MyPrinter;
			this.rpt.PrintOptions.PrinterName = AdvancedPrint_Data.MyPrinter;
			CrystalDecisions.Shared.PageMargins pageMargins;
			pageMargins = default(CrystalDecisions.Shared.PageMargins);
			pageMargins.topMargin = AdvancedPrint_Data.UpMargin * 55;
			// The right margin always carries a fixed 275 on top of the user value. For example,
			// RigthMargin 2 gives 275 + 110 = 385, while the left margin stays 275 whatever the
			// settings say.
			pageMargins.rightMargin = 275 + AdvancedPrint_Data.RigthMargin * 55;
			pageMargins.leftMargin = 275;
			pageMargins.bottomMargin = AdvancedPrint_Data.BottomMargin * 55;
			this.rpt.PrintOptions.ApplyPageMargins(pageMargins);
			// Paper names are compared by exact string equality. If none matches, PaperSize is
			// never assigned here.
			for (int i = 0; i < printDocument.PrinterSettings.PaperSizes.Count; i++)
			{
				int rawKind = 0;
				if (printDocument.PrinterSettings.PaperSizes[i].PaperName == AdvancedPrint_Data.PaperName)
				{
					// The matched paper's raw kind (RawKind) is cast straight to the Crystal
					// paper size.
					rawKind = System.Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[i].RawKind);
					this.rpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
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
			// Read after margins, paper and orientation are set. This local serves first for
			// centering and later as the moving right edge for column placement.
			int pageContentWidth = this.rpt.PrintOptions.PageContentWidth;
			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject2 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section.ReportObjects["ReportTitle1"];
			// Centers the title. For example, with a content width of 10000 and a field width of
			// 4000, Left becomes 3000. A field wider than the page is pinned to 0 instead of
			// getting a negative Left.
			if (pageContentWidth - fieldObject2.Width >= 0)
			{
				fieldObject2.Left = (pageContentWidth - fieldObject2.Width) / 2;
			}
			else
			{
				fieldObject2.Left = 0;
			}
			fieldObject2.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
			fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)section.ReportObjects["TozihateTitr"];
			if (pageContentWidth - fieldObject.Width >= 0)
			{
				fieldObject.Left = (pageContentWidth - fieldObject.Width) / 2;
			}
			else
			{
				fieldObject.Left = 0;
			}
			fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
			fieldObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TozihateTitrColorCode);
			// Keyword parsing of the style string, case-insensitive: "bold" sets Bold, and a later
			// "regular" match resets to Regular. Italic, strikeout and underline are OR-ed on
			// afterward, so "Bold Italic" gives Bold | Italic.
			FontStyle regular = FontStyle.Regular;
			if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("bold") >= 0)
			{
				regular = FontStyle.Bold;
			}
			if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("regular") >= 0)
			{
				regular = FontStyle.Regular;
			}
			if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("italic") >= 0)
			{
				regular |= FontStyle.Italic;
			}
			if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
			{
				regular |= FontStyle.Strikeout;
			}
			if (AdvancedPrint_Data.TozihateTitrFontStyle.ToLower().IndexOf("underline") >= 0)
			{
				regular |= FontStyle.Underline;
			}
			Font font = new Font(AdvancedPrint_Data.TozihateTitrFontName, (float)AdvancedPrint_Data.TozihateTitrFontSize, regular);
			fieldObject.ApplyFont(font);
			// The header box below is positioned from this height, so it must be set first.
			fieldObject.Height = AdvancedPrint_Data.ReportTitle_Height * 55;
			boxObject = (CrystalDecisions.CrystalReports.Engine.BoxObject)section.ReportObjects["TitleBox"];
			// The header box starts 55 below the description field and is ReportColTitleHeight *
			// 55 tall, spanning the full content width.
			boxObject.Top = fieldObject.Top + fieldObject.Height + 55;
			boxObject.Bottom = boxObject.Top + AdvancedPrint_Data.ReportColTitleHeight * 55;
			boxObject.Left = 0;
			boxObject.Right = pageContentWidth;
			boxObject.EnableExtendToBottomOfSection = true;
			boxObject.FillColor = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrBackColor);
			boxObject.LineThickness = 30;
			FontStyle fontStyle = FontStyle.Regular;
			if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("bold") >= 0)
			{
				fontStyle = FontStyle.Bold;
			}
			if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("regular") >= 0)
			{
				fontStyle = FontStyle.Regular;
			}
			if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("italic") >= 0)
			{
				fontStyle |= FontStyle.Italic;
			}
			if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("strikeout") >= 0)
			{
				fontStyle |= FontStyle.Strikeout;
			}
			if (AdvancedPrint_Data.TitrFontStyle.ToLower().IndexOf("underline") >= 0)
			{
				fontStyle |= FontStyle.Underline;
			}
			// This font is applied to every column header text object in the loop below.
			Font font2 = new Font(AdvancedPrint_Data.TitrFontName, (float)AdvancedPrint_Data.TitrFontSize, fontStyle);
			// The detail box is collapsed to zero height at the top of the row and spans the full
			// width.
			boxObject2 = (CrystalDecisions.CrystalReports.Engine.BoxObject)section2.ReportObjects["BoxDetail"];
			boxObject2.Left = 0;
			boxObject2.Right = pageContentWidth;
			boxObject2.Top = 0;
			boxObject2.Bottom = 0;
			boxObject2.LineThickness = 30;
			lineObject = (CrystalDecisions.CrystalReports.Engine.LineObject)section2.ReportObjects["LineHorDetail"];
			// With HorizentalLine off, the row separator is suppressed instead of removed, so the
			// object must still exist in the report.
			if (AdvancedPrint_Data.HorizentalLine)
			{
				lineObject.Left = 0;
				lineObject.Right = this.rpt.PrintOptions.PageContentWidth;
				lineObject.EnableExtendToBottomOfSection = true;
			}
			else
			{
				lineObject.ObjectFormat.EnableSuppress = true;
			}
			// All seven totals start hidden. The column loop shows only those whose column is
			// actually placed, and aligns each one under its header.
			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject3 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects["SumTotalPrice"];
			fieldObject3.ObjectFormat.EnableSuppress = true;
			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject4 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects["SumNaghd"];
			fieldObject4.ObjectFormat.EnableSuppress = true;
			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject5 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects["SumCheck"];
			fieldObject5.ObjectFormat.EnableSuppress = true;
			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject6 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects["SumCart"];
			fieldObject6.ObjectFormat.EnableSuppress = true;
			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject7 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects["SumNesieh"];
			fieldObject7.ObjectFormat.EnableSuppress = true;
			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject8 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects["SumDiscount"];
			fieldObject8.ObjectFormat.EnableSuppress = true;
			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject9 = (CrystalDecisions.CrystalReports.Engine.FieldObject)section3.ReportObjects["SumCharge"];
			fieldObject9.ObjectFormat.EnableSuppress = true;
			// lastColumnIndex starts at 0 and stays 0 when no column is placed. Entry 0 then gets its left
			// border cleared.
			int columnIndex = 0;
			int lastColumnIndex = columnIndex;
			columnIndex = 0;
			while (columnIndex < AdvancedPrint_Data.Cust_Print.Count)
			{
				// Each entry's FieldName must match a detail field object, and FieldName plus "1"
				// must match its header text object. Only the field is null-checked, so the header
				// is expected whenever the field exists.
				fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects[AdvancedPrint_Data.Cust_Print[columnIndex].FieldName];
				textObject = (CrystalDecisions.CrystalReports.Engine.TextObject)section2.ReportObjects[AdvancedPrint_Data.Cust_Print[columnIndex].FieldName + "1"];
				if (AdvancedPrint_Data.Cust_Print[columnIndex].Namayesh)
				{
					if (fieldObject != null)
					{
						fontStyle = FontStyle.Regular;
						if (AdvancedPrint_Data.Cust_Print[columnIndex].GhalamStyle.ToLower().IndexOf("bold") >= 0)
						{
							fontStyle = FontStyle.Bold;
						}
						if (AdvancedPrint_Data.Cust_Print[columnIndex].GhalamStyle.ToLower().IndexOf("regular") >= 0)
						{
							fontStyle = FontStyle.Regular;
						}
						if (AdvancedPrint_Data.Cust_Print[columnIndex].GhalamStyle.ToLower().IndexOf("italic") >= 0)
						{
							fontStyle |= FontStyle.Italic;
						}
						if (AdvancedPrint_Data.Cust_Print[columnIndex].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
						{
							fontStyle |= FontStyle.Strikeout;
						}
						if (AdvancedPrint_Data.Cust_Print[columnIndex].GhalamStyle.ToLower().IndexOf("underline") >= 0)
						{
							fontStyle |= FontStyle.Underline;
						}
						Font font3 = new Font(AdvancedPrint_Data.Cust_Print[columnIndex].GhalamName, (float)AdvancedPrint_Data.Cust_Print[columnIndex].GhalamSize, fontStyle);
						fieldObject.ApplyFont(font3);
						// JahateNamayesh values 1, 2 and 3 map to left, center and right. Any
						// other value keeps the report's own alignment.
						switch (AdvancedPrint_Data.Cust_Print[columnIndex].JahateNamayesh)
						{
						case 1:
							fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
							break;
						case 2:
							fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
							break;
						case 3:
							fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
							break;
						}
						// Every column field takes the full row height set from ReportRow_Height
						// above.
						fieldObject.Height = section2.Height;
						fieldObject.Width = AdvancedPrint_Data.Cust_Print[columnIndex].Pahna * 55;
						// Columns are placed from right to left with a 40 gap. For example, with a
						// content width of 10000, a Pahna of 20 gives width 1100 and Left = 10000
						// - 1100 - 40 = 8860. A next Pahna of 30 gives 8860 - 1650 - 40 = 7170.
						pageContentWidth = pageContentWidth - fieldObject.Width - 40;
						if (pageContentWidth >= 0)
						{
							fieldObject.Left = pageContentWidth;
							fieldObject.Top = 0;
							textObject.ApplyFont(font2);
							textObject.Color = System.Drawing.Color.FromArgb(AdvancedPrint_Data.TitrColorCode);
							textObject.Left = pageContentWidth;
							textObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
							textObject.Text = AdvancedPrint_Data.Cust_Print[columnIndex].OnvaneTitr;
							textObject.Width = fieldObject.Width;
							textObject.Height = AdvancedPrint_Data.ReportColTitleHeight * 55;
							// The header's top sits at the vertical midpoint of the title box, not
							// its top edge.
							textObject.Top = boxObject.Top + (boxObject.Bottom - boxObject.Top) / 2;
							// Records the most recently placed column. Because placement moves
							// leftward, this ends as the leftmost visible column.
							lastColumnIndex = columnIndex;
							// A total is shown only when its column is placed. It copies that
							// header's Left, Width and alignment and uses the column's data font.
							if (AdvancedPrint_Data.Cust_Print[columnIndex].FieldName == "TotalPrice")
							{
								fieldObject3.Left = textObject.Left;
								fieldObject3.Width = textObject.Width;
								fieldObject3.ObjectFormat.EnableSuppress = false;
								fieldObject3.ObjectFormat.HorizontalAlignment = textObject.ObjectFormat.HorizontalAlignment;
								fieldObject3.ApplyFont(font3);
							}
							else
							{
								if (AdvancedPrint_Data.Cust_Print[columnIndex].FieldName == "FNaghd")
								{
									fieldObject4.Left = textObject.Left;
									fieldObject4.Width = textObject.Width;
									fieldObject4.ObjectFormat.EnableSuppress = false;
									fieldObject4.ObjectFormat.HorizontalAlignment = textObject.ObjectFormat.HorizontalAlignment;
									fieldObject4.ApplyFont(font3);
								}
								else
								{
									if (AdvancedPrint_Data.Cust_Print[columnIndex].FieldName == "FCheck")
									{
										fieldObject5.Left = textObject.Left;
										fieldObject5.Width = textObject.Width;
										fieldObject5.ObjectFormat.EnableSuppress = false;
										fieldObject5.ObjectFormat.HorizontalAlignment = textObject.ObjectFormat.HorizontalAlignment;
										fieldObject5.ApplyFont(font3);
									}
									else
									{
										if (AdvancedPrint_Data.Cust_Print[columnIndex].FieldName == "FCart")
										{
											fieldObject6.Left = textObject.Left;
											fieldObject6.Width = textObject.Width;
											fieldObject6.ObjectFormat.EnableSuppress = false;
											fieldObject6.ObjectFormat.HorizontalAlignment = textObject.ObjectFormat.HorizontalAlignment;
											fieldObject6.ApplyFont(font3);
										}
										else
										{
											if (AdvancedPrint_Data.Cust_Print[columnIndex].FieldName == "FNesieh")
											{
												fieldObject7.Left = textObject.Left;
												fieldObject7.Width = textObject.Width;
												fieldObject7.ObjectFormat.EnableSuppress = false;
												fieldObject7.ObjectFormat.HorizontalAlignment = textObject.ObjectFormat.HorizontalAlignment;
												fieldObject7.ApplyFont(font3);
											}
											else
											{
												if (AdvancedPrint_Data.Cust_Print[columnIndex].FieldName == "TotalDiscount")
												{
													fieldObject8.Left = textObject.Left;
													fieldObject8.Width = textObject.Width;
													fieldObject8.ObjectFormat.EnableSuppress = false;
													fieldObject8.ObjectFormat.HorizontalAlignment = textObject.ObjectFormat.HorizontalAlignment;
													fieldObject8.ApplyFont(font3);
												}
												else
												{
													if (AdvancedPrint_Data.Cust_Print[columnIndex].FieldName == "TotalCharge")
													{
														fieldObject9.Left = textObject.Left;
														fieldObject9.Width = textObject.Width;
														fieldObject9.ObjectFormat.EnableSuppress = false;
														fieldObject9.ObjectFormat.HorizontalAlignment = textObject.ObjectFormat.HorizontalAlignment;
														fieldObject9.ApplyFont(font3);
													}
												}
											}
										}
									}
								}
							}
						}
						else
						{
							// Once a column no longer fits, it is hidden and the loop stops
							// without advancing columnIndex. The loop after the next block picks
							// up from this same entry.
							fieldObject.ObjectFormat.EnableSuppress = true;
							textObject.ObjectFormat.EnableSuppress = true;
							break;
						}
						// A vertical rule is a left border on each placed field, so it separates
						// the column from its left neighbour.
						if (AdvancedPrint_Data.VerticalLine)
						{
							fieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
						}
					}
				}
				else if (fieldObject != null)
				{
					fieldObject.ObjectFormat.EnableSuppress = true;
					textObject.ObjectFormat.EnableSuppress = true;
				}
				columnIndex++;
			}
			// lastColumnIndex names the last column placed, which is the leftmost one. Its left border is
			// cleared so no vertical rule is drawn at the outer left edge. Cust_Print must hold at
			// least one entry, or index 0 fails.
			fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects[AdvancedPrint_Data.Cust_Print[lastColumnIndex].FieldName];
			textObject = (CrystalDecisions.CrystalReports.Engine.TextObject)section2.ReportObjects[AdvancedPrint_Data.Cust_Print[lastColumnIndex].FieldName + "1"];
			if (fieldObject != null)
			{
				fieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
				textObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
			}
			// columnIndex continues from where the break left it, so every remaining entry is hidden
			// whatever its Namayesh flag. If no column overflowed, columnIndex already equals Count and
			// this loop does nothing.
			while (columnIndex < AdvancedPrint_Data.Cust_Print.Count)
			{
				fieldObject = (CrystalDecisions.CrystalReports.Engine.FieldObject)section2.ReportObjects[AdvancedPrint_Data.Cust_Print[columnIndex].FieldName];
				textObject = (CrystalDecisions.CrystalReports.Engine.TextObject)section2.ReportObjects[AdvancedPrint_Data.Cust_Print[columnIndex].FieldName + "1"];
				if (fieldObject != null)
				{
					fieldObject.ObjectFormat.EnableSuppress = true;
					textObject.ObjectFormat.EnableSuppress = true;
				}
				columnIndex++;
			}
			// Data and parameters are bound only after all layout changes to the report definition
			// are done.
			this.rpt.SetDataSource(ds);
			this.rpt.SetParameterValue("ReportDate", AdvancedPrint_Data.ReportDate);
			this.rpt.SetParameterValue("ReportTitle1", _TitlePrint);
			this.rpt.SetParameterValue("TozihateTitr", AdvancedPrint_Data.TozihateTitr);
			// Every entry, placed or hidden, gets three colour parameters named FieldName plus FR,
			// FG and FB. For example, a code of 0x00FF8000 yields R 255, G 128 and B 0.
			int colorFieldIndex = 0;
			while (colorFieldIndex < AdvancedPrint_Data.Cust_Print.Count)
			{
				this.rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[colorFieldIndex].FieldName + "FR", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[colorFieldIndex].GhalamForeColorCode).R);
				this.rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[colorFieldIndex].FieldName + "FG", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[colorFieldIndex].GhalamForeColorCode).G);
				this.rpt.SetParameterValue(AdvancedPrint_Data.Cust_Print[colorFieldIndex].FieldName + "FB", System.Drawing.Color.FromArgb(AdvancedPrint_Data.Cust_Print[colorFieldIndex].GhalamForeColorCode).B);
				colorFieldIndex++;
			}
			this.crystalReportViewer1.ReportSource = this.rpt;
			// Sets the preview to 100 percent zoom.
			this.crystalReportViewer1.Zoom(100);
			// Clears only this parameter's local copy. The caller's reference and the report's
			// data source are not affected.
			ds = null;
		}
		/// <summary>
		/// Hides viewer chrome that doesn't apply to a single flat report, then decides whether
		/// exporting is allowed from HomePage.TAG_CODE.
		/// </summary>
		private void InvoiceAmarPreviewForm_Load(object sender, System.EventArgs e)
		{
			this.crystalReportViewer1.ShowCloseButton = false;
			this.crystalReportViewer1.ShowGroupTreeButton = false;
			this.crystalReportViewer1.ShowRefreshButton = false;
			this.crystalReportViewer1.DisplayBackgroundEdge = false;
			this.crystalReportViewer1.DisplayGroupTree = false;
			this.crystalReportViewer1.DisplayStatusBar = false;
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Text = "صورت وضعیت ";
			string tAG_CODE;
			// TAG_CODE values "10", "11" and "12" hide export through the else branch. "21" and
			// "22" fall through to the same setting below. Any other value, or null, leaves export
			// as it is.
			if ((tAG_CODE = HomePage.TAG_CODE) != null)
			{
				if (!(tAG_CODE == "10") && !(tAG_CODE == "11") && !(tAG_CODE == "12"))
				{
					if (!(tAG_CODE == "21"))
					{
						if (!(tAG_CODE == "22"))
						{
							return;
						}
					}
				}
				else
				{
					this.crystalReportViewer1.ShowExportButton = false;
					return;
				}
				this.crystalReportViewer1.ShowExportButton = false;
			}
		}
		/// <summary>
		/// Disposes the viewer before closing the report it displays. It relies on rpt being set,
		/// which only the three-argument constructor does.
		/// </summary>
		private void InvoiceAmarPreviewForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			this.crystalReportViewer1.Dispose();
			this.rpt.Close();
			this.rpt.Dispose();
			// A full collection, followed by waiting for finalizers, is forced right after the
			// report is released.
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
		}
	}
}
