/*
 * These are the event handlers of the customer form for its lookup combos, bank-account grid,
 * picture box, tooltips, Enter navigation and commission percent. Each lookup combo follows the
 * same cycle: a key opens a list dialog, the combo's table is fetched again and rebound through
 * BindLookup with an id-0 row on top, the dialog's pick is selected, and the matching
 * SelectionChangeCommitted handler writes the item's code into its label. The bank-account buttons
 * all end by reloading dataGridView1 for Cust_Data.CustomerId. The commission box is checked in
 * three steps: KeyPress filters characters, Validating clamps or defaults the value, and Validated
 * rewrites the text through m_CommonDA.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The designer-wired handlers of the lookup combos, the customer's bank accounts, the picture
    /// and a few other controls.
    /// </summary>
    public partial class CustomersForm : BaseForm1
    {
        /// <summary>
        /// Binds a lookup table to its combo with the "unknown" row of id 0 at the top, as the
        /// constructor, FillForm and comboBox_Region_KeyPress do.
        /// </summary>
        private void BindLookup(ComboBox p_Combo, System.Data.DataSet p_DS, string p_Table, string p_Name, string p_Id)
        {
            // NewRow builds the row from the table's own schema, so it carries every column; only
            // the name and id are filled. InsertAt 0 makes it combo index 0, whose value is 0.
            DataRow l_NewRow = p_DS.Tables[p_Table].NewRow();
            l_NewRow[p_Name] = "نامشخص";
            l_NewRow[p_Id] = 0;
            p_DS.Tables[p_Table].Rows.InsertAt(l_NewRow, 0);
            p_Combo.DataSource = p_DS.Tables[p_Table];
            p_Combo.DisplayMember = p_Name;
            // With ValueMember set to the id column, SelectedValue returns the id. The
            // SelectionChangeCommitted handlers read it with Convert.ToInt32, and the top row
            // gives 0 there.
            p_Combo.ValueMember = p_Id;
        }

        #region Lookup combos: a key opens the item's list, a choice shows the item's code

        private void comboBox_VasetehGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter passes through to the combo untouched. Every other key is swallowed and opens
            // the list dialog instead of doing the DropDownList's type-ahead.
            if (e.KeyChar == '\r') return;
            e.Handled = true;
            VasetehGroupList l_frm = new VasetehGroupList();
            // The result is captured before rebinding. The combo is rebound whether or not the
            // dialog returned OK, so it shows the table as read after the dialog closed, and only
            // an OK with a chosen item restores a selection.
            bool l_Ok = l_frm.ShowDialog() == DialogResult.OK;
            BindLookup(comboBox_VasetehGroup, m_VasetehGroupDA.FindAllVasetehGroup(""), "VasetehGroup", "VasetehGroupName", "VasetehGroupId");
            if (l_Ok && l_frm.MyVasetehGroup != null) comboBox_VasetehGroup.SelectedValue = l_frm.MyVasetehGroup.VasetehGroupId;
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, which fires
            // only for user changes. Calling the handler directly keeps the code label in step
            // with the new selection.
            comboBox_VasetehGroup_SelectionChangeCommitted(sender, e);
        }

        private void comboBox_VasetehGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty selection and the top
            // row both blank the label. For example, id 5 shows GetById(5).VasetehGroupCode, while
            // id 0 shows "".
            Int32 l_Id = Convert.ToInt32(comboBox_VasetehGroup.SelectedValue);
            label_VasetehGroupCode.Text = l_Id > 0 ? m_VasetehGroupDA.GetById(l_Id).VasetehGroupCode : "";
        }

        /// <summary>
        /// This is the same cycle as comboBox_VasetehGroup_KeyPress, here with CustomerGroupList
        /// and the CustomerGroup table.
        /// </summary>
        private void comboBox_CustomerGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') return;
            e.Handled = true;
            CustomerGroupList l_frm = new CustomerGroupList();
            bool l_Ok = l_frm.ShowDialog() == DialogResult.OK;
            BindLookup(comboBox_CustomerGroup, m_CustomerGroupDA.FindAllCustomerGroup(""), "CustomerGroup", "CustomerGroupName", "CustomerGroupId");
            if (l_Ok && l_frm.MyCustomerGroup != null) comboBox_CustomerGroup.SelectedValue = l_frm.MyCustomerGroup.CustomerGroupId;
            comboBox_CustomerGroup_SelectionChangeCommitted(sender, e);
        }

        private void comboBox_CustomerGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Int32 l_Id = Convert.ToInt32(comboBox_CustomerGroup.SelectedValue);
            label_CustomerGroupCode.Text = l_Id > 0 ? m_CustomerGroupDA.GetById(l_Id).CustomerGroupCode : "";
        }

        /// <summary>
        /// This is the same cycle, with CustomerWorkTypeList and the CustomerWorkType table.
        /// </summary>
        private void comboBox_CustomerWorkType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') return;
            e.Handled = true;
            CustomerWorkTypeList l_frm = new CustomerWorkTypeList();
            bool l_Ok = l_frm.ShowDialog() == DialogResult.OK;
            BindLookup(comboBox_CustomerWorkType, m_CustomerWorkTypeDA.FindAllCustomerWorkType(""), "CustomerWorkType", "CustomerWorkTypeName", "CustomerWorkTypeId");
            if (l_Ok && l_frm.MyCustomerWorkType != null) comboBox_CustomerWorkType.SelectedValue = l_frm.MyCustomerWorkType.CustomerWorkTypeId;
            comboBox_CustomerWorkType_SelectionChangeCommitted(sender, e);
        }

        private void comboBox_CustomerWorkType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Int32 l_Id = Convert.ToInt32(comboBox_CustomerWorkType.SelectedValue);
            label_CustomerWorkTypeCode.Text = l_Id > 0 ? m_CustomerWorkTypeDA.GetById(l_Id).CustomerWorkTypeCode : "";
        }

        /// <summary>
        /// This is the same cycle, with CustomerWorkList and the CustomerWork table.
        /// </summary>
        private void comboBox_CustomerWork_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') return;
            e.Handled = true;
            CustomerWorkList l_frm = new CustomerWorkList();
            bool l_Ok = l_frm.ShowDialog() == DialogResult.OK;
            BindLookup(comboBox_CustomerWork, m_CustomerWorkDA.FindAllCustomerWork(""), "CustomerWork", "CustomerWorkName", "CustomerWorkId");
            if (l_Ok && l_frm.MyCustomerWork != null) comboBox_CustomerWork.SelectedValue = l_frm.MyCustomerWork.CustomerWorkId;
            comboBox_CustomerWork_SelectionChangeCommitted(sender, e);
        }

        private void comboBox_CustomerWork_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Int32 l_Id = Convert.ToInt32(comboBox_CustomerWork.SelectedValue);
            label_CustomerWorkCode.Text = l_Id > 0 ? m_CustomerWorkDA.GetById(l_Id).CustomerWorkCode : "";
        }

        /// <summary>
        /// This is the same cycle, with PakhshCenterList and the PakhshCenter table.
        /// </summary>
        private void comboBox_PakhshCenter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') return;
            e.Handled = true;
            PakhshCenterList l_frm = new PakhshCenterList();
            bool l_Ok = l_frm.ShowDialog() == DialogResult.OK;
            BindLookup(comboBox_PakhshCenter, m_PakhshCenterDA.FindAllPakhshCenter(""), "PakhshCenter", "PakhshCenterName", "PakhshCenterId");
            if (l_Ok && l_frm.MyPakhshCenter != null) comboBox_PakhshCenter.SelectedValue = l_frm.MyPakhshCenter.PakhshCenterId;
            comboBox_PakhshCenter_SelectionChangeCommitted(sender, e);
        }

        private void comboBox_PakhshCenter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Int32 l_Id = Convert.ToInt32(comboBox_PakhshCenter.SelectedValue);
            label_PakhshCenterCode.Text = l_Id > 0 ? m_PakhshCenterDA.GetById(l_Id).PakhshCenterCode : "";
        }

        private void comboBox_RegionPakhsh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') return;
            e.Handled = true;
            RegionList l_frm = new RegionList();
            bool l_Ok = l_frm.ShowDialog() == DialogResult.OK;
            BindLookup(comboBox_RegionPakhsh, m_RegionDA.FindAllRegion(""), "Region", "RegionName", "RegionId");
            // RegionList returns its pick through Region_Data rather than a My-prefixed property
            // like the other lists.
            if (l_Ok && l_frm.Region_Data != null) comboBox_RegionPakhsh.SelectedValue = l_frm.Region_Data.RegionId;
            comboBox_RegionPakhsh_SelectionChangeCommitted(sender, e);
        }

        private void comboBox_RegionPakhsh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Int32 l_Id = Convert.ToInt32(comboBox_RegionPakhsh.SelectedValue);
            label_RegionPakhshCode.Text = l_Id > 0 ? m_RegionDA.GetById(l_Id).RegionCode : "";
        }

        /// <summary>
        /// This is the same cycle, with PakhshZoneList and the PakhshZone table.
        /// </summary>
        private void comboBox_PakhshZone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') return;
            e.Handled = true;
            PakhshZoneList l_frm = new PakhshZoneList();
            bool l_Ok = l_frm.ShowDialog() == DialogResult.OK;
            BindLookup(comboBox_PakhshZone, m_PakhshZoneDA.FindAllPakhshZone(""), "PakhshZone", "PakhshZoneName", "PakhshZoneId");
            if (l_Ok && l_frm.MyPakhshZone != null) comboBox_PakhshZone.SelectedValue = l_frm.MyPakhshZone.PakhshZoneId;
            comboBox_PakhshZone_SelectionChangeCommitted(sender, e);
        }

        private void comboBox_PakhshZone_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Int32 l_Id = Convert.ToInt32(comboBox_PakhshZone.SelectedValue);
            label_PakhshZoneCode.Text = l_Id > 0 ? m_PakhshZoneDA.GetById(l_Id).PakhshZoneCode : "";
        }

        private void comboBox_Masir_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') return;
            e.Handled = true;
            AndroidMasirList l_frm = new AndroidMasirList();
            bool l_Ok = l_frm.ShowDialog() == DialogResult.OK;
            // This table is named "AndroidMasir", but its columns are MasirName and MasirId.
            BindLookup(comboBox_Masir, m_AndroidMasirDA.FindAllMasir(""), "AndroidMasir", "MasirName", "MasirId");
            if (l_Ok && l_frm.MyMasir != null) comboBox_Masir.SelectedValue = l_frm.MyMasir.MasirId;
            comboBox_Masir_SelectionChangeCommitted(sender, e);
        }

        private void comboBox_Masir_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Int32 l_Id = Convert.ToInt32(comboBox_Masir.SelectedValue);
            label_MasirCode.Text = l_Id > 0 ? m_AndroidMasirDA.GetById(l_Id).MasirCode : "";
        }

        #endregion

        #region Bank accounts of the customer (tab 4, edit mode only)

        /// <summary>
        /// The grid is reloaded after the dialog closes, whatever it returned.
        /// </summary>
        private void button_NewBankAccount_Click(object sender, EventArgs e)
        {
            // No account record yet: the form gets none, only the customer it belongs to.
            BankAccountForm l_frm = new BankAccountForm(null, this.Cust_Data.CustomerId);
            l_frm.ShowDialog();
            // The filter text is built from the integer id; for CustomerId 42 it reads " where
            // CustomerId=42".
            dataGridView1.DataSource = m_BankAccountsDA.FindDTO(" where CustomerId=" + this.Cust_Data.CustomerId);
        }

        private void button_EditBankAccount_Click(object sender, EventArgs e)
        {
            // With an empty grid, CurrentRow is null and Edit is never reached.
            if (dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }

        private void button_DeleteBankAccount_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The delete runs only when the confirmation returns OK; Cancel leaves the grid as
                // it was.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The id comes from the AccountId column of the current row. A false result
                    // from Delete shows a message saying the account cannot be deleted.
                    if (!m_BankAccountsDA.Delete(Convert.ToInt32(dataGridView1.CurrentRow.Cells["AccountId"].Value)))
                    {
                        MessageBox.Show(@"اين حساب را نميتوانيد حذف كنيد");
                    }
                    // The grid is reloaded after every confirmed attempt, whether or not the
                    // delete succeeded.
                    dataGridView1.DataSource = m_BankAccountsDA.FindDTO(" where CustomerId=" + this.Cust_Data.CustomerId);
                }
            }
        }

        #endregion

        /// <summary>
        /// "Save and close": the save of uiButton1 ("save and new"), then the form closes. A
        /// successful save replaces Cust_Data with a fresh record; a failed one leaves it.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // l_Before holds the object in place before the save. The form closes only if
            // Cust_Data no longer equals it after uiButton1_Click returns.
            CustomerData l_Before = Cust_Data;
            uiButton1_Click(sender, e);
            if (Cust_Data != l_Before)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Picture: load and remove; the save encodes pictureBox1.Image itself.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            // The dialog starts in Options\BackGround under the startup path. FileName is cleared
            // so an earlier pick does not prefill the box.
            openFileDialog1.InitialDirectory = Application.StartupPath + @"\Options\BackGround\";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "All Files(*.BMP,*.GIF,*.JPG)|*.bmp;*.gif;*.jpg|Bitmaps|*.bmp|GIFs|*.gif|JPEGs|*.jpg";
            // Filter indexes start at 1, so this selects the combined "All Files" entry.
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBox1.Image = System.Drawing.Image.FromFile(openFileDialog1.FileName);
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // With no image left, the save has nothing to encode for the picture.
            pictureBox1.Image = null;
        }

        /// <summary>
        /// Only read at save (FactOutOfEtebar, IsMalek); no control of the form depends on them.
        /// </summary>
        private void checkBox_NoInvoice_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_Malek_CheckedChanged(object sender, EventArgs e)
        {
        }

        // The code of the hovered state or city as a tooltip.
        private void comboBox_State_MouseHover(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected, and the tooltip is then left as it
            // was. A selected value of 23 appends "23" to the tooltip text.
            if (comboBox_State.SelectedValue != null)
            {
                toolTip1.SetToolTip(comboBox_State, " کد مالیاتی استان = " + Convert.ToInt32(comboBox_State.SelectedValue));
            }
        }

        private void comboBox_City_MouseHover(object sender, EventArgs e)
        {
            if (comboBox_City.SelectedValue != null)
            {
                toolTip1.SetToolTip(comboBox_City, " کد مالیاتی شهر = " + Convert.ToInt32(comboBox_City.SelectedValue));
            }
        }

        // Enter moves on: the economic code to the contact date below it (the date then leads to
        // the job), the second mobile to the third.
        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The key is not marked handled; only the focus moves.
                this.maskedEditBox_ContactDate.Select();
            }
        }

        private void textBox_Mobile2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.textBox_Mobile3.Select();
            }
        }

        #region The intermediary's commission percent

        private void textBox_VasetehPorsant_Validating(object sender, CancelEventArgs e)
        {
            // Empty or whitespace-only text becomes "0" without any parsing.
            if (this.textBox_VasetehPorsant.Text.Trim() != "")
            {
                try
                {
                    // '/' is accepted by KeyPress as a decimal mark and mapped to '.' before
                    // parsing. For example, "12/5" parses as 12.5 and is kept, while "150" is
                    // clamped to "100".
                    decimal l_Percent = Convert.ToDecimal(textBox_VasetehPorsant.Text.Replace('/', '.'));
                    if (l_Percent > 100)
                    {
                        textBox_VasetehPorsant.Text = "100";
                    }
                }
                catch (Exception l_exp)
                {
                    MessageBox.Show(l_exp.Message);
                    // A parse failure such as "1.2.3" shows the exception text and cancels
                    // validation, so focus stays in the box and Validated does not run.
                    e.Cancel = true;
                }
            }
            else
            {
                this.textBox_VasetehPorsant.Text = "0";
            }
        }

        private void textBox_VasetehPorsant_Validated(object sender, EventArgs e)
        {
            // This runs only after an uncancelled Validating, so the text here is "0", "100" or
            // text that parsed.
            this.textBox_VasetehPorsant.Text = m_CommonDA.FixedMyNumber(this.textBox_VasetehPorsant.Text);
        }

        private void textBox_VasetehPorsant_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The filter allows digits, '.', '/' and backspace (char 8), and drops everything
            // else. char.IsNumber is true for any Unicode decimal digit, not only ASCII 0–9.
            if ((e.KeyChar != '.') && (e.KeyChar != '/') && (char.IsNumber(e.KeyChar) == false) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        #endregion
    }
}
