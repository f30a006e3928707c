/*
 * Shows a cake order's deposited item and its buyer details as read-only fields, lets the user
 * confirm a cash amount and pick an account, and records a two-line accounting document. The
 * constructor fills every field from the passed SefareshCakeDATA and binds the account list. The
 * key handler scales the typed amount. The confirm click builds a SanadDATA from MySefareshCake
 * and the chosen account, then passes it with the order id to InsertAmaniProductInSefareshCake.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class CakeAmaniOdatForm : BaseForm1
    {
        #region Declarations

        CommonDA m_CommonDA;
        ProductDA m_ProductDA;
        SarfaslDA m_SarfaslDA;
        SanadDA m_SanadDA;
        /// <summary>
        /// Order given to the constructor; the click handler reads its customer accounts, total,
        /// number, time and comment when building the document.
        /// </summary>
        SefareshCakeDATA MySefareshCake;

        #endregion

        

        public CakeAmaniOdatForm(SefareshCakeDATA SefareshCake)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_ProductDA = new ProductDA();
            m_SarfaslDA = new SarfaslDA();
            m_SanadDA = new SanadDA();
            MySefareshCake = SefareshCake;
            // The receipt date defaults to today, converted by MiladiToShamsi for the 0000/00/00
            // mask. The click handler converts it back with ShamsiToMiladi for SanadDate.
            maskedEditBox_DaryaftDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            textBox_SefareshDahandehName.Text = SefareshCake.SefareshDahandehName;
            textBox_SefareshDahandehTel.Text = SefareshCake.SefareshDahandehTel;
            textBox_TahivilGirandehName.Text = SefareshCake.TahivilGirandehName;
            textBox_TahivilGirandehTel.Text = SefareshCake.TahivilGirandehTel;
            textBox_TahvilAddress.Text = SefareshCake.TahvilAddress;
            ProductData product = m_ProductDA.GetById(SefareshCake.AmaniProductId);
            textBox_AmaniProductName.Text = product.ProductName;
            textBox_AmaniComment.Text = SefareshCake.AmaniComment;
            textBox_AmaniFew.Text = m_CommonDA.FixedMyNumber(SefareshCake.AmaniFew.ToString());
            numericEditBox_AmaniPrice.Value = SefareshCake.AmaniPrice;
            numericEditBox_AmaniTotalPrice.Value = SefareshCake.AmaniTotalPrice;

            textBox_SefareshCakeNumber.Text = SefareshCake.SefareshCakeNumber.ToString();
            maskedEditBox_SefareshDate.Text = m_CommonDA.MiladiToShamsi(SefareshCake.SefareshDate);

            System.Data.DataSet dts = new System.Data.DataSet();
            // Selects Sarfasl rows with Col_Code 101 and empty Moien and Tafzili codes. The table
            // named "Sarfasl" is bound, with SarfaslId as the value the click handler looks up.
            dts = m_SarfaslDA.FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ");
            comboBox_Sandogh.DataSource = dts.Tables["Sarfasl"];
            comboBox_Sandogh.DisplayMember = "SarfaslName";
            comboBox_Sandogh.ValueMember = "SarfaslId";
            dts = null;
            // A null selection after binding ends in a message and Close. With exactly one row the
            // combo is hidden but that row stays selected, so the click handler still uses it.
            if (comboBox_Sandogh.SelectedValue != null)
            {
                if (comboBox_Sandogh.Items.Count > 1)
                {
                    comboBox_Sandogh.Visible = true;
                }
                else
                {
                    comboBox_Sandogh.Visible = false;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("بانك اطلاعاتي ، دچار مشكل شده است ");
                this.Close();
            }

            // The cash box is prefilled with AmaniTotalPrice, the value the click handler requires
            // it to equal.
            numericEditBox_Naghd.Value = SefareshCake.AmaniTotalPrice;
            numericEditBox_Naghd.Select();
        }



        /// <summary>
        /// Hides the inherited toolStrip and shrinks the form by its height so no empty band
        /// remains.
        /// </summary>
        private void CakeAmaniOdatForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void numericEditBox_Naghd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Minus, plus and space never reach the box as characters; plus and minus act below as
            // multiply shortcuts instead.
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
                e.Handled = true;

            // Plus multiplies by 1000 only if the result's string length stays within 13, matching
            // MaxLength; e.g. 25 becomes 25000. Sending END moves the caret past the new digits.
            if (e.KeyChar == '+' && 
                (Convert.ToString(Convert.ToDecimal(numericEditBox_Naghd.Value) * 1000)).Length <= 13)
            {
                numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) * 1000;
                SendKeys.Send("{END}");
            }


            // Minus multiplies by 100 under the same length check; e.g. 25 becomes 2500.
            if (e.KeyChar == '-' &&
                (Convert.ToString(Convert.ToDecimal(numericEditBox_Naghd.Value) * 100)).Length <= 13)
            {
                numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_Naghd.Value) * 100;
                SendKeys.Send("{END}");
            }
        }
        
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Saving needs exact equality; a total of 150000 with 149000 entered shows the message
            // and stops.
            if (Convert.ToDecimal(numericEditBox_AmaniTotalPrice.Value) != Convert.ToDecimal(numericEditBox_Naghd.Value))
            {
                MessageBox.Show("مبلغ دریافتی با مبلغ کل برابر نمی باشد");
                return;
            }

            SanadDATA sanad = new SanadDATA();
            sanad.SanadDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_DaryaftDate.Text);
            sanad.End_Save = false;
            // The second number is derived from the first, which comes from the date, so these two
            // calls must stay in this order.
            sanad.SanadNumber1 = m_SanadDA.RetMaxSanadNumber1(sanad.SanadDate);
            sanad.SanadNumber2 = m_SanadDA.RetMaxSanadNumber2(sanad.SanadNumber1);
            sanad.SaveFromAuto = false;
            sanad.SaveFromInvoice = false;
            sanad.UserId = HomePage.CurrentUser_Data.UserId;
            sanad.Comment = " پرداخت وجه امانی بابت سفارش کیک شماره  " + MySefareshCake.SefareshCakeNumber.ToString() + " " + MySefareshCake.Comment;
            sanad.StatusId = 1;
            sanad.SanadType = 20;
            sanad.SanadTime = MySefareshCake.SefareshTime;

            SanadDetailDATA sanadDetail = new SanadDetailDATA();

            // insert kharidar ham zad
           if(MySefareshCake.TheCustomer.Col_Code_Bed != "")
           {
               sanadDetail.Col_Code = MySefareshCake.TheCustomer.Col_Code_Bed;
               sanadDetail.Moien_Code = MySefareshCake.TheCustomer.Moien_Code_Bed;
               sanadDetail.Tafzili_Code = MySefareshCake.TheCustomer.Tafzili_Code_Bed;
           }
           else
           {
               sanadDetail.Col_Code = MySefareshCake.TheCustomer.Col_Code_Bes;
               sanadDetail.Moien_Code = MySefareshCake.TheCustomer.Moien_Code_Bes;
               sanadDetail.Tafzili_Code = MySefareshCake.TheCustomer.Tafzili_Code_Bes;
           }

           sanadDetail.Bed = MySefareshCake.AmaniTotalPrice;
           sanadDetail.Bes = 0;
           sanadDetail.CommentLine = "پرداخت نقدی وجه کالای امانی بابت سفارش شماره " + MySefareshCake.SefareshCakeNumber.ToString();
           sanadDetail.TypeLine = "";
            sanad.SanadDetails.Add(sanadDetail);


            //sanad dovom;

            sanadDetail = new SanadDetailDATA();
            // The second line uses the selected Sarfasl row's codes and the same total in Bes, so
            // both lines hold equal amounts on opposite sides.
            SarfaslDATA sarfasl = m_SarfaslDA.GetById(Convert.ToInt32( comboBox_Sandogh.SelectedValue));
            sanadDetail.Col_Code = sarfasl.Col_Code;
            sanadDetail.Moien_Code = sarfasl.Moien_Code;
            sanadDetail.Tafzili_Code = sarfasl.Tafzili_Code;
            sanadDetail.Bed = 0;
            sanadDetail.Bes = MySefareshCake.AmaniTotalPrice;
            sanadDetail.CommentLine = "پرداخت نقدی وجه کالای امانی " + MySefareshCake.SefareshDahandehName  + " بابت سفارش شماره " + MySefareshCake.SefareshCakeNumber.ToString();
            sanadDetail.TypeLine = "";
            sanad.SanadDetails.Add(sanadDetail);


            // The form closes only on a positive result. Otherwise it stays open with no message.
            int result = m_SanadDA.InsertAmaniProductInSefareshCake(sanad, MySefareshCake.SefareshCakeId);
            if (result > 0)
            {
                MessageBox.Show("سند با موفقیت ثبت شد ");
                this.Close();
            }
        }
    }
}
