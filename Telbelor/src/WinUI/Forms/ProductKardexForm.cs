/*
 * Collects the options for a product kardex report and opens ProductKardexAdvancedPrintForm with
 * them. Selection flows down a chain of combo boxes: comboBox_Anbar, comboBox_MainGroup,
 * comboBox_SubGroup and comboBox_Product, with label_ProductCode showing the chosen product's
 * code. Each level is refilled from its data-access object only when its parent has a
 * SelectedValue, and the product list is filtered by both the Anbar and the sub group.
 * SelectionChangeCommitted fires only for user picks, so the constructors and the KeyPress lookup
 * handlers repeat the cascade by hand after they set values in code. HomePage.TAG_CODE decides
 * which controls are shown or enabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Lists;
using Microsoft.Office.Interop.Excel;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductKardexForm : BaseForm1
    {
        /// <summary>
        /// Data-access helpers created in each constructor and shared by every handler. m_CommonDA
        /// does the date text conversions and checks, and the others fill the combo boxes and look
        /// up single records.
        /// </summary>
        CommonDA m_CommonDA;
        AnbarDA m_AnbarDA;
        ProductMainGroupDA m_MainDA;
        ProductSubGroupDA m_SubDA;
        Product_AnbarDA m_Product_AnbarDA;
        ProductDA m_ProductDA;
        CustomerDA m_CustomerDA;
        /// <summary>
        /// Opens with no preset product: each combo in the chain keeps the first row of its freshly
        /// bound table, so the form starts on the first Anbar, its first main group, and so on down
        /// to a product.
        /// </summary>
        public ProductKardexForm()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductDA = new ProductDA();
            m_CustomerDA = new CustomerDA();
            // Setting SelectedIndex here already raises comboBox_NoeKardex_SelectedIndexChanged,
            // because the designer wired that handler before this constructor runs.
            comboBox_NoeKardex.SelectedIndex = 0;
            comboBox_NoeReport.SelectedIndex = 0;
            comboBox_RavesheMohasebeh.SelectedIndex = 0;
            // The calculation-method controls start hidden and only
            // comboBox_NoeKardex_SelectedIndexChanged shows them, for index 1 under certain tag
            // codes.
            label_RavesheMohasebeh.Visible = false;
            comboBox_RavesheMohasebeh.Visible = false;
            label_ProductCode.Text = "";
            // Binding a non-empty table selects its first row, so SelectedValue becomes that row's
            // id. An empty table leaves SelectedValue null, which stops the cascade below at that
            // level.
            System.Data.DataSet myResultSet = new System.Data.DataSet();
            myResultSet = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = myResultSet.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            myResultSet = null;

            // Main groups do not depend on the Anbar id; the check only keeps the chain from
            // filling when there is no Anbar to list products for.
            if (comboBox_Anbar.SelectedValue != null)
            {
                System.Data.DataSet myResultSet1 = new System.Data.DataSet();
                myResultSet1 = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = myResultSet1.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                myResultSet1 = null;

                // The sub group list depends on the main group id, so an empty main group table
                // leaves sub groups and products unfilled.
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet myResultSet2 = new System.Data.DataSet();
                    myResultSet2 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = myResultSet2.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    myResultSet2 = null;

                    // Products are looked up by the Anbar id and the sub group id together, so a
                    // product appears only if it has a row for that pair.
                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        System.Data.DataSet myResultSet3 = new System.Data.DataSet();
                        myResultSet3 = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        comboBox_Product.DataSource = myResultSet3.Tables["Product_Anbar"];
                        comboBox_Product.DisplayMember = "ProductName";
                        comboBox_Product.ValueMember = "ProductId";
                        myResultSet3 = null;

                        // Fetches the product record again only to read its code; if the product
                        // table is empty the label stays blank.
                        if (comboBox_Product.SelectedValue != null)
                        {
                            label_ProductCode.Text = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue)).ProductCode;
                        }
                    }
                }
            }

            // The "to" date defaults to the text that MiladiToShamsi returns for the current
            // moment.
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Builds the default "from" date from the "to" text: the first eight characters (four
            // digits, slash, two digits, slash) are kept and 01 is appended, so only the last two
            // digits change.
            maskedEditBox_FromDate.Text = maskedEditBox_ToDate.Text.Substring(0, 8)+"01";
            // Both date boxes start disabled to match the all-kardex choice set below; the radio
            // handlers enable them later.
            maskedEditBox_FromDate.Enabled = false;
            maskedEditBox_ToDate.Enabled = false;
            // Done last so the date boxes are already filled when the radio state, and its
            // handler, take effect.
            radioButton_AllKardex.Checked = true;
        }
        /// <summary>
        /// Opens on a given product: each level of the chain is bound and then set to the Anbar,
        /// main group, sub group and product ids carried by myPro, and the next level is filled
        /// from that value instead of from the first row.
        /// </summary>
        public ProductKardexForm(Telbelor.Model.Data.Product_AnbarDATA myPro)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductDA = new ProductDA();
            m_CustomerDA = new CustomerDA();
            comboBox_NoeKardex.SelectedIndex = 0;
            comboBox_NoeReport.SelectedIndex = 0;
            comboBox_RavesheMohasebeh.SelectedIndex = 0;
            label_RavesheMohasebeh.Visible = false;
            comboBox_RavesheMohasebeh.Visible = false;
            label_ProductCode.Text = "";
            System.Data.DataSet myResultSet = new System.Data.DataSet();
            myResultSet = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource = myResultSet.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            myResultSet = null;
            // Must follow the DataSource, DisplayMember and ValueMember setup, since SelectedValue
            // is matched against the ValueMember column of the bound rows.
            comboBox_Anbar.SelectedValue = myPro.AnbarId;
            if (comboBox_Anbar.SelectedValue != null)
            {
                System.Data.DataSet myResultSet1 = new System.Data.DataSet();
                myResultSet1 = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = myResultSet1.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                myResultSet1 = null;
                // The main group id is reached through the product's sub group, so myPro must
                // carry its TheProduct and theProductSubGroup objects filled in.
                comboBox_MainGroup.SelectedValue = myPro.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId;
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet myResultSet2 = new System.Data.DataSet();
                    myResultSet2 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = myResultSet2.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    myResultSet2 = null;
                    // Setting this value in code does not raise SelectionChangeCommitted, which is
                    // why the product list is filled right below.
                    comboBox_SubGroup.SelectedValue = myPro.TheProduct.theProductSubGroup.ProductSubGroupId;

                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        System.Data.DataSet myResultSet3 = new System.Data.DataSet();
                        myResultSet3 = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        comboBox_Product.DataSource = myResultSet3.Tables["Product_Anbar"];
                        comboBox_Product.DisplayMember = "ProductName";
                        comboBox_Product.ValueMember = "ProductId";
                        // Selects the given product among the rows for this Anbar and sub group.
                        comboBox_Product.SelectedValue = myPro.ProductId;
                        myResultSet3 = null;
                        if (comboBox_Product.SelectedValue != null)
                        {
                            // Takes the code from the passed object rather than asking
                            // m_ProductDA, so this path makes no extra product lookup.
                            label_ProductCode.Text = myPro.TheProduct.ProductCode;
                        }
                    }
                }
            }

            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_FromDate.Text = maskedEditBox_ToDate.Text.Substring(0, 8) + "01";
            maskedEditBox_FromDate.Enabled = false;
            maskedEditBox_ToDate.Enabled = false;
            radioButton_AllKardex.Checked = true;
        }
        /// <summary>
        /// Runs after either constructor, so the tag-code rules below apply to both the preset and
        /// the blank form.
        /// </summary>
        private void ProductKardexForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the tool strip's height so hiding it leaves no empty band; a 600
            // pixel form with a 25 pixel strip becomes 575.
            this.Height = this.Height - toolStrip1.Height;

            // For codes 10, 11, 12, 21 and 22 the Anbar picker is hidden and the kardex type is
            // locked at its constructor value, index 0; code 10 also hides the report type. Other
            // codes leave these controls as they are.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                    label_NoeReport.Visible = false;
                    comboBox_NoeReport.Visible = false;
                    label_Anbar.Visible = false;
                    comboBox_Anbar.Visible = false;
                    comboBox_NoeKardex.Enabled = false;
                    break;
                case "11":
                    label_Anbar.Visible = false;
                    comboBox_Anbar.Visible = false;
                    comboBox_NoeKardex.Enabled = false;
                    break;
                case "12":
                    label_Anbar.Visible = false;
                    comboBox_Anbar.Visible = false;
                    comboBox_NoeKardex.Enabled = false;
                    break;
                case "21":
                    label_Anbar.Visible = false;
                    comboBox_Anbar.Visible = false;
                    comboBox_NoeKardex.Enabled = false;
                    break;
                case "22":
                    label_Anbar.Visible = false;
                    comboBox_Anbar.Visible = false;
                    comboBox_NoeKardex.Enabled = false;
                    break;


            }
            // Second pass over the same code: the first five codes hide the customer filter
            // entirely.
            switch (HomePage.TAG_CODE)
            {
                case "10":
                case "11":
                case "12":
                case "21":
                case "22":
                    checkBox_Customer.Visible = false;
                    comboBox_Customer.Visible = false;
                    break;
                // These codes keep the customer filter but disable its combo box until
                // checkBox_Customer_CheckedChanged enables it.
                case "13":
                case "19":
                case "23":
                case "29":
                    comboBox_Customer.Enabled = false;
                    break;
            }

        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// CheckedChanged fires on both radio buttons when the choice moves, so each handler acts
        /// only on the button that became checked.
        /// </summary>
        private void radioButton_AllKardex_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_AllKardex.Checked)
            {
                maskedEditBox_FromDate.Enabled = false;
                maskedEditBox_ToDate.Enabled = false;
            }
        }

        /// <summary>
        /// Enables both date boxes so a range can be typed; their Validating handlers then check
        /// whatever is entered.
        /// </summary>
        private void radioButton_TwinDateKardex_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_TwinDateKardex.Checked)
            {
                maskedEditBox_FromDate.Enabled = true;
                maskedEditBox_ToDate.Enabled = true;
            }
        }

        /// <summary>
        /// Rejects the "to" date until it is well formed. Setting e.Cancel keeps focus in the box,
        /// so the user cannot leave it with a bad value.
        /// </summary>
        private void maskedEditBox_ToDate_Validating(object sender, CancelEventArgs e)
        {
            // The text must fill all ten positions of the 0000/00/00 mask before the content check
            // is tried.
            if (maskedEditBox_ToDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
                return;
            }
            // m_CommonDA.ShamsiDateIsTrue decides whether the digits form an acceptable date; both
            // failures show the same message.
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks as the "to" box, applied to the "from" date; nothing here compares the
        /// two dates to each other.
        /// </summary>
        private void maskedEditBox_FromDate_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
                return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Runs only when the user picks a main group. It refills the sub groups for the new main
        /// group and then the products for the current Anbar and the first sub group.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clears the product list and code first, so if the new main group has no sub groups
            // nothing from the old group is left showing.
            comboBox_Product.DataSource = null;
            label_ProductCode.Text = "";

            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet myResultSet = new System.Data.DataSet();
                myResultSet = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = myResultSet.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                myResultSet = null;

                // The product lookup still uses comboBox_Anbar's current value, which this handler
                // does not change.
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    System.Data.DataSet myResultSet1 = new System.Data.DataSet();
                    myResultSet1 = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    comboBox_Product.DataSource = myResultSet1.Tables["Product_Anbar"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    myResultSet1 = null;

                    if (comboBox_Product.SelectedValue != null)
                    {
                        label_ProductCode.Text = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue)).ProductCode;
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the user picks a sub group and refills the product list for the current Anbar
        /// and that sub group.
        /// </summary>
        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clearing first means an empty result leaves the product combo and code blank instead
            // of stale.
            comboBox_Product.DataSource = null;
            label_ProductCode.Text = "";

            if (comboBox_SubGroup.SelectedValue != null)
            {
                System.Data.DataSet myResultSet = new System.Data.DataSet();
                myResultSet = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                comboBox_Product.DataSource = myResultSet.Tables["Product_Anbar"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                myResultSet = null;

                if (comboBox_Product.SelectedValue != null)
                {
                    label_ProductCode.Text = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue)).ProductCode;
                }
            }
        }

        /// <summary>
        /// A new Anbar restarts the whole chain below it: main groups are rebound and land on their
        /// first row, then sub groups and products follow.
        /// </summary>
        private void comboBox_Anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            comboBox_Product.DataSource = null;
            label_ProductCode.Text = "";
            if (comboBox_Anbar.SelectedValue != null)
            {
                System.Data.DataSet myResultSet = new System.Data.DataSet();
                myResultSet = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = myResultSet.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                myResultSet = null;

                if (comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet myResultSet1 = new System.Data.DataSet();
                    myResultSet1 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = myResultSet1.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    myResultSet1 = null;

                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        System.Data.DataSet myResultSet2 = new System.Data.DataSet();
                        myResultSet2 = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        comboBox_Product.DataSource = myResultSet2.Tables["Product_Anbar"];
                        comboBox_Product.DisplayMember = "ProductName";
                        comboBox_Product.ValueMember = "ProductId";
                        myResultSet2 = null;

                        if (comboBox_Product.SelectedValue != null)
                        {
                            label_ProductCode.Text = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue)).ProductCode;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the code label for a user-picked product. Unlike the cascade code, it checks
        /// GetById's result for null and shows a message box if the record is missing.
        /// </summary>
        private void comboBox_Product_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Product.SelectedValue != null)
            {
                Telbelor.ProductData myPro = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue));
                if (myPro != null)
                {
                    label_ProductCode.Text = myPro.ProductCode;
                }
                else
                {
                    MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                }

            }
        }

        /// <summary>
        /// Any key typed into the Anbar combo opens the AnbarList dialog, seeded with that
        /// character.
        /// </summary>
        private void comboBox_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks the key as handled so the combo's own type-to-select does not also move the
            // selection.
            e.Handled = true;
            AnbarList fm = new AnbarList(e.KeyChar);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet myResult = new System.Data.DataSet();
                myResult = m_AnbarDA.FindAllAnbar();
                comboBox_Anbar.DataSource = myResult.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                myResult = null;
                // Picks the Anbar returned by the dialog from the reloaded list; this is set in
                // code, so the cascade below is run explicitly.
                comboBox_Anbar.SelectedValue = fm.Anbar_Data.AnbarId;
            }
            else
            {
                // The list is rebound on cancel too, so it reflects the data source after the
                // dialog closes; the new binding starts at its first row.
                System.Data.DataSet myResult = new System.Data.DataSet();
                myResult = m_AnbarDA.FindAllAnbar();
                comboBox_Anbar.DataSource = myResult.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                myResult = null;
            }
            // All lower levels are cleared before the rebuild, so if the chosen Anbar leads to
            // empty tables no old rows remain.
            comboBox_MainGroup.DataSource = null;
            comboBox_SubGroup.DataSource = null;
            comboBox_Product.DataSource = null;
            label_ProductCode.Text = "";
            if (comboBox_Anbar.SelectedValue != null)
            {
                System.Data.DataSet myResultSet = new System.Data.DataSet();
                myResultSet = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = myResultSet.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                myResultSet = null;

                if (comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet myResultSet1 = new System.Data.DataSet();
                    myResultSet1 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = myResultSet1.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    myResultSet1 = null;

                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        System.Data.DataSet myResultSet2 = new System.Data.DataSet();
                        myResultSet2 = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        comboBox_Product.DataSource = myResultSet2.Tables["Product_Anbar"];
                        comboBox_Product.DisplayMember = "ProductName";
                        comboBox_Product.ValueMember = "ProductId";
                        myResultSet2 = null;

                        if (comboBox_Product.SelectedValue != null)
                        {
                            label_ProductCode.Text = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue)).ProductCode;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup pattern as the Anbar combo: the typed character opens ProductMainGroupList,
        /// the list is reloaded, and then sub groups and products are rebuilt.
        /// </summary>
        private void comboBox_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            // This dialog takes the typed key as a string, while AnbarList takes the char itself.
            ProductMainGroupList fm = new ProductMainGroupList(e.KeyChar.ToString());

            if (fm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet myResult = new System.Data.DataSet();
                myResult = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = myResult.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                myResult = null;
                // Selecting the dialog's main group in code raises no SelectionChangeCommitted,
                // hence the explicit sub group refresh that follows.
                comboBox_MainGroup.SelectedValue = fm.ProMain_Data.ProductMainGroupId;
            }
            else
            {
                System.Data.DataSet myResult = new System.Data.DataSet();
                myResult = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = myResult.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                myResult = null;
            }
            // Products and code are cleared before the sub group rebuild so no stale entries
            // remain if no sub group is found.
            comboBox_SubGroup.DataSource = null;
            comboBox_Product.DataSource = null;
            label_ProductCode.Text = "";

            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet myResultSet1 = new System.Data.DataSet();
                myResultSet1 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = myResultSet1.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                myResultSet1 = null;

                if (comboBox_SubGroup.SelectedValue != null)
                {
                    System.Data.DataSet myResultSet2 = new System.Data.DataSet();
                    myResultSet2 = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    comboBox_Product.DataSource = myResultSet2.Tables["Product_Anbar"];
                    comboBox_Product.DisplayMember = "ProductName";
                    comboBox_Product.ValueMember = "ProductId";
                    myResultSet2 = null;

                    if (comboBox_Product.SelectedValue != null)
                    {
                        label_ProductCode.Text = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue)).ProductCode;
                    }
                }
            }
        }

        /// <summary>
        /// Opens ProductSubGroupList scoped to the current main group, reloads that main group's
        /// sub groups, then rebuilds the product list.
        /// </summary>
        private void comboBox_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            // Reads the main group record for the current selection so the dialog can limit itself
            // to that group.
            Telbelor.Model.Data.ProductMainGroupDATA myMain = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
            ProductSubGroupList fm = new ProductSubGroupList(myMain, e.KeyChar.ToString());

            if (fm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet myResult;
                myResult = new System.Data.DataSet();
                myResult = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = myResult.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                myResult = null;
                comboBox_SubGroup.SelectedValue = fm.ProSub_Data.ProductSubGroupId;
            }
            else
            {
                System.Data.DataSet myResult;
                myResult = new System.Data.DataSet();
                myResult = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = myResult.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                myResult = null;
            }
            comboBox_Product.DataSource = null;
            label_ProductCode.Text = "";
            if (comboBox_SubGroup.SelectedValue != null)
            {
                System.Data.DataSet myResultSet2 = new System.Data.DataSet();
                myResultSet2 = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                comboBox_Product.DataSource = myResultSet2.Tables["Product_Anbar"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                myResultSet2 = null;

                if (comboBox_Product.SelectedValue != null)
                {
                    label_ProductCode.Text = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue)).ProductCode;
                }
            }
        }

        /// <summary>
        /// Opens the ProductsList lookup for any typed key except Enter, then rebinds the products
        /// of the current Anbar and sub group.
        /// </summary>
        private void comboBox_Product_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter returns early without setting Handled, so the key reaches the combo and no
            // dialog opens.
            if (e.KeyChar == '\r')
            {
                return;
            }
            e.Handled = true;
            // The lookup is opened searching by ProductName, with the typed key and the remaining
            // fixed arguments as shown.
            ProductsList fm = new ProductsList("ProductName", e.KeyChar, 'K', false, false);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet myResult = new System.Data.DataSet();
                myResult = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                comboBox_Product.DataSource = myResult.Tables["Product_Anbar"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                myResult = null;
                // The dialog's choice is matched against the rows for the current Anbar and sub
                // group just reloaded.
                comboBox_Product.SelectedValue = fm.myProductAnbar_Data.ProductId;
            }
            else
            {
                System.Data.DataSet myResult = new System.Data.DataSet();
                myResult = m_Product_AnbarDA.FindAllProductInAnbar(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                comboBox_Product.DataSource = myResult.Tables["Product_Anbar"];
                comboBox_Product.DisplayMember = "ProductName";
                comboBox_Product.ValueMember = "ProductId";
                myResult = null;
            }
            // The code label is cleared and then refilled from whatever product is now selected,
            // including the first row after a cancel.
            label_ProductCode.Text = "";
            if (comboBox_Product.SelectedValue != null)
            {
                label_ProductCode.Text = m_ProductDA.GetById(Convert.ToInt32(comboBox_Product.SelectedValue)).ProductCode;
            }
        }

        /// <summary>
        /// Validates the selections, then opens the kardex print form with every option. It stops
        /// at the first missing choice and shows the error beside the product combo.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Stays 0 unless the customer filter is checked and a customer is selected, so 0 is
            // what reaches the print form when no customer is chosen.
            int CustomerId = 0;
            if (comboBox_Product.SelectedValue == null)
            {
                errorProvider1.SetError(comboBox_Product, "لطفا نام کالا را مشخص نمایید");
                return;
            }
            // The customer is required only while the check box is ticked; otherwise
            // comboBox_Customer is not read.
            if (checkBox_Customer.Checked)
            {
                if (comboBox_Customer.SelectedValue == null)
                {
                    errorProvider1.SetError(comboBox_Product, "لطفا نام طرف حساب را مشخص نمایید");
                    return;
                }
                CustomerId = Convert.ToInt32(comboBox_Customer.SelectedValue);
            }

            // Reads the Product_Anbar row for the selected Anbar and product pair; FirstExist and
            // the product's FirstPurchasePrice both come from this record.
            Telbelor.Model.Data.Product_AnbarDATA myPro = m_Product_AnbarDA.GetByAnbarIdProductId(Convert.ToInt32(comboBox_Anbar.SelectedValue), Convert.ToInt32(comboBox_Product.SelectedValue));
            if (myPro != null)
            {
                // Both date boxes are converted with ShamsiToMiladi in every case, and
                // radioButton_AllKardex.Checked is passed alongside them. The combo boxes are
                // passed as their SelectedIndex, so their item order in the designer is part of
                // the contract with the print form.
                Telbelor.WinUI.Forms.AdvancedPrintForm.ProductKardexAdvancedPrintForm fm = new AdvancedPrintForm.ProductKardexAdvancedPrintForm(
                comboBox_NoeKardex.SelectedIndex,
                comboBox_NoeReport.SelectedIndex,
                Convert.ToInt32(comboBox_Anbar.SelectedValue),
                Convert.ToInt32(comboBox_Product.SelectedValue),
                myPro.FirstExist,
                myPro.TheProduct.FirstPurchasePrice,
                radioButton_AllKardex.Checked,
                m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text),
                m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text),
                comboBox_RavesheMohasebeh.SelectedIndex,
                CustomerId);
                fm.ShowDialog();
            }
            else
            {
                MessageBox.Show("کالای مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
        }

        /// <summary>
        /// Clears the product error icon once a product is selected; SetError with an empty string
        /// removes it.
        /// </summary>
        private void comboBox_Product_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_Product.SelectedValue != null)
            {
                errorProvider1.SetError(comboBox_Product, "");
            }
        }

        private void comboBox_Product_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the calculation-method picker only for tag codes 13, 19, 23 and 29 and only when
        /// the second kardex type, index 1, is chosen; index 0 hides it.
        /// </summary>
        private void comboBox_NoeKardex_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (HomePage.TAG_CODE)
            {
                case "13":
                case "19":
                case "23":
                case "29":
                    switch (comboBox_NoeKardex.SelectedIndex)
                    {
                        case 0:
                            label_RavesheMohasebeh.Visible = false;
                            comboBox_RavesheMohasebeh.Visible = false;
                            break;
                        case 1:
                            label_RavesheMohasebeh.Visible = true;
                            comboBox_RavesheMohasebeh.Visible = true;
                            break;
                    }
                    break;
                // For every other tag code, including codes where Load locks this combo, the
                // picker stays hidden.
                default:
                    label_RavesheMohasebeh.Visible = false;
                    comboBox_RavesheMohasebeh.Visible = false;
                    break;
            }
        }

        private void comboBox_RavesheMohasebeh_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ties the customer combo's Enabled state to the check box and loads active customers only
        /// while it is checked.
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Customer.Enabled = checkBox_Customer.Checked;
            if (checkBox_Customer.Checked)
            {
                System.Data.DataSet myResult = new System.Data.DataSet();
                // FindAllCustomer takes a WHERE fragment as a string; this one keeps rows whose
                // IsActive is 1.
                myResult = m_CustomerDA.FindAllCustomer(" WHERE  (IsActive=1) ");
                comboBox_Customer.DataSource = myResult.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                myResult = null;
            }
            else
            {
                // Unbinding makes SelectedValue null, which uiButton1_Click treats as a missing
                // customer if the box is ticked again before loading.
                comboBox_Customer.DataSource = null;
            }
        }

        /// <summary>
        /// Same lookup pattern as the product combo: Enter passes through, and any other key opens
        /// CustomersList searching by FullName, then the active customer list is reloaded.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                return;
            }
            e.Handled = true;
            // The dialog is seeded with the typed key; on OK its myCustomerData.CustomerId is
            // selected in the reloaded list.
            CustomersList fm = new CustomersList(e.KeyChar, "FullName", false);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet myResult = new System.Data.DataSet();
                myResult = m_CustomerDA.FindAllCustomer(" WHERE  (IsActive=1)");
                comboBox_Customer.DataSource = myResult.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                comboBox_Customer.SelectedValue = fm.myCustomerData.CustomerId;
                myResult = null;
            }
            else
            {
                // Reloads on cancel as well, so the combo shows the active customers as they are
                // after the dialog and starts on the first row.
                System.Data.DataSet myResult = new System.Data.DataSet();
                myResult = m_CustomerDA.FindAllCustomer(" WHERE     (IsActive=1)");
                comboBox_Customer.DataSource = myResult.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                myResult = null;
            }
        }
    }
}
