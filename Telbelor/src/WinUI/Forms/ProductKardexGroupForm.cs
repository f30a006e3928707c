/*
 * Collects options for a grouped kardex report and opens the print form with them. The options are
 * kardex type, report type, calculation method, a scope (anbar, main group or sub group) with one
 * chosen item, and either the whole kardex or a Shamsi date range. The constructor fills the
 * combos through the data-access objects and sets the starting enabled state. The radio handlers
 * then switch which combo and date boxes are enabled. The confirm button packs the choices into
 * numeric codes and shows ProductKardexGroupAdvancedPrintForm modally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using System.Data.SqlClient;
using Telbelor.WinUI.Forms.AdvancedPrintForm;


namespace Telbelor.WinUI.Forms
{
    public partial class ProductKardexGroupForm : BaseForm1
    {
        #region Data Members..

        /// <summary>
        /// Data-access objects are created once in the constructor and reused by the key-press
        /// handlers and the confirm button.
        /// </summary>
        CommonDA m_CommonDA = null;
        AnbarDA m_AnbarDA = null;
        ProductMainGroupDA m_MainDA = null;
        ProductSubGroupDA m_SubDA = null;
        Product_AnbarDA m_Product_AnbarDA = null;
        ProductDA m_ProductDA = null;


        #endregion

        #region Constructor..

        /// <summary>
        /// InitializeComponent must run first, because every later step reads or binds controls it
        /// creates.
        /// </summary>
        public ProductKardexGroupForm()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_AnbarDA = new AnbarDA();
            m_MainDA = new ProductMainGroupDA();
            m_SubDA = new ProductSubGroupDA();
            m_Product_AnbarDA = new Product_AnbarDA();
            m_ProductDA = new ProductDA();

            // Moving the kardex type from no selection to index 0 raises SelectedIndexChanged, so
            // comboBox_NoeKardex_SelectedIndexChanged runs here. The two lines after it then hide
            // the calculation-method controls whatever that handler decided.
            comboBox_NoeKardex.SelectedIndex = 0;
            comboBox_NoeReport.SelectedIndex = 0;
            comboBox_RavesheMohasebeh.SelectedIndex = 0;
            label_RavesheMohasebeh.Visible = false;
            comboBox_RavesheMohasebeh.Visible = false;

            System.Data.DataSet ds_Anbars = new System.Data.DataSet();
            ds_Anbars = m_AnbarDA.FindAllAnbar();
            // Appends an extra row with AnbarId -1 after the loaded anbars, so the combo offers an
            // all-anbars choice. The confirm button passes it on as Y = -1.
            DataRow dr = ds_Anbars.Tables["Anbar"].NewRow();
            dr["AnbarName"] = "همه انبارها";
            dr["AnbarId"] = -1;
            ds_Anbars.Tables["Anbar"].Rows.Add(dr);
            comboBox_Anbar.DataSource = ds_Anbars.Tables["Anbar"];
            comboBox_Anbar.DisplayMember = "AnbarName";
            comboBox_Anbar.ValueMember = "AnbarId";
            ds_Anbars = null;


            System.Data.DataSet ds_MainGroupes = new System.Data.DataSet();
            ds_MainGroupes = m_MainDA.FindAllMain();
            comboBox_MainGroup.DataSource = ds_MainGroupes.Tables["ProductMainGroup"];
            comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
            comboBox_MainGroup.ValueMember = "ProductMainGroupId";
            ds_MainGroupes = null;


            System.Data.DataSet ds_SubGroupes = new System.Data.DataSet();
            // The clause passed in orders sub groups by main group name, then by sub group name.
            // Each entry shows the MainSub column.
            ds_SubGroupes = m_SubDA.FindAllSubMain(" Order By dbo.ProductMainGroup.ProductMainGroupName,dbo.ProductSubGroup.ProductSubGroupName ");
            comboBox_SubGroup.DataSource = ds_SubGroupes.Tables["ProductSubGroup"];
            comboBox_SubGroup.DisplayMember = "MainSub";
            comboBox_SubGroup.ValueMember = "ProductSubGroupId";
            ds_SubGroupes = null;



            // The designer checks radioButton_SubGroup before wiring its CheckedChanged handler,
            // so that handler never ran. These lines give the matching start state, with only the
            // sub group combo enabled.
            comboBox_Anbar.Enabled = false;
            comboBox_MainGroup.Enabled = false;

            // ToDate gets today's Shamsi date. FromDate takes its first 8 characters plus "01", so
            // yyyy/mm/dd becomes yyyy/mm/01. This relies on the yyyy/mm/dd layout of the
            // "0000/00/00" mask.
            maskedEditBox_ToDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_FromDate.Text = maskedEditBox_ToDate.Text.Substring(0, 8) + "01";
            maskedEditBox_FromDate.Enabled = false;
            maskedEditBox_ToDate.Enabled = false;
            // Checking this raises radioButton_AllKardex_CheckedChanged, which keeps both date
            // boxes disabled until the date-range option is chosen.
            radioButton_AllKardex.Checked = true;

        }

        #endregion

        #region Form Events..

        /// <summary>
        /// Hides toolStrip1 and shrinks the form by its height, so no empty band is left above the
        /// group boxes.
        /// </summary>
        private void ProductKardexGroupForm_Load(object sender, EventArgs e)
        {


            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;


        }

        /// <summary>
        /// Text must be exactly 10 characters, the full "0000/00/00" mask, before ShamsiDateIsTrue
        /// checks it as a calendar date. Setting e.Cancel keeps focus in the box until a valid date
        /// is entered. The early return avoids showing the message twice.
        /// </summary>
        private void maskedEditBox_FromDate_Validating(object sender, CancelEventArgs e)
        {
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
                }
            }

        }

        /// <summary>
        /// Same two checks as the FromDate box, applied to the end date.
        /// </summary>
        private void maskedEditBox_ToDate_Validating(object sender, CancelEventArgs e)
        {
            {
                if (maskedEditBox_ToDate.Text.Length != 10)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_ToDate.Select();
                    e.Cancel = true;
                    return;
                }

                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_ToDate.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button being checked and the one being unchecked. The
        /// Checked test lets only the newly selected scope act: it enables its own combo and
        /// disables the other two.
        /// </summary>
        private void radioButton_Anbar_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Anbar.Checked)
            {
                comboBox_Anbar.Enabled = true;
                comboBox_MainGroup.Enabled = false;
                comboBox_SubGroup.Enabled = false;
            }
        }

        private void radioButton_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_MainGroup.Checked)
            {
                comboBox_Anbar.Enabled = false;
                comboBox_MainGroup.Enabled = true;
                comboBox_SubGroup.Enabled = false;
            }
        }

        private void radioButton_SubGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SubGroup.Checked)
            {
                comboBox_Anbar.Enabled = false;
                comboBox_MainGroup.Enabled = false;
                comboBox_SubGroup.Enabled = true;
            }
        }

        /// <summary>
        /// Whole-kardex mode disables both date boxes. The confirm button still converts their
        /// text.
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
        /// Date-range mode enables both boxes, so their Validating handlers can run when they lose
        /// focus.
        /// </summary>
        private void radioButton_TwinDateKardex_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_TwinDateKardex.Checked)
            {
                maskedEditBox_FromDate.Enabled = true;
                maskedEditBox_ToDate.Enabled = true;
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The typed key is swallowed and passed as a string to ProductMainGroupList as its
        /// starting text. Both outcomes rebind the combo from a fresh FindAllMain. Only OK then
        /// selects the group returned in ProMain_Data.
        /// </summary>
        private void comboBox_MainGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

            Lists.ProductMainGroupList Form = new Lists.ProductMainGroupList(e.KeyChar.ToString());

            if (Form.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                comboBox_MainGroup.SelectedValue = Form.ProMain_Data.ProductMainGroupId;
                ds = null;

            }
            else
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_MainDA.FindAllMain();
                comboBox_MainGroup.DataSource = ds.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                ds = null;
            }

        }

        /// <summary>
        /// Same flow as the main group combo, but AnbarList receives the char itself. The
        /// all-anbars row with id -1 has to be added again, because each reload returns a new
        /// table. SelectedValue is set only after the new binding, so it looks up the chosen
        /// AnbarId in the fresh rows.
        /// </summary>
        private void comboBox_Anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;


            Lists.AnbarList Form = new Lists.AnbarList(e.KeyChar);

            if (Form.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_AnbarDA.FindAllAnbar();
                DataRow dr = ds.Tables["Anbar"].NewRow();
                dr["AnbarName"] = "همه انبارها";
                dr["AnbarId"] = -1;
                ds.Tables["Anbar"].Rows.Add(dr);
                comboBox_Anbar.DataSource = ds.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                ds = null;
                comboBox_Anbar.SelectedValue = Form.Anbar_Data.AnbarId;
            }
            else
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_AnbarDA.FindAllAnbar();
                DataRow dr = ds.Tables["Anbar"].NewRow();
                dr["AnbarName"] = "همه انبارها";
                dr["AnbarId"] = -1;
                ds.Tables["Anbar"].Rows.Add(dr);
                comboBox_Anbar.DataSource = ds.Tables["Anbar"];
                comboBox_Anbar.DisplayMember = "AnbarName";
                comboBox_Anbar.ValueMember = "AnbarId";
                ds = null;
            }

        }

        private void comboBox_SubGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// X codes the scope: 1 anbar, 2 main group, 3 sub group. Y holds the chosen item's id. For
        /// example, choosing the all-anbars entry gives X = 1 and Y = -1. Both stay 0 if no scope
        /// radio is checked.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            int X = 0;
            int Y = 0;

            if (radioButton_Anbar.Checked)
            {
                X = 1;
                Y = Convert.ToInt32(comboBox_Anbar.SelectedValue);

            }
            else if (radioButton_MainGroup.Checked)
            {
                X = 2;
                Y = Convert.ToInt32(comboBox_MainGroup.SelectedValue);
            }
            else if (radioButton_SubGroup.Checked)
            {
                X = 3;
                Y = Convert.ToInt32(comboBox_SubGroup.SelectedValue);
            }


            // Passes the combo indexes as they stand. Kardex type 0 is quantity and 1 is rial;
            // calculation method 0 is last price and 1 is average price. The method index is sent
            // even while its combo is hidden. Both dates are converted to Miladi even in
            // whole-kardex mode; the AllKardex flag lets the print form tell the modes apart.
            ProductKardexGroupAdvancedPrintForm Form = new ProductKardexGroupAdvancedPrintForm(comboBox_NoeKardex.SelectedIndex, comboBox_NoeReport.SelectedIndex, X, Y, radioButton_AllKardex.Checked, m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text), m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text), comboBox_RavesheMohasebeh.SelectedIndex);

            Form.ShowDialog();
        }

        /// <summary>
        /// The calculation-method label and combo show only when the rial kardex (index 1) is
        /// chosen and HomePage.TAG_CODE is one of the four listed codes. Every other case hides
        /// them but keeps their selected index.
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
                default:
                    label_RavesheMohasebeh.Visible = false;
                     comboBox_RavesheMohasebeh.Visible = false;
                    break;
            }
        }

        #endregion
    }
}
