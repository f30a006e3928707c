/*
 * Menu, toolbar and command-bar click handlers of the HomePage form. Most of them open one list or
 * form modally with ShowDialog and show the message of any exception in a plain MessageBox. Access
 * is gated by flags on CurrentUser_Data, and in these user gates a SuperVisor passes whatever the
 * specific flag says. Refused users mostly get a silent return, while the cash-box confirmation
 * and back-dating checks explain the refusal in a message. The shared TAG_CODE value picks between
 * the 'S' and 'D' variants of the speed-invoice screens. GroupCheck_Click builds a voucher through
 * m_CommonDA and m_SanadDA and hands it with the chosen checks to CheckDA.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Janus.Windows.UI.CommandBars;
using System.Diagnostics;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using System.Data.SqlClient;

namespace Telbelor
{
    public partial class HomePage : Form
    {
        private void buttonBarContainerControl7_Paint(object sender, PaintEventArgs e)
        {
        }

     

        /// <summary>
        /// Opens the 'D' speed-invoice list, the same screen the RestSpeedInvoice command of the
        /// rest command bar opens. The click is refused silently only when both RestForiInvoice and
        /// SuperVisor are false. For example, RestForiInvoice false with SuperVisor true passes,
        /// and both false returns before any form is built.
        /// </summary>
        private void RestForiInvoice_Click(object sender, EventArgs e)
        {
            if (CurrentUser_Data.RestForiInvoice == false && CurrentUser_Data.SuperVisor == false)
            { return; }
            try
            {
                // kohneh is false here and in every other SpeedInvoiceList call in this class;
                // archived invoices are reached through OldSpeedInvoiceList in the ForiArshive
                // handlers instead.
                bool kohneh = false;
                SpeedInvoiceList frm = new SpeedInvoiceList('D', kohneh);
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                // An exception from building or showing the list is reduced to its Message text,
                // and the handler then returns normally, so the main form stays open.
                MessageBox.Show(e1.Message);
            }
        }

        private void ErsalEmail_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Forms.ErsalEmailForm frm = new WinUI.Forms.ErsalEmailForm();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }


        private void DigiScale_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the same ScaleList that DigiScaleAvvaleDoreh_Click opens from the
                // opening-period menu.
                ScaleList frm = new ScaleList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
        private void MHazineh_Click(object sender, EventArgs e)
        {
            try
            {
                ExpenseCenterList frm = new ExpenseCenterList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
        private void EditCheckSpecification_Click(object sender, EventArgs e)
        {
            try
            {
                EditCheck_In_OutList frm = new EditCheck_In_OutList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void PrintCheck_Click(object sender, EventArgs e)
        {
            try
            {
                decimal DailyChek = 0;
                // PrintCheckForm receives the current date and time together with a zero DailyChek
                // amount.
                Telbelor.WinUI.Forms.PrintCheckForm frm = new WinUI.Forms.PrintCheckForm(DateTime.Now, DailyChek);
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void CheckDesign_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Forms.CheckDesignForm frm = new WinUI.Forms.CheckDesignForm();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void linkLabel1_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Asks a yes/no question in right-to-left layout before launching anything; only a Yes
            // answer continues to the process start.
            DialogResult dr1 = MsgBox.ShowMessage(0, "آیا به اینترنت متصل هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            if (dr1 == DialogResult.Yes)
            {
                string fileName = "http://www.vendor.example";
                Process process1 = new Process();
                try
                {
                    // The address goes to the ProcessStartInfo constructor as FileName, but the
                    // initializer then replaces FileName with iexplore.exe and passes the address
                    // as Arguments. UseShellExecute lets the shell resolve that executable. Any
                    // failure to start it is caught and produces no message.
                    process1.StartInfo = new ProcessStartInfo(fileName) { UseShellExecute = true, FileName = "iexplore.exe", Arguments = fileName };
                    process1.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void ContactUs_Click(object sender, EventArgs e)
        {
            try
            {
                // The same CompanyForm opens from three handlers, each with its own integer: 4
                // here, 6 in MazayaSoftware_Click and 2 in OtherVersion_Click. Nothing else
                // differs between these handlers.
                Telbelor.WinUI.Forms.CompanyForm frm = new WinUI.Forms.CompanyForm(4);
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
        private void MazayaSoftware_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Forms.CompanyForm frm = new WinUI.Forms.CompanyForm(6);
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
        private void OtherVersion_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Forms.CompanyForm frm = new WinUI.Forms.CompanyForm(2);
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void RemoteOrder_Click(object sender, EventArgs e)
        {
            try
            {
                RemoteOrderList frm = new RemoteOrderList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void ForiArshive_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the archived speed-invoice list for 'S'; ForiArshiveD_Click below does the same
        /// for 'D'. Both pass false as the second argument.
        /// </summary>
        private void ForiArshiveS_Click(object sender, EventArgs e)
        {
            try
            {
                OldSpeedInvoiceList frm = new OldSpeedInvoiceList('S', false);
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void ForiArshiveD_Click(object sender, EventArgs e)
        {
            try
            {
                OldSpeedInvoiceList frm = new OldSpeedInvoiceList('D', false);
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void RemotePrinter_Click(object sender, EventArgs e)
        {
            try
            {
                RemotePrinterList frm = new RemotePrinterList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

       
        private void ForooshChartFasli_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler has no try/catch, so an exception from the form leaves it and goes to the
        /// WinForms event dispatch instead of a MessageBox. HavalehForMHazineh_Click,
        /// button_Ghabz_Click, the three chart-report handlers, VisitoMasir_Click, GroupCheck_Click
        /// and ModirMianiToUserForm_Click behave the same way.
        /// </summary>
        private void GardeshKoliKala_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.AdvancedPrintForm.GardeshKoliKala_AdvancedPrintForm frm = new Telbelor.WinUI.Forms.AdvancedPrintForm.GardeshKoliKala_AdvancedPrintForm();
            frm.ShowDialog();
        }

        private void RestBar_DockStyleChanged_1(object sender, DockStyleEventArgs e)
        {

        }
        private void NoRestBar_DockStyleChanged_1(object sender, DockStyleEventArgs e)
        {

        }
        private void HavalehForMHazineh_Click(object sender, EventArgs e)
        {
            HavalehAnbarMarkazHazinehList frm = new HavalehAnbarMarkazHazinehList();
            frm.ShowDialog();
        }

        private void RestBar_DockStyleChanged_2(object sender, DockStyleEventArgs e)
        {

        }

        private void NoRestBar_DockStyleChanged_2(object sender, DockStyleEventArgs e)
        {
        }

        private void MHazinehInvoice_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes panel_Explorer's visibility follow the menu item's current Checked value. It also
        /// saves that value for the current user under the "LeftMenu" key, so the two branches
        /// differ only in the bool.
        /// </summary>
        private void ToolStripMenuItem_LeftMenu_Click(object sender, EventArgs e)
        {
            if (ToolStripMenuItem_LeftMenu.Checked == true)
            {
                panel_Explorer.Visible = true;
                m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "LeftMenu", true);
            }
            else
            {
                panel_Explorer.Visible = false;
                m_SetupNetDA.UpdateBool(CurrentUser_Data.UserId, "LeftMenu", false);
            }
        }

        /// <summary>
        /// Dispatches the rest command bar's commands by their Key string; unknown keys fall to
        /// default and do nothing. A refused RestSpeedInvoice or RestCommentMenu gate returns from
        /// the whole handler, which here acts like break because nothing follows the switch.
        /// </summary>
        private void uiCommandBar_RestBar_CommandClick(object sender, CommandEventArgs e)
        {
            switch (e.Command.Key)
            {
                case "RestSpeedInvoice":
                    if (CurrentUser_Data.RestForiInvoice == false && CurrentUser_Data.SuperVisor == false)
                    { return; }
                    try
                    {
                        bool kohneh = false;
                        // Same screen and arguments as RestForiInvoice_Click, behind the same
                        // RestForiInvoice/SuperVisor gate.
                        SpeedInvoiceList frm = new SpeedInvoiceList('D', kohneh);
                        frm.ShowDialog();
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message);
                    }
                    break;
                // Runs the same two permission checks as the 'D' branch of
                // button_TaeedSanogh_Click, based on TaeedRestForiInvoiceFromModir, UserMiani and
                // the UserMianiCanTaeedSandogh setting.
                case "TaeedSandogh":
                    try
                    {
                        if (CurrentUser_Data.TaeedRestForiInvoiceFromModir == false && CurrentUser_Data.SuperVisor == false && CurrentUser_Data.UserMiani == false)
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        else
                            if (CurrentUser_Data.SuperVisor == false && CurrentUser_Data.UserMiani == true
                            && m_SoftwareSettingDA.GetBoolByName("UserMianiCanTaeedSandogh") == false)
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message);
                    }
                    break;
                case "RestCommentMenu":
                    // Same gate as button_InvoiceRowComment_Click: RestInvoiceComment or
                    // SuperVisor is required.
                    if (CurrentUser_Data.RestInvoiceComment == false && CurrentUser_Data.SuperVisor == false)
                    { return; }
                    try
                    {
                        RestInvoiceCommentList frm = new RestInvoiceCommentList();
                        frm.ShowDialog();
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same dispatch pattern for the non-rest command bar. SpeedInvoice opens the 'S' list with
        /// no permission gate. TaeedSandogh checks TaeedForiInvoiceFromModir in its first condition
        /// instead of the rest flag.
        /// </summary>
        private void uiCommandBar_NoRestBar_CommandClick(object sender, CommandEventArgs e)
        {
            switch (e.Command.Key)
            {
                case "SpeedInvoice":
                    try
                    {
                        bool kohneh = false;
                        SpeedInvoiceList frm = new SpeedInvoiceList('S', kohneh);
                        frm.ShowDialog();
                       
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message);
                    }
                    break;
               
                case "TaeedSandogh":
                    try
                    {
                        if (CurrentUser_Data.TaeedForiInvoiceFromModir == false && CurrentUser_Data.SuperVisor == false && CurrentUser_Data.UserMiani==false)
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        else
                            if (CurrentUser_Data.SuperVisor == false && CurrentUser_Data.UserMiani == true
                            && m_SoftwareSettingDA.GetBoolByName("UserMianiCanTaeedSandogh") == false)
                        { 
                      MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                           
                            return;
                        }
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message);
                    }
                    break;
                default:
                    break;
            }
        }

        private void TajziyehFormula_Click(object sender, EventArgs e)
        {

        }

        private void RaasCheck_Click(object sender, EventArgs e)
        {
            // Refused silently unless the user has RaasCheck or is SuperVisor.
            if (CurrentUser_Data.RaasCheck == false && CurrentUser_Data.SuperVisor == false)
            { return; }
            try
            {
                Telbelor.WinUI.Forms.RaaseCheckForm frm = new WinUI.Forms.RaaseCheckForm();
                frm.ShowDialog();

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
        private void MergeSanad_Click(object sender, EventArgs e)
        {
            try
            {
                MergeSanadList frm = new MergeSanadList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }



        /// <summary>
        /// TAG_CODE selects the variant. "10", "11", "12", "13" and "19" open the 'S' list, and
        /// "20", "21", "22", "23" and "29" open the 'D' list. Any other string, null included,
        /// matches no case, so the click does nothing.
        /// </summary>
        private void button_ForiF_Click(object sender, EventArgs e)
        {
            switch (TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "13":
                case "19":
                    try
                    {
                        bool kohneh = false;
                        SpeedInvoiceList frm = new SpeedInvoiceList('S', kohneh);
                        frm.ShowDialog();

                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message);
                    }
                    break;
                case "20":
                case "21":
                case "22":
                case "23":
                case "29":
                    try
                    {
                        bool kohneh = false;
                        SpeedInvoiceList frm = new SpeedInvoiceList('D', kohneh);
                        frm.ShowDialog();
                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message);
                    }
                    break;
            }
          
        }

       
       
        private void button_TaeedSanogh_Click(object sender, EventArgs e)
        {
            // This voucher-count cap runs before the switch and before any user check, so it
            // applies to supervisors too. When the kit string from SplashForm contains
            // "Amoozeshgahi" and RetCountOfSanad is above _MaxCountOfSanadInAmozeshgahi, the click
            // ends with a message. For example, with a cap of 50, a count of 50 proceeds and 51 is
            // refused.
            if (WinUI.Forms.SplashForm._Kit.IndexOf("Amoozeshgahi") > 0)
            { 
                int count=m_SanadDA.RetCountOfSanad();
                if (count > WinUI.Forms.SplashForm._MaxCountOfSanadInAmozeshgahi)
                { 
                    MessageBox.Show("کاربر گرامی : \n\n در نسخه آموزشگاهی نرم افزار نمونه ، نمیتوانید بیشتر از این تعداد ، سند صادر نمایید ");
                    return;
                }
            }
            switch (TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "13":
                case "19":
                    try
                    {
                        // Confirmation has two checks. First, a user without
                        // TaeedForiInvoiceFromModir who is neither SuperVisor nor UserMiani is
                        // refused with a message. Second, a non-supervisor UserMiani is refused
                        // when the UserMianiCanTaeedSandogh setting is false, even with the flag,
                        // because the flag only decides the first test. Example: flag true,
                        // UserMiani true, setting false makes the first test false and the second
                        // true, so the user is refused.
                        if (CurrentUser_Data.TaeedForiInvoiceFromModir == false && CurrentUser_Data.SuperVisor == false && CurrentUser_Data.UserMiani==false)
                        {

                            MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        else
                            if (CurrentUser_Data.SuperVisor == false && CurrentUser_Data.UserMiani == true
                            && m_SoftwareSettingDA.GetBoolByName("UserMianiCanTaeedSandogh") == false)
                        {
                          MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                            return;
                        }
                        // The TaeedSeparateByDate setting chooses between the per-date
                        // confirmation screen and the single TaeedeSandoghForm. It is fetched
                        // through m_SoftwareSettingDA on each click.
                        bool taeedSeparateByDate = m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate");
                        if (taeedSeparateByDate == true)
                        {
                            SpeedInvoiceDA spda = new SpeedInvoiceDA();
                            // The list starts empty and is replaced by the query result; an
                            // ordinary user passes their own UserId, while SuperVisor and
                            // UserMiani pass 0 instead.
                            IList<Telbelor.Model.DTO.TaeedSeparateByDateDTO> TaeedSeparateByDateDTO_list = new List<Telbelor.Model.DTO.TaeedSeparateByDateDTO>();
                            if (CurrentUser_Data.SuperVisor == false && CurrentUser_Data.UserMiani == false)
                            TaeedSeparateByDateDTO_list = spda.FindTaeedSeparateByDate('S', CurrentUser_Data.UserId);
                            else
                            TaeedSeparateByDateDTO_list = spda.FindTaeedSeparateByDate('S', 0);

                            // An empty result shows a message and opens nothing. Any rows open
                            // TaeedSeparateByDateForm with the list and the same 'S' code.
                            if (TaeedSeparateByDateDTO_list.Count > 0)
                            {
                                Telbelor.WinUI.Forms.TaeedSeparateByDateForm frm = new WinUI.Forms.TaeedSeparateByDateForm(TaeedSeparateByDateDTO_list, 'S');
                                frm.ShowDialog();
                            }
                            else
                                MessageBox.Show("فاکتور فروشی برای تایید یافت نشد");
                        }
                        else
                        {
                            // With per-date confirmation off, TaeedeSandoghForm opens with 'S', 0
                            // and an empty string.
                            Telbelor.WinUI.Forms.TaeedeSandoghForm frm = new WinUI.Forms.TaeedeSandoghForm('S', 0,"");
                            frm.ShowDialog();
                        }

                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message);
                    }
                    break;
                case "20":
                case "21":
                case "22":
                case "23":
                case "29":
                    try
                    {
                        // Mirrors the 'S' branch, but the first check uses
                        // TaeedRestForiInvoiceFromModir, and 'D' goes to FindTaeedSeparateByDate
                        // and to both forms. The empty-result message text is identical to the 'S'
                        // branch.
                        if (CurrentUser_Data.TaeedRestForiInvoiceFromModir == false && CurrentUser_Data.SuperVisor == false && CurrentUser_Data.UserMiani == false)
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        else
                            if (CurrentUser_Data.SuperVisor == false && CurrentUser_Data.UserMiani == true
                            && m_SoftwareSettingDA.GetBoolByName("UserMianiCanTaeedSandogh") == false)
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی : تائید صندوق ، فقط توسط مدیر سیستم امکانپذیر می باشد", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                        bool taeedSeparateByDate = m_SoftwareSettingDA.GetBoolByName("TaeedSeparateByDate");
                        if (taeedSeparateByDate == true)
                        {
                            SpeedInvoiceDA spda = new SpeedInvoiceDA();
                            IList<Telbelor.Model.DTO.TaeedSeparateByDateDTO> TaeedSeparateByDateDTO_list = new List<Telbelor.Model.DTO.TaeedSeparateByDateDTO>();
                            if (CurrentUser_Data.SuperVisor == false && CurrentUser_Data.UserMiani == false)
                                TaeedSeparateByDateDTO_list = spda.FindTaeedSeparateByDate('D', CurrentUser_Data.UserId);
                            else
                                TaeedSeparateByDateDTO_list = spda.FindTaeedSeparateByDate('D', 0);

                            if (TaeedSeparateByDateDTO_list.Count > 0)
                            {
                                Telbelor.WinUI.Forms.TaeedSeparateByDateForm frm = new WinUI.Forms.TaeedSeparateByDateForm(TaeedSeparateByDateDTO_list, 'D');
                                frm.ShowDialog();
                            }
                            else
                                MessageBox.Show("فاکتور فروشی برای تایید یافت نشد");
                        }
                        else
                        {
                            Telbelor.WinUI.Forms.TaeedeSandoghForm frm = new WinUI.Forms.TaeedeSandoghForm('D', 0,"");
                            frm.ShowDialog();
                        }

                    }
                    catch (Exception e1)
                    {
                        MessageBox.Show(e1.Message);
                    }
                    break;
            }
        }

        private void button_InvoiceRowComment_Click(object sender, EventArgs e)
        {
            // Same gate as the RestCommentMenu command: RestInvoiceComment or SuperVisor is
            // required, otherwise a silent return.
            if (CurrentUser_Data.RestInvoiceComment == false && CurrentUser_Data.SuperVisor == false)
            { return; }
            try
            {
                RestInvoiceCommentList frm = new RestInvoiceCommentList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void ResumeSoftware_Click(object sender, EventArgs e)
        {

        }

        private void Sabtevaghaye_Click(object sender, EventArgs e)
        {
            // Refused silently unless the user has Sabtevaghaye or is SuperVisor.
            if (CurrentUser_Data.Sabtevaghaye == false && CurrentUser_Data.SuperVisor == false)
            { return; }
            try
            {
                Telbelor.WinUI.Forms.EventViewerForm frm = new WinUI.Forms.EventViewerForm();
                frm.ShowDialog();

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void TolidFormulaFirstDoreh_Click(object sender, EventArgs e)
        {
            try
            {
                TolidFormulaList frm = new TolidFormulaList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        // Ends the opening period as the opening-period tree's item does; a confirmed end closes the program.
        private void EndDorehFirstDoreh_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Forms.EndAvvaleDorehForm frm = new Telbelor.WinUI.Forms.EndAvvaleDorehForm();
                frm.ShowDialog();
                // _Khoroj is read on the EndAvvaleDorehForm type after the modal dialog has
                // closed. When it is set, Application.Exit closes every open form of the program,
                // not just this one.
                if (Telbelor.WinUI.Forms.EndAvvaleDorehForm._Khoroj)
                {
                    Application.Exit();
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void ChartReports_Click(object sender, EventArgs e)
        {

        }

        private void برگرادناطلاعاتبهجدولکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {

            
          }

        private void برگرداناطلاعاتبهجدولکالاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Telbelor.DA.TableToProduct_AnbarANDProductInsertDA tpc = new Telbelor.DA.TableToProduct_AnbarANDProductInsertDA();
        }

        private void Cake_Click(object sender, EventArgs e)
        {
            try
            {
                PaziraeeUnitList frm = new PaziraeeUnitList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void SefareshCake_Click(object sender, EventArgs e)
        {

        }

        private void button_Ghabz_Click(object sender, EventArgs e)
        {
            GhabzList form = new GhabzList();
            form.ShowDialog();
        }

        /// <summary>
        /// Same ScaleList as DigiScale_Click, reached from the opening-period menu.
        /// </summary>
        private void DigiScaleAvvaleDoreh_Click(object sender, EventArgs e)
        {
            try
            {
                ScaleList frm = new ScaleList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }
       

        /// <summary>
        /// Opens the seasonal chart form; HourlyReport_Click and DailyChartReport_Click below open
        /// the hourly and daily chart forms the same way.
        /// </summary>
        private void MahanehReport_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.ChartOfFasliReportForm form = new WinUI.Forms.ChartOfFasliReportForm();
            form.ShowDialog();
        }

        private void HourlyReport_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.ChartOfHourlyReportForm form = new WinUI.Forms.ChartOfHourlyReportForm();
            form.ShowDialog();
        }

        private void DailyChartReport_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.ChartOfDailyReportForm form = new WinUI.Forms.ChartOfDailyReportForm();
            form.ShowDialog();
        }


        /// <summary>
        /// Records a group of checks as one voucher. It seeds the form data with today's date and
        /// type 30, lets CheckList collect checks, and applies the back-dating rule. It then builds
        /// a SanadDATA, validates its date and numbering through m_SanadDA, and inserts the voucher
        /// together with the checks through CheckDA.
        /// </summary>
        private void GroupCheck_Click(object sender, EventArgs e)
        {
            AutomaliFormDATA automaliFormDATA = new AutomaliFormDATA();
            // Today's date is turned into a Shamsi string and back. SanadDate therefore holds
            // whatever ShamsiToMiladi returns for today's Shamsi date, rather than DateTime.Now
            // itself.
            string Persian_CurrentDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            automaliFormDATA.SanadDate = m_CommonDA.ShamsiToMiladi(Persian_CurrentDate);
            automaliFormDATA.SanadType =30;
            CheckList frm = new CheckList(automaliFormDATA, true);
            // Everything below runs only when the check list closes with OK; any other result ends
            // the click with nothing saved.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Back-dating rule: a user without CanOldDate who is not SuperVisor may not use a
                // _SanadDate earlier than today's converted date. That refusal shows a message and
                // saves nothing, while same-day and later dates pass.
                if (CurrentUser_Data.CanOldDate == false && CurrentUser_Data.SuperVisor == false)
                {
                    string current_shamsi = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                    DateTime current_miladi = m_CommonDA.ShamsiToMiladi(current_shamsi);
                    if (frm._SanadDate < current_miladi)
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nشما به تاریخ روز قبل ، مجاز به ثبت سند نمی باشید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // Only the checks collected by the list are carried over. An empty collection
                // skips voucher creation and shows a message instead.
                automaliFormDATA.theCheck = frm.AutoMali_Data.theCheck;
                if (automaliFormDATA.theCheck.Count > 0)
                {
                    SanadDATA m_SanadDATA = new SanadDATA();
                    m_SanadDATA.StatusId =1;
                    m_SanadDATA.SanadDate = frm._SanadDate;
                    // The voucher takes the date chosen in the list, not the default seeded above,
                    // and its time comes from CurrentTimeLong.
                    m_SanadDATA.SanadTime = m_CommonDA.CurrentTimeLong();
                    m_SanadDATA.UserId = CurrentUser_Data.UserId;


                    // Each check number is followed by a separator of three characters: a space,
                    // the joining letter and a space. The last separator is cut before the closing
                    // phrase is added. Example: numbers 101 and 102 give prefix + "101 و 102 و ",
                    // trimmed to prefix + "101 و 102" and then the closing phrase. i ends equal to
                    // the check count, so the branch taken here is the trimming one whenever
                    // checks exist.
                    string Comment = "شماره چكهاي پرداختي ";
                    int i = 0;
                    for (i = 0; i < automaliFormDATA.theCheck.Count; i++)
                    {
                        Comment += automaliFormDATA.theCheck[i].CheckNumber;
                        Comment += " و ";
                    }
                    if (i > 0)
                    {
                        Comment = Comment.Substring(0, Comment.Length - 3);
                        Comment += " مي باشد";
                    }
                    else
                        Comment = "";
                    m_SanadDATA.Comment = Comment;
                    m_SanadDATA.SaveFromAuto = false;
                    m_SanadDATA.SaveFromInvoice = false;
                    m_SanadDATA.End_Save = false;
                    // SanadType is set to 30 on the voucher as well as on the form data, so both
                    // carry the same type.
                    m_SanadDATA.SanadType = 30;

                    // A voucher dated before the date returned by DateOfFirstDaemiSanad is
                    // rejected with a message. The error flag that call sets through ref is tested
                    // only after that comparison, and when set the click ends silently.
                    bool daemiSanadError = false;
                    if (m_SanadDATA.SanadDate < m_SanadDA.DateOfFirstDaemiSanad(ref daemiSanadError))
                    {
                        MessageBox.Show("شما در این تاریخ نمیتوانید سند دیگری وارد کنید ، \n چون اسناد وارده بعد از این تاریخ قطعی شده اند. ");
                        return;
                    }
                    if (daemiSanadError == true)
                    {
                        return;
                    }
                    int SanadNumber1 = 0;
                    int SanadNumber2 = 0;
                    // Both voucher numbers come back through ref parameters for the chosen date. A
                    // SanadNumber1 of 0 ends the click without inserting anything.
                    m_SanadDA.Calc_Sanad1_Sanad2_ForNew(m_SanadDATA.SanadDate, ref SanadNumber1, ref SanadNumber2);
                    m_SanadDATA.SanadNumber1 = SanadNumber1;
                    m_SanadDATA.SanadNumber2 = SanadNumber2;
                    if (m_SanadDATA.SanadNumber1 == 0)
                    {
                        return;
                    }
                    Telbelor.DA.CheckDA checkda = new CheckDA();
                    // Inserts the voucher together with the list's own check collection, the same
                    // collection copied into automaliFormDATA above.
                    checkda.InsertCheckInOutGroupList(m_SanadDATA, frm.AutoMali_Data.theCheck);

                }
                else
                    MessageBox.Show("چکی ثبت نشده است");
            }
        }

        private void DefineAndroidDevices_Click(object sender, EventArgs e)
        {
            try
            {
                AndroidDeviceList frm = new AndroidDeviceList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void VisitoMasir_Click(object sender, EventArgs e)
        {
            AndroidMasirList frm = new AndroidMasirList();
            frm.ShowDialog();
        }

        private void Room_Click(object sender, EventArgs e)
        {
            try
            {
                RoomList frm = new RoomList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
           
        }

        private void PaziresheMehman_Click(object sender, EventArgs e)
        {
            try
            {
                ReceptionList frm = new ReceptionList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void button_Room_Click(object sender, EventArgs e)
        {
            try
            {
                // Same RoomList as Room_Click, opened from a separate button.
                RoomList frm = new RoomList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void button_PaziresheMehman_Click(object sender, EventArgs e)
        {
            try
            {
                // Same ReceptionList as PaziresheMehman_Click, opened from a separate button.
                ReceptionList frm = new ReceptionList();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void ProductSumTedadi_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Forms.AdvancedPrintForm.ProductSumTedadiAdvancedPrintForm frm = new WinUI.Forms.AdvancedPrintForm.ProductSumTedadiAdvancedPrintForm();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void RFID_Click(object sender, EventArgs e)
        {

        }

        private void ShowProductKardexGroup_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Forms.ProductKardexGroupForm frm = new WinUI.Forms.ProductKardexGroupForm();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void ConvertFromBirilian_Click(object sender, EventArgs e)
        {
            try
            {
                Telbelor.WinUI.Forms.InsertFromBiriliaFROM frm = new WinUI.Forms.InsertFromBiriliaFROM();
                frm.ShowDialog();
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
        }

        private void ModirMianiToUserForm_Click(object sender, EventArgs e)
        {
            string Message = "لطفا قبل از تعريف كاربر جديد / اصلاح / حذف و يا تعيين سطح دسترسي ";
            Message += "\n";
            Message += "از نرم افزار خود كپي پشتيبان تهيه فرمائيد ";
            // Shows a warning with only an OK button. The user list opens afterward however the
            // warning is dismissed, since nothing is tested on the result.
            DialogResult DR = MsgBox.ShowMessage(0, Message, "هشدار ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
            // UserList is opened with true as its only argument; no permission flag is checked
            // before it opens.
            UserList frm = new UserList(true);
            frm.ShowDialog();
        }

    }
}
