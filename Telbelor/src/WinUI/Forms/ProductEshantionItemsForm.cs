/*
 * A dialog for picking a gift product and a positive count from one warehouse's active products.
 * The constructor binds the product list and loads the first row's details. The code box, the
 * combo box and the search dialog each update myCurrentProduct, the code text and the unit label.
 * On the OK click the choice is copied into my_ProductEshantionItems. The _Error flag tells
 * FormClosing whether to keep the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using System.Linq;


namespace Telbelor.WinUI.Forms
{
    public partial class ProductEshantionItemsForm : BaseForm1
    {
        AnbarDA m_AnbarDA;
        ProductDA m_ProductDA;
        /// <summary>
        /// The result the caller reads once the dialog returns. It is set to null when OK is
        /// pressed with no product selected.
        /// </summary>
        public Telbelor.Model.Data.ProductEshantionItemsDATA my_ProductEshantionItems;
        /// <summary>
        /// Set by the two button clicks and read by FormClosing. While it is true, closing is
        /// cancelled, so a failed check keeps the dialog open.
        /// </summary>
        bool _Error;
        /// <summary>
        /// The full record of the selected product, used for the code text, the unit label and
        /// TheProduct in the result.
        /// </summary>
        ProductData myCurrentProduct;
        /// <summary>
        /// Fixes which warehouse's products are listed and which warehouse the result names.
        /// </summary>
        int AnbarId;
        public ProductEshantionItemsForm(int _AnbarId)
        {
            InitializeComponent();
            m_AnbarDA = new AnbarDA();
            m_ProductDA = new ProductDA();

            AnbarId = _AnbarId ;

            my_ProductEshantionItems = new Telbelor.Model.Data.ProductEshantionItemsDATA();

            // Lists only this warehouse's products that are active and whose Model is not the
            // excluded marker. The same query is repeated wherever the list is rebound.
            System.Data.DataSet dsProduct = m_ProductDA.FindAllAnbarProductSimple(" WHERE   (dbo.Product_Anbar.AnbarId = "+AnbarId+") AND (dbo.Product.IsActive = 1) AND (dbo.Product.Model <> '#*Not_Article*#')");

            comboBox_Product.DataSource = dsProduct.Tables["Product"];
            comboBox_Product.DisplayMember = "ProductName";
            comboBox_Product.ValueMember = "ProductId";
            dsProduct = null;

            // SelectedValue is null when the query returns no rows, so the detail fields then keep
            // their designer text.
            if(comboBox_Product.SelectedValue!=null)
            {
                myCurrentProduct = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
                textBox_ProductCode.Text = myCurrentProduct.ProductCode;
                label_UOMName.Text = myCurrentProduct.theUOM.UOMName;
            }

            // Clears the designer's sample text so the count starts empty.
            textBox_Few.Text = "";

            textBox_Few.Select();
        }

        private void ProductEshantionItemsForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the hidden toolbar's height so no blank strip is left.
            this.Height -= toolStrip1.Height;

            this.Text = "انتخاب کالای اشانتیون";
        }

        private void textBox_Few_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps only digits 0 to 9 and backspace (char 8). This filters keystrokes only.
            if((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar!=8)
            {
                e.Handled = true;
            }
        }

        private void textBox_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                if (textBox_ProductCode.Text.Trim()=="")
                    return;

                ProductData foundProduct = m_ProductDA.GetByCode(textBox_ProductCode.Text.Trim());
                DataTable productTable = comboBox_Product.DataSource as DataTable;

                // A code is accepted only if its product is also in the bound list. A product from
                // another warehouse, or an inactive one, is therefore reported as not found.
                if (foundProduct != null && productTable != null && productTable.Select("ProductId = " + foundProduct.ProductId).Length > 0)
                {
                    myCurrentProduct = foundProduct;
                    // Setting SelectedValue in code does not raise SelectionChangeCommitted, so
                    // the unit label is updated here by hand.
                    comboBox_Product.SelectedValue = myCurrentProduct.ProductId;

                    label_UOMName.Text = myCurrentProduct.theUOM.UOMName;
                }
                else
                    MessageBox.Show("کد کالا یافت نشد");
            }
        }

        private void comboBox_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is let through so it does not open the search dialog.
            if (e.KeyChar == 13)
                return;

            int lastProductId = 0;
            if(comboBox_Product.SelectedValue!=null)
            {
                lastProductId = Convert.ToInt32(comboBox_Product.SelectedValue);
            }

            // The typed character is swallowed and passed to ProductsList as its starting search
            // text instead.
            e.Handled = true;

            Telbelor.WinUI.Lists.ProductsList frm = new Telbelor.WinUI.Lists.ProductsList("ProductName", e.KeyChar, 'K', false, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet dsProduct = m_ProductDA.FindAllAnbarProductSimple(" WHERE   (dbo.Product_Anbar.AnbarId = " + AnbarId + ") AND (dbo.Product.IsActive = 1) AND (dbo.Product.Model <> '#*Not_Article*#')");

                // Rebinding replaces the whole list, and the old selection is lost with it. That
                // is why each branch reapplies a product: the one picked in the dialog, or
                // lastProductId after a cancel.
                comboBox_Product.DataSource = dsProduct.Tables["Product"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                dsProduct = null;

                if (frm.myProductAnbar_Data != null)
                {
                    comboBox_Product.SelectedValue = frm.myProductAnbar_Data.ProductId;
                }
            }
            else
            {
                System.Data.DataSet dsProduct = m_ProductDA.FindAllAnbarProductSimple(" WHERE   (dbo.Product_Anbar.AnbarId = " + AnbarId + ") AND (dbo.Product.IsActive = 1) AND (dbo.Product.Model <> '#*Not_Article*#')");

                comboBox_Product.DataSource = dsProduct.Tables["Product"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                dsProduct = null;

                if (lastProductId != 0)
                {
                    comboBox_Product.SelectedValue = lastProductId;
                }
            }

            // Refreshes the details for whatever ended up selected, because the programmatic
            // selections above raise no commit event.
            if (comboBox_Product.SelectedValue != null)
            {
                myCurrentProduct = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
                textBox_ProductCode.Text = myCurrentProduct.ProductCode;
                label_UOMName.Text = myCurrentProduct.theUOM.UOMName;
            }
        }

        private void comboBox_Product_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Product.SelectedValue != null)
            {
                myCurrentProduct = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
                textBox_ProductCode.Text = myCurrentProduct.ProductCode;
                label_UOMName.Text = myCurrentProduct.theUOM.UOMName;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;

            // An empty count or exactly "0" fails. For example, "0" sets _Error and the dialog
            // stays open, while "12" gives Few = 12. MaxLength 4 keeps the value within int.
            if (textBox_Few.Text.Trim() == "" || textBox_Few.Text.Trim() == "0")
            {
                errorProvider1.SetError(textBox_Few,"لطفا تعداد اشانتیون را وارد نمایید");
                _Error = true;
                return;
            }

            if (comboBox_Product.SelectedValue != null)
            {
                my_ProductEshantionItems.AnbarId = AnbarId;
                my_ProductEshantionItems.TheAnbar = m_AnbarDA.GetById(AnbarId);

                my_ProductEshantionItems.ProductId = Convert.ToInt32(comboBox_Product.SelectedValue);
                my_ProductEshantionItems.TheProduct = myCurrentProduct;
                my_ProductEshantionItems.Few = Convert.ToInt32(textBox_Few.Text);


            }
            else
            {
                my_ProductEshantionItems = null;
            }
        }

        private void ProductEshantionItemsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel and ESC reach this with _Error reset to false, so they always close.
            e.Cancel = _Error;
        }

        private void textBox_Few_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Few.Text.Trim() != "" && textBox_Few.Text.Trim() != "0")
            {
                // Clears the error mark as soon as the text becomes a valid count.
                errorProvider1.SetError(textBox_Few, "");
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
        }


    }
}
