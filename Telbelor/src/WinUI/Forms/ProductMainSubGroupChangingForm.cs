/*
 * Lets the user pick a main group and then one of its subgroups, and exposes the chosen subgroup
 * id through NewProductSubGroupId. The parameterless constructor sets up the several-products
 * layout, with the old-values box and product name hidden. The other constructor shows one
 * product's current names and preselects its groups. Each change of main group reloads the
 * subgroup combo from m_SubDA for that group's id, whether it comes from the list, a committed
 * pick or the lookup dialog opened by typing. Confirming checks both combos and sets _Error, which
 * FormClosing reads to keep the dialog open while a selection is missing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Lists;


namespace Telbelor.WinUI.Forms
{
    public partial class ProductMainSubGroupChangingForm : BaseForm1
    {
        private ProductMainGroupDA m_MainDA;
        private ProductSubGroupDA m_SubDA;
        /// <summary>
        /// Set by the confirm handler when a combo has no selection and cleared by cancel;
        /// FormClosing refuses to close while it is true.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True only after the parameterless constructor; Load uses it to take the hidden product
        /// label and old-values box off the form height.
        /// </summary>
        private bool _MultiProduct;
        /// <summary>
        /// Written only when confirm passes both checks, so a fresh form keeps 0 until then.
        /// </summary>
        public int NewProductSubGroupId;

        public ProductMainSubGroupChangingForm()
        {
            InitializeComponent();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            _MultiProduct = true;
            label_ProductName.Visible = false;
            label3.Visible = false;
            this.uiGroupBox3.Visible = false;
            // Moves the new-values box up to the top of the outer box, where the hidden old-values
            // box started.
            this.uiGroupBox4.Location = new Point(12, 25);
            System.Data.DataSet mainDs = new System.Data.DataSet();
            mainDs = m_MainDA.FindAllMain();

            // DataSource is bound before DisplayMember and ValueMember, so SelectedIndexChanged
            // can fire while SelectedValue is still a DataRowView; the handler at the end of the
            // class skips that case.
            this.comboBox_MainGroup.DataSource = mainDs.Tables["ProductMainGroup"];
            this.comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            this.comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            mainDs = null;
            // Null when the main group table has no rows; the subgroup combo then stays unbound
            // and confirm reports the missing main group.
            if (this.comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet subDs = new System.Data.DataSet();
                subDs = m_SubDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
                this.comboBox_SubGroup.DataSource = subDs.Tables["ProductSubGroup"];
                this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                subDs = null; 
            }
            this.Text = "تغییر گروه اصلی و فرعی چند کالا";
        }

        /// <summary>
        /// Single-product mode: _MultiProduct stays false, so the product name and the old-values
        /// box stay visible.
        /// </summary>
        public ProductMainSubGroupChangingForm(Product_AnbarDATA myProAnbar_Data)
        {
            InitializeComponent();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            label_ProductName.Text = myProAnbar_Data.TheProduct.ProductName;
            // Reads through TheProduct, its subgroup and that subgroup's main group, so each of
            // these must be non-null on the passed object.
            label_OldMainGroupName.Text = myProAnbar_Data.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName;
            label_OldSubGroupMain.Text = myProAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupName;
            System.Data.DataSet mainDs = new System.Data.DataSet();
            mainDs = m_MainDA.FindAllMain();
            this.comboBox_MainGroup.DataSource = mainDs.Tables["ProductMainGroup"];
            this.comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            this.comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            mainDs = null;
            // Selecting by id can fire SelectedIndexChanged, which loads subgroups itself; the
            // block below binds them again so the product's own subgroup can be preselected.
            this.comboBox_MainGroup.SelectedValue = Convert.ToInt32(myProAnbar_Data.TheProduct.theProductSubGroup.ProductMainGroupId);
            if (this.comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet subDs = new System.Data.DataSet();
                subDs = m_SubDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));

                this.comboBox_SubGroup.DataSource = subDs.Tables["ProductSubGroup"];
                this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                this.comboBox_SubGroup.SelectedValue = Convert.ToInt32(myProAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId);


                subDs = null;
            }

        }

        private void ProductMainSubGroupChangingForm_Load(object sender, EventArgs e)
        {
            base.toolStrip1.Visible = false;
            // Hides the inherited tool strip and takes its height off the form so no empty band is
            // left.
            this.Height -= (base.toolStrip1.Height);

            if (_MultiProduct)
            {
                // In the several-products layout the product label and old-values box are hidden,
                // so their heights are removed as well; with the sizes from InitializeComponent
                // that is 27 + 100 = 127 pixels before font scaling.
                this.Height -= (label_ProductName.Height + uiGroupBox3.Height);
            }


        }

        /// <summary>
        /// Runs only on a pick the user commits from the list. It clears the main group error and
        /// rebinds the subgroups for the chosen id.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            {
                if (this.comboBox_MainGroup.SelectedValue != null)
                {
                    this.errorProvider1.SetError(this.comboBox_MainGroup, "");
                    System.Data.DataSet subDs = new System.Data.DataSet();
                    subDs = m_SubDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
                    this.comboBox_SubGroup.DataSource = subDs.Tables["ProductSubGroup"];
                    this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    subDs = null;
                }
            }

        }

        /// <summary>
        /// uiButton1 carries DialogResult.OK, so the form tries to close after this handler;
        /// setting _Error makes FormClosing cancel that close. The main group is checked first, so
        /// one click sets at most one error. Example: a main group is chosen but has no subgroups,
        /// so the subgroup SelectedValue is null, the subgroup error is shown and the dialog stays
        /// open.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (this.comboBox_MainGroup.SelectedValue == null)
            {
                this.errorProvider1.SetError(this.comboBox_MainGroup, "نام گروه اصلی خالی است");
                _Error = true;
                return;
            }
            else if (this.comboBox_SubGroup.SelectedValue == null)
            {
                this.errorProvider1.SetError(this.comboBox_SubGroup, "نام گروه فرعی خالی است");
                _Error = true;
                return;
            }
            
                // Reached only when both combos have a selection.
                this.NewProductSubGroupId = Convert.ToInt32(this.comboBox_SubGroup.SelectedValue);
        }

        /// <summary>
        /// Only clears the subgroup error once a value is chosen; nothing needs reloading here.
        /// </summary>
        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            {
                if (this.comboBox_SubGroup.SelectedValue != null)
                {
                    this.errorProvider1.SetError(this.comboBox_SubGroup, "");

                }
            }

        }

        /// <summary>
        /// Also runs for cancel and for the title bar close. After a failed confirm _Error stays
        /// true, so every close is refused until cancel or a valid confirm resets it.
        /// </summary>
        private void ProductMainSubGroupChangingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        /// <summary>
        /// uiButton2 carries DialogResult.Cancel; clearing _Error lets that close go through even
        /// after a failed confirm.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this._Error = false;
        }

        /// <summary>
        /// Enter moves focus to the subgroup combo, and Enter there moves it to the confirm button,
        /// giving a keyboard path through the form.
        /// </summary>
        private void comboBox_MainGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                comboBox_SubGroup.Select();
            }
        }

        /// <summary>
        /// Any key other than Enter opens the main group list, seeded with the typed character.
        /// Setting Handled stops the combo's own type-ahead search. Both branches rebind the main
        /// table from m_MainDA before using it.
        /// </summary>
        private void comboBox_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                return;
            e.Handled = true;
            ProductMainGroupList mainGroupList = new ProductMainGroupList(e.KeyChar.ToString());
            if (mainGroupList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet mainDs = new System.Data.DataSet();
                mainDs = m_MainDA.FindAllMain();

                this.comboBox_MainGroup.DataSource = mainDs.Tables["ProductMainGroup"];
                this.comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                this.comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                mainDs = null;
                // The rebind above runs first, so the id returned by the list is looked up in
                // freshly loaded rows.
                this.comboBox_MainGroup.SelectedValue = mainGroupList.ProMain_Data.ProductMainGroupId;
                if (this.comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet subDs = new System.Data.DataSet();
                    subDs = m_SubDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
                    this.comboBox_SubGroup.DataSource = subDs.Tables["ProductSubGroup"];
                    this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    subDs = null;
                }
            }
            else
            {
                // On cancel the main table is still rebound, so the selection goes back to the
                // first row and the subgroups follow it.
                System.Data.DataSet mainDs = new System.Data.DataSet();
                mainDs = m_MainDA.FindAllMain();

                this.comboBox_MainGroup.DataSource = mainDs.Tables["ProductMainGroup"];
                this.comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                this.comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                mainDs = null;

                if (this.comboBox_MainGroup.SelectedValue != null)
                {
                    System.Data.DataSet subDs = new System.Data.DataSet();
                    subDs = m_SubDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
                    this.comboBox_SubGroup.DataSource = subDs.Tables["ProductSubGroup"];
                    this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    subDs = null;
                }
            }

        }

        private void comboBox_SubGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Needs a main group: the selected id is converted, where a null selection becomes 0, and
        /// looked up; a null result shows a message instead of opening the list.
        /// </summary>
        private void comboBox_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                return;
            e.Handled = true;
            ProductMainGroupDATA mainData = this.m_MainDA.GetById(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
            if(mainData == null)
            {
                MessageBox.Show("گروه اصلی ندارید");
                return;
            }
            // The list gets the main group record and the typed character. On OK the subgroups of
            // the current main group are rebound and the returned subgroup is selected.
            ProductSubGroupList subGroupList = new ProductSubGroupList(mainData, e.KeyChar.ToString());
            if (subGroupList.ShowDialog() == DialogResult.OK)
            {

                System.Data.DataSet subDs = new System.Data.DataSet();
                subDs = m_SubDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
                this.comboBox_SubGroup.DataSource = subDs.Tables["ProductSubGroup"];
                this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                this.comboBox_SubGroup.SelectedValue = subGroupList.ProSub_Data.ProductSubGroupId;
                subDs = null;

            }
            else
            {
                // Cancel rebinds the subgroups without choosing a value, so the selection returns
                // to the first row.
                System.Data.DataSet subDs = new System.Data.DataSet();
                subDs = m_SubDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
                this.comboBox_SubGroup.DataSource = subDs.Tables["ProductSubGroup"];
                this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                subDs = null;
            }

        }

        private void comboBox_MainGroup_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// While DataSource is bound before ValueMember is set, SelectedValue is the row object
        /// itself, whose ToString gives its type name. The string test skips that call so
        /// Convert.ToInt32 never gets a DataRowView. Otherwise it reloads the subgroups on every
        /// index change, including changes made by code.
        /// </summary>
        private void comboBox_MainGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            {
                if (this.comboBox_MainGroup.SelectedValue != null && this.comboBox_MainGroup.SelectedValue.ToString() !="System.Data.DataRowView")
                {
                    this.errorProvider1.SetError(this.comboBox_MainGroup, "");
                    System.Data.DataSet subDs = new System.Data.DataSet();
                    subDs = m_SubDA.FindAllSub(Convert.ToInt32(this.comboBox_MainGroup.SelectedValue));
                    this.comboBox_SubGroup.DataSource = subDs.Tables["ProductSubGroup"];
                    this.comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    this.comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    subDs = null;
                }
            }
        }
    }
}
