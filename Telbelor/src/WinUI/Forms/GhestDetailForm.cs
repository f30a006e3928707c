/*
 * Works on the installments of one Ghest contract. The constructor's mode decides the title, which
 * inputs are shown and which branch Save takes. FillItems loads the contract named in the text
 * box, keeps it in Ghest_Data and fills the grid. Save re-reads the selected item, checks its
 * Vosool state against the mode and calls the matching GhestItemDA operation. It then reports
 * concurrency codes and reloads the grid, so the form stays open for the next item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// اقلام يك قرارداد قسط ، از ليست اقساط باز مي شود . نوع عمليات از سازنده مي آيد :
    /// 1 حذف قسط ، 2 وصول قسط بدون ثبت در معين شخصي ، 3 دريافت نقدي قسط ( ثبت سند ) ، 4 برگشت از وصول
    /// </summary>
    public partial class GhestDetailForm : BaseForm1
    {
        /// <summary>
        /// Fixed at construction: 1 deletes, 2 and 3 mark as collected (3 also records a payment),
        /// and any other value takes the default undo branch.
        /// </summary>
        private int _Mode;
        private GhestDA m_GhestDA;
        private GhestItemDA m_GhestItemDA;
        private CommonDA m_CommonDA;
        private SarfaslDA m_SarfaslDA;
        /// <summary>
        /// Set only by a successful FillItems and null after a failed lookup, which makes Save
        /// refuse to run.
        /// </summary>
        private GhestDATA Ghest_Data;

        public GhestDetailForm(int Mode)
        {
            InitializeComponent();
            _Mode = Mode;
            m_GhestDA = new GhestDA();
            m_GhestItemDA = new GhestItemDA();
            m_CommonDA = new CommonDA();
            m_SarfaslDA = new SarfaslDA();

            switch (_Mode)
            {
                case 1:
                    this.Text = "حذف قسط";
                    break;
                case 2:
                    this.Text = "وصول قسط بدون ثبت در معين شخصي";
                    break;
                case 3:
                    this.Text = "دريافت نقدي قسط  ( ثبت سند )";
                    break;
                default:
                    this.Text = "برگشت از وصول";
                    break;
            }

            maskedEditBox_VosoolDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Shown only in modes 2 and 3, the only modes in which Save reads the date.
            label_VosoolDate.Visible = maskedEditBox_VosoolDate.Visible = (_Mode == 2 || _Mode == 3);

            if (_Mode == 3)
            {
                // The Sandogh combo is bound only in mode 3, to the Sarfasl rows matching this
                // filter; in other modes it stays unbound and hidden.
                System.Data.DataSet dsSarfasl = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
                comboBox_Sandogh.DataSource = dsSarfasl.Tables["Sarfasl"];
                comboBox_Sandogh.DisplayMember = "SarfaslName";
                comboBox_Sandogh.ValueMember = "SarfaslId";
            }
            label_Sandogh.Visible = comboBox_Sandogh.Visible = (_Mode == 3);
            // SelectionChanged fills the price box in every mode, but Save reads it only in mode
            // 3.
            label_Price.Visible = textBox_Price.Visible = (_Mode == 3);

            // FillItems adds row values by position, so the column order here must match the order
            // of its Rows.Add arguments.
            dataGridView1.Columns.Add("GhestItemId", "GhestItemId");
            dataGridView1.Columns.Add("GhestNO", "شماره قسط");
            dataGridView1.Columns.Add("GhestDate", "تاريخ قسط");
            dataGridView1.Columns.Add("Price", "مبلغ");
            dataGridView1.Columns.Add("Vosool", "وضعيت");
            dataGridView1.Columns.Add("VosoolDate", "تاريخ وصول");
            // Hidden, but Save reads the item id from this cell.
            dataGridView1.Columns["GhestItemId"].Visible = false;
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";

            textBox_GhestId.Select();
        }

        /// <summary>
        /// اقلام قرارداد وارد شده را در جدول نشان مي دهد
        /// </summary>
        private void FillItems()
        {
            // Everything is cleared first so that a failed lookup leaves no stale contract or rows
            // for Save to act on.
            dataGridView1.Rows.Clear();
            label_CustomerName.Text = "";
            Ghest_Data = null;
            int _GhestId;
            if (!int.TryParse(textBox_GhestId.Text.Trim(), out _GhestId))
            {
                errorProvider1.SetError(textBox_GhestId, "لطفا شماره قرارداد را وارد کنید");
                return;
            }
            Ghest_Data = m_GhestDA.GetById(_GhestId);
            if (Ghest_Data == null)
            {
                errorProvider1.SetError(textBox_GhestId, "قراردادي با اين شماره يافت نشد");
                return;
            }
            errorProvider1.SetError(textBox_GhestId, "");
            if (Ghest_Data.TheCustomer != null)
            {
                label_CustomerName.Text = Ghest_Data.TheCustomer.FirstName + " " + Ghest_Data.TheCustomer.LastName;
            }
            IList<GhestItemDATA> items = m_GhestItemDA.FillGhestList(_GhestId);
            foreach (GhestItemDATA item in items)
            {
                // The collection date is converted only for collected items; others show an empty
                // cell.
                dataGridView1.Rows.Add(item.GhestItemId, item.GhestNO, m_CommonDA.MiladiToShamsi(item.GhestDate), item.Price,
                    item.Vosool ? "وصول شده" : "وصول نشده", item.Vosool ? m_CommonDA.MiladiToShamsi(item.VosoolDate) : "");
            }
            if (dataGridView1.RowCount > 0)
            {
                // Selecting the first row raises SelectionChanged, which copies that row's price
                // into the price box.
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells["GhestNO"];
            }
        }

        private void button_Show_Click(object sender, EventArgs e)
        {
            FillItems();
        }

        private void textBox_GhestId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                FillItems();
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null && dataGridView1.CurrentRow.Cells["Price"].Value != null)
                textBox_Price.Text = string.Format("{0:G0}", dataGridView1.CurrentRow.Cells["Price"].Value);
        }

        /// <summary>
        /// عمليات فرم را روي قسط انتخاب شده انجام مي دهد ; false وقتي چيزي ثبت نشد
        /// </summary>
        private bool Save()
        {
            if (Ghest_Data == null || dataGridView1.CurrentRow == null)
            {
                errorProvider1.SetError(dataGridView1, "لطفا قسط مورد نظر را انتخاب کنید");
                return false;
            }
            errorProvider1.SetError(dataGridView1, "");

            long _GhestItemId = Convert.ToInt64(dataGridView1.CurrentRow.Cells["GhestItemId"].Value);
            // The item is re-read from the database so that the checks below use its current
            // state; null means it was deleted since the grid was filled.
            GhestItemDATA myItem = m_GhestItemDA.GetById(_GhestItemId);
            if (myItem == null)
            {
                MessageBox.Show("قسط مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                FillItems();
                return false;
            }

            // Modes 1 and the default branch keep this value; only modes 2 and 3 replace it with
            // the entered date.
            DateTime _VosoolDate = DateTime.Now;
            if (_Mode == 2 || _Mode == 3)
            {
                if (myItem.Vosool)
                {
                    MessageBox.Show("اين قسط قبلا وصول شده است");
                    return false;
                }
                // Ten characters fills the mask "0000/00/00" exactly; a partly typed date is
                // shorter and is rejected before the date check.
                if (maskedEditBox_VosoolDate.Text.Length != 10 || m_CommonDA.ShamsiDateIsTrue(maskedEditBox_VosoolDate.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_VosoolDate.Select();
                    return false;
                }
                _VosoolDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_VosoolDate.Text);
            }
            else if (_Mode == 1)
            {
                if (myItem.Vosool)
                {
                    MessageBox.Show("بدليل وصول / پرداخت اين قسط ، قابل حذف كردن نمي باشد ");
                    return false;
                }
            }
            else
            {
                // Undo is allowed only on an item already collected, the reverse of the other
                // modes.
                if (!myItem.Vosool)
                {
                    MessageBox.Show("اين قسط وصول نشده است");
                    return false;
                }
            }

            // Stays 0 in mode 1, whose Delete call returns no code, so a confirmed delete counts
            // as success.
            int NetWorkCode = 0;
            switch (_Mode)
            {
                case 1:
                    // Declining returns false without reloading the grid.
                    if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                        return false;
                    m_GhestItemDA.Delete(_GhestItemId);
                    break;
                case 2:
                    m_GhestItemDA.Update_VosoolNoSanad(myItem, _VosoolDate, out NetWorkCode);
                    break;
                case 3:
                    decimal _Price;
                    // The price is checked only after the item checks above and must parse as a
                    // positive amount.
                    if (!decimal.TryParse(textBox_Price.Text.Trim(), out _Price) || _Price <= 0)
                    {
                        errorProvider1.SetError(textBox_Price, "لطفا مبلغ را وارد کنید");
                        return false;
                    }
                    errorProvider1.SetError(textBox_Price, "");
                    if (comboBox_Sandogh.SelectedValue == null)
                    {
                        errorProvider1.SetError(comboBox_Sandogh, "لطفا صندوق را انتخاب کنید");
                        return false;
                    }
                    int DaryaftSanadId, TakhirSanadId;
                    bool IsOk;
                    m_GhestItemDA.GhestVosool(myItem, _Price, _VosoolDate, Convert.ToInt32(comboBox_Sandogh.SelectedValue), out DaryaftSanadId, out TakhirSanadId, out IsOk, out NetWorkCode);
                    // A success message appears only when the call reports IsOk and a
                    // DaryaftSanadId above zero.
                    if (IsOk && DaryaftSanadId > 0)
                    {
                        SanadDATA _SanadDATA = new SanadDA().GetById(DaryaftSanadId);
                        if (_SanadDATA != null)
                        {
                            // Example: SanadNumber1 120 and SanadNumber2 3 show "120/3"; with
                            // SanadNumber2 at 0 only "120" is shown.
                            string _ShomareSanad = _SanadDATA.SanadNumber1.ToString();
                            if (_SanadDATA.SanadNumber2 > 0)
                                _ShomareSanad += "/" + _SanadDATA.SanadNumber2.ToString();
                            MessageBox.Show("سند شماره " + _ShomareSanad + " ثبت شد", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    break;
                default:
                    // Passes the Sanad ids stored on the item so that the call can work with the
                    // Sanads recorded when it was collected.
                    m_GhestItemDA.Update_UndoVosool(myItem, myItem.DaryaftSanadId, myItem.TakhirSanadId, out NetWorkCode);
                    break;
            }

            // Codes -1 and 1 each show a message; any nonzero code makes Save return false.
            if (NetWorkCode == -1)
            {
                MessageBox.Show("قسط مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
            else if (NetWorkCode == 1)
            {
                MessageBox.Show("قسط مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و مجددا باز نمایید", "خطای شبکه ");
            }
            // Reloading also moves the selection back to the first row and refreshes the price
            // box.
            FillItems();
            return NetWorkCode == 0;
        }

        /// <summary>
        /// عمليات را روي قسط انتخاب شده انجام مي دهد و فرم براي قسط بعدي باز مي ماند
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // The form stays open after saving, so another item of the same contract can be
            // processed.
            Save();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void GhestDetailForm_Load(object sender, EventArgs e)
        {
            // Hidden here, after InitializeComponent has run, because this form does not use the
            // base form's tool strip.
            toolStrip1.Visible = false;
        }
    }
}
