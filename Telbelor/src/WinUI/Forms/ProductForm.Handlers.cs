/*
 * Keeps the product editor's lookup boxes, pickers, number boxes and side grids in step with the
 * data access objects. Store, main group and sub group form a chain: when an upper box is set or
 * reloaded, the boxes below it are rebound and their code labels refreshed, and every picker
 * reloads its box so rows added inside it appear. One _Error flag is cleared by any field's
 * TextChanged once that field holds text, and FormClosing reads it to refuse closing. Enter moves
 * focus along fixed chains of fields, while other keys in a lookup box open its picker instead of
 * editing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Handlers the designer wires: same-named ones as in ProductKhadamatForm, the rest after this form's own.
    /// </summary>
    public partial class ProductForm : BaseForm1
    {
        /// <summary>
        /// Runs only on a user's pick; the code paths that set the main group themselves repeat
        /// these steps. The main group's code is read from the database, then the sub group box is
        /// rebound to that group's rows. Binding selects the first row, so the sub group label
        /// shows that row's code, or is cleared when the group has no sub groups.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                ProductMainGroupDATA _MainData = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                label_ProductMainGroupCode.Text = _MainData.ProductMainGroupCode;
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                // FindAllSub returns a DataSet; its ProductSubGroup table is bound with names
                // shown and ids as values.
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
        /// One _Error flag serves every field, so non-empty text here clears it for the whole form.
        /// Clearing the text never sets it again, and only this box's red mark is removed.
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
        /// Every key is marked handled, so typing never edits the box's text. Enter opens nothing
        /// and leaves comboBox_Anbar_KeyDown to move focus. Any other key opens AnbarList with that
        /// character, e.g. typing 'a' starts the picker with 'a'.
        /// </summary>
        private void comboBox_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar != (char)13)
            {
                AnbarList _List = new AnbarList(e.KeyChar);

                // On OK the store that was picked is selected. On cancel the lists are still
                // reloaded, so a store added inside the picker appears, and the first row stays
                // selected.
                if (_List.ShowDialog() == DialogResult.OK)
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds = m_AnbarDA.FindAllAnbar();
                    comboBox_Anbar.DataSource = ds.Tables["Anbar"];
                    comboBox_Anbar.DisplayMember = "AnbarName";
                    comboBox_Anbar.ValueMember = "AnbarId";
                    ds = null;
                    // The picked store's id is selected in the freshly loaded table. When a
                    // selection exists, the main and sub group boxes are rebuilt below it.
                    comboBox_Anbar.SelectedValue = _List.Anbar_Data.AnbarId;
                    if (comboBox_Anbar.SelectedValue != null)
                    {
                        System.Data.DataSet ds1 = new System.Data.DataSet();
                        // FindAllMain takes no store, so the main group list is the same whichever
                        // store is chosen. Its first row becomes selected and drives the sub group
                        // reload and both code labels.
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
                    // Same rebuild as the OK branch, except that no store id is applied.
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
        /// Opens ProductMainGroupList with no search text. Either outcome reloads the main group
        /// box so new rows appear. OK selects the picked group and cancel leaves the first row
        /// selected. In both cases the sub group box and both code labels are rebuilt for whichever
        /// group ends up selected.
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
                    // The code is taken from the picker's result, so no second database lookup is
                    // needed here.
                    label_ProductMainGroupCode.Text = _List.ProMain_Data.ProductMainGroupCode;
                    System.Data.DataSet ds1 = new System.Data.DataSet();
                    ds1 = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = ds1.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    ds1 = null;
                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        // The sub group code still needs a lookup, since only the main group came
                        // back from the picker.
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
                    // SelectedValue is null here when the bound table is empty, so both code
                    // labels are blanked.
                    label_ProductMainGroupCode.Text = "";
                    label_ProductSubGroupCode.Text = "";
                }
            }
            else
            {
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
        /// Enter is left unhandled so comboBox_MainGroup_KeyDown can move focus. Any other key is
        /// swallowed and opens the picker; unlike the store box, the typed character is not passed
        /// on.
        /// </summary>
        private void comboBox_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                return;

            e.Handled = true;
            ButtonProductMainGroupClick();
        }

        private void ProductSubGroupButtonClick()
        {
            // When no main group is selected, SelectedValue converts to 0. If the lookup then
            // returns null, the user is told there is no main group and the sub group picker is
            // not opened.
            ProductMainGroupDATA _MainData = m_MainDA.GetById(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
            if (_MainData == null)
            {
                MessageBox.Show("گروه اصلی ندارید");
                return;
            }
            // The sub group picker is scoped to the main group just read.
            ProductSubGroupList _List = new ProductSubGroupList(_MainData, "");

            if (_List.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // On both outcomes the sub group list is reloaded for the current main group. On
                // OK the picked id is then selected and its code shown.
                ds = m_SubDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = ds.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                ds = null;
                // Only the sub group changes here; the main group box and its code label stay as
                // they were.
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

        /// <summary>
        /// Same Enter rule as the main group box: Enter moves on to the product name through
        /// comboBox_SubGroup_KeyDown, and other keys open the sub group picker.
        /// </summary>
        private void comboBox_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                return;

            e.Handled = true;
            ProductSubGroupButtonClick();
        }

        /// <summary>
        /// Also called from comboBox_BaseUOM_SelectionChangeCommitted, so picking a unit from the
        /// list clears the mark raised by comboBox_BaseUOM_Validating.
        /// </summary>
        private void comboBox_BaseUOM_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_BaseUOM.Text.Trim() != "")
            {
                errorProvider1.SetError(comboBox_BaseUOM, "");
                _Error = false;
            }
        }

        /// <summary>
        /// Enter walks the chain store, main group, sub group, product name, with each box's
        /// KeyDown handing focus to the next.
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
                textBox_ProductName.Select();
            }
        }

        /// <summary>
        /// The unit list is reloaded whether or not the picker returns OK, and only OK selects the
        /// picked unit. The unit box has no code label, so nothing else is refreshed.
        /// </summary>
        private void BaseUOMButtonClick()
        {
            UOMList _List = new UOMList("");

            if (_List.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_UOMDA.FindUOM();
                comboBox_BaseUOM.DataSource = ds.Tables["UOM"];
                comboBox_BaseUOM.DisplayMember = "UOMName";
                comboBox_BaseUOM.ValueMember = "UOMId";
                comboBox_BaseUOM.SelectedValue = _List.UOM_Data.UOMId;
                ds = null;
            }
            else
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_UOMDA.FindUOM();
                comboBox_BaseUOM.DataSource = ds.Tables["UOM"];
                comboBox_BaseUOM.DisplayMember = "UOMName";
                comboBox_BaseUOM.ValueMember = "UOMId";
                ds = null;
            }
        }

        private void comboBox_BaseUOM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                return;

            e.Handled = true;
            BaseUOMButtonClick();
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so the kitchen box is disabled
        /// again as soon as the radio button is cleared.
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

        /// <summary>
        /// Keeps the sub group code label in step with a user's pick; an empty selection clears it.
        /// </summary>
        private void comboBox_SubGroup_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if(comboBox_SubGroup.SelectedValue != null)
            {
                ProductSubGroupDATA mysubdata=m_SubDA.GetById(Convert.ToInt32(comboBox_SubGroup.SelectedValue));
                label_ProductSubGroupCode.Text=mysubdata.ProductSubGroupCode;
            }
            else
            {
                label_ProductSubGroupCode.Text="";
            }
        }

        private void button_ProductMainGroup_Click(object sender, System.EventArgs e)
        {
            // These buttons do nothing while their combo box is disabled.
            if(comboBox_MainGroup.Enabled==true)
            {
                ButtonProductMainGroupClick();
            }
        }

        private void button_ProductSubGroup_Click(object sender, System.EventArgs e)
        {
            if(comboBox_SubGroup.Enabled==true)
            {
                ProductSubGroupButtonClick();
            }
        }

        private void button_BaseUOM_Click(object sender, System.EventArgs e)
        {
            if(comboBox_BaseUOM.Enabled==true)
            {
                BaseUOMButtonClick();
            }
        }

        /// <summary>
        /// The dialog starts in Options\BackGround under the application folder. FilterIndex is
        /// 1-based, so 1 selects the combined BMP, GIF and JPG filter.
        /// </summary>
        private void button11_Click(object sender, System.EventArgs e)
        {
            openFileDialog1.InitialDirectory = Application.StartupPath + "\\Options\\BackGround\\";
             openFileDialog1.FileName = "";
            openFileDialog1.Filter = "All Files(*.BMP,*.GIF,*.JPG)|*.bmp;*.gif;*.jpg|Bitmaps|*.bmp|GIFs|*.gif|JPEGs|*.jpg";
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The file is re-saved in its own raw format to check that it can be stored. If
                // that fails, the box is cleared and the product picture is left as it was.
                pictureBox1.Image=Image.FromFile(openFileDialog1.FileName);
                pictureBox1.SizeMode=PictureBoxSizeMode.StretchImage;

                MemoryStream ms=new MemoryStream();
                try
                {
                    pictureBox1.Image.Save(ms, pictureBox1.Image.RawFormat); 
                }
                catch(Exception ex)
                {
                    MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + ex.Message);
                    pictureBox1.Image=null;
                    return;
                }
                // The product picture changes only after the save succeeds.
                ProductAnbar_Data.TheProduct.Picture=ms.GetBuffer();
                ms.Close();
            }

        }

        /// <summary>
        /// Only the picture box is cleared here; ProductAnbar_Data.TheProduct.Picture is not
        /// changed by this handler.
        /// </summary>
        private void button12_Click(object sender, System.EventArgs e)
        {
            // Button2 makes "No" the default, so pressing Enter does not remove the picture.
            if(MessageBox.Show("آیا عکس کالا حذف شود ؟","هشدار",
                MessageBoxButtons.YesNo,MessageBoxIcon.Error,MessageBoxDefaultButton.Button2)
                ==DialogResult.Yes)
            {
                pictureBox1.Image=null;
            }
        
        }

        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
            if(pictureBox1.Image!=null)
            {
                // The enlarged view gets bytes encoded from the image now shown, not from the
                // stored product picture.
                MemoryStream ms=new MemoryStream();
                pictureBox1.Image.Save(ms, pictureBox1.Image.RawFormat); 
                // The larger view gets the encoded bytes and the product's name. It is shown
                // modally, so this handler returns only after it closes.
                ProductPictureLargerForm frm=new ProductPictureLargerForm(ms.GetBuffer(),ProductAnbar_Data.TheProduct.ProductName);
                frm.ShowDialog();
                
            }        
        }

        private void button_CalcPercentDiscount_Click(object sender, System.EventArgs e)
        {
            DoCalcPercentDiscount();
        }

        /// <summary>
        /// The calculator always gets the current sale price from numericEditBox_SalePrice, even
        /// when its other three arguments come from the stored product. Cancelling it changes
        /// nothing on the form or the product.
        /// </summary>
        private void DoCalcPercentDiscount()
        {
            decimal mydiscountpercent=0;
            bool myforcediscountbyvalue=false;
            decimal mydiscountvalue=0;

            // A new product opens the calculator at zero. An existing one opens with its stored
            // percent, force flag and value, not with what is in the text box.
            if(NewMode==false)
            {
                mydiscountpercent=ProductAnbar_Data.TheProduct.PercentDiscount;
                myforcediscountbyvalue=ProductAnbar_Data.TheProduct.ForceDiscountByValue;
                mydiscountvalue=ProductAnbar_Data.TheProduct.DiscountValue;
            }

            // Convert.ToDecimal turns the numeric box's Value into the decimal the calculator
            // takes.
            CalcPercentDiscountForm frm=new CalcPercentDiscountForm(Convert.ToDecimal(numericEditBox_SalePrice.Value),mydiscountpercent,myforcediscountbyvalue,mydiscountvalue);

            if(frm.ShowDialog()==DialogResult.OK)
            {
                // The percent goes to the text box, while the force flag and the value are written
                // straight to the product.
                textBox_PercentDiscount.Text=m_CommonDA.FixedMyNumber(Convert.ToString(frm.DiscountPercent));
                ProductAnbar_Data.TheProduct.ForceDiscountByValue=frm.ForceDiscountByValue;
                ProductAnbar_Data.TheProduct.DiscountValue=frm.DiscountValue;
            }

        
        }

        /// <summary>
        /// Runs when the form loads, so visibility and read-only states are set once per opening,
        /// from the current user's flags and SplashForm._Kit.
        /// </summary>
        private void ProductForm_Load(object sender, EventArgs e)
        {
            // Discount controls are hidden unless the user is a supervisor or has
            // ChangeRowDiscount. The calculator button is both hidden and disabled.
            if (!HomePage.CurrentUser_Data.SuperVisor && !HomePage.CurrentUser_Data.ChangeRowDiscount)
            {
                this.label_PercentDiscount.Visible = false;
                this.textBox_PercentDiscount.Visible = false;
                button_CalcPercentDiscount.Visible = false;
                button_CalcPercentDiscount.Enabled = false;
            }
            // Each feature check is a substring test on SplashForm._Kit. IndexOf returns -1 when
            // the name is absent, so a kit string containing the name anywhere keeps the control
            // visible.
            if (SplashForm._Kit.IndexOf("SefareshCake") < 0)
            {
                checkBox_IsCake.Visible = false;
            }
            if (SplashForm._Kit.IndexOf("OtherKitchen") < 0)
            {
                checkBox_HasOtherKitchen.Visible = false;
                comboBox_OtherKitchenId.Visible = false;
                // Besides being hidden, the other-kitchen box is unchecked, so a value shown
                // earlier does not stay on while the user cannot see it.
                checkBox_HasOtherKitchen.Checked = false;
            }
            if (SplashForm._Kit.IndexOf("PakhsheSard") < 0)
            {
                label_MohlatTasviyeh.Visible = false;
                numericEditBox_MohlatTasviyeh.Visible = false;
            }
            // The Sarfasl button is usable with either the SarfaslHesabdari right or supervisor
            // rights.
            this.button_Sarfasl.Enabled = (HomePage.CurrentUser_Data.SarfaslHesabdari || HomePage.CurrentUser_Data.SuperVisor);
            // Without the matching right or supervisor rights, the share field stays visible but
            // cannot be edited.
            if (!HomePage.CurrentUser_Data.EditSahmeVasetehInForm && !HomePage.CurrentUser_Data.SuperVisor)
            {
                this.textBox_SahmVaseteh.ReadOnly = true;
            }
        }

        /// <summary>
        /// While _Error is true every close is refused, whether it comes from Escape, the window's
        /// close button or a handler calling Close.
        /// </summary>
        private void ProductForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = _Error;
        }

        /// <summary>
        /// F3 runs uiButton1's handler only while that button is visible, so a form shown without
        /// it ignores F3.
        /// </summary>
        private void ProductForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F3 && uiButton1.Visible)
            {
                uiButton1_Click(uiButton1, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reuses the store box's key handler with a space as the key, so the store picker opens
        /// with ' ' as its starting character. Nothing happens while the box is disabled.
        /// </summary>
        private void button_Anbar_Click(object sender, EventArgs e)
        {
            if (comboBox_Anbar.Enabled)
            {
                comboBox_Anbar_KeyPress(comboBox_Anbar, new KeyPressEventArgs(' '));
            }
        }

        /// <summary>
        /// Any settings rows found are passed to the settings form; an empty result opens it
        /// through its parameterless constructor. The dialog's result is not read.
        /// </summary>
        private void button_ProductAutoCodeSetting_Click(object sender, EventArgs e)
        {
            IList<ProductAutoCodeSettingDATA> _ProductAutoCodeSettingDATA = new ProductAutoCodeSettingDA().FindDATA();
            ProductAutoCodeSettingFrom _ProductAutoCodeSettingFrom;
            if (_ProductAutoCodeSettingDATA.Count > 0)
            {
                _ProductAutoCodeSettingFrom = new ProductAutoCodeSettingFrom(_ProductAutoCodeSettingDATA);
            }
            else
            {
                _ProductAutoCodeSettingFrom = new ProductAutoCodeSettingFrom();
            }
            _ProductAutoCodeSettingFrom.ShowDialog();
        }

        /// <summary>
        /// Enter moves from the base unit box to checkBox_UOM2.
        /// </summary>
        private void comboBox_BaseUOM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                checkBox_UOM2.Select();
            }
        }

        /// <summary>
        /// Marks an empty unit box but sets neither e.Cancel nor _Error, so focus can still leave
        /// the box and this check alone does not block closing.
        /// </summary>
        private void comboBox_BaseUOM_Validating(object sender, CancelEventArgs e)
        {
            if (comboBox_BaseUOM.Text.Trim() == "")
            {
                errorProvider1.SetError(comboBox_BaseUOM, "انتخاب واحد ، اجباري است");
            }
        }

        private void comboBox_BaseUOM_SelectionChangeCommitted(object sender, EventArgs e)
        {
            comboBox_BaseUOM_TextChanged(sender, e);
        }

        /// <summary>
        /// Shared by the size button and key press, both of which pass "" as the search text. The
        /// size list is reloaded on both outcomes, and only OK selects the picked size.
        /// SelectionChangeCommitted is called by hand because WinForms raises it only for the
        /// user's own picks, never for a SelectedValue set in code.
        /// </summary>
        private void ProductSizeButtonClick(string myChar)
        {
            ProductSizeList _List = new ProductSizeList(myChar);
            bool ok = _List.ShowDialog() == DialogResult.OK;
            // Rebinding selects the first row, so after a cancel the label shows the first size's
            // code rather than the one chosen before.
            comboBox_ProductSize.DataSource = m_ProductSizeDA.FindAllProductSize().Tables["ProductSize"];
            comboBox_ProductSize.DisplayMember = "ProductSizeName";
            // ValueMember is the size code, not an id, so SelectedValue is the code that the label
            // shows.
            comboBox_ProductSize.ValueMember = "ProductSizeCode";
            if (ok)
            {
                comboBox_ProductSize.SelectedValue = _List.ProductSize_Data.ProductSizeCode;
            }
            comboBox_ProductSize_SelectionChangeCommitted(comboBox_ProductSize, EventArgs.Empty);
        }

        private void button_ProductSize_Click(object sender, EventArgs e)
        {
            ProductSizeButtonClick("");
        }

        private void comboBox_ProductSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                return;
            e.Handled = true;
            ProductSizeButtonClick("");
        }

        /// <summary>
        /// Convert.ToString of a null SelectedValue gives an empty string, so having no selection
        /// blanks the label.
        /// </summary>
        private void comboBox_ProductSize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            label_ProductSizeCode.Text = Convert.ToString(comboBox_ProductSize.SelectedValue);
        }

        /// <summary>
        /// Same pattern as ProductSizeButtonClick, for colours: the list is always reloaded, OK
        /// selects the picked colour, then the code label is refreshed by hand.
        /// </summary>
        private void ProductColorButtonClick(string myChar)
        {
            ProductColorList _List = new ProductColorList(myChar);
            bool ok = _List.ShowDialog() == DialogResult.OK;
            comboBox_ProductColor.DataSource = m_ProductColorDA.FindAllProductColor().Tables["ProductColor"];
            comboBox_ProductColor.DisplayMember = "ProductColorName";
            comboBox_ProductColor.ValueMember = "ProductColorCode";
            if (ok)
            {
                comboBox_ProductColor.SelectedValue = _List.ProductColor_Data.ProductColorCode;
            }
            comboBox_ProductColor_SelectionChangeCommitted(comboBox_ProductColor, EventArgs.Empty);
        }

        private void button_ProductColor_Click(object sender, EventArgs e)
        {
            ProductColorButtonClick("");
        }

        private void comboBox_ProductColor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                return;
            e.Handled = true;
            ProductColorButtonClick("");
        }

        private void comboBox_ProductColor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            label_ProductColorCode.Text = Convert.ToString(comboBox_ProductColor.SelectedValue);
        }

        /// <summary>
        /// Unlike the size and colour boxes, the brand box's data source is not rebound here. On OK
        /// the picked id is selected and the code label refreshed by hand; cancel changes nothing.
        /// </summary>
        private void comboBox_Brand_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar != (char)13)
            {
                BrandList _List = new BrandList(e.KeyChar);
                if (_List.ShowDialog() == DialogResult.OK)
                {
                    // Raised by hand because a SelectedValue set in code does not raise
                    // SelectionChangeCommitted.
                    comboBox_Brand.SelectedValue = _List.Brand_Data.BrandId;
                    comboBox_Brand_SelectionChangeCommitted(comboBox_Brand, EventArgs.Empty);
                }
            }
        }

        private void comboBox_Brand_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A null or non-positive id skips the lookup, since Convert.ToInt32(null) is 0. For
            // example, no selection gives id 0, no query and an empty label.
            BrandDATA _BrandData = Convert.ToInt32(comboBox_Brand.SelectedValue) > 0 ? m_BrandDA.GetById(Convert.ToInt32(comboBox_Brand.SelectedValue)) : null;
            label_BrandCode.Text = _BrandData != null ? _BrandData.BrandCode : "";
        }

        private void comboBox_Country_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar != (char)13)
            {
                CountryList _List = new CountryList(e.KeyChar);
                if (_List.ShowDialog() == DialogResult.OK)
                {
                    // Raised by hand for the same reason as in the brand box.
                    comboBox_Country.SelectedValue = _List.Country_Data.CountryId;
                    comboBox_Country_SelectionChangeCommitted(comboBox_Country, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Unlike the brand box, the lookup runs even for id 0; a null result leaves the label
        /// empty.
        /// </summary>
        private void comboBox_Country_SelectionChangeCommitted(object sender, EventArgs e)
        {
            CountryDATA _CountryData = m_CountryDA.GetById(Convert.ToInt32(comboBox_Country.SelectedValue));
            label_CountryCode.Text = _CountryData != null ? _CountryData.CountryCode : "";
        }

        /// <summary>
        /// The kitchen list is rebound with an empty filter on both outcomes, and OK then selects
        /// the picked kitchen. Kitchens have no code label, so nothing else is refreshed.
        /// </summary>
        private void comboBox_Kitchen_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar != (char)13)
            {
                KitchenList _List = new KitchenList(e.KeyChar);
                bool ok = _List.ShowDialog() == DialogResult.OK;
                // Rebinding also resets the selection to the first kitchen after a cancel.
                comboBox_Kitchen.DataSource = m_KitchenDA.FindAllKitchen("").Tables["Kitchen"];
                comboBox_Kitchen.DisplayMember = "KitchenName";
                comboBox_Kitchen.ValueMember = "KitchenId";
                if (ok)
                {
                    comboBox_Kitchen.SelectedValue = _List.Kitchen_Data.KitchenId;
                }
            }
        }

        /// <summary>
        /// Enter moves from the kitchen box to checkBox_HasOtherKitchen.
        /// </summary>
        private void comboBox_Kitchen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                checkBox_HasOtherKitchen.Select();
            }
        }

        private void comboBox_Kitchen_TextChanged(object sender, EventArgs e)
        {
            if (comboBox_Kitchen.Text.Trim() != "")
            {
                errorProvider1.SetError(comboBox_Kitchen, "");
                _Error = false;
            }
        }

        /// <summary>
        /// Works on textBox_ProductName regardless of the handler's name.
        /// </summary>
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_ProductName, "");
                _Error = false;
            }
        }

        /// <summary>
        /// Enter chain for the top fields: textBox_ProductName, textBox_ProductCode,
        /// textBox_AvePurcachsePrice, textBox_LastPurcachsePrice, numericEditBox_SalePrice, then
        /// textBox_Exist.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_ProductCode.Select();
            }
        }

        private void textBox_ProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_AvePurcachsePrice.Select();
            }
        }

        private void textBox_AvePurcachsePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_LastPurcachsePrice.Select();
            }
        }

        private void textBox_LasePurcachsePrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_SalePrice.Select();
            }
        }

        private void numericEditBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Exist.Select();
            }
        }

        /// <summary>
        /// Delegates to numericEditBox4_KeyDown, so both boxes share one key-down behaviour.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            numericEditBox4_KeyDown(sender, e);
        }

        private void textBox_Tool_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Arz.Select();
            }
        }

        /// <summary>
        /// Blocks typing a sign, so '-' and '+' never reach the box.
        /// </summary>
        private void numericEditBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// textBox1 and both purchase price boxes share textBox_Exist2_KeyPress for key filtering.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_Exist2_KeyPress(sender, e);
        }

        private void textBox_AvePurcachsePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_Exist2_KeyPress(sender, e);
        }

        private void textBox_LasePurcachsePrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            textBox_Exist2_KeyPress(sender, e);
        }

        /// <summary>
        /// As textBox_Exist2_Validating and _Validated, for the number box that raised the event.
        /// </summary>
        private void NumberBox_Validating(object sender, CancelEventArgs e)
        {
            // Works on whichever TextBox raised the event, so one method serves the six boxes
            // below.
            TextBox _Box = (TextBox)sender;
            if (_Box.Text.Trim() != "")
            {
                try
                {
                    // A '/' is accepted as the decimal point and replaced before
                    // Convert.ToDecimal, which parses with the current culture; e.g. "12/5"
                    // becomes "12.5". On failure the exception text is shown and e.Cancel keeps
                    // focus in the box.
                    Convert.ToDecimal(_Box.Text.Replace('/', '.'));
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                // Empty or all-space text becomes "0" instead of failing, so Validated always sees
                // a number.
                _Box.Text = "0";
            }
        }

        /// <summary>
        /// WinForms raises Validated only when Validating was not cancelled, so FixedMyNumber
        /// receives text that parsed, or "0".
        /// </summary>
        private void NumberBox_Validated(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = m_CommonDA.FixedMyNumber(((TextBox)sender).Text);
        }

        /// <summary>
        /// The six number boxes share the two handlers above under the names the designer wires.
        /// </summary>
        private void textBox1_Validating(object sender, CancelEventArgs e) { NumberBox_Validating(sender, e); }
        private void textBox1_Validated(object sender, EventArgs e) { NumberBox_Validated(sender, e); }
        private void textBox_AvePurcachsePrice_Validating(object sender, CancelEventArgs e) { NumberBox_Validating(sender, e); }
        private void textBox_AvePurcachsePrice_Validated(object sender, EventArgs e) { NumberBox_Validated(sender, e); }
        private void textBox_LasePurcachsePrice_Validating(object sender, CancelEventArgs e) { NumberBox_Validating(sender, e); }
        private void textBox_LasePurcachsePrice_Validated(object sender, EventArgs e) { NumberBox_Validated(sender, e); }
        private void textBox_Arz_Validating(object sender, CancelEventArgs e) { NumberBox_Validating(sender, e); }
        private void textBox_Arz_Validated(object sender, EventArgs e) { NumberBox_Validated(sender, e); }
        private void textBox_Tool_Validating(object sender, CancelEventArgs e) { NumberBox_Validating(sender, e); }
        private void textBox_Tool_Validated(object sender, EventArgs e) { NumberBox_Validated(sender, e); }
        private void textBox_Area_Validating(object sender, CancelEventArgs e) { NumberBox_Validating(sender, e); }
        private void textBox_Area_Validated(object sender, EventArgs e) { NumberBox_Validated(sender, e); }

        /// <summary>
        /// Any exception from FixedMyNumber is swallowed, so half-typed text raises nothing; the
        /// preview then keeps its previous text.
        /// </summary>
        private void textBox_Area_TextChanged(object sender, EventArgs e)
        {
            try
            {
                textBox_Preview.Text = m_CommonDA.FixedMyNumber(textBox_Area.Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The N0 format rounds to a whole number and adds group separators, e.g. 1234567.6 shows
        /// as 1,234,568 where ',' is the separator. Only Enter makes the preview visible; Click and
        /// ValueChanged just refresh its text.
        /// </summary>
        private void numericEditBox_MasrafkonandehPrice_Enter(object sender, EventArgs e)
        {
            textBox_Preview.Visible = true;
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_MasrafkonandehPrice.Value);
        }

        private void numericEditBox_MasrafkonandehPrice_Click(object sender, EventArgs e)
        {
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_MasrafkonandehPrice.Value);
        }

        private void numericEditBox_MasrafkonandehPrice_ValueChanged(object sender, EventArgs e)
        {
            textBox_Preview.Text = string.Format("{0:N0}", numericEditBox_MasrafkonandehPrice.Value);
        }

        /// <summary>
        /// Recalculates from the database for the product id, with two empty string arguments, and
        /// writes the result through FixedMyNumber into the text box. Nothing is stored on the
        /// product here.
        /// </summary>
        private void button_CalcAveTamamshodeh_Click(object sender, EventArgs e)
        {
            textBox_PhiTamamShodehAfterMaliatAvarez.Text = this.m_CommonDA.FixedMyNumber(m_ProductDA.CalcAveTamamshodehNEW(ProductAnbar_Data.ProductId, "", "").ToString());
        }

        /// <summary>
        /// RowIndex -1 is the header row, so double-clicking a header does not open the editor.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((this.dataGridView1.CurrentRow != null) && (e.RowIndex != -1))
            {
                button_SubUOMEdit_Click(sender, e);
            }
        }

        /// <summary>
        /// Deletes the current product-code row only after the user confirms with OK. The grid is
        /// then rebound to rows filtered on this product's id, so the deleted row disappears.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            if (this.dataGridView2.CurrentRow != null)
            {
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The id comes from the ProductCodeId cell of the current row, which the check
                    // above ensures exists.
                    this.m_ProductCodeDA.Delete(Convert.ToInt32(this.dataGridView2.CurrentRow.Cells["ProductCodeId"].Value));
                    this.dataGridView2.DataSource = this.m_ProductCodeDA.FindDTO(" where ProductId=" + this.ProductAnbar_Data.TheProduct.ProductId);
                }
            }
        }

        /// <summary>
        /// Rebinds dataGridView_VasetehPorsant to the rows for the current product id. It is called
        /// after every add, edit or delete so the grid mirrors the database.
        /// </summary>
        private void FillVasetehPorsant()
        {
            this.dataGridView_VasetehPorsant.DataSource = new VasetehLevelProductDA().FindDTO(" WHERE     (ProductId = " + ProductAnbar_Data.TheProduct.ProductId + ") ");
        }

        /// <summary>
        /// Does nothing for a product in new mode. Otherwise the dialog is modal and the grid is
        /// refreshed after it closes, whatever it returned.
        /// </summary>
        private void button_NewVasetehPorsant_Click(object sender, EventArgs e)
        {
            if (NewMode)
                return;
            VasetehLevelProductForm frm = new VasetehLevelProductForm(ProductAnbar_Data.TheProduct);
            frm.ShowDialog();
            FillVasetehPorsant();
        }

        private void button_EditVasetehPorsant_Click(object sender, EventArgs e)
        {
            if (this.dataGridView_VasetehPorsant.CurrentRow == null)
                return;
            // The row is read again by id. A null result means it was deleted after the grid was
            // filled, so a message is shown instead of the editor. The grid is refreshed in both
            // cases, so a vanished row drops out.
            VasetehLevelProductDATA _Data = new VasetehLevelProductDA().GetById(Convert.ToInt32(this.dataGridView_VasetehPorsant.CurrentRow.Cells["VasetehLevelProductId"].Value));
            if (_Data == null)
            {
                MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
            }
            else
            {
                VasetehLevelProductForm frm = new VasetehLevelProductForm(ProductAnbar_Data.TheProduct, _Data);
                frm.ShowDialog();
            }
            FillVasetehPorsant();
        }

        private void button_DeleteVasetehPorsant_Click(object sender, EventArgs e)
        {
            if (this.dataGridView_VasetehPorsant.CurrentRow == null)
                return;
            // OK confirms: the row is deleted by the id in its VasetehLevelProductId cell and the
            // grid is reloaded. Cancel leaves everything as it is.
            if (MsgBox.ShowMessage(0, " آیا از حذف سطر مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                new VasetehLevelProductDA().Delete(Convert.ToInt32(this.dataGridView_VasetehPorsant.CurrentRow.Cells["VasetehLevelProductId"].Value));
                FillVasetehPorsant();
            }
        }

        private void dataGridView_VasetehPorsant_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (RowIndex -1) are ignored; other rows open the same editor as
            // the edit button.
            if (e.RowIndex != -1)
            {
                button_EditVasetehPorsant_Click(sender, e);
            }
        }

        private void dataGridView_VasetehPorsant_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the SahmVaseteh column is reformatted, and null cells are left alone. Setting
            // e.Value changes the shown text, not the bound data.
            if (this.dataGridView_VasetehPorsant.Columns[e.ColumnIndex].Name == "SahmVaseteh" && e.Value != null)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        private void dataGridView_VasetehPorsant_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws a 1-based row number, e.g. row index 0 shows "1", at the row's left edge plus
            // the grid width minus 55 pixels. The brush is disposed by using after each row.
            using (SolidBrush brush = new SolidBrush(this.dataGridView_VasetehPorsant.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), this.dataGridView_VasetehPorsant.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + (dataGridView_VasetehPorsant.Width - 55), e.RowBounds.Location.Y);
            }
        }

        private void maskedEditBox2_Validating(object sender, CancelEventArgs e)
        {
            // The text must be exactly 10 characters and pass ShamsiDateIsTrue. The length test
            // runs first, so a short or long entry fails without the date check. On failure focus
            // returns to the box and e.Cancel keeps it there.
            if (maskedEditBox2.Text.Length != 10 || !m_CommonDA.ShamsiDateIsTrue(maskedEditBox2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox2.Select();
                e.Cancel = true;
            }
        }
    }
}
