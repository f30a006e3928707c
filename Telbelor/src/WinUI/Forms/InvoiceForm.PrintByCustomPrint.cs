/*
 * Prints one stored invoice straight to a workstation printer through one of three Crystal Reports
 * layouts, picked by a global print setting. The single method first runs three queries over one
 * open SQL Server connection. They fill a typed dataset with the invoice lines, the customer row
 * and the letterhead rows; the method then closes the connection and replaces blank line cells
 * with placeholders. The chosen layout looks up the printer in per-workstation settings keyed by
 * host name, saving the Windows default on first use, and may restyle a fixed set of detail
 * columns and their footer totals from the user's saved column setup or a built-in list. It then
 * binds the dataset, sets the report's text parameters, prints one copy and shows any print error
 * in a message box. The three cases repeat these steps and differ in the report class, the forced
 * column set, the footer fields that copy column fonts, and one extra parameter in the third.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Data;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.WinUI;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.Data.PrintDATA;

namespace Telbelor.WinUI.Forms
{
	public partial class InvoiceForm : Form
	{
		/// <summary>
		/// Prints one stored invoice straight to this workstation's saved printer, with no preview.
		/// It uses the layout chosen by the "PrintCustom" setting: 1, 2 or 3. Any other value loads
		/// the data but prints nothing.
		/// </summary>
		private void PrintMyInvoiceByCustomPrint(InvoiceData myInvoice)
		{
			// Created on first use only, so later calls reuse the same per-workstation settings
			// accessor.
			if (m_MyPcDefaultDA == null)
			{
				m_MyPcDefaultDA = new DA.MyPcDefaultDA();
			}
			DA.DataBaseDA da = new DA.DataBaseDA();
			System.Data.SqlClient.SqlConnection sqlConnection1 = new System.Data.SqlClient.SqlConnection();

			// The connection string is read from the static SplashForm.ConStr at the moment of the
			// call, so every print reads from whatever database that value names at that time.
			sqlConnection1.ConnectionString = SplashForm.ConStr;
			// The item query computes several display values in SQL. SanadNumber is sanadnumber1
			// alone when sanadnumber2 is 0, such as 1250, and otherwise both joined by a slash,
			// such as 1250/3. The header TotalPrice adds SumMaliat and SumAvarez, with NULL
			// treated as 0: 100000 plus 9000 plus a NULL gives 109000. ItemTotalPrice does the
			// same for each line with Maliat and Avarez.
			System.Data.SqlClient.SqlCommand sqlCommand1 = new System.Data.SqlClient.SqlCommand();
			// The filter binds both the type code and the id. An id sent with a type code it was
			// not stored under returns no rows, and the method then stops at the empty check with
			// the no-data message.
			string Filter = " Where dbo.Invoice.InvoiceType=@InvoiceType AND dbo.Invoice.InvoiceId= @InvoiceId";

			// Every join except Customer is INNER, so an item is left out if its product,
			// warehouse, unit, group, base unit, Sanad, user or status row is missing. The LEFT
			// join keeps invoices that have no customer.
			sqlCommand1.CommandText = @"SELECT     dbo.Invoice.InvoiceId, dbo.Invoice.CustomerId,   CAST((CASE WHEN dbo.Sanad.sanadnumber2 = 0 THEN CAST(dbo.Sanad.sanadnumber1 AS varchar(10))
                                                              ELSE CAST(dbo.Sanad.sanadnumber1 AS varchar(10)) + '/' + CAST(dbo.Sanad.sanadnumber2 AS varchar(5)) END)
                          AS varchar(15)) AS SanadNumber, 
                          dbo.Status.StatusName, dbo.Users.UserName, dbo.Invoice.InvoiceNumber, dbo.Invoice.InvoiceDate, dbo.Invoice.FNaghd, dbo.Invoice.Bon, 
                          dbo.Invoice.Fcart, dbo.Invoice.FCheck, dbo.Invoice.FNesieh, dbo.Invoice.SubTotalPrice, dbo.Invoice.TotalDiscount, dbo.Invoice.TotalCharge, 
                          (dbo.Invoice.TotalPrice  + ISNULL(dbo.Invoice.SumMaliat, 0) + ISNULL(dbo.Invoice.SumAvarez, 0)) AS TotalPrice, 
                          CAST(dbo.Invoice.TotalProduct AS Varchar(20)) AS TotalProduct, dbo.Invoice.Description, dbo.Invoice.TasviehDate, dbo.Invoice.EndComment, 
                          dbo.Invoice.TimeUser, dbo.Invoice.InvoiceType, dbo.Invoice.HasTasviehDate, ISNULL(dbo.Invoice.SumMaliat, 0) AS SumMaliat, 
                          ISNULL(dbo.Invoice.SumAvarez, 0) AS SumAvarez, dbo.InvoiceItem.InvoiceItemId, dbo.Anbar.AnbarName, dbo.Product.ProductName, dbo.Product.ProductFanniCode, 
                          dbo.InvoiceItem.ProductCode, UOM_1.UOMName AS BaseUOMName, dbo.UOM.UOMName, CONVERT(decimal(18, 6),dbo.InvoiceItem.FewInUOM ) AS FewInUOM,
                          CONVERT(decimal(18, 6),dbo.InvoiceItem.Few ) AS Few, CONVERT(decimal(18, 6),dbo.InvoiceItem.ProductArea ) AS ProductArea, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price) AS Price, 
                          CONVERT(decimal(18, 6), dbo.InvoiceItem.Price / dbo.InvoiceItem.FewInUOM) AS JozPrice, dbo.InvoiceItem.Vazn, dbo.InvoiceItem.DiscountPercent, dbo.InvoiceItem.DiscountValue, CONVERT(decimal(18, 6),dbo.InvoiceItem.Price - (dbo.InvoiceItem.DiscountValue / dbo.InvoiceItem.Few) ) AS 
                         UnitPriceAfterDiscount, dbo.InvoiceItem.SubTotalPrice AS ItemSubTotalPrice, 
                          (  dbo.InvoiceItem.TotalPrice  + ISNULL(dbo.InvoiceItem.Maliat, 0) + ISNULL(dbo.InvoiceItem.Avarez, 0)) AS ItemTotalPrice,
                          dbo.InvoiceItem.Description AS ItemDescription, dbo.ProductMainGroup.ProductMainGroupName, dbo.ProductSubGroup.ProductSubGroupName, 
                          ISNULL(dbo.InvoiceItem.Maliat, 0) AS Maliat, ISNULL(dbo.InvoiceItem.Avarez, 0) AS Avarez,  ISNULL(dbo.InvoiceItem.SeriSakht, '') AS SeriSakht,dbo.InvoiceItem.PExpireDate,  
                          dbo.Product.ProductId ,ISNULL(dbo.InvoiceItem.MohlatTasviyeh,0) as MohlatTasviyeh ,ISNULL(dbo.Invoice.MohlatTasviyehRaas,0) as MohlatTasviyehRaas,  
                          ISNULL(dbo.InvoiceItem.FewBox, 0) AS FewBox , dbo.InvoiceItem.ProductArea, dbo.InvoiceItem.Arz, dbo.InvoiceItem.Tool  
FROM         dbo.Invoice INNER JOIN 
                      dbo.InvoiceItem ON dbo.Invoice.InvoiceId = dbo.InvoiceItem.InvoiceId INNER JOIN 
                      dbo.Product ON dbo.InvoiceItem.ProductId = dbo.Product.ProductId INNER JOIN 
                      dbo.Anbar ON dbo.InvoiceItem.AnbarId = dbo.Anbar.AnbarId INNER JOIN 
                      dbo.UOM ON dbo.InvoiceItem.UOMId = dbo.UOM.UOMId INNER JOIN 
                      dbo.ProductSubGroup ON dbo.Product.ProductSubGroupId = dbo.ProductSubGroup.ProductSubGroupId INNER JOIN 
                      dbo.ProductMainGroup ON dbo.ProductSubGroup.ProductMainGroupId = dbo.ProductMainGroup.ProductMainGroupId INNER JOIN 
                      dbo.UOM AS UOM_1 ON dbo.InvoiceItem.BaseUOMId = UOM_1.UOMId INNER JOIN 
                      dbo.Sanad ON dbo.Invoice.SanadId = dbo.Sanad.SanadId INNER JOIN 
                      dbo.Users ON dbo.Invoice.UserId = dbo.Users.UserId INNER JOIN 
                      dbo.Status ON dbo.Invoice.StatusId = dbo.Status.StatusId LEFT OUTER JOIN 
                      dbo.Customer ON dbo.Invoice.CustomerId = dbo.Customer.CustomerId 

";
			// The WHERE clause goes after the FROM/JOIN block, and ORDER BY goes last, so these
			// two appends must stay in this order.
			sqlCommand1.CommandText += Filter;
			// Sorting by item id prints the lines in the order they were stored. The row number
			// column follows that order.
			sqlCommand1.CommandText += " Order By dbo.InvoiceItem.InvoiceItemId ";
			// The connection is opened once and shared by all three fills below. Each adapter
			// leaves it open because it was already open when the fill started.
			sqlConnection1.Open();
			// The adapter builds its own SelectCommand from the text. The parameters are therefore
			// added to that command, not to sqlCommand1, which only holds the SQL text.
			System.Data.SqlClient.SqlDataAdapter InvoiceDA = new System.Data.SqlClient.SqlDataAdapter(sqlCommand1.CommandText, sqlConnection1);
			// InvoiceType is a char on the model, and it is sent as a one-character string to
			// match the column.
			InvoiceDA.SelectCommand.Parameters.AddWithValue("@InvoiceType", myInvoice.InvoiceType.ToString());
			// InvoiceId is bound with AddWithValue, so the SQL parameter type is inferred from the
			// CLR type of the value on the model.
			InvoiceDA.SelectCommand.Parameters.AddWithValue("@InvoiceId", myInvoice.InvoiceId);
			// Each InvoiceDT row is one invoice line with the invoice header columns repeated on
			// it. JozPrice is Price divided by FewInUOM, so a price of 1200 with 12 in the unit
			// gives 100. UnitPriceAfterDiscount takes the line's DiscountValue, spread over Few,
			// off the price: 5000 minus 2000 / 4 gives 4500. Both results are converted to
			// decimal(18, 6).
			DataSet.Invoice_DataSet invoice_DataSet = new DataSet.Invoice_DataSet();
			// The fill targets the typed table by name, so a renamed table in the dataset schema
			// would break this lookup.
			InvoiceDA.Fill(invoice_DataSet.Tables["InvoiceDT"]);

			// The customer query needs a CustomerMandeh row as well as the Customer row because of
			// the INNER JOIN, so a customer without one loads nothing. CustomerName is FirstName,
			// a space and LastName. Under SQL Server's default NULL concatenation, a NULL in
			// either part makes the whole name NULL. A NULL CodePosti comes back as an empty
			// string, and TOP (100) PERCENT returns every matching row.
			sqlCommand1.CommandText = @"SELECT     TOP (100) PERCENT dbo.Customer.CustomerId,  FirstName+' '+ LastName AS CustomerName, CustomerCode, AliasName, Address, OfficeTel, OfficeMobile, FaxNo, EconomicCode, 
                         NationCode, Email,  WebSite , 
                         dbo.CustomerMandeh.Mandeh,ISNULL(CodePosti,'') as CodePosti 
 FROM         dbo.Customer INNER JOIN 
                      dbo.CustomerMandeh ON dbo.Customer.CustomerId = dbo.CustomerMandeh.CustomerId 
Where ( dbo.Customer.CustomerId = @CustomerId) ";

			// The same SqlCommand text is reused for the customer query, and a fresh adapter is
			// built around it.
			InvoiceDA = new System.Data.SqlClient.SqlDataAdapter(sqlCommand1.CommandText, sqlConnection1);
			// An invoice without a customer sends DBNull. "= NULL" matches no row, so CustomerDT
			// stays empty and the report prints without customer details.
			InvoiceDA.SelectCommand.Parameters.AddWithValue("@CustomerId", (object)myInvoice.CustomerId ?? DBNull.Value);
			// A timeout of 0 lets the query run without a time limit.
			InvoiceDA.SelectCommand.CommandTimeout = 0;
			// If CustomerMandeh holds more than one row for this customer, the join repeats the
			// customer once per match, and each copy becomes a row in CustomerDT.
			InvoiceDA.Fill(invoice_DataSet.Tables["CustomerDT"]);

			// Every row of InvoiceArm is loaded, with the column renamed to Arm to match the
			// InvoiceArmDT table that feeds the letterhead image.
			sqlCommand1.CommandText = "SELECT     InvoiceArm As Arm FROM         dbo.InvoiceArm";
			// A fresh adapter is needed because an adapter built from a string makes its own
			// SelectCommand from that text when it is constructed. Changing sqlCommand1's text
			// afterwards does not change an adapter that already exists.
			InvoiceDA = new System.Data.SqlClient.SqlDataAdapter(sqlCommand1.CommandText, sqlConnection1);
			InvoiceDA.SelectCommand.CommandTimeout = 0;

			InvoiceDA.Fill(invoice_DataSet.Tables["InvoiceArmDT"]);
			// The connection is closed before any printing, so the report works only from the
			// in-memory dataset.
			sqlConnection1.Close();
			sqlCommand1.Dispose();
			// The empty check looks only at the invoice lines. An invoice whose items were all
			// dropped by the joins is reported as having no data, and nothing is printed.
			if (invoice_DataSet.Tables["InvoiceDT"].Rows.Count == 0)
			{
				MessageBox.Show("هیچ داده ای برای نمایش یافت نشد");
				// Returning here skips the layout switch. No printer setting is read or written,
				// and no report object is created, when the invoice has no lines.
				return;
			}
			// Blank cells are filled so the report shows a placeholder instead of an empty field.
			// Blank strings become "---" and blank decimals become 0; other column types, such as
			// dates, stay as they are.
			for (int i = 0; i < invoice_DataSet.Tables["InvoiceDT"].Rows.Count; i++)
				for (int j = 0; j < invoice_DataSet.Tables["InvoiceDT"].Columns.Count; j++)
				{
					// DBNull converts to an empty string, so NULL cells are caught here as well as
					// whitespace-only text.
					if (invoice_DataSet.Tables["InvoiceDT"].Rows[i][j].ToString().Trim() == "")
					{
						// A column has only one DataType, so at most one of these two independent
						// type checks fires for any cell.
						if (invoice_DataSet.Tables["InvoiceDT"].Columns[j].DataType == typeof(string))
						{
							// SeriSakht comes back as an empty string from its ISNULL in the
							// query, so every line without one prints ---. The same happens to any
							// NULL text in a column typed as string.
							invoice_DataSet.Tables["InvoiceDT"].Rows[i][j] = "---";
						}
						if (invoice_DataSet.Tables["InvoiceDT"].Columns[j].DataType == typeof(decimal))
						{
							// The int 0 can be stored in a decimal column because the DataRow
							// setter converts a value to the column's type on assignment. For a
							// decimal column, the blank check matches only DBNull, since a stored
							// number never formats as blank text.
							invoice_DataSet.Tables["InvoiceDT"].Rows[i][j] = 0;
						}
					}
				}
			// This setting is global rather than per workstation, and it picks one of the three
			// layouts below.
			int PrintCustomMode = m_InvoicePrintSettingDA.GetIdByName("PrintCustom");

			// GetIdByName returns an int that the case labels match directly. Each case runs the
			// same sequence: printer lookup, optional restyling, SetDataSource, parameters, and
			// then PrintToPrinter inside a try.
			switch (PrintCustomMode)
			{
				// Layout 1: the visible columns are row number, product code, product name,
				// quantity, unit, price and line total.
				case 1:
					// The report object is created fresh on each call, so the font and alignment
					// changes below are made on this instance only and do not carry into the next
					// print.
					Telbelor.WinUI.Forms.ReportsForm.InvoiceKetabForoshi_CrystalReport InvoiceKetabForoshi_CrystalReport = new Telbelor.WinUI.Forms.ReportsForm.InvoiceKetabForoshi_CrystalReport();
					// A PrinterSettings made with no arguments starts on the Windows default
					// printer, and that default is what the first-use branch below reads and
					// saves.
					System.Drawing.Printing.PrinterSettings printerSettings3 = new System.Drawing.Printing.PrinterSettings();
					System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
					// These locals are declared in case 1 and reused by cases 2 and 3, because all
					// switch sections share one scope.
					string PrinterName = "";
					string DefaultPaperSize = "";
					// Settings are keyed by the trimmed, lower-cased host name, so each
					// workstation keeps its own printer and paper.
					PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
					// Dns.GetHostName supplies the key on every read and write. A renamed machine
					// therefore starts with an empty set of settings and takes the first-use
					// branch again on its next print.
					DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

					// On the first print from a workstation, the Windows default printer and paper
					// size are saved. Later prints keep using the saved printer even if the
					// Windows default changes.
					if (PrinterName == "")
					{
						// Both values are written back before the print is tried, so they stay
						// saved even if the print then fails.
						PrinterName = printerSettings3.DefaultPageSettings.PrinterSettings.PrinterName;
						m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", PrinterName);
						DefaultPaperSize = printerSettings3.DefaultPageSettings.PaperSize.PaperName;
						m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", DefaultPaperSize);
					}
					// The report prints through its own PrintOptions.PrinterName. The
					// PrintDocument only receives the name.
					printDocument.PrinterSettings.PrinterName = PrinterName;
					InvoiceKetabForoshi_CrystalReport.PrintOptions.PrinterName = PrinterName;
					// When this flag is false, the user's saved column fonts and alignment are
					// applied to the report objects. When it is true, the fonts designed into the
					// report are kept.
					bool UseDefaultRowFont = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SampleInvoiceUseDefaultRowFont");
					// The flag is read from the same host-keyed store, so one workstation can keep
					// the designed fonts while another applies the user's saved ones.
					if (UseDefaultRowFont == false)
					{
						// The sections are looked up by their design names. Section3 holds one
						// detail row per item, and Section4 holds the totals.
						CrystalDecisions.CrystalReports.Engine.Section section0 = InvoiceKetabForoshi_CrystalReport.ReportDefinition.Sections["Section2"];
						CrystalDecisions.CrystalReports.Engine.Section section03 = InvoiceKetabForoshi_CrystalReport.ReportDefinition.Sections["Section3"];
						CrystalDecisions.CrystalReports.Engine.Section section1 = InvoiceKetabForoshi_CrystalReport.ReportDefinition.Sections["Section4"];
						// TotalProduct sits in the totals section under the quantity column, and
						// SumItemTotalPrice under the net total. The styling loop copies the Few
						// and ItemTotalPrice fonts onto them.
						CrystalDecisions.CrystalReports.Engine.FieldObject TotalProduct = section1.ReportObjects["TotalProduct"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
						CrystalDecisions.CrystalReports.Engine.FieldObject SumItemTotalPrice = section1.ReportObjects["SumItemTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
						// The saved column setup is chosen by the current user's default report
						// name, so different users can print with different fonts.
						string InvoiceRepDefaultName = m_SetupNetDA.GetStringByName(Telbelor.HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName");
						// The saved column setup is looked up by user id, the "InvoiceSetting"
						// group and the report name read just above.
						Telbelor.DA.PrintDA.AdvancedPrintSetupDA rAdvancedPrintSetupDa = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
						// The loops below change Namayesh and FieldName on these entries in memory
						// only. Nothing in this method saves the list back.
						IList<AdvancedPrintSetupDATA> advancedPrintSetupDataList = rAdvancedPrintSetupDa.GetByName(Telbelor.HomePage.CurrentUser_Data.UserId, "InvoiceSetting", InvoiceRepDefaultName);
						// If the user has no saved setup, this built-in list is used. The argument
						// order is field name, two captions, visible flag, order id, font name,
						// size, colour, style, optional alignment, and width.
						if (advancedPrintSetupDataList.Count == 0)
						{
							advancedPrintSetupDataList = new List<AdvancedPrintSetupDATA>();
							// The ID increments for each added column. Columns that depend on the
							// licensed kit shift the ids of every column after them.
							int ID = 1;
							// The visibility loop overwrites every Namayesh flag given here. From
							// this list, only the font name, size, style and alignment reach the
							// report.
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 8));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 20));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							// The 3 passed after the style is the alignment, which the switch in
							// the styling loop turns into centre alignment. Entries without it
							// keep whatever alignment the constructor assigns.
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 25));
							// BarCodeImage uses a barcode font with Regular style, but no layout
							// here forces it visible, so this entry never reaches the report
							// through this method.
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("BarCodeImage", "تصویر بارکد کالا", "تصویر بارکد کالا", false, ID++, "IDAutomationHC39M", 10, Color.Black.ToArgb(), "Regular", WidthLeftPageMargin: 30));
							// Some columns are added only when the licensed kit string contains
							// their feature name.
							if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
							{

								// None of the kit-gated entries is in any layout's forced set. In
								// this method, the kit checks change only the order ids handed to
								// later entries.
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 35));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("PExpireDate", "تاریخ انقضاء", "تاریخ انقضاء", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 60));
							if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
							{

								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("SeriSakht", "سری ساخت", "سری ساخت", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 35));
							}
							// With no saved setup, ProductName is styled in B Tehran at size 10,
							// bold and centred. UOMName uses the same font but has no alignment
							// argument.
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 35));
							if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
							{
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Arz", "عرض", "عرض", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 20));
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Tool", "طول", "طول", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 20));
							}
							// With no kit features, Few gets id 9: Radif 1 through BarCodeImage 6,
							// then PExpireDate 7 and ProductName 8. With ProductFanniCode,
							// SerisakhtExpireDate and ProductArea all present, it gets 13, because
							// four extra entries come before it.
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
							{

								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductArea", "جمع متراژ", "جمع متراژ", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 20));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل", "واحد معادل", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 20));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							// JozPrice stays hidden in layouts 1 and 2 and is forced visible in
							// layout 3.
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("JozPrice", "قیمت جزء", "قیمت جزء", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							// Any one of the three feature names adds Vazn. IndexOf is a substring
							// match, so a kit string with a longer word that contains "Vazn" also
							// passes.
							if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0 || SplashForm._Kit.IndexOf("Vazn") >= 0)
							{

								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Vazn", "وزن", "وزن", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							// This is the only entry whose two captions differ, and the styling
							// code uses neither caption.
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("UnitPriceAfterDiscount", "قیمت واحد بعداز تخفیف", "قیمت بعداز تخفیف", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							// SubTotalPrice stays hidden in layout 1. Layout 2 forces it visible
							// and renames it to ItemSubTotalPrice before the lookup.
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 10));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Maliat", "مالیات", "مالیات", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 25));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Avarez", "عوارض", "عوارض", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 25));
							// TotalPrice is renamed to ItemTotalPrice during styling in every
							// layout, and its font then feeds the net-total footer.
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 25));
							// Description is flagged visible here, but no layout's forced set
							// includes it. The loop therefore marks it hidden and leaves its field
							// unstyled.
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));

						}
						// Visibility is forced for this layout whatever the saved setting says.
						// Only these seven columns get the custom font.
						for (int i = 0; i < advancedPrintSetupDataList.Count; i++)
						{
							if (advancedPrintSetupDataList[i].FieldName == "Radif" ||
								advancedPrintSetupDataList[i].FieldName == "ProductCode" ||
								advancedPrintSetupDataList[i].FieldName == "ProductName" ||
								advancedPrintSetupDataList[i].FieldName == "Few" ||
								advancedPrintSetupDataList[i].FieldName == "UOMName" ||
								advancedPrintSetupDataList[i].FieldName == "Price" ||
								advancedPrintSetupDataList[i].FieldName == "TotalPrice")
							{
								advancedPrintSetupDataList[i].Namayesh = true;
							}
							else
							{
								advancedPrintSetupDataList[i].Namayesh = false;

							}
						}

						// The same seven names are checked again here, so a column added to the
						// visible set above must also be added to this list.
						for (int i = 0; i < advancedPrintSetupDataList.Count; i++)
						{
							if (advancedPrintSetupDataList[i].FieldName == "Radif" ||
								advancedPrintSetupDataList[i].FieldName == "ProductCode" ||
								advancedPrintSetupDataList[i].FieldName == "ProductName" ||
								advancedPrintSetupDataList[i].FieldName == "Few" ||
								advancedPrintSetupDataList[i].FieldName == "UOMName" ||
								advancedPrintSetupDataList[i].FieldName == "Price" ||
								advancedPrintSetupDataList[i].FieldName == "TotalPrice")
							{
								// The detail object for the net total is named after the query
								// alias ItemTotalPrice, not TotalPrice. This renames the entry in
								// the list that was loaded.
								if (advancedPrintSetupDataList[i].FieldName == "TotalPrice")
								{
									advancedPrintSetupDataList[i].FieldName = "ItemTotalPrice";
								}
								// "as" returns null for an object that is not a field, and the
								// null check below then skips it.
								CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject = section03.ReportObjects[advancedPrintSetupDataList[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
								// The previous loop set every entry that passes the name check
								// above to visible. Here, the test that decides is whether
								// Section3 holds a field object with that name.
								if (advancedPrintSetupDataList[i].Namayesh && myFieldObject != null)
								{
									// Style words are matched anywhere in the text, without regard
									// to case. "regular" wipes out a bold that came before it, and
									// italic, strikeout and underline are added on top. For
									// example, "Bold Italic" gives Bold|Italic, and "Regular Bold"
									// gives Regular.
									var fs = System.Drawing.FontStyle.Regular;
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
									{
										fs = System.Drawing.FontStyle.Bold;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
									{
										fs = System.Drawing.FontStyle.Regular;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
									{
										fs |= System.Drawing.FontStyle.Italic;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
									{
										fs |= System.Drawing.FontStyle.Strikeout;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
									{
										fs |= System.Drawing.FontStyle.Underline;
									}
									// The font is built from the user's saved name and size. If
									// that font is not installed, Windows substitutes another
									// font.
									System.Drawing.Font newFont = new System.Drawing.Font(advancedPrintSetupDataList[i].GhalamName, advancedPrintSetupDataList[i].GhalamSize, fs); ;
									myFieldObject.ApplyFont(newFont);
									// 1 is left, 2 is right and 3 is centre. Any other value keeps
									// the alignment set in the report design.
									switch (advancedPrintSetupDataList[i].JahateNamayesh)
									{

										case 1:
											myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
											break;
										case 2:
											myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
											break;
										case 3:
											myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
											break;
									}
									// The field is stretched to the detail section height so a
									// larger font is not cut off.
									myFieldObject.Height = section03.Height;
									// The footer total under a column copies that column's font
									// and alignment so the two line up.
									if (advancedPrintSetupDataList[i].FieldName == "Few")
									{
										// The footer copies the detail field's alignment after the
										// switch has run. When JahateNamayesh is out of range, the
										// detail field's designed alignment is what gets copied.
										TotalProduct.ApplyFont(newFont);
										TotalProduct.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
									}
									else if (advancedPrintSetupDataList[i].FieldName == "ItemTotalPrice")
									{
										SumItemTotalPrice.ApplyFont(newFont);
										SumItemTotalPrice.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
									}
								}
							}
						}
					}

					// The data source is set after the layout changes and before the parameters,
					// and the typed dataset supplies all three tables at once.
					InvoiceKetabForoshi_CrystalReport.SetDataSource(invoice_DataSet);
					// The title, subtitle and closing text are the same for all three layouts.
					string Sarbarg = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTitle1InCustomPrint");
					string SubTitle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceSubTitle1InCustomPrint");
					string InvoiceEndComment = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceEndComment1InCustomPrint");
					// This local holds the title text printed on the report, not the one-character
					// type code it is named after.
					string InvoiceType = "";
					// The document title depends on the invoice type code. A code not listed here
					// leaves the title empty.
					switch (myInvoice.InvoiceType)
					{
						// The codes are matched as exact chars, so a lower-case code such as 'f'
						// takes no branch.
						case 'F':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
							break;
						case 'K':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
							break;
						case 'X':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarKharid");
							break;
						case 'Y':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarForosh");
							break;
						case 'Z':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfZaye");
							break;
						case 'R':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
							break;
						case 'Q':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfMasrafi");
							break;
					}
					// MyTel, MyFax and MyAddress come from the global software settings rather
					// than the host-keyed store, so every workstation prints the same values.
					string MyTel = m_SoftwareSettingDA.GetStringByName("MyTel");
					string MyFax = m_SoftwareSettingDA.GetStringByName("MyFax");
					string MyAddress = m_SoftwareSettingDA.GetStringByName("MyAddress");
					// The rows-per-page setting is read per workstation. Zero means unset and
					// falls back to 25 rows.
					int SampleInvoice1FewRowInPage = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SampleInvoice1FewRowInPage");

					if (SampleInvoice1FewRowInPage == 0)
					{
						SampleInvoice1FewRowInPage = 25;
					}
					// Each name must match a parameter defined in the report. The same eight are
					// set in all three layouts, and layout 3 sets a ninth.
					InvoiceKetabForoshi_CrystalReport.SetParameterValue("Sarbarg", Sarbarg);
					InvoiceKetabForoshi_CrystalReport.SetParameterValue("SubTitle", SubTitle);
					InvoiceKetabForoshi_CrystalReport.SetParameterValue("InvoiceType", InvoiceType);
					InvoiceKetabForoshi_CrystalReport.SetParameterValue("EndComment", InvoiceEndComment);
					InvoiceKetabForoshi_CrystalReport.SetParameterValue("MyTel", MyTel);
					InvoiceKetabForoshi_CrystalReport.SetParameterValue("MyFax", MyFax);
					InvoiceKetabForoshi_CrystalReport.SetParameterValue("MyAddress", MyAddress);
					InvoiceKetabForoshi_CrystalReport.SetParameterValue("SampleInvoice1FewRowInPage", SampleInvoice1FewRowInPage);
					try
					{
						// This prints one copy, uncollated. Page numbers 0 and 0 mean all pages.
						InvoiceKetabForoshi_CrystalReport.PrintToPrinter(1, false, 0, 0);
						// The report is closed and disposed only after a successful print. A
						// failed print leaves it to the garbage collector.
						InvoiceKetabForoshi_CrystalReport.Close();
						InvoiceKetabForoshi_CrystalReport.Dispose();
						// A collection is forced so the report engine's native resources are
						// released before the next print.
						GC.Collect();
						GC.WaitForPendingFinalizers();
					}
					catch (Exception ex)
					{
						// Any print error is shown to the user and not rethrown, so the caller
						// cannot tell whether the print succeeded.
						MessageBox.Show(ex.Message);
					}
					finally
					{
						// The finally block only drops the local reference to the dataset.
						invoice_DataSet = null;
					}
					break;
				// Layout 2 adds the line subtotal, discount percent and discount value to the
				// seven columns of layout 1.
				case 2:
					// Layout 2 repeats layout 1's steps with its own report class. A change to the
					// shared printer, styling or parameter steps has to be made in all three
					// cases.
					Telbelor.WinUI.Forms.ReportsForm.InvoiceKetabForoshi2_CrystalReport InvoiceKetabForoshi2_CrystalReport = new Telbelor.WinUI.Forms.ReportsForm.InvoiceKetabForoshi2_CrystalReport();
					// The objects declared in case 1 are reassigned here, because that case's
					// initialisers do not run when this case is taken.
					printerSettings3 = new System.Drawing.Printing.PrinterSettings();
					printDocument = new System.Drawing.Printing.PrintDocument();
					PrinterName = "";
					DefaultPaperSize = "";
					PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
					DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

					// All three layouts read and write the same DefaultPrinterName key, so the
					// printer saved on first use by any layout is reused by the others.
					if (PrinterName == "")
					{
						PrinterName = printerSettings3.DefaultPageSettings.PrinterSettings.PrinterName;
						m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", PrinterName);
						DefaultPaperSize = printerSettings3.DefaultPageSettings.PaperSize.PaperName;
						m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", DefaultPaperSize);
					}
					printDocument.PrinterSettings.PrinterName = PrinterName;
					InvoiceKetabForoshi2_CrystalReport.PrintOptions.PrinterName = PrinterName;
					UseDefaultRowFont = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SampleInvoiceUseDefaultRowFont");
					if (UseDefaultRowFont == false)
					{
						CrystalDecisions.CrystalReports.Engine.Section section0 = InvoiceKetabForoshi2_CrystalReport.ReportDefinition.Sections["Section2"];
						CrystalDecisions.CrystalReports.Engine.Section section03 = InvoiceKetabForoshi2_CrystalReport.ReportDefinition.Sections["Section3"];
						CrystalDecisions.CrystalReports.Engine.Section section1 = InvoiceKetabForoshi2_CrystalReport.ReportDefinition.Sections["Section4"];
						// These lookups use the same section names as layout 1. Each report design
						// must therefore contain sections named Section3 and Section4 that hold
						// the footer objects named here.
						CrystalDecisions.CrystalReports.Engine.FieldObject TotalProduct = section1.ReportObjects["TotalProduct"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
						CrystalDecisions.CrystalReports.Engine.FieldObject SumItemTotalPrice = section1.ReportObjects["SumItemTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
						// This layout also has footer totals for the subtotal and the discount
						// value.
						CrystalDecisions.CrystalReports.Engine.FieldObject SumItemSubTotalPrice = section1.ReportObjects["SumItemSubTotalPrice"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
						CrystalDecisions.CrystalReports.Engine.FieldObject SumDiscountValue = section1.ReportObjects["SumDiscountValue"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
						string InvoiceRepDefaultName = m_SetupNetDA.GetStringByName(Telbelor.HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName");
						Telbelor.DA.PrintDA.AdvancedPrintSetupDA rAdvancedPrintSetupDa = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
						IList<AdvancedPrintSetupDATA> advancedPrintSetupDataList = rAdvancedPrintSetupDa.GetByName(Telbelor.HomePage.CurrentUser_Data.UserId, "InvoiceSetting", InvoiceRepDefaultName);
						// This fallback list is a separate copy of layout 1's, and editing one
						// copy leaves the other two unchanged.
						if (advancedPrintSetupDataList.Count == 0)
						{
							advancedPrintSetupDataList = new List<AdvancedPrintSetupDATA>();
							int ID = 1;
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 8));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 20));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 25));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("BarCodeImage", "تصویر بارکد کالا", "تصویر بارکد کالا", false, ID++, "IDAutomationHC39M", 10, Color.Black.ToArgb(), "Regular", WidthLeftPageMargin: 30));
							if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
							{
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 35));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("PExpireDate", "تاریخ انقضاء", "تاریخ انقضاء", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 60));
							if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
							{
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("SeriSakht", "سری ساخت", "سری ساخت", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 35));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 35));
							if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
							{
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Arz", "عرض", "عرض", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 20));
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Tool", "طول", "طول", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 20));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
							{
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductArea", "جمع متراژ", "جمع متراژ", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 20));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل", "واحد معادل", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 20));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("JozPrice", "قیمت جزء", "قیمت جزء", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0 || SplashForm._Kit.IndexOf("Vazn") >= 0)
							{
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Vazn", "وزن", "وزن", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("UnitPriceAfterDiscount", "قیمت واحد بعداز تخفیف", "قیمت بعداز تخفیف", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 10));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Maliat", "مالیات", "مالیات", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 25));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Avarez", "عوارض", "عوارض", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 25));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 25));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));

						}
						// The visible set here is wider than in layout 1. Keep it matched with the
						// name list in the next loop.
						for (int i = 0; i < advancedPrintSetupDataList.Count; i++)
						{
							if (advancedPrintSetupDataList[i].FieldName == "Radif" ||
								advancedPrintSetupDataList[i].FieldName == "ProductCode" ||
								advancedPrintSetupDataList[i].FieldName == "ProductName" ||
								advancedPrintSetupDataList[i].FieldName == "Few" ||
								advancedPrintSetupDataList[i].FieldName == "UOMName" ||
								advancedPrintSetupDataList[i].FieldName == "Price" ||
								advancedPrintSetupDataList[i].FieldName == "SubTotalPrice" ||
								advancedPrintSetupDataList[i].FieldName == "DiscountPercent" ||
								advancedPrintSetupDataList[i].FieldName == "DiscountValue" ||
								advancedPrintSetupDataList[i].FieldName == "TotalPrice")
							{
								advancedPrintSetupDataList[i].Namayesh = true;
							}
							else
							{
								advancedPrintSetupDataList[i].Namayesh = false;

							}
						}

						// Ten names pass this check. SubTotalPrice and TotalPrice are renamed to
						// their item-level aliases before the lookup, while DiscountPercent and
						// DiscountValue already match columns of the item query.
						for (int i = 0; i < advancedPrintSetupDataList.Count; i++)
						{
							if (advancedPrintSetupDataList[i].FieldName == "Radif" ||
								advancedPrintSetupDataList[i].FieldName == "ProductCode" ||
								advancedPrintSetupDataList[i].FieldName == "ProductName" ||
								advancedPrintSetupDataList[i].FieldName == "Few" ||
								advancedPrintSetupDataList[i].FieldName == "UOMName" ||
								advancedPrintSetupDataList[i].FieldName == "Price" ||
								advancedPrintSetupDataList[i].FieldName == "SubTotalPrice" ||
								advancedPrintSetupDataList[i].FieldName == "DiscountPercent" ||
								advancedPrintSetupDataList[i].FieldName == "DiscountValue" ||
								advancedPrintSetupDataList[i].FieldName == "TotalPrice")
							{
								// SubTotalPrice is mapped to the ItemSubTotalPrice alias, because
								// the query's SubTotalPrice column holds the invoice-level
								// subtotal.
								if (advancedPrintSetupDataList[i].FieldName == "SubTotalPrice")
								{
									advancedPrintSetupDataList[i].FieldName = "ItemSubTotalPrice";
								}
								if (advancedPrintSetupDataList[i].FieldName == "TotalPrice")
								{
									advancedPrintSetupDataList[i].FieldName = "ItemTotalPrice";
								}
								// After the renames, the lookup uses the item query's alias names.
								// With the built-in list, up to ten detail fields in Section3 are
								// restyled.
								CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject = section03.ReportObjects[advancedPrintSetupDataList[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
								if (advancedPrintSetupDataList[i].Namayesh && myFieldObject != null)
								{
									// Regular is the zero value of FontStyle, so a style of just
									// "Underline" gives Regular|Underline, which equals Underline
									// alone.
									var fs = System.Drawing.FontStyle.Regular;
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
									{
										fs = System.Drawing.FontStyle.Bold;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
									{
										fs = System.Drawing.FontStyle.Regular;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
									{
										fs |= System.Drawing.FontStyle.Italic;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
									{
										fs |= System.Drawing.FontStyle.Strikeout;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
									{
										fs |= System.Drawing.FontStyle.Underline;
									}
									// The styling runs before the try block. An exception here,
									// such as the ArgumentException the Font constructor raises
									// for a size of zero or less, reaches the caller instead of
									// the message box.
									System.Drawing.Font newFont = new System.Drawing.Font(advancedPrintSetupDataList[i].GhalamName, advancedPrintSetupDataList[i].GhalamSize, fs); ;
									myFieldObject.ApplyFont(newFont);
									switch (advancedPrintSetupDataList[i].JahateNamayesh)
									{

										case 1:
											myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
											break;
										case 2:
											myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
											break;
										case 3:
											myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
											break;
									}
									myFieldObject.Height = section03.Height;
									if (advancedPrintSetupDataList[i].FieldName == "Few")
									{
										TotalProduct.ApplyFont(newFont);
										TotalProduct.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
									}
									else if (advancedPrintSetupDataList[i].FieldName == "ItemTotalPrice")
									{
										SumItemTotalPrice.ApplyFont(newFont);
										SumItemTotalPrice.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
									}
									else if (advancedPrintSetupDataList[i].FieldName == "ItemSubTotalPrice")
									{
										// This branch matches only because the entry was renamed
										// from SubTotalPrice earlier in the same iteration.
										SumItemSubTotalPrice.ApplyFont(newFont);
										SumItemSubTotalPrice.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
									}
									else if (advancedPrintSetupDataList[i].FieldName == "DiscountValue")
									{
										// DiscountValue keeps its name through the loop, so it is
										// matched here without a rename.
										SumDiscountValue.ApplyFont(newFont);
										SumDiscountValue.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
									}
								}
							}
						}
					}

					// Only one case runs per call. The dataset bound here is used by this report
					// alone, and the null assignment in the finally block affects nothing else.
					InvoiceKetabForoshi2_CrystalReport.SetDataSource(invoice_DataSet);
					Sarbarg = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTitle1InCustomPrint");
					SubTitle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceSubTitle1InCustomPrint");
					InvoiceEndComment = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceEndComment1InCustomPrint");
					InvoiceType = "";
					switch (myInvoice.InvoiceType)
					{
						case 'F':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
							break;
						case 'K':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
							break;
						case 'X':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarKharid");
							break;
						case 'Y':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarForosh");
							break;
						case 'Z':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfZaye");
							break;
						case 'R':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
							break;
						case 'Q':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfMasrafi");
							break;
					}
					MyTel = m_SoftwareSettingDA.GetStringByName("MyTel");
					MyFax = m_SoftwareSettingDA.GetStringByName("MyFax");
					MyAddress = m_SoftwareSettingDA.GetStringByName("MyAddress");
					// All three layouts read this same SampleInvoice1FewRowInPage key, so one
					// saved row count per workstation serves whichever layout is chosen.
					SampleInvoice1FewRowInPage = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SampleInvoice1FewRowInPage");

					if (SampleInvoice1FewRowInPage == 0)
					{
						SampleInvoice1FewRowInPage = 25;
					}
					InvoiceKetabForoshi2_CrystalReport.SetParameterValue("Sarbarg", Sarbarg);
					InvoiceKetabForoshi2_CrystalReport.SetParameterValue("SubTitle", SubTitle);
					InvoiceKetabForoshi2_CrystalReport.SetParameterValue("InvoiceType", InvoiceType);
					InvoiceKetabForoshi2_CrystalReport.SetParameterValue("EndComment", InvoiceEndComment);
					InvoiceKetabForoshi2_CrystalReport.SetParameterValue("MyTel", MyTel);
					InvoiceKetabForoshi2_CrystalReport.SetParameterValue("MyFax", MyFax);
					InvoiceKetabForoshi2_CrystalReport.SetParameterValue("MyAddress", MyAddress);
					InvoiceKetabForoshi2_CrystalReport.SetParameterValue("SampleInvoice1FewRowInPage", SampleInvoice1FewRowInPage);
					try
					{
						InvoiceKetabForoshi2_CrystalReport.PrintToPrinter(1, false, 0, 0);
						InvoiceKetabForoshi2_CrystalReport.Close();
						InvoiceKetabForoshi2_CrystalReport.Dispose();
						GC.Collect();
						GC.WaitForPendingFinalizers();
					}
					catch (Exception ex)
					{
						// Only ex.Message is shown. The exception type, the stack and any inner
						// exception are not displayed.
						MessageBox.Show(ex.Message);
					}
					finally
					{
						invoice_DataSet = null;
					}
					break;
				/*نمونه چاپ فاکتور 7 ستونه نیم برگ*/
				case 3:
					// Layout 3 forces seven columns visible: Radif, ProductName, Few, UOMName,
					// FewInUOM, JozPrice and the net total. Unlike layouts 1 and 2, it leaves out
					// ProductCode and Price.
					Telbelor.WinUI.Forms.ReportsForm.InvoiceA5_CrystalReport InvoiceA5_CrystalReport = new Telbelor.WinUI.Forms.ReportsForm.InvoiceA5_CrystalReport();
					printerSettings3 = new System.Drawing.Printing.PrinterSettings();
					printDocument = new System.Drawing.Printing.PrintDocument();
					PrinterName = "";
					DefaultPaperSize = "";
					PrinterName = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName");
					DefaultPaperSize = m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize");

					if (PrinterName == "")
					{
						PrinterName = printerSettings3.DefaultPageSettings.PrinterSettings.PrinterName;
						m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPrinterName", PrinterName);
						DefaultPaperSize = printerSettings3.DefaultPageSettings.PaperSize.PaperName;
						m_MyPcDefaultDA.UpdateString(Dns.GetHostName().Trim().ToLower(), "DefaultPaperSize", DefaultPaperSize);
					}
					// The report prints through its own PrintOptions.PrinterName. The
					// PrintDocument only receives the name.
					printDocument.PrinterSettings.PrinterName = PrinterName;
					InvoiceA5_CrystalReport.PrintOptions.PrinterName = PrinterName;
					UseDefaultRowFont = m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SampleInvoiceUseDefaultRowFont");
					if (UseDefaultRowFont == false)
					{
						CrystalDecisions.CrystalReports.Engine.Section section0 = InvoiceA5_CrystalReport.ReportDefinition.Sections["Section2"];
						CrystalDecisions.CrystalReports.Engine.Section section03 = InvoiceA5_CrystalReport.ReportDefinition.Sections["Section3"];
						CrystalDecisions.CrystalReports.Engine.Section section1 = InvoiceA5_CrystalReport.ReportDefinition.Sections["Section4"];
						CrystalDecisions.CrystalReports.Engine.FieldObject TotalProduct = section1.ReportObjects["TotalProduct"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
						// Three payment footer fields share the font of the line-total column.
						CrystalDecisions.CrystalReports.Engine.FieldObject GhabelePardakht = section1.ReportObjects["GhabelePardakht"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
						CrystalDecisions.CrystalReports.Engine.FieldObject PardhatShodeh = section1.ReportObjects["PardhatShodeh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
						CrystalDecisions.CrystalReports.Engine.FieldObject Mandeh = section1.ReportObjects["Mandeh"] as CrystalDecisions.CrystalReports.Engine.FieldObject;

						string InvoiceRepDefaultName = m_SetupNetDA.GetStringByName(Telbelor.HomePage.CurrentUser_Data.UserId, "InvoiceRepDefaultName");
						Telbelor.DA.PrintDA.AdvancedPrintSetupDA rAdvancedPrintSetupDa = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
						IList<AdvancedPrintSetupDATA> advancedPrintSetupDataList = rAdvancedPrintSetupDa.GetByName(Telbelor.HomePage.CurrentUser_Data.UserId, "InvoiceSetting", InvoiceRepDefaultName);
						// The fallback list is the same again. In its styling, layout 3 differs
						// from the others only in the entries it forces visible and the footer
						// fields it updates.
						if (advancedPrintSetupDataList.Count == 0)
						{
							advancedPrintSetupDataList = new List<AdvancedPrintSetupDATA>();
							int ID = 1;
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Radif", "ردیف", "ردیف", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 8));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("AnbarName", "نام انبار", "نام انبار", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 20));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductMainGroupName", "گروه اصلی", "گروه اصلی", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductSubGroupName", "گروه فرعی", "گروه فرعی", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductCode", "کد کالا", "کد کالا", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 25));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("BarCodeImage", "تصویر بارکد کالا", "تصویر بارکد کالا", false, ID++, "IDAutomationHC39M", 10, Color.Black.ToArgb(), "Regular", WidthLeftPageMargin: 30));
							if (SplashForm._Kit.IndexOf("ProductFanniCode") >= 0)
							{
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductFanniCode", "کد فنی کالا", "کد فنی کالا", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 35));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("PExpireDate", "تاریخ انقضاء", "تاریخ انقضاء", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 60));
							if (SplashForm._Kit.IndexOf("SerisakhtExpireDate") >= 0)
							{
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("SeriSakht", "سری ساخت", "سری ساخت", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 35));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductName", "نام کالا", "نام کالا", true, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 35));
							if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
							{
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Arz", "عرض", "عرض", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 20));
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Tool", "طول", "طول", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 20));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Few", "تعداد", "تعداد", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							if (SplashForm._Kit.IndexOf("ProductArea") >= 0)
							{
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("ProductArea", "جمع متراژ", "جمع متراژ", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", 3, WidthLeftPageMargin: 20));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("UOMName", "نام واحد", "نام واحد", true, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("UnitMoadel", "واحد معادل", "واحد معادل", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 20));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("FewInUOM", "مقدار در واحد", "مقدار در واحد", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("BaseUOMName", "واحد سنجش", "واحد سنجش", false, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("JozPrice", "قیمت جزء", "قیمت جزء", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							if (SplashForm._Kit.IndexOf("PakhsheSard") >= 0 || SplashForm._Kit.IndexOf("PakhsheGarm") >= 0 || SplashForm._Kit.IndexOf("Vazn") >= 0)
							{
								advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Vazn", "وزن", "وزن", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							}
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Price", "قیمت واحد", "قیمت واحد", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("UnitPriceAfterDiscount", "قیمت واحد بعداز تخفیف", "قیمت بعداز تخفیف", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("SubTotalPrice", "جمع", "جمع", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("DiscountPercent", "درصد تخفیف", "درصد تخفیف", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 10));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("DiscountValue", "مبلغ تخفیف", "مبلغ تخفیف", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Maliat", "مالیات", "مالیات", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 25));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Avarez", "عوارض", "عوارض", false, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 25));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("TotalPrice", "جمع خالص", "جمع خالص", true, ID++, "B Nazanin", 12, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 25));
							advancedPrintSetupDataList.Add(new AdvancedPrintSetupDATA("Description", "توضیحات", "توضیحات", true, ID++, "B Tehran", 10, Color.Black.ToArgb(), "Bold", WidthLeftPageMargin: 15));

						}
						// Keep this visibility list matched with the name list in the next loop.
						for (int i = 0; i < advancedPrintSetupDataList.Count; i++)
						{
							if (advancedPrintSetupDataList[i].FieldName == "Radif" ||
								advancedPrintSetupDataList[i].FieldName == "ProductName" ||
								advancedPrintSetupDataList[i].FieldName == "Few" ||
								advancedPrintSetupDataList[i].FieldName == "UOMName" ||
								advancedPrintSetupDataList[i].FieldName == "FewInUOM" ||
								advancedPrintSetupDataList[i].FieldName == "JozPrice" ||
								advancedPrintSetupDataList[i].FieldName == "TotalPrice")
							{
								advancedPrintSetupDataList[i].Namayesh = true;
							}
							else
							{
								advancedPrintSetupDataList[i].Namayesh = false;

							}
						}

						// FewInUOM and JozPrice are styled only in this layout. They keep their
						// names because the item query returns columns with exactly those aliases.
						for (int i = 0; i < advancedPrintSetupDataList.Count; i++)
						{
							if (advancedPrintSetupDataList[i].FieldName == "Radif" ||
								advancedPrintSetupDataList[i].FieldName == "ProductName" ||
								advancedPrintSetupDataList[i].FieldName == "Few" ||
								advancedPrintSetupDataList[i].FieldName == "UOMName" ||
								advancedPrintSetupDataList[i].FieldName == "FewInUOM" ||
								advancedPrintSetupDataList[i].FieldName == "JozPrice" ||
								advancedPrintSetupDataList[i].FieldName == "TotalPrice")
							{
								// As in layout 1, only TotalPrice needs a rename, because
								// SubTotalPrice is not in this layout's set.
								if (advancedPrintSetupDataList[i].FieldName == "TotalPrice")
								{
									advancedPrintSetupDataList[i].FieldName = "ItemTotalPrice";
								}
								CrystalDecisions.CrystalReports.Engine.FieldObject myFieldObject = section03.ReportObjects[advancedPrintSetupDataList[i].FieldName] as CrystalDecisions.CrystalReports.Engine.FieldObject;
								if (advancedPrintSetupDataList[i].Namayesh && myFieldObject != null)
								{
									// The text is lower-cased before each search, so "bold
									// UNDERLINE" gives Bold|Underline.
									var fs = System.Drawing.FontStyle.Regular;
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("bold") >= 0)
									{
										fs = System.Drawing.FontStyle.Bold;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("regular") >= 0)
									{
										fs = System.Drawing.FontStyle.Regular;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("italic") >= 0)
									{
										fs |= System.Drawing.FontStyle.Italic;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("strikeout") >= 0)
									{
										fs |= System.Drawing.FontStyle.Strikeout;
									}
									if (advancedPrintSetupDataList[i].GhalamStyle.ToLower().IndexOf("underline") >= 0)
									{
										fs |= System.Drawing.FontStyle.Underline;
									}
									System.Drawing.Font newFont = new System.Drawing.Font(advancedPrintSetupDataList[i].GhalamName, advancedPrintSetupDataList[i].GhalamSize, fs); ;
									myFieldObject.ApplyFont(newFont);
									switch (advancedPrintSetupDataList[i].JahateNamayesh)
									{

										case 1:
											myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.LeftAlign;
											break;
										case 2:
											myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
											break;
										case 3:
											myFieldObject.ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
											break;
									}
									myFieldObject.Height = section03.Height;
									if (advancedPrintSetupDataList[i].FieldName == "Few")
									{
										TotalProduct.ApplyFont(newFont);
										TotalProduct.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
									}
									else if (advancedPrintSetupDataList[i].FieldName == "ItemTotalPrice")
									{
										// Alignment is copied as well as the font, so all three
										// payment fields follow the net-total column's
										// JahateNamayesh setting.
										GhabelePardakht.ApplyFont(newFont);
										GhabelePardakht.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
										PardhatShodeh.ApplyFont(newFont);
										PardhatShodeh.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
										Mandeh.ApplyFont(newFont);
										Mandeh.ObjectFormat.HorizontalAlignment = myFieldObject.ObjectFormat.HorizontalAlignment;
									}
								}
							}
						}
					}

					// Here too the dataset is bound after the restyling, and all nine parameters
					// are set after it.
					InvoiceA5_CrystalReport.SetDataSource(invoice_DataSet);
					Sarbarg = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceTitle1InCustomPrint");
					SubTitle = m_InvoicePrintSettingDA.GetStringLowByName("InvoiceSubTitle1InCustomPrint");
					InvoiceEndComment = m_InvoicePrintSettingDA.GetStringBigByName("InvoiceEndComment1InCustomPrint");
					InvoiceType = "";
					switch (myInvoice.InvoiceType)
					{
						case 'F':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfForosh");
							break;
						case 'K':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfKharid");
							break;
						case 'X':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarKharid");
							break;
						case 'Y':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfBarForosh");
							break;
						case 'Z':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfZaye");
							break;
						case 'R':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfRest");
							break;
						case 'Q':
							InvoiceType = m_InvoicePrintSettingDA.GetStringLowByName("TitleOfMasrafi");
							break;
					}
					MyTel = m_SoftwareSettingDA.GetStringByName("MyTel");
					MyFax = m_SoftwareSettingDA.GetStringByName("MyFax");
					MyAddress = m_SoftwareSettingDA.GetStringByName("MyAddress");
					SampleInvoice1FewRowInPage = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "SampleInvoice1FewRowInPage");

					if (SampleInvoice1FewRowInPage == 0)
					{
						SampleInvoice1FewRowInPage = 25;
					}
					InvoiceA5_CrystalReport.SetParameterValue("Sarbarg", Sarbarg);
					InvoiceA5_CrystalReport.SetParameterValue("SubTitle", SubTitle);
					InvoiceA5_CrystalReport.SetParameterValue("InvoiceType", InvoiceType);
					InvoiceA5_CrystalReport.SetParameterValue("EndComment", InvoiceEndComment);
					InvoiceA5_CrystalReport.SetParameterValue("MyTel", MyTel);
					InvoiceA5_CrystalReport.SetParameterValue("MyFax", MyFax);
					InvoiceA5_CrystalReport.SetParameterValue("MyAddress", MyAddress);
					InvoiceA5_CrystalReport.SetParameterValue("SampleInvoice1FewRowInPage", SampleInvoice1FewRowInPage);
					// Only this layout takes a currency caption parameter, read from the
					// "UnitMali" setting.
					InvoiceA5_CrystalReport.SetParameterValue("CurencyText", m_InvoicePrintSettingDA.GetStringLowByName("UnitMali"));
					// The try covers only printing and cleanup. The database reads, restyling and
					// parameter setting above all run outside it.
					try
					{
						InvoiceA5_CrystalReport.PrintToPrinter(1, false, 0, 0);
						InvoiceA5_CrystalReport.Close();
						InvoiceA5_CrystalReport.Dispose();
						GC.Collect();
						GC.WaitForPendingFinalizers();
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
					finally
					{
						invoice_DataSet = null;
					}
					// The connection was closed before the switch, so no layout holds it open
					// while printing.
					break;
			}

		}
	}
}
