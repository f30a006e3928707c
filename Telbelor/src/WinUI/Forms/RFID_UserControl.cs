/*
 * Shows and edits a group of RFID charge settings and mirrors each edit into one
 * RFIDUSControl_Data object that the owning code reads through the public field. On Load it pulls
 * each stored value through SoftwareSettingDA, turns the two stored Sarfasl ids into a name and
 * code through SarfaslDA, and pushes the values into the controls. From then on, each control's
 * change handler copies its new value into the data object. Two buttons let the user pick a
 * Sarfasl from a filtered search dialog, and the percent text box has its own key filter,
 * validation clamp and reformatting chain.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class RFID_UserControl : UserControl
    {
        /// <summary>
        /// Holds the edited values. The handlers write here and nothing in this class saves it, so
        /// the containing code must read it after Load has set Entered.
        /// </summary>
        public Telbelor.Model.Data.RFIDUSControlDATA RFIDUSControl_Data;
        private Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        private Telbelor.DA.SarfaslDA m_SarfaslDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        

        /// <summary>
        /// The data object and DA helpers are created after InitializeComponent. This works because
        /// the designer hooks each change handler only after setting that control's starting value,
        /// so no handler runs while RFIDUSControl_Data is still null.
        /// </summary>
        public RFID_UserControl()
        {
            InitializeComponent();
            this.RFIDUSControl_Data = new Telbelor.Model.Data.RFIDUSControlDATA();
            this.m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            this.m_SarfaslDA = new DA.SarfaslDA();
            this.m_CommonDA = new DA.CommonDA();
        }
        /// <summary>
        /// Each Sarfasl setting is used only when its stored id is above zero. A lookup that throws
        /// clears the name box and code label, sets the data id to 0 and shows the error, and Load
        /// then carries on with the remaining settings.
        /// </summary>
        private void RFID_UserControl_Load(object sender, EventArgs e)
        {
            Int32 i_SarfaslIdForHazinehSharjRFID = m_SoftwareSettingDA.GetIdByName("SarfaslIdForHazinehSharjRFID");
            if (i_SarfaslIdForHazinehSharjRFID > 0)
            {
                Telbelor.Model.Data.SarfaslDATA l_SarfaslDATA;
                try
                {
                    l_SarfaslDATA = m_SarfaslDA.GetById(i_SarfaslIdForHazinehSharjRFID);
                    this.textBox_SarfaslForHazinehSharjRFID.Text = l_SarfaslDATA.SarfaslName;
                    this.label_SarfaslForHazinehSharjRFID.Text = l_SarfaslDATA.SarfaslCode;
                    RFIDUSControl_Data.SarfaslIdForHazinehSharjRFID = l_SarfaslDATA.SarfaslId;
                }
                catch (Exception ecp)
                {
                    this.textBox_SarfaslForHazinehSharjRFID.Text = "";
                    this.label_SarfaslForHazinehSharjRFID.Text = "";
                    RFIDUSControl_Data.SarfaslIdForHazinehSharjRFID = 0;
                    MessageBox.Show(ecp.Message + "\nسرفصل مربوط به هزینه شارژ RFID  یافت نشد");
                }
            }
            Int32 i_SarfaslForDaramadSharjRFID = m_SoftwareSettingDA.GetIdByName("SarfaslForDaramadSharjRFID");
            if (i_SarfaslForDaramadSharjRFID > 0)
            {
                Telbelor.Model.Data.SarfaslDATA l_SarfaslDATA;
                try
                {
                    l_SarfaslDATA = m_SarfaslDA.GetById(i_SarfaslForDaramadSharjRFID);
                    this.textBox_SarfaslForDaramadSharjRFID.Text = l_SarfaslDATA.SarfaslName;
                    this.label_SarfaslForDaramadSharjRFID.Text = l_SarfaslDATA.SarfaslCode;
                    RFIDUSControl_Data.SarfaslForDaramadSharjRFID = l_SarfaslDATA.SarfaslId;
                }
                catch (Exception ecp)
                {
                    this.textBox_SarfaslForDaramadSharjRFID.Text = "";
                    this.label_SarfaslForDaramadSharjRFID.Text = "";
                    RFIDUSControl_Data.SarfaslForDaramadSharjRFID = 0;
                    MessageBox.Show(ecp.Message + "\nسرفصل مربوط به برگشت شارژ RFID  یافت نشد");
                }
            }

            // Assigning Checked or Value raises the change handlers only when the value actually
            // differs. A stored value that equals the control's current state is therefore not
            // copied into RFIDUSControl_Data by this step.
            this.checkBox_AutoShajRFIDAfterZakhirehInvoice.Checked=this.m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice");
            this.checkBox_NotChangeTotalPriceAfterDiscountRFID.Checked= this.m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
            this.checkBox_SendSMSAfterSharjRFID.Checked = this.m_SoftwareSettingDA.GetBoolByName("SendSMSAfterSharjRFID");
            this.numericEditBox_MinKharidForGettingRFIDSharj.Value =this.m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
            this.numericEditBox_ExpireDayAfterSharjDate.Value = this.m_SoftwareSettingDA.GetIdByName("ExpireDayAfterSharjDate");
            this.numericEditBox_RememberSharjRFIDInDay.Value = this.m_SoftwareSettingDA.GetIdByName("RememberSharjRFIDInDay");
            // Set directly first, because the following Text assignment reaches the data object
            // only through TextChanged, which keeps the old value when the formatted text does not
            // parse.
            RFIDUSControl_Data.RFIDHedyehPercentDiscount = this.m_SoftwareSettingDA.GetDecimalByName("RFIDHedyehPercentDiscount");
            this.textBox_RFIDHedyehPercentDiscount.Text = this.m_CommonDA.FixedMyNumber(RFIDUSControl_Data.RFIDHedyehPercentDiscount.ToString());

            // 1 selects the per-card percent; 0 and any other stored number fall back to the fixed
            // percent for all customers.
            Int32 i_RFIDDiscountPercentKolliType = this.m_SoftwareSettingDA.GetIdByName("RFIDDiscountPercentKolliType");
            switch (i_RFIDDiscountPercentKolliType)
            {
                case 0:
                    this.radioButton_TakhfifRFIDByThisValue.Checked = true;
                    break;
                case 1:
                    this.radioButton_TakhfifByRFIDDiscountPercent.Checked = true;
                    break;
                default:
                    this.radioButton_TakhfifRFIDByThisValue.Checked = true;
                    break;
            }

            // Set last, after every control and field above has been filled.
            RFIDUSControl_Data.Entered = true;
        }

        /// <summary>
        /// Lets the user choose the Hazineh Sarfasl. Cancelling the dialog, or a _ret of zero or
        /// less, leaves the current choice unchanged.
        /// </summary>
        private void button_SarfaslForHazinehSharjRFID_Click(object sender, EventArgs e)
        {
            // Lists rows of group 6 that have a Col_Code but an empty Moien_Code and Tafzili_Code;
            // the Daramad button uses the same filter with group 7.
            System.Data.DataSet l_DataSetSarfasl = this.m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            Telbelor.WinUI.Lists.DynamicSearchList DynamicSearchListSarfaslForm = new Telbelor.WinUI.Lists.DynamicSearchList(' ', l_DataSetSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (DynamicSearchListSarfaslForm.ShowDialog()== DialogResult.OK)
            {
                if (DynamicSearchListSarfaslForm._ret > 0)
                {
                    Telbelor.Model.Data.SarfaslDATA l_SarfaslDATA = this.m_SarfaslDA.GetById(DynamicSearchListSarfaslForm._ret);
                    this.textBox_SarfaslForHazinehSharjRFID.Text = l_SarfaslDATA.SarfaslName;
                    this.label_SarfaslForHazinehSharjRFID.Text = l_SarfaslDATA.SarfaslCode;
                    RFIDUSControl_Data.SarfaslIdForHazinehSharjRFID = l_SarfaslDATA.SarfaslId;
                }
            }
            l_DataSetSarfasl = null;
        }

        /// <summary>
        /// Same flow as the Hazineh button, but it fills the Daramad controls and
        /// RFIDUSControl_Data.SarfaslForDaramadSharjRFID.
        /// </summary>
        private void button_SarfaslForDaramadSharjRFID_Click(object sender, EventArgs e)
        {
            System.Data.DataSet l_DataSetSarfasl = this.m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=7 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            Telbelor.WinUI.Lists.DynamicSearchList DynamicSearchListSarfaslForm = new Telbelor.WinUI.Lists.DynamicSearchList(' ', l_DataSetSarfasl, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (DynamicSearchListSarfaslForm.ShowDialog() == DialogResult.OK)
            {
                if (DynamicSearchListSarfaslForm._ret > 0)
                {
                    Telbelor.Model.Data.SarfaslDATA l_SarfaslDATA= this.m_SarfaslDA.GetById(DynamicSearchListSarfaslForm._ret);
                    this.textBox_SarfaslForDaramadSharjRFID.Text = l_SarfaslDATA.SarfaslName;
                    this.label_SarfaslForDaramadSharjRFID.Text = l_SarfaslDATA.SarfaslCode;
                    RFIDUSControl_Data.SarfaslForDaramadSharjRFID = l_SarfaslDATA.SarfaslId;
                }
            }
            l_DataSetSarfasl = null;
        }

        private void checkBox_AutoShajRFIDAfterZakhirehInvoice_CheckedChanged(object sender, EventArgs e)
        {
            RFIDUSControl_Data.AutoShajRFIDAfterZakhirehInvoice = this.checkBox_AutoShajRFIDAfterZakhirehInvoice.Checked;
        }

        private void checkBox_SendSMSAfterSharjRFID_CheckedChanged(object sender, EventArgs e)
        {
            RFIDUSControl_Data.SendSMSAfterSharjRFID = this.checkBox_SendSMSAfterSharjRFID.Checked;
        }

        /// <summary>
        /// These ValueChanged handlers convert the editor's object Value to the type of the
        /// matching data field: decimal for the purchase amount, Int32 for the two day counts.
        /// </summary>
        private void numericEditBox_MinKharidForGettingRFIDSharj_ValueChanged(object sender, EventArgs e)
        {
            RFIDUSControl_Data.MinKharidForGettingRFIDSharj = Convert.ToDecimal(this.numericEditBox_MinKharidForGettingRFIDSharj.Value);
        }

        private void numericEditBox_ExpireDayAfterSharjDate_ValueChanged(object sender, EventArgs e)
        {
            RFIDUSControl_Data.ExpireDayAfterSharjDate = Convert.ToInt32(this.numericEditBox_ExpireDayAfterSharjDate.Value);
        }

        /// <summary>
        /// Swallowing '-' and '+' keeps typed values non-negative. With the designer's MaxLength,
        /// this box takes up to ten digits, the expiry box three (0 to 999) and the reminder box
        /// two (0 to 99).
        /// </summary>
        private void numericEditBox_MinKharidForGettingRFIDSharj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_ExpireDayAfterSharjDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_RememberSharjRFIDInDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }

        }

        private void numericEditBox_RememberSharjRFIDInDay_ValueChanged(object sender, EventArgs e)
        {
            RFIDUSControl_Data.RememberSharjRFIDInDay = Convert.ToInt32(this.numericEditBox_RememberSharjRFIDInDay.Value);
        }

        /// <summary>
        /// Blank text becomes "0". Otherwise '/' is read as the decimal point and anything above
        /// 100 is clamped, so "12/5" passes as 12.5 and "150" is rewritten to "100". A parse
        /// failure shows the message and sets Cancel, which keeps focus in the box and skips
        /// Validated.
        /// </summary>
        private void textBox_RFIDHedyehPercentDiscount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.textBox_RFIDHedyehPercentDiscount.Text.Trim() != "")
            {
                try
                {
                    Decimal l_DecimalMahakPercent = Convert.ToDecimal(this.textBox_RFIDHedyehPercentDiscount.Text.Replace('/', '.'));
                    if (l_DecimalMahakPercent > 100)
                    {
                        this.textBox_RFIDHedyehPercentDiscount.Text = "100";
                    }

                }
                catch (Exception ecp)
                {
                    MessageBox.Show(ecp.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                this.textBox_RFIDHedyehPercentDiscount.Text = "0";
            }
        }

        /// <summary>
        /// Runs only after Validating has not cancelled. The rewritten text raises TextChanged
        /// again, so the data object takes the formatted value whenever it parses.
        /// </summary>
        private void textBox_RFIDHedyehPercentDiscount_Validated(object sender, EventArgs e)
        {
            this.textBox_RFIDHedyehPercentDiscount.Text = this.m_CommonDA.FixedMyNumber(this.textBox_RFIDHedyehPercentDiscount.Text);
        }

        /// <summary>
        /// Updates the percent on each edit that leaves parseable text, with '/' treated as '.'.
        /// Text that does not parse, such as an empty box, leaves the previous value in place.
        /// </summary>
        private void textBox_RFIDHedyehPercentDiscount_TextChanged(object sender, EventArgs e)
        {
            Decimal l_DecimalPercent;
            if (Decimal.TryParse(this.textBox_RFIDHedyehPercentDiscount.Text.Replace('/', '.'), out l_DecimalPercent))
            {
                RFIDUSControl_Data.RFIDHedyehPercentDiscount = l_DecimalPercent;
            }
        }

        /// <summary>
        /// The two radio buttons share the group box, so checking one unchecks the other and both
        /// handlers run; each writes the same type, 0 for the fixed value and 1 for the per-card
        /// percent. The percent box is editable only in fixed mode.
        /// </summary>
        private void radioButton_TakhfifRFIDByThisValue_CheckedChanged(object sender, EventArgs e)
        {
            textBox_RFIDHedyehPercentDiscount.Enabled = radioButton_TakhfifRFIDByThisValue.Checked;
            if (radioButton_TakhfifRFIDByThisValue.Checked)
            {
                RFIDUSControl_Data.RFIDDiscountPercentKolliType = 0;
            }
            else
            {
                RFIDUSControl_Data.RFIDDiscountPercentKolliType = 1;
            }
        }

        private void radioButton_TakhfifByRFIDDiscountPercent_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_TakhfifByRFIDDiscountPercent.Checked)
            {
                RFIDUSControl_Data.RFIDDiscountPercentKolliType = 1;
            }
            else
            {
                RFIDUSControl_Data.RFIDDiscountPercentKolliType = 0;
            }
        }

        /// <summary>
        /// Allows digits, '.', '/' and backspace (character code 8); every other key is swallowed.
        /// Char.IsNumber accepts any Unicode numeric character, not only 0 to 9.
        /// </summary>
        private void textBox_RFIDHedyehPercentDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != '.') && (e.KeyChar != '/') && (!Char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Like the other check box handlers, copies Checked straight into the matching field of
        /// RFIDUSControl_Data with no further check.
        /// </summary>
        private void checkBox_NotChangeTotalPriceAfterDiscountRFID_CheckedChanged(object sender, EventArgs e)
        {
            RFIDUSControl_Data.NotChangeTotalPriceAfterDiscountRFID = checkBox_NotChangeTotalPriceAfterDiscountRFID.Checked;
        }
    }
}
