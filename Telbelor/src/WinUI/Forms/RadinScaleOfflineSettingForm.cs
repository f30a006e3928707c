/*
 * Loads, edits and saves offline settings for a scale: whether only a receipt total is read, which
 * warehouse product records that total, and where the total's digits sit in the summary barcode.
 * The constructor reads the stored values through SoftwareSettingDA and fills the controls. The OK
 * handler checks the input and writes it back, saving whatever product the picker handler last put
 * in myProduct_Anbar. The _Error flag, set by the OK handler, is read in FormClosing so that a
 * failed check keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class RadinScaleOfflineSettingForm : BaseForm1
    {
        private SoftwareSettingDA m_SoftwareSettingDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private AnbarDA m_AnbarDA;
        /// <summary>
        /// Selected warehouse product. It is null after the picker is cancelled, and in that case
        /// id 0 is saved.
        /// </summary>
        private Product_AnbarDATA myProduct_Anbar;
        private int RADINOfflineTotalPriceNOStartIndex;
        private int RADINOfflineTotalPriceNOLength;
        /// <summary>
        /// Set by the OK and Cancel handlers and read in FormClosing. When it is true, the close is
        /// cancelled.
        /// </summary>
        private bool _Error;

        public RadinScaleOfflineSettingForm()
        {

            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_AnbarDA = new AnbarDA();
            
            Text= "تنظیمات آفلاین ترازوی رادین WIFI6700 ";
            label_HLP.Text = "کاربر گرامی : \nگزینه فوق زمانی استفاده شود که موقع خواندن بارکد سرجمع )بارکد انتهایی قبض ترازو ( ، دریافت ریز اقلام فاکتور برای ثبت مهم نباشد و فقط قیمت کل قبض در فاکتور به نام کالای فوق ثبت می شود ";

            checkBox_RADINOfflineJustTotalPrice.Checked = m_SoftwareSettingDA.GetBoolByName("RADINOfflineJustTotalPrice");
            myProduct_Anbar = new Product_AnbarDATA();
            // A stored id of 0 or less leaves myProduct_Anbar as a fresh Product_AnbarDATA, so the
            // text box is filled only if that object's TheProduct is set.
            int ID = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceProduct_AnbarId");
            if (ID > 0)
            {
                myProduct_Anbar = m_Product_AnbarDA.GetById(ID);
            }
            if (myProduct_Anbar != null && myProduct_Anbar.TheProduct != null)
            {
                textBox_RADINOfflineTotalPriceProductId.Text = myProduct_Anbar.TheProduct.ProductName;
            }



            RADINOfflineTotalPriceNOStartIndex = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOStartIndex");
            // A stored 0 is taken as unset and replaced by 16. The length below falls back to 8
            // the same way.
            if (RADINOfflineTotalPriceNOStartIndex == 0) RADINOfflineTotalPriceNOStartIndex = 16;
            maskedEditBox_RADINOfflineTotalPriceNOStartIndex.Text = RADINOfflineTotalPriceNOStartIndex.ToString();

            RADINOfflineTotalPriceNOLength = m_SoftwareSettingDA.GetIdByName("RADINOfflineTotalPriceNOLength");
            if (RADINOfflineTotalPriceNOLength == 0) RADINOfflineTotalPriceNOLength = 8;
            maskedEditBox_RADINOfflineTotalPriceNOLength.Text = RADINOfflineTotalPriceNOLength.ToString();
        }

        private void RadinScaleOfflineSettingForm_Load(object sender, EventArgs e)
        {
            // The toolbar is hidden and the form is shrunk by its height, so no empty strip is
            // left.
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
        }
      
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;


            // This button also closes the dialog with DialogResult.OK, so every failed check sets
            // _Error to make FormClosing cancel that close.
            if (checkBox_RADINOfflineJustTotalPrice.Checked && textBox_RADINOfflineTotalPriceProductId.Text == "")
            {
                _Error = true;
                MessageBox.Show("لطفا کالا را مشخص نمایید");
                return;
            }


            // Empty boxes get the defaults before parsing, so Convert.ToInt32 always receives
            // digits. The masks limit the start index to two digits and the length to one.
            if (maskedEditBox_RADINOfflineTotalPriceNOStartIndex.Text.Length == 0) maskedEditBox_RADINOfflineTotalPriceNOStartIndex.Text = "16";
            if (maskedEditBox_RADINOfflineTotalPriceNOLength.Text.Length == 0) maskedEditBox_RADINOfflineTotalPriceNOLength.Text = "8";
            RADINOfflineTotalPriceNOStartIndex = Convert.ToInt32(maskedEditBox_RADINOfflineTotalPriceNOStartIndex.Text);
            RADINOfflineTotalPriceNOLength = Convert.ToInt32(maskedEditBox_RADINOfflineTotalPriceNOLength.Text);

            // The start index plus the length may be at most 24. For example, 16 + 8 = 24 passes
            // and 17 + 8 = 25 is rejected. Nothing is saved when either check fails.
            if (RADINOfflineTotalPriceNOStartIndex+ RADINOfflineTotalPriceNOLength > 24)
            {
                _Error = true;
                MessageBox.Show("طول ارقام بارکد سرجمع 23 رقم می باشد");
                return;
            }
            m_SoftwareSettingDA.UpdateId("RADINOfflineTotalPriceNOStartIndex", RADINOfflineTotalPriceNOStartIndex);
            m_SoftwareSettingDA.UpdateId("RADINOfflineTotalPriceNOLength", RADINOfflineTotalPriceNOLength);



            m_SoftwareSettingDA.UpdateBool("RADINOfflineJustTotalPrice", checkBox_RADINOfflineJustTotalPrice.Checked);
            // When no product is held, the id is saved as 0.
            m_SoftwareSettingDA.UpdateId("RADINOfflineTotalPriceProduct_AnbarId", myProduct_Anbar != null ? myProduct_Anbar.Product_AnbarId : 0);

        }
        


        private void button_RADINOfflineTotalPriceProductId_Click(object sender, EventArgs e)
        {
            int AnbarId = 0;

            AnbarDATA Anbar_Data = new AnbarDATA();
            IList<AnbarDTO> myAnbarDTOs;

            // The warehouse is chosen in this order: the current user's default warehouse if it
            // exists; otherwise the ForiDefaultAnbarId setting when ForiHasDefaultAnbar is on;
            // otherwise the first warehouse from FindDTO(""). A missing warehouse also falls back
            // to that first entry. When the setting is on but its id is 0 or less, AnbarId stays
            // 0.
            if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
            {
                Anbar_Data = m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                if (Anbar_Data != null)
                {
                    AnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                }
                else
                {
                    myAnbarDTOs = m_AnbarDA.FindDTO("");
                    AnbarId = myAnbarDTOs[0].AnbarId;
                }
            }
            else
            {
                if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                {
                    int DefaultAnbarId= m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");

                    if (DefaultAnbarId > 0)
                    {
                        Anbar_Data = m_AnbarDA.GetById(DefaultAnbarId);
                        if (Anbar_Data != null)
                        {
                            AnbarId = DefaultAnbarId;
                        }
                        else
                        {
                            myAnbarDTOs = m_AnbarDA.FindDTO("");
                            AnbarId = myAnbarDTOs[0].AnbarId;
                        }
                    }
                }
                else
                {
                    myAnbarDTOs = m_AnbarDA.FindDTO("");
                    AnbarId = myAnbarDTOs[0].AnbarId;
                }
            }

            ProductsList listForm = new ProductsList("ProductName", ' ', 'F', AnbarId);
            // Cancelling the picker clears both the held product and the text, so an earlier
            // choice is dropped rather than kept.
            if (listForm.ShowDialog() == DialogResult.OK)
            {
                myProduct_Anbar = listForm.myProductAnbar_Data;
                textBox_RADINOfflineTotalPriceProductId.Text = myProduct_Anbar.TheProduct.ProductName;
            }
            else
            {
                myProduct_Anbar = null;
                textBox_RADINOfflineTotalPriceProductId.Text = "";
            }
        }
        private void RadinScaleOfflineSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for every close, so it blocks any close while the last OK attempt failed.
            e.Cancel = _Error;
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The flag is reset so that Cancel still closes the form after a failed OK.
            _Error = false;
        }

        private void textBox_RADINOfflineTotalPriceProductId_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
