/*
 * Lets the user choose which parts go into a detailed sales and sales-return summary SMS, storing
 * each choice as a boolean under a string key through SoftwareSettingDA. The shop-name,
 * report-title and report-conditions boxes each use one fixed key. The eighteen column check boxes
 * are shared by the three rows offered in comboBox_SelectRow, and each column's key ends in F, Y
 * or E for items 0, 1 and 2. The constructor loads the row-0 values, the combo handler reloads the
 * column boxes for the chosen row, and every CheckedChanged handler writes its box to storage at
 * once, so there is no separate save step.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class KholasehFYWithDetailSMSSettingForm : BaseForm1
    {
        /// <summary>
        /// Settings store used by the constructor and by every handler. It must be assigned before
        /// any box's Checked is set, because the CheckedChanged handlers call it.
        /// </summary>
        SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// Loads the stored values into the boxes. InitializeComponent has already attached the
        /// CheckedChanged handlers, so an assignment that moves a box off its designer default of
        /// unchecked fires that handler, which writes the value just read back under the same key.
        /// A stored false leaves the box unchanged and triggers no write.
        /// </summary>
        public KholasehFYWithDetailSMSSettingForm()
        {
            InitializeComponent();
            // Created after InitializeComponent but before the first Checked assignment, because
            // the write-back handlers fired by those assignments would otherwise find a null
            // field.
            m_SoftwareSettingDA = new SoftwareSettingDA();
            // Setting the index in code does not raise SelectionChangeCommitted, so the column
            // boxes are filled from the F keys below rather than by the combo handler. Setting it
            // first also makes the handlers fired during loading write to the F keys, instead of
            // falling through their switch with index -1.
            comboBox_SelectRow.SelectedIndex = 0;
            // The three header options are not per row. They are read only here and are left as
            // they are when the user picks another row.
            this.checkBox_KholasehFYSMSMyName.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSMyName");
            this.checkBox_KholasehFYSMSTitle.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSTitle");
            this.checkBox_KholasehFYSMSConditions.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSConditions");
            // The eighteen column boxes start from the F keys, matching item 0 selected above. For
            // example, a stored true for KholasehFYSMSSumFewF checks its box, and its handler
            // stores true again under that same key.
            this.checkBox_KholasehFYSMSColTypeF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSColTypeF");
            this.checkBox_KholasehFYSMSSumFewF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewF");
            this.checkBox_KholasehFYSMSSumSubTotalPriceF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumSubTotalPriceF");
            this.checkBox_KholasehFYSMSSumTakhfifSatriF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTakhfifSatriF");
            this.checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithRowDiscountF");
            this.checkBox_KholasehFYSMSSumMaliatiF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumMaliatiF");
            this.checkBox_KholasehFYSMSSumAvarezF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumAvarezF");
            this.checkBox_KholasehFYSMSSumTotalPriceF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceF");
            this.checkBox_KholasehFYSMSTakhfifKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSTakhfifKolliF");
            this.checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithTotalDiscountF");
            this.checkBox_KholasehFYSMSEzafatKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSEzafatKolliF");
            this.checkBox_KholasehFYSMSKhalesKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSKhalesKolliF");
            this.checkBox_KholasehFYSMSSumFNaghdF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNaghdF");
            this.checkBox_KholasehFYSMSSumFcartF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFcartF");
            this.checkBox_KholasehFYSMSSumFCheckF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFCheckF");
            this.checkBox_KholasehFYSMSSumFNesiehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNesiehF");
            this.checkBox_KholasehFYSMSSumGerdShodehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumGerdShodehF");
            this.checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceAfterGerdshodehF");
        }

        /// <summary>
        /// Runs when the form first loads, after the constructor has already filled every box.
        /// </summary>
        private void KholasehFYWithDetailSMSSettingForm_Load(object sender, EventArgs e)
        {
            // Hides toolStrip1 and shrinks the form by the strip's height so no empty band is
            // left. For example, a form 500 pixels tall with a 25-pixel strip ends up 475 pixels
            // tall.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
        }

        /// <summary>
        /// Reloads the eighteen column boxes from the keys of the row the user just committed and
        /// retitles the group box to match. The combo already reports the new index while these
        /// assignments run. Any box whose value changes therefore fires its handler, which stores
        /// the same value back under the new row's key, and the previous row's keys keep what was
        /// last written. An index outside 0 to 2 matches no case and leaves the boxes as they were.
        /// </summary>
        private void comboBox_SelectRow_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                // Item 0 maps to keys ending in F, the same set the constructor loads.
                case 0:
                    uiGroupBox_ColSetting.Text = "تنظیم ستونهای سطر فروش";
                    checkBox_KholasehFYSMSColTypeF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSColTypeF");
                    checkBox_KholasehFYSMSSumFewF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewF");
                    checkBox_KholasehFYSMSSumSubTotalPriceF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumSubTotalPriceF");
                    checkBox_KholasehFYSMSSumTakhfifSatriF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTakhfifSatriF");
                    checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithRowDiscountF");
                    checkBox_KholasehFYSMSSumMaliatiF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumMaliatiF");
                    checkBox_KholasehFYSMSSumAvarezF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumAvarezF");
                    checkBox_KholasehFYSMSSumTotalPriceF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceF");
                    checkBox_KholasehFYSMSTakhfifKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSTakhfifKolliF");
                    checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithTotalDiscountF");
                    checkBox_KholasehFYSMSEzafatKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSEzafatKolliF");
                    checkBox_KholasehFYSMSKhalesKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSKhalesKolliF");
                    checkBox_KholasehFYSMSSumFNaghdF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNaghdF");
                    checkBox_KholasehFYSMSSumFcartF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFcartF");
                    checkBox_KholasehFYSMSSumFCheckF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFCheckF");
                    checkBox_KholasehFYSMSSumFNesiehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNesiehF");
                    checkBox_KholasehFYSMSSumGerdShodehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumGerdShodehF");
                    checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceAfterGerdshodehF");
                    break;
                // Item 1 maps to keys ending in Y. For example, checking the SumFew box while this
                // row is chosen stores true under KholasehFYSMSSumFewY and leaves
                // KholasehFYSMSSumFewF untouched.
                case 1:
                    uiGroupBox_ColSetting.Text = "تنظیم ستونهای سطر برگشت از فروش";
                    checkBox_KholasehFYSMSColTypeF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSColTypeY");
                    checkBox_KholasehFYSMSSumFewF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewY");
                    checkBox_KholasehFYSMSSumSubTotalPriceF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumSubTotalPriceY");
                    checkBox_KholasehFYSMSSumTakhfifSatriF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTakhfifSatriY");
                    checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithRowDiscountY");
                    checkBox_KholasehFYSMSSumMaliatiF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumMaliatiY");
                    checkBox_KholasehFYSMSSumAvarezF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumAvarezY");
                    checkBox_KholasehFYSMSSumTotalPriceF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceY");
                    checkBox_KholasehFYSMSTakhfifKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSTakhfifKolliY");
                    checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithTotalDiscountY");
                    checkBox_KholasehFYSMSEzafatKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSEzafatKolliY");
                    checkBox_KholasehFYSMSKhalesKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSKhalesKolliY");
                    checkBox_KholasehFYSMSSumFNaghdF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNaghdY");
                    checkBox_KholasehFYSMSSumFcartF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFcartY");
                    checkBox_KholasehFYSMSSumFCheckF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFCheckY");
                    checkBox_KholasehFYSMSSumFNesiehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNesiehY");
                    checkBox_KholasehFYSMSSumGerdShodehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumGerdShodehY");
                    checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceAfterGerdshodehY");
                    break;
                // Item 2 maps to keys ending in E. The assignment order here matches the other two
                // branches, box for box.
                case 2:
                    uiGroupBox_ColSetting.Text = "تنظیم ستونهای سطر خالص";
                    checkBox_KholasehFYSMSColTypeF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSColTypeE");
                    checkBox_KholasehFYSMSSumFewF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewE");
                    checkBox_KholasehFYSMSSumSubTotalPriceF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumSubTotalPriceE");
                    checkBox_KholasehFYSMSSumTakhfifSatriF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTakhfifSatriE");
                    checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithRowDiscountE");
                    checkBox_KholasehFYSMSSumMaliatiF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumMaliatiE");
                    checkBox_KholasehFYSMSSumAvarezF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumAvarezE");
                    checkBox_KholasehFYSMSSumTotalPriceF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceE");
                    checkBox_KholasehFYSMSTakhfifKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSTakhfifKolliE");
                    checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFewInvoiceWithTotalDiscountE");
                    checkBox_KholasehFYSMSEzafatKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSEzafatKolliE");
                    checkBox_KholasehFYSMSKhalesKolliF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSKhalesKolliE");
                    checkBox_KholasehFYSMSSumFNaghdF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNaghdE");
                    checkBox_KholasehFYSMSSumFcartF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFcartE");
                    checkBox_KholasehFYSMSSumFCheckF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFCheckE");
                    checkBox_KholasehFYSMSSumFNesiehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumFNesiehE");
                    checkBox_KholasehFYSMSSumGerdShodehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumGerdShodehE");
                    checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.Checked = m_SoftwareSettingDA.GetBoolByName("KholasehFYSMSSumTotalPriceAfterGerdshodehE");
                    break;
            }
        }

        /// <summary>
        /// Header option with one key shared by all rows, saved on every change, including the
        /// change caused by loading in the constructor.
        /// </summary>
        private void checkBox_KholasehFYSMSMyName_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("KholasehFYSMSMyName", checkBox_KholasehFYSMSMyName.Checked);
        }

        /// <summary>
        /// Same pattern as the shop-name box: a fixed key and an immediate save, with no regard to
        /// the selected row.
        /// </summary>
        private void checkBox_KholasehFYSMSTitle_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("KholasehFYSMSTitle", checkBox_KholasehFYSMSTitle.Checked);
        }

        /// <summary>
        /// Also a single fixed key. The combo's current row has no effect on this write.
        /// </summary>
        private void checkBox_KholasehFYSMSConditions_CheckedChanged(object sender, EventArgs e)
        {
            m_SoftwareSettingDA.UpdateBool("KholasehFYSMSConditions", checkBox_KholasehFYSMSConditions.Checked);
        }

        /// <summary>
        /// Column handler: the key is picked from the combo's current index, so one box edits three
        /// stored settings. With item 2 chosen, unchecking the box stores false under
        /// KholasehFYSMSColTypeE.
        /// </summary>
        private void checkBox_KholasehFYSMSColTypeF_CheckedChanged(object sender, EventArgs e)
        {
            // There is no default case. With an index outside 0 to 2, the change shows on screen
            // but is not stored.
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSColTypeF", checkBox_KholasehFYSMSColTypeF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSColTypeY", checkBox_KholasehFYSMSColTypeF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSColTypeE", checkBox_KholasehFYSMSColTypeF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Same F/Y/E routing as the other column boxes. It also runs during the reloads in the
        /// constructor and in the combo handler whenever they change this box.
        /// </summary>
        private void checkBox_KholasehFYSMSSumFewF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFewF", checkBox_KholasehFYSMSSumFewF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFewY", checkBox_KholasehFYSMSSumFewF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFewE", checkBox_KholasehFYSMSSumFewF.Checked);
                    break;
            }
        }

        /// <summary>
        /// The keys for this box differ only in their last letter. The case numbers must stay
        /// aligned with the combo's item order, or one row's value would be stored under another
        /// row's key.
        /// </summary>
        private void checkBox_KholasehFYSMSSumTakhfifSatriF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumTakhfifSatriF", checkBox_KholasehFYSMSSumTakhfifSatriF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumTakhfifSatriY", checkBox_KholasehFYSMSSumTakhfifSatriF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumTakhfifSatriE", checkBox_KholasehFYSMSSumTakhfifSatriF.Checked);
                    break;
            }
        }

        /// <summary>
        /// With item 1 chosen, checking this box stores true under KholasehFYSMSSumSubTotalPriceY,
        /// while the F and E keys keep their values.
        /// </summary>
        private void checkBox_KholasehFYSMSSumSubTotalPriceF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumSubTotalPriceF", checkBox_KholasehFYSMSSumSubTotalPriceF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumSubTotalPriceY", checkBox_KholasehFYSMSSumSubTotalPriceF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumSubTotalPriceE", checkBox_KholasehFYSMSSumSubTotalPriceF.Checked);
                    break;
            }
        }

        /// <summary>
        /// These key names must match, character for character, the ones read in the constructor
        /// and in the combo handler, or a saved value would never be shown again.
        /// </summary>
        private void checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFewInvoiceWithRowDiscountF", checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFewInvoiceWithRowDiscountY", checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFewInvoiceWithRowDiscountE", checkBox_KholasehFYSMSSumFewInvoiceWithRowDiscountF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Per-row Maliati setting. Nothing is read back after the write, so the box stays the only
        /// view of the value until its row is reloaded.
        /// </summary>
        private void checkBox_KholasehFYSMSSumMaliatiF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumMaliatiF", checkBox_KholasehFYSMSSumMaliatiF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumMaliatiY", checkBox_KholasehFYSMSSumMaliatiF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumMaliatiE", checkBox_KholasehFYSMSSumMaliatiF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Per-row Avarez setting, routed by the same three-way switch on the combo's index.
        /// </summary>
        private void checkBox_KholasehFYSMSSumAvarezF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumAvarezF", checkBox_KholasehFYSMSSumAvarezF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumAvarezY", checkBox_KholasehFYSMSSumAvarezF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumAvarezE", checkBox_KholasehFYSMSSumAvarezF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Adding a fourth combo item would need a new case here, in every other column handler,
        /// and a new branch in the combo handler; otherwise that row would neither load nor store.
        /// </summary>
        private void checkBox_KholasehFYSMSSumTotalPriceF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumTotalPriceF", checkBox_KholasehFYSMSSumTotalPriceF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumTotalPriceY", checkBox_KholasehFYSMSSumTotalPriceF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumTotalPriceE", checkBox_KholasehFYSMSSumTotalPriceF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Per-row TakhfifKolli setting. Its F key is also the one loaded at construction, so row 0
        /// is what the user first sees.
        /// </summary>
        private void checkBox_KholasehFYSMSTakhfifKolliF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSTakhfifKolliF", checkBox_KholasehFYSMSTakhfifKolliF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSTakhfifKolliY", checkBox_KholasehFYSMSTakhfifKolliF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSTakhfifKolliE", checkBox_KholasehFYSMSTakhfifKolliF.Checked);
                    break;
            }
        }

        /// <summary>
        /// With item 0 chosen, this writes KholasehFYSMSSumFewInvoiceWithTotalDiscountF, the same
        /// key the constructor reads for this box.
        /// </summary>
        private void checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFewInvoiceWithTotalDiscountF", checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFewInvoiceWithTotalDiscountY", checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFewInvoiceWithTotalDiscountE", checkBox_KholasehFYSMSSumFewInvoiceWithTotalDiscountF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Per-row EzafatKolli setting, stored as soon as the box changes.
        /// </summary>
        private void checkBox_KholasehFYSMSEzafatKolliF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSEzafatKolliF", checkBox_KholasehFYSMSEzafatKolliF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSEzafatKolliY", checkBox_KholasehFYSMSEzafatKolliF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSEzafatKolliE", checkBox_KholasehFYSMSEzafatKolliF.Checked);
                    break;
            }
        }

        /// <summary>
        /// A change fired during a row reload stores the value that was just read, so reloading a
        /// row leaves its stored settings as they were.
        /// </summary>
        private void checkBox_KholasehFYSMSKhalesKolliF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSKhalesKolliF", checkBox_KholasehFYSMSKhalesKolliF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSKhalesKolliY", checkBox_KholasehFYSMSKhalesKolliF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSKhalesKolliE", checkBox_KholasehFYSMSKhalesKolliF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Per-row SumFNaghd setting, routed by suffix like the other column boxes.
        /// </summary>
        private void checkBox_KholasehFYSMSSumFNaghdF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFNaghdF", checkBox_KholasehFYSMSSumFNaghdF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFNaghdY", checkBox_KholasehFYSMSSumFNaghdF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFNaghdE", checkBox_KholasehFYSMSSumFNaghdF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Per-row SumFcart setting. The key's spelling here must match the one used when loading.
        /// </summary>
        private void checkBox_KholasehFYSMSSumFcartF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFcartF", checkBox_KholasehFYSMSSumFcartF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFcartY", checkBox_KholasehFYSMSSumFcartF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFcartE", checkBox_KholasehFYSMSSumFcartF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Per-row SumFCheck setting. Each case writes exactly one key.
        /// </summary>
        private void checkBox_KholasehFYSMSSumFCheckF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFCheckF", checkBox_KholasehFYSMSSumFCheckF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFCheckY", checkBox_KholasehFYSMSSumFCheckF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFCheckE", checkBox_KholasehFYSMSSumFCheckF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Per-row SumFNesieh setting, written immediately with the box's new state.
        /// </summary>
        private void checkBox_KholasehFYSMSSumFNesiehF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFNesiehF", checkBox_KholasehFYSMSSumFNesiehF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFNesiehY", checkBox_KholasehFYSMSSumFNesiehF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumFNesiehE", checkBox_KholasehFYSMSSumFNesiehF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Per-row SumGerdShodeh setting. Selecting a row does not write anything by itself; only
        /// box changes do.
        /// </summary>
        private void checkBox_KholasehFYSMSSumGerdShodehF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumGerdShodehF", checkBox_KholasehFYSMSSumGerdShodehF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumGerdShodehY", checkBox_KholasehFYSMSSumGerdShodehF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumGerdShodehE", checkBox_KholasehFYSMSSumGerdShodehF.Checked);
                    break;
            }
        }

        /// <summary>
        /// Last column box. Like the others, its three keys differ only in the final letter:
        /// ...AfterGerdshodehF, ...AfterGerdshodehY and ...AfterGerdshodehE for items 0, 1 and 2.
        /// </summary>
        private void checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF_CheckedChanged(object sender, EventArgs e)
        {
            switch (comboBox_SelectRow.SelectedIndex)
            {
                case 0:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumTotalPriceAfterGerdshodehF", checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.Checked);
                    break;
                case 1:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumTotalPriceAfterGerdshodehY", checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.Checked);
                    break;
                case 2:
                    m_SoftwareSettingDA.UpdateBool("KholasehFYSMSSumTotalPriceAfterGerdshodehE", checkBox_KholasehFYSMSSumTotalPriceAfterGerdshodehF.Checked);
                    break;
            }
        }
    }
}
