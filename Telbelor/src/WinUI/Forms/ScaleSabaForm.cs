/*
 * Collects one scale's name, address, model and active flag, and writes them through SabaScaleDA.
 * The constructor chosen sets NewMode, and NewMode decides whether Save inserts or updates. Save
 * validates the fields, asks before saving a repeated address, then copies the fields into
 * SabaScale_Data. After a successful save it rebinds ScaleSabaList's static grid and moves the
 * selection to the saved row.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Entry and edit form of one scale of ScaleSabaList: its model (ModelA 0, ModelB 1), name, address and
    /// whether it is active. uiButton1 saves and clears for the next scale, uiButton2 saves and closes; both
    /// refresh the list's grid, as RadinScaleForm does for its list.
    /// </summary>
    public partial class ScaleSabaForm : BaseForm1
    {
        /// <summary>
        /// Holds the record that Save fills; in edit mode this is the object passed to the
        /// constructor.
        /// </summary>
        public SabaScaleDATA SabaScale_Data;
        private SabaScaleDA m_SabaScaleDA;
        /// <summary>
        /// Set by Save when a field is blank; a text handler clears it once its field has non-blank
        /// text.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// True means a save inserts a new scale, false that it updates SabaScale_Data.
        /// </summary>
        private bool NewMode;

        /// <summary>
        /// New mode starts with model index 0, the scale active and the cursor in the name box.
        /// </summary>
        public ScaleSabaForm()
        {
            InitializeComponent();
            NewMode = true;
            SabaScale_Data = new SabaScaleDATA();
            m_SabaScaleDA = new SabaScaleDA();
            this.Text = "معرفی ترازوی جدید";
            comboBox_Model.SelectedIndex = 0;
            checkBox_IsActive.Checked = true;
            textBox_SabaScaleName.Select();
        }

        /// <summary>
        /// Edit mode fills the controls from the given record, so an untouched save writes the same
        /// values back.
        /// </summary>
        public ScaleSabaForm(SabaScaleDATA mySabaScaleData)
        {
            InitializeComponent();
            NewMode = false;
            m_SabaScaleDA = new SabaScaleDA();
            SabaScale_Data = mySabaScaleData;
            this.Text = "اصلاح مشخصات ترازو";
            FillForm(mySabaScaleData);
            textBox_SabaScaleName.Select();
        }

        private void FillForm(SabaScaleDATA mySabaScaleData)
        {
            textBox_SabaScaleName.Text = mySabaScaleData.SabaScaleName;
            textBox_SabaScaleIp.Text = mySabaScaleData.SabaScaleIp;
            // Any model id other than 1 shows as index 0; for example, an id of 2 appears as
            // ModelA.
            comboBox_Model.SelectedIndex = mySabaScaleData.SabaScaleModelId == 1 ? 1 : 0;
            checkBox_IsActive.Checked = mySabaScaleData.IsActive;
        }

        private void ClearMyForm()
        {
            textBox_SabaScaleName.Text = "";
            textBox_SabaScaleIp.Text = "";
            comboBox_Model.SelectedIndex = 0;
            checkBox_IsActive.Checked = true;
        }

        private void textBox_SabaScaleName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_SabaScaleIp.Select();
            }
        }

        /// <summary>
        /// Enter moves the focus to uiButton1, so a second Enter presses it and saves.
        /// </summary>
        private void textBox_SabaScaleIp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }

        private void textBox_SabaScaleName_TextChanged(object sender, EventArgs e)
        {
            // Text made only of spaces leaves the error icon in place, matching Save's trimmed
            // check.
            if (textBox_SabaScaleName.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_SabaScaleName, "");
            }
        }

        private void textBox_SabaScaleIp_TextChanged(object sender, EventArgs e)
        {
            if (textBox_SabaScaleIp.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_SabaScaleIp, "");
            }
        }

        /// <summary>
        /// Saves the scale; false when a field is missing or the user declines a repeated address.
        /// </summary>
        private bool Save()
        {
            // Both fields are checked before the return, so both error icons can show at once.
            _Error = false;
            if (textBox_SabaScaleName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_SabaScaleName, "لطفا نام ترازو را وارد کنید");
            }
            if (textBox_SabaScaleIp.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_SabaScaleIp, "لطفا آی پی ترازو را وارد کنید");
            }
            if (_Error)
            {
                return false;
            }

            if (NewMode)
            {
                // Only new scales get this check: the trimmed address is compared with each
                // returned scale, and the first match asks once, then breaks.
                foreach (SabaScaleDTO s in m_SabaScaleDA.FindDTO(""))
                {
                    if (s.SabaScaleIp == textBox_SabaScaleIp.Text.Trim())
                    {
                        if (MsgBox.ShowMessage(0, "آی پی ترازو تكراري است . آيا ثبت شود ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) != DialogResult.OK)
                        {
                            return false;
                        }
                        break;
                    }
                }
            }

            // Only the name goes through SafeFarsiStr; the address is stored trimmed, as typed.
            SabaScale_Data.SabaScaleName = SafeFarsiStr(textBox_SabaScaleName.Text.Trim());
            SabaScale_Data.SabaScaleIp = textBox_SabaScaleIp.Text.Trim();
            SabaScale_Data.SabaScaleModelId = comboBox_Model.SelectedIndex == 1 ? 1 : 0;
            SabaScale_Data.IsActive = checkBox_IsActive.Checked;
            if (NewMode)
            {
                m_SabaScaleDA.Insert(SabaScale_Data);
            }
            else
            {
                // A non-zero NetWorkCode shows a message, but Save still goes on and returns true.
                int NetWorkCode = 0;
                m_SabaScaleDA.Update(SabaScale_Data, out NetWorkCode);
                if (NetWorkCode != 0)
                {
                    MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ترازو ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // From here on, a save inserts a new scale instead of updating this one.
                NewMode = true;
            }

            // Rebinds the list's grid using the list's current filter, sort column and sort mode,
            // so ScaleSabaList must have set these static members.
            ScaleSabaList.dv.DataSource = m_SabaScaleDA.FindDTO(ScaleSabaList.myWhereStr + " order by " + ScaleSabaList.ColumnSearch + ScaleSabaList._SortMode);
            // The first row with the saved address is selected and scrolled to the top. When
            // addresses repeat, this can be another scale's row.
            for (int i = 0; i < ScaleSabaList.dv.RowCount; i++)
            {
                if (Convert.ToString(ScaleSabaList.dv.Rows[i].Cells["SabaScaleIp"].Value) == SabaScale_Data.SabaScaleIp)
                {
                    ScaleSabaList.dv.CurrentCell = ScaleSabaList.dv.Rows[i].Cells[ScaleSabaList.ColumnSearch];
                    ScaleSabaList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
            return true;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                ClearMyForm();
                // A fresh record keeps the next save from writing over the one just saved.
                SabaScale_Data = new SabaScaleDATA();
                textBox_SabaScaleName.Select();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (Save())
            {
                this.Close();
            }
        }
    }
}
