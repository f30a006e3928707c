/*
 * Edits one adjustment record (AdjustmentDATA) in this form and keeps the shared AdjustmentList
 * grid in step with it. A form is built either empty for a new record or from an existing record
 * via FillForm, and the first/previous/next/last buttons move the grid's current row and reload
 * the form from the database. The two type radio buttons reload the account combo box, and the
 * combo's key press opens a SarfaslList picker. Both save buttons run the same checks (account
 * level, name, duplicates, edit rights) before inserting or updating. They then reload the grid
 * and select the saved row; uiButton1 resets the form for another entry and uiButton2 closes it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Telbelor.WinUI.Lists;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class AdjustmentForm : BaseForm1
    {
        /// <summary>
        /// Data-access objects for adjustments, accounts (Sarfasl) and common data, created per
        /// form instance.
        /// </summary>
        AdjustmentDA m_AdjustmentDA;
        SarfaslDA m_SarfaslDA;
        CommonDA m_CommonDA;

        /// <summary>
        /// Shared validation flag: the save handlers set it, and textBox1_TextChanged clears it
        /// once a non-blank name is typed.
        /// </summary>
        bool _Error;
        /// <summary>
        /// The record being edited; saving writes the control values into this instance in place,
        /// while navigation and a finished save replace it.
        /// </summary>
        public Model.Data.AdjustmentDATA Adjustment_Data;
        /// <summary>
        /// True means the next save calls Insert and a duplicate name prompts the user; false means
        /// Update plus an edit-rights check.
        /// </summary>
        bool NewMode;
        /// <summary>
        /// Filled in Load from SanadDA.IsFirstDoreh; it chooses which user permission flag the save
        /// handlers check when editing.
        /// </summary>
        bool _IsFirstDoreh;
        /// <summary>
        /// New-record constructor: starts in NewMode with an empty AdjustmentDATA.
        /// </summary>
        public AdjustmentForm()
        {
            InitializeComponent();
            NewMode = true;
            Adjustment_Data = new Model.Data.AdjustmentDATA();
            m_AdjustmentDA = new AdjustmentDA();
            // m_SarfaslDA must exist before radioButton1 is checked below, because its
            // CheckedChanged handler queries accounts to fill comboBox1.
            m_SarfaslDA = new SarfaslDA();
            this.Text = "معرفی عامل جدید";
            // Checking the first type radio fires radioButton1_CheckedChanged, which loads the
            // combo and the code box; checking the percent radio enables only the percent input.
            radioButton1.Checked = true;
            radioButton_IsPercent.Checked = true;
            textBox1.Select();
        }

        /// <summary>
        /// Edit constructor: the passed record is kept by reference, so saving changes that same
        /// object.
        /// </summary>
        public AdjustmentForm(AdjustmentDATA myAdjustment)
        {
            InitializeComponent();

            NewMode = false;
            Adjustment_Data = myAdjustment;
            m_AdjustmentDA = new AdjustmentDA();
            m_SarfaslDA = new SarfaslDA();

            this.Text = "اصلاح عامل ";
            // FillForm sets the type radio before SelectedValue, so the combo is already loaded
            // when the stored SarfaslId is applied.
            FillForm(Adjustment_Data);
            textBox1.Select();
        }

        /// <summary>
        /// Runs after either constructor; it sets up the remaining data access and the first-period
        /// flag that saving depends on.
        /// </summary>
        private void AdjustmentForm_Load(object sender, EventArgs e)
        {
            // Both save buttons are hidden and disabled when the current database name contains an
            // underscore at any position after the first character. With IndexOf, an underscore at
            // index 0 does not count, so "_x" keeps them and "a_b" hides them.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.uiButton1.Visible = false;
                this.uiButton1.Enabled = false;
                this.uiButton2.Visible = false;
                this.uiButton2.Enabled = false;
            }
            m_CommonDA = new CommonDA();

            if (m_AdjustmentDA == null)
            {
                m_AdjustmentDA = new AdjustmentDA();
            }

            SanadDA _SanadDA = new SanadDA();
            _IsFirstDoreh = _SanadDA.IsFirstDoreh();
        }

        /// <summary>
        /// Copies a record into the controls. Records with AdjustmentId below 3 get the type group,
        /// name box and account combo locked; all others get them unlocked.
        /// </summary>
        void FillForm(AdjustmentDATA myAdjustment)
        {
            if (myAdjustment.AdjustmentId < 3)
            {
                groupBox1.Enabled = false;
                textBox1.Enabled = false;
                comboBox1.Enabled = false;

            }
            else
            {
                groupBox1.Enabled = true;
                textBox1.Enabled = true;
                comboBox1.Enabled = true;
            }

            // Any AdjustmentTypeId other than 1 selects the second radio; the save handlers write
            // back only 1 or 2.
            if (myAdjustment.AdjustmentTypeId == 1)
            {
                radioButton1.Checked = true;
            }
            else
            {
                radioButton2.Checked = true;
            }

            // BaseValue goes into whichever numeric box matches IsPercent, and the other box keeps
            // whatever it held; ClearMyForm zeroes both beforehand during navigation.
            if (myAdjustment.IsPercent == true)
            {
                radioButton_IsPercent.Checked = true;
                numericEditBox_IsPercent.Value = myAdjustment.BaseValue;
            }
            else
            {
                radioButton_BaseValue.Checked = true;
                numericEditBox_BaseValue.Value = myAdjustment.BaseValue;
            }
            textBox1.Text = myAdjustment.AdjustmentName;
            textBox_AliasName.Text = myAdjustment.AdjustmentAliasName;
            // If SarfaslId is not among the loaded rows, SelectedValue stays null and the code box
            // is left unchanged.
            comboBox1.SelectedValue = myAdjustment.SarfaslId;

            if (comboBox1.SelectedValue != null)
            {
                textBox_SarfaslCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox1.SelectedValue)).SarfaslCode;
            }


        }

        /// <summary>
        /// Resets the value inputs and name fields and re-enables the controls FillForm may have
        /// locked. It does not touch the type radios, the combo selection or the code box.
        /// </summary>
        void ClearMyForm()
        {
            radioButton_IsPercent.Checked = true;
            numericEditBox_IsPercent.Value = 0;
            numericEditBox_BaseValue.Value = 0;
            groupBox1.Enabled = true;
            textBox1.Enabled = true;
            comboBox1.Enabled = true;

            textBox1.Text = "";
            textBox_AliasName.Text = "";
        }

        #region Browser


        /// <summary>
        /// Jumps to the grid's last row and reloads the form from the database by the AdjustmentId
        /// in that row.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (AdjustmentList.dv.RowCount > 0)
            {
                NewMode = false;
                int i = AdjustmentList.dv.CurrentRow.Index;
                // Setting CurrentCell also moves CurrentRow, so the next line reads the id of the
                // newly selected row.
                AdjustmentList.dv.CurrentCell = AdjustmentList.dv.Rows[AdjustmentList.dv.RowCount - 1].Cells[AdjustmentList.ColumnSearch];
                int SelectedId = Convert.ToInt32(AdjustmentList.dv.CurrentRow.Cells["AdjustmentId"].Value);
                Adjustment_Data = m_AdjustmentDA.GetById(SelectedId);

                // ClearMyForm runs first so that controls locked for a low id come back enabled
                // before FillForm decides again.
                ClearMyForm();
                FillForm(Adjustment_Data);
            }

        }

        /// <summary>
        /// Steps one row down, but only when the current row is not the last. With 5 rows and
        /// current index 4, the check 4 &lt; 4 fails and nothing changes.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (AdjustmentList.dv.CurrentRow != null)
            {
                int i = AdjustmentList.dv.CurrentRow.Index;
                if (i < AdjustmentList.dv.RowCount - 1)
                {
                    NewMode = false;
                    AdjustmentList.dv.CurrentCell = AdjustmentList.dv.Rows[i + 1].Cells[AdjustmentList.ColumnSearch];
                    int SelectedId = Convert.ToInt32(AdjustmentList.dv.CurrentRow.Cells["AdjustmentId"].Value);
                    Adjustment_Data = m_AdjustmentDA.GetById(SelectedId);

                    ClearMyForm();
                    FillForm(Adjustment_Data);

                }
            }
        }

        /// <summary>
        /// Steps one row up; at index 0 nothing happens.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (AdjustmentList.dv.CurrentRow != null)
            {
                int i = AdjustmentList.dv.CurrentRow.Index;
                if (i > 0)
                {
                    NewMode = false;
                    AdjustmentList.dv.CurrentCell = AdjustmentList.dv.Rows[i - 1].Cells[AdjustmentList.ColumnSearch];
                    int SelectedId = Convert.ToInt32(AdjustmentList.dv.CurrentRow.Cells["AdjustmentId"].Value);
                    Adjustment_Data = m_AdjustmentDA.GetById(SelectedId);

                    ClearMyForm();
                    FillForm(Adjustment_Data);
                }
            }
        }

        /// <summary>
        /// Jumps to the first row and loads that record, the same way the last-row button does.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (AdjustmentList.dv.RowCount > 0)
            {
                NewMode = false;
                int i = AdjustmentList.dv.CurrentRow.Index;
                AdjustmentList.dv.CurrentCell = AdjustmentList.dv.Rows[0].Cells[AdjustmentList.ColumnSearch];
                int SelectedId = Convert.ToInt32(AdjustmentList.dv.CurrentRow.Cells["AdjustmentId"].Value);
                Adjustment_Data = m_AdjustmentDA.GetById(SelectedId);

                ClearMyForm();
                FillForm(Adjustment_Data);
            }
        }
        #endregion

        /// <summary>
        /// Clears the name error as soon as the text is non-blank. Clearing the box again does not
        /// set the error back; only a save attempt does.
        /// </summary>
        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            if (textBox1.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox1, "");
            }
        }
        #region Save

        /// <summary>
        /// Save that keeps the form open. The order is: account level check, name check, duplicate
        /// prompt, edit-rights check, copy fields, insert or update, refresh the grid, then reset
        /// for a new entry.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Reads the chosen account. The length of its code decides which child-account query
            // runs below; codes of any other length skip the check.
            SarfaslDATA _SarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox1.SelectedValue));
            switch (_SarfaslData.SarfaslCode.Length)
            {
                case 3:
                    // For a 3-character code, saving is refused when any account shares its
                    // col_Code and has a non-empty Moien_Code. Quotes are doubled by SqlLiteral
                    // before the value is placed in the where text.
                    IList<SarfaslDTO> SarfaslDTOColl = m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + SqlLiteral(_SarfaslData.Col_Code) + "' and dbo.Sarfasl.Moien_Code<>''");
                    if (SarfaslDTOColl.Count > 0)
                    {
                        MessageBox.Show("بعلت اينكه ، اين حساب كل ، حساب معين دارد ، \n نميتوانيد مستقيما از حساب كل استفاده كنيد");
                        _Error = true;
                        return;
                    }
                    break;
                case 7:
                    // For a 7-character code, saving is refused when any account shares both
                    // col_Code and Moien_Code and has a non-empty Tafzili_Code.
                    IList<SarfaslDTO> SarfaslDTOColl2 = m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + SqlLiteral(_SarfaslData.Col_Code) + "' AND dbo.Sarfasl.Moien_Code='" + SqlLiteral(_SarfaslData.Moien_Code) + "' and dbo.Sarfasl.Tafzili_Code<>''");
                    if (SarfaslDTOColl2.Count > 0)
                    {
                        MessageBox.Show("بعلت اينكه ، اين حساب معين ، حساب تفضيلي دارد ، \n نميتوانيد مستقيما از حساب معين استفاده كنيد");
                        _Error = true;
                        return;
                    }
                    break;
            }

            if (textBox1.Text.Trim() != "")
            {
                // A blank alias is filled from the name, so the alias is never saved empty when a
                // name is present.
                if (textBox_AliasName.Text.Trim() == "")
                {
                    textBox_AliasName.Text = SafeFarsiStr(textBox1.Text);
                }


                _Error = false;
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox1, "لطفا نام عامل را وارد کنید");
            }

            bool q = true;

            // Looks for existing rows with the same raw name text, with single quotes doubled; for
            // example O'Neil becomes O''Neil inside the literal.
            IList<AdjustmentDTO> AdjustmentDTOColl = m_AdjustmentDA.FindDTO(" where AdjustmentName='" + textBox1.Text.Replace("'", "''") + "'");
            if (AdjustmentDTOColl.Count > 0)
            {
                // Only new records prompt. In edit mode a match, including the record itself, is
                // ignored and q stays true.
                if (NewMode == true)
                {
                    string msg = "نام عامل تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "",
                                                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                                            MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        q = true;
                    }
                    else
                    {
                        q = false;
                    }
                }
            }

            // An empty name leaves _Error true, so nothing is saved. The duplicate query above
            // still runs with an empty name.
            if (_Error == false)
            {
                if (q)
                {
                    if (NewMode == false)
                    {
                        // Editing needs either supervisor rights or the permission that matches
                        // the period: EditAdjustmentFirstDoreh when _IsFirstDoreh is true,
                        // otherwise EditAdjustment.
                        if (_IsFirstDoreh == true)
                        {
                            if (HomePage.CurrentUser_Data.EditAdjustmentFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                            {
                                MessageBox.Show("شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                        else
                        {
                            if (HomePage.CurrentUser_Data.EditAdjustment == false && HomePage.CurrentUser_Data.SuperVisor == false)
                            {
                                MessageBox.Show("شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                    }

                    // Keeps the existing id so the refreshed grid can reselect this row; for new
                    // records the value from Insert replaces it.
                    int intCurAdjustmentId = Adjustment_Data.AdjustmentId;

                    if (radioButton1.Checked == true)
                    {
                        Adjustment_Data.AdjustmentTypeId = 1;
                    }
                    else
                    {
                        Adjustment_Data.AdjustmentTypeId = 2;
                    }
                    if (radioButton_IsPercent.Checked == true)
                    {
                        Adjustment_Data.IsPercent = true;
                        Adjustment_Data.BaseValue = Convert.ToDecimal(numericEditBox_IsPercent.Value);
                    }
                    else
                    {
                        Adjustment_Data.IsPercent = false;
                        Adjustment_Data.BaseValue = Convert.ToDecimal(numericEditBox_BaseValue.Value);
                    }
                    Adjustment_Data.AdjustmentName = this.SafeFarsiStr(textBox1.Text);
                    Adjustment_Data.AdjustmentAliasName = this.SafeFarsiStr(textBox_AliasName.Text);
                    // Stores 0 when the combo has no selection.
                    Adjustment_Data.SarfaslId = Convert.ToInt32(comboBox1.SelectedValue);

                    if (NewMode == true)
                    {
                        intCurAdjustmentId = m_AdjustmentDA.Insert(Adjustment_Data);
                    }
                    else
                    {
                        int intResult = 0;
                        // A non-zero intResult makes the form show a message. Either way the flow
                        // goes on to refresh the grid and reset the form.
                        m_AdjustmentDA.Update(Adjustment_Data, out intResult);
                        if (intResult != 0)
                        {
                            MessageBox.Show("اضافات / کسورات مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح اضافات / کسورات ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }


                    // Reloads the grid with its current filter text and sort, built from
                    // myWhereStr, ColumnSearch and _SortMode.
                    AdjustmentList.dv.DataSource = m_AdjustmentDA.FindDTO(AdjustmentList.myWhereStr + " Order by " + AdjustmentList.ColumnSearch + AdjustmentList._SortMode);
                    // Linear search for the saved id; when the filter leaves that row out, the
                    // grid selection stays where the reload put it.
                    for (int i = 0; i < AdjustmentList.dv.RowCount; i++)
                    {
                        if (Convert.ToInt32(AdjustmentList.dv.Rows[i].Cells["AdjustmentId"].Value) == intCurAdjustmentId)
                        {
                            AdjustmentList.dv.CurrentCell = AdjustmentList.dv.Rows[i].Cells[AdjustmentList.ColumnSearch];
                            AdjustmentList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }

                    // Whatever the previous mode, the form is now set up for a fresh new record.
                    NewMode = true;
                    ClearMyForm();
                    Adjustment_Data = new AdjustmentDATA();
                    textBox1.Select();

                }

            }

        }

        /// <summary>
        /// Every typed character is swallowed, so the combo never does its own key search; the
        /// character instead seeds a SarfaslList dialog searching on SarfaslName.
        /// </summary>
        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            SarfaslList Eslist = new SarfaslList(e.KeyChar, "SarfaslName");

            if (Eslist.ShowDialog() == DialogResult.OK)
            {
                System.Data.DataSet ESdataset;
                ESdataset = new System.Data.DataSet();
                // Both branches reload the combo with all accounts (empty filter), which replaces
                // the list filtered by the type radio handlers.
                ESdataset = m_SarfaslDA.FindSarfaslDataSet("");
                comboBox1.DataSource = ESdataset.Tables["Sarfasl"];
                comboBox1.DisplayMember = "SarfaslName";
                comboBox1.ValueMember = "SarfaslId";
                ESdataset = null;
                // Only a dialog result of OK selects the account picked in the dialog; on cancel
                // the reloaded combo keeps its default selection.
                comboBox1.SelectedValue = Eslist.Sarfasl_Data.SarfaslId;

            }
            else
            {
                System.Data.DataSet ESdataset;
                ESdataset = new System.Data.DataSet();
                ESdataset = m_SarfaslDA.FindSarfaslDataSet("");
                comboBox1.DataSource = ESdataset.Tables["Sarfasl"];
                comboBox1.DisplayMember = "SarfaslName";
                comboBox1.ValueMember = "SarfaslId";
                ESdataset = null;
            }
        }

        /// <summary>
        /// Turns the value into a string and doubles each single quote, so it can be placed between
        /// quotes in the where text built here.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Save that closes the form. It runs the same checks and writes as uiButton1_Click but
        /// ends with Close instead of resetting the form.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            SarfaslDATA _SarfaslData = m_SarfaslDA.GetById(Convert.ToInt32(comboBox1.SelectedValue));
            // The same account-level check as in uiButton1_Click: 3- and 7-character codes are
            // refused when deeper accounts exist under them.
            switch (_SarfaslData.SarfaslCode.Length)
            {
                case 3:
                    IList<SarfaslDTO> SarfaslDTOColl = m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + SqlLiteral(_SarfaslData.Col_Code) + "' and dbo.Sarfasl.Moien_Code<>''");
                    if (SarfaslDTOColl.Count > 0)
                    {
                        MessageBox.Show("بعلت اينكه ، اين حساب كل ، حساب معين دارد ، \n نميتوانيد مستقيما از حساب كل استفاده كنيد");
                        _Error = true;
                        return;
                    }
                    break;
                case 7:
                    IList<SarfaslDTO> SarfaslDTOColl2 = m_SarfaslDA.FindDTO(" where dbo.Sarfasl.col_Code='" + SqlLiteral(_SarfaslData.Col_Code) + "' AND dbo.Sarfasl.Moien_Code='" + SqlLiteral(_SarfaslData.Moien_Code) + "' and dbo.Sarfasl.Tafzili_Code<>''");
                    if (SarfaslDTOColl2.Count > 0)
                    {
                        MessageBox.Show("بعلت اينكه ، اين حساب معين ، حساب تفضيلي دارد ، \n نميتوانيد مستقيما از حساب معين استفاده كنيد");
                        _Error = true;
                        return;
                    }
                    break;
            }

            if (textBox1.Text.Trim() != "")
            {
                if (textBox_AliasName.Text.Trim() == "")
                {
                    textBox_AliasName.Text = SafeFarsiStr(textBox1.Text);
                }
                _Error = false;
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox1, "لطفا نام عامل را وارد کنید");
            }

            bool q = true;

            // The duplicate-name check as in uiButton1_Click; only new records trigger the
            // confirmation.
            IList<AdjustmentDTO> AdjustmentDTOColl = m_AdjustmentDA.FindDTO(" where AdjustmentName='" + textBox1.Text.Replace("'", "''") + "'");
            if (AdjustmentDTOColl.Count > 0)
            {
                if (NewMode == true)
                {
                    string msg = "نام عامل تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "",
                                                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                                            MessageBoxDefaultButton.Button1,
                                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        q = true;
                    }
                    else
                    {
                        q = false;
                    }
                }
            }

            if (_Error == false)
            {
                if (q)
                {
                    // Edit-rights check for existing records, chosen by _IsFirstDoreh, with
                    // supervisors always allowed.
                    if (NewMode == false)
                    {
                        if (_IsFirstDoreh == true)
                        {
                            if (HomePage.CurrentUser_Data.EditAdjustmentFirstDoreh == false && HomePage.CurrentUser_Data.SuperVisor == false)
                            {
                                MessageBox.Show("شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                        else
                        {
                            if (HomePage.CurrentUser_Data.EditAdjustment == false && HomePage.CurrentUser_Data.SuperVisor == false)
                            {
                                MessageBox.Show("شما مجاز به اصلاح نیستید");
                                return;
                            }
                        }
                    }

                    int intCurAdjustmentId = Adjustment_Data.AdjustmentId;

                    if (radioButton1.Checked == true)
                    {
                        Adjustment_Data.AdjustmentTypeId = 1;
                    }
                    else
                    {
                        Adjustment_Data.AdjustmentTypeId = 2;
                    }
                    if (radioButton_IsPercent.Checked == true)
                    {
                        Adjustment_Data.IsPercent = true;
                        Adjustment_Data.BaseValue = Convert.ToDecimal(numericEditBox_IsPercent.Value);
                    }
                    else
                    {
                        Adjustment_Data.IsPercent = false;
                        Adjustment_Data.BaseValue = Convert.ToDecimal(numericEditBox_BaseValue.Value);
                    }
                    Adjustment_Data.AdjustmentName = this.SafeFarsiStr(textBox1.Text);
                    Adjustment_Data.AdjustmentAliasName = this.SafeFarsiStr(textBox_AliasName.Text);
                    Adjustment_Data.SarfaslId = Convert.ToInt32(comboBox1.SelectedValue);

                    if (NewMode == true)
                    {
                        // The id returned by Insert is used below to select the new row in the
                        // grid.
                        intCurAdjustmentId = m_AdjustmentDA.Insert(Adjustment_Data);
                    }
                    else
                    {
                        int intResult = 0;
                        m_AdjustmentDA.Update(Adjustment_Data, out intResult);
                        if (intResult != 0)
                        {
                            MessageBox.Show("اضافات / کسورات مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح اضافات / کسورات ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }


                    // Refreshes and reselects in the shared grid before closing, so the list
                    // window shows the saved row.
                    AdjustmentList.dv.DataSource = m_AdjustmentDA.FindDTO(AdjustmentList.myWhereStr + " Order by " + AdjustmentList.ColumnSearch + AdjustmentList._SortMode);
                    for (int i = 0; i < AdjustmentList.dv.RowCount; i++)
                    {
                        if (Convert.ToInt32(AdjustmentList.dv.Rows[i].Cells["AdjustmentId"].Value) == intCurAdjustmentId)
                        {
                            AdjustmentList.dv.CurrentCell = AdjustmentList.dv.Rows[i].Cells[AdjustmentList.ColumnSearch];
                            AdjustmentList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }

                    this.Close();

                }

            }

        }
        #endregion

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Updates the code box only when the user picks from the drop-down. A selection set from
        /// code does not raise this event, which is why FillForm and the radio handlers fill the
        /// code box themselves.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox1.SelectedValue != null)
            {
                textBox_SarfaslCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox1.SelectedValue)).SarfaslCode;
            }
        }

        /// <summary>
        /// The two radios form one group, so the enabled states always flip together; the inactive
        /// value box is disabled but keeps its value.
        /// </summary>
        private void radioButton_IsPercent_CheckedChanged(object sender, EventArgs e)
        {
            numericEditBox_IsPercent.Enabled = radioButton_IsPercent.Checked;
            numericEditBox_BaseValue.Enabled = !radioButton_IsPercent.Checked;
        }

        private void radioButton_BaseValue_CheckedChanged(object sender, EventArgs e)
        {
            numericEditBox_BaseValue.Enabled = radioButton_BaseValue.Checked;
            numericEditBox_IsPercent.Enabled = !radioButton_BaseValue.Checked;
        }

        /// <summary>
        /// Cancelling keeps focus in the percent box while its value is above 1. For example 0.15
        /// passes and 1.5 is refused.
        /// </summary>
        private void numericEditBox_IsPercent_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Convert.ToDecimal(numericEditBox_IsPercent.Value) > 1)
            {
                e.Cancel = true;
            }
            else e.Cancel = false;
        }

        /// <summary>
        /// On selection, loads accounts with GroupsId above 0 and empty Moien_code and
        /// Tafzili_Code, then shows the code of the combo's first selection. Unchecking does
        /// nothing, so only the newly checked radio reloads.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked == true)
            {
                System.Data.DataSet ESdataset;
                ESdataset = new System.Data.DataSet();
                ESdataset = m_SarfaslDA.FindSarfasl(" Where (  dbo.Sarfasl.GroupsId >0 ) AND Moien_code='' AND Tafzili_Code=''");
                comboBox1.DataSource = ESdataset.Tables["Sarfasl"];
                comboBox1.DisplayMember = "SarfaslName";
                comboBox1.ValueMember = "SarfaslId";
                ESdataset = null;

                if (comboBox1.SelectedValue != null)
                {
                    textBox_SarfaslCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox1.SelectedValue)).SarfaslCode;
                }
            }
        }

        /// <summary>
        /// Uses the same filter as radioButton1_CheckedChanged, so either type offers the same
        /// account list.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked == true)
            {
                System.Data.DataSet ESdataset;
                ESdataset = new System.Data.DataSet();
                ESdataset = m_SarfaslDA.FindSarfasl(" Where ( dbo.Sarfasl.GroupsId >0) AND Moien_code='' AND Tafzili_Code=''");
                comboBox1.DataSource = ESdataset.Tables["Sarfasl"];
                comboBox1.DisplayMember = "SarfaslName";
                comboBox1.ValueMember = "SarfaslId";
                ESdataset = null;

                if (comboBox1.SelectedValue != null)
                {
                    textBox_SarfaslCode.Text = m_SarfaslDA.GetById(Convert.ToInt32(comboBox1.SelectedValue)).SarfaslCode;
                }
            }
        }

    }
}
