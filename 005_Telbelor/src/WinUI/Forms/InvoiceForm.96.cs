// Members the other pieces call or the designer wires that no piece of the first commit holds,
// written from their callers, this form's own code and the sibling forms' same-named members.
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm
    {
        /// <summary>Each receipt is linked to the invoice once, however many of its rows the grid holds.</summary>
        private void InsertToGhabzIdList(long GhabzId)
        {
            if (!my_SpeedInvoiceDATA.GhabzIdList.Contains(GhabzId))
                my_SpeedInvoiceDATA.GhabzIdList.Add(GhabzId);
        }

        /// <summary>The customer print of a store invoice, through the list's shared print; the copy number is not printed.</summary>
        private void SpeedInvoicePrintForCustomer_NEW(SpeedInvoiceDATA mySpeedInvoice, int CopyNumber, bool _IsFishPrint)
        {
            Lists.SpeedInvoiceDeletedList.SpeedInvoicePrintForCustomer(mySpeedInvoice, _IsFishPrint, mych);
        }

        /// <summary>As RestaurantForoshForm's settings button.</summary>
        private void mySetting()
        {
            SoftWareSettingForm m_SoftWareSettingForm = new SoftWareSettingForm();
            m_SoftWareSettingForm.ShowDialog();
        }

        private void فرمتنظيماتToolStripMenuItem_Click(object sender, EventArgs e) { mySetting(); }

        private void حذفهمهسطرهاToolStripMenuItem_Click(object sender, EventArgs e) { button_DellAllRow_Click(sender, e); }

        private void button_SendToPoa_Click(object sender, EventArgs e) { SendToPos(); }

        /// <summary>Escape closes the form as well.</summary>
        private void button3_Click(object sender, EventArgs e) { Close(); }

        /// <summary>The row middleman boxes are enabled only while the all-rows box is checked, as the form sets them on opening.</summary>
        private void checkBox_VasetehSatriForAllRow_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_VasetehSatri.Enabled = checkBox_VasetehSatriForAllRow.Checked;
            textBox_VasetehSatriCode.Enabled = checkBox_VasetehSatriForAllRow.Checked;
        }

        /// <summary>As RestaurantForoshForm's: the card reader is polled only while the box has focus.</summary>
        private void textBox_RFID_Enter(object sender, EventArgs e)
        {
            textBox_RFID.Text = "";
            textBox_RFID.Update();
            label_RFID_Message.Text = "";
            label_RFID_Message.Update();
            if (SplashForm._Kit.IndexOf("CheckMaiferLicense") > 0)
                timer_Maifer.Enabled = true;
        }

        private void textBox_RFID_Leave(object sender, EventArgs e)
        {
            textBox_RFID.Text = "";
            textBox_RFID.Update();
            if (SplashForm._Kit.IndexOf("CheckMaiferLicense") > 0)
                timer_Maifer.Enabled = false;
        }

        /// <summary>As RestaurantForoshForm's: the same password gate as DelOneRow, then a confirmation, then every row goes.</summary>
        private void DellAllRowInvoice()
        {
            bool Accept = true;
            if (!HomePage.CurrentUser_Data.SuperVisor && m_SoftwareSettingDA.GetBoolByName("NotAlowForDelRow"))
            {
                Accept = false;
                SecurityForDelRowForm Sform = new SecurityForDelRowForm();
                if (Sform.ShowDialog() == DialogResult.OK)
                {
                    if (Sform._Ramz == EncryptionDA.Decrypt(m_SoftwareSettingDA.GetStringByName("SecurityForDelRow"), "ENCRYPTION_KEY_PLACEHOLDER"))
                        Accept = true;
                    else
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nرمز وارد شده صحیح نمی باشد ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
            }
            if (!Accept)
                return;
            if (MsgBox.ShowMessage(0, "آیا میخواهید همه سطرها حذف شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                gridEX1.ClearItems();
                Refresh_NumericTotalPrice();
                gridEX1.Select();
                gridEX1.Row = 0;
                if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) == 0)
                    numericEditBox_Pos.Value = 0;
            }
        }

        /// <summary>As ReceptionForm's: an error only shows its message; else the reference number is shown and the session finished and closed.</summary>
        private void PasargadPos_DataReceived(object sender, PcPosClassLibrary.DataRecievedArgs e)
        {
            if (e.recievedData.HasError)
            {
                MessageBox.Show(e.recievedData.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.recievedData.ReferenceNumber != "")
                MessageBox.Show("تراکنش با موفقیت انجام شد\nشماره ارجاء = " + e.recievedData.ReferenceNumber, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            PasargadPos.Finish();
            PasargadPos.Close();
        }
    }
}
