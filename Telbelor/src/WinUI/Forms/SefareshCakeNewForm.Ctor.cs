/*
 * A cake order form with two modes. The parameterless constructor starts a new order with today's
 * date, the current time and default choices, and the constructor taking an order fills every
 * control from it for editing. Both build the controls first, then InitForm creates the
 * data-access objects and binds the customer, cake, deposit product and four option lists; a value
 * can be selected only once its list is bound. Choosing a customer copies its name and office
 * mobile into the orderer and recipient boxes. Choosing a cake, whether from the list, the search
 * dialog or a product code, sets the code and sale price, reapplies the option surcharges and
 * refreshes the picture.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class SefareshCakeNewForm : BaseForm1
    {
        public SefareshCakeNewForm()
        {
            InitializeComponent();
            InitForm();
            NewMode = true;
            my_SefareshCake = new SefareshCakeDATA();
            this.Text = "ثبت سفارش کیک";

            // Both dates start as today, converted to Shamsi by the common data access. The
            // delivery time starts at the current hour and minute, and the second box keeps its
            // designer value.
            maskedEditBox_SefareshDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_TahvilDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            integerUpDown_TahvilHour.Value = DateTime.Now.Hour;
            integerUpDown_TahvilMinute.Value = DateTime.Now.Minute;
            textBox_Few.Text = "1";
            textBox_AmaniFew.Text = "1";
            // Index 0 is the default entry of each fixed list; the edit constructor sets the same
            // lists from the stored order.
            comboBox_TahvilType.SelectedIndex = 0;
            comboBox_HazinehChap.SelectedIndex = 0;
            comboBox_HazinehTazeenat.SelectedIndex = 0;
            comboBox_CakePictureTarhType.SelectedIndex = 0;

            // The default order customer, when set, is selected and its name and mobile fill the
            // orderer and recipient boxes, as after each save.
            if (m_SoftwareSettingDA.GetBoolByName("HasDefaultOfSefareshCustomer"))
            {
                int DefaultCustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdOfSefaresh");
                // Only a positive id is applied; zero or less means no default is configured.
                if (DefaultCustomerId > 0)
                {
                    comboBox_Customer.SelectedValue = DefaultCustomerId;
                }
            }
            // This is called directly because setting SelectedValue in code raises no
            // SelectionChangeCommitted. With no default, the first customer that the binding
            // selects fills the boxes; with an empty list SelectedValue is null and the boxes stay
            // empty.
            comboBox_Customer_SelectionChangeCommitted(null, null);
        }

        /// <summary>
        /// Opens a stored order for editing: each field is put back into the control the save reads it from.
        /// </summary>
        public SefareshCakeNewForm(SefareshCakeDATA My_SefareshCake)
        {
            InitializeComponent();
            InitForm();
            NewMode = false;
            my_SefareshCake = My_SefareshCake;
            this.Text = "اصلاح سفارش کیک";

            // Selecting in code runs no SelectionChangeCommitted, so the stored orderer and
            // recipient values set below are not replaced by the customer record.
            comboBox_Customer.SelectedValue = my_SefareshCake.CustomerId;
            textBox_SefareshDahandehName.Text = my_SefareshCake.SefareshDahandehName;
            textBox_SefareshDahandehTel.Text = my_SefareshCake.SefareshDahandehTel;
            textBox_TahivilGirandehName.Text = my_SefareshCake.TahivilGirandehName;
            textBox_TahivilGirandehTel.Text = my_SefareshCake.TahivilGirandehTel;
            maskedEditBox_SefareshDate.Text = m_CommonDA.MiladiToShamsi(my_SefareshCake.SefareshDate);
            maskedEditBox_TahvilDate.Text = m_CommonDA.MiladiToShamsi(my_SefareshCake.TahvilDate);
            // The delivery time is stored as "HH:mm:ss".
            string[] TahvilTimeParts = my_SefareshCake.TahvilTime.Split(':');
            // The stored time needs at least three colon-separated parts, or the indexing throws.
            // For example, "14:05:30" gives hour 14, minute 5 and second 30.
            integerUpDown_TahvilHour.Value = Convert.ToInt32(TahvilTimeParts[0]);
            integerUpDown_TahvilMinute.Value = Convert.ToInt32(TahvilTimeParts[1]);
            integerUpDown_TahvilSecond.Value = Convert.ToInt32(TahvilTimeParts[2]);
            textBox_MasoolSefareshOfCake.Text = my_SefareshCake.MasoolSefareshOfCake;
            textBox_TahvilAddress.Text = my_SefareshCake.TahvilAddress;
            textBox_Comment.Text = my_SefareshCake.Comment;
            // The deposit box holds the whole deposit; the payment dialog splits it into cash and card.
            numericEditBox_Beyaneh.Value = my_SefareshCake.BeyanehNaghd + my_SefareshCake.BeyanehCart;
            comboBox_TahvilType.SelectedIndex = my_SefareshCake.TahvilType;

            // For example, an AmaniProductId of 0 leaves the box unchecked, the deposit fields
            // blank and the deposit quantity at 1.
            checkBox_Amani.Checked = my_SefareshCake.AmaniProductId > 0;
            if (checkBox_Amani.Checked)
            {
                comboBox_Amani.SelectedValue = my_SefareshCake.AmaniProductId;
                textBox_AmaniComment.Text = my_SefareshCake.AmaniComment;
                textBox_AmaniFew.Text = m_CommonDA.FixedMyNumber(my_SefareshCake.AmaniFew.ToString());
                numericEditBox_AmaniPrice.Value = my_SefareshCake.AmaniPrice;
            }
            else
            {
                textBox_AmaniFew.Text = "1";
            }

            // Only the order's first item is loaded, because the form edits a single cake; the
            // order must hold at least one item.
            SefareshCakeItemDATA TheItem = my_SefareshCake.TheSefareshCakeItem[0];
            // Setting the cake in code does not run its handler, so the stored code and price
            // below are kept rather than the product's current sale price plus surcharges.
            comboBox_Cake.SelectedValue = TheItem.ProductId;
            textBox_ProductCode.Text = TheItem.ProductCode;
            textBox_AlbumCakeCode.Text = TheItem.AlbumCakeCode;
            textBox_Few.Text = m_CommonDA.FixedMyNumber(TheItem.Few.ToString());
            numericEditBox_Price.Value = TheItem.Price;
            // A true flag maps to index 1 and false to index 0.
            comboBox_HazinehChap.SelectedIndex = TheItem.HazinehChap ? 1 : 0;
            comboBox_HazinehTazeenat.SelectedIndex = TheItem.HazinehTazeenat ? 1 : 0;
            textBox_TextOnCake.Text = TheItem.TextOnCake;
            comboBox_CakeType.SelectedValue = TheItem.CakeTypeId;
            comboBox_CakeKhamehType.SelectedValue = TheItem.CakeKhamehTypeId;
            comboBox_CakeSponchType.SelectedValue = TheItem.CakeSponchTypeId;
            comboBox_CakeMaghzType.SelectedValue = TheItem.CakeMaghzTypeId;
            textBox_CakePicturePath.Text = TheItem.CakePicturePath;
            comboBox_CakePictureTarhType.SelectedIndex = TheItem.CakePictureTarhType;
        }

        /// <summary>
        /// Creates the data-access objects and binds the lists both constructors share; the cake, deposit and
        /// option lists start with nothing selected.
        /// </summary>
        private void InitForm()
        {
            // This must run after InitializeComponent, because it fills controls that the designer
            // creates.
            m_CustomerDA = new CustomerDA();
            m_ProductDA = new ProductDA();
            m_CakeTypeDA = new Telbelor.DA.CakeTypeDA();
            m_CakeKhamehTypeDA = new Telbelor.DA.CakeKhamehTypeDA();
            m_CakeSponchTypeDA = new Telbelor.DA.CakeSponchTypeDA();
            m_CakeMaghzTypeDA = new Telbelor.DA.CakeMaghzTypeDA();
            m_SoftwareSettingDA = new Telbelor.DA.SoftwareSettingDA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_BankAccountsDA = new Telbelor.DA.BankAccountsDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            // The surcharge dictionary starts empty for each form.
            myAddedPriceList = new Dictionary<string, decimal>();

            BindCustomers();
            BindCakes();
            // The deposit list offers every active product, while the cake list is limited to rows
            // with IsCake.
            comboBox_Amani.DataSource = m_ProductDA.FindAllProductForVasetehForosh(" WHERE     ( IsActive = 1 ) ").Tables["Product"];
            comboBox_Amani.DisplayMember = "ProductName";
            comboBox_Amani.ValueMember = "ProductId";
            // Binding selects the first row, so each list is reset to show no selection.
            comboBox_Amani.SelectedIndex = -1;
            comboBox_CakeType.DataSource = m_CakeTypeDA.FindAllCakeType().Tables["CakeType"];
            comboBox_CakeType.DisplayMember = "CakeTypeName";
            comboBox_CakeType.ValueMember = "CakeTypeId";
            comboBox_CakeType.SelectedIndex = -1;
            comboBox_CakeKhamehType.DataSource = m_CakeKhamehTypeDA.FindAllCakeKhamehType().Tables["CakeKhamehType"];
            comboBox_CakeKhamehType.DisplayMember = "CakeKhamehTypeName";
            comboBox_CakeKhamehType.ValueMember = "CakeKhamehTypeId";
            comboBox_CakeKhamehType.SelectedIndex = -1;
            comboBox_CakeSponchType.DataSource = m_CakeSponchTypeDA.FindAllCakeSponchType().Tables["CakeSponchType"];
            comboBox_CakeSponchType.DisplayMember = "CakeSponchTypeName";
            comboBox_CakeSponchType.ValueMember = "CakeSponchTypeId";
            comboBox_CakeSponchType.SelectedIndex = -1;
            comboBox_CakeMaghzType.DataSource = m_CakeMaghzTypeDA.FindAllCakeMaghzType().Tables["CakeMaghzType"];
            comboBox_CakeMaghzType.DisplayMember = "CakeMaghzTypeName";
            comboBox_CakeMaghzType.ValueMember = "CakeMaghzTypeId";
            comboBox_CakeMaghzType.SelectedIndex = -1;

            // The deposit group stays disabled until the deposit check box enables it.
            uiGroupBox_Amani.Enabled = false;
            // The print count is read per machine. The host name is trimmed and lower-cased so
            // that differences in case or spacing map to one key, for example "Counter1" to
            // "counter1".
            integerUpDown1.Value = m_MyPcDefaultDA.GetIdByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewSefareshCakePrint");
        }

        private void BindCustomers()
        {
            // Only active customers with Kharid = 1 are listed. The selection is not reset, so the
            // first customer is selected after each binding.
            comboBox_Customer.DataSource = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 )  AND (IsActive=1)").Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
        }

        private void BindCakes()
        {
            // Cakes are active products with IsCake. The selection is cleared, so no cake is
            // chosen until the user picks one.
            comboBox_Cake.DataSource = m_ProductDA.FindAllProductForVasetehForosh(" WHERE     ( IsActive = 1 ) AND ( IsCake = 1 ) ").Tables["Product"];
            comboBox_Cake.DisplayMember = "ProductName";
            comboBox_Cake.ValueMember = "ProductId";
            comboBox_Cake.SelectedIndex = -1;
        }

        private void SefareshCakeNewForm_Load(object sender, EventArgs e)
        {
            // The tool strip is hidden and the form shrinks by its height; a 30-pixel strip makes
            // the form 30 pixels shorter, so no empty band is left.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                // One customer record fills both the orderer and the recipient; the recipient
                // boxes can still be edited afterwards.
                CustomerData TheCustomer = m_CustomerDA.GetById(Convert.ToInt32(comboBox_Customer.SelectedValue));
                textBox_SefareshDahandehName.Text = TheCustomer.FullName;
                textBox_SefareshDahandehTel.Text = TheCustomer.OfficeMobile;
                textBox_TahivilGirandehName.Text = TheCustomer.FullName;
                textBox_TahivilGirandehTel.Text = TheCustomer.OfficeMobile;
            }
        }

        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is left to the combo box; any other key opens the customer search seeded with it.
            if (e.KeyChar == '\r')
            {
                return;
            }
            // Marking the key handled keeps it out of the combo box, so it goes only to the search
            // dialog.
            e.Handled = true;
            CustomersList TheCustomersList = new CustomersList(e.KeyChar, "FullName", false);
            bool Picked = TheCustomersList.ShowDialog() == DialogResult.OK;
            // The list is rebound whether or not a customer was picked, so customers added in the
            // dialog appear. Rebinding resets the selection, which is why the picked id is applied
            // after it.
            BindCustomers();
            if (Picked)
            {
                comboBox_Customer.SelectedValue = TheCustomersList.myCustomerData.CustomerId;
                // The committed handler is called by hand, because a selection made in code raises
                // no event.
                comboBox_Customer_SelectionChangeCommitted(sender, e);
            }
        }

        /// <summary>
        /// A chosen cake brings its code and sale price; the surcharges of the options already chosen are added
        /// again on the new price.
        /// </summary>
        private void comboBox_Cake_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Cake.SelectedValue != null)
            {
                ProductData TheProduct = m_ProductDA.GetById(Convert.ToInt32(comboBox_Cake.SelectedValue));
                textBox_ProductCode.Text = TheProduct.ProductCode;
                // The dictionary is emptied before the new base price is set, so the option
                // handlers below start from this cake's sale price with no entries left from the
                // previous cake.
                myAddedPriceList.Clear();
                numericEditBox_Price.Value = TheProduct.SalePrice;
                comboBox_CakeType_SelectionChangeCommitted(sender, e);
                comboBox_CakeKhamehType_SelectionChangeCommitted(sender, e);
                comboBox_CakeSponchType_SelectionChangeCommitted(sender, e);
                comboBox_CakeMaghzType_SelectionChangeCommitted(sender, e);
                ShowCakePicture();
            }
        }

        private void comboBox_Cake_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same as the deposit product: any key but Enter opens the product search seeded with it.
            if (e.KeyChar == '\r')
            {
                return;
            }
            e.Handled = true;
            ProductsList myProductsList = new ProductsList("ProductName", e.KeyChar, 'F', false, false);
            bool Picked = myProductsList.ShowDialog() == DialogResult.OK;
            // BindCakes clears the selection, so cancelling the search leaves no cake selected
            // while the code and price boxes keep their earlier values.
            BindCakes();
            if (Picked)
            {
                comboBox_Cake.SelectedValue = myProductsList.myProductAnbar_Data.ProductId;
                comboBox_Cake_SelectionChangeCommitted(sender, e);
            }
        }

        /// <summary>
        /// The four option lists: a typed character only moves the selection (no surcharge); Enter applies the
        /// surcharge of the option then selected.
        /// </summary>
        private void comboBox_CakeType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The flag is set true for any key except Enter; on Enter it is set false before the
            // surcharge handler runs.
            _CakeType_KeyPress = e.KeyChar != '\r';
            if (!_CakeType_KeyPress)
            {
                comboBox_CakeType_SelectionChangeCommitted(sender, e);
            }
        }

        private void comboBox_CakeKhamehType_KeyPress(object sender, KeyPressEventArgs e)
        {
            _CakeKhamehType_KeyPress = e.KeyChar != '\r';
            if (!_CakeKhamehType_KeyPress)
            {
                comboBox_CakeKhamehType_SelectionChangeCommitted(sender, e);
            }
        }

        private void comboBox_CakeSponchType_KeyPress(object sender, KeyPressEventArgs e)
        {
            _CakeSponchType_KeyPress = e.KeyChar != '\r';
            if (!_CakeSponchType_KeyPress)
            {
                comboBox_CakeSponchType_SelectionChangeCommitted(sender, e);
            }
        }

        private void comboBox_CakeMaghzType_KeyPress(object sender, KeyPressEventArgs e)
        {
            _CakeMaghzType_KeyPress = e.KeyChar != '\r';
            if (!_CakeMaghzType_KeyPress)
            {
                comboBox_CakeMaghzType_SelectionChangeCommitted(sender, e);
            }
        }

        private void textBox_ProductCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on a product code selects that cake; an unknown code, or one that is no cake, is reported.
            if (e.KeyChar != '\r' || textBox_ProductCode.Text.Trim() == "")
            {
                return;
            }
            ProductData TheProduct = m_ProductDA.GetByCode(textBox_ProductCode.Text.Trim());
            // The selection is cleared first so that a failed lookup leaves SelectedValue null.
            // For example, the code of an active product that is not a cake is found by GetByCode
            // but matches no row in the cake list, so the message is shown.
            comboBox_Cake.SelectedIndex = -1;
            if (TheProduct != null)
            {
                comboBox_Cake.SelectedValue = TheProduct.ProductId;
            }
            if (comboBox_Cake.SelectedValue != null)
            {
                comboBox_Cake_SelectionChangeCommitted(sender, e);
            }
            else
            {
                MessageBox.Show("کد کالا یافت نشد");
            }
        }

        /// <summary>
        /// Design 0 shows the cake's archived product picture; design 1 the customer's file, which the two
        /// picture buttons choose and remove.
        /// </summary>
        private void comboBox_CakePictureTarhType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The picture buttons are enabled only for design 1, the customer's own file.
            button_SelectPicture.Enabled = comboBox_CakePictureTarhType.SelectedIndex == 1;
            button_DeletePicture.Enabled = comboBox_CakePictureTarhType.SelectedIndex == 1;
            ShowCakePicture();
        }

        private void ShowCakePicture()
        {
            // The image is cleared first, so a missing file, an empty picture or an index of -1
            // leaves the box blank instead of showing the previous image.
            pictureBox1.Image = null;
            if (comboBox_CakePictureTarhType.SelectedIndex == 1)
            {
                if (textBox_CakePicturePath.Text != "" && File.Exists(textBox_CakePicturePath.Text))
                {
                    pictureBox1.Image = Image.FromFile(textBox_CakePicturePath.Text);
                }
            }
            else if (comboBox_CakePictureTarhType.SelectedIndex == 0 && comboBox_Cake.SelectedValue != null)
            {
                // The product record is read again on every call, using the cake currently
                // selected.
                byte[] Picture = m_ProductDA.GetById(Convert.ToInt32(comboBox_Cake.SelectedValue)).Picture;
                if (Picture != null && Picture.Length > 0)
                {
                    pictureBox1.Image = Image.FromStream(new MemoryStream(Picture));
                }
            }
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private void button_SelectPicture_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "All Files(*.BMP,*.GIF,*.JPG)|*.bmp;*.gif;*.jpg|Bitmaps|*.bmp|GIFs|*.gif|JPEGs|*.jpg";
            // FilterIndex is 1-based, so 1 selects the combined filter, the first entry.
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_CakePicturePath.Text = openFileDialog1.FileName;
                ShowCakePicture();
            }
        }

        private void button_DeletePicture_Click(object sender, EventArgs e)
        {
            // Clearing the path and refreshing leaves the picture box blank for design 1.
            textBox_CakePicturePath.Text = "";
            ShowCakePicture();
        }

        private void checkBox_Amani_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables the group but leaves its values as they are.
            uiGroupBox_Amani.Enabled = checkBox_Amani.Checked;
        }
    }
}
