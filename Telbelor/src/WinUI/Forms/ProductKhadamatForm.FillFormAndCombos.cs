/*
 * Loads an existing product or service record from ProductAnbar_Data into the edit form and keeps
 * the form's lookup combos consistent while the user edits it. FillForm copies every stored field
 * into its control, binds the kitchen lists itself, and locks the Anbar and group combos. The key
 * and selection handlers form a cascade: choosing an Anbar reloads all main groups, choosing a
 * main group reloads its subgroups, and each step refreshes the code labels from m_MainDA and
 * m_SubDA. Typing into the Anbar, group, UOM and SarfaslMortabet combos opens a lookup dialog
 * instead of editing text. Enter moves focus along a fixed chain of controls. The TextChanged
 * handlers share the _Error flag and errorProvider1 marks with validation code outside these
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;

using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Telbelor.Model;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductKhadamatForm : BaseForm1
    {

        #region Form Utility Method

        /// <summary>
        /// Dereferences theProductSubGroup.TheProductMainGroup, theUOM and thesarfaslForKhadamat
        /// directly, so they must be loaded on TheProduct. The Anbar, group, UOM and Sarfasl combos
        /// must already have their DataSource and ValueMember set before this runs, so that the
        /// assigned ids can match a row. Only the kitchen combos are bound here.
        /// </summary>
        private void FillForm()
        {
            comboBox_Anbar.SelectedValue = Convert.ToInt32(ProductAnbar_Data.TheAnbar.AnbarId);
            comboBox_MainGroup.SelectedValue = Convert.ToInt32( ProductAnbar_Data.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId);
            comboBox_SubGroup.SelectedValue = Convert.ToInt32(ProductAnbar_Data.TheProduct.theProductSubGroup.ProductSubGroupId);
            textBox_KhadamatName.Text = ProductAnbar_Data.TheProduct.ProductName;
            textBox_ProductCode.Text = ProductAnbar_Data.TheProduct.ProductCode;
            comboBox_UOM.SelectedValue = Convert.ToInt32(ProductAnbar_Data.TheProduct.theUOM.UOMId);
            // Keeps the unit id as loaded, before the user can change comboBox_UOM, so the stored
            // value and the edited choice can be told apart.
            _OldUOMId = ProductAnbar_Data.TheProduct.UOMId;
            numericEditBox_Price.Value = ProductAnbar_Data.TheProduct.SalePrice;
            comboBox_SarfaslMortabet.SelectedValue = Convert.ToInt32(ProductAnbar_Data.TheProduct.thesarfaslForKhadamat.SarfaslId);
            // The Sarfasl code lookup runs only when the assigned id actually selected a row in
            // the combo.
            if (comboBox_SarfaslMortabet.SelectedValue != null)
            {
                textBox_SarfaslCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslMortabet.SelectedValue)).SarfaslCode;
            }
            checkBox_IsActive.Checked = ProductAnbar_Data.TheProduct.IsActive ;
            textBox_Tozihat.Text = ProductAnbar_Data.TheProduct.Description;
            // Numeric percent and tax fields are turned into text and passed through
            // m_CommonDA.FixedMyNumber. textBox_SahmVaseteh_Validated uses the same call, so
            // loaded and edited values are formatted the same way.
            textBox_SahmVaseteh.Text = m_CommonDA.FixedMyNumber(ProductAnbar_Data.TheProduct.VasetehPercent.ToString());
            checkBox_WithDiscount.Checked = ProductAnbar_Data.TheProduct.IsSaleWithDiscount;
            numericEditBox_WithDiscount.Value = ProductAnbar_Data.TheProduct.SalePriceWithDiscount;
            checkBox_AvarezMaliat.Checked = ProductAnbar_Data.TheProduct.Include_MaliatAvarez;
            textBox_Maliat.Text = m_CommonDA.FixedMyNumber(ProductAnbar_Data.TheProduct.Maliat.ToString()); ;
            textBox_Avarez.Text = m_CommonDA.FixedMyNumber(ProductAnbar_Data.TheProduct.Avarez.ToString()); ;
            textBox_PercentDiscount.Text = m_CommonDA.FixedMyNumber(ProductAnbar_Data.TheProduct.PercentDiscount.ToString());
            // The record already exists, so its Anbar and groups are locked. While these combos
            // are disabled their KeyPress lookups cannot open.
            comboBox_Anbar.Enabled = false;
            comboBox_MainGroup.Enabled = false;
            comboBox_SubGroup.Enabled = false;
            // PlaceId 1 selects Boofeh, 2 selects Kitchen, and any other value, including 0,
            // selects Hichkodam.
            if (ProductAnbar_Data.TheProduct.PlaceId == 1)
            {
                radioButton_Boofeh.Checked = true;
            }
            else if (ProductAnbar_Data.TheProduct.PlaceId == 2)
            {
                radioButton_Kitchen.Checked = true;
            }
            else
            {
                radioButton_Hichkodam.Checked = true;
            }
            // Only PlaceId 2 leaves the kitchen combo usable. radioButton_Kitchen_CheckedChanged
            // keeps that rule when the user switches radio buttons later.
            if (ProductAnbar_Data.TheProduct.PlaceId != 2)
            {
                comboBox_Kitchen.Enabled = false;
            }
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = m_KitchenDA.FindAllKitchen("");
            comboBox_Kitchen.DataSource = ds.Tables["Kitchen"];
            comboBox_Kitchen.DisplayMember = "KitchenName";
            comboBox_Kitchen.ValueMember = "KitchenId";
            ds = null;
            comboBox_Kitchen.SelectedValue = ProductAnbar_Data.TheProduct.KitchenId;

            checkBox_Personeli.Checked = ProductAnbar_Data.TheProduct.Personeli;

            #region Component of Weight 

            // The scale controls are always disabled in this form. Only their stored values are
            // shown below.
            label_WeightUnit.Enabled = false;
            radioButton_VazniDibal.Enabled = false;
            radioButton_TedadiDibal.Enabled = false;

            label_BarcodeForScale.Enabled = false;
            textBox_BarcodeForScale.Enabled = false;
            button_AutoCode2.Enabled = false;
            button_ManualEAN13.Enabled = false;

            label_Plu_No.Enabled = false;
            integerUpDown_Plu_No.Enabled = false;
            checkBox_Tarazoee.Checked = ProductAnbar_Data.TheProduct.Tarazoee;
            // WeightUnit 0 selects VazniDibal, and any other number selects TedadiDibal.
            if (ProductAnbar_Data.TheProduct.WeightUnit == 0)
            {
                radioButton_VazniDibal.Checked = true;
            }
            else
            {
                radioButton_TedadiDibal.Checked = true;
            }
            // The two checks together leave button_DefineInSayerCodeha visible only when Tarazoee
            // is checked and TedadiDibal is selected. Otherwise it keeps whatever visibility it
            // had.
            if (!checkBox_Tarazoee.Checked)
            {
                button_DefineInSayerCodeha.Visible = false;
            }
            if (radioButton_VazniDibal.Checked)
            {
                button_DefineInSayerCodeha.Visible = false;
            }
            textBox_BarcodeForScale.Text = ProductAnbar_Data.TheProduct.BarcodeForScale;
            integerUpDown_Plu_No.Value = ProductAnbar_Data.TheProduct.PluNo;
            // PagePLU is used as a list position, so it must be -1 or a valid index into
            // comboBox_PagePLU's items; otherwise WinForms throws ArgumentOutOfRangeException.
            comboBox_PagePLU.SelectedIndex = ProductAnbar_Data.TheProduct.PagePLU;
            integerUpDown_PLUKey.Value = ProductAnbar_Data.TheProduct.PLUKey;
            integerUpDown_SectionOfDibal.Value = ProductAnbar_Data.TheProduct.SectionOfDibal;
            checkBox_ForFishPrinting.Checked = ProductAnbar_Data.TheProduct.ForFishPrinting;
            checkBox_HasOtherKitchen.Checked = ProductAnbar_Data.TheProduct.HasOtherKitchen;
            // The other-kitchen list leaves out the kitchen already chosen, by concatenating its
            // id into the filter. For example, kitchen 3 gives " WHERE ( KitchenId !=3) ". If
            // HasOtherKitchen is false or no kitchen is selected, comboBox_OtherKitchenId stays
            // unbound.
            if (checkBox_HasOtherKitchen.Checked && comboBox_Kitchen.SelectedValue != null)
            {
                System.Data.DataSet ds1 = new System.Data.DataSet();
                ds1 = m_KitchenDA.FindAllKitchen(" WHERE ( KitchenId !=" + Convert.ToInt32(comboBox_Kitchen.SelectedValue) + ") ");
                comboBox_OtherKitchenId.DataSource = ds1.Tables["Kitchen"];
                comboBox_OtherKitchenId.DisplayMember = "KitchenName";
                comboBox_OtherKitchenId.ValueMember = "KitchenId";
                ds1 = null;
                comboBox_OtherKitchenId.SelectedValue = ProductAnbar_Data.TheProduct.OtherKitchenId;
            }
            #endregion

            #region Load Product Picture

            // The MemoryStream is not disposed here, because an Image made by FromStream needs its
            // stream open for as long as the image lives. A null Picture clears the picture box.
            if (ProductAnbar_Data.TheProduct.Picture != null)
            {
                    MemoryStream ms = new MemoryStream(ProductAnbar_Data.TheProduct.Picture);
                    pictureBox1.Image = System.Drawing.Image.FromStream(ms);
            }
            else
            {
                pictureBox1.Image = null;
            }

            #endregion

        }

        #endregion

        /// <summary>
        /// Swallows '-' and '+' so a sign cannot be typed into the price. Every other key reaches
        /// the control.
        /// </summary>
        private void numericEditBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for a choice made by the user, not for SelectedValue
        /// set in code. Rebinding a non-empty subgroup list selects its first row, so the subgroup
        /// label shows that row's code. An empty list leaves the label blank.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                ProductMainGroupDATA _MainData = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                label_ProductMainGroupCode.Text = _MainData.ProductMainGroupCode;
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds = null;
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    ProductSubGroupDATA _SubData = m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    label_ProductSubGroupCode.Text = _SubData.ProductSubGroupCode;
                }
                else
                {
                    label_ProductSubGroupCode.Text = "";
                }
            }
            else
            {
                label_ProductMainGroupCode.Text = "";
                label_ProductSubGroupCode.Text = "";
            }
        }

        /// <summary>
        /// These TextChanged handlers clear the control's error mark once it shows non-blank text,
        /// and they reset the shared _Error flag.
        /// </summary>
        private void comboBox_Anbar_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_Anbar.Text.Trim() != "")
            {
                errorProvider1.SetError(comboBox_Anbar, "");
                _Error = false;
            }
        }

        private void comboBox_MainGroup_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.Text.Trim() != "")
            {
                errorProvider1.SetError(comboBox_MainGroup, "");
                _Error = false;
            }
        }

        private void comboBox_SubGroup_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_SubGroup.Text.Trim() != "")
            {
                errorProvider1.SetError(comboBox_SubGroup, "");
                _Error = false;
            }
        }

        /// <summary>
        /// Every key is marked handled, so the combo's text never changes by typing. Enter still
        /// reaches comboBox_Anbar_KeyDown, which moves focus. Any other character opens AnbarList,
        /// seeded with that character.
        /// </summary>
        private void comboBox_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar != (char)13)
            {
                AnbarList _List = new AnbarList(e.KeyChar);

                if (_List.ShowDialog() == DialogResult.OK)
                {
                    // Selecting the returned AnbarId only works after rebinding, because the
                    // dialog may have added rows. The main group list that follows is not filtered
                    // by Anbar, since FindAllMain takes no argument. The cascade then picks the
                    // first main group and its first subgroup.
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = m_AnbarDA.FindAllAnbar();
                    comboBox_Anbar.DataSource = ds.Tables["Anbar"];
                    comboBox_Anbar.DisplayMember = "AnbarName";
                    comboBox_Anbar.ValueMember = "AnbarId";
                    ds = null;
                    comboBox_Anbar.SelectedValue = _List.Anbar_Data.AnbarId;
                    if (comboBox_Anbar.SelectedValue != null)
                    {
                        System.Data.DataSet ds1 = new System.Data.DataSet();
                        ds1 = m_MainDA.FindAllMain();
                        comboBox_MainGroup.DataSource = ds1.Tables["ProductMainGroup"];
                        comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                        comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                        ds1 = null;
                        if (comboBox_MainGroup.SelectedValue != null)
                        {
                            ProductMainGroupDATA _MainData = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                            label_ProductMainGroupCode.Text = _MainData.ProductMainGroupCode;
                            System.Data.DataSet ds2 = new System.Data.DataSet();
                            ds2 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                            comboBox_SubGroup.DataSource = ds2.Tables["ProductSubGroup"];
                            comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                            ds2 = null;
                            if (comboBox_SubGroup.SelectedValue != null)
                            {
                                ProductSubGroupDATA _SubData = m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                label_ProductSubGroupCode.Text = _SubData.ProductSubGroupCode;
                            }
                            else
                            {
                                label_ProductSubGroupCode.Text = "";
                            }

                        }
                        else
                        {
                            label_ProductMainGroupCode.Text = "";
                            label_ProductSubGroupCode.Text = "";
                        }
                    }
                }
                else
                {
                    // On cancel the Anbar list is still rebound, which moves the selection to the
                    // first row and replaces the earlier choice. The same first-row cascade then
                    // reloads the groups.
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = m_AnbarDA.FindAllAnbar();
                    comboBox_Anbar.DataSource = ds.Tables["Anbar"];
                    comboBox_Anbar.DisplayMember = "AnbarName";
                    comboBox_Anbar.ValueMember = "AnbarId";
                    ds = null;
                    if (comboBox_Anbar.SelectedValue != null)
                    {
                        System.Data.DataSet ds1 = new System.Data.DataSet();
                        ds1 = m_MainDA.FindAllMain();
                        comboBox_MainGroup.DataSource = ds1.Tables["ProductMainGroup"];
                        comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                        comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                        ds1 = null;
                        if (comboBox_MainGroup.SelectedValue != null)
                        {
                            ProductMainGroupDATA _MainData = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                            label_ProductMainGroupCode.Text = _MainData.ProductMainGroupCode;
                            System.Data.DataSet ds2 = new System.Data.DataSet();
                            ds2 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                            comboBox_SubGroup.DataSource = ds2.Tables["ProductSubGroup"];
                            comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                            ds2 = null;
                            if (comboBox_SubGroup.SelectedValue != null)
                            {
                                ProductSubGroupDATA _SubData = m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                                label_ProductSubGroupCode.Text = _SubData.ProductSubGroupCode;
                            }
                            else
                            {
                                label_ProductSubGroupCode.Text = "";
                            }

                        }
                        else
                        {
                            label_ProductMainGroupCode.Text = "";
                            label_ProductSubGroupCode.Text = "";
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Shared by comboBox_MainGroup_KeyPress. On OK the returned group is selected, and its
        /// code is taken from the dialog's ProMain_Data rather than reloaded. Then that group's
        /// subgroups are bound.
        /// </summary>
        private void ButtonProductMainGroupClick()
        {

            ProductMainGroupList _List = new ProductMainGroupList("");

            if (_List.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                ds = null;
                comboBox_MainGroup.SelectedValue = _List.ProMain_Data.ProductMainGroupId;
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    label_ProductMainGroupCode.Text = _List.ProMain_Data.ProductMainGroupCode;
                    System.Data.DataSet ds1 = new System.Data.DataSet();
                    ds1 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = ds1.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    ds1 = null;
                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        ProductSubGroupDATA _SubData = m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        label_ProductSubGroupCode.Text = _SubData.ProductSubGroupCode;
                    }
                    else
                    {
                        label_ProductSubGroupCode.Text = "";
                    }

                }
                else
                {
                    label_ProductMainGroupCode.Text = "";
                    label_ProductSubGroupCode.Text = "";
                }
            }
            else
            {
                // On cancel the list is rebound, so the first main group becomes selected and its
                // subgroups and codes are reloaded, whatever was chosen before.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                ds = null;
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    ProductMainGroupDATA _MainData = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    label_ProductMainGroupCode.Text = _MainData.ProductMainGroupCode;
                    System.Data.DataSet ds1 = new System.Data.DataSet();
                    ds1 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = ds1.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    ds1 = null;
                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        ProductSubGroupDATA _SubData = m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                        label_ProductSubGroupCode.Text = _SubData.ProductSubGroupCode;
                    }
                    else
                    {
                        label_ProductSubGroupCode.Text = "";
                    }

                }
                else
                {
                    label_ProductMainGroupCode.Text = "";
                    label_ProductSubGroupCode.Text = "";
                }

            }
        }

        /// <summary>
        /// Enter returns early so comboBox_MainGroup_KeyDown can move focus. Any other key is
        /// swallowed and opens the list, but unlike the Anbar lookup the typed character is not
        /// passed on.
        /// </summary>
        private void comboBox_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                return;

            e.Handled = true;
            ButtonProductMainGroupClick();
        }

        /// <summary>
        /// Convert.ToInt32 turns a null SelectedValue into 0, so with no main group selected
        /// GetById(0) is queried. A null result shows the message and stops before any dialog
        /// opens.
        /// </summary>
        private void ProductSubGroupButtonClick()
        {
            ProductMainGroupDATA _MainData = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
            if (_MainData == null)
            {
                MessageBox.Show("گروه اصلی ندارید");
                return;
            }
            // The subgroup dialog is scoped to the selected main group. After it closes the combo
            // is rebound from FindAllSub for that same group, so new subgroups appear.
            ProductSubGroupList _List = new ProductSubGroupList(_MainData, "");

            if (_List.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds = null;
                comboBox_SubGroup.SelectedValue = _List.ProSub_Data.ProductSubGroupId;
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    ProductSubGroupDATA _SubData = m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    label_ProductSubGroupCode.Text = _SubData.ProductSubGroupCode;
                }
                else
                {
                    label_ProductSubGroupCode.Text = "";
                }
            }
            else
            {
                // On cancel the rebinding resets the selection to the first subgroup of the
                // current main group, or to none if the group has no subgroups.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds = null;
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    ProductSubGroupDATA _SubData = m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    label_ProductSubGroupCode.Text = _SubData.ProductSubGroupCode;
                }
                else
                {
                    label_ProductSubGroupCode.Text = "";
                }
            }
        }

        private void comboBox_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                return;

            e.Handled = true;
            ProductSubGroupButtonClick();
        }

        private void comboBox_SarfaslMortabet_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_SarfaslMortabet.Text.Trim() != "")
            {
                errorProvider1.SetError(comboBox_SarfaslMortabet, "");
                _Error = false;
            }
        }

        private void comboBox_UOM_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_UOM.Text.Trim() != "")
            {
                errorProvider1.SetError(comboBox_UOM, "");
                _Error = false;
            }
        }

        /// <summary>
        /// There is no null check here, so this relies on GetById returning a record for whatever
        /// id the user just committed.
        /// </summary>
        private void comboBox_SarfaslMortabet_SelectionChangeCommitted(object sender, EventArgs e)
        {
            textBox_SarfaslCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslMortabet.SelectedValue)).SarfaslCode;
        }

        /// <summary>
        /// Same sign filter as the price box: '-' and '+' are dropped and all other keys pass
        /// through.
        /// </summary>
        private void numericEditBox_SahmVaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The Enter KeyDown handlers chain focus: Price, then UOM, then SarfaslMortabet, then
        /// SahmVaseteh, then IsActive.
        /// </summary>
        private void numericEditBox_Price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboBox_UOM.Select();
            }
        }

        private void comboBox_UOM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboBox_SarfaslMortabet.Select();
            }

        }

        private void comboBox_SarfaslMortabet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_SahmVaseteh.Select();
            }

        }

        private void numericEditBox_SahmVaseteh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                checkBox_IsActive.Select();
            }

        }

        /// <summary>
        /// The second Enter chain runs Anbar, then MainGroup, then SubGroup, then KhadamatName. The
        /// KeyPress handlers let Enter through so these can run.
        /// </summary>
        private void comboBox_Anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboBox_MainGroup.Select();
            }

        }

        private void comboBox_MainGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboBox_SubGroup.Select();
            }

        }

        private void comboBox_SubGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_KhadamatName.Select();
            }
        }

        /// <summary>
        /// On OK the rebound UOM list selects the unit the dialog returned. On cancel it is only
        /// rebound, which leaves the first unit selected instead of the earlier choice.
        /// </summary>
        private void BaseUOMButtonClick()
        {
            UOMList _List = new UOMList("");

            if (_List.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_UOMDA.FindUOM();
                comboBox_UOM.DataSource = ds.Tables["UOM"];
                comboBox_UOM.DisplayMember = "UOMName";
                comboBox_UOM.ValueMember = "UOMId";
                comboBox_UOM.SelectedValue = _List.UOM_Data.UOMId;
                ds = null;
            }
            else
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_UOMDA.FindUOM();
                comboBox_UOM.DataSource = ds.Tables["UOM"];
                comboBox_UOM.DisplayMember = "UOMName";
                comboBox_UOM.ValueMember = "UOMId";
                ds = null;
            }
        }

        /// <summary>
        /// As with the group combos, Enter is left to KeyDown, and any other key opens the UOM
        /// dialog without passing the character on.
        /// </summary>
        private void comboBox_UOM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                return;

            e.Handled = true;
            BaseUOMButtonClick();
        }

        /// <summary>
        /// The discount price can be edited only while the discount checkbox is ticked.
        /// </summary>
        private void checkBox_WithDiscount_CheckedChanged(object sender, EventArgs e)
        {
            numericEditBox_WithDiscount.Enabled = checkBox_WithDiscount.Checked;
        }

        /// <summary>
        /// The search runs over _SearchDataset, which button_RefreshSarfaslListInComboBox_Click
        /// sets to the combo's current Sarfasl data. A _ret of 0 or less means nothing was picked,
        /// and the combo is left unchanged even after OK.
        /// </summary>
        private void comboBox_SarfaslMortabet_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar != (char)13)
            {
                DynamicSearchList _List = new DynamicSearchList(e.KeyChar, _SearchDataset, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
                if (_List.ShowDialog() == DialogResult.OK)
                {
                    if (_List._ret > 0)
                    {
                        comboBox_SarfaslMortabet.SelectedValue = _List._ret;
                        if (comboBox_SarfaslMortabet.SelectedValue != null)
                        {
                            SarfaslDATA _SarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslMortabet.SelectedValue));
                            textBox_SarfaslCode.Text = _SarfaslData.SarfaslCode;
                        }
                        else
                        {
                            textBox_SarfaslCode.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accepts any Unicode number character (char.IsNumber, not only 0-9), '.', '/', and
        /// backspace (8). '/' is allowed because the Validating handler reads it as a decimal
        /// point.
        /// </summary>
        private void textBox_SahmVaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '.' && e.KeyChar != '/' && !char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void textBox_SahmVaseteh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                checkBox_IsActive.Select();
            }

        }

        /// <summary>
        /// Blank text becomes "0". Otherwise the text is parsed with '/' read as '.', under the
        /// current culture. For example, "12/5" gives 12.5, and the text is left as typed; "150" is
        /// clamped to "100". A parse failure shows the exception message and cancels, so focus
        /// stays in the box. The Validated handler then formats the text.
        /// </summary>
        private void textBox_SahmVaseteh_Validating(object sender, CancelEventArgs e)
        {
            if (textBox_SahmVaseteh.Text.Trim() != "")
            {
                try
                {
                    Decimal _SahmVaseteh = Convert.ToDecimal(textBox_SahmVaseteh.Text.Replace('/', '.'));
                    if (_SahmVaseteh > 100)
                    {
                        textBox_SahmVaseteh.Text = "100";
                    }
                }
                catch (Exception val)
                {
                    MessageBox.Show(val.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_SahmVaseteh.Text = "0";
            }
        }

        private void textBox_SahmVaseteh_Validated(object sender, EventArgs e)
        {
            textBox_SahmVaseteh.Text = m_CommonDA.FixedMyNumber(textBox_SahmVaseteh.Text);
        }

        /// <summary>
        /// Keeps comboBox_Kitchen enabled exactly while the Kitchen place is selected.
        /// </summary>
        private void radioButton_Kitchen_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Kitchen.Checked)
            {
                comboBox_Kitchen.Enabled = true;
            }
            else
            {
                comboBox_Kitchen.Enabled = false;
            }
        }

        private void comboBox_Kitchen_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// HomePage.TAG_CODE selects the dialog. "10", "11", "20" and "21" open SarfaslSimpleForm;
        /// "12", "13", "19", "22", "23" and "29" open SarfaslList; any other code opens nothing.
        /// The combo is not reloaded afterwards; the refresh button does that.
        /// </summary>
        private void button_Sarfasl_Click(object sender, EventArgs e)
        {
            #region Call Sarfasl Form
            try
            {
                switch (HomePage.TAG_CODE)
                {
                    case "10":
                    case "11":
                    {
                        SarfaslSimpleForm _Form = new SarfaslSimpleForm();
                        _Form.ShowDialog();
                        break;
                    }
                    case "12":
                    case "13":
                    case "19":
                        {
                            SarfaslList _Form = new SarfaslList();
                            _Form.ShowDialog();
                            break;
                        }
                    case "20":
                    case "21":
                    {
                        SarfaslSimpleForm _Form = new SarfaslSimpleForm();
                        _Form.ShowDialog();
                        break;
                    }
                    case "22":
                    case "23":
                    case "29":
                        {
                            SarfaslList _Form = new SarfaslList();
                            _Form.ShowDialog();
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception _Error)
            {
                MessageBox.Show(_Error.Message);
            }
            #endregion
        }

        /// <summary>
        /// Remembers the selected Sarfasl id, or 0 if none, then reloads the list under a fixed
        /// filter: GroupsId 7 or 9, a non-empty Col_Code, and empty Moien_Code and Tafzili_Code. It
        /// shares the new data with the key-press search through _SearchDataset. The old selection
        /// is restored only if GetById finds it. Any exception is ignored, leaving the first row
        /// selected.
        /// </summary>
        private void button_RefreshSarfaslListInComboBox_Click(object sender, EventArgs e)
        {
            int temp = 0;
            if (comboBox_SarfaslMortabet.SelectedValue != null)
            {
                temp = Convert.ToInt32(comboBox_SarfaslMortabet.SelectedValue);
            }
            System.Data.DataSet _Data = new System.Data.DataSet();
            _Data = m_SarfaslDA.FindSarfasl(" where (dbo.Groups.GroupsId=7 OR dbo.Groups.GroupsId=9) AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            comboBox_SarfaslMortabet.DataSource = _Data.Tables["Sarfasl"];
            comboBox_SarfaslMortabet.DisplayMember = "SarfaslName";
            comboBox_SarfaslMortabet.ValueMember = "SarfaslId";
            _SearchDataset = _Data;
            _Data = null;
            try
            {
                SarfaslDATA _Sarfasl = m_SarfaslDA.GetById(temp);
                if (_Sarfasl != null)
                    comboBox_SarfaslMortabet.SelectedValue = _Sarfasl.SarfaslId;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing unless all three of Anbar, main group and subgroup are selected. In NewMode
        /// the code comes from the two group ids alone; when editing, ProductId is passed as well.
        /// The result is then turned into EAN-13 form by m_CommonDA.CreateEAN13Barcode.
        /// </summary>
        private void button_AutoCode2_Click(object sender, EventArgs e)
        {
            if ((comboBox_Anbar.SelectedValue != null && comboBox_MainGroup.SelectedValue != null)
                && comboBox_SubGroup.SelectedValue != null)
            {
                if (NewMode == true)
                {
                    string code = m_ProductDA.RetAutoProductCode(Convert.ToInt32(comboBox_MainGroup.SelectedValue),
                        Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    textBox_BarcodeForScale.Text = m_CommonDA.CreateEAN13Barcode(code);
                }
                else
                {
                    string code = m_ProductDA.RetAutoProductCode(ProductAnbar_Data.ProductId, Convert.ToInt32(comboBox_MainGroup.SelectedValue),
                        Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                    textBox_BarcodeForScale.Text = m_CommonDA.CreateEAN13Barcode(code);
                }
            }
        }

        /// <summary>
        /// EAN-13 has 12 data digits plus a check digit, so at most 12 characters are accepted
        /// before CreateEAN13Barcode completes the code. Longer input shows a right-to-left
        /// information message and leaves the text unchanged.
        /// </summary>
        private void button_ManualEAN13_Click(object sender, EventArgs e)
        {
            if (textBox_BarcodeForScale.Text.Trim().Length <= 12)
            {
                textBox_BarcodeForScale.Text = m_CommonDA.CreateEAN13Barcode(textBox_BarcodeForScale.Text);
            }
            else
            {
                MsgBox.ShowMessage(
                                        0,
                                        "کاربر گرامی \n\nجهت تولید کد 13 رقمی دستی ، تعداد ارقام کد وارد شده باید حداکثر، 12 رقم باشد",
                                        " ",
                                        "تایید",
                                        "",
                                        "",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading
                                    );
            }
        }



        private void button_DefineInSayerCodeha_Click(object sender, EventArgs e)
        {
        }
    }
}
