/*
 * Lets the user set a Maliat and an Avarez percentage for many products in one step: for all
 * products, for one main group, or for one sub group. The constructor binds main groups to
 * comboBox_MainGroup and the sub groups of the selected main group to comboBox_SubGroup, and the
 * SelectionChangeCommitted handler keeps the sub group list in step. Each percentage box is
 * filtered by KeyPress, capped at 100 in Validating and reformatted by CommonDA.FixedMyNumber in
 * Validated. uiButton1_Click turns the radio and check box choices into a SQL where fragment, asks
 * for confirmation, then passes the fragment, the include flag and both percentages to
 * ProductDA.UpdateMaliatAvarez.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductsAvarezMaliatForm : BaseForm1
    {

        /// <summary>
        /// Data-access helpers created once in the constructor and shared by the handlers below.
        /// </summary>
        CommonDA m_CommonDA;
        ProductMainGroupDA m_ProductMainGroupDA;
        ProductSubGroupDA m_ProductSubGroupDA;
        ProductDA m_ProductDA;

        public ProductsAvarezMaliatForm()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_ProductDA = new ProductDA();

            // The combo binds to the "ProductMainGroup" table by name; a DataSet without that
            // table gives a null DataSource.
            System.Data.DataSet dsMain = new System.Data.DataSet();
            dsMain = m_ProductMainGroupDA.FindAllMain();
            comboBox_MainGroup.DataSource = dsMain.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            dsMain = null;
            // SelectedValue is null when no main group row exists, and comboBox_SubGroup then
            // stays unbound until a main group is committed.
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet dsSub = new System.Data.DataSet();
                dsSub = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = dsSub.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                dsSub = null;
            }

        }

        /// <summary>
        /// Hides the inherited toolStrip1 and shrinks the form by its height so no empty band
        /// remains. The group pickers start disabled to match radioButton_AllProduct, which is
        /// checked by default.
        /// </summary>
        private void ProductsAvarezMaliatForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            uiGroupBox_Groups.Enabled = false;
        }

        /// <summary>
        /// Empty text becomes "0". Text that Convert.ToDecimal cannot parse shows the exception
        /// message and cancels validation, so focus stays in the box. '/' is mapped to '.' before
        /// parsing, so with a '.' decimal separator "12/5" reads as 12.5. A value above 100, such
        /// as 150, is replaced by "100".
        /// </summary>
        private void textBox_Maliat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_Maliat.Text.Trim() != "")
            {
                try
                {
                    decimal dTemp = Convert.ToDecimal(textBox_Maliat.Text.Replace('/', '.'));
                    if (dTemp > 100)
                    {
                        textBox_Maliat.Text = "100";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }

            }
            else
            { textBox_Maliat.Text = "0"; }
        }

        /// <summary>
        /// Same rules as textBox_Maliat_Validating, applied to textBox_Avarez.
        /// </summary>
        private void textBox_Avarez_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_Avarez.Text.Trim() != "")
            {
                try
                {
                    decimal dTemp = Convert.ToDecimal(textBox_Avarez.Text.Replace('/', '.'));
                    if (dTemp > 100)
                    {
                        textBox_Avarez.Text = "100";
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }

            }
            else
            { textBox_Avarez.Text = "0"; }
        }

        /// <summary>
        /// Runs only after Validating succeeds, so the text here is a number the parse accepted,
        /// "100" or "0".
        /// </summary>
        private void textBox_Maliat_Validated(object sender, System.EventArgs e)
        {
            textBox_Maliat.Text = m_CommonDA.FixedMyNumber(textBox_Maliat.Text);
        }

        private void textBox_Avarez_Validated(object sender, System.EventArgs e)
        {
            textBox_Avarez.Text = m_CommonDA.FixedMyNumber(textBox_Avarez.Text);
        }

        /// <summary>
        /// Only digits, Backspace, '.' and '/' get through; '/' is allowed because Validating maps
        /// it to '.'. char.IsNumber also accepts non-Latin Unicode digits.
        /// </summary>
        private void textBox_Maliat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            /// only for type number 
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)'.' && e.KeyChar!=(char)'/')
                e.Handled = true;
        }

        private void textBox_Avarez_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            /// only for type number 
            if (!(char.IsNumber(e.KeyChar)) && e.KeyChar != (char)Keys.Back && e.KeyChar != (char)'.' && e.KeyChar != (char)'/')
                e.Handled = true;
        }

        /// <summary>
        /// Enter moves focus to textBox_Avarez, and leaving this box runs its Validating and
        /// Validated handlers first.
        /// </summary>
        private void textBox_Maliat_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_Avarez.Select();
            }
        }

        /// <summary>
        /// Each radio handler acts only for its own button becoming checked, so the pair never
        /// fight over uiGroupBox_Groups.Enabled.
        /// </summary>
        private void radioButton_AllProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_AllProduct.Checked)
            {
                uiGroupBox_Groups.Enabled = false;
            }
        }

        private void radioButton_WithGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_WithGroup.Checked)
            {
                uiGroupBox_Groups.Enabled = true;
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires on user choices, not on data binding, which is why the
        /// constructor loads the first sub group list itself.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet dsSub = new System.Data.DataSet();
                dsSub = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = dsSub.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                dsSub = null;
            }


        }

        /// <summary>
        /// The where fragment takes one of three shapes: a single sub group, an OR chain over every
        /// sub group of the chosen main group, or none for all products. With
        /// checkBox_UpdateForNoMaliatAvarez ticked, rows with Include_MaliatAvarez = 0 are the only
        /// ones matched.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            String sWhere = "";
            if (radioButton_WithGroup.Checked)
            {
                if (radioButton_SubGroup.Checked)
                {
                    if (comboBox_SubGroup.SelectedValue != null)
                    {
                        if (checkBox_UpdateForNoMaliatAvarez.Checked)
                        {
                            // Sub group ids come from the bound combo as integers, so only a
                            // number is placed into the SQL text.
                            sWhere = " where (Include_MaliatAvarez = 0 ) AND ( ProductSubGroupId= " + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ")";
                        }
                        else
                        {
                            sWhere = " Where ( ProductSubGroupId= " + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ")";
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلیست گروه فرعی انتخاب شده خالی می باشد .", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                else
                {

                    // Main group case: the sub groups are read afresh from the database, not taken
                    // from comboBox_SubGroup.
                    if (comboBox_MainGroup.SelectedValue != null)
                    {
                        System.Data.DataSet dsSub = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                        for (int i = 0; i < dsSub.Tables["ProductSubGroup"].Rows.Count; i++)
                        {
                            sWhere += " ( ProductSubGroupId= " + Convert.ToInt32(dsSub.Tables["ProductSubGroup"].Rows[i]["ProductSubGroupId"]) + ") OR ";
                        }

                        // Drops the trailing "OR " (three characters). With ids 4 and 7, "(
                        // ProductSubGroupId= 4) OR  ( ProductSubGroupId= 7) OR " becomes "(
                        // ProductSubGroupId= 4) OR  ( ProductSubGroupId= 7) ".
                        sWhere = sWhere.Substring(0, sWhere.Length - 3);

                        if (checkBox_UpdateForNoMaliatAvarez.Checked)
                        {
                            // The OR chain is wrapped in parentheses so the AND applies to all of
                            // it.
                            sWhere = " Where (Include_MaliatAvarez = 0 ) AND ( " + sWhere + ") ";
                        }
                        else
                        {
                            sWhere = " Where " + sWhere;
                        }


                        dsSub = null;
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nلیست گروه اصلی انتخاب شده خالی می باشد .", " ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        return;
                    }

                }
            }
            else
            {
                // All products with the check box cleared leaves sWhere empty, so every product
                // row is updated.
                if (checkBox_UpdateForNoMaliatAvarez.Checked)
                {
                    sWhere = " where (Include_MaliatAvarez = 0 ) ";
                }
            }
            // Nothing is written unless the user answers Yes.
            if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nدر صورتی که چک باکس پایین صفحه انتخاب نشده باشد ، درصد مالیات و عوارض جهت کلیه کالاهای انتخاب شده تغییر خواهد نمود .\n\nآیا عملیات ادامه یابد ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
            {
                // Both percentages are parsed again from the validated text, with '/' mapped to
                // '.'. The success message appears only when UpdateMaliatAvarez returns true.
                if (m_ProductDA.UpdateMaliatAvarez(sWhere, checkBox_AvarezMaliat.Checked, Convert.ToDecimal(textBox_Maliat.Text.Replace('/', '.')), Convert.ToDecimal(textBox_Avarez.Text.Replace('/', '.'))))
                {
                    MessageBox.Show("عملیات با موفقیت انجام شد");
                }
            }
        }

    }

}
