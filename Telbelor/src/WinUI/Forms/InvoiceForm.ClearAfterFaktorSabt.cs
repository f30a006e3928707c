/*
 * Resets the invoice form for the next invoice once one has been saved, and prints a cake-order
 * delivery report through Crystal Reports. The reset clears the grid, zeroes the amount and
 * payment boxes, and, for modes 'D' and 'S', reloads the last invoice summary and the service,
 * afzoodeh and discount defaults. It then builds a fresh my_SpeedInvoiceDATA that keeps the
 * previous user and customer, checks the customer with IsValidCustomer, and falls back to another
 * customer when that check fails. Per-machine options are read through m_MyPcDefaultDA, keyed by
 * the trimmed, lower-cased host name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using System.Drawing.Printing;
using System.Reflection;
using CrystalDecisions.Shared;
using Telbelor.WinUI.Forms.ReportsForm;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Forms {
	public partial class InvoiceForm: Form {

		private void ClearAfter_FaktorSabtShod() {
			// Rows are removed only when the per-host "DellInvoiceRows" flag is false. The loop
			// runs RowCount - 1 times and deletes row 0 each time, so with RowCount 4 it deletes
			// up to three rows. If row 0 is not a Record, no further rows are deleted, because
			// every pass checks row 0 again.
			if(!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),"DellInvoiceRows")) {
				int rowCount = gridEX1.RowCount - 1;
				for(int i = 0; i < rowCount; i++) {
					gridEX1.Row = 0;
					if(gridEX1.CurrentRow.RowType == RowType.Record) {
						gridEX1.CurrentRow.Delete();
					}
				}
			}

			// For modes 'S', 'D' and 'R' the total is refreshed after the rows have been deleted.
			if(mych=='S' || mych == 'D' || mych == 'R') {
				Refresh_NumericTotalPrice();
			}

			numericEditBox_Service.Value = 0;
			numericEditBox_Afzoodeh.Value = 0;
			numericEditBox_Discount.Value = 0;

			numericEditBox_Naghd.Value = 0;
			numericEditBox_Nesiyeh.Value = 0;
			numericEditBox_Bon.Value = 0;
			numericEditBox_Pos.Value = 0;

			if(mych == 'D'|| mych == 'R' || mych == 'S') {
				// The out-of-store checkbox keeps its state when the per-host
				// "NoChangeStateOfOuti" flag is set.
				if(!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),"NoChangeStateOfOuti")) {
					checkBox_BiroonBar.Checked = false;
				}
			}

			if(mych == 'D' || mych == 'S') {
				int id = 0;
				decimal totalPrice = 0;
				// Shows the id and total of the current user's last invoice in this mode.
				m_SpeedInvoiceDA.LastSpeedInvoiceOfUserId(HomePage.CurrentUser_Data.UserId, mych, out id, out totalPrice);
				numericEditBox_LastSpeedInvoiceNumber.Value = id;
				numericEditBox_LastSpeedInvoiceTotalPrice.Value = totalPrice;

				Telbelor.DA.AdjustmentDA nn = new Telbelor.DA.AdjustmentDA();
				AdjustmentDATA mm = new AdjustmentDATA();

				// Service defaults come from an adjustment whose id is stored in software
				// settings. A percent adjustment is shown as text scaled by 100, so a BaseValue of
				// 0.1 becomes 10.0 before FixedMyNumber. A fixed adjustment fills the numeric box.
				// Nothing in this method turns either box back on once it is disabled.
				if(m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),"ForiService")) {
					int id1 = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
					mm = nn.GetById(id1);
					if(mm != null) {

						ServiceIsByPercent = mm.IsPercent;
						if(ServiceIsByPercent) {
							textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((mm.BaseValue * 100).ToString());
						} else {
							numericEditBox_Service.Value = mm.BaseValue;
						}
					} else {
						textBox_ServiceDarsad.Enabled = false;
						numericEditBox_Service.Enabled = false;
					}
				} else {
					textBox_ServiceDarsad.Enabled = false;
					numericEditBox_Service.Enabled = false;
				}

				//'.... Afzoodeh ......
				if(m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),"ForiAfzoodeh")) {
					// Follows the same pattern as the service block, using the "ForiAfzoodeh" flag
					// and the "ForiAfzoodehAdjustmentId" setting.
					int id1 = m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId");
					mm = nn.GetById(id1);
					if(mm != null) {
						AfzoodehIsPercent = mm.IsPercent;
						if(AfzoodehIsPercent) {
							textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((mm.BaseValue * 100).ToString());
						} else {
							numericEditBox_Afzoodeh.Value = mm.BaseValue;
						}
					} else {
						textBox_AfzoodehDarsad.Enabled = false;
						numericEditBox_Afzoodeh.Enabled = false;
					}
				} else {
					textBox_AfzoodehDarsad.Enabled = false;
					numericEditBox_Afzoodeh.Enabled = false;
				}


				//...... Discount ......
				mm = nn.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));

				// The discount adjustment is loaded whatever the per-host flag says. For a percent
				// discount, a positive customer TakhfifPersent is used as it stands, without
				// scaling by 100, in place of the adjustment's BaseValue.
				if(mm != null) {
					DiscountIsByPercent = mm.IsPercent;
					if(DiscountIsByPercent) {
						if(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent>0) {
							textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber( my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString() );
						} else {
							textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((mm.BaseValue * 100).ToString());
						}
					} else {
						numericEditBox_Discount.Value = mm.BaseValue;
					}
				} else {
					textBox_DiscountDarsad.Enabled = false;
					numericEditBox_Discount.Enabled = false;
				}
				// This check runs after the values are filled, so a false "ForiTakhfif" disables
				// both discount boxes while leaving whatever text was already set.
				if(!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),"ForiTakhfif")) {
					textBox_DiscountDarsad.Enabled = false;
					numericEditBox_Discount.Enabled = false;
				}
			}

			// Clears all four _HasTajmi flags before the next invoice.
			if(_HasTajmiDIGI) {
				_HasTajmiDIGI = false;
			}
			if(_HasTajmiDIBAL) {
				_HasTajmiDIBAL = false;
			}
			if(_HasTajmiDIGI_MizanNet) {
				_HasTajmiDIGI_MizanNet = false;
			}
			if(_HasTajmiRadin) {
				_HasTajmiRadin = false;
			}

			// The customer and user ids are read before my_SpeedInvoiceDATA is replaced, because
			// the new object would lose them. If the combo has no selection, Convert.ToInt32(null)
			// gives 0.
			int cid = Convert.ToInt32(comboBox_Customer.SelectedValue);
			int uid = my_SpeedInvoiceDATA.UserId;
			my_SpeedInvoiceDATA = new SpeedInvoiceDATA();

			_FaktorSabtShod = false;
			NewMode = true;
			if(mych == 'S') {
				this.Text = "فاكتور فروش فوري ";
			} else if(mych == 'D') { 
				this.Text = "فاكتور رستوران - فروش فوري";
			}
			// When enabled, the configured default customer takes the place of the one shown in
			// the combo.
			if(m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac")) {
				cid = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
			}
			my_SpeedInvoiceDATA.CustomerId = cid;
			my_SpeedInvoiceDATA.UserId = uid;
			if(m_UserDA == null) {
				m_UserDA = new UserDA();
			}
			my_SpeedInvoiceDATA.theUser = m_UserDA.GetById(uid);
			my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(cid);

			decimal mandehHesab = 0;

			// The balance is fetched only when its box is visible and a customer is selected.
			// Otherwise mandehHesab stays 0 and is passed to IsValidCustomer as 0. The box shows
			// the absolute value, for example -250 is shown as 250, and the label text is picked
			// by the sign.
			if( numericEditBox_MandehHesab.Visible && comboBox_Customer.SelectedValue != null) {
				int custid=cid;
				mandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(custid);
				numericEditBox_MandehHesab.Value = Math.Abs(mandehHesab);
				if(mandehHesab == 0) {
					label_BedBesMandehHesab.Text = "";
				}
				if(mandehHesab > 0) {
					label_BedBesMandehHesab.Text = "بدهكار";
				}
				if(mandehHesab < 0) {
					label_BedBesMandehHesab.Text = "بستانكار";
				}
			}


			// A valid customer is put back in the combo, the date is set to today converted with
			// MiladiToShamsi, and the grid gets focus at column 4.
			if(IsValidCustomer(my_SpeedInvoiceDATA.theCustomer , mych,mandehHesab)) {
				comboBox_Customer.SelectedValue = my_SpeedInvoiceDATA.CustomerId;
				textBox_InvoiceDescription.Text = "";
				maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
				gridEX1.Enabled = true;
				maskedEditBox_InvoiceDate.Enabled = true;
				textBox_InvoiceDescription.Enabled = true;
				gridEX1.Select();
				gridEX1.Col = 4;
			} else {
				// Otherwise the method checks buying, non-blacklisted customers in list order and
				// takes the first one that passes IsValidCustomer, returning early after that.
				// CustomerId is assigned before each check, so if no candidate passes it holds the
				// last one tried.
				IList<CustomerData> customerDataList=m_CustomerDA.FindAllCustDATA(" where kharid=1 AND InBlackList=0");

				for(int i = 0; i < customerDataList.Count; i++) {
					my_SpeedInvoiceDATA.CustomerId = customerDataList[i].CustomerId;
					mandehHesab = m_CustomerDA.RetMandehHesabWithForiNesiyeh(customerDataList[i].CustomerId);
					if(IsValidCustomer(customerDataList[i], mych,mandehHesab)) {
						my_SpeedInvoiceDATA.theCustomer=customerDataList[i];

						numericEditBox_MandehHesab.Value = Math.Abs(mandehHesab);
						if(mandehHesab == 0) {
							label_BedBesMandehHesab.Text = "";
						}
						if(mandehHesab > 0) {
							label_BedBesMandehHesab.Text = "بدهكار";
						}
						if(mandehHesab < 0) {
							label_BedBesMandehHesab.Text = "بستانكار";
						}

						comboBox_Customer.SelectedValue = my_SpeedInvoiceDATA.CustomerId;
						textBox_InvoiceDescription.Text = "";
						maskedEditBox_InvoiceDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
						gridEX1.Enabled = true;
						maskedEditBox_InvoiceDate.Enabled = true;
						textBox_InvoiceDescription.Enabled = true;
						gridEX1.Select();
						gridEX1.Col = 4;
						return;
					}

				}
				// No return follows Close, so the column placement below still runs.
				MessageBox.Show("هيچ مشتري معتبري نداريد");
				Close();
			}
			
			// This point is reached when the first customer was valid or when no candidate passed.
			// The fallback success path has already returned.
			gridEX1.Select();
			gridEX1.Row = 0;
			// Walks the user's "ProductList" column settings in order. The first code or name
			// entry whose HasShow is false picks the focused column. If the list is empty, product
			// code is used. If no entry matches, the column chosen earlier stays.
			IList<ListColumnDTO> TheProductColumnOrder = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId , "ProductList");
			for(int i = 0; i < TheProductColumnOrder.Count; i++) {
				if(TheProductColumnOrder[i].Name == "ProductListProductCode") {
					if(!TheProductColumnOrder[i].HasShow) {
						gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
						break;
					}
				}

				if(TheProductColumnOrder[i].Name == "ProductListProductName") {
					if(!TheProductColumnOrder[i].HasShow) {
						gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
						break;
					}
				}
			}
			if(TheProductColumnOrder.Count == 0) {
				gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
			}
		}

		/// <summary>
		/// Prints one copy of the delivery report for the given dataset, using the per-host printer
		/// and paper and the per-user heading font and text.
		/// </summary>
		private void SefareshCakeTahvilToDriverPrint(SefareshCakeTahvilToDriver_DataSet SefareshCakeTahvilToDriverDS) {

			Telbelor.DA.SetupNetDA SetupNetDA = new SetupNetDA();
			SefareshCakeTahvilToDriver_CrystalReport cryRpt = new SefareshCakeTahvilToDriver_CrystalReport();
			CrystalDecisions.CrystalReports.Engine.Section crSec = cryRpt.ReportDefinition.Sections["Section2"];
			CrystalDecisions.CrystalReports.Engine.Section crSec2 = cryRpt.ReportDefinition.Sections["Section3"];
			CrystalDecisions.CrystalReports.Engine.Section crSec3 = cryRpt.ReportDefinition.Sections["Section4"];
			CrystalDecisions.CrystalReports.Engine.Section crSec4 = cryRpt.ReportDefinition.Sections["Section5"];

			PrinterSettings pSettings = new PrinterSettings();
			System.Drawing.Printing.PrintDocument pDocInvoice = new PrintDocument();
			string printerName = ""; string paperName = "";
			// If no printer is saved for this host, the system default printer and its default
			// paper are used and saved back, so later prints reuse them. A saved paper name is
			// replaced only when the printer name was empty.
			printerName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultPrinterName");
			paperName = m_MyPcDefaultDA.GetStringByName(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultPaperSize");
			if(printerName == "") {
				printerName = pSettings.DefaultPageSettings.PrinterSettings.PrinterName;
				m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultPrinterName",printerName);
				paperName = pSettings.DefaultPageSettings.PaperSize.PaperName;
				m_MyPcDefaultDA.UpdateString(System.Net.Dns.GetHostName().Trim().ToLower(),"DefaultPaperSize",paperName);
			}
			pDocInvoice.PrinterSettings.PrinterName = printerName;
			cryRpt.PrintOptions.PrinterName = printerName;

			//***********Begin Margin setting************
			CrystalDecisions.Shared.PageMargins margins = new PageMargins();


			// Each margin setting unit is multiplied by 55. Left is fixed at 275, and right is 275
			// plus the offset, so a RightMargin of 2 gives 385.
			margins.topMargin = (m_SoftwareSettingDA.GetIdByName("TopMargin") * 55);
			margins.rightMargin = 275 + (m_SoftwareSettingDA.GetIdByName("RightMargin") * 55);
			margins.leftMargin = 275;
			margins.bottomMargin = (m_SoftwareSettingDA.GetIdByName("BottomHeight") * 55);

			cryRpt.PrintOptions.ApplyPageMargins(margins);
			//***********End  Margin setting***********

			int arPaperKinds = 0;

			for(int i = 0; i < pDocInvoice.PrinterSettings.PaperSizes.Count; i++) {
				arPaperKinds = 0;
				if(pDocInvoice.PrinterSettings.PaperSizes[i].PaperName == paperName) {
					// The matched paper's raw kind (RawKind) is cast straight to the Crystal
					// paper size. If no paper name matches, the report keeps its own paper size.
					arPaperKinds = Convert.ToInt32(pDocInvoice.PrinterSettings.PaperSizes[i].RawKind);
					cryRpt.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)arPaperKinds;
					break;
				}
			}

			// Orientation follows the global "Landscape" setting, not a per-host one.
			cryRpt.PrintOptions.PaperSource = CrystalDecisions.Shared.PaperSource.Auto;

			if(!m_SoftwareSettingDA.GetBoolByName("Landscape")) {
				cryRpt.PrintOptions.PaperOrientation = PaperOrientation.Portrait;
			} else {
				cryRpt.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
			}

			//SefareshCakePrintSarbargFontName
			CrystalDecisions.CrystalReports.Engine.FieldObject sarbargFO = crSec.ReportObjects["SefareshCakePrintSarbarg"] as CrystalDecisions.CrystalReports.Engine.FieldObject;
			// Heading font name, style and size are per-user values read through the local
			// SetupNetDA.
			string fontname = SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId , "SefareshCakePrintSarbargFontName");
			string fnstyle = SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId , "SefareshCakePrintSarbargFontStyle");
			int fnsize = SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId , "SefareshCakePrintSarbargFontSize");
			FontStyle myStyle = FontStyle.Regular;

			// Style keywords are checked in order. "regular" after "bold" resets the style, so a
			// string containing both ends as Regular. Italic, strikeout and underline are OR'd on,
			// so "Bold Italic" gives Bold | Italic.
			if(fnstyle.ToLower().IndexOf("bold") >= 0) {
				myStyle = FontStyle.Bold;
			}
			if(fnstyle.ToLower().IndexOf("regular") >= 0) {
				myStyle = FontStyle.Regular;
			}
			if(fnstyle.ToLower().IndexOf("italic") >= 0) {
				myStyle |= FontStyle.Italic;
			}
			if(fnstyle.ToLower().IndexOf("strikeout") >= 0) {
				myStyle |= FontStyle.Strikeout;
			}
			if(fnstyle.ToLower().IndexOf("underline") >= 0) {
				myStyle |= FontStyle.Underline;
			}

			// Tahoma 14 bold is used unless both a font name and a positive size are configured.
			System.Drawing.Font sarbargFont = new Font("Tahoma" , 14 , FontStyle.Bold);
			if(fontname != "" && fnsize > 0) {
				sarbargFont = new Font(fontname , fnsize , myStyle);
			}


			sarbargFO.ApplyFont(sarbargFont);


			// The data source is bound before the heading parameter is set. PrintToPrinter prints
			// one uncollated copy, and 0, 0 selects all pages.
			cryRpt.SetDataSource(SefareshCakeTahvilToDriverDS);
			string sarbarg = SetupNetDA.GetStringByName(HomePage.CurrentUser_Data.UserId , "SefareshCakePrintSarbarg");
			cryRpt.SetParameterValue("SefareshCakePrintSarbarg" , sarbarg);
			cryRpt.PrintToPrinter(1 , false , 0 , 0);

			// Closes and disposes the report, then forces a garbage collection and waits for
			// finalizers to finish.
			SefareshCakeTahvilToDriverDS = null;
			cryRpt.Close();
			cryRpt.Dispose();
			GC.Collect();
			GC.WaitForPendingFinalizers();
		}


	}
}
