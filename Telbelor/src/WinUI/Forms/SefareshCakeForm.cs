/*
 * Loads an order's lines through SefareshItemsDA and copies the order into the controls and its
 * lines into a local DataTable bound to the grid. On confirm it copies everything back into
 * Sefaresh_Data and saves it with SefareshDA.Update. Grid rows and TheSefareshList are matched
 * purely by position: FillForm adds one table row per list item in list order, and the designer
 * forbids adding or deleting grid rows. Only a zero result code closes the form with
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// اصلاح سفارش (SefareshList's Edit): an order's customer, phones, delivery date, time and type,
    /// deposit and comment, and its lines' quantity, price and text on the cake, saved by
    /// SefareshDA.Update over the order's rowversion. New orders are entered in SefareshCakeNewForm.
    /// </summary>
    public partial class SefareshCakeForm : BaseForm1
    {
        private SefareshDA m_SefareshDA;
        private SefareshItemsDA m_SefareshItemsDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Handed in by the caller and edited in place, so after OK the caller sees the saved
        /// values here.
        /// </summary>
        public SefareshDATA Sefaresh_Data;
        private DataTable ItemsTable;

        public SefareshCakeForm(SefareshDATA mySefaresh)
        {
            InitializeComponent();
            m_SefareshDA = new SefareshDA();
            m_SefareshItemsDA = new SefareshItemsDA();
            m_CommonDA = new CommonDA();
            Sefaresh_Data = mySefaresh;
            // Replaces whatever lines the caller's object held with the ones now stored for this
            // SefareshId; both the grid and the save loop work on this list.
            Sefaresh_Data.TheSefareshList = m_SefareshItemsDA.FillInvoiceList(Sefaresh_Data.SefareshId);
            this.Text = "اصلاح سفارش شماره " + Sefaresh_Data.SefareshNumber;
            FillForm(Sefaresh_Data);
        }

        private void FillForm(SefareshDATA mySefaresh)
        {
            textBox_CustomerName.Text = mySefaresh.CustomerName;
            textBox_CustomerTel.Text = mySefaresh.CustomerTel;
            textBox_CustomerMobile.Text = mySefaresh.CustomerMobile;
            // The order date is for display only: its box is disabled and the confirm handler
            // never writes it back.
            maskedEditBox_SefareshDate.Text = m_CommonDA.MiladiToShamsi(mySefaresh.SefareshDate);
            maskedEditBox_TahvilDate.Text = m_CommonDA.MiladiToShamsi(mySefaresh.TahvilDate);
            textBox_TahvilTime.Text = mySefaresh.TahvilTime;
            numericEditBox_Beyaneh.Value = mySefaresh.Beyaneh;
            textBox_Comment.Text = mySefaresh.Comment;
            // Only a stored TahvilType of 1 selects the second entry; any other value, such as 2,
            // shows the first entry and is saved back as 0.
            comboBox_TahvilType.SelectedIndex = mySefaresh.TahvilType == 1 ? 1 : 0;

            ItemsTable = new DataTable("SefareshItem");
            ItemsTable.Columns.Add("ProductName", typeof(string));
            ItemsTable.Columns.Add("Few", typeof(decimal));
            ItemsTable.Columns.Add("Price", typeof(decimal));
            ItemsTable.Columns.Add("TextOnCake", typeof(string));
            for (int i = 0; i < mySefaresh.TheSefareshList.Count; i++)
            {
                SefareshItemDATA Item = mySefaresh.TheSefareshList[i];
                ItemsTable.Rows.Add(Item.TheProduct.ProductName, Item.Few, Item.Price, Item.TextOnCake);
            }
            dataGridView1.DataSource = ItemsTable;
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView1.Columns["ProductName"].ReadOnly = true;
            dataGridView1.Columns["Few"].HeaderText = "مقدار";
            dataGridView1.Columns["Price"].HeaderText = "فی";
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";
            dataGridView1.Columns["TextOnCake"].HeaderText = "متن روی کیک";
        }

        private void maskedEditBox_TahvilDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A complete entry in the 0000/00/00 mask is ten characters: four, two and two digits
            // plus two slashes. Shorter text or an impossible Shamsi date keeps focus here through
            // e.Cancel.
            if (maskedEditBox_TahvilDate.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TahvilDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TahvilDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Confirm: the order and its lines are written back; the deposit's accounting document follows
        /// the new deposit inside SefareshDA.Update.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_CustomerName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CustomerName, "لطفا نام طرف حساب را وارد کنید");
                return;
            }
            // Checked again because Validating runs only when focus leaves the date box, which may
            // never happen before confirm.
            if (maskedEditBox_TahvilDate.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(maskedEditBox_TahvilDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_TahvilDate.Select();
                return;
            }
            // Commits a cell that is still being edited, so its value reaches ItemsTable before it
            // is read below.
            dataGridView1.EndEdit();

            Sefaresh_Data.CustomerName = SafeFarsiStr(textBox_CustomerName.Text.Trim());
            Sefaresh_Data.CustomerTel = textBox_CustomerTel.Text.Trim();
            Sefaresh_Data.CustomerMobile = textBox_CustomerMobile.Text.Trim();
            Sefaresh_Data.TahvilDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_TahvilDate.Text);
            Sefaresh_Data.TahvilTime = textBox_TahvilTime.Text.Trim();
            Sefaresh_Data.Beyaneh = Convert.ToDecimal(numericEditBox_Beyaneh.Value);
            Sefaresh_Data.Comment = SafeFarsiStr(textBox_Comment.Text);
            Sefaresh_Data.TahvilType = comboBox_TahvilType.SelectedIndex;
            for (int i = 0; i < Sefaresh_Data.TheSefareshList.Count; i++)
            {
                // Values are read from ItemsTable.Rows rather than from grid rows, so sorting a
                // grid column does not misalign them with TheSefareshList.
                Sefaresh_Data.TheSefareshList[i].Few = Convert.ToDecimal(ItemsTable.Rows[i]["Few"]);
                Sefaresh_Data.TheSefareshList[i].Price = Convert.ToDecimal(ItemsTable.Rows[i]["Price"]);
                Sefaresh_Data.TheSefareshList[i].TextOnCake = Convert.ToString(ItemsTable.Rows[i]["TextOnCake"]);
            }

            int NetWorkCode = 0;
            m_SefareshDA.Update(Sefaresh_Data, out NetWorkCode);
            // A code of -1 means another user deleted the order, and 1 means it was changed since
            // it was read. For any non-zero code the form stays open and is not marked OK.
            if (NetWorkCode == -1)
            {
                MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
            else if (NetWorkCode == 1)
            {
                MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سفارش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
            }
            if (NetWorkCode != 0)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void textBox_CustomerName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CustomerName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_CustomerName, "");
            }
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Fires when a typed Few or Price value cannot be stored in its decimal column.
            MessageBox.Show("لطفا عدد را بطور صحیح وارد کنید");
            e.Cancel = true;
        }
    }
}
