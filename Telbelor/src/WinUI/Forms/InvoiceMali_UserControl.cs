/*
 * Loads invoice and accounting options from the settings store into the public InvoiceMaliUS_Data
 * object and shows them in radio buttons, check boxes, a numeric box and read-only Sarfasl fields.
 * The Load handler reads each setting by name and then selects the matching controls. Selecting a
 * control raises its CheckedChanged or ValueChanged handler, which writes the code for that choice
 * back into the same data object, so values from loading and from user edits both end up in
 * InvoiceMaliUS_Data. The Sarfasl fields are filled from SarfaslDA, either from a stored id at
 * load time or from a DynamicSearchList pick. The code here only reads settings; other code takes
 * the edited values from InvoiceMaliUS_Data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceMali_UserControl : UserControl
    {
        /// <summary>
        /// InitializeComponent runs first so that every control and its event wiring exist. The
        /// data object and the two DA objects are created after it but before Load, which is the
        /// first code to use them.
        /// </summary>
        public InvoiceMali_UserControl()
        {
            InitializeComponent();
            // Every handler below writes into this one instance. The field is public so other code
            // can read the user's choices from it.
            InvoiceMaliUS_Data = new InvoiceMaliUSControlDATA();

            // SoftwareSettingDA supplies the named settings and SarfaslDA the Sarfasl records.
            // Both are kept for the control's lifetime and reused by Load and by every pick
            // button.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_SarfaslDA = new SarfaslDA();
        }

        /// <summary>
        /// Each setting is stored in InvoiceMaliUS_Data before its control is set. Wherever setting
        /// a control fires its handler, that handler writes the same value, or a normalized one,
        /// back into the data object.
        /// </summary>
        private void InvoiceMali_UserControl_Load(object sender, EventArgs e)
        {
            InvoiceMaliUS_Data.PhiTypeInKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
            InvoiceMaliUS_Data.LastPriceForForosh = m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh");
            InvoiceMaliUS_Data.AfterKharidOk = m_SoftwareSettingDA.GetIdByName("AfterKharidOk");
            InvoiceMaliUS_Data.AfterForoshOk = m_SoftwareSettingDA.GetIdByName("AfterForoshOk");
            InvoiceMaliUS_Data.MoreVaseteh = m_SoftwareSettingDA.GetBoolByName("MoreVaseteh");
            InvoiceMaliUS_Data.PriceForVaseteh = m_SoftwareSettingDA.GetBoolByName("PriceForVaseteh");
            InvoiceMaliUS_Data.HazinehPeikType = m_SoftwareSettingDA.GetIdByName("HazinehPeikType");

            // Codes 0, 1 and 2 select the Sabet, Mantagheh and MablaghFactor options. The designer
            // already checks the Sabet button, so assigning true to it again raises no
            // CheckedChanged, and for 0 or an unknown code HazinehPeikType keeps the number just
            // read; for example, a stored 5 stays 5. Codes 1 and 2 fire that button's handler,
            // which disables the amount box and writes the same code back.
            switch ((InvoiceMaliUS_Data.HazinehPeikType))
            {
                case 0:
                    this.radioButton_HazinehPeikBySabet.Checked = true;
                    break;

                case 1:
                    this.radioButton_HazinehPeikByMantagheh.Checked = true;
                    break;
                case 2:
                    this.radioButton_HazinehPeikByMablaghFactor.Checked = true;
                    break;


                default:
                    this.radioButton_HazinehPeikBySabet.Checked = true;
                    break;
            }

            // Assigning Value fires numericEditBox_HazinehPeik_ValueChanged, which converts the
            // value back to decimal and stores it in HazinehPiek again.
            InvoiceMaliUS_Data.HazinehPiek = m_SoftwareSettingDA.GetDecimalByName("HazinehPeik");
            this.numericEditBox_HazinehPeik.Value = InvoiceMaliUS_Data.HazinehPiek;


            // The three buttons in uiGroupBox3 start unchecked, so every case here raises the
            // chosen button's handler. A code outside 1 to 3, such as 0, falls to the default and
            // checks radioButton1, whose handler then rewrites PhiTypeInKharid to 1.
            switch ((InvoiceMaliUS_Data.PhiTypeInKharid))
            {
                case 1:
                    this.radioButton1.Checked = true;
                    break;
                case 2:
                    this.radioButton2.Checked = true;
                    break;
                case 3:
                    this.radioButton3.Checked = true;
                    break;
                default:
                    this.radioButton1.Checked = true;
                    break;
            }

            // The box starts unchecked, so a false value raises no event. A true value runs
            // checkBox7_CheckedChanged, which stores the same flag.
            this.checkBox7.Checked = InvoiceMaliUS_Data.LastPriceForForosh;

            // Uses the same normalization for uiGroupBox6. Codes 1, 2, 3 and 4 select
            // radioButton4, 5, 6 and 11, and any other code selects radioButton4, whose handler
            // stores 1.
            switch ((InvoiceMaliUS_Data.AfterKharidOk))
            {
                case 1:
                    this.radioButton4.Checked = true;
                    break;
                case 2:
                    this.radioButton5.Checked = true;
                    break;
                case 3:
                    this.radioButton6.Checked = true;
                    break;
                case 4:
                    this.radioButton11.Checked = true;
                    break;
                default:
                    this.radioButton4.Checked = true;
                    break;
            }

            // Uses the same scheme for uiGroupBox7. Codes 1, 2, 3 and 4 select radioButton7, 8, 9
            // and 10, and any other code becomes 1 through radioButton7.
            switch ((InvoiceMaliUS_Data.AfterForoshOk))
            {
                case 1:
                    this.radioButton7.Checked = true;
                    break;
                case 2:
                    this.radioButton8.Checked = true;
                    break;
                case 3:
                    this.radioButton9.Checked = true;
                    break;
                case 4:
                    this.radioButton10.Checked = true;
                    break;

                default:
                    this.radioButton7.Checked = true;
                    break;
            }


            this.checkBox_MoreVaseteh.Checked = InvoiceMaliUS_Data.MoreVaseteh;

            // checkBox_PriceForVaseteh starts unchecked, so this assignment runs
            // checkBox_PriceForVaseteh_CheckedChanged only when the flag is true.
            this.checkBox_PriceForVaseteh.Checked = InvoiceMaliUS_Data.PriceForVaseteh;

            // This repeats that handler's enabling logic because no event fires for a false flag,
            // and the Peik controls would otherwise stay enabled. When the flag is on, the amount
            // box and its label stay editable only while the Sabet option is selected.
            if (!InvoiceMaliUS_Data.PriceForVaseteh)
            {
                this.radioButton_HazinehPeikBySabet.Enabled = false;
                this.numericEditBox_HazinehPeik.Enabled = false;
                this.label1.Enabled = false;
                this.radioButton_HazinehPeikByMantagheh.Enabled = false;
                this.radioButton_HazinehPeikByMablaghFactor.Enabled = false;
            }
            else
            {
                if (this.radioButton_HazinehPeikByMantagheh.Checked||this.radioButton_HazinehPeikByMablaghFactor.Checked)
                {
                    this.numericEditBox_HazinehPeik.Enabled = false;
                    this.label1.Enabled = false;
                }
            }
            //-------Daramad Gerd Shodeh
            int DaramadIdForGerdShodeh = m_SoftwareSettingDA.GetIdByName("DaramadIdForGerdShodeh");
            // A lookup runs only for a positive stored id. For zero or a negative id, the matching
            // field on InvoiceMaliUS_Data is not assigned here, and the text box and code label
            // stay blank.
            if (DaramadIdForGerdShodeh > 0)
            {
                try
                {
                    // The returned record supplies the name for the read-only text box, the code
                    // for the bordered label and the id stored in the data object.
                    SarfaslDATA pSarfaslDATA = m_SarfaslDA.GetById(DaramadIdForGerdShodeh);
                    this.textBox_SarfaslForDaramadGerdShodeh.Text = pSarfaslDATA.SarfaslName;
                    this.label_SarfaslCodeValueForDaramadGerdShodeh.Text = pSarfaslDATA.SarfaslCode;
                    InvoiceMaliUS_Data.DaramadIdForGerdShodeh = pSarfaslDATA.SarfaslId;
                }
                catch (Exception ex)
                {
                    // Any exception from the lookup or from reading the record clears both
                    // displays and resets the id to 0, so after a failure the data object holds 0
                    // rather than the stored id. The exception text and a fixed message are then
                    // shown in a message box.
                    this.textBox_SarfaslForDaramadGerdShodeh.Text = "";
                    this.label_SarfaslCodeValueForDaramadGerdShodeh.Text = "";
                    InvoiceMaliUS_Data.DaramadIdForGerdShodeh = 0;
                    MessageBox.Show(ex.Message + "\n" + "سرفصل مربوط به درآمد گرد نمودن فاکتور یافت نشد");
                }
            }

            //-------Hazineh Gerd Shodeh
            int HazinehIdForGerdShodeh = m_SoftwareSettingDA.GetIdByName("HazinehIdForGerdShodeh");
            if (HazinehIdForGerdShodeh > 0)
            {
                try
                {
                    SarfaslDATA pSarfaslDATA = m_SarfaslDA.GetById(HazinehIdForGerdShodeh);
                    this.textBox_SarfaslForHazinehGerdShodeh.Text = pSarfaslDATA.SarfaslName;
                    this.label_SarfaslCodeValueForHazinehGerdShodeh.Text = pSarfaslDATA.SarfaslCode;
                    InvoiceMaliUS_Data.HazinehIdForGerdShodeh = pSarfaslDATA.SarfaslId;
                }
                catch (Exception ex)
                {
                    this.textBox_SarfaslForHazinehGerdShodeh.Text = "";
                    this.label_SarfaslCodeValueForHazinehGerdShodeh.Text = "";
                    InvoiceMaliUS_Data.HazinehIdForGerdShodeh = 0;
                    MessageBox.Show(ex.Message + "\n" + "سرفصل مربوط به هزینه گرد نمودن فاکتور یافت نشد");
                }
            }


            //------VasetehHazinehSarfaslId
            InvoiceMaliUS_Data.VasetehHazinehSarfaslId = m_SoftwareSettingDA.GetIdByName("VasetehHazinehSarfaslId");
            // Unlike the neighbouring blocks, this one writes the stored id into the data object
            // before the lookup. A non-positive id therefore stays in VasetehHazinehSarfaslId as
            // read.
            if (InvoiceMaliUS_Data.VasetehHazinehSarfaslId > 0)
            {
                try
                {
                    SarfaslDATA pSarfaslDATA = m_SarfaslDA.GetById(InvoiceMaliUS_Data.VasetehHazinehSarfaslId);
                    this.textBox_VasetehHazinehSarfasl.Text = pSarfaslDATA.SarfaslName;
                    this.label_VasetehHazinehSarfaslCode.Text = pSarfaslDATA.SarfaslCode;
                    // On success, the id is replaced by the one on the returned record.
                    InvoiceMaliUS_Data.VasetehHazinehSarfaslId = pSarfaslDATA.SarfaslId;
                }
                catch (Exception ex)
                {
                    this.textBox_VasetehHazinehSarfasl.Text = "";
                    this.label_VasetehHazinehSarfaslCode.Text = "";
                    InvoiceMaliUS_Data.VasetehHazinehSarfaslId = 0;
                    MessageBox.Show(ex.Message + "\n" + "سرفصل مربوط به هزینه کمیسیون واسطه یافت نشد");
                }
            }

            //--------Sarfasl For Zayeat Bes
            int SarfaslIdForZayeatBes = m_SoftwareSettingDA.GetIdByName("SarfaslIdForZayeatBes");
            // Follows the same pattern for the Zayeat and Masrafi accounts. Each has its own try
            // block, so a failed lookup for one does not stop the other from loading.
            if (SarfaslIdForZayeatBes > 0)
            {
                try
                {
                    SarfaslDATA pSarfaslDATA = m_SarfaslDA.GetById(SarfaslIdForZayeatBes);
                    this.textBox_SarfaslForZayeatBes.Text = pSarfaslDATA.SarfaslName;
                    this.label_SarfaslCodeForZayeatBes.Text = pSarfaslDATA.SarfaslCode;
                    InvoiceMaliUS_Data.SarfaslIdForZayeatBes = pSarfaslDATA.SarfaslId;
                }
                catch (Exception ex)
                {
                    this.textBox_SarfaslForZayeatBes.Text = "";
                    this.label_SarfaslCodeForZayeatBes.Text = "";
                    InvoiceMaliUS_Data.SarfaslIdForZayeatBes = 0;
                    MessageBox.Show(ex.Message + "\n" + "سرفصل مربوط به سرفصل بستانکاری فاکتور ضایعات یافت نشد");
                }
            }

            //--------Sarfasl For Masrafi Bes
            int SarfaslIdForMasrafiBes = m_SoftwareSettingDA.GetIdByName("SarfaslIdForMasrafiBes");
            if (SarfaslIdForMasrafiBes > 0)
            {
                try
                {
                    SarfaslDATA pSarfaslDATA = m_SarfaslDA.GetById(SarfaslIdForMasrafiBes);
                    this.textBox_SarfaslForMasrafiBes.Text = pSarfaslDATA.SarfaslName;
                    this.label_SarfaslCodeForMasrafiBes.Text = pSarfaslDATA.SarfaslCode;
                    InvoiceMaliUS_Data.SarfaslIdForMasrafiBes = pSarfaslDATA.SarfaslId;
                }
                catch (Exception ex)
                {
                    this.textBox_SarfaslForMasrafiBes.Text = "";
                    this.label_SarfaslCodeForMasrafiBes.Text = "";
                    InvoiceMaliUS_Data.SarfaslIdForMasrafiBes = 0;
                    MessageBox.Show(ex.Message + "\n" + "سرفصل مربوط به سرفصل بستانکاری فاکتور مصرفی یافت نشد");
                }
            }

            // This is set only after every setting and lookup above has run, including lookups
            // that failed and were reset to 0.
            InvoiceMaliUS_Data.Entered = true;
            // Hides option groups according to HomePage.TAG_CODE; any other value leaves every
            // group visible. The values behind a hidden group are still loaded into
            // InvoiceMaliUS_Data above, and hiding only stops the user from editing them.
            switch ((HomePage.TAG_CODE))
            {
                // Codes "10" and "11" hide both the Vaseteh and the Gerd groups.
                case "10":
                case "11":
                    this.uiGroupBox_Vaseteh.Visible = false;
                    this.uiGroupBox_Gerd.Visible = false;
                    break;

                // Codes "20" and "21" hide only the Vaseteh group, leaving the Gerd accounts
                // editable.
                case "20":
                case "21":
                    this.uiGroupBox_Vaseteh.Visible = false;
                    break;


                default:
                    break;
            }


        } // private void InvoiceMali_UserControl_Load(object sender, EventArgs e)

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_UseTaxAvarez_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_KharidTax_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_ForoshTax_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_UseTax_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_UseAvarez_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_UseTax_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_UseAvarez_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_KharidTax_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void checkBox_ForoshTax_EnabledChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unchecking the previously selected button in a group also raises CheckedChanged, so each
        /// radio handler acts only for the button that became checked. radioButton1, 2 and 3 store
        /// codes 1, 2 and 3, the same codes the Load switch maps back.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton1.Checked)
                InvoiceMaliUS_Data.PhiTypeInKharid = 1;

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton2.Checked)
                InvoiceMaliUS_Data.PhiTypeInKharid = 2;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton3.Checked)
                InvoiceMaliUS_Data.PhiTypeInKharid = 3;
        }

        /// <summary>
        /// Stores the flag on every change, whether the box is checked or unchecked.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceMaliUS_Data.LastPriceForForosh = this.checkBox7.Checked;
        }

        /// <summary>
        /// The uiGroupBox6 buttons store AfterKharidOk: radioButton4 stores 1, 5 stores 2 and 6
        /// stores 3, and radioButton11 stores 4 in its own handler further down.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton4.Checked)
                InvoiceMaliUS_Data.AfterKharidOk = 1;
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton5.Checked)
                InvoiceMaliUS_Data.AfterKharidOk = 2;
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton6.Checked)
                InvoiceMaliUS_Data.AfterKharidOk = 3;
        }

        /// <summary>
        /// The uiGroupBox7 buttons store AfterForoshOk: radioButton7 stores 1, 8 stores 2 and 9
        /// stores 3, and radioButton10 stores 4 below. The two groups are separate containers, so
        /// one choice can be checked on each side at the same time.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton7.Checked)
                InvoiceMaliUS_Data.AfterForoshOk = 1;
        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton8.Checked)
                InvoiceMaliUS_Data.AfterForoshOk = 2;
        }

        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton9.Checked)
                InvoiceMaliUS_Data.AfterForoshOk = 3;
        }

        private void checkBox_MoreVaseteh_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceMaliUS_Data.MoreVaseteh = this.checkBox_MoreVaseteh.Checked;
        }

        /// <summary>
        /// Stores the flag and then sets which Peik controls can be used. Turning it off disables
        /// all three Peik options, the amount box and its label. Turning it on enables them all,
        /// then disables the amount box and label again if Mantagheh or MablaghFactor is selected.
        /// HazinehPeikType and HazinehPiek are left unchanged in both cases.
        /// </summary>
        private void checkBox_PriceForVaseteh_CheckedChanged(object sender, EventArgs e)
        {
            InvoiceMaliUS_Data.PriceForVaseteh = this.checkBox_PriceForVaseteh.Checked;
            
            if (!this.checkBox_PriceForVaseteh.Checked)
            {
                this.radioButton_HazinehPeikBySabet.Enabled = false;
                this.numericEditBox_HazinehPeik.Enabled = false;
                this.label1.Enabled = false;
                this.radioButton_HazinehPeikByMantagheh.Enabled = false;
                this.radioButton_HazinehPeikByMablaghFactor.Enabled = false;
            }
            else
            {
                this.radioButton_HazinehPeikBySabet.Enabled = true;
                this.numericEditBox_HazinehPeik.Enabled = true;
                this.label1.Enabled = true;
                this.radioButton_HazinehPeikByMantagheh.Enabled = true;
                this.radioButton_HazinehPeikByMablaghFactor.Enabled = true;

                if (this.radioButton_HazinehPeikByMantagheh.Checked || this.radioButton_HazinehPeikByMablaghFactor.Checked)
                {
                    this.numericEditBox_HazinehPeik.Enabled = false;
                    this.label1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens a search dialog over Sarfasl records and stores the pick as the Daramad Gerd
        /// account.
        /// </summary>
        private void button_SarfaslForDaramadGerdShodeh_Click(object sender, EventArgs e)
        {
            // The text is passed to FindSarfasl as a WHERE clause. It keeps rows with GroupsId 7
            // whose Col_Code is filled while Moien_Code and Tafzili_Code are empty.
            System.Data.DataSet pDataSet = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=7 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            // The dataset is passed with the id, code and name column names, plus the captions
            // shown for the code and name columns.
            DynamicSearchList pDynamicSearchList = new DynamicSearchList(' ', pDataSet, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            // Only an OK result with a positive _ret changes anything. Cancelling keeps the
            // previous account on screen and in the data object.
            if (pDynamicSearchList.ShowDialog() == DialogResult.OK && pDynamicSearchList._ret > 0)
            {
                // The name, code and id that are shown and stored all come from this one GetById
                // result.
                SarfaslDATA pSarfaslDATA = m_SarfaslDA.GetById(pDynamicSearchList._ret);
                this.textBox_SarfaslForDaramadGerdShodeh.Text = pSarfaslDATA.SarfaslName;
                this.label_SarfaslCodeValueForDaramadGerdShodeh.Text = pSarfaslDATA.SarfaslCode;
                InvoiceMaliUS_Data.DaramadIdForGerdShodeh = pSarfaslDATA.SarfaslId;
            }
            pDataSet = null;
        }

        /// <summary>
        /// Follows the same flow for the Hazineh Gerd account. Its filter differs only in using
        /// GroupsId 6, the same filter the Vaseteh commission button uses.
        /// </summary>
        private void button_SarfaslForHazinehGerdShodeh_Click(object sender, EventArgs e)
        {
            System.Data.DataSet pDataSet = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList pDynamicSearchList = new DynamicSearchList(' ', pDataSet, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (pDynamicSearchList.ShowDialog() == DialogResult.OK && pDynamicSearchList._ret > 0)
            {
                SarfaslDATA pSarfaslDATA = m_SarfaslDA.GetById(pDynamicSearchList._ret);
                this.textBox_SarfaslForHazinehGerdShodeh.Text = pSarfaslDATA.SarfaslName;
                this.label_SarfaslCodeValueForHazinehGerdShodeh.Text = pSarfaslDATA.SarfaslCode;
                InvoiceMaliUS_Data.HazinehIdForGerdShodeh = pSarfaslDATA.SarfaslId;
                
            }
            pDataSet = null;
        }

        /// <summary>
        /// The designer sets DecimalDigits to 0 and MaxLength to 10, so the amount is a whole
        /// number of at most ten characters. Load also reaches this handler when it assigns the
        /// stored value.
        /// </summary>
        private void numericEditBox_HazinehPeik_ValueChanged(object sender, EventArgs e)
        {
            InvoiceMaliUS_Data.HazinehPiek = Convert.ToDecimal(this.numericEditBox_HazinehPeik.Value);
        }

        /// <summary>
        /// Selecting Sabet enables the amount box and its label and stores type 0. The Mantagheh
        /// and MablaghFactor handlers disable them and store 1 or 2, matching the Load switch.
        /// </summary>
        private void radioButton_HazinehPeikBySabet_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_HazinehPeikBySabet.Checked)
            {
                this.numericEditBox_HazinehPeik.Enabled = true;
                this.label1.Enabled = true;
                InvoiceMaliUS_Data.HazinehPeikType = 0;
            }
        }

        /// <summary>
        /// Stores type 1. The amount already entered stays in HazinehPiek even though its box is
        /// disabled.
        /// </summary>
        private void radioButton_HazinehPeikByMantagheh_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_HazinehPeikByMantagheh.Checked)
            {
                this.numericEditBox_HazinehPeik.Enabled = false;
                this.label1.Enabled = false;
                InvoiceMaliUS_Data.HazinehPeikType = 1;
            }
        }

        /// <summary>
        /// radioButton10 sits in uiGroupBox7, so it writes the sales-side code 4; radioButton11
        /// below writes the purchase-side code 4.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton10.Checked)
                InvoiceMaliUS_Data.AfterForoshOk = 4;
        }

        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton11.Checked)
                InvoiceMaliUS_Data.AfterKharidOk = 4;
        }

        /// <summary>
        /// Picks the Vaseteh commission account with the same GroupsId 6 filter as the Hazineh Gerd
        /// button. The chosen id replaces the one loaded in Load.
        /// </summary>
        private void button_VasetehHazinehSarfasl_Click(object sender, EventArgs e)
        {
            System.Data.DataSet pDataSet = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=6 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList pDynamicSearchList = new DynamicSearchList(' ', pDataSet, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (pDynamicSearchList.ShowDialog() == DialogResult.OK && pDynamicSearchList._ret > 0)
            {
                SarfaslDATA pSarfaslDATA = m_SarfaslDA.GetById(pDynamicSearchList._ret);
                this.textBox_VasetehHazinehSarfasl.Text = pSarfaslDATA.SarfaslName;
                this.label_VasetehHazinehSarfaslCode.Text = pSarfaslDATA.SarfaslCode;
                InvoiceMaliUS_Data.VasetehHazinehSarfaslId = pSarfaslDATA.SarfaslId;

            }
            pDataSet = null;
        }

        /// <summary>
        /// Works like the Mantagheh handler but stores type 2, and likewise leaves HazinehPiek
        /// untouched.
        /// </summary>
        private void radioButton_HazinehPeikByMablaghFactor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_HazinehPeikByMablaghFactor.Checked)
            {
                this.numericEditBox_HazinehPeik.Enabled = false;
                this.label1.Enabled = false;
                InvoiceMaliUS_Data.HazinehPeikType = 2;
            }
        }

        /// <summary>
        /// Picks the Zayeat credit account from rows with GroupsId 10.
        /// </summary>
        private void button_SarfaslForZayeatBes_Click(object sender, EventArgs e)
        {
            System.Data.DataSet pDataSet = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=10 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList pDynamicSearchList = new DynamicSearchList(' ', pDataSet, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (pDynamicSearchList.ShowDialog() == DialogResult.OK && pDynamicSearchList._ret > 0)
            {
                SarfaslDATA pSarfaslDATA = m_SarfaslDA.GetById(pDynamicSearchList._ret);
                this.textBox_SarfaslForZayeatBes.Text = pSarfaslDATA.SarfaslName;
                this.label_SarfaslCodeForZayeatBes.Text = pSarfaslDATA.SarfaslCode;
                InvoiceMaliUS_Data.SarfaslIdForZayeatBes = pSarfaslDATA.SarfaslId;

            }
            pDataSet = null;
        }

        /// <summary>
        /// Uses the same GroupsId 10 filter as the Zayeat button but stores the result in a
        /// separate field, so the same account may be chosen for both.
        /// </summary>
        private void button_SarfaslForMasrafiBes_Click(object sender, EventArgs e)
        {
            System.Data.DataSet pDataSet = m_SarfaslDA.FindSarfasl(" where dbo.Groups.GroupsId=10 AND Col_Code<>'' AND Moien_Code='' AND Tafzili_Code='' ");
            DynamicSearchList pDynamicSearchList = new DynamicSearchList(' ', pDataSet, "Sarfasl", "SarfaslId", "Sarfaslcode", "کد سرفصل", "SarfaslName", "نام سرفصل");
            if (pDynamicSearchList.ShowDialog() == DialogResult.OK && pDynamicSearchList._ret > 0)
            {
                SarfaslDATA pSarfaslDATA = m_SarfaslDA.GetById(pDynamicSearchList._ret);
                this.textBox_SarfaslForMasrafiBes.Text = pSarfaslDATA.SarfaslName;
                this.label_SarfaslCodeForMasrafiBes.Text = pSarfaslDATA.SarfaslCode;
                InvoiceMaliUS_Data.SarfaslIdForMasrafiBes = pSarfaslDATA.SarfaslId;

            }
            pDataSet = null;
        }






    }//Class
}//namespace
