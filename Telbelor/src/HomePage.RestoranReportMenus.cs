/*
 * Menu, toolbar and explorer-bar click handlers for the main window, most of which build a report,
 * list or settings dialog and show it modally. Most wrap that work in a try block that reduces any
 * exception to a message box holding only its text, so the main window stays up. Several handlers
 * first check flags on CurrentUser_Data and return silently unless the user holds that permission
 * or is a supervisor. The restaurant shortcut toggle saves its state per user through m_SetupNetDA
 * and drives the visibility of panel_Fori. Two helpers at the end open their own connection from
 * SplashForm.ConStr and query another database on that server, whose name is bracket-quoted before
 * it is spliced into the SQL text.
 */
using System.Diagnostics;
using System.Windows.Forms;
using System;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using System.Data.SqlClient;
using System.Data;

namespace Telbelor
{
    public partial class HomePage : Form
    {

        /// <summary>
        /// Opens the check print form with true; the handler below opens the same form with false,
        /// and the flag is the only difference between the two menu entries.
        /// </summary>
        private void چكهايدريافتيوخرجشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                WinUI.Forms.AdvancedPrintForm.CheckInAndKharjiAdvancedPrintForm m_CheckInAndKharjiAdvancedPrintForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.CheckInAndKharjiAdvancedPrintForm(true);
                // ShowDialog blocks until the dialog closes, so the catch below covers both the
                // form's construction and the call that shows it.
                m_CheckInAndKharjiAdvancedPrintForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                // Only the exception's Message reaches the user; the type and stack trace are
                // dropped and the handler returns normally.
                MessageBox.Show(Exp.Message);


            }
        }

        private void چكهايپرداختيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // Same form type as the previous handler, built with false instead of true.
                WinUI.Forms.AdvancedPrintForm.CheckInAndKharjiAdvancedPrintForm m_CheckInAndKharjiAdvancedPrintForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.CheckInAndKharjiAdvancedPrintForm(false);
                m_CheckInAndKharjiAdvancedPrintForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void گزارشاتعموميToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally; nothing is read back from the form after it closes.
                WinUI.Forms.CommonReportForm m_CommonReportForm = new CommonReportForm();
                m_CommonReportForm.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void ترازآزمایشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                WinUI.Forms.TarazAzmayeshiForm m_CommonReportForm = new TarazAzmayeshiForm();
                m_CommonReportForm.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void Tolid_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds the Invoice_TolidList with true. TolidMenu_Click below builds it with the
                // same argument, so both entry points open an identical list.
                WinUI.Lists.Invoice_TolidList m_Invoice_TolidList = new Telbelor.WinUI.Lists.Invoice_TolidList(true);
                m_Invoice_TolidList.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }

        }

        private void TolidFormul_Click(object sender, EventArgs e)
        {
            try
            {
                // TolidFormulaMenu_Click builds the same parameterless list, so both entry points
                // behave alike.
                WinUI.Lists.TolidFormulaList m_TolidFormulaList = new Telbelor.WinUI.Lists.TolidFormulaList();
                m_TolidFormulaList.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }

        }

        private void TolidMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // Same construction and argument as Tolid_Click.
                WinUI.Lists.Invoice_TolidList m_Invoice_TolidList = new Telbelor.WinUI.Lists.Invoice_TolidList(true);
                m_Invoice_TolidList.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }

        }

        private void TolidFormulaMenu_Click(object sender, EventArgs e)
        {
            try
            {
                WinUI.Lists.TolidFormulaList m_TolidFormulaList = new Telbelor.WinUI.Lists.TolidFormulaList();
                m_TolidFormulaList.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }

        }

        private void فاكتوررستورانToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void آشپزخانهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // KitchenList is opened the same way by three handlers; if its constructor
                // changes, all three need the same edit.
                WinUI.Lists.KitchenList m_KitchenList = new Telbelor.WinUI.Lists.KitchenList();
                m_KitchenList.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }

        }

        private void عواملافزايندهكاهندهToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // AdjustmentList is also opened by the handler with the 1 suffix below, with the
                // same parameterless constructor.
                WinUI.Lists.AdjustmentList m_AdjustmentList = new WinUI.Lists.AdjustmentList
                    ();
                m_AdjustmentList.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }

        }

        private void buttonBarContainerControl8_Paint(object sender, PaintEventArgs e)
        {

        }

        private void فروشفوريToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void آشپزخانهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Same body as the other two kitchen-list handlers.
                WinUI.Lists.KitchenList m_KitchenList = new Telbelor.WinUI.Lists.KitchenList();
                m_KitchenList.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }

        }

        private void عواملافزايندهكاهندهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Same parameterless AdjustmentList as the handler without the suffix.
                WinUI.Lists.AdjustmentList m_AdjustmentList = new WinUI.Lists.AdjustmentList();
                m_AdjustmentList.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void آشپزخانهToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Third handler with the kitchen-list body.
                WinUI.Lists.KitchenList m_KitchenList = new Telbelor.WinUI.Lists.KitchenList();
                m_KitchenList.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }

        }

        private void اعمالاقساطToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // GhestList is also opened by the handler for the other installment menu item
                // below.
                WinUI.Lists.GhestList m_GhestList = new WinUI.Lists.GhestList();
                m_GhestList.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

    

    

        private void MyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Chooses the prompt from ActiveForm_ListText; any value other than the two listed
            // cases shows nothing.
            switch (ActiveForm_ListText)
            {

              
                case "Main":
                    // Informational prompt with an asterisk icon and an empty caption, shown when
                    // the main list is active.
                    MessageBox.Show("لطفا سي دي نصب حلقه را وارد كنيد ", "", MessageBoxButtons.OK,
                     MessageBoxIcon.Asterisk);
                    break;
                // Same style of prompt, with a different text, when the installment list is
                // active.
                case "Ghest":
                    MessageBox.Show("لطفا سي دي نصب حلقه قسط را وارد كنيد ", "", MessageBoxButtons.OK,
                     MessageBoxIcon.Asterisk);
                    break;
            }
        }

        private void HomePage_Deactivate(object sender, EventArgs e)
        {
           
        }

        private void اقساطToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same GhestList construction as the installment handler above.
                WinUI.Lists.GhestList m_GhestList = new WinUI.Lists.GhestList();
                m_GhestList.ShowDialog();
            }
            catch (System.Exception Exp)
            {

                MessageBox.Show(Exp.Message);

            }
        }

        private void explorerBar1_ItemClick(object sender, Janus.Windows.ExplorerBar.ItemEventArgs e)
        {
            // Dispatches on the item's Key string set on the explorer bar; a key matching no case
            // does nothing.
            switch (e.Item.Key)
            {
                case "SetupSoftware":


                    break;
                case "UseSoftware":
                    // Opens Help.chm from the application's startup folder at its table of
                    // contents, so the help file must sit beside the executable.
                    Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\Help.chm", HelpNavigator.TableOfContents);
                    break;
                case "OtherMahsoolat":
                    // The company-form items differ only in the integer passed to CompanyForm: 2,
                    // 3, 4 and 6 here, and 3 again from the menu handler further down.
                    CompanyForm m_CompanyForm2 = new Telbelor.WinUI.Forms.CompanyForm(2);
                    m_CompanyForm2.ShowDialog();
                    break;
                case "MoarrfiSherkat":
                    CompanyForm m_CompanyForm3 = new Telbelor.WinUI.Forms.CompanyForm(3);
                    m_CompanyForm3.ShowDialog();
                    break;
                case "ErtebatBaSherkat":
                    CompanyForm m_CompanyForm4 = new Telbelor.WinUI.Forms.CompanyForm(4);
                    m_CompanyForm4.ShowDialog();
                    break;
                case "Website":

                    // Asks a yes/no question laid out right to left with Yes as the default
                    // button; only a Yes answer launches anything.
                    if (MsgBox.ShowMessage(0, "آیا به اینترنت متصل هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                         MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                    {
                        string url = "http://www.vendor-site.example";
                        try
                        {
                            // Starts the named executable through the shell with the address as
                            // its argument; any failure to start is caught and ignored, so the
                            // user sees nothing if launching fails.
                            System.Diagnostics.Process m_P = new Process();
                            m_P.StartInfo = new ProcessStartInfo() { UseShellExecute = true, FileName = "iexplore.exe", Arguments = url };
                            m_P.Start();
                        }
                        catch (Exception) { }
                    }

                    break;

                case "Mazaya":
                    CompanyForm m_CompanyForm6 = new Telbelor.WinUI.Forms.CompanyForm(6);
                    m_CompanyForm6.ShowDialog();
                    break;



                case "MoarrefiTakhasosi":


                    break;
                case "Shenasnameh":

                    // Only this case has its own try block; exceptions from the other cases in
                    // this switch are not caught inside the handler.
                    try
                    {
                        Telbelor.WinUI.Forms.ShenasnamehForm m_ShenasnamehForm = new Telbelor.WinUI.Forms.ShenasnamehForm();

                        m_ShenasnamehForm.ShowDialog();

                    }
                    catch (System.Exception Exp)
                    {
                        System.Windows.Forms.MessageBox.Show(Exp.Message);
                    }

                    break;

            }



        }

        private void كاردكسكالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally; nothing is read back from the form after it closes.
                Telbelor.WinUI.Forms.ProductKardexForm m_ProductKardexForm = new Telbelor.WinUI.Forms.ProductKardexForm();
                m_ProductKardexForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }

        }

        private void گزارشاتآماريToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Forms.AmariReportForm m_AmariReportForm = new Telbelor.WinUI.Forms.AmariReportForm();
                m_AmariReportForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void كاردكسامانيهايپرداختيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The char passed in selects the variant; the received-deposits handler below
                // builds the same form with 'B'.
                Telbelor.WinUI.Forms.KardexAmaniForm m_KardexAmaniForm = new Telbelor.WinUI.Forms.KardexAmaniForm('A');
                m_KardexAmaniForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void كاردكسامانيهايدريافتيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same form as the previous handler, built with 'B' instead of 'A'.
                Telbelor.WinUI.Forms.KardexAmaniForm m_KardexAmaniForm = new Telbelor.WinUI.Forms.KardexAmaniForm('B');
                m_KardexAmaniForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void امورمالیاتوماتیکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with no arguments; the catch reports only the message text.
                Telbelor.WinUI.Forms.AutoMaliForm m_AutoMaliForm = new Telbelor.WinUI.Forms.AutoMaliForm();

                m_AutoMaliForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }


        private void صدورسندحسابداریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with no arguments; nothing is read back from the form after it
                // closes.
                Telbelor.WinUI.Forms.ManualSanadForm m_ManualSanadForm = new Telbelor.WinUI.Forms.ManualSanadForm();

                m_ManualSanadForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {



        }

        private void ماندهامانيپرداختيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // Built with 'A'; the next handler builds the same print form with 'B', mirroring
                // the two deposit kardex handlers above.
                WinUI.Forms.AdvancedPrintForm.ProductAmaniOutMandehAdvancedPrintForm ProductAmaniOutMandehAdvancedPrintForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.ProductAmaniOutMandehAdvancedPrintForm('A');
                ProductAmaniOutMandehAdvancedPrintForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void ماندهامانيدريافتيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // Same print form as the previous handler, built with 'B'.
                WinUI.Forms.AdvancedPrintForm.ProductAmaniOutMandehAdvancedPrintForm ProductAmaniOutMandehAdvancedPrintForm = new Telbelor.WinUI.Forms.AdvancedPrintForm.ProductAmaniOutMandehAdvancedPrintForm('B');
                ProductAmaniOutMandehAdvancedPrintForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }


        private void معینکالاهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with no arguments; nothing is read back from the form after it
                // closes.
                Telbelor.WinUI.Forms.ProductsMoienForm m_ProductsMoienForm = new Telbelor.WinUI.Forms.ProductsMoienForm();
                m_ProductsMoienForm.ShowDialog();
            }
            catch (System.Exception Exp)
            {
                MessageBox.Show(Exp.Message);
            }
        }

        private void چكهايامانيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // Shown modally with no arguments; the catch reports only the message text.
                WinUI.Lists.TazminCheckList m_TazminCheckList = new Telbelor.WinUI.Lists.TazminCheckList();
                m_TazminCheckList.ShowDialog();


            }
            catch (System.Exception Exp)
            {
                MessageBox.Show(Exp.Message);
            }
        }

        private void دفترتلفنToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void میزانکلسودToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with no arguments; nothing is read back from the form after it
                // closes.
                Telbelor.WinUI.Forms.SoodForm m_SoodForm = new Telbelor.WinUI.Forms.SoodForm();
                m_SoodForm.ShowDialog();
            }
            catch (System.Exception Exp)
            {
                MessageBox.Show(Exp.Message);
            }
        }

        private void نمایشترازنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Forms.TaraznamehEndmojodiTypeForm m_TaraznamehEndmojodiTypeForm = new Telbelor.WinUI.Forms.TaraznamehEndmojodiTypeForm();
                // Two steps: the first dialog collects a type and an end date, and the preview is
                // built only when that dialog closes with OK, so cancelling skips the preview.
                if (m_TaraznamehEndmojodiTypeForm.ShowDialog() == DialogResult.OK)
                {
                    // _SelectedType and _EndShamsiDate are read after the first dialog has closed,
                    // so they hold whatever the user chose there.
                    Telbelor.WinUI.Forms.CrystalForm.TaraznamehPreviewForm CrystalForm = new Telbelor.WinUI.Forms.CrystalForm.TaraznamehPreviewForm(m_TaraznamehEndmojodiTypeForm._SelectedType, m_TaraznamehEndmojodiTypeForm._EndShamsiDate);
                    CrystalForm.ShowDialog();
                }
            }
            catch (System.Exception Exp)
            {
                MessageBox.Show(Exp.Message);
            }

        }

        private void درجپیاممتحرکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with no arguments; the catch reports only the message text.
                Telbelor.WinUI.Lists.MessagesList m_MessagesList = new Telbelor.WinUI.Lists.MessagesList();
                m_MessagesList.ShowDialog();
            }
            catch (System.Exception Exp)
            {
                MessageBox.Show(Exp.Message);
            }
        }

        private void فلشToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void معرفیشرکتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes 3, the same value as the MoarrfiSherkat explorer-bar item. No try block here,
            // so exceptions leave the handler.
            CompanyForm m_CompanyForm = new CompanyForm(3);
            m_CompanyForm.ShowDialog();
        }

        #region Restoran

        private void RestoranPrintSetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with no arguments; nothing is read back from the form after it
                // closes.
                Telbelor.WinUI.Forms.Rest_SettingForm m_Rest_SettingForm = new Telbelor.WinUI.Forms.Rest_SettingForm();
                m_Rest_SettingForm.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void فاکتورسفارشیToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void RestoranOfSefareshi_Click(object sender, EventArgs e)
        {


        }

        private void RestoranOfStandard_Click(object sender, EventArgs e)
        {
        }

        private void RestoranForiOfStandard_Click(object sender, EventArgs e)
        {
        }

        private void FishPrinterSetting_Click(object sender, EventArgs e)
        {
            // Permission gate: continues only if the user has PrintSettingForiInvoice or is a
            // supervisor; otherwise it returns with no message.
            if (!CurrentUser_Data.PrintSettingForiInvoice && !CurrentUser_Data.SuperVisor)
                return;

            try
            {
                // Builds the speed-invoice print form with false.
                WinUI.Forms.AdvancedPrintForm.SpeedInvoiceAdvancedPrintForm m_RestaurantAdvPrntFormStandard = new WinUI.Forms.AdvancedPrintForm.SpeedInvoiceAdvancedPrintForm(false);
                m_RestaurantAdvPrntFormStandard.ShowDialog();
            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void RestoranInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // The two restaurant invoice handlers build the same list type and differ only in
                // the flag, true here and false in RestoranSefareshi_Click.
                WinUI.Lists.RestInvoiceList RestInvoice_FForm = new Telbelor.WinUI.Lists.RestInvoiceList(true);
                RestInvoice_FForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void RestoranSefareshi_Click(object sender, EventArgs e)
        {
            try
            {
                // Same list type as RestoranInvoice_Click, built with false.
                WinUI.Lists.RestInvoiceList RestInvoice_SForm = new Telbelor.WinUI.Lists.RestInvoiceList(false);
                RestInvoice_SForm.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void UsersActions_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with no arguments; the catch reports only the message text.
                WinUI.Lists.UsersActionsList m_UsersActionsList = new WinUI.Lists.UsersActionsList();
                m_UsersActionsList.ShowDialog();

            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }


        }

        private void Location_Click(object sender, EventArgs e)
        {

            // Permission gate on the Location flag or supervisor status; users without either get
            // no dialog and no message.
            if (!CurrentUser_Data.Location && !CurrentUser_Data.SuperVisor)
                return;

            try
            {
                // Reached only after the permission check above has passed.
                WinUI.Lists.RestInvoiceLocationList RestInvoiceLocation = new WinUI.Lists.RestInvoiceLocationList();
                RestInvoiceLocation.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }

        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {

        }


        private void SMSSetting_Click(object sender, EventArgs e)
        {

        }

        private void سایتشرکتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MsgBox.ShowMessage(0, "آیا به اینترنت متصل هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
            {
                // Same yes/no prompt and shell launch as the Website explorer-bar item; a launch
                // failure is ignored.
                string url = "http://www.vendor-site.example";
                try
                {
                    System.Diagnostics.Process m_P = new Process();
                    m_P.StartInfo = new ProcessStartInfo() { UseShellExecute = true, FileName = "iexplore.exe", Arguments = url };
                    m_P.Start();
                }
                catch (Exception) { }
            }
        }

        private void SendToDataCollector_Click(object sender, EventArgs e)
        {
            // No try block, so any exception from constructing or showing this form leaves the
            // handler.
            SendToDataCollectorForm m_SendToDataCollectorForm = new SendToDataCollectorForm();
            m_SendToDataCollectorForm.ShowDialog();

        }

        private void Havaleh_Click(object sender, EventArgs e)
        {
            try
            {
                // Built with false; shown modally, and the catch reports only the message text.
                Telbelor.WinUI.Lists.HavalehAnbarList m_HavalehAnbarList = new Telbelor.WinUI.Lists.HavalehAnbarList(false);
                m_HavalehAnbarList.ShowDialog();
            }
            catch (System.Exception Exp)
            {
                MessageBox.Show(Exp.Message);
            }
        }

        private void CutomerDisplaySetting_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with no arguments; nothing is read back from the form after it
                // closes.
                Telbelor.WinUI.Forms.CUstomerDisplayForm m_CUstomerDisplayForm = new Telbelor.WinUI.Forms.CUstomerDisplayForm();
                m_CUstomerDisplayForm.ShowDialog();
            }
            catch (System.Exception Exp)
            {
                MessageBox.Show(Exp.Message);
            }
        }

        private void MojodiAnbarha_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally with no arguments; nothing is read back from the form after it
                // closes.
                Telbelor.WinUI.Forms.StatusAnbarForm m_StatusAnbarForm = new Telbelor.WinUI.Forms.StatusAnbarForm();
                m_StatusAnbarForm.ShowDialog();
            }
            catch (System.Exception Exp)
            {
                MessageBox.Show(Exp.Message);
            }
        }

        private void RestInvoiceComment_Click(object sender, EventArgs e)
        {
            // Permission gate on RestInvoiceComment or supervisor status, the same pattern as
            // Location_Click.
            if (!CurrentUser_Data.RestInvoiceComment && !CurrentUser_Data.SuperVisor)
                return;

            try
            {
                WinUI.Lists.RestInvoiceCommentList Comment = new WinUI.Lists.RestInvoiceCommentList();
                Comment.ShowDialog();


            }
            catch (System.Exception Exp)
            {


                MessageBox.Show(Exp.Message);


            }
        }

        private void uiCommandManager1_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {

        }

        private void RestShortCut_Click(object sender, EventArgs e)
        {
            // IndexOf returns -1 when there is no underscore, so only names with an underscore
            // after the first character take this branch. For example "Rest_2" gives 4, so the
            // panel is hidden and nothing is saved; "Rest" gives -1 and continues.
            if (WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                panel_Fori.Visible = false;
                return;
            }

            // The item's current checked state is saved per user under UseRestInvoiceShortCut, and
            // the panel's visibility is set to match it.
            if (RestShortCut.Checked)
            {
                m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "UseRestInvoiceShortCut", true);
                panel_Fori.Visible = true;
            }
            else
            {
                m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "UseRestInvoiceShortCut", false);
                panel_Fori.Visible = false;
            }

        }

        #endregion Restoran

        private void uiCommandBar2_Move(object sender, EventArgs e)
        {

        }

        private void uiCommandBar2_LocationChanged(object sender, EventArgs e)
        {

        }

        private void uiCommandBar2_DragDrop(object sender, DragEventArgs e)
        {

        }



        private void uiCommandManager1_CommandClosing(object sender, Janus.Windows.UI.CommandBars.CommandClosingEventArgs e)
        {

        }

        private void uiCommandBar2_DockStyleChanged(object sender, Janus.Windows.UI.CommandBars.DockStyleEventArgs e)
        {

        }

        #region Methods

        /// <summary>
        /// Wraps the name in square brackets and doubles any closing bracket inside it, so "Old]Db"
        /// becomes "[Old]]Db]" and stays one identifier when used in three-part names below; a null
        /// name is treated as empty.
        /// </summary>
        private static string QuoteDbName(string dbName)
        {
            return "[" + (dbName ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Returns true when the SpeedInvoice table in the named database has no rows and false
        /// when it has any. Only HasRows is checked, so no row is read. Exceptions from opening the
        /// connection or running the query reach the caller.
        /// </summary>
        private bool PreParedForBastaneJadavelSpeedInvoice(string OldDbName)
        {
            bool Result = false;
            OldDbName = QuoteDbName(OldDbName);
            // A new command and connection are built on every call, so nothing is shared with
            // other methods; the name is concatenated into the text and no SqlParameters are used.
            SqlCommand m_SqlCommand = new SqlCommand();
            SqlConnection m_sqlConnection = new SqlConnection();
            m_sqlConnection.ConnectionString = SplashForm.ConStr;
            m_SqlCommand.Connection = m_sqlConnection;
            m_SqlCommand.CommandType = CommandType.Text;
            m_SqlCommand.Parameters.Clear();



            // The connection must be open before ExecuteReader.
            m_sqlConnection.Open();

            // The three-part name reaches the other database through the same server as
            // SplashForm.ConStr, so that database must be on that server.
            m_SqlCommand.CommandText = "SELECT *  FROM        " + OldDbName + ".dbo.SpeedInvoice ";
            SqlDataReader m_sqlReader = m_SqlCommand.ExecuteReader();
            // HasRows is true as soon as the table has any row, giving false; an empty table gives
            // true.
            if (m_sqlReader.HasRows)
            {
                Result = false;
            }
            else
            {
                Result = true;
            }



            m_sqlConnection.Close();
            return Result;
        }

        /// <summary>
        /// Returns the sum of Bed minus Bes over every SanadDetail row joined to its Sanad in the
        /// named database and matching Criteria. For example, rows with Bed 100 and Bes 30, and Bed
        /// 0 and Bes 50, give 70 + (-50) = 20; a negative result means Bes outweighs Bed.
        /// </summary>
        private decimal SumBedBesOfSafasl(string OldDbName, string Criteria)
        {
            decimal result = 0;
            OldDbName = QuoteDbName(OldDbName);
            SqlCommand m_SqlCommand = new SqlCommand();
            SqlConnection m_SqlConnection = new SqlConnection();
            m_SqlConnection.ConnectionString = SplashForm.ConStr;
            m_SqlCommand.Connection = m_SqlConnection;
            m_SqlCommand.CommandType = CommandType.Text;

            // ISNULL turns the NULL that SUM yields when no rows match into 0, so an empty
            // selection returns 0 and is never NULL.
            m_SqlCommand.CommandText = "SELECT  ISNULL(SUM(" + OldDbName + ".dbo.SanadDetail.Bed -   " + OldDbName + ".dbo.SanadDetail.Bes), 0) AS SumBedBes  " +
                                       " FROM        " + OldDbName + ".dbo.Sanad INNER JOIN " + OldDbName + ".dbo.SanadDetail ON +  " + OldDbName + ".dbo.Sanad.SanadId =" + OldDbName + ".dbo.SanadDetail.SanadId ";
            // The fixed (1 = 1) condition lets Criteria be empty or start with AND; Criteria is
            // appended as raw SQL and must be written against the quoted table names.
            m_SqlCommand.CommandText += " Where ( 1 = 1 ) " + Criteria;
            m_SqlCommand.Parameters.Clear();



            m_SqlConnection.Open();
            SqlDataReader m_SqlDataReader = m_SqlCommand.ExecuteReader();
            // An aggregate without GROUP BY returns exactly one row, so Read succeeds whenever the
            // query itself does.
            if (m_SqlDataReader.Read())
            {
                // The column holds a SQL decimal result, which Convert.ToDecimal turns into the
                // returned value.
                result = Convert.ToDecimal(m_SqlDataReader["SumBedBes"]);

            }
            // The reader is closed before the connection, and the connection is closed only on the
            // success path.
            m_SqlDataReader.Close();
            m_SqlConnection.Close();
            return result;

        }

        #endregion Methods
    }
}
