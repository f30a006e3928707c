/*
 * Lets the user create or edit a region (name, code and a HazinehPeik amount) and saves it through
 * RegionDA. The parameterless constructor opens in insert mode with a suggested code, and the
 * other constructor loads a given record in edit mode. Both save buttons run the same checks: name
 * and code must be non-blank, a duplicate name can be accepted after a prompt, and a duplicate
 * code always blocks the save. After a save, the shared RegionList grid is reloaded with its
 * current filter and sort and scrolled to the saved row. The navigation buttons move that grid's
 * current row and load the matching region into the form in edit mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model;
using Janus.Windows.GridEX;
using Telbelor.WinUI.Lists;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class RegionForm : BaseForm1
    {
        /// <summary>
        /// The record being edited or created. Navigation replaces it with a record fetched by id,
        /// and a save with uiButton1 replaces it with a fresh instance.
        /// </summary>
        public Model.Data.RegionDATA MyRegion;
        RegionDA m_RegionDA;
        bool _Error;
        /// <summary>
        /// Chooses Insert or Update on save, and whether the duplicate queries exclude the current
        /// RegionId.
        /// </summary>
        bool NewMode;

        #region New Code
        /// <summary>
        /// Insert mode. MyRegion starts as an empty record and only receives values from the
        /// controls when a save passes validation.
        /// </summary>
        public RegionForm()
        {
            InitializeComponent();

            NewMode = true;
            m_RegionDA = new RegionDA();
            this.Text = "معرفي منطقه";
            MyRegion = new Telbelor.Model.Data.RegionDATA();
            // RegionDA suggests the next code. If it returns an empty string, the code falls back
            // to "1" so the required code box is never blank on open.
            textBox_RegionCode.Text = m_RegionDA.RetRegionCode();
            if (textBox_RegionCode.Text == "")
            {
                textBox_RegionCode.Text = "1";
            }
        }

        /// <summary>
        /// Edit mode for an existing record. The region passed in is kept as MyRegion, not copied,
        /// so a save writes into the caller's object.
        /// </summary>
        public RegionForm(Telbelor.Model.Data.RegionDATA Region)
        {
            InitializeComponent();

            NewMode = false;

            this.Text = "اصلاح منطقه";

            m_RegionDA = new RegionDA();
            MyRegion = Region;

            FillForm(MyRegion);
            textBox_RegionName.Select();
        }
        #endregion New Code

        #region New Methods

        /// <summary>
        /// Copies the record's three fields into the controls. Used by the edit constructor and by
        /// every navigation button.
        /// </summary>
        private void FillForm(Telbelor.Model.Data.RegionDATA _MyRegion)
        {
            textBox_RegionCode.Text = _MyRegion.RegionCode;
            textBox_RegionName.Text = _MyRegion.RegionName;
            numericEditBox_HazinehPeik.Value = _MyRegion.HazinehPeik;
        }

        /// <summary>
        /// Resets the controls for another new entry, using the same code suggestion and "1"
        /// fallback as the parameterless constructor.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_RegionName.Text = "";
            textBox_RegionCode.Text = m_RegionDA.RetRegionCode();
            if (textBox_RegionCode.Text == "")
            {
                textBox_RegionCode.Text = "1";
            }
            numericEditBox_HazinehPeik.Value = 0;
        }

        #endregion New Methods

        #region New Form Events

        private void RegionForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the name error as soon as the text is non-blank. Blank text leaves any existing
        /// error in place until the next save attempt.
        /// </summary>
        private void textBox_RegionName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_RegionName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_RegionName, "");
                _Error = false;
            }
        }

        /// <summary>
        /// Saves the form and keeps it open for another entry. Checks run in order, and the first
        /// failure returns without touching the database.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;
            // Trim means a name made only of spaces counts as blank and stops the save here.
            if (textBox_RegionName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_RegionName, "لطفا نام منطقه را وارد کنید");
                return;
            }
            if (textBox_RegionCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_RegionCode, "لطفا کد نام منطقه را وارد کنید");
                return;
            }

            bool goodToGo = true;


            if (NewMode)
            {
                // Doubling each single quote keeps the entered text inside the quoted value of the
                // where clause. For example, a'b is sent as a''b.
                IList<RegionDTO> listFound = m_RegionDA.FindDTO(" where RegionName='" + textBox_RegionName.Text.Replace("'", "''") + "'");
                // A duplicate name is only a warning. OK keeps goodToGo true; Cancel sets it
                // false, which skips both the code check and the save without any further message.
                if (listFound.Count > 0)
                {
                    string msg = "نام منطقه تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        goodToGo = true;
                    }
                    else
                    {
                        goodToGo = false;
                    }
                }



                if (goodToGo)
                {
                    // A duplicate code is never allowed. The user is told to change it, and the
                    // method returns before anything is written.
                    IList<RegionDTO> listFound2 = m_RegionDA.FindDTO(" where RegionCode='" + textBox_RegionCode.Text.Replace("'", "''") + "'");
                    if (listFound2.Count > 0)
                    {
                        string msg2 = "کد نام منطقه تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, msg2, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        goodToGo = false;
                        return;
                    }
                }

            }
            else
            {
                // In edit mode, both duplicate queries add RegionId <> the current id, so a region
                // does not match itself when its name or code is unchanged.
                IList<RegionDTO> listFound = m_RegionDA.FindDTO(" where RegionId <> " + MyRegion.RegionId + " AND RegionName='" + textBox_RegionName.Text.Replace("'", "''") + "'");
                if (listFound.Count > 0)
                {
                    string msg = "نام منطقه تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        goodToGo = true;
                    }
                    else
                    {
                        goodToGo = false;
                    }
                }





                if (goodToGo)
                {
                    IList<RegionDTO> listFound2 = m_RegionDA.FindDTO(" where RegionId <> " + MyRegion.RegionId + " AND RegionCode='" + textBox_RegionCode.Text.Replace("'", "''") + "'");
                    if (listFound2.Count > 0)
                    {
                        string msg2 = "کد نام منطقه تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, msg2, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        goodToGo = false;
                        return;
                    }
                }

            }


            if (goodToGo)
            {

                // Holds the id of the row to reselect after the grid reloads. An update keeps the
                // existing id, and an insert overwrites it with the value Insert returns.
                int aaa = MyRegion.RegionId;
                MyRegion.RegionName = SafeFarsiStr(textBox_RegionName.Text);
                MyRegion.RegionCode = SafeFarsiStr(textBox_RegionCode.Text);
                // The numeric box is set with DecimalDigits 0 in the designer, so the stored
                // amount is a whole number.
                MyRegion.HazinehPeik = Convert.ToDecimal(numericEditBox_HazinehPeik.Value);

                if (NewMode == true)
                {
                    aaa = m_RegionDA.Insert(MyRegion);

                }
                else
                {
                    int _forceUpdate = 0;
                    // A non-zero _forceUpdate triggers a warning that another user changed the
                    // row. The method still goes on to reload the grid and clear the form.
                    m_RegionDA.Update(MyRegion, out _forceUpdate);
                    if (_forceUpdate != 0)
                    {
                        MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // Switches the form back to insert mode after an edit, so that, together with
                    // the new MyRegion below, the next save inserts a new record.
                    NewMode = true;
                }

                // Re-queries with the list's current where clause, sort column and sort direction,
                // so the grid keeps the user's filter and order after the save.
                RegionList.dv.DataSource = m_RegionDA.FindDTO(RegionList.myWhereStr + " Order by " + RegionList.ColumnSearch + RegionList._SortMode);

                // Scans for the saved row by RegionId and makes it current and the first visible
                // row. For example, if Insert returned 42, the row whose RegionId cell is 42 is
                // selected. If no row matches, for instance because the filter hides it, the grid
                // is left as loaded.
                for (int i = 0; i < RegionList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(RegionList.dv.Rows[i].Cells["RegionId"].Value) == aaa)
                    {
                        RegionList.dv.CurrentCell = RegionList.dv.Rows[i].Cells[RegionList.ColumnSearch];
                        RegionList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }

                ClearMyForm();
                // A fresh instance keeps the next save from writing into the record that was just
                // stored.
                MyRegion = new Telbelor.Model.Data.RegionDATA();

                textBox_RegionName.Select();
            }
        }

        /// <summary>
        /// Same validation, duplicate checks, save and grid refresh as uiButton1_Click, but the
        /// form closes afterwards instead of clearing.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;
            if (textBox_RegionName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_RegionName, "لطفا نام منطقه را وارد کنید");
                return;
            }
            if (textBox_RegionCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_RegionCode, "لطفا کد نام منطقه را وارد کنید");
                return;
            }

            bool goodToGo = true;


            if (NewMode)
            {
                IList<RegionDTO> listFound = m_RegionDA.FindDTO(" where RegionName='" + textBox_RegionName.Text.Replace("'", "''") + "'");
                if (listFound.Count > 0)
                {
                    string msg = "نام منطقه تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        goodToGo = true;
                    }
                    else
                    {
                        goodToGo = false;
                    }
                }



                if (goodToGo)
                {
                    IList<RegionDTO> listFound2 = m_RegionDA.FindDTO(" where RegionCode='" + textBox_RegionCode.Text.Replace("'", "''") + "'");
                    if (listFound2.Count > 0)
                    {
                        string msg2 = "کد نام منطقه تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, msg2, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        goodToGo = false;
                        return;
                    }
                }

            }






            else
            {
                IList<RegionDTO> listFound = m_RegionDA.FindDTO(" where RegionId <> " + MyRegion.RegionId + " AND RegionName='" + textBox_RegionName.Text.Replace("'", "''") + "'");
                if (listFound.Count > 0)
                {
                    string msg = "نام منطقه تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        goodToGo = true;
                    }
                    else
                    {
                        goodToGo = false;
                    }
                }





                if (goodToGo)
                {
                    IList<RegionDTO> listFound2 = m_RegionDA.FindDTO(" where RegionId <> " + MyRegion.RegionId + " AND RegionCode='" + textBox_RegionCode.Text.Replace("'", "''") + "'");
                    if (listFound2.Count > 0)
                    {
                        string msg2 = "کد نام منطقه تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, msg2, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        goodToGo = false;
                        return;
                    }
                }

            }



            if (goodToGo)
            {

                int aaa = MyRegion.RegionId;
                MyRegion.RegionName = SafeFarsiStr(textBox_RegionName.Text);
                MyRegion.RegionCode = SafeFarsiStr(textBox_RegionCode.Text);
                MyRegion.HazinehPeik = Convert.ToDecimal(numericEditBox_HazinehPeik.Value);

                if (NewMode == true)
                {
                    aaa = m_RegionDA.Insert(MyRegion);

                }
                else
                {
                    int _forceUpdate = 0;
                    m_RegionDA.Update(MyRegion, out _forceUpdate);
                    if (_forceUpdate != 0)
                    {
                        MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ردیف ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    NewMode = true;
                }

                RegionList.dv.DataSource = m_RegionDA.FindDTO(RegionList.myWhereStr + " Order by " + RegionList.ColumnSearch + RegionList._SortMode);

                for (int i = 0; i < RegionList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(RegionList.dv.Rows[i].Cells["RegionId"].Value) == aaa)
                    {
                        RegionList.dv.CurrentCell = RegionList.dv.Rows[i].Cells[RegionList.ColumnSearch];
                        RegionList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }


                // The form closes only on a completed save. Every failed check returns earlier and
                // leaves the form open.
                this.Close();
            }
        }
        /// <summary>
        /// Jumps to the grid's last row and loads that region for editing. The RowCount guard skips
        /// the jump when the grid is empty.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RegionList.dv.RowCount > 0)
            {
                NewMode = false;
                int aaa = RegionList.dv.CurrentRow.Index;
                // Setting CurrentCell moves CurrentRow, so the next line reads the id from the
                // newly selected last row.
                RegionList.dv.CurrentCell = RegionList.dv.Rows[RegionList.dv.RowCount - 1].Cells[RegionList.ColumnSearch];
                int Id = Convert.ToInt32(RegionList.dv.CurrentRow.Cells["RegionId"].Value);
                MyRegion = m_RegionDA.GetById(Id);
                FillForm(MyRegion);
            }
        }

        /// <summary>
        /// Advances one row unless the current row is already the last one. Example: with 5 rows
        /// and the current index 3, the row at index 4 is loaded; at index 4 nothing happens.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RegionList.dv.CurrentRow != null)
            {
                int aaa = RegionList.dv.CurrentRow.Index;
                if (aaa < RegionList.dv.RowCount - 1)
                {
                    NewMode = false;
                    RegionList.dv.CurrentCell = RegionList.dv.Rows[aaa + 1].Cells[RegionList.ColumnSearch];
                    int Id = Convert.ToInt32(RegionList.dv.CurrentRow.Cells["RegionId"].Value);
                    MyRegion = m_RegionDA.GetById(Id);
                    FillForm(MyRegion);
                }
            }
        }

        /// <summary>
        /// Steps back one row unless the current row is at index 0. The record is reloaded by id so
        /// the form shows stored values rather than the grid's cells.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RegionList.dv.CurrentRow != null)
            {
                int aaa = RegionList.dv.CurrentRow.Index;
                if (aaa > 0)
                {
                    NewMode = false;
                    RegionList.dv.CurrentCell = RegionList.dv.Rows[aaa - 1].Cells[RegionList.ColumnSearch];
                    int Id = Convert.ToInt32(RegionList.dv.CurrentRow.Cells["RegionId"].Value);
                    MyRegion = m_RegionDA.GetById(Id);
                    FillForm(MyRegion);
                }
            }
        }

        /// <summary>
        /// Jumps to row 0 and loads that region in edit mode.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RegionList.dv.RowCount > 0)
            {
                NewMode = false;
                int aaa = RegionList.dv.CurrentRow.Index;
                RegionList.dv.CurrentCell = RegionList.dv.Rows[0].Cells[RegionList.ColumnSearch];
                int Id = Convert.ToInt32(RegionList.dv.CurrentRow.Cells["RegionId"].Value);
                MyRegion = m_RegionDA.GetById(Id);
                FillForm(MyRegion);
            }
        }

        #endregion New Form Events

        /// <summary>
        /// Clears the code error once the text is non-blank, matching the name box's handler.
        /// </summary>
        private void textBox_RegionCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_RegionCode.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_RegionCode, "");
            }
        }

    }
}
