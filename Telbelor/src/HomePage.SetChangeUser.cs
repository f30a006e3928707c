/*
 * Enables or disables the main form's menu items and toolbar parts from the current user's
 * permission flags, then keeps either the first-period menu or the regular menus, based on what a
 * SanadDA query reports. SetChangeUser does the permission pass, creates m_SanadDA itself, and
 * then calls SetMenuByWelvevikCode. ApplySettings restores display preferences from two stores:
 * background options keyed by this machine's host name through m_MyPcDefaultDA, and label
 * visibility and check marks keyed by the user's id through m_SetupNetDA. RetMessage returns one
 * of a fixed set of message strings, chosen at random. All three methods read shared form state:
 * CurrentUser_Data, the menu items and labels, and the data-access fields.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor
{
    public partial class HomePage : Form
    {
        #region CODE

        /// <summary>
        /// Each item's Enabled value is its own flag ORed with SuperVisor. A supervisor gets every
        /// item listed here enabled whatever the individual flags say. For anyone else, a false
        /// flag greys the item out.
        /// </summary>
        public void SetChangeUser()
        {
            // Any exception here shows its message and skips every remaining assignment, including
            // the menu removal below; SetMenuByWelvevikCode still runs afterwards because it sits
            // outside the try.
            try
            {
                // The items up to the blank line belong to the first-period menu. Some of them
                // read the same flag as a regular-menu item further down, so one permission
                // controls both.
                FirstDoreh.Enabled = CurrentUser_Data.FirstDoreh || CurrentUser_Data.SuperVisor;
                SarfaslHesabDariFirstDoreh.Enabled = CurrentUser_Data.SarfaslHesabdariFirstDoreh || CurrentUser_Data.SuperVisor;
                CustomerFirstDoreh.Enabled = CurrentUser_Data.CustomerFirstDoreh || CurrentUser_Data.SuperVisor;
                ProductFirstDoreh.Enabled = CurrentUser_Data.ProductFirstDoreh || CurrentUser_Data.SuperVisor;
                BankAccountFirstDoreh.Enabled = CurrentUser_Data.BankAccountFirstDoreh || CurrentUser_Data.SuperVisor;
                BankAccount1FirstDoreh.Enabled = CurrentUser_Data.BankAccount1FirstDoreh || CurrentUser_Data.SuperVisor;
                MojodiBankSandoghAccountFirstDoreh.Enabled = CurrentUser_Data.MojodiBankSandoghFirstDoreh || CurrentUser_Data.SuperVisor;
                OldYearCheckInFirstDoreh.Enabled = CurrentUser_Data.OldYearCheckInFirstDoreh || CurrentUser_Data.SuperVisor;
                OldYearCheckOutFirstDoreh.Enabled = CurrentUser_Data.OldYearCheckOutFirstDoreh || CurrentUser_Data.SuperVisor;
                AdjustmentFirstDoreh.Enabled = CurrentUser_Data.AdjustmentFirstDoreh || CurrentUser_Data.SuperVisor;
                KitchenFirstDoreh.Enabled = CurrentUser_Data.KitchenFirstDoreh || CurrentUser_Data.SuperVisor;
                SoftwareSettingFirstDoreh.Enabled = CurrentUser_Data.SoftwareSettingFirstDoreh || CurrentUser_Data.SuperVisor;
                EndDorehFirstDoreh.Enabled = CurrentUser_Data.EndDorehFirstDoreh || CurrentUser_Data.SuperVisor;
                // Reads the same GetBackup flag as GetBackup.Enabled further down, not a separate
                // first-period flag.
                GetBackupFirstDoreh.Enabled = CurrentUser_Data.GetBackup || CurrentUser_Data.SuperVisor;
                ExitSoftwareFirstDoreh.Enabled = CurrentUser_Data.ExitSoftwareFirstDoreh || CurrentUser_Data.SuperVisor;
                ImportPakhshCustomerFromExcelFirstDoreh.Enabled = CurrentUser_Data.ImportPakhshCustomerFromExcelFirstDoreh || CurrentUser_Data.SuperVisor;
                ImportProductFromExcelFirstDoreh.Enabled = CurrentUser_Data.ImportPakhshCustomerFromExcelFirstDoreh || CurrentUser_Data.SuperVisor;
                ImportProductFromExcel.Enabled = CurrentUser_Data.ImportPakhshCustomerFromExcel || CurrentUser_Data.SuperVisor;
                // Shares the TolidFormula flag with TolidFormula.Enabled set later.
                TolidFormulaFirstDoreh.Enabled = CurrentUser_Data.TolidFormula || CurrentUser_Data.SuperVisor;
                
                Parvandeh.Enabled = CurrentUser_Data.Parvandeh || CurrentUser_Data.SuperVisor;
                Customer.Enabled = CurrentUser_Data.Customer || CurrentUser_Data.SuperVisor;
                BankAccount.Enabled = CurrentUser_Data.BankAccount || CurrentUser_Data.SuperVisor;
                Adjustment.Enabled = CurrentUser_Data.Adjustment || CurrentUser_Data.SuperVisor;
                Kitchen.Enabled = CurrentUser_Data.Kitchen || CurrentUser_Data.SuperVisor;
                Location.Enabled = CurrentUser_Data.Location || CurrentUser_Data.SuperVisor;
                RaasCheck.Enabled = CurrentUser_Data.RaasCheck || CurrentUser_Data.SuperVisor;
                Messages.Enabled = CurrentUser_Data.Messages || CurrentUser_Data.SuperVisor;
                GetBackup.Enabled = CurrentUser_Data.GetBackup || CurrentUser_Data.SuperVisor;
                ExitSoftware.Enabled = CurrentUser_Data.ExitSoftware || CurrentUser_Data.SuperVisor;
                MHazineh.Enabled = CurrentUser_Data.MHazineh || CurrentUser_Data.SuperVisor;
                Sabtevaghaye.Enabled = CurrentUser_Data.Sabtevaghaye || CurrentUser_Data.SuperVisor;

                ImportPakhshCustomerFromExcel.Enabled = CurrentUser_Data.ImportPakhshCustomerFromExcel || CurrentUser_Data.SuperVisor;

                Product.Enabled = CurrentUser_Data.Product || CurrentUser_Data.SuperVisor;
                Product1.Enabled = CurrentUser_Data.Product1 || CurrentUser_Data.SuperVisor;
                Invoice.Enabled = CurrentUser_Data.Invoice || CurrentUser_Data.SuperVisor;
                FKXYZInvoice.Enabled = CurrentUser_Data.FKXYZInvoice || CurrentUser_Data.SuperVisor;
                ABPInvoice.Enabled = CurrentUser_Data.ABPInvoice || CurrentUser_Data.SuperVisor;
                ForiInvoice.Enabled = CurrentUser_Data.ForiInvoice || CurrentUser_Data.SuperVisor;
                ForiArshiveS.Enabled = CurrentUser_Data.ForiArshiveS || CurrentUser_Data.SuperVisor;
                // Setting Visible as well as Enabled hides this item completely when permission is
                // missing, instead of just greying it out. EditListiAvvalehDorehKala is handled
                // the same way.
                ForiArshiveS.Visible = CurrentUser_Data.ForiArshiveS || CurrentUser_Data.SuperVisor;
                Tolid.Enabled = CurrentUser_Data.Tolid || CurrentUser_Data.SuperVisor;
                Tolid1.Enabled = CurrentUser_Data.Tolid1 || CurrentUser_Data.SuperVisor;
                TolidFormula.Enabled = CurrentUser_Data.TolidFormula || CurrentUser_Data.SuperVisor;

                Restoran.Enabled = CurrentUser_Data.Restoran || CurrentUser_Data.SuperVisor;
                RestoranInvoice.Enabled = CurrentUser_Data.RestoranInvoice || CurrentUser_Data.SuperVisor;
                RestForiInvoice.Enabled = CurrentUser_Data.RestForiInvoice || CurrentUser_Data.SuperVisor;
                RestoranSefareshi.Enabled = CurrentUser_Data.RestoranSefareshi || CurrentUser_Data.SuperVisor;
                RestInvoiceComment.Enabled = CurrentUser_Data.RestInvoiceComment || CurrentUser_Data.SuperVisor;

                Havaleh.Enabled = CurrentUser_Data.Havaleh || CurrentUser_Data.SuperVisor;
                // This and the next item read flags whose names differ from the items' names
                // (MHazinehHavaleh, ProductEditListMenu).
                HavalehForMHazineh.Enabled = CurrentUser_Data.MHazinehHavaleh || CurrentUser_Data.SuperVisor;
                ProductEditList.Enabled = CurrentUser_Data.ProductEditListMenu || CurrentUser_Data.SuperVisor;
                ProductOrder.Enabled = CurrentUser_Data.ProductOrder || CurrentUser_Data.SuperVisor;
                AnbarGardani.Enabled = CurrentUser_Data.AnbarGardani || CurrentUser_Data.SuperVisor;

                Mali.Enabled = CurrentUser_Data.Mali || CurrentUser_Data.SuperVisor;
                SarfaslHesabdari.Enabled = CurrentUser_Data.SarfaslHesabdari || CurrentUser_Data.SuperVisor;
                Asnad.Enabled = CurrentUser_Data.Asnad || CurrentUser_Data.SuperVisor;
                OmorMali.Enabled = CurrentUser_Data.OmorMali || CurrentUser_Data.SuperVisor;
                SodorSanad.Enabled = CurrentUser_Data.SodorSanad || CurrentUser_Data.SuperVisor;
                Checkes.Enabled = CurrentUser_Data.Checkes || CurrentUser_Data.SuperVisor;
                VosoolCheckes.Enabled = CurrentUser_Data.VosoolCheckes || CurrentUser_Data.SuperVisor;
                AmaniCheck.Enabled = CurrentUser_Data.AmaniCheck || CurrentUser_Data.SuperVisor;
                Aghsat.Enabled = CurrentUser_Data.Aghsat || CurrentUser_Data.SuperVisor;

                ModirSetting.Enabled = CurrentUser_Data.ModirSetting || CurrentUser_Data.SuperVisor;

                SoftwareSetting.Enabled = CurrentUser_Data.SoftwareSetting || CurrentUser_Data.SuperVisor;
                InvoicePrintSetting.Enabled = CurrentUser_Data.InvoicePrintSetting || CurrentUser_Data.SuperVisor;
                RestoranPrintSetting.Enabled = CurrentUser_Data.RestoranPrintSetting || CurrentUser_Data.SuperVisor;
                FishPrinterSetting.Enabled = CurrentUser_Data.FishPrinterSetting || CurrentUser_Data.SuperVisor;

                Reports.Enabled = CurrentUser_Data.Reports || CurrentUser_Data.SuperVisor;
                CommonReports.Enabled = CurrentUser_Data.CommonReports || CurrentUser_Data.SuperVisor;
                ChartReports.Enabled = CurrentUser_Data.ChartReports || CurrentUser_Data.SuperVisor;
                MahanehChartReport.Enabled = CurrentUser_Data.MahanehChartReport || CurrentUser_Data.SuperVisor;
                DailyChartReport.Enabled = CurrentUser_Data.DailyChartReport || CurrentUser_Data.SuperVisor;
                HourlyChartReport.Enabled = CurrentUser_Data.HourlyChartReport || CurrentUser_Data.SuperVisor;
                AmariReports.Enabled = CurrentUser_Data.AmariReports || CurrentUser_Data.SuperVisor;
                MororeHesabha.Enabled = CurrentUser_Data.MororeHesabha || CurrentUser_Data.SuperVisor;
                Hesabdari.Enabled = CurrentUser_Data.Hesabdari || CurrentUser_Data.SuperVisor;
                Rooznameh.Enabled = CurrentUser_Data.Rooznameh || CurrentUser_Data.SuperVisor;
                ColMoienTafzili.Enabled = CurrentUser_Data.ColMoienTafzili || CurrentUser_Data.SuperVisor;
                MoienCustomer.Enabled = CurrentUser_Data.MoienCustomer || CurrentUser_Data.SuperVisor;
                MoienSandogh.Enabled = CurrentUser_Data.MoienSandogh || CurrentUser_Data.SuperVisor;
                RizAmalkardeBank.Enabled = CurrentUser_Data.RizAmalkardeBank || CurrentUser_Data.SuperVisor;
                KholaseVazeiyat.Enabled = CurrentUser_Data.KholaseVazeiyat || CurrentUser_Data.SuperVisor;
                MizaneKoleSood.Enabled = CurrentUser_Data.MizaneKoleSood || CurrentUser_Data.SuperVisor;
                MizaneKoleSoodProductGroup.Enabled = CurrentUser_Data.MizaneKoleSoodProductGroup || CurrentUser_Data.SuperVisor;
                AzmayeshiTaraz.Enabled = CurrentUser_Data.AzmayeshiTaraz || CurrentUser_Data.SuperVisor;
                TarazNameh.Enabled = CurrentUser_Data.TarazNameh || CurrentUser_Data.SuperVisor;
                CheckReport.Enabled = CurrentUser_Data.CheckReport || CurrentUser_Data.SuperVisor;
                CheckInAndKharji.Enabled = CurrentUser_Data.CheckInAndKharji || CurrentUser_Data.SuperVisor;
                CheckOut.Enabled = CurrentUser_Data.CheckOut || CurrentUser_Data.SuperVisor;
                ProductReport.Enabled = CurrentUser_Data.ProductReport || CurrentUser_Data.SuperVisor;
                ShowProductKardex.Enabled = CurrentUser_Data.ShowProductKardex || CurrentUser_Data.SuperVisor;
                // The group kardex item has no flag of its own and follows ShowProductKardex, the
                // same as the line above.
                ShowProductKardexGroup.Enabled = CurrentUser_Data.ShowProductKardex || CurrentUser_Data.SuperVisor;
                MandehRialiAnbarByAve.Enabled = CurrentUser_Data.MandehRialiAnbarByAve || CurrentUser_Data.SuperVisor;
                VasetehGroupForosh.Enabled = CurrentUser_Data.VasetehGroupForosh || CurrentUser_Data.SuperVisor; // vaset geroohe foroosh
                // Reads UserForoshGroupBySubGroupId; the next item reads VasetehBedehkaran.
                // Neither flag name matches its item's name.
                UserForoshByProductGrouped.Enabled = CurrentUser_Data.UserForoshGroupBySubGroupId || CurrentUser_Data.SuperVisor;
                VasetehBedehkaranReport.Enabled = CurrentUser_Data.VasetehBedehkaran || CurrentUser_Data.SuperVisor; // vaset gerooh bedehkaran
                MoienProducts.Enabled = CurrentUser_Data.MoienProducts || CurrentUser_Data.SuperVisor;
                // This is the only item here with no per-user flag: it is enabled for supervisors
                // alone.
                ProductSumTedadi.Enabled = CurrentUser_Data.SuperVisor;
                AmaniOutKardex.Enabled = CurrentUser_Data.AmaniOutKardex || CurrentUser_Data.SuperVisor;
                AmaniInKardex.Enabled = CurrentUser_Data.AmaniInKardex || CurrentUser_Data.SuperVisor;
                MandehAmaniOut.Enabled = CurrentUser_Data.MandehAmaniOut || CurrentUser_Data.SuperVisor;
                MandehAmaniIn.Enabled = CurrentUser_Data.MandehAmaniIn || CurrentUser_Data.SuperVisor;
                UsersForosh.Enabled = CurrentUser_Data.UsersForosh || CurrentUser_Data.SuperVisor;
                KholaseFY.Enabled = CurrentUser_Data.KholaseFY || CurrentUser_Data.SuperVisor;
                EditFirstDoreh.Enabled = CurrentUser_Data.EditFirstDoreh || CurrentUser_Data.SuperVisor;
                AddCheckOut.Enabled = CurrentUser_Data.AddCheckOut || CurrentUser_Data.SuperVisor;
                AddCheckIn.Enabled = CurrentUser_Data.AddCheckIn || CurrentUser_Data.SuperVisor;
                EditSandoghAndBank.Enabled = CurrentUser_Data.EditSandoghAndBank || CurrentUser_Data.SuperVisor;
                EditListiAvvalehDorehKala.Enabled = CurrentUser_Data.EditFirstDorehProduct|| CurrentUser_Data.SuperVisor;
                EditListiAvvalehDorehKala.Visible = CurrentUser_Data.EditFirstDorehProduct || CurrentUser_Data.SuperVisor;
                myHelp.Enabled = CurrentUser_Data.myHelp || CurrentUser_Data.SuperVisor;
                HelpUseOfSoftware.Enabled = CurrentUser_Data.HelpUseOfSoftware || CurrentUser_Data.SuperVisor;
                ShenasnamehSoftware.Enabled = CurrentUser_Data.ShenasnamehSoftware || CurrentUser_Data.SuperVisor;

                // A new SanadDA is created on every call and stored in the field before
                // IsFirstDoreh is queried. Any other code that uses m_SanadDA sees this instance
                // afterwards.
                m_SanadDA = new SanadDA();

                // Exactly one branch runs. When the query reports the first period, the regular
                // top-level menus and EditFirstDoreh are disposed. Otherwise the FirstDoreh menu
                // is disposed. Either way, the Enabled values set above for the disposed items no
                // longer matter.
                if (m_SanadDA.IsFirstDoreh())
                {
                    // The panel and the toolbar button are only hidden, not disposed, so they
                    // still exist and could be shown again.
                    panel_Fori.Visible = false;
                    toolBarButton1.Visible = false;
                    // Disposing a ToolStripItem removes it from the menu that owns it. The items
                    // are therefore gone from the form, not merely hidden.
                    Parvandeh.Dispose();
                    Product.Dispose();
                    Mali.Dispose();
                    ModirSetting.Dispose();
                    Reports.Dispose();
                    EditFirstDoreh.Dispose();
                }
                else
                {
                    FirstDoreh.Dispose();
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            SetMenuByWelvevikCode();
        }



        /// <summary>
        /// Any exception from a lookup shows its message and skips every setting after it. A
        /// failure on the host-name background lookup, for example, leaves all the user-level
        /// labels at their current state.
        /// </summary>
        private void ApplySettings()
        {
            try
            {
                // The host name is trimmed and lower-cased before each lookup, so differences in
                // case or surrounding spaces map to the same stored key.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "BackGround"))
                {
                    ToolStripMenuItem_ShowBackGround.CheckState = CheckState.Indeterminate;
                    ToolStripMenuItem_NoBackGround.CheckState = CheckState.Indeterminate;
                    // The two background items behave as a pair of options: exactly one ends up
                    // Checked, and which one depends on the stored BackGround flag.
                    ToolStripMenuItem_ShowBackGround.Checked = true;
                    ToolStripMenuItem_NoBackGround.Checked = false;
                    // Problems with the background image (no stored path, a missing or unreadable
                    // file) are caught and ignored here. The check marks above still show the
                    // background as on, and the user settings below still load.
                    try
                    {
                        // The size mode is set before Load, so whatever image loads is stretched
                        // to fill pictureBox1.
                        pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                        pictureBox1.Load(m_MyPcDefaultDA.GetStringByName(Dns.GetHostName().Trim().ToLower(), "BackGroundFile"));
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    ToolStripMenuItem_ShowBackGround.CheckState = CheckState.Indeterminate;
                    ToolStripMenuItem_NoBackGround.CheckState = CheckState.Indeterminate;
                    ToolStripMenuItem_ShowBackGround.Checked = false;
                    ToolStripMenuItem_NoBackGround.Checked = true;
                    // With the background turned off, any image already shown is cleared.
                    pictureBox1.Image = null;
                }
                // temp is reused for several settings in a row. Each value drives both a label's
                // visibility and the matching menu check mark.
                bool temp = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShowUser");
                label_UserShow.Visible = temp;
                ToolStripMenuItem_ShowUser.Checked = temp;
                temp = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShowTime");
                label_ShowTime.Visible = temp;
                ToolStripMenuItem_ShowTime.Checked = temp;
                // Unlike ShowUser and ShowTime, ShowDate sets no label directly. It stays in temp
                // through the date block as a master switch for all six date labels.
                temp = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShowDate");
                ToolStripMenuItem_ShowDate.Checked = temp;
                //////////////////////////////////////////////////////////
               bool tempNumeric = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShamsiNumeric");
                // With bool operands, & evaluates both sides and gives the same result as &&. Both
                // values are already in local variables, so nothing is skipped either way.
                label_ShowDateShamsiNumeric.Visible = temp & tempNumeric;
                ToolStripMenuItem_ShamsiNumric.Checked = tempNumeric;
                tempNumeric = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "MiladiNumeric");
                label_ShowDateMiladiNumeric.Visible = temp & tempNumeric;
                ToolStripMenuItem_MiladiNumeric.Checked = tempNumeric;
                tempNumeric = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "GhamariNumeric");
                label_ShowDateGhamariNumeric.Visible = temp & tempNumeric;
                ToolStripMenuItem_GhamariNumeric.Checked = tempNumeric;
                 tempNumeric = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShamsiString");
                label_ShowDateShamsiString.Visible = temp & tempNumeric;
                ToolStripMenuItem_ShamsiString.Checked = tempNumeric;
                tempNumeric = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "MiladiString");
                label_ShowDateMiladiString.Visible = temp& tempNumeric;
                ToolStripMenuItem_MiladiString.Checked = tempNumeric;
                tempNumeric = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "GhamariString");
                label_ShowDateGhamariString.Visible = temp& tempNumeric;
                ToolStripMenuItem_GhamariString.Checked = tempNumeric;
                //////////////////////////////////////////////////////////
                temp = m_SetupNetDA.GetBoolByName(CurrentUser_Data.UserId, "ShowMoshakhaseh");
                label_ShowMoshakhaseh.Visible = temp;
                ToolStripMenuItem_ShowMoshakhase.Checked = temp;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        #endregion CODE

        /// <summary>
        /// Builds no text of its own; it returns one string from a fixed list, picked by a random
        /// index.
        /// </summary>
        private string RetMessage()
        {
            string Message = "";
            // The rnd field is replaced with a new Random on every call, so the generator is not
            // shared between calls.
            rnd = new Random();
            // Next(10) returns an integer from 0 to 9 inclusive.
            int index = rnd.Next(10);
            switch (index)
            {   case 0: Message = "Divide By Zero."; break;
                case 1: Message = "قفل تغییر یافته است "; break;
                case 2: Message = " Object reference not set to an instance of an object."; break;
                case 3: Message = "Invalid Printer Specified."; break;
                case 4: Message = "error send and recive."; break;
                case 5: Message = " Your database is readonly."; break;
                case 6: Message = "قفل تغییر یافته است "; break;
                case 7: Message = " Object reference not set to an instance of an object."; break;
                case 8: Message = "Invalid Printer Specified."; break;
                case 9: Message = "memory is corrupted."; break;
                case 10: Message = "Invalid Printer Specified."; break;
            }
            // Message starts as an empty string, but every index that Next(10) can return has a
            // case. The returned string is therefore always one of the listed strings.
            return Message;
        }
    }
}
