/*
 * Lets the user move a bank account under a different moien ledger heading. The constructor finds
 * the account's current sarfasl record from its concatenated col, moien and tafzili codes and
 * shows its name and code read-only. It also binds the combo box to the moien list and pre-fills
 * the col+moien label and tafzili code for the initially selected item.
 * comboBox_Moien_SelectionChangeCommitted repeats that pre-fill when the user picks another moien.
 * The OK handler asks for confirmation, checks the tafzili code's length, then passes the old
 * account and the new sarfasl to ChangeMoienOfHesab.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor;
using Telbelor.DA;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Forms
{
    public partial class ChangeMoienOfHesabBankiForm : BaseForm1
    {
        BankAccountsDA m_BankAccountDA;
        SarfaslDA m_SarfaslDA;

        /// <summary>
        /// The account passed to the constructor; it supplies the current codes and is the "old"
        /// side of ChangeMoienOfHesab. NewSarfasl is built only in uiButton1_Click.
        /// </summary>
        BankAccountsDATA OldBankAccounts;
        SarfaslDATA NewSarfasl;

        public ChangeMoienOfHesabBankiForm(BankAccountsDATA BankAccount_Data)
        {
            InitializeComponent();
            m_BankAccountDA = new BankAccountsDA();
            m_SarfaslDA = new SarfaslDA();


            OldBankAccounts = BankAccount_Data;
            // Plain string concatenation with no separator, so the parts must have fixed widths to
            // form a lookup key, e.g. "102" + "01" + "0005" gives "102010005".
            string RetCol_Moein_Tafzili = OldBankAccounts.Col_Code + OldBankAccounts.Moien_Code + OldBankAccounts.Tafzili_Code;

            SarfaslDATA RetSarfaslData = m_SarfaslDA.GetSarfaslByCode(RetCol_Moein_Tafzili);

            textBox_HesabName.Text = RetSarfaslData.SarfaslName;
            textBox_SarfaslCode.Text = RetSarfaslData.Col_Code + RetSarfaslData.Moien_Code + RetSarfaslData.Tafzili_Code;

            System.Data.DataSet dsComboBox = new System.Data.DataSet();
            dsComboBox = m_BankAccountDA.FindAllMoienHesabBanki("");
            comboBox_Moien.DataSource = dsComboBox.Tables["Sarfasl"];
            comboBox_Moien.DisplayMember = "SarfaslName";
            comboBox_Moien.ValueMember = "SarfaslId";
            dsComboBox = null;
            // SelectedValue is null when the list has no rows; the label and tafzili box then stay
            // empty, and OK shows the "create a moien first" message.
            if (comboBox_Moien.SelectedValue != null)
            {
                SarfaslDATA RetMoienData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Moien.SelectedValue));
                if (RetMoienData != null)
                {
                    label_ColMoienCode.Text = RetMoienData.Col_Code + RetMoienData.Moien_Code;
                    // Suggests a tafzili code from RetMaxTafziliCode for this col and moien; the
                    // user may overwrite it, up to the box's 4-character limit.
                    textBox_TafziliCode.Text = m_SarfaslDA.RetMaxTafziliCode(RetMoienData.Col_Code, RetMoienData.Moien_Code);
                }
            }
        }      

        private void ChangeMoienOfHesabBankiForm_Load(object sender, EventArgs e)
        {
            this.toolStrip1.Visible = false;
            // The base form's toolbar is hidden here, so the form is shrunk by its height to avoid
            // an empty band.
            this.Height -= this.toolStrip1.Height;            
        }
        private void uiButton2_Click(object sender, EventArgs e)
        {

        }
        private void ChangeMoienOfHesabBankiForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
        /// <summary>
        /// uiButton1 has DialogResult.OK; this handler resets it so a modal dialog closes only
        /// after the change succeeds, not after a warning or a "No" answer.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;

            if (comboBox_Moien.SelectedValue != null)
            {
                if (MsgBox.ShowMessageFarsi(0,
                                                 "کاربر گرامی : \n" +
                                                  "با تغییر معین حساب بانکی مورد نظر ، همه سندهای مربوط به این حساب با سرفصل انتخاب شده تغییر می بابد \n" +
                                                  "آیا از تغییر معین حساب مربوطه اطمینان دارید ؟",
                                                  String.Format(" "), "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {


                    NewSarfasl = new SarfaslDATA();
                    // Only the trimmed length is checked: "0005" passes, but "5" or "05" is
                    // rejected with a message and the dialog stays open.
                    if (textBox_TafziliCode.Text.Trim().Length == 4)
                    {
                        SarfaslDATA RetMoienData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Moien.SelectedValue));
                        if (RetMoienData != null)
                        {

                            // The col part is always set to "102" here, not taken from
                            // RetMoienData, even though the label shows the selected record's own
                            // col code.
                            NewSarfasl.Col_Code = "102";
                            NewSarfasl.Moien_Code = RetMoienData.Moien_Code;
                            NewSarfasl.Tafzili_Code = textBox_TafziliCode.Text.Trim();

                            m_BankAccountDA.ChangeMoienOfHesab(OldBankAccounts, NewSarfasl);
                            // Set only after ChangeMoienOfHesab returns, so the modal dialog
                            // closes with OK only on this path.
                            this.DialogResult = DialogResult.OK;

                        }
                        else
                        {
                            MessageBox.Show("معین انتخابی برای این حساب بانکی وجود ندارد");
                        }
                    }
                    else
                    {
                        MessageBox.Show("تعداد ارقام کد تفضیلی باید چهار رقم باشد");
                    }   

                }
            }
            else
            {
                MessageBox.Show("کاربر گرامی : \n" +
                                  "لطفا ابتدا از قسمت سرفصلهای حسابداری ، در حساب کل بانکها ، یک حساب معین ایجاد نمایید "
                                  );

            }
        }

        private void comboBox_Moien_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so a missing selection and an id
            // of 0 both hide the tafzili controls and clear the code.
            if (Convert.ToInt32(comboBox_Moien.SelectedValue) != 0)
            {
                label_TafziliCode.Visible = true;
                textBox_TafziliCode.Visible = true;

                SarfaslDATA RetMoienData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_Moien.SelectedValue));
                if (RetMoienData != null)
                {
                    label_ColMoienCode.Text = RetMoienData.Col_Code + RetMoienData.Moien_Code;
                    textBox_TafziliCode.Text = m_SarfaslDA.RetMaxTafziliCode(RetMoienData.Col_Code, RetMoienData.Moien_Code);
                }
                else
                {
                    MessageBox.Show("معین انتخابی برای این حساب بانکی وجود ندارد");
                }
                
            }
            else
            {
                label_TafziliCode.Visible = false;
                textBox_TafziliCode.Visible = false;
                textBox_TafziliCode.Text = "";
            }
        }



    }
}
