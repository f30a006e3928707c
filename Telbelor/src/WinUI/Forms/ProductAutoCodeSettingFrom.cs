/*
 * Edits how automatic product codes are built: one grid row per known part, with its selection,
 * priority and length, plus the formula switch and the digit count. The constructor reads both
 * settings, lists the given saved rows first, and then appends every missing part unselected. OK
 * turns every row into a ProductAutoCodeSettingDATA and refuses to save if a selected part lacks a
 * positive length. Otherwise it stores the rows and both settings and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// The formula of the automatic product code that ProductForm and ProductsList build: which parts it is made
    /// of (IsSelect), in which order (Priority) and how many characters each takes (Length), kept in
    /// ProductAutoCodeSetting; with the two settings the builders read beside it, UseFormulForAutoProductCode and
    /// NoOfDigitDeleteFromRigthPrice.
    /// </summary>
    public partial class ProductAutoCodeSettingFrom : BaseForm1
    {
        /// <summary>
        /// The part names the code builders know, with their captions, in their first order.
        /// </summary>
        private static readonly string[,] Parts =
        {
            { "ProductMainGroupCode", "کد گروه اصلی" },
            { "ProductSubGroupCode", "کد گروه فرعی" },
            { "ProductId", "شماره ثابت کالا" },
            { "CountryCode", "کد کشور" },
            { "BrandCode", "کد برند" },
            { "TaminkonandehCode", "کد تامین کننده" },
            { "TaminkonandehBarcode", "بارکد تامین کننده" },
            { "ProductSizeCode", "کد سایز" },
            { "ProductColorCode", "کد رنگ" },
            { "PurchasePrice", "قیمت خرید" },
            { "SalePrice", "قیمت فروش" },
        };

        private ProductAutoCodeSettingDA m_ProductAutoCodeSettingDA;
        private SoftwareSettingDA m_SoftwareSettingDA;

        /// <summary>
        /// With no saved rows, the grid lists every part in Parts order, unselected, with
        /// priorities 1 to 11 and length 0.
        /// </summary>
        public ProductAutoCodeSettingFrom() : this(new List<ProductAutoCodeSettingDATA>())
        {
        }

        public ProductAutoCodeSettingFrom(IList<ProductAutoCodeSettingDATA> settings)
        {
            InitializeComponent();
            m_ProductAutoCodeSettingDA = new ProductAutoCodeSettingDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            this.Text = "تنظیمات کد اتوماتیک کالا";

            checkBox_UseFormul.Checked = m_SoftwareSettingDA.GetBoolByName("UseFormulForAutoProductCode");
            // The value is clamped to 0..9 (the control's Maximum), because NumericUpDown throws
            // when Value falls outside its range. A stored 12 shows as 9, and a stored -1 as 0.
            numericUpDown_NoOfDigit.Value = Math.Max(0, Math.Min(numericUpDown_NoOfDigit.Maximum, m_SoftwareSettingDA.GetIdByName("NoOfDigitDeleteFromRigthPrice")));

            // The saved parts in their order, then the parts not saved yet.
            List<string> added = new List<string>();
            foreach (ProductAutoCodeSettingDATA s in settings)
            {
                string caption = CaptionOf(s.Name);
                // Unknown names have no caption and are left out; for a repeated name, only its
                // first row is kept.
                if (caption == null || added.Contains(s.Name)) continue;
                dataGridView1.Rows.Add(s.Name, caption, s.IsSelect, s.Priority, s.Length);
                added.Add(s.Name);
            }
            for (int i = 0; i < Parts.GetLength(0); i++)
            {
                if (added.Contains(Parts[i, 0])) continue;
                // Each missing part gets the next row number as its priority: after three saved
                // rows, it gets 4, then 5. AllowUserToAddRows is false, so Rows.Count counts only
                // part rows.
                dataGridView1.Rows.Add(Parts[i, 0], Parts[i, 1], false, dataGridView1.Rows.Count + 1, 0);
            }
        }

        private static string CaptionOf(string name)
        {
            // Exact, case-sensitive match on the part name; returns null when nothing matches.
            for (int i = 0; i < Parts.GetLength(0); i++)
            {
                if (Parts[i, 0] == name) return Parts[i, 1];
            }
            return null;
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Raised when Priority or PartLength, both typed as int, gets a value that cannot be
            // converted. This message replaces the grid's default error dialog.
            MessageBox.Show("لطفا عدد وارد کنید");
            e.Cancel = true;
        }

        private void ProductAutoCodeSettingFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                uiButton1_Click(sender, e);
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Commits a cell still in edit, so a value that was typed but not yet left is read
            // below.
            dataGridView1.EndEdit();

            List<ProductAutoCodeSettingDATA> list = new List<ProductAutoCodeSettingDATA>();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                ProductAutoCodeSettingDATA s = new ProductAutoCodeSettingDATA();
                s.Name = Convert.ToString(r.Cells["PartName"].Value);
                // An empty cell converts to false or 0, so a selected part with an empty length is
                // caught by the check below.
                s.IsSelect = Convert.ToBoolean(r.Cells["IsSelect"].Value);
                s.Priority = Convert.ToInt32(r.Cells["Priority"].Value);
                s.Length = Convert.ToInt32(r.Cells["PartLength"].Value);
                // One selected part without a positive length stops the whole save: nothing is
                // stored, and focus moves to that length cell. Unselected parts are saved with
                // whatever length they have.
                if (s.IsSelect && s.Length <= 0)
                {
                    MsgBox.ShowMessage(0, "لطفا طول " + Convert.ToString(r.Cells["Caption"].Value) + " را وارد کنید", " ", "تایید", "", "",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    dataGridView1.CurrentCell = r.Cells["PartLength"];
                    return;
                }
                list.Add(s);
            }

            // The rows are stored first, then the two settings; the form closes with OK only after
            // all three calls.
            m_ProductAutoCodeSettingDA.Insert(list);
            m_SoftwareSettingDA.UpdateBool("UseFormulForAutoProductCode", checkBox_UseFormul.Checked);
            m_SoftwareSettingDA.UpdateId("NoOfDigitDeleteFromRigthPrice", Convert.ToInt32(numericUpDown_NoOfDigit.Value));

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
