/*
 * Lets the user create or edit one CakeMaghzTypeDATA record, made of a name and a PriceAddedValue
 * amount, and reads and writes it through CakeMaghzTypeDA. The parameterless constructor starts in
 * insert mode with an empty record, and the other constructor loads a given record in update mode.
 * The inherited First, Previous, Next and Last toolbar handlers move the selection in
 * CakeMaghzTypeList.dv, reload the selected record by id and switch to update mode. Both save
 * buttons check the name, ask before inserting a duplicate name, write the record, then reload the
 * list with its current filter and sort and reselect the saved row. uiButton1 then clears the form
 * for another entry, while uiButton2 closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public class CakeMaghzTypeForm : BaseForm1
    {

        private CakeMaghzTypeDA m_CakeMaghzTypeDA;
        /// <summary>
        /// The record being edited. Update writes to the row given by its CakeMaghzTypeId. A fresh
        /// instance replaces it after each uiButton1 save, and each navigation replaces it with a
        /// record read by id.
        /// </summary>
        public CakeMaghzTypeDATA CakeMaghzType_Data;
        /// <summary>
        /// Set true when a save attempt finds a blank name. The TextChanged handler sets it back to
        /// false once non-blank text is entered.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// Chooses the save path: true inserts CakeMaghzType_Data as a new row, false updates it.
        /// Navigation sets it false, and every completed save leaves it true.
        /// </summary>
        private Boolean NewMode;
        CommonDA m_CommonDA;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_CakeMaghzTypeName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PriceAddedValue;
        private System.Windows.Forms.Label label2;

        public CakeMaghzTypeForm()
        {
            InitializeComponent();
            NewMode = true;
            CakeMaghzType_Data = new CakeMaghzTypeDATA();
            m_CakeMaghzTypeDA = new CakeMaghzTypeDA();
            m_CommonDA = new CommonDA();
            this.Text = "معرفی نوع مغز / میوه";
            this.textBox_CakeMaghzTypeName.Select();
        }

        /// <summary>
        /// The passed object is kept by reference, not copied, so a save writes the edited values
        /// into the caller's instance.
        /// </summary>
        public CakeMaghzTypeForm(CakeMaghzTypeDATA myCakeMaghzType)
        {
            InitializeComponent();
            NewMode = false;
            m_CakeMaghzTypeDA = new CakeMaghzTypeDA();
            CakeMaghzType_Data = myCakeMaghzType;
            this.Text = "اصلاح نوع مغز / میوه";
            FillForm(this.CakeMaghzType_Data);
            this.textBox_CakeMaghzTypeName.Select();
        }

        private void FillForm(CakeMaghzTypeDATA myCakeMaghzType)
        {
            textBox_CakeMaghzTypeName.Text = myCakeMaghzType.CakeMaghzTypeName;
            numericEditBox_PriceAddedValue.Value = myCakeMaghzType.PriceAddedValue;
        }

        /// <summary>
        /// Only the controls are reset. CakeMaghzType_Data and NewMode are left alone, and
        /// uiButton1 replaces the record right after calling this.
        /// </summary>
        private void ClearMyForm()
        {
            this.textBox_CakeMaghzTypeName.Text = "";
            numericEditBox_PriceAddedValue.Value = 0;
        }

        private void CakeMaghzTypeForm_Load(object sender, EventArgs e)
        {

        }


        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // The row-count check keeps Rows[RowCount - 1] in range on an empty list.
            if (CakeMaghzTypeList.dv.RowCount > 0)
            {
                NewMode = false;
                int _GridIndex = CakeMaghzTypeList.dv.CurrentRow.Index;
                // Setting CurrentCell moves CurrentRow, and the next line reads the id from
                // CurrentRow.
                CakeMaghzTypeList.dv.CurrentCell = CakeMaghzTypeList.dv.Rows[CakeMaghzTypeList.dv.RowCount - 1].Cells[CakeMaghzTypeList.ColumnSearch];
                int _ID = Convert.ToInt32(CakeMaghzTypeList.dv.CurrentRow.Cells["CakeMaghzTypeId"].Value);
                // The record is read again by id instead of taken from the row cells, so the form
                // shows the stored values.
                CakeMaghzTypeDATA _GP = m_CakeMaghzTypeDA.GetById(_ID);
                CakeMaghzType_Data = _GP;
                FillForm(CakeMaghzType_Data);
            }
        }
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeMaghzTypeList.dv.CurrentRow != null)
            {
                int _GridIndex = CakeMaghzTypeList.dv.CurrentRow.Index;
                // Stops at the last row. With 5 rows and the current index at 4, 4 < 4 fails and
                // nothing changes.
                if (_GridIndex < CakeMaghzTypeList.dv.RowCount - 1)
                {
                    NewMode = false;
                    CakeMaghzTypeList.dv.CurrentCell = CakeMaghzTypeList.dv.Rows[_GridIndex + 1].Cells[CakeMaghzTypeList.ColumnSearch];
                    int _ID = Convert.ToInt32(CakeMaghzTypeList.dv.CurrentRow.Cells["CakeMaghzTypeId"].Value);
                    CakeMaghzTypeDATA _GP = m_CakeMaghzTypeDA.GetById(_ID);
                    CakeMaghzType_Data = _GP;
                    FillForm(CakeMaghzType_Data);
                }
            }
        }
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeMaghzTypeList.dv.CurrentRow != null)
            {
                int _GridIndex = CakeMaghzTypeList.dv.CurrentRow.Index;
                // Stops at the first row. At index 0 the handler does nothing.
                if (_GridIndex > 0)
                {
                    NewMode = false;
                    CakeMaghzTypeList.dv.CurrentCell = CakeMaghzTypeList.dv.Rows[_GridIndex - 1].Cells[CakeMaghzTypeList.ColumnSearch];
                    int _ID = Convert.ToInt32(CakeMaghzTypeList.dv.CurrentRow.Cells["CakeMaghzTypeId"].Value);
                    CakeMaghzTypeDATA _GP = m_CakeMaghzTypeDA.GetById(_ID);
                    CakeMaghzType_Data = _GP;
                    FillForm(CakeMaghzType_Data);
                }
            }
        }
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeMaghzTypeList.dv.RowCount > 0)
            {
                NewMode = false;
                int _GridIndex = CakeMaghzTypeList.dv.CurrentRow.Index;
                CakeMaghzTypeList.dv.CurrentCell = CakeMaghzTypeList.dv.Rows[0].Cells[CakeMaghzTypeList.ColumnSearch];
                int _ID = Convert.ToInt32(CakeMaghzTypeList.dv.CurrentRow.Cells["CakeMaghzTypeId"].Value);
                CakeMaghzTypeDATA _GP = m_CakeMaghzTypeDA.GetById(_ID);
                CakeMaghzType_Data = _GP;
                FillForm(CakeMaghzType_Data);
            }
        }

        /// <summary>
        /// Only clears the error once the name is non-blank. A blank name is flagged only when a
        /// save is attempted.
        /// </summary>
        private void textBox_CakeMaghzTypeName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CakeMaghzTypeName.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_CakeMaghzTypeName, "");
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

            // The name counts as blank when it holds only whitespace.
            if (textBox_CakeMaghzTypeName.Text.Trim() != "")
            { _Error = false; }
            else
            { _Error = true; errorProvider1.SetError(textBox_CakeMaghzTypeName, "لطفا نوع مغز / میوه را وارد کنید"); }

            bool CheckRecord = true;
            // Looks for rows whose name matches the typed text exactly. Single quotes are doubled
            // so they stay inside the quoted value.
            IList<CakeMaghzTypeDTO> _MyDataCheck = m_CakeMaghzTypeDA.FindDTO(" where CakeMaghzTypeName='" + this.textBox_CakeMaghzTypeName.Text.Replace("'", "''") + "'");
            // Only insert mode asks. An edit that renames to an existing name saves with no
            // prompt.
            if (_MyDataCheck.Count > 0 && NewMode == true)
            {
                string message = "نوع مغز / میوه تكراري است . آيا ثبت شود ؟";
                DialogResult dlgResult = MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (dlgResult == DialogResult.OK)
                {
                    CheckRecord = true;
                }
                else
                {
                    CheckRecord = false;
                }
            }

            // A blank name stops the save even after the duplicate prompt. CheckRecord false means
            // the user declined the duplicate.
            if (_Error == false)
            {
                if (CheckRecord == true)
                {
                        // _ID starts as the edited record's id and, for a new row, becomes the
                        // value Insert returns. The reselect loop below searches for it.
                        int _ID = CakeMaghzType_Data.CakeMaghzTypeId;
                        // The stored name passes through SafeFarsiStr, while the blank and
                        // duplicate checks above use the raw text.
                        CakeMaghzType_Data.CakeMaghzTypeName = SafeFarsiStr(textBox_CakeMaghzTypeName.Text);
                        CakeMaghzType_Data.PriceAddedValue = Convert.ToDecimal(numericEditBox_PriceAddedValue.Value);
                        if (NewMode == true)
                        {
                            _ID = m_CakeMaghzTypeDA.Insert(CakeMaghzType_Data);
                        }
                        else
                        {
                            int NetWorkCode = 0;
                            m_CakeMaghzTypeDA.Update(CakeMaghzType_Data, out NetWorkCode);
                            // A nonzero NetWorkCode only shows a warning; the list refresh and
                            // form reset below still run.
                            if (NetWorkCode != 0)
                            { System.Windows.Forms.MessageBox.Show("نوع مغز / میوه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع مغز / میوه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه "); }
                            // After an update the form returns to insert mode, so the cleared form
                            // that follows creates a new record instead of overwriting this one.
                            NewMode = true;
                        }


                        // The list is reloaded with its own where clause, sort column and sort
                        // mode, so the saved row appears in its sorted place.
                        CakeMaghzTypeList.dv.DataSource = m_CakeMaghzTypeDA.FindDTO(CakeMaghzTypeList.myWhereStr + " Order by " + CakeMaghzTypeList.ColumnSearch + CakeMaghzTypeList._SortMode);
                        for (int i = 0; i < CakeMaghzTypeList.dv.RowCount; i++)
                        {
                            // For example, if the saved id ends up at row 7, that row becomes
                            // current and is scrolled to the top. If the list's filter excludes
                            // it, no row matches and the selection is left as the reload set it.
                            if (Convert.ToInt32(CakeMaghzTypeList.dv.Rows[i].Cells["CakeMaghzTypeId"].Value) == _ID)
                            {
                                CakeMaghzTypeList.dv.CurrentCell = CakeMaghzTypeList.dv.Rows[i].Cells[CakeMaghzTypeList.ColumnSearch];
                                CakeMaghzTypeList.dv.FirstDisplayedScrollingRowIndex = i;
                                break;
                            }
                        }


                        // Resetting the controls, the record and the focus lets the next save
                        // start a new entry.
                        ClearMyForm();
                        CakeMaghzType_Data = new CakeMaghzTypeDATA();
                        this.textBox_CakeMaghzTypeName.Select();
                 }
             }
       }

        /// <summary>
        /// Runs the same checks and write as uiButton1, but closes the form instead of clearing it.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (textBox_CakeMaghzTypeName.Text.Trim() != "")
            { _Error = false; }
            else
            { _Error = true; errorProvider1.SetError(textBox_CakeMaghzTypeName, "لطفا نوع مغز / میوه را وارد کنید"); }

            bool CheckRecord = true;
            IList<CakeMaghzTypeDTO> _MyDataCheck = m_CakeMaghzTypeDA.FindDTO(" where CakeMaghzTypeName='" + this.textBox_CakeMaghzTypeName.Text.Replace("'", "''") + "'");
            if (_MyDataCheck.Count > 0 && NewMode == true)
            {
                string message = "نوع مغز / میوه تكراري است . آيا ثبت شود ؟";
                DialogResult dlgResult = MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (dlgResult == DialogResult.OK)
                {
                    CheckRecord = true;
                }
                else
                {
                    CheckRecord = false;
                }
            }

            if (_Error == false)
            {
                if (CheckRecord == true)
                {
                        int _RowIndex;
                        int _ID = CakeMaghzType_Data.CakeMaghzTypeId;
                        CakeMaghzType_Data.CakeMaghzTypeName = SafeFarsiStr(textBox_CakeMaghzTypeName.Text);
                        CakeMaghzType_Data.PriceAddedValue = Convert.ToDecimal(numericEditBox_PriceAddedValue.Value);
                        if (NewMode == true)
                        {
                            _ID = m_CakeMaghzTypeDA.Insert(CakeMaghzType_Data);
                            int rc = CakeMaghzTypeList.dv.RowCount;
                        }
                        else
                        {
                            int NetWorkCode = 0;
                            m_CakeMaghzTypeDA.Update(CakeMaghzType_Data, out NetWorkCode);
                            // As in uiButton1, a nonzero code only shows a warning, and the list
                            // refresh and close still run.
                            if (NetWorkCode != 0)
                            { System.Windows.Forms.MessageBox.Show("نوع مغز / میوه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح نوع مغز / میوه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه "); }
                            _RowIndex = CakeMaghzTypeList.dv.CurrentRow.Index;
                            NewMode = true;
                        }

                        CakeMaghzTypeList.dv.DataSource = m_CakeMaghzTypeDA.FindDTO(CakeMaghzTypeList.myWhereStr + " Order by " + CakeMaghzTypeList.ColumnSearch + CakeMaghzTypeList._SortMode);
                        for (int i = 0; i < CakeMaghzTypeList.dv.RowCount; i++)
                        {
                            if (Convert.ToInt32(CakeMaghzTypeList.dv.Rows[i].Cells["CakeMaghzTypeId"].Value) == _ID)
                            {
                                CakeMaghzTypeList.dv.CurrentCell = CakeMaghzTypeList.dv.Rows[i].Cells[CakeMaghzTypeList.ColumnSearch];
                                CakeMaghzTypeList.dv.FirstDisplayedScrollingRowIndex = i;
                                break;
                            }
                        }
                        // The form closes only after a write. If the name is blank or the
                        // duplicate prompt is declined, it stays open.
                        this.Close();
                 }

             }
        }

        /// <summary>
        /// Drops minus, plus and space keystrokes, so a sign cannot be typed into the amount.
        /// </summary>
        private void numericEditBox_PriceAddedValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter moves focus from the name to the amount instead of triggering anything else.
        /// </summary>
        private void textBox_CakeMaghzTypeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                numericEditBox_PriceAddedValue.Select();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the handlers: both save buttons and the group boxes come
        /// from BaseForm1. The name is limited to 50 characters, and the amount editor shows no
        /// decimal digits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox_CakeMaghzTypeName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.numericEditBox_PriceAddedValue = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.numericEditBox_PriceAddedValue);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_CakeMaghzTypeName);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(487, 121);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 180);
            this.uiGroupBox2.Size = new System.Drawing.Size(487, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_CakeMaghzTypeName
            // 
            this.textBox_CakeMaghzTypeName.Location = new System.Drawing.Point(51, 15);
            this.textBox_CakeMaghzTypeName.MaxLength = 50;
            this.textBox_CakeMaghzTypeName.Name = "textBox_CakeMaghzTypeName";
            this.textBox_CakeMaghzTypeName.Size = new System.Drawing.Size(307, 23);
            this.textBox_CakeMaghzTypeName.TabIndex = 6;
            this.textBox_CakeMaghzTypeName.TextChanged += new System.EventHandler(this.textBox_CakeMaghzTypeName_TextChanged);
            this.textBox_CakeMaghzTypeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_CakeMaghzTypeName_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(364, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 21);
            this.label1.TabIndex = 5;
            this.label1.Text = "نوع مغز / میوه :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // numericEditBox_PriceAddedValue
            // 
            this.numericEditBox_PriceAddedValue.DecimalDigits = 0;
            this.numericEditBox_PriceAddedValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_PriceAddedValue.Location = new System.Drawing.Point(201, 74);
            this.numericEditBox_PriceAddedValue.Name = "numericEditBox_PriceAddedValue";
            this.numericEditBox_PriceAddedValue.Size = new System.Drawing.Size(159, 33);
            this.numericEditBox_PriceAddedValue.TabIndex = 11;
            this.numericEditBox_PriceAddedValue.Text = "0";
            this.numericEditBox_PriceAddedValue.UseCompatibleTextRendering = true;
            this.numericEditBox_PriceAddedValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_PriceAddedValue_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(51, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(419, 21);
            this.label2.TabIndex = 10;
            this.label2.Text = "در صورت انتخاب در سفارش کیک ، مبلغ زیر به ازای هر کیلو کیک اضافه گردد";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // CakeMaghzTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 247);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CakeMaghzTypeForm";
            this.Text = "CakeMaghzTypeForm";
            this.Load += new System.EventHandler(this.CakeMaghzTypeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
