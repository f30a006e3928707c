/*
 * Runs the sanad-merge screen in one of two modes chosen at construction: picking unmerged sanads
 * and stamping them with a merge number and date, or browsing the sanads that already share a
 * merge number. The constructor hosts the matching user control in panel_Top, loads the grid
 * through SanadDA._FindSanadForMergeDTO with a WHERE clause, and starts with every filter control
 * disabled. The filter check boxes enable their inputs, and button_Setting_Click builds _Condition
 * and _Criteria from them and reloads the grid. _Criteria and _Condition persist between calls, so
 * the confirm handler and the undo control's RowEnter handler reuse the last filter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class MergeSanadForm : BaseForm1
    {
        #region Ctor

        /// <summary>
        /// Hosted in panel_Top in new mode; the confirm handler reads the merge number and date
        /// from it and writes fresh defaults back after a merge.
        /// </summary>
        private MergeSanad_UserControl MergeSanadUS;
        /// <summary>
        /// Hosted in undo mode; its grid's RowEnter reloads this form's grid for the merge number
        /// it exposes through _MergeSanad_Number.
        /// </summary>
        private MergeSanadUndo_UserControl MergeSanadUndoUS;
        private CommonDA m_CommonDA;
        private SanadDA m_SanadDA;
        /// <summary>
        /// _Criteria is the full WHERE clause passed to the data layer. _Condition holds only the
        /// AND-joined filter suffix, kept so that undo-mode row changes reapply it.
        /// </summary>
        private string _Criteria, _Condition;
        /// <summary>
        /// Fixed for the life of the form; it picks both the base WHERE clause and which user
        /// control is shown.
        /// </summary>
        private bool _NewMode;

        public MergeSanadForm(bool _New)
            : base()
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_SanadDA = new SanadDA();

            MergeSanadUS = new MergeSanad_UserControl();
            MergeSanadUndoUS = new MergeSanadUndo_UserControl();
            MergeSanadUndoUS.dataGridView1.RowEnter += new DataGridViewCellEventHandler(MergeSanadUndoUS_dataGridView1_RowEnter);

            _NewMode = _New;
            if (_New)
            {
                // The form grows by the hosted control's height so the filter panel and grid keep
                // their designer sizes. panel_Top gets 50 extra pixels beyond the control itself.
                this.Height = this.Height + MergeSanadUS.Height;
                panel_Top.Height = MergeSanadUS.Height + 50;
                panel_Top.Controls.Clear();
                MergeSanadUS.Dock = DockStyle.Fill;
                panel_Top.Controls.Add(MergeSanadUS);
            }
            else
            {
                this.Height = this.Height + MergeSanadUndoUS.Height;
                panel_Top.Height = MergeSanadUndoUS.Height + 50;
                panel_Top.Controls.Clear();
                MergeSanadUndoUS.Dock = DockStyle.Fill;
                panel_Top.Controls.Add(MergeSanadUndoUS);
                // Undo mode only views merged sanads, so the selection buttons and the confirm
                // button are both hidden and disabled. The cancel button's caption is changed to
                // an exit label.
                button_SelectAll.Visible = false;
                button_SelectAll.Enabled = false;
                button_DeselectAll.Visible = false;
                button_DeselectAll.Enabled = false;
                uiButton1.Visible = false;
                uiButton1.Enabled = false;
                uiButton2.Text = "خروج  ESC";
            }
            // Both date boxes default to today's Shamsi date, and both number ranges default to 1
            // through 100. These are the values used if a filter is ticked without editing them.
            maskedEditBox_FromDate.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_ToDate.Text = maskedEditBox_FromDate.Text;
            numericEditBox_FromSanadNumber.Value = 1;
            numericEditBox_ToSanadNumber.Value = 100;
            numericEditBox_FromSanadSabetNumber.Value = 1;
            numericEditBox_ToSanadSabetNumber.Value = 100;
            // Every filter control starts disabled; only checkBox_WithCondition stays usable, and
            // its handler turns the rest back on.
            checkBox_ShowWithDate.Enabled = false;
            maskedEditBox_FromDate.Enabled = false;
            label_TaDate.Enabled = false;
            maskedEditBox_ToDate.Enabled = false;
            checkBox_ShowWithSanadNumber.Enabled = false;
            numericEditBox_FromSanadNumber.Enabled = false;
            label_TaSanadNumber.Enabled = false;
            numericEditBox_ToSanadNumber.Enabled = false;
            checkBox_ShowWithSanadSabetNumber.Enabled = false;
            numericEditBox_FromSanadSabetNumber.Enabled = false;
            label_TaSanadSabetNumber.Enabled = false;
            numericEditBox_ToSanadSabetNumber.Enabled = false;
            button_Setting.Enabled = false;
            checkBox_SanadType.Enabled = false;
            checkBox_InvoiceF.Enabled = false;
            checkBox_InvoiceK.Enabled = false;
            checkBox_InvoiceX.Enabled = false;
            checkBox_InvoiceY.Enabled = false;
            checkBox_InvoiceZ.Enabled = false;
            checkBox_OtherSanad.Enabled = false;

            if (_New)
            {
                // New mode lists sanads whose merge number is NULL or 0, that is, sanads not yet
                // merged. The same clause is rebuilt in button_Setting_Click, so the two places
                // must change together.
                _Criteria = " where (ISNULL(dbo.Sanad.MergeSanad_Number, 0) = 0) ";
                dataGridView1.DataSource = m_SanadDA._FindSanadForMergeDTO(_Criteria);
                dataGridView1.Columns["InvoiceId"].Visible = false;
                dataGridView1.Columns["SanadId"].HeaderText = "شماره ثابت سند";
                dataGridView1.Columns["SanadNumber1"].HeaderText = "شماره سند";
                dataGridView1.Columns["SanadNumber2"].HeaderText = "شماره ممیزی سند";
                dataGridView1.Columns["SanadDate"].HeaderText = "تاریخ سند";
                dataGridView1.Columns["SanadType"].HeaderText = "نوع سند";
                // IsSelect is the only column left editable, since every other visible column is
                // made read-only. It is the check box the select-all buttons and the confirm
                // handler work on.
                dataGridView1.Columns["IsSelect"].HeaderText = "انتخاب";
                dataGridView1.Columns["SanadId"].ReadOnly = true;
                dataGridView1.Columns["SanadNumber1"].ReadOnly = true;
                dataGridView1.Columns["SanadNumber2"].ReadOnly = true;
                dataGridView1.Columns["SanadDate"].ReadOnly = true;
                dataGridView1.Columns["SanadType"].ReadOnly = true;
            }
            else if (MergeSanadUndoUS._RowEnter >= 0)
            {
                _Criteria = " where (dbo.Sanad.MergeSanad_Number =" + MergeSanadUndoUS._MergeSanad_Number + ")";
                dataGridView1.DataSource = m_SanadDA._FindSanadForMergeDTO(_Criteria);
                dataGridView1.Columns["InvoiceId"].Visible = false;
                dataGridView1.Columns["SanadId"].HeaderText = "شماره ثابت سند";
                dataGridView1.Columns["SanadNumber1"].HeaderText = "شماره سند";
                dataGridView1.Columns["SanadNumber2"].HeaderText = "شماره ممیزی سند";
                dataGridView1.Columns["SanadDate"].HeaderText = "تاریخ سند";
                dataGridView1.Columns["SanadType"].HeaderText = "نوع سند";
                // Selection has no meaning when viewing an existing merge, so the IsSelect column
                // is hidden.
                dataGridView1.Columns["IsSelect"].Visible = false;
                dataGridView1.Columns["SanadId"].ReadOnly = true;
                dataGridView1.Columns["SanadNumber1"].ReadOnly = true;
                dataGridView1.Columns["SanadNumber2"].ReadOnly = true;
                dataGridView1.Columns["SanadDate"].ReadOnly = true;
                dataGridView1.Columns["SanadType"].ReadOnly = true;
            }
        }

        #endregion Ctor

        private void MergeSanadForm_Load(object sender, EventArgs e)
        {
            // The inherited toolbar is hidden and its height subtracted, so the form does not keep
            // an empty strip.
            this.toolStrip1.Visible = false;
            this.Height = this.Height-this.toolStrip1.Height;
        }

        #region Event

        private void maskedEditBox_FromDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The mask 0000/00/00 yields exactly 10 characters when fully filled, as in
            // 1402/05/09; anything shorter fails before the calendar check runs.
            if (maskedEditBox_FromDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                // Cancelling the Validating event keeps focus in the box until a valid Shamsi date
                // is entered.
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_FromDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_FromDate.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-step check as the from-date box: full length first, then a valid Shamsi date.
        /// </summary>
        private void maskedEditBox_ToDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_ToDate.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_ToDate.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_ToDate.Select();
                e.Cancel = true;
            }
        }

        private void checkBox_WithCondition_CheckedChanged(object sender, EventArgs e)
        {
            // When the master box is ticked, each sub-filter's inputs are enabled only if that
            // sub-filter's own box is ticked, so toggling the master box restores the earlier
            // per-filter state.
            if (checkBox_WithCondition.Checked)
            {
                checkBox_ShowWithDate.Enabled = true;
                if (checkBox_ShowWithDate.Checked)
                {
                    maskedEditBox_FromDate.Enabled = true;
                    label_TaDate.Enabled = true;
                    maskedEditBox_ToDate.Enabled = true;
                }
                else
                {
                    maskedEditBox_FromDate.Enabled = false;
                    label_TaDate.Enabled = false;
                    maskedEditBox_ToDate.Enabled = false;
                }

                checkBox_ShowWithSanadNumber.Enabled = true;
                if (checkBox_ShowWithSanadNumber.Checked)
                {
                    numericEditBox_FromSanadNumber.Enabled = true;
                    label_TaSanadNumber.Enabled = true;
                    numericEditBox_ToSanadNumber.Enabled = true;
                }
                else
                {
                    numericEditBox_FromSanadNumber.Enabled = false;
                    label_TaSanadNumber.Enabled = false;
                    numericEditBox_ToSanadNumber.Enabled = false;
                }

                checkBox_ShowWithSanadSabetNumber.Enabled = true;
                if (checkBox_ShowWithSanadSabetNumber.Checked)
                {
                    numericEditBox_FromSanadSabetNumber.Enabled = true;
                    label_TaSanadSabetNumber.Enabled = true;
                    numericEditBox_ToSanadSabetNumber.Enabled = true;
                }
                else
                {
                    numericEditBox_FromSanadSabetNumber.Enabled = false;
                    label_TaSanadSabetNumber.Enabled = false;
                    numericEditBox_ToSanadSabetNumber.Enabled = false;
                }

                // The apply button becomes usable only together with the master filter box.
                button_Setting.Enabled = true;
                checkBox_SanadType.Enabled = true;
                if (checkBox_SanadType.Checked)
                {
                    checkBox_InvoiceF.Enabled = true;
                    checkBox_InvoiceK.Enabled = true;
                    checkBox_InvoiceX.Enabled = true;
                    checkBox_InvoiceY.Enabled = true;
                    checkBox_InvoiceZ.Enabled = true;
                    checkBox_OtherSanad.Enabled = true;
                }
                else
                {
                    checkBox_InvoiceF.Enabled = false;
                    checkBox_InvoiceK.Enabled = false;
                    checkBox_InvoiceX.Enabled = false;
                    checkBox_InvoiceY.Enabled = false;
                    checkBox_InvoiceZ.Enabled = false;
                    checkBox_OtherSanad.Enabled = false;
                }
            }
            else
            {
                // Unticking the master box disables every filter control but leaves their checked
                // states and values untouched, ready for the next time it is ticked.
                checkBox_ShowWithDate.Enabled = false;
                maskedEditBox_FromDate.Enabled = false;
                label_TaDate.Enabled = false;
                maskedEditBox_ToDate.Enabled = false;
                checkBox_ShowWithSanadNumber.Enabled = false;
                numericEditBox_FromSanadNumber.Enabled = false;
                label_TaSanadNumber.Enabled = false;
                numericEditBox_ToSanadNumber.Enabled = false;
                checkBox_ShowWithSanadSabetNumber.Enabled = false;
                numericEditBox_FromSanadSabetNumber.Enabled = false;
                label_TaSanadSabetNumber.Enabled = false;
                numericEditBox_ToSanadSabetNumber.Enabled = false;
                button_Setting.Enabled = false;
                checkBox_SanadType.Enabled = false;
                checkBox_InvoiceF.Enabled = false;
                checkBox_InvoiceK.Enabled = false;
                checkBox_InvoiceX.Enabled = false;
                checkBox_InvoiceY.Enabled = false;
                checkBox_InvoiceZ.Enabled = false;
                checkBox_OtherSanad.Enabled = false;
            }
        }

        /// <summary>
        /// Only the two date boxes are toggled here; the label between them keeps whatever enabled
        /// state the master handler last gave it.
        /// </summary>
        private void checkBox_ShowWithDate_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowWithDate.Checked)
            {
                maskedEditBox_FromDate.Enabled = true;
                maskedEditBox_ToDate.Enabled = true;
            }
            else
            {
                maskedEditBox_FromDate.Enabled = false;
                maskedEditBox_ToDate.Enabled = false;
            }
        }

        private void checkBox_ShowWithSanadNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowWithSanadNumber.Checked)
            {
                numericEditBox_FromSanadNumber.Enabled = true;
                numericEditBox_ToSanadNumber.Enabled = true;
            }
            else
            {
                numericEditBox_FromSanadNumber.Enabled = false;
                numericEditBox_ToSanadNumber.Enabled = false;
            }
        }

        private void checkBox_ShowWithSanadSabetNumber_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowWithSanadSabetNumber.Checked)
            {
                numericEditBox_FromSanadSabetNumber.Enabled = true;
                numericEditBox_ToSanadSabetNumber.Enabled = true;
            }
            else
            {
                numericEditBox_FromSanadSabetNumber.Enabled = false;
                numericEditBox_ToSanadSabetNumber.Enabled = false;
            }
        }

        /// <summary>
        /// The six type boxes follow the type master box directly; their own checked states are not
        /// changed.
        /// </summary>
        private void checkBox_SanadType_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_InvoiceF.Enabled = checkBox_SanadType.Checked;
            checkBox_InvoiceK.Enabled = checkBox_SanadType.Checked;
            checkBox_InvoiceX.Enabled = checkBox_SanadType.Checked;
            checkBox_InvoiceY.Enabled = checkBox_SanadType.Checked;
            checkBox_InvoiceZ.Enabled = checkBox_SanadType.Checked;
            checkBox_OtherSanad.Enabled = checkBox_SanadType.Checked;
        }

        private void button_Setting_Click(object sender, EventArgs e)
        {
            // _Condition is cleared first, so an unticked master box leaves no filter behind for
            // the undo-mode RowEnter handler to reapply.
            _Condition = "";
            if (_NewMode)
                _Criteria = " where (ISNULL(dbo.Sanad.MergeSanad_Number, 0) = 0) ";
            else
                _Criteria = " where (dbo.Sanad.MergeSanad_Number =" + MergeSanadUndoUS._MergeSanad_Number + ")";

            if (!checkBox_WithCondition.Checked)
            {
                if (_NewMode)
                    _Criteria = " where (ISNULL(dbo.Sanad.MergeSanad_Number, 0) = 0) ";
                else
                    _Criteria = " where (dbo.Sanad.MergeSanad_Number =" + MergeSanadUndoUS._MergeSanad_Number + ")";
            }
            else
            {
                // Both date bounds are inclusive. Each Shamsi entry is converted to Miladi and
                // written as yyyyMMdd in the invariant culture, whatever the machine's culture.
                if (checkBox_ShowWithDate.Checked)
                    _Condition += " AND (dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_FromDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "') AND (dbo.Sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_ToDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "')";
                // Sanad numbers are filtered on SanadNumber1, and both bounds are inclusive. With
                // the defaults 1 and 100, the suffix is SanadNumber1>='1' AND SanadNumber1<='100'.
                if (checkBox_ShowWithSanadNumber.Checked)
                    _Condition += " AND (dbo.Sanad.SanadNumber1>='" + Convert.ToString(numericEditBox_FromSanadNumber.Value) + "') AND (dbo.Sanad.SanadNumber1<='" + Convert.ToString(numericEditBox_ToSanadNumber.Value) + "')";
                // The fixed-number range filters on SanadId, which is the column the grid labels
                // as the fixed sanad number.
                if (checkBox_ShowWithSanadSabetNumber.Checked)
                    _Condition += " AND (dbo.Sanad.SanadId>='" + Convert.ToString(numericEditBox_FromSanadSabetNumber.Value) + "') AND (dbo.Sanad.SanadId<='" + Convert.ToString(numericEditBox_ToSanadSabetNumber.Value) + "')";
                // When no type box is ticked, condition stays empty and no type condition is added.
                if (checkBox_SanadType.Checked)
                {
                    // Each ticked type adds one OR term. The other-sanad box matches rows with no
                    // linked invoice (InvoiceId IS NULL).
                    string condition = "";
                    if (checkBox_InvoiceF.Checked)
                        condition += " (dbo.Invoice.InvoiceType = 'F') OR ";
                    if (checkBox_InvoiceK.Checked)
                        condition += " (dbo.Invoice.InvoiceType = 'K') OR ";
                    if (checkBox_InvoiceX.Checked)
                        condition += " (dbo.Invoice.InvoiceType = 'X') OR ";
                    if (checkBox_InvoiceY.Checked)
                        condition += " (dbo.Invoice.InvoiceType = 'Y') OR ";
                    if (checkBox_InvoiceZ.Checked)
                        condition += " (dbo.Invoice.InvoiceType = 'Z') OR ";
                    if (checkBox_OtherSanad.Checked)
                        condition += " (dbo.Invoice.InvoiceId IS NULL) OR ";
                    if (condition != "")
                    {
                        // Every term ends with " OR ", which is 4 characters, so removing the last
                        // 4 drops the final connector. For example, with F and Z ticked, "…'F') OR
                        // (…'Z') OR " becomes "…'F') OR  (…'Z') ", which is then wrapped as " AND
                        // ( … )".
                        condition = condition.Substring(0, condition.Length - 4);
                        _Condition += " AND ( " + condition + ")";
                    }
                    _Criteria += _Condition;
                }
                else
                {
                    _Criteria += _Condition;
                }
            }
            // The grid is rebound with the new clause, and IsSelect ticks made before the reload
            // are not carried over.
            dataGridView1.DataSource = m_SanadDA._FindSanadForMergeDTO(_Criteria);
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The fourth column holds a Miladi DateTime from the data layer. Only its displayed
            // value is swapped for a Shamsi string, and the bound data stays a DateTime.
            if (e.ColumnIndex == 3)
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
        }

        private void button_SelectAll_Click(object sender, EventArgs e)
        {
            // Ticks IsSelect on every grid row, including rows hidden from view by scrolling.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                this.dataGridView1.Rows[i].Cells["IsSelect"].Value = true;
            }
        }

        private void button_DeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
              this.dataGridView1.Rows[i].Cells["IsSelect"].Value = false;
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Collects the SanadId of each row whose IsSelect converts to true. A null cell
            // converts to false, so unticked rows are skipped.
            IList<int> _SanadIdList = new List<int>();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[i].Cells["IsSelect"].Value))
                {
                    int SanadID = Convert.ToInt32(dataGridView1.Rows[i].Cells["SanadId"].Value);
                    _SanadIdList.Add(SanadID);
                }
            }

            if (_SanadIdList.Count > 0)
            {
                // A positive result for the chosen merge number triggers an extra Yes/No prompt.
                // Declining it ends the handler without changes; with a zero result, DR stays Yes
                // and that prompt is skipped.
                int MergeNum = m_SanadDA.RetFewMergeNumber(MergeSanadUS._MergeSanadNumber);
                DialogResult DR = DialogResult.Yes;
                if (MergeNum > 0)
                {
                    DR = MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nاین شماره سند ادغامی از قبل وجود داشته است\nآیا از ادغام اسناد انتخابی با اسناد قبلی اطمینان دارید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                if (DR == DialogResult.Yes)
                {
                    {
                        // A second confirmation always shows the merge number and its Shamsi date
                        // before anything is written.
                        DR = MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \nآیا از ادغام اسناد با شماره ادغام " + Convert.ToString(MergeSanadUS._MergeSanadNumber) + " و تاریخ ادغام " + m_CommonDA.MiladiToShamsi(MergeSanadUS._MergeSanadDate) + " اطمینان دارید ؟ ", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (DR == DialogResult.Yes)
                        {
                            // After the update, the grid is requeried with the last _Criteria. In
                            // new mode the merged sanads no longer have a zero merge number, so
                            // they drop out of the list.
                            m_SanadDA.UpdateSanadForMerge(_SanadIdList, MergeSanadUS._MergeSanadNumber, MergeSanadUS._MergeSanadDate);
                            dataGridView1.DataSource = m_SanadDA._FindSanadForMergeDTO(_Criteria);
                            // The control is then refilled with RetMaxMergeNumber's result and
                            // today's Shamsi date, so it is ready for the next merge.
                            MergeSanadUS.numericEditBox_MergeSanadNumber.Value = m_SanadDA.RetMaxMergeNumber();
                            MergeSanadUS.maskedEditBox_MergeSanadDate.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                        }
                    }
                }
            }
            else
            {
                // Nothing is written when no row is ticked; only a notice is shown.
                MessageBox.Show("هيچ سطري انتخاب نشده است ");
            }
        }

        private void numericEditBox_FromSanadNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled stops sign characters from being typed into the range
            // box. The three handlers below do the same for the other range boxes.
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_ToSanadNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_FromSanadSabetNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void numericEditBox_ToSanadSabetNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            {
                e.Handled = true;
            }
        }

        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Paints a 1-based row number on each row; row index 0 shows "1". The brush uses the
            // row-header text colour and is disposed after each row.
            using (SolidBrush b = new SolidBrush(this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The x position is the row's left edge plus the grid width minus 60, matching the
                // 60-pixel RowHeadersWidth set in the designer.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(),
                    this.dataGridView1.DefaultCellStyle.Font,
                    b,
                    e.RowBounds.Location.X + this.dataGridView1.Width - 60,
                    e.RowBounds.Location.Y);
            }
        }

        private void MergeSanadUndoUS_dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs only when the undo control reports a valid row, and it reloads the grid for
            // that row's merge number.
            if (MergeSanadUndoUS._RowEnter >= 0)
            {
                // The last applied filter suffix is appended, so switching merge rows keeps the
                // filters chosen with the apply button. Column headers, visibility and read-only
                // flags are set again after the rebind, as in the constructor.
                _Criteria = " where (dbo.Sanad.MergeSanad_Number =" + MergeSanadUndoUS._MergeSanad_Number + ")" + _Condition;
                dataGridView1.DataSource = m_SanadDA._FindSanadForMergeDTO(_Criteria);
                dataGridView1.Columns["InvoiceId"].Visible = false;
                dataGridView1.Columns["SanadId"].HeaderText = "شماره ثابت سند";
                dataGridView1.Columns["SanadNumber1"].HeaderText = "شماره سند";
                dataGridView1.Columns["SanadNumber2"].HeaderText = "شماره ممیزی سند";
                dataGridView1.Columns["SanadDate"].HeaderText = "تاریخ سند";
                dataGridView1.Columns["SanadType"].HeaderText = "نوع سند";
                dataGridView1.Columns["IsSelect"].Visible = false;
                dataGridView1.Columns["SanadId"].ReadOnly = true;
                dataGridView1.Columns["SanadNumber1"].ReadOnly = true;
                dataGridView1.Columns["SanadNumber2"].ReadOnly = true;
                dataGridView1.Columns["SanadDate"].ReadOnly = true;
                dataGridView1.Columns["SanadType"].ReadOnly = true;
            }
        }

        #endregion Event
    }
}
