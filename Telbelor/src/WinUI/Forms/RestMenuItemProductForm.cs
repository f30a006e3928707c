/*
 * Lets the user choose the store and the product that one menu button sells, plus the short text
 * the button shows, and returns the choice in a public field instead of saving it. The
 * constructors bind the store list and every product, narrow the products to the chosen store, and
 * then preselect the button's current product if it has one. The _Filling flag stops that
 * preselection from overwriting the button text. OK checks the input, reads the product-store link
 * and the product again, and builds the item. The caller reads DelClick and
 * myRest_ProductMenuItemDATA after the dialog ends.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// کالای کلید منوی رستوران (RestMenuBargehItemForm): the product a menu button sells and the short
    /// name the button shows. A button that already holds a product opens with it. OK hands the item
    /// back in myRest_ProductMenuItemDATA (the caller saves it); Delete closes with DelClick set, and
    /// the caller then empties the button.
    /// </summary>
    public partial class RestMenuItemProductForm : BaseForm1
    {
        private ProductDA m_ProductDA;
        private AnbarDA m_AnbarDA;
        private Product_AnbarDA m_Product_AnbarDA;
        private Rest_ProductMenuItemDA m_Rest_ProductMenuItemDA;
        /// <summary>
        /// A view over all product rows; FilterProducts changes its RowFilter, and the product
        /// combo, bound to it, shows only the rows that pass.
        /// </summary>
        private DataView m_Products;
        /// <summary>
        /// Supplies the menu id copied into the returned item; the PPC constructor replaces that id
        /// after chaining.
        /// </summary>
        private Rest_ProductMenuDATA _Rest_ProductMenu;
        private int _ButtonNo;
        /// <summary>
        /// True only while a constructor preselects a saved product, so the product handler keeps
        /// the saved button text instead of copying the product name.
        /// </summary>
        private bool _Filling;
        /// <summary>
        /// Set only by the Delete button, which does not set DialogResult; the caller tells delete
        /// from cancel by this flag.
        /// </summary>
        public bool DelClick;
        /// <summary>
        /// Stays null on cancel and delete; it is filled only when OK passes every check.
        /// </summary>
        public Rest_ProductMenuItemDATA myRest_ProductMenuItemDATA;

        public RestMenuItemProductForm(Rest_ProductMenuDATA Rest_ProductMenu, int ButtonNo)
        {
            InitializeComponent();
            m_ProductDA = new ProductDA();
            m_AnbarDA = new AnbarDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_Rest_ProductMenuItemDA = new Rest_ProductMenuItemDA();
            _Rest_ProductMenu = Rest_ProductMenu;
            _ButtonNo = ButtonNo;
            DelClick = false;
            myRest_ProductMenuItemDATA = null;

            // For example, tab Drinks and button 7 give the header "Drinks - 7".
            label_MenuValue.Text = Rest_ProductMenu.TabName + " - " + ButtonNo.ToString();

            comboBox_Anbar.DataSource = m_AnbarDA.FindAllAnbar().Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            // The products of every store are read once; the list shows those of the chosen store.
            m_Products = new DataView(m_ProductDA.FindAllProduct("").Tables["Product"]);
            comboBox_Product.DataSource = m_Products;
            comboBox_Product.DisplayMember = "ProductName";
            comboBox_Product.ValueMember = "ProductId";
            FilterProducts();
            // The handlers are attached only after both lists are bound, so the binding does not
            // run them; the preselection below does run them.
            comboBox_Anbar.SelectedIndexChanged += new EventHandler(comboBox_Anbar_SelectedIndexChanged);
            comboBox_Product.SelectedIndexChanged += new EventHandler(comboBox_Product_SelectedIndexChanged);
            checkBox_IsActive.Checked = true;

            // A button that already sells a product opens with it.
            // (Read from the menu's items: GetByRest_ProductMenuIdANDButtonNo reports an empty button as an error.)
            Rest_ProductMenuItemDATA old = null;
            foreach (Rest_ProductMenuItemDATA item in m_Rest_ProductMenuItemDA.FillInvoiceList(Rest_ProductMenu.Rest_ProductMenuId))
            {
                // If several items share the button number, the last one found wins.
                if (item.ButtonNo == ButtonNo) old = item;
            }
            if (old != null && old.TheProduct_Anbar != null)
            {
                // The store is set first because its handler runs FilterProducts, which narrows
                // the list and clears the product; the product can only be set after that.
                _Filling = true;
                comboBox_Anbar.SelectedValue = old.TheProduct_Anbar.AnbarId;
                comboBox_Product.SelectedValue = old.TheProduct_Anbar.ProductId;
                _Filling = false;
                textBox_ProductMinName.Text = old.ProductMinName;
                checkBox_IsActive.Checked = old.IsActive;
            }
            else
            {
                // Nothing is on the button, so there is nothing to delete.
                button_Delete.Enabled = false;
            }
        }

        /// <summary>
        /// The same dialog for a button of a PPC menu (PPCMenuBargehItemForm): the button's PPC item
        /// opens it, and OK hands the choice back in myRest_ProductMenuItemDATA, whose
        /// Rest_ProductMenuId is then the PPC menu's id.
        /// </summary>
        public RestMenuItemProductForm(PPC_ProductMenuDATA PPC_ProductMenu, int ButtonNo)
            : this(new Rest_ProductMenuDATA { Rest_ProductMenuId = 0, TabName = PPC_ProductMenu.TabName }, ButtonNo)
        {
            // Replaces the 0 passed to the chained constructor, so OK puts the PPC menu id in the
            // returned item.
            _Rest_ProductMenu.Rest_ProductMenuId = PPC_ProductMenu.PPC_ProductMenuId;
            foreach (PPC_ProductMenuItemDATA item in new PPC_ProductMenuItemDA().FillInvoiceList(PPC_ProductMenu.PPC_ProductMenuId))
            {
                if (item.ButtonNo != ButtonNo) continue;
                // A PPC item holds only the product-store link id, so the link is read to get the
                // store and product for the combos; a link that no longer exists is skipped.
                Product_AnbarDATA theProduct_Anbar = m_Product_AnbarDA.GetById(item.Product_AnbarID);
                if (theProduct_Anbar == null) continue;
                _Filling = true;
                comboBox_Anbar.SelectedValue = theProduct_Anbar.AnbarId;
                comboBox_Product.SelectedValue = theProduct_Anbar.ProductId;
                _Filling = false;
                textBox_ProductMinName.Text = item.ProductMinName;
                checkBox_IsActive.Checked = item.IsActive;
                // Delete is enabled again because the chained constructor may have disabled it.
                button_Delete.Enabled = true;
            }
        }

        private void RestMenuItemProductForm_Load(object sender, EventArgs e)
        {
            // Hides the inherited navigation toolbar and shrinks the form by its height, since
            // this dialog works on a single button.
            toolStrip1.Visible = false;
            Height -= toolStrip1.Height;
        }

        private void FilterProducts()
        {
            // With no store selected the filter is "AnbarId = 0"; store 3 gives "AnbarId = 3".
            m_Products.RowFilter = comboBox_Anbar.SelectedValue == null ? "AnbarId = 0" : "AnbarId = " + Convert.ToInt32(comboBox_Anbar.SelectedValue);
            // Clears the product after each filter change, so the user must pick again from the
            // new list.
            comboBox_Product.SelectedIndex = -1;
        }

        private void comboBox_Anbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterProducts();
        }

        /// <summary>
        /// A chosen product gives the button its name, which may then be shortened.
        /// </summary>
        private void comboBox_Product_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the cleared selection that FilterProducts causes.
            if (comboBox_Product.SelectedValue == null) return;
            errorProvider1.SetError(comboBox_Product, "");
            if (!_Filling)
            {
                textBox_ProductMinName.Text = comboBox_Product.Text;
            }
        }

        private void textBox_ProductMinName_TextChanged(object sender, EventArgs e)
        {
            // Only removes the error; the error itself is set by OK.
            if (textBox_ProductMinName.Text.Trim() != "")
                errorProvider1.SetError(textBox_ProductMinName, "");
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Both failures are shown on the product combo, since a product can be chosen only
            // after a store.
            if (comboBox_Product.SelectedValue == null || comboBox_Anbar.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Product, "لطفا کالا را انتخاب نمایید");
                return;
            }
            if (textBox_ProductMinName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_ProductMinName, "لطفا نام کالا روی کلید را وارد کنید");
                return;
            }
            // Both records are read again so that a product or link deleted since the lists were
            // loaded stops the save.
            Product_AnbarDATA theProduct_Anbar = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_Product.SelectedValue));
            ProductData theProduct = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
            if (theProduct_Anbar == null || theProduct == null)
            {
                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                return;
            }
            myRest_ProductMenuItemDATA = new Rest_ProductMenuItemDATA();
            myRest_ProductMenuItemDATA.Rest_ProductMenuId = _Rest_ProductMenu.Rest_ProductMenuId;
            myRest_ProductMenuItemDATA.ButtonNo = _ButtonNo;
            // The link id and the link object come from the store link; ProductCode and
            // HasOtherKitchen come from the product.
            myRest_ProductMenuItemDATA.Product_AnbarID = theProduct_Anbar.Product_AnbarId;
            myRest_ProductMenuItemDATA.TheProduct_Anbar = theProduct_Anbar;
            myRest_ProductMenuItemDATA.ProductCode = theProduct.ProductCode;
            myRest_ProductMenuItemDATA.ProductMinName = SafeFarsiStr(textBox_ProductMinName.Text.Trim());
            myRest_ProductMenuItemDATA.IsActive = checkBox_IsActive.Checked;
            myRest_ProductMenuItemDATA.HasOtherKitchen = theProduct.HasOtherKitchen;
            // An OK result is the only sign of success; cancel and Delete close without setting
            // it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            DelClick = true;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
