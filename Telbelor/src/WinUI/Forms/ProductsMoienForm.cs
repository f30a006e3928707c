/*
 * Collects filter choices for a product ledger report and hands them, as ready-made SQL condition
 * fragments plus a few flags, to ProductMoienAdvancedPrintForm, which it opens modally. The
 * constructor fills the warehouse, product group, intermediary and shift combo boxes from the
 * data-access classes and puts every optional filter in its disabled default state. Each filter
 * checkbox only toggles whether its combo box can be used. The OK handler reads the checkbox
 * states and selections when clicked, so the form keeps no filter state of its own between clicks.
 * The shift panel only matters when the fifth invoice type (index 4) is selected.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductsMoienForm : BaseForm1
    {
        /// <summary>
        /// Data-access objects created once in the constructor and reused by every handler; the
        /// constructor needs them before it can fill any list.
        /// </summary>
        private CustomerDA m_CustomerDA;
        private AnbarDA m_AnbarDA;
        private ProductMainGroupDA m_ProductMainGroupDA;
        private ProductSubGroupDA m_ProductSubGroupDA;
        private CommonDA m_CommonDA;
        private RestShiftDA m_RestShiftDA;//ایجاد شیفت در فاکتور رستوران

        /// <summary>
        /// InitializeComponent must run first, because every later step writes to controls it
        /// creates.
        /// </summary>
        public ProductsMoienForm()
        {
            InitializeComponent();
            m_CustomerDA = new CustomerDA();
            m_AnbarDA = new AnbarDA();
            m_ProductMainGroupDA = new ProductMainGroupDA();
            m_ProductSubGroupDA = new ProductSubGroupDA();
            m_CommonDA = new CommonDA();
            m_RestShiftDA = new RestShiftDA();
            
            
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the shift
            // panel is hidden by hand further down instead of by that handler.
            comboBox_FacType.SelectedIndex = 0;
            //*****ایجاد شیفت رستوران از اینجا تا پایان پیش فرض همه شیفت هاست
            radioButton_AllShift.Checked = true;
            // Checking radioButton_AllShift also disables this through its CheckedChanged handler;
            // setting it here as well keeps the default explicit.
            this.comboBox_Shift.Enabled = false;
            System.Data.DataSet RestShiftdataSet = new System.Data.DataSet();
            // The single-space argument is passed through to FindAllShift unchanged, and the
            // handler for shift key presses reloads the list the same way.
            RestShiftdataSet = m_RestShiftDA.FindAllShift(" ");
            this.comboBox_Shift.DataSource = RestShiftdataSet.Tables["RestShift"];
            this.comboBox_Shift.DisplayMember = "ShiftName";
            this.comboBox_Shift.ValueMember = "ShiftId";
            RestShiftdataSet = null;
            this.uiGroupBox_Shift.Visible = false;
            //******تا اینجا
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Both dates start at today in the Shamsi "yyyy/mm/dd" text that the Validating
            // handlers check.
            maskedEditBox_ToDate.Text = maskedEditBox_FromDate.Text;
            // Each optional filter combo starts disabled, and only its checkbox handler turns it
            // on, so a disabled combo always means that filter is off.
            comboBox_Anbar.Enabled=false;
            comboBox_Vaseteh.Enabled=false;
            comboBox_MainGroup.Enabled=false;
            comboBox_SubGroup.Enabled=false;
            integerUpDown_Year.Enabled=false;
            System.Data.DataSet dataset = new System.Data.DataSet();
            dataset = m_AnbarDA.FindAllAnbar();
            comboBox_Anbar.DataSource      = dataset.Tables["Anbar"];
            comboBox_Anbar.DisplayMember   = "AnbarName";
            comboBox_Anbar.ValueMember     = "AnbarId";
            dataset = null;
            System.Data.DataSet dataset2;
            System.Data.DataSet dataset3;
            // Main groups load only when the warehouse list yielded a selection, and subgroups
            // only when a main group is then selected; with an empty table the dependent combos
            // stay unbound.
            if (comboBox_Anbar.SelectedValue != null)
            {
                dataset2 = new System.Data.DataSet();
                dataset2 = m_ProductMainGroupDA.FindAllMain();
                comboBox_MainGroup.DataSource = dataset2.Tables["ProductMainGroup"];
                comboBox_MainGroup.DisplayMember = "ProductMainGroupName";
                comboBox_MainGroup.ValueMember = "ProductMainGroupId";
                dataset2 = null;
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    dataset3 = new System.Data.DataSet();
                    // Subgroups are loaded for the main group selected first;
                    // comboBox_MainGroup_SelectionChangeCommitted reloads them when the user picks
                    // another.
                    dataset3 = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                    comboBox_SubGroup.DataSource = dataset3.Tables["ProductSubGroup"];
                    comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                    comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                    dataset3 = null;
                }
            }
            System.Data.DataSet dataset1 = new System.Data.DataSet();
            // The WHERE text is passed to FindAllCustomer, so only customers whose Vaseteh column
            // is 1 appear in this list.
            dataset1 = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) ");
            comboBox_Vaseteh.DataSource = dataset1.Tables["Customer"];
            comboBox_Vaseteh.DisplayMember = "CustomerName";
            comboBox_Vaseteh.ValueMember = "CustomerId";
            dataset1 = null;

            // Checking this radio button unchecks radioButton_MahBeMah, whose handler would then
            // disable the year box; the next line disables it directly as well.
            radioButton_JozeeShow.Checked = true;
            integerUpDown_Year.Enabled = false;
        }

        private void ProductsMoienForm_Load(object sender, EventArgs e)
        {
            // Hides the inherited tool strip and shrinks the form by its height so no empty band
            // is left where it was.
            this.toolStrip1.Visible = false;
            this.Height = this.Height - this.toolStrip1.Height;
        }

        private void maskedEditBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Ten characters is the full "0000/00/00" mask, so partial input is rejected before
            // ShamsiDateIsTrue is asked to parse it.
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                // Cancelling validation keeps focus in the box, so the user cannot leave it until
                // the date passes both checks.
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

        /// <summary>
        /// Same checks as the from-date handler, applied to the to-date box.
        /// </summary>
        private void maskedEditBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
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

        private void checkBox_MainGroup_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_MainGroup.Enabled = checkBox_MainGroup.Checked;
        }

        private void checkBox_SubGroup_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_SubGroup.Enabled = checkBox_SubGroup.Checked;
        }

        /// <summary>
        /// Runs only on a user-committed choice, refilling the subgroup list for the new main group
        /// id; it does not clear the subgroup checkbox.
        /// </summary>
        private void comboBox_MainGroup_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (comboBox_MainGroup.SelectedValue != null)
            {
                System.Data.DataSet dataset = new System.Data.DataSet();
                dataset = m_ProductSubGroupDA.FindAllSub(Convert.ToInt32(comboBox_MainGroup.SelectedValue));
                comboBox_SubGroup.DataSource = dataset.Tables["ProductSubGroup"];
                comboBox_SubGroup.DisplayMember = "ProductSubGroupName";
                comboBox_SubGroup.ValueMember = "ProductSubGroupId";
                dataset = null;
            }
        }

        private void checkBox_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Vaseteh.Enabled = checkBox_Vaseteh.Checked;
        }

        /// <summary>
        /// Each filter is built as a string that starts with " AND " or is empty, so the print form
        /// can append them to its query in any order, and an empty string means no condition. For
        /// example, warehouse id 3 gives " AND (dbo.InvoiceItem.AnbarId = 3)".
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            string TypeWhere;
            string TarikhWhereAz = "";//
            string TarikhWhereTa = "";//
            string AnbarWhere;
            string MainGroupWhere;
            string SubGroupWhere;
            int VasetehId;
            bool KolliShow;
            bool MahBeMah;
            //*********************Begin
            TypeWhere = "";
            // Each combo index maps to one InvoiceType letter; an index outside 0 to 4 leaves
            // TypeWhere empty.
            switch (comboBox_FacType.SelectedIndex)
            {
                case 0:
                    {
                        TypeWhere = " AND (dbo.Invoice.InvoiceType = 'F') ";
                        break;
                    }
                case 1:
                    {
                        TypeWhere = " AND (dbo.Invoice.InvoiceType = 'Y') ";
                        break;
                    }
                case 2:
                    {
                        TypeWhere = " AND (dbo.Invoice.InvoiceType = 'K') ";
                        break;
                    }
                case 3:
                    {
                        TypeWhere = " AND (dbo.Invoice.InvoiceType = 'X') ";
                        break;
                    }//اصلاح فاکتور رستوران
                case 4:
                    {
                        // A shift condition is added only when a specific shift is chosen and the
                        // combo has a selected value; otherwise every shift of this invoice type
                        // is included.
                        if (this.radioButton_AllShift.Checked == true)
                        {
                            TypeWhere = " AND (dbo.Invoice.InvoiceType = 'R') ";
                        }
                        else
                        {
                            if (this.comboBox_Shift.SelectedValue != null)
                            {
                                TypeWhere = " AND (dbo.Invoice.InvoiceType = 'R') AND (dbo.Invoice.ShiftId)='" + Convert.ToInt32(comboBox_Shift.SelectedValue) + "'";
                            }
                            else
                            {
                                TypeWhere = " AND (dbo.Invoice.InvoiceType = 'R') ";
                            }
                        }
                        break;
                    }
            }
            //*********************End

            MahBeMah = this.radioButton_MahBeMah.Checked;
            // In month-by-month mode the date range is left empty and the year from
            // integerUpDown_Year is what the print form receives to work with instead.
            if (MahBeMah==false)
            {
                // Shamsi text is converted to a DateTime and written as eight digits, yyyyMMdd,
                // with the invariant culture so the digits and calendar do not follow the user's
                // regional settings.
                TarikhWhereAz = " AND (dbo.Invoice.InvoiceDate >='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
                TarikhWhereTa = " AND (dbo.Invoice.InvoiceDate <='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')";
            }

            //*********************Begin
            AnbarWhere = "";
            // A ticked checkbox without a selected value adds no condition, the same as an
            // unticked one.
            if (checkBox_Anbar.Checked == true)
            {
                if (comboBox_Anbar.SelectedValue != null)
                {
                    AnbarWhere = " AND (dbo.InvoiceItem.AnbarId = " + Convert.ToInt32(comboBox_Anbar.SelectedValue) + ")";
                }
            }
            //*********************End            
            //*********************Begin
            MainGroupWhere = "";
            if (checkBox_MainGroup.Checked == true)
            {
                if (comboBox_MainGroup.SelectedValue != null)
                {
                    MainGroupWhere = " AND (dbo.ProductMainGroup.ProductMainGroupId = " + Convert.ToInt32(comboBox_MainGroup.SelectedValue) + ")";
                }
            }
            //*********************End
            //*********************Begin
            SubGroupWhere = "";
            if (checkBox_SubGroup.Checked == true)
            {
                if (comboBox_SubGroup.SelectedValue != null)
                {
                    SubGroupWhere = " AND (dbo.ProductSubGroup.ProductSubGroupId = " + Convert.ToInt32(comboBox_SubGroup.SelectedValue) + ")";
                }
            }
            //*********************End
            //*********************Begin
            VasetehId = 0;
            // The intermediary is passed as an id rather than a SQL fragment; 0 means no
            // intermediary filter.
            if (checkBox_Vaseteh.Checked == true)
            {
                if (comboBox_Vaseteh.SelectedValue != null)
                {
                    VasetehId = Convert.ToInt32(comboBox_Vaseteh.SelectedValue);
                }
            }
            //*********************End
            //*********************Begin
            KolliShow = this.radioButton_KolliShow.Checked;
            //*********************End

            //*********************Begin
            MahBeMah = this.radioButton_MahBeMah.Checked;
            //*********************End
            ProductMoienAdvancedPrintForm frm1 = new ProductMoienAdvancedPrintForm(TypeWhere, TarikhWhereAz, TarikhWhereTa, AnbarWhere, MainGroupWhere, SubGroupWhere, VasetehId, KolliShow, MahBeMah,Convert.ToInt32(this.integerUpDown_Year.Value));
            // Opened modally, so this form waits until the report form is closed.
            frm1.ShowDialog();
            return;
        }

        /// <summary>
        /// This is also the form's CancelButton, so pressing Esc closes the form through here.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkBox_Anbar_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Anbar.Enabled = checkBox_Anbar.Checked;
        }

        private void checkBox_MahBeMah_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton_JozeeShow_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton_KolliShow_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The year only matters for month-by-month display, so the year box is usable only while
        /// that option is checked.
        /// </summary>
        private void radioButton_MahBeMah_CheckedChanged(object sender, EventArgs e)
        {
            integerUpDown_Year.Enabled = radioButton_MahBeMah.Checked;
        }

        /// <summary>
        /// Shows the shift panel only for the fifth invoice type, matching the only case in
        /// uiButton1_Click that reads the shift controls.
        /// </summary>
        private void comboBox_FacType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //ایجاد شیفت رستوران
            if (this.comboBox_FacType.SelectedIndex == 4)
            {
                this.uiGroupBox_Shift.Visible = true;
            }
            else
            {
                this.uiGroupBox_Shift.Visible = false;
            }
        }

        /// <summary>
        /// With all shifts selected the shift combo is unusable, so a stale shift choice cannot be
        /// submitted.
        /// </summary>
        private void radioButton_AllShift_CheckedChanged(object sender, EventArgs e)
        {
            //ایجاد شیفت رستوران
            if (this.radioButton_AllShift.Checked)
            {
                comboBox_Shift.Enabled = false;
            }
            else
                comboBox_Shift.Enabled = true;
        }

        /// <summary>
        /// Any key typed in the shift combo opens RestShiftList seeded with that character. The
        /// shift table is reloaded from the data layer whether or not the dialog returns OK; only
        /// OK then selects the shift the dialog chose.
        /// </summary>
        private void comboBox_Shift_KeyPress(object sender, KeyPressEventArgs e)
        {
            //ایجاد شیفت رستوران
            Lists.RestShiftList RestShiftList = new Lists.RestShiftList(e.KeyChar);
            if (RestShiftList.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet RestShiftdataSet = new System.Data.DataSet();
                RestShiftdataSet = m_RestShiftDA.FindAllShift(" ");
                this.comboBox_Shift.DataSource = RestShiftdataSet.Tables["RestShift"];
                this.comboBox_Shift.DisplayMember = "ShiftName";
                this.comboBox_Shift.ValueMember = "ShiftId";
                RestShiftdataSet = null;
                // Set after rebinding, because replacing DataSource resets the combo's selection.
                this.comboBox_Shift.SelectedValue = RestShiftList.RestShift_Data.ShiftId;
            }
            else
            {
                System.Data.DataSet RestShiftdataSet = new System.Data.DataSet();
                RestShiftdataSet = m_RestShiftDA.FindAllShift(" ");
                this.comboBox_Shift.DataSource = RestShiftdataSet.Tables["RestShift"];
                this.comboBox_Shift.DisplayMember = "ShiftName";
                this.comboBox_Shift.ValueMember = "ShiftId";
                RestShiftdataSet = null;
            }
        }

    }
}
