/*
 * Prints one copy of a Crystal invoice report to the printer stored for this machine, filling it
 * from the given dataset. The printer and paper names are read per host name and, when no printer
 * is stored, seeded from the system defaults and saved back. Margins, grid lines and the column
 * list come from per-user settings, with three built-in columns used when no column setup is
 * stored. Columns are laid out from the right edge leftward until the content width runs out. Desk
 * number, reprint label and title text are then set from _Outer and NewMode before the dataset is
 * bound, printed and the report released.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Forms
{
    public partial class RestaurantForoshForm : Form
    {
		private void SetPrintForBack(WinUI.Forms.DataSet.SpeedInvoice_DataSet ds, string _PrinterNameKey, string _PaperSizeKey, string _PlaceName, bool _Outer)
		{
			MyPcDefaultDA myPcDefaultDA = new MyPcDefaultDA();
			ReportsForm.SpeedInvoiceForBack_CrystalReport cryRpt = new ReportsForm.SpeedInvoiceForBack_CrystalReport();
			System.Drawing.Printing.PrinterSettings ps = new System.Drawing.Printing.PrinterSettings();
			var printDocument = new System.Drawing.Printing.PrintDocument();
			string _PrinterName, _Paper_Size;
			int _i;

			// The trimmed, lower-cased host name is the key for both reads and the updates below,
			// so the saved defaults are found again on the next call from the same machine.
			_PrinterName = myPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey);
			_Paper_Size = myPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey);
			// Only an empty printer name triggers reseeding; both printer and paper are then
			// overwritten with the system defaults. A stored printer with an empty paper value
			// keeps the empty paper name.
			if (_PrinterName == "")
			{
				_PrinterName = ps.DefaultPageSettings.PrinterSettings.PrinterName;
				myPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PrinterNameKey, _PrinterName);

				_Paper_Size = ps.DefaultPageSettings.PaperSize.PaperName;
				myPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(), _PaperSizeKey, _Paper_Size);
			}

			printDocument.PrinterSettings.PrinterName = _PrinterName;
			cryRpt.PrintOptions.PrinterName = _PrinterName;

			var pageMargins = new CrystalDecisions.Shared.PageMargins();
			var KitchenInvoiceRight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRight");
			var KitchenInvoiceLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceLeft");
			pageMargins.topMargin = 0;
			// Each margin is the user setting times 55, so a setting of 2 gives 110; top and
			// bottom stay at zero.
			pageMargins.rightMargin = KitchenInvoiceRight * 55;
			pageMargins.leftMargin = KitchenInvoiceLeft * 55;
			pageMargins.bottomMargin = 0;

			cryRpt.PrintOptions.ApplyPageMargins(pageMargins);

			// Takes the first installed paper whose name equals the stored one; with no match the
			// report keeps its own paper size.
			for (_i = 0; _i < printDocument.PrinterSettings.PaperSizes.Count; _i++)
			{
				int rawKind = 0;
				if (printDocument.PrinterSettings.PaperSizes[_i].PaperName == _Paper_Size)
				{
					// The matched paper's raw kind (RawKind) is cast straight to the Crystal
					// paper size.
					rawKind = Convert.ToInt32(printDocument.PrinterSettings.PaperSizes[_i].RawKind);
					cryRpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
					break;
				}
			}

			cryRpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;
			cryRpt.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;

			// Width starts as the full content width and is consumed by each placed column, moving
			// from right to left.
			int Width = cryRpt.PrintOptions.PageContentWidth;

			CrystalDecisions.CrystalReports.Engine.Section section1 = cryRpt.ReportDefinition.Sections["Section1"];
			CrystalDecisions.CrystalReports.Engine.Section section2 = cryRpt.ReportDefinition.Sections["Section2"];
			CrystalDecisions.CrystalReports.Engine.Section section3 = cryRpt.ReportDefinition.Sections["Section3"];
			CrystalDecisions.CrystalReports.Engine.Section section4 = cryRpt.ReportDefinition.Sections["Section4"];

			DA.SoftwareSettingDA softwareSettingDA = new SoftwareSettingDA();

			//TitleBox
			CrystalDecisions.CrystalReports.Engine.BoxObject TitleBox = section2.ReportObjects["TitleBox"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
			TitleBox.Left = 0;
			TitleBox.Right = Width;
			TitleBox.EnableExtendToBottomOfSection = true;

			//BoxDetail'
			CrystalDecisions.CrystalReports.Engine.BoxObject BoxDetail = section3.ReportObjects["BoxDetail"] as CrystalDecisions.CrystalReports.Engine.BoxObject;
			BoxDetail.Left = 0;
			BoxDetail.Right = Width;
			BoxDetail.Top = 0;
			BoxDetail.Bottom = 0;

			//Horizental line
			CrystalDecisions.CrystalReports.Engine.LineObject LineHorDetail = section3.ReportObjects["LineHorDetail"] as CrystalDecisions.CrystalReports.Engine.LineObject;
			LineHorDetail.Left = 0;
			LineHorDetail.Right = cryRpt.PrintOptions.PageContentWidth;
			LineHorDetail.EnableExtendToBottomOfSection = true;

			// With KitchenInvoiceHorLine off the detail line is hidden; with it on, the line keeps
			// the full-width settings above.
			if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceHorLine"))
			{
				LineHorDetail.Left = 0;
				LineHorDetail.Right = cryRpt.PrintOptions.PageContentWidth;
				LineHorDetail.EnableExtendToBottomOfSection = true;
			}
			else
			{
				LineHorDetail.ObjectFormat.EnableSuppress = true;
			}

			// _ss ends as the index of the last column placed, which is the leftmost one, and
			// stays 0 when none is placed.
			int _k = 0, _ss = _k;
			string _PosName = m_SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceRepDefaultName");

			DA.PrintDA.AdvancedPrintSetupDA advancedPrintSetupDA = new DA.PrintDA.AdvancedPrintSetupDA();
			System.Collections.Generic.IList<AdvancedPrintSetupDATA> AdvancedPrintSetupDATAList = advancedPrintSetupDA.GetByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceSetting", _PosName);

			// With no stored setup for this user and layout name, three columns are built in order
			// 1 to 3, with widths 30, 7 and 20 and alignments left, center and center.
			if (AdvancedPrintSetupDATAList.Count == 0)
			{
				AdvancedPrintSetupDATAList = new List<AdvancedPrintSetupDATA>();

				//نام ستون
				//عنوان ستون
				//عنوان ستون
				//مكان نمايش
				//شماره ترتيب نمايش ستون در چاپي فاکتور فروش
				//نام فونت گزارش
				//اندازه فونت گزارش
				//رنک فونت گزارش

				//استایل فونت گزارش
				//جهت نمايش ستون
				//پهنای ستون

				int _kk = 1;
				AdvancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, _kk++, "B Tehran", 11, System.Drawing.Color.Black.ToArgb(), "Bold", 1, 30));
				AdvancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, _kk++, "B Nazanin", 11, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 7));
				AdvancedPrintSetupDATAList.Add(new AdvancedPrintSetupDATA("ItemDescription", "توضيحات", "توضيحات", true, _kk++, "B Tehran", 10, System.Drawing.Color.Black.ToArgb(), "Bold", 2, 20));
			}

			for (_k = 0; _k < AdvancedPrintSetupDATAList.Count; _k++)
			{
				CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject = section3.ReportObjects[AdvancedPrintSetupDATAList[_k].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
				// Each detail field in section3 has a header text in section2 named after it with
				// "1" appended.
				CrystalDecisions.CrystalReports.Engine.TextObject TextObject = section2.ReportObjects[AdvancedPrintSetupDATAList[_k].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

				if (AdvancedPrintSetupDATAList[_k].Namayesh)
				{
					if (fieldObject != null)
					{
						System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular;

						// Later checks win for bold versus regular: "Bold" gives Bold, but "Bold
						// Regular" resets to Regular. Italic, strikeout and underline are added on
						// top, so "Bold Italic" gives Bold plus Italic.
						if (AdvancedPrintSetupDATAList[_k].GhalamStyle.ToLower().IndexOf("bold") >= 0)
						{
							fontStyle = System.Drawing.FontStyle.Bold;
						}
						if (AdvancedPrintSetupDATAList[_k].GhalamStyle.ToLower().IndexOf("regular") >= 0)
						{
							fontStyle = System.Drawing.FontStyle.Regular;
						}
						if (AdvancedPrintSetupDATAList[_k].GhalamStyle.ToLower().IndexOf("italic") >= 0)
						{
							fontStyle = fontStyle | System.Drawing.FontStyle.Italic;
						}
						if (AdvancedPrintSetupDATAList[_k].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
						{
							fontStyle = fontStyle | System.Drawing.FontStyle.Strikeout;
						}
						if (AdvancedPrintSetupDATAList[_k].GhalamStyle.ToLower().IndexOf("underline") >= 0)
						{
							fontStyle = fontStyle | System.Drawing.FontStyle.Underline;
						}

						System.Drawing.Font _Font_InvoiceShortList = new System.Drawing.Font(AdvancedPrintSetupDATAList[_k].GhalamName, AdvancedPrintSetupDATAList[_k].GhalamSize, fontStyle);

						fieldObject.ApplyFont(_Font_InvoiceShortList);

						// Values other than 1, 2 or 3 leave the field's current alignment
						// unchanged.
						switch (AdvancedPrintSetupDATAList[_k].JahateNamayesh)
						{
							case 1:
								{
									fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
									break;
								}
							case 2:
								{
									//center
									fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
									break;
								}
							case 3:
								{
									fieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
									break;
								}
						}

						fieldObject.Height = section3.Height;
						// Column width is the stored width times 55, so the default product column
						// is 30 * 55 = 1650.
						fieldObject.Width = AdvancedPrintSetupDATAList[_k].Pahna * 55;

						// The column and a 40-unit gap are taken from the remaining width, and the
						// column starts at the new value. For a content width of 4000 and the
						// default columns this gives lefts of 2310, 1885 and 745.
						Width = Width - fieldObject.Width - 40;
						if (Width >= 0)
						{
							fieldObject.Left = Width;
							fieldObject.Top = 0;

							TextObject.Left = Width;
							TextObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
							TextObject.Text = AdvancedPrintSetupDATAList[_k].OnvaneTitr;
							TextObject.Width = fieldObject.Width;

							_ss = _k;
						}
						else
						{
							// The first column that does not fit is hidden and the loop stops,
							// leaving _k at that column for the cleanup loop below.
							fieldObject.ObjectFormat.EnableSuppress = true;
							TextObject.ObjectFormat.EnableSuppress = true;
							break;
						}

						// KitchenInvoiceVerLine draws a separator as each placed column's left
						// border.
						if (m_SetupNetDA.GetBoolByName(HomePage.CurrentUser_Data.UserId, "KitchenInvoiceVerLine"))
						{
							fieldObject.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.SingleLine;
						}
					}
				}
				else
				{
					fieldObject.ObjectFormat.EnableSuppress = true;
					TextObject.ObjectFormat.EnableSuppress = true;
				}
			}

			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject3 = section3.ReportObjects[AdvancedPrintSetupDATAList[_ss].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
			CrystalDecisions.CrystalReports.Engine.TextObject TextObject3 = section2.ReportObjects[AdvancedPrintSetupDATAList[_ss].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

			// Removes the separator from the leftmost placed column and its header, so no line is
			// drawn at the outer edge.
			fieldObject3.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;
			TextObject3.Border.LeftLineStyle = CrystalDecisions.Shared.LineStyle.NoLine;

			// Runs only after an overflow break; it hides that column and every later one,
			// whatever their display flag.
			for (int _i2 = _k; _i2 < AdvancedPrintSetupDATAList.Count; _i2++)
			{
				CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject = section3.ReportObjects[AdvancedPrintSetupDATAList[_i2].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
				CrystalDecisions.CrystalReports.Engine.TextObject TextObject = section2.ReportObjects[AdvancedPrintSetupDATAList[_i2].FieldName + "1"] as CrystalDecisions.CrystalReports.Engine.TextObject;

				if (fieldObject != null)
				{
					fieldObject.ObjectFormat.EnableSuppress = true;
					TextObject.ObjectFormat.EnableSuppress = true;
				}
			}

			// The three default header texts are moved 50 units below the title box top by fixed
			// name, whether or not they appear in the stored setup.
			CrystalDecisions.CrystalReports.Engine.TextObject TextObject2 = section2.ReportObjects["ProductName1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
			TextObject2.Top = TitleBox.Top + 50;

			TextObject2 = section2.ReportObjects["Few1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
			TextObject2.Top = TitleBox.Top + 50;

			TextObject2 = section2.ReportObjects["ItemDescription1"] as CrystalDecisions.CrystalReports.Engine.TextObject;
			TextObject2.Top = TitleBox.Top + 50;

			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject2 = section2.ReportObjects["Text_DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
			CrystalDecisions.CrystalReports.Engine.FieldObject fieldObject1 = section2.ReportObjects["DeskNumber"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
			// The desk number and its label are hidden when _Outer is true.
			fieldObject2.ObjectFormat.EnableSuppress = _Outer;
			fieldObject1.ObjectFormat.EnableSuppress = _Outer;

			CrystalDecisions.CrystalReports.Engine.TextObject TextObject1 = section2.ReportObjects["Text_RePrint"] as CrystalDecisions.CrystalReports.Engine.TextObject;
			// The reprint label is hidden when NewMode is true.
			TextObject1.ObjectFormat.EnableSuppress = NewMode;

			CrystalDecisions.CrystalReports.Engine.TextObject PlaceName = section1.ReportObjects["Text_Title"] as CrystalDecisions.CrystalReports.Engine.TextObject;
			// The title text in section1 is one of two fixed strings, chosen only by _Outer.
			if (_Outer)
			{
				PlaceName.Text = "بیرون بَر";
			}
			else
			{
				PlaceName.Text = "حضوری";
			}

			//distroy created object
			cryRpt.SetDataSource(ds);
			// One copy, not collated; start and end pages of 0 print every page.
			cryRpt.PrintToPrinter(1, false, 0, 0);

			ds = null;
			// The report is closed and disposed after each print, followed by a forced garbage
			// collection.
			cryRpt.Close();
			cryRpt.Dispose();
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}
	}
}
