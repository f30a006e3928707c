/*
 * Implements the main form's menu click handlers. Most of them create one form or list, show it
 * modally and report any exception's message in a message box, so an error while building or
 * showing the window appears there instead of leaving the handler. Several handlers first check a
 * right on CurrentUser_Data and return without a message unless that right is set or the user is a
 * supervisor. Two handlers read customers and products from the external "ArtaHesab98" database
 * and insert them one row at a time, assigning ledger accounts and product codes as they go. Two
 * private routines walk unused gift card charges (RFIDSharj rows) to expire those past their
 * window and to send reminders before expiry. Both routines act only when the kit string in
 * SplashForm._Kit contains "RFID".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.WinUI.Lists;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// ShowDialog blocks this handler until the form closes. The catch covers both the
        /// constructor and the modal run, and it reports only the exception's message.
        /// </summary>
        private void ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                TransferInformationInTwoDBForm frm = new TransferInformationInTwoDBForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Nothing is shown when the delete returns normally, so success is silent. Only a thrown
        /// exception produces a message.
        /// </summary>
        private void حذففاکتورهایجاماندهازسالقبلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs immediately with a fixed database name and a fixed cutoff date in
                // MM/dd/yyyy form, with no confirmation step. Changing either value changes which
                // invoices are deleted.
                TransferInTwoDBDA m_TransferInTwoDBDA = new TransferInTwoDBDA("Welvevik4");
                m_TransferInTwoDBDA.DeleteInvoiceAndItemsRemianedFromOld("03/21/2014");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens ProductListiEditForm modally. Like the other handlers, any exception is reduced to
        /// its message text.
        /// </summary>
        private void ProductEditList_Click(object sender, EventArgs e)
        {
            try
            {
                ProductListiEditForm frm = new ProductListiEditForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the discount card designer using a sample product with fixed values (price 50000,
        /// 20 percent discount, stock 1), so the layout can be previewed without real data.
        /// </summary>
        private void DesignDiscountCart_Click(object sender, EventArgs e)
        {
            try
            {
                // Product_AnbarDATA carries warehouse fields such as Exist next to the product
                // record in TheProduct. The code relies on TheProduct already existing right after
                // construction, because it sets fields on it directly.
                Product_AnbarDATA m_DesignProductDATA = new Product_AnbarDATA();
                m_DesignProductDATA.TheProduct.ProductCode = "123456";
                m_DesignProductDATA.TheProduct.ProductName = "کالای نمونه";
                m_DesignProductDATA.TheProduct.SalePrice = 50000;
                m_DesignProductDATA.TheProduct.PercentDiscount = 20;
                m_DesignProductDATA.Exist = 1;
                // The designer receives the sample object through its constructor. Nothing here
                // reads it back after the dialog closes, so the sample values are not saved.
                WinUI.Forms.ProductDiscountCartDesignForm frm = new WinUI.Forms.ProductDiscountCartDesignForm(m_DesignProductDATA);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the lottery report list as a modal dialog.
        /// </summary>
        private void LotteryReport_Click(object sender, EventArgs e)
        {
            try
            {
                LotteryReportList frm = new LotteryReportList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This handler opens RadinScaleList, not an invoice form. Go by the created type when
        /// tracing what this menu item does.
        /// </summary>
        private void فاکتورجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RadinScaleList frm = new RadinScaleList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This handler opens ClientCashList.
        /// </summary>
        private void نمایشآدرسهایشبکهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ClientCashList frm = new ClientCashList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the branch list modally. The local variable is used only for the ShowDialog call.
        /// </summary>
        private void Branches_Click(object sender, EventArgs e)
        {
            try
            {
                BranchesList m_BranchesList = new BranchesList();
                m_BranchesList.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens PrintBarcodeListiForm modally.
        /// </summary>
        private void PrintBarcodeListi_Click(object sender, EventArgs e)
        {
            try
            {
                PrintBarcodeListiForm frm = new PrintBarcodeListiForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens BankPosForm modally. Exceptions are shown as their message only.
        /// </summary>
        private void BankPos_Click(object sender, EventArgs e)
        {
            try
            {
                BankPosForm frm = new BankPosForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens KholaseForoshVaBarghastForm modally.
        /// </summary>
        private void KholaseFY_Click(object sender, EventArgs e)
        {
            try
            {
                KholaseForoshVaBarghastForm frm = new KholaseForoshVaBarghastForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens MandehRialiAnbarByAveForm modally.
        /// </summary>
        private void MandehRialiAnbarByAve_Click(object sender, EventArgs e)
        {
            try
            {
                MandehRialiAnbarByAveForm frm = new MandehRialiAnbarByAveForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void حقوقودستمزدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The form lives in the WinUI.Forms.SalaryForms namespace, so it is written with
                // its qualified name.
                WinUI.Forms.SalaryForms.SalaryMainForm frm = new WinUI.Forms.SalaryForms.SalaryMainForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the RFID kardex list modally. This is separate from the charge expiry and reminder
        /// routines at the end of the class.
        /// </summary>
        private void RFIDKardexReport_Click(object sender, EventArgs e)
        {
            try
            {
                RFIDKardexList frm = new RFIDKardexList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the list of AnbarGardani records. A handler further down opens AnbarGardaniForm
        /// directly instead.
        /// </summary>
        private void AnbarGardani_Click(object sender, EventArgs e)
        {
            try
            {
                AnbarGardaniList frm = new AnbarGardaniList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// From here on, the handlers write MessageBox with its full System.Windows.Forms name. The
        /// call is the same one the earlier handlers use.
        /// </summary>
        private void ConvertFromPishgaman_Click(object sender, EventArgs e)
        {
            try
            {
                ConvertFromPishgamanForm frm = new ConvertFromPishgamanForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void گزارشاستیمولToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PrintDesignByUser_Click(object sender, EventArgs e)
        {
        }

        private void AndroidInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // 'F' opens mobile invoices. The pre-invoice menu at line 722 passes 'P' to the
                // same list.
                AndroidInvoiceList frm = new AndroidInvoiceList('F', true);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void AndroidGetFromCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                // The true argument is passed through to AndroidGetFromCustomerList as given.
                AndroidGetFromCustomerList frm = new AndroidGetFromCustomerList(true);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void ایرانکیشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens IrankishFrom modally.
                IrankishFrom frm = new IrankishFrom();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void ConvertFromBaran_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens InsertFromBaranForm modally.
                InsertFromBaranForm frm = new InsertFromBaranForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void RFIDSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens RFIDCardSettingForm modally.
                RFIDCardSettingForm frm = new RFIDCardSettingForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void خواندنفایلاکسلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens ReadCustomerFromExcelForm. Unlike the Pakhsh Excel imports below, this one
                // has no rights check.
                ReadCustomerFromExcelForm frm = new ReadCustomerFromExcelForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void CalcMaliatBarAvarezAfzoodeh_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens CalcMaliatBarAvarezAfzoodehList modally.
                CalcMaliatBarAvarezAfzoodehList frm = new CalcMaliatBarAvarezAfzoodehList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void AmaliyateKhaseSandoghdar_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens AmaliateKhasSandoghOfPakhshForm modally.
                AmaliateKhasSandoghOfPakhshForm frm = new AmaliateKhasSandoghOfPakhshForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void VasetehLevel_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens VasetehLevelList modally.
                VasetehLevelList frm = new VasetehLevelList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void ImportPakhshCustomerFromExcel_Click(object sender, EventArgs e)
        {
            // The menu action silently does nothing unless the user has this specific right or is
            // a supervisor.
            if (CurrentUser_Data.ImportPakhshCustomerFromExcel == false && !CurrentUser_Data.SuperVisor)
            {
                return;
            }
            try
            {
                // The constructor flag is the only difference between this handler and the
                // start-of-period handler. Both let a supervisor through whatever the specific
                // right is.
                ReadCorrectFromExcelFileForm frm = new ReadCorrectFromExcelFileForm(false);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void ImportPakhshCustomerFromExcelFirstDoreh_Click(object sender, EventArgs e)
        {
            // The true argument selects the start-of-period import mode. Line 367 passes false for
            // the regular import.
            if (CurrentUser_Data.ImportPakhshCustomerFromExcelFirstDoreh == false && !CurrentUser_Data.SuperVisor)
            {
                return;
            }
            try
            {
                // The rights check comes before the try block, so a user who is refused gets no
                // form and no message.
                ReadCorrectFromExcelFileForm frm = new ReadCorrectFromExcelFileForm(true);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void VasetehGroupForosh_Click(object sender, EventArgs e)
        {
            // Same gate pattern, with VasetehGroupForosh as the right. The check returns before
            // any form is created.
            if (CurrentUser_Data.VasetehGroupForosh == false && !CurrentUser_Data.SuperVisor)
            {
                return;
            }
            try
            {
                VasetehGroupForoshForm frm = new VasetehGroupForoshForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void ImportProductFromExcelFirstDoreh_Click(object sender, EventArgs e)
        {
            // Product import at the start of a period reuses the customer start-of-period import
            // right, so a user holding that right also gets this action.
            if (CurrentUser_Data.ImportPakhshCustomerFromExcelFirstDoreh == false && !CurrentUser_Data.SuperVisor)
            {
                return;
            }
            try
            {
                // The same ImportProductFromExcelForm serves both product imports. Here true
                // selects the start-of-period mode.
                ImportProductFromExcelForm frm = new ImportProductFromExcelForm(true);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void ImportProductFromExcel_Click(object sender, EventArgs e)
        {
            // Product import reuses the customer Excel import right as well.
            if (CurrentUser_Data.ImportPakhshCustomerFromExcel == false && !CurrentUser_Data.SuperVisor)
            {
                return;
            }
            try
            {
                // false selects the regular product import mode of the same form.
                ImportProductFromExcelForm frm = new ImportProductFromExcelForm(false);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void ProductOrder_Click(object sender, EventArgs e)
        {
            // The ProductOrder right, or supervisor status, is required. Otherwise the handler
            // returns silently.
            if (CurrentUser_Data.ProductOrder == false && !CurrentUser_Data.SuperVisor)
            {
                return;
            }
            try
            {
                // 'F' together with an empty string opens the product order list without a preset
                // filter value.
                Telbelor.WinUI.Lists.ProductOrderList frm = new ProductOrderList('F', "");
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UsersKharid_Click(object sender, EventArgs e)
        {
        }

        private void UserForoshByProductGrouped_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens UserForoshGroupedByProductSubGroupIdForm modally.
                UserForoshGroupedByProductSubGroupIdForm frm = new UserForoshGroupedByProductSubGroupIdForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Imports every account from the external "ArtaHesab98" database as a new customer, one
        /// insert per row. The loop has no duplicate check and no error handling, so running it
        /// twice inserts everything twice, and a failure stops midway, leaving earlier rows already
        /// inserted.
        /// </summary>
        private void دریافتطرفحسابهاینرمافزارآرتاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both data-access objects are created once and reused for every row. CustomerDA does
            // the inserts, and SarfaslDA supplies each row's detail code.
            var ctm = new CustomerDA();
            SarfaslDA m_SarfaslDA = new SarfaslDA();

            ArtaCustomerDA m_ArtaCustomerDA = new ArtaCustomerDA("ArtaHesab98");
            // GetAllCustomer receives an empty string. An empty result skips the loop, so nothing
            // is inserted and no message is shown.
            var Lists = m_ArtaCustomerDA.GetAllCustomer("");
            for (int i = 0; i <= Lists.Count - 1; i++)
            {
                CustomerData m_CustomerData = new CustomerData();
                // Cod1 becomes the customer code and Disp1 the first name. Because LastName is
                // empty, FullName ends with a space: a Disp1 of "Sample" gives "Sample ".
                m_CustomerData.CustomerCode = Lists[i].Cod1;
                m_CustomerData.FirstName = Lists[i].Disp1;
                m_CustomerData.LastName = "";
                m_CustomerData.FullName = m_CustomerData.FirstName + " " + m_CustomerData.LastName;
                m_CustomerData.Address = Lists[i].Address;
                // The source Tel is stored as the office telephone. All other contact fields are
                // set to empty strings.
                m_CustomerData.OfficeTel = Lists[i].Tel;
                m_CustomerData.Job = "";
                m_CustomerData.CodePosti = "";
                m_CustomerData.OfficeMobile = "";
                m_CustomerData.Mobile2 = "";
                m_CustomerData.Mobile3 = "";
                m_CustomerData.Description = "";
                m_CustomerData.AliasName = "";
                m_CustomerData.EconomicCode = "";
                // ContactDate is today's date after a round trip through the Shamsi conversion,
                // and it is recomputed for each row.
                var TDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                m_CustomerData.ContactDate = m_CommonDA.ShamsiToMiladi(TDate);
                m_CustomerData.NationCode = "";
                m_CustomerData.FaxNo = "";
                m_CustomerData.Email = "";
                m_CustomerData.WebSite = "";
                m_CustomerData.ConnectCustName = "";
                m_CustomerData.ConnectCustTel = "";
                m_CustomerData.ConnectCustMobile = "";
                // Every numeric credit, discount and commission field starts at zero, and
                // FirstBedBes is zero, so imported customers carry no opening balance.
                m_CustomerData.TakhfifPersent = 0;
                m_CustomerData.MohlatTasviyeh = 0;
                m_CustomerData.Etebar = 0;
                m_CustomerData.SumTakhfif = 0;
                m_CustomerData.PrintCode = false;
                m_CustomerData.PrintAddress = false;
                m_CustomerData.FactOutOfEtebar = false;
                m_CustomerData.FirstBedBes = 0;
                // Only Kharid, Foroosh and IsActive are set true. Every other flag in this block
                // is false.
                m_CustomerData.Kharid = true;
                m_CustomerData.Foroosh = true;
                m_CustomerData.Personel = false;
                m_CustomerData.Vaseteh = false;
                m_CustomerData.IsActive = true;
                m_CustomerData.IsMalek = false;
                m_CustomerData.IsSaken = false;
                m_CustomerData.MalekId = 0;
                m_CustomerData.Porsant = 0;
                m_CustomerData.InBlackList = false;
                m_CustomerData.VasetehCode = 0;
                m_CustomerData.VasetehPorsant = 0;
                m_CustomerData.SellTypeId = 1;
                m_CustomerData.PriceByLastKharid = false;
                m_CustomerData.NoNesieh = false;
                m_CustomerData.SendSms = false;
                m_CustomerData.SmsToMobileJanebi = false;
                m_CustomerData.ActiveRamz = false;
                m_CustomerData.CustomerRamz = 0;
                m_CustomerData.UseSMSTankYou = false;
                m_CustomerData.RemoteOrderRamz = "";
                m_CustomerData.Reserve1 = "";
                m_CustomerData.Reserve2 = "";
                m_CustomerData.Reserve3 = "";
                m_CustomerData.Reserve4 = "";
                m_CustomerData.ShakhsType = 0;
                m_CustomerData.Melliyat = false;
                // Every imported customer receives this fixed city code and sell type 1, whatever
                // the source data says.
                m_CustomerData.CityCode = 1218400;
                m_CustomerData.KharidarType = 0;
                m_CustomerData.ForoshandehType = 0;
                // Each imported customer gets a debit ledger code under 103/0001, with the detail
                // code taken from RetMaxTafziliCode. Because that value is read once per row just
                // before its insert, each row's value depends on the rows inserted before it.
                m_CustomerData.Col_Code_Bed = "103";
                m_CustomerData.Moien_Code_Bed = "0001";
                m_CustomerData.Tafzili_Code_Bed = m_SarfaslDA.RetMaxTafziliCode("103", "0001");
                // Only the debit side gets ledger codes. The credit side codes are left as empty
                // strings.
                m_CustomerData.Col_Code_Bes = "";
                m_CustomerData.Moien_Code_Bes = "";
                m_CustomerData.Tafzili_Code_Bes = "";
                // No try block surrounds this loop. An exception from a lookup or an insert
                // propagates out of the click handler, and no completion message is shown.
                ctm.Insert(m_CustomerData);
            }
        }

        /// <summary>
        /// Imports products from "ArtaHesab98" into warehouse 1 and subgroup 1. Rows with a blank
        /// name are skipped. Each product gets the source barcode (if one exists), a generated
        /// EAN-13 code, and every extra code the source lists. There is no duplicate check, so
        /// repeated runs duplicate products and codes.
        /// </summary>
        private void دریافتکالاهاینرمافزارآرتاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pm inserts each warehouse product and reads it back. PCD_Da inserts every code row
            // tied to that product.
            var Pm = new Product_AnbarDA();
            var PCD_Da = new ProductCodeDA();
            SarfaslDA m_SarfaslDA = new SarfaslDA();
            ProductSubGroupDA m_ProductSubGroupDA = new ProductSubGroupDA();
            // The five ledger accounts are looked up once, before the loop. If any of these codes
            // is missing, the dereference throws before any product is inserted. x5 serves both
            // the waste account and the consumption account.
            var m_Sarfasl = m_SarfaslDA.GetSarfaslByCode("9010001");
            var x1 = m_Sarfasl.SarfaslId;
            var m_Sarfasl1 = m_SarfaslDA.GetSarfaslByCode("8010001");
            var x2 = m_Sarfasl1.SarfaslId;
            var m_Sarfasl2 = m_SarfaslDA.GetSarfaslByCode("9020001");
            var x3 = m_Sarfasl2.SarfaslId;
            var m_Sarfasl3 = m_SarfaslDA.GetSarfaslByCode("8020001");
            var x4 = m_Sarfasl3.SarfaslId;
            var m_Sarfasl4 = m_SarfaslDA.GetSarfaslByCode("6010006");
            var x5 = m_Sarfasl4.SarfaslId;
            // Each product triggers one more read from the external database through
            // GetOtherProductCode, so the number of queries grows with the product count.
            ArtaProductDA m_ArtaProductDA = new ArtaProductDA("ArtaHesab98");
            var Lists = m_ArtaProductDA.GetAllProduct("");
            for (int i = 0; i <= Lists.Count - 1; i++)
            {
                // Disp1 is trimmed only for this test. The stored name keeps its spaces, so " Tea
                // " is saved as " Tea ".
                if (Lists[i].Disp1.Trim() != "")
                {
                    Product_AnbarDATA m_Product_AnbarDATA = new Product_AnbarDATA();
                    ProductData m_ProductData = new ProductData();
                    // FirstDate is today's date, after the same Shamsi round trip used elsewhere
                    // in this class.
                    var TDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    m_Product_AnbarDATA.FirstDate = m_CommonDA.ShamsiToMiladi(TDate);
                    // Warehouse 1 is set on both the warehouse record and the product, so the two
                    // agree.
                    m_Product_AnbarDATA.AnbarId = 1;
                    m_ProductData.AnbarId = 1;
                    m_ProductData.ProductSubGroupId = 1;
                    // Subgroup 1 is fetched again for each product and attached, along with its
                    // id.
                    m_ProductData.theProductSubGroup = m_ProductSubGroupDA.GetById(1);
                    m_ProductData.UOMId = 1;
                    m_ProductData.IsActive = true;
                    m_ProductData.Model = "";
                    m_ProductData.P_Country = "";
                    m_ProductData.Description = "";
                    m_ProductData.ProductFanniCode = "";
                    m_ProductData.BarcodeForScale = "";
                    m_ProductData.Makan = "";
                    m_ProductData.ProductSize = "";
                    m_ProductData.ProductColor = "";
                    m_ProductData.TaminkonandehBarcode = "";
                    m_ProductData.Taminkonandehcode = "";
                    // Sales, purchase and their return accounts each get their own id. Waste and
                    // consumption share x5.
                    m_ProductData.SarfaslIdForForosh = x1;
                    m_ProductData.SarfaslIdForKharid = x2;
                    m_ProductData.SarfaslIdForBarForosh = x3;
                    m_ProductData.SarfaslIdForBarKharid = x4;
                    m_ProductData.SarfaslIdForHazinehZayeat = x5;
                    m_ProductData.SarfaslIdForMasrafi = x5;
                    m_ProductData.ProductCode = Lists[i].Cod1;
                    m_ProductData.ProductName = Lists[i].Disp1;
                    // Tedad becomes both the opening and the current stock, so an imported product
                    // starts with the two equal.
                    m_Product_AnbarDATA.FirstExist = Lists[i].Tedad;
                    m_Product_AnbarDATA.Exist = Lists[i].Tedad;
                    // All purchase prices start at zero. Only SalePrice comes from the source.
                    m_ProductData.PurchasePrice = 0;
                    m_ProductData.AvePurchasePrice = 0;
                    m_ProductData.FirstPurchasePrice = 0;
                    m_ProductData.SalePrice = Lists[i].SalePrice;
                    m_ProductData.PercentDiscount = 0;
                    m_ProductData.PercentDiscount = 0;
                    m_Product_AnbarDATA.TheProduct = m_ProductData;
                    // Insert1 returns the id used to read the product back. The code rows depend
                    // on that read succeeding.
                    var Result = Pm.Insert1(m_Product_AnbarDATA);
                    // The product is read back by the id Insert1 returned, so the code rows use
                    // the warehouse and product ids as they were stored.
                    var save = Pm.GetById(Result);
                    // The source barcode row is the first of up to three kinds of code rows, and
                    // each of them carries Cod1 as OriginalProductCode.
                    if (Lists[i].Barcode != "")
                    {
                        ProductCodeDATA m_ProCodeDATA = new ProductCodeDATA();
                        m_ProCodeDATA.ProductCode = Lists[i].Barcode;
                        m_ProCodeDATA.AnbarId = save.AnbarId;
                        m_ProCodeDATA.ProductId = save.ProductId;
                        m_ProCodeDATA.OriginalProductCode = Lists[i].Cod1;
                        PCD_Da.Insert(m_ProCodeDATA);
                    }
                    // The generated barcode is built from a "123" prefix followed by the source
                    // code, passed to CreateEAN13Barcode, so every product gets this code even
                    // when the source already has a barcode.
                    var s = "123" + Lists[i].Cod1;
                    // The input to CreateEAN13Barcode is just the prefixed string. For example, a
                    // source code of 45 passes "12345".
                    var barrr = m_CommonDA.CreateEAN13Barcode(s);
                    ProductCodeDATA m_ProCodeDATA1 = new ProductCodeDATA();
                    m_ProCodeDATA1.ProductCode = barrr;
                    m_ProCodeDATA1.AnbarId = save.AnbarId;
                    m_ProCodeDATA1.ProductId = save.ProductId;
                    m_ProCodeDATA1.OriginalProductCode = Lists[i].Cod1;
                    PCD_Da.Insert(m_ProCodeDATA1);
                    // Every extra code from the source becomes its own code row. An empty list
                    // adds nothing beyond the codes already inserted.
                    var Ls = m_ArtaProductDA.GetOtherProductCode(Lists[i].Cod1);
                    for (int j = 0; j <= Ls.Count - 1; j++)
                    {
                        ProductCodeDATA m_ProCodeDATA11 = new ProductCodeDATA();
                        m_ProCodeDATA11.ProductCode = Ls[j];
                        m_ProCodeDATA11.AnbarId = save.AnbarId;
                        m_ProCodeDATA11.ProductId = save.ProductId;
                        m_ProCodeDATA11.OriginalProductCode = Lists[i].Cod1;
                        PCD_Da.Insert(m_ProCodeDATA11);
                    }
                }
            }
            // The completion message appears only after every row has been processed. A failure
            // partway through skips it.
            MessageBox.Show("پایان عملیات");
        }

        private void MizaneKoleSoodProductGroup_Click(object sender, EventArgs e)
        {
            // frm is declared before the try block but is used only inside it. It is still null if
            // the constructor throws.
            SoodFormByProductMainSubGroupForm frm = null;
            try
            {
                frm = new SoodFormByProductMainSubGroupForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void VasetehBedehkaranReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens VasetehBedehkaranForm modally.
                VasetehBedehkaranForm frm = new VasetehBedehkaranForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void BaskulMachin_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens MachinList modally.
                MachinList frm = new MachinList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void BaskulInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens BaskulInvoiceList modally.
                BaskulInvoiceList frm = new BaskulInvoiceList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void DashboardRemoteDevices_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens DashboardRemoteDevicesList modally.
                DashboardRemoteDevicesList frm = new DashboardRemoteDevicesList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void AndroidPreInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // This uses the same list as the mobile invoice handler, with 'P' as the mode
                // character and the same true flag.
                AndroidInvoiceList frm = new AndroidInvoiceList('P', true);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void PublicPrinter_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens PublicRestPrinterList modally.
                PublicRestPrinterList frm = new PublicRestPrinterList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void AndroidDevicesPermision_Click(object sender, EventArgs e)
        {
        }

        private void MalekGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // The false argument is passed to MalekGroupList as given.
                MalekGroupList frm = new MalekGroupList(false);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void CalcInvoicePriceOfPrintingHouse_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens PrintingHouse_PRINTInvoice_HazinehCalcForm modally.
                PrintingHouse_PRINTInvoice_HazinehCalcForm frm = new PrintingHouse_PRINTInvoice_HazinehCalcForm();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void PrintingHouse_Click(object sender, EventArgs e)
        {
            try
            {
                // SefareshChapList receives true, which is passed through unchanged.
                SefareshChapList frm = new SefareshChapList(true);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void Meeting_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens MeetingList modally.
                MeetingList frm = new MeetingList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void KartonParvandeh_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens KartonParvandehList modally.
                KartonParvandehList frm = new KartonParvandehList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UserDailyNote_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens UserDailyNoteList modally.
                UserDailyNoteList frm = new UserDailyNoteList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void EdariReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens EdariReportList modally.
                EdariReportList frm = new EdariReportList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void Chapkhaneh_Click(object sender, EventArgs e)
        {
        }

        private void EditListiAvvalehDorehKala_Click(object sender, EventArgs e)
        {
            try
            {
                // This opens AnbarGardaniForm directly with true, unlike the AnbarGardani list
                // handler above, which opens the list.
                Telbelor.WinUI.Forms.AnbarGardaniForm frm = new AnbarGardaniForm(true);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void NoSefareshCustomerByVisitor_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens NoSefareshCustomerByVisitorList modally.
                NoSefareshCustomerByVisitorList frm = new NoSefareshCustomerByVisitorList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void NovisitCustomerByVisitor_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens NovisitCustomerByVisitorList modally.
                NovisitCustomerByVisitorList frm = new NovisitCustomerByVisitorList();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void AndroidHavaleh_Click(object sender, EventArgs e)
        {
            try
            {
                // AndroidHavalehList receives true, the same flag the other Android list handlers
                // pass.
                AndroidHavalehList frm = new AndroidHavalehList(true);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Marks unused gift card charges as expired once their validity window has passed. The
        /// query picks only charges with a positive expiry day count that are neither used nor
        /// already expired, so a charge with ExpireDayAfterSharjDate of zero never expires here.
        /// </summary>
        private void UndoSharjRFID()
        {
            // Runs only when the licensed kit string contains "RFID" past its first character;
            // IndexOf returns 0 for a match at the very start, and the > 0 test treats that as
            // absent, so "RFID" must not lead the kit string.
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                // CustomerDA is needed because the expiry update takes the whole customer record,
                // not just its id.
                CustomerDA ctm = new CustomerDA();
                RFIDSharjDA RFIDSharjDA = new RFIDSharjDA();
                // FindDTO receives a raw WHERE clause. ISNULL makes a null SharjUsed or Expired
                // count as 0, so rows never marked either way are still included.
                IList<RFIDSharjDTO> tblRFIDSharj = RFIDSharjDA.FindDTO(" WHERE (dbo.RFIDSharj.ExpireDayAfterSharjDate>0) AND (ISNULL(dbo.RFIDSharj.SharjUsed,0) =0 )  AND (ISNULL(dbo.RFIDSharj.Expired,0) = 0 ) ");
                for (int i = 0; i < tblRFIDSharj.Count; i++)
                {
                    RFIDSharjDTO RFIDSharj = tblRFIDSharj[i];
                    // Converting the current time to a Shamsi date and back gives today's date as
                    // the converter returns it, which is the value passed on as the expiry date.
                    // It is recomputed on every iteration, so a run that crosses midnight can
                    // switch dates partway through.
                    var ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    DateTime toDayDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);
                    // The charge expires after SharjDate plus ExpireDayAfterSharjDate days. For
                    // example, a charge on the 1st with 30 days has a cutoff on the 31st, and it
                    // is expired only when today is strictly later than that, so the cutoff day
                    // itself is still valid.
                    DateTime sharjDate = RFIDSharj.SharjDate.AddDays(RFIDSharj.ExpireDayAfterSharjDate);

                    // The current time string is taken for every row, including rows that do not
                    // expire. It is passed to the update together with today's date.
                    string sTime = m_CommonDA.CurrentTimeLong();

                    if (toDayDate > sharjDate)
                    {
                        var CustomerData = ctm.GetById(RFIDSharj.CustomerId);
                        // The expiry update needs the customer record. When the customer is
                        // missing, the charge stays unexpired and a warning with its id is shown,
                        // so it will be found again and warned about again on every run.
                        if (CustomerData != null)
                        {
                            // The update receives the charge id, the date, the time, the card, the
                            // customer and the charge value. How the expiry is recorded is decided
                            // inside the update.
                            RFIDSharjDA.UpdateExpiredSharjRFID(RFIDSharj.RFIDSharjId, toDayDate, sTime, RFIDSharj.RFID, CustomerData, RFIDSharj.SharjValue);
                        }
                        else
                        {
                            // Each charge whose customer is missing gets its own warning, shown
                            // right-aligned in right-to-left reading order.
                            MsgBox.ShowMessage(0, "مشتری مربوط به شارژ شماره ثابت " + RFIDSharj.RFIDSharjId.ToString() + " یافت نشد ", "اخطار  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends one reminder SMS per gift card charge when its expiry is near. The query excludes
        /// charges already messaged, used, expired, or with a zero expiry or reminder day count.
        /// Whether SendSMS is set after sending depends on SendSMSForRememberSharjRFID.
        /// </summary>
        private void SMSForRFIDSharjRemember()
        {
            if (SplashForm._Kit.IndexOf("RFID") > 0)
            {
                RFIDSharjDA RFIDSharjDA = new RFIDSharjDA();
                // A reminder day count larger than the expiry day count puts finalDate before
                // SharjDate. For example, 10 expiry days and 15 reminder days gives SharjDate
                // minus 5, so the reminder is due as soon as the row is read.
                IList<RFIDSharjDTO> tblRFIDSharj = RFIDSharjDA.FindDTO(" WHERE (ISNULL(dbo.RFIDSharj.SendSMS,0)=0) AND (dbo.RFIDSharj.ExpireDayAfterSharjDate>0)  AND (dbo.RFIDSharj.RememberSharjRFIDInDay>0) AND (ISNULL(dbo.RFIDSharj.SharjUsed,0) =0 ) AND  (ISNULL(dbo.RFIDSharj.Expired,0) = 0 ) ");
                for (int i = 0; i < tblRFIDSharj.Count; i++)
                {
                    RFIDSharjDTO RFIDSharj = tblRFIDSharj[i];
                    var ShamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    // Today's date is recomputed for each row, in the same way as in the expiry
                    // routine.
                    DateTime toDayDate = m_CommonDA.ShamsiToMiladi(ShamsiDate);

                    // The reminder window opens RememberSharjRFIDInDay days before expiry. For
                    // example, with 30 expiry days and 5 reminder days, finalDate is SharjDate
                    // plus 25 days, and the message goes out from that day on.
                    DateTime finalDate = RFIDSharj.SharjDate.AddDays(RFIDSharj.ExpireDayAfterSharjDate - RFIDSharj.RememberSharjRFIDInDay);

                    // The test is >=, so the first reminder day itself qualifies. The expiry
                    // routine uses a strict > test instead.
                    if (toDayDate >= finalDate)
                    {
                        // DifDate counts the days left before expiry, which the message text uses
                        // as the days remaining. With the example above, on day 27 it is 3.
                        double DifDate = (RFIDSharj.SharjDate.AddDays(RFIDSharj.ExpireDayAfterSharjDate) - toDayDate).TotalDays;

                        string Message = "";

                        // The cast truncates the day difference. When today is already past expiry
                        // but the charge has not yet been marked expired, the difference is
                        // negative, and the else branch picks the "only today" wording.
                        int toNumber = (int)DifDate;
                        // A zero difference, meaning today is exactly the expiry day, gets the
                        // "only today" wording. Any earlier day gets the numeric wording.
                        if (toNumber > 0)
                        {
                            // DifDate is concatenated as a double, so a whole value such as 3
                            // prints as "3". The charge value goes through FixedMyNumber before it
                            // is placed in the text.
                            Message = RFIDSharj.FullName + " جهت یادآوری " + DifDate + " روز فرصت دارید که از " + m_CommonDA.FixedMyNumber(RFIDSharj.SharjValue.ToString()) + " ریال هدیه خود نزد ما خرید نمایید ";
                        }
                        else
                        {
                            Message = RFIDSharj.FullName + " جهت یادآوری فقط امروز فرصت دارید که از " + m_CommonDA.FixedMyNumber(RFIDSharj.SharjValue.ToString()) + " ریال هدیه خود نزد ما خرید نمایید ";
                        }

                        // The recipient number is the OfficeMobile from the charge row. The charge
                        // and customer ids are passed on together with the prepared text.
                        SendSMSForRememberSharjRFID(RFIDSharj.RFIDSharjId, RFIDSharj.CustomerId, RFIDSharj.FullName, RFIDSharj.OfficeMobile, Message);
                    }
                }
            }
        }
    }
}
